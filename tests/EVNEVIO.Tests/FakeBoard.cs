using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace EVNEVIO.Tests
{
    /// <summary>
    /// A pseudo-terminal whose other end the test holds: the program opens Port, and the test
    /// keeps every command line it receives and answers as the board does ("i", "S", one line
    /// for anything else), unless Silent.
    /// </summary>
    sealed class FakeBoard : IDisposable
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);

        public readonly string Port;
        public volatile bool Silent;
        /// <summary>What follows "S" in the answer to "S": sensor numbers and states.</summary>
        public volatile string Sensors = "";
        private readonly int fd;
        private volatile bool open = true;
        private readonly List<string> lines = new List<string>();

        public FakeBoard()
        {
            fd = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
            grantpt(fd);
            unlockpt(fd);
            Port = Marshal.PtrToStringAnsi(ptsname(fd));
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            byte[] buf = new byte[512];
            string pending = "";
            while (open)
            {
                int n = (int)read(fd, buf, (IntPtr)buf.Length);
                if (n <= 0)
                {
                    Thread.Sleep(10); // nobody has the port open
                    continue;
                }
                pending += Encoding.ASCII.GetString(buf, 0, n).Replace("\r", "");
                int end;
                while ((end = pending.IndexOf('\n')) >= 0)
                {
                    string line = pending.Substring(0, end);
                    pending = pending.Substring(end + 1);
                    lock (lines)
                        lines.Add(line);
                    if (!Silent)
                        Send(line == "i" ? "EVNEVIO BOARD" : line.TrimStart('r') == "S" ? "S" + Sensors : "ok");
                }
            }
        }

        public void Send(string answer)
        {
            byte[] b = Encoding.ASCII.GetBytes(answer + "\n");
            write(fd, b, (IntPtr)b.Length);
        }

        public List<string> Lines
        {
            get { lock (lines) return new List<string>(lines); }
        }

        /// <summary>The lines received, without the "S" of each refresh.</summary>
        public List<string> Commands
        {
            get { return Lines.FindAll(l => l.TrimStart('r') != "S"); }
        }

        public void Clear()
        {
            lock (lines)
                lines.Clear();
        }

        /// <summary>
        /// Stops answering. The descriptor stays open: closed, its number would be given to the
        /// next test's pseudo-terminal while this reading thread may still use it.
        /// </summary>
        public void Dispose()
        {
            open = false;
        }
    }
}
