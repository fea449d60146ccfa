/*
 * Runs the CALRIVANRenameRight program in a separate mono process, with a shell script posing as
 * Rename.exe. It checks the arguments the program hands on, which depend on the drive path given
 * and on a D.log file in its folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.Base
{
    public class RenameRightTests
    {
        // Runs CALRIVANRenameRight.exe from a folder whose path holds a space (so the executable
        // path is quoted in the command line, as the program expects) with a stand-in Rename.exe
        // that records the arguments it is started with.
        static string Run(string argument, bool withDriveLog)
        {
            string dir = Path.Combine(Path.GetTempPath(), "rename right " + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string exe = typeof(CALRIVAN.RenameRight.Form1).Assembly.Location;
            File.Copy(exe, Path.Combine(dir, Path.GetFileName(exe)));
            File.Copy(exe + ".config", Path.Combine(dir, Path.GetFileName(exe) + ".config"));
            if (withDriveLog)
                File.WriteAllText(Path.Combine(dir, "D.log"), "/srv/share");
            File.WriteAllText(Path.Combine(dir, "peizhis.hgoo"), "prefix");
            string record = Path.Combine(dir, "args.txt");
            // The script writes each argument followed by '|' into args.txt, so three arguments a,
            // b and c are recorded as "a|b|c|".
            File.WriteAllText(Path.Combine(dir, "Rename.exe"), "#!/bin/sh\nprintf '%s|' \"$@\" > \"" + record + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(dir, "Rename.exe") + "\"").WaitForExit();

            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, Path.GetFileName(exe)) + "\" " + argument);
            start.UseShellExecute = false;
            start.WorkingDirectory = dir;
            // A folder literally named "D:" is made in the working folder with docs/a.txt inside,
            // and MONO_IOMAP is set to all for the child process.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "D:", "docs")).FullName, "a.txt"), "");
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                Assert.True(process.WaitForExit(60000));
            }
            // Rename is expected to run only when D.log exists, so only then is the record polled
            // for, up to five seconds (50 × 100 ms), in case the script has not written it yet;
            // without D.log it is read at once.
            for (int i = 0; i < 50 && withDriveLog && !File.Exists(record); i++)
                System.Threading.Thread.Sleep(100);
            return File.Exists(record) ? File.ReadAllText(record) : null;
        }

        [Fact]
        public void DrivePathIsMappedThroughDriveLogAndHandedToRename()
        {
            Assert.Equal("prefix|/srv/share/docs/a.txt|0|", Run("D:/docs/a.txt", true));
        }

        // The menu command passes the path quoted, as one argument.
        [Fact]
        public void QuotedPathWithSpaceIsMappedWhole()
        {
            Assert.Equal("prefix|/srv/share/my docs/a.txt|", Run("\"D:/my docs/a.txt\"", true));
        }

        [Fact]
        public void WithoutDriveLogRenameIsNotStarted()
        {
            Assert.Null(Run("D:/docs/a.txt", false));
        }
    }
}
