// Stand-in for the EVNEVIO control board (a device that can't be had here). It speaks the board's
// serial protocol on its standard input and output, which stubs/start.sh joins to a
// pseudo-terminal, and logs every line it receives to standard error. The sensor readings come
// from a file it reads again at each "S": one line per sensor, its number and millivolts.
using System;
using System.IO;

class Board
{
    static int mask;                                  // active sensors, bit i for sensor i+1 ("A")
    static readonly int[] orange = new int[13];       // limits by sensor number ("L")
    static readonly int[] red = new int[13];
    static readonly int[] contact = new int[3];       // 1 while pressed ("c p", "c l")

    static void Main(string[] args)
    {
        string readings = args.Length > 0 ? args[0] : "board-readings.txt";
        for (int n = 1; n <= 12; n++)
        {
            orange[n] = 700;
            red[n] = 1500;
        }
        string line;
        while ((line = Console.In.ReadLine()) != null)
        {
            Console.Error.WriteLine(line);
            // "r" (reset) is written without an end of line, so it comes in front of the next command.
            line = line.TrimStart('r');
            Console.Out.Write(Answer(line.Split(' '), readings) + "\n");
            Console.Out.Flush();
        }
    }

    static string Answer(string[] cmd, string readings)
    {
        switch (cmd[0])
        {
            case "i":
                return "EVNEVIO BOARD";
            case "S":
                return "S" + States(readings);
            case "A":
                mask = int.Parse(cmd[1]);
                break;
            case "L":
                orange[int.Parse(cmd[1])] = int.Parse(cmd[2]);
                red[int.Parse(cmd[1])] = int.Parse(cmd[3]);
                break;
            case "C":
                return "C" + cmd[1] + " " + contact[int.Parse(cmd[1])];
            case "c":
                contact[int.Parse(cmd[2])] = cmd[1] == "p" ? 1 : 0;
                break;
        }
        return "ok";
    }

    /// <summary>
    /// Each active sensor's number and state: r at or above its red limit, o at or above its
    /// orange limit, else g.
    /// </summary>
    static string States(string readings)
    {
        int[] millivolts = new int[13];
        if (File.Exists(readings))
            foreach (string l in File.ReadAllLines(readings))
            {
                string[] f = l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 2)
                    millivolts[int.Parse(f[0])] = int.Parse(f[1]);
            }
        string states = "";
        for (int n = 1; n <= 12; n++)
            if ((mask & (1 << (n - 1))) != 0)
                states += n + (millivolts[n] >= red[n] ? "r" : millivolts[n] >= orange[n] ? "o" : "g");
        return states;
    }
}
