using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MiraRel.Tests
{
    /// <summary>
    /// ConsoleApplication1 as built, run as its own process from a copy beside the driver
    /// installer it should start.
    /// </summary>
    public class LauncherTests
    {
        [Fact]
        public void StartsTheDriverInstallerForTheOsBesideItAndWaitsForIt()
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

            using (Process p = Process.Start("mono", "\"" + Path.Combine(dir, "ConsoleApplication1.exe") + "\""))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            Assert.True(File.Exists(installer + ".done"));
            Directory.Delete(dir, true);
        }
    }
}
