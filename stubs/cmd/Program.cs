// Stand-in for Windows' cmd.exe fed through a pipe: echoes each input line after a prompt,
// handles "cd /d DIR" and "exit", and runs any other line as DIR + first word + ".exe" with the
// rest as arguments; the child shares this program's input and output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

class Program
{
    static void Main()
    {
        Stream input = Console.OpenStandardInput();
        string dir = Environment.CurrentDirectory;
        string line;
        while ((line = ReadLine(input)) != null)
        {
            Console.WriteLine(dir + ">" + line);
            string[] parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            string rest = parts.Length > 1 ? parts[1].Trim() : "";
            if (parts.Length == 0)
            {
                continue;
            }
            if (parts[0] == "exit")
            {
                return;
            }
            if (parts[0] == "cd")
            {
                dir = rest.StartsWith("/d ") ? rest.Substring(3).Trim() : rest;
                continue;
            }
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(dir, parts[0] + ".exe"), rest);
            info.UseShellExecute = false;
            try
            {
                using (Process child = Process.Start(info))
                {
                    child.WaitForExit();
                }
            }
            catch (Exception)
            {
                Console.Error.WriteLine("'" + parts[0] + "' is not recognized as an internal or external command, operable program or batch file.");
            }
        }
    }

    // One byte at a time, so that what follows the line stays in the pipe for a child to read.
    static string ReadLine(Stream input)
    {
        List<byte> bytes = new List<byte>();
        int b;
        while ((b = input.ReadByte()) != -1 && b != '\n')
        {
            bytes.Add((byte)b);
        }
        if (b == -1 && bytes.Count == 0)
        {
            return null;
        }
        return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
    }
}
