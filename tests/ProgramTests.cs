/*
 * Runs the built program under Mono in a new temp folder and checks both what it prints and what
 * the PicassoDirect host logged. The StandIn fixture starts that host once for the whole class and
 * collects each line it prints under a lock. WaitFor polls those lines, so a test can wait for a
 * log entry that arrives after the program has ended. Each test writes a UserID.sys, runs the
 * program in that folder or a sub folder below it, and judges the last non-empty line. Tests that
 * expect no block compare the host's line count before and after the run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace OTABlockForWebUpdate40FrameWork.Tests
{
    // Runs the built program under Mono as a user does, against the stand-in of stubs/ as its peer.
    public class ProgramTests : IClassFixture<ProgramTests.StandIn>
    {
        /// <summary>
        /// Shared by every test in the class, so its log collects lines from all runs; tests look
        /// for one specific line or compare counts.
        /// </summary>
        private readonly StandIn standIn;

        public ProgramTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Each case starts the file with a different comment marker and uses its own database and
        /// server, so the expected log line can only come from this run. The brackets around
        /// DatabaseName are not expected in dbname, and the server appears as both serverName and
        /// server2Name.
        /// </summary>
        [Theory]
        [InlineData("# hotel settings", "Hotel1", "SQL01")]
        [InlineData("' hotel settings", "Hotel2", "SQL02")]
        [InlineData("; hotel settings", "Hotel3", "SQL03")]
        public void BlocksTheDatabaseOfUserIDSysInAParentFolder(string comment, string database, string server)
        {
            string hotel = NewFolder();
            File.WriteAllText(Path.Combine(hotel, "UserID.sys"),
                comment + "\n[Database]\nDatabaseName=[" + database + "]\nServerName=" + server + "\n");

            List<string> output = RunProgram(Directory.CreateDirectory(Path.Combine(hotel, "sub")).FullName);

            Assert.Equal("true", output.Last());
            string expected = "serverName=" + server + " server2Name=" + server + " dbname=" + database
                + " uniqueID=087101098 reason=WebUpdate batch=True";
            Assert.True(standIn.WaitFor(line => line.Contains(expected)), string.Join("\n", standIn.Lines()));
        }

        [Fact]
        public void PrintsTheServicesFailureReplyInsteadOfTrueWhenTheBlockFails()
        {
            string hotel = NewFolder();
            // Empty brackets give an empty database name, which the host answers with a failure
            // reply naming the server twice.
            File.WriteAllText(Path.Combine(hotel, "UserID.sys"), "[Database]\nDatabaseName=[]\nServerName=SQL04\n");

            List<string> output = RunProgram(hotel);

            Assert.Equal("No database name given for SQL04/SQL04", output.Last());
            Assert.DoesNotContain("true", output);
        }

        [Fact]
        public void SaysSoAndBlocksNothingWhenNoUserIDSysIsFound()
        {
            // Counted before the run; an unchanged count afterwards shows the program made no call
            // to the host.
            int before = standIn.Lines().Count;

            List<string> output = RunProgram(Directory.CreateDirectory(Path.Combine(NewFolder(), "sub")).FullName);

            Assert.Equal("Could not find UserID.sys file.", output.Last());
            Assert.DoesNotContain("true", output);
            Assert.Equal(before, standIn.Lines().Count);
        }

        [Fact]
        public void PrintsTheParsersMessageAndBlocksNothingWhenUserIDSysCannotBeRead()
        {
            int before = standIn.Lines().Count;
            string hotel = NewFolder();
            File.WriteAllText(Path.Combine(hotel, "UserID.sys"), "[Database]\nDatabaseName=[Hotel9]\nno equals sign\n");

            List<string> output = RunProgram(hotel);

            Assert.Contains("Couldn't parse the line: 'no equals sign'", output.Last());
            Assert.DoesNotContain("true", output);
            Assert.Equal(before, standIn.Lines().Count);
        }

        // A lower-case folder of its own, since the program lowercases the path it walks.
        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "otablock-" + Guid.NewGuid().ToString("n"))).FullName;
        }

        private static List<string> RunProgram(string workingFolder)
        {
            using (Process program = Mono(Built("src", "OTABlockForWebUpdate40FrameWork.exe"), workingFolder))
            {
                program.StandardInput.Close();
                // Output is read to the end before waiting for exit, so a full pipe cannot stall
                // the child; the trailing '\r' is trimmed so both line endings compare alike.
                var lines = program.StandardOutput.ReadToEnd().Split('\n').Select(line => line.TrimEnd('\r')).ToList();
                Assert.True(program.WaitForExit(60000), "the program did not end");
                // Empty lines are dropped, so Last() is the last line that has text.
                return lines.Where(line => line.Length > 0).ToList();
            }
        }

        // The output of a project beside this one, built in the same configuration.
        private static string Built(string project, string exe)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // For a base directory of tests/bin/Debug/net48/, the parent folder gives Debug; four
            // levels up from there is the folder that holds src and stubs.
            string configuration = new DirectoryInfo(baseDir).Parent.Name;
            return Path.GetFullPath(Path.Combine(baseDir, "..", "..", "..", "..", project, "bin", configuration, "net48", exe));
        }

        private static Process Mono(string exe, string workingFolder)
        {
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                WorkingDirectory = workingFolder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(start);
        }

        // The stand-in service of stubs/, started once for these tests; it collects what it prints.
        public sealed class StandIn : IDisposable
        {
            private readonly Process host;
            private readonly List<string> lines = new List<string>();

            public StandIn()
            {
                host = Mono(Built(Path.Combine("stubs", "PicassoDirectHost"), "PicassoDirectHost.exe"), Path.GetTempPath());
                host.StandardInput.Close();
                // The handler is attached before reading starts, so no line is missed; null Data
                // marks the end of the stream and is skipped.
                host.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
                host.BeginOutputReadLine();
                // If the host exits or 30 seconds pass without this line, it is killed and the
                // constructor throws with whatever it printed.
                if (!WaitFor(line => line.StartsWith("Listening on")))
                {
                    Dispose();
                    throw new InvalidOperationException("the stand-in did not start: " + string.Join("\n", Lines()));
                }
            }

            public List<string> Lines()
            {
                lock (lines) return lines.ToList();
            }

            public bool WaitFor(Func<string, bool> match)
            {
                // 300 polls of 100 ms give about 30 seconds. The match is checked before the exit
                // test, so lines that arrived before the host exited still count.
                for (int i = 0; i < 300; i++)
                {
                    if (Lines().Any(match)) return true;
                    if (host.HasExited) return false;
                    Thread.Sleep(100);
                }
                return false;
            }

            public void Dispose()
            {
                if (!host.HasExited) host.Kill();
                host.Dispose();
            }
        }
    }
}
