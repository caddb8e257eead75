using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MiraRel.Tests
{
    /// <summary>
    /// ConsoleApplication1 as built: the exe and its DPInst stand-ins come into the test output
    /// directory through the ProjectReference, and the program is run there as its own process.
    /// </summary>
    public class LauncherTests
    {
        static Process Start(string dir, bool readOutput)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "ConsoleApplication1.exe") + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = readOutput;
            return Process.Start(psi);
        }

        [Fact]
        public void StartsTheDriverInstallerForTheOsBesideIt()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string installer = Environment.Is64BitOperatingSystem
                ? Path.Combine(dir, "Flight_WHQL", "x64", "DPInst64.exe")
                : Path.Combine(dir, "Flight_WHQL", "x86", "DPInst32.exe");

            using (Process p = Start(dir, true))
            {
                // The installer writes to the same output, so reading to its end waits for both.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                Assert.Contains("DPInst stand-in ran: " + installer, output);
            }
        }

        [Fact]
        public void ReturnsOnlyAfterTheInstallerHasExited()
        {
            // A copy of the program beside an installer that takes a second and leaves a mark
            // as its last act.
            string dir = Path.Combine(Path.GetTempPath(), "launcher-" + Guid.NewGuid().ToString("N"));
            string sub = Environment.Is64BitOperatingSystem ? Path.Combine("Flight_WHQL", "x64", "DPInst64.exe") : Path.Combine("Flight_WHQL", "x86", "DPInst32.exe");
            string installer = Path.Combine(dir, sub);
            Directory.CreateDirectory(Path.GetDirectoryName(installer));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsoleApplication1.exe"), Path.Combine(dir, "ConsoleApplication1.exe"));
            File.WriteAllText(installer, "#!/bin/sh\nsleep 1\necho done > \"$0.done\"\n");
            Process.Start("chmod", "+x \"" + installer + "\"").WaitForExit();

            using (Process p = Start(dir, false))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            Assert.True(File.Exists(installer + ".done"));
            Directory.Delete(dir, true);
        }
    }
}
