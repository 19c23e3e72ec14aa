// Stand-in for the update server (a server that can't be had here). It listens on 127.0.0.1 and
// answers each GET with the file of its folder named like the last part of the requested
// address, so that, used as the HTTP proxy, it serves http://updates.example/soft/evnevio/version.txt
// and the setup file from that folder.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class UpdateServer
{
    private readonly TcpListener listener;
    private readonly string folder;

    public UpdateServer(string folder, int port)
    {
        this.folder = folder;
        listener = new TcpListener(IPAddress.Loopback, port);
    }

    public int Port
    {
        get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
    }

    public void Start()
    {
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Stop();
    }

    private void Serve()
    {
        while (true)
        {
            TcpClient client;
            try { client = listener.AcceptTcpClient(); }
            catch (SocketException) { return; } // stopped
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // request line: GET http://host/path/file HTTP/1.1 (or GET /path/file through no proxy)
                string[] request = new StreamReader(stream, Encoding.ASCII).ReadLine().Split(' ');
                string name = request[1].Substring(request[1].LastIndexOf('/') + 1);
                string path = Path.Combine(folder, name);
                Console.Error.WriteLine(request[0] + " " + request[1]);
                byte[] body = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
                string status = File.Exists(path) ? "200 OK" : "404 Not Found";
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length
                    + "\r\nContent-Type: application/octet-stream\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }
    }

    /// <summary>
    /// UpdateServer FOLDER PORT: serves FOLDER on 127.0.0.1:PORT until stopped.
    /// </summary>
    static void Main(string[] args)
    {
        new UpdateServer(args[0], int.Parse(args[1])).Start();
        Thread.Sleep(Timeout.Infinite);
    }
}
