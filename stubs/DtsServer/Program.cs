// Stand-in for the DTS web service: mono DtsServer.exe <port> <data folder>
using System;
using System.Threading;

namespace DtsServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono DtsServer.exe <port> <data folder>");
                Environment.Exit(2);
            }
            new DtsService(args[1]).Start(int.Parse(args[0]));
            Console.WriteLine("DTS web-service stand-in on http://127.0.0.1:" + args[0] + "/DTS/services, data in " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
