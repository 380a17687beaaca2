/*
 * Launches python on unui.py from the resourses folder under the working directory; if the launch
 * fails, it reports that python is missing and waits for Enter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace ConsoleApplication1
{
    class Program
    {
        public static void Main(string[] args)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo
            {
                FileName = "python",
                Arguments = "\"" + Path.Combine(Directory.GetCurrentDirectory(), "resourses", "unui.py") + "\""
            };
            Process process;
            try
            {
                process = Process.Start(processStartInfo);
            }
            catch (Win32Exception)
            {
                // A null process stands for a failed launch.
                process = null;
            }
            // Only this launch counts: it failed if it already exited with an error.
            if (process == null || process.HasExited && process.ExitCode != 0)
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }
                Console.WriteLine("python not in the PATH");
                // Holds the console open until Enter so the message stays readable.
                Console.ReadLine();
            }
            // Exits with code 0 whether or not the launch succeeded.
            Environment.Exit(0);
        }
    }
}
