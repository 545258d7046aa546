// Stand-in drive's start: mono DriveSim.exe --tcp PORT [--serial DEVICE] [--slave N] [--baud N]
using System;
using System.Threading;

namespace DriveSim
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int tcpPort = -1;
            string serial = null;
            byte slave = 1;
            int baud = 115200;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--tcp": tcpPort = int.Parse(args[i + 1]); break;
                    case "--serial": serial = args[i + 1]; break;
                    case "--slave": slave = byte.Parse(args[i + 1]); break;
                    case "--baud": baud = int.Parse(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("usage: DriveSim --tcp PORT [--serial DEVICE] [--slave N] [--baud N]");
                        return 2;
                }
            }
            Drive drive = new Drive(slave);
            if (tcpPort >= 0)
            {
                Console.WriteLine("Modbus TCP on 127.0.0.1:" + drive.StartTcp(tcpPort));
            }
            if (serial != null)
            {
                drive.StartSerial(serial, baud);
                Console.WriteLine("Modbus RTU on " + serial);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
