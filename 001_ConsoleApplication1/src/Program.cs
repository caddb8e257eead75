/*
 * Starts a 64-bit or 32-bit executable from a folder under the application's base directory,
 * chosen by operating-system bitness, then waits for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            string currentPathX86 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Flight_WHQL\x86");
            string currentPathX64 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Flight_WHQL\x64");
            string dpinstPath = String.Empty;
            // This follows the OS, not this process, so a 32-bit build on 64-bit Windows still
            // runs the x64 executable.
            if (Environment.Is64BitOperatingSystem)
                dpinstPath = Path.Combine(currentPathX64, @"DPInst64.exe");
            else
                dpinstPath = Path.Combine(currentPathX86, @"DPInst32.exe");


            Process p = new Process();
            p.StartInfo.FileName = dpinstPath;
            p.Start();
            // This blocks until the child exits, and its exit code is never read.
            p.WaitForExit();
            p.Dispose();
        }
    }
}
