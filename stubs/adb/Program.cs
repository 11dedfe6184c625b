// Stand-in for adb and the phones on USB. The attached phones are the serials in the
// environment variable ADB_DEVICES, separated by spaces (none when it is unset). Those also in
// ADB_LOST are listed but not found by any later command, as when the cable comes out.
using System;

class Program
{
    static int Main(string[] args)
    {
        string[] devices = (Environment.GetEnvironmentVariable("ADB_DEVICES") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (args.Length == 1 && args[0] == "devices")
        {
            Console.WriteLine("List of devices attached");
            foreach (string serial in devices)
            {
                Console.WriteLine(serial + "\tdevice");
            }
            Console.WriteLine();
            return 0;
        }
        if (args.Length < 3 || args[0] != "-s")
        {
            Console.Error.WriteLine("adb: usage: adb devices | adb -s SERIAL tcpip PORT | adb -s SERIAL shell");
            return 1;
        }
        string device = args[1];
        string lost = " " + Environment.GetEnvironmentVariable("ADB_LOST") + " ";
        if (Array.IndexOf(devices, device) < 0 || lost.Contains(" " + device + " "))
        {
            Console.Error.WriteLine("error: device '" + device + "' not found");
            return 1;
        }
        if (args[2] == "tcpip" && args.Length > 3)
        {
            Console.WriteLine(device + ": restarting in TCP mode port: " + args[3]);
            return 0;
        }
        if (args[2] == "shell")
        {
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "exit")
            {
                Console.WriteLine(device + " shell received: " + line);
            }
            return 0;
        }
        Console.Error.WriteLine("adb: unknown command " + args[2]);
        return 1;
    }
}
