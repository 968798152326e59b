// Stands in for the hotel room devices: starts Devices.Server and runs until killed.
// mono Devices.exe [records-file] [listen-address]
// records-file defaults to records.txt beside the exe, listen-address to 127.0.0.255.
using System;
using System.IO;
using System.Threading;

namespace Devices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string records = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "records.txt");
            string address = args.Length > 1 ? args[1] : "127.0.0.255";
            new Server(address, records).Start();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
