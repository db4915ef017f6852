/*
 * These tests cover VizLogger writing logs, browsing, parsing, and relaunching jobs, all under the
 * LogRoot and DataFolder folders from the LogFolder base class. Each application ID gets a folder
 * holding a .sig file with that ID and one "<timestamp>.log" file per log, and the log ID is the
 * ID, a backslash and that name. Browsing is by index, counting only folders whose .sig matches
 * and logs that were closed. Failures come back as null, false or 0, with the reason in
 * GetLastErrorString. The retry test runs a shell script made executable with chmod, so it needs a
 * Unix-like host.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using OT4XDSUtilities;
using Xunit;

namespace Tests
{
    public class VizLoggerTests : LogFolder
    {
        /// <summary>Writes a closed log for appID through VizLogger and returns its name.</summary>
        private static string ClosedLog(string appID, string jobFile, bool status)
        {
            var logger = new VizLogger();
            string logID = logger.NewLog(appID, "Scan app", jobFile);
            logger.WriteLog(logID, "sent page");
            logger.CloseLog(logID, status, 1, status ? "done" : "failed");
            // Logs are named to the millisecond; the next one must not take this one's name.
            Thread.Sleep(5);
            // Strips "appID\" so the result is the bare timestamp name, without ".log", as
            // GetLogPath returns it.
            return logID.Substring(appID.Length + 1);
        }

        private static int IndexOf(VizLogger logger, string appID, string logName)
        {
            int count = logger.GetNumberOfLogfiles(appID);
            // Logs are found by name rather than by position, so the test does not depend on
            // listing order. Single fails if the name is not listed.
            return Enumerable.Range(0, count).Single(i => logger.GetLogPath(appID, i) == logName);
        }

        [Fact]
        public void NewLogWriteLogAndCloseLogWriteTheLinkLog()
        {
            var logger = new VizLogger();
            // The job path holds a comma. The header writes it as a space, which keeps the
            // comma-separated header fields in place.
            string logID = logger.NewLog("App1", "Scan app", "/jobs/a,b.job");
            Assert.True(logger.WriteLog(logID, "sent page 1"));
            Assert.True(logger.CloseLog(logID, false, 2, "server down"));

            string folder = Path.Combine(LogRoot, "App1");
            Assert.Equal(new[] { "App1" }, File.ReadAllLines(Path.Combine(folder, ".sig")));
            string logName = logID.Substring("App1\\".Length);
            Assert.Equal("App1\\" + logName, logID);
            string[] lines = File.ReadAllLines(Path.Combine(folder, logName + ".log"));
            // Three lines are written: the header; one body line per WriteLog, prefixed with its
            // timestamp; and the summary of status, pages, elapsed seconds and comment.
            Assert.Equal(3, lines.Length);
            Assert.Equal("App1,Scan app,/jobs/a b.job," + logName + "," + typeof(VizLoggerTests).Assembly.Location, lines[0]);
            Assert.Matches(@"^\d{4}_\d\d_\d\d \d\d_\d\d_\d\d\.\d{3}:sent page 1$", lines[1]);
            Assert.Matches(@"^False,2,[0-9.]+,server down$", lines[2]);
        }

        [Fact]
        public void BrowsingFindsSignedFoldersAndClosedLogsOnly()
        {
            string failed = ClosedLog("App1", "/jobs/1.job", false);
            string succeeded = ClosedLog("App1", "/jobs/2.job", true);
            var open = new VizLogger();
            // This log is never closed and is left out of the count of two. App2's .sig is then
            // rewritten to another ID and NoSig has none, so App1 is the one application listed.
            open.NewLog("App1", "Scan app", "/jobs/3.job");
            ClosedLog("App2", "/jobs/4.job", true);
            File.WriteAllText(Path.Combine(LogRoot, "App2", ".sig"), "Other\n");
            Directory.CreateDirectory(Path.Combine(LogRoot, "NoSig"));

            var logger = new VizLogger();
            Assert.Equal(1, logger.GetNumberOfLogApps());
            Assert.Equal("App1", logger.GetAppID(0));
            Assert.Equal(2, logger.GetNumberOfLogfiles("App1"));

            int index = IndexOf(logger, "App1", failed);
            Assert.EndsWith("App1/" + failed + ".log", logger.GetLogFullPath("App1", index).Replace('\\', '/'));
            Assert.StartsWith("App1,Scan app,/jobs/1.job," + failed + ",", logger.GetLogHeader("App1", index));
            // The body is the lines between header and summary, each ending in CRLF.
            Assert.Matches(@"^\d{4}_\d\d_\d\d \d\d_\d\d_\d\d\.\d{3}:sent page\r\n$", logger.GetLogBody("App1", index));
            Assert.Matches(@"^False,1,[0-9.]+,failed$", logger.GetLogSummary("App1", index));
            Assert.StartsWith("True,1,", logger.GetLogSummary("App1", IndexOf(logger, "App1", succeeded)));
        }

        [Fact]
        public void BrowsingReportsBadIndexesAndUnknownApplications()
        {
            ClosedLog("App1", "/jobs/1.job", false);
            var logger = new VizLogger();

            // An out-of-range index gives null and sets a message. The exact text varies by
            // method, and each is compared exactly.
            Assert.Null(logger.GetAppID(1));
            Assert.Equal("Index out of range.", logger.GetLastErrorString());
            Assert.Null(logger.GetLogPath("App1", 1));
            Assert.Equal("Index out of range.", logger.GetLastErrorString());
            Assert.Null(logger.GetLogHeader("App1", -1));
            Assert.Equal("Index out of range", logger.GetLastErrorString());
            Assert.Null(logger.GetLogSummary("App1", 1));
            Assert.Null(logger.GetLogBody("App1", 1));
            Assert.Null(logger.GetLogFullPath("App1", 1));

            // An unknown ID counts 0 logs and reports a missing folder, and later calls for it
            // return null.
            Assert.Equal(0, logger.GetNumberOfLogfiles("Unknown"));
            Assert.Equal("Non existent log folder path.", logger.GetLastErrorString());
            Assert.Null(logger.GetLogHeader("Unknown", 0));
        }

        [Fact]
        public void HeaderSummaryAndNameParsersAndTheirErrors()
        {
            var logger = new VizLogger();
            // The header fields are app ID, name, job file, timestamp and program path. With only
            // three fields, asking for the path returns null and sets a message.
            string header = "App1,Scan app,/jobs/1.job,2026_12_18 13_03_04.620,/opt/link/LinkApp.exe";
            Assert.Equal("App1", logger.GetHeaderAppID(header));
            Assert.Equal("Scan app", logger.GetHeaderAppName(header));
            Assert.Equal("/jobs/1.job", logger.GetHeaderAppInvoke(header));
            Assert.Equal("2026_12_18 13_03_04.620", logger.GetHeaderAppTimestamp(header));
            Assert.Equal("/opt/link/LinkApp.exe", logger.GetHeaderAppPath(header));
            Assert.Null(logger.GetHeaderAppPath("App1,Scan app,/jobs/1.job"));
            Assert.Equal("Error parsing log file header", logger.GetLastErrorString());

            // A name like "2026_12_18 13_03_04.620" gives a date with slashes and a time with
            // colons. A date-only name has no time part and fails.
            Assert.Equal("2026/12/18", logger.GetLogDate("2026_12_18 13_03_04.620"));
            Assert.Equal("13:03:04.620", logger.GetLogTime("2026_12_18 13_03_04.620"));
            Assert.Null(logger.GetLogTime("2026_12_18"));
            Assert.Equal("Error parsing log file name.", logger.GetLastErrorString());

            // "True" is read as success. "Pending" and null both read as false, and only the null
            // case is followed by the status message.
            Assert.True(logger.GetSummaryStatus("True,3,12,sent"));
            Assert.False(logger.GetSummaryStatus("Pending,0,0,queued"));
            Assert.False(logger.GetSummaryStatus(null));
            Assert.Equal("Error parsing log file status.", logger.GetLastErrorString());
            // The comment is everything after the third comma, so commas inside it survive. An
            // elapsed value of 12.5 is reported as 12.
            Assert.Equal(3, logger.GetSummaryPages("False,3,12,server, down"));
            Assert.Equal(12, logger.GetSummaryElapsedSeconds("False,3,12.5,server, down"));
            Assert.Equal("server, down", logger.GetSummaryComment("False,3,12,server, down"));
            // Fewer than three fields gives 0 pages and sets the summary message. A missing
            // comment gives a fixed placeholder instead of null.
            Assert.Equal(0, logger.GetSummaryPages("False,3"));
            Assert.Equal("Error parsing log file summary.", logger.GetLastErrorString());
            Assert.Equal("Unknown: Missing Summary Comment", logger.GetSummaryComment("False,3,12"));
        }

        [Fact]
        public void CanRetryOnlyAFailedLogWhoseProgramAndJobFileExist()
        {
            // The program in these headers is the test assembly, which exists. Retry then hinges
            // on the status and on whether the job file still exists.
            string job = Path.Combine(DataFolder, "1.job");
            File.WriteAllText(job, "\n");
            string failed = ClosedLog("App1", job, false);
            string succeeded = ClosedLog("App1", job, true);
            string lostJob = ClosedLog("App1", Path.Combine(DataFolder, "gone.job"), false);

            var logger = new VizLogger();
            Assert.True(logger.CanRetry("App1", IndexOf(logger, "App1", failed)));
            Assert.False(logger.CanRetry("App1", IndexOf(logger, "App1", succeeded)));
            Assert.False(logger.CanRetry("App1", IndexOf(logger, "App1", lostJob)));
        }

        [Fact]
        public void LaunchRetryDeletesTheLogAndStartsItsProgramWithTheJobFile()
        {
            string job = Path.Combine(DataFolder, "1.job");
            File.WriteAllText(job, "\n/scans/1.tif\n");
            string program = Path.Combine(DataFolder, "link.sh");
            // The script copies its first argument to "<arg>.retried", so that copy proves it ran
            // with the job file.
            File.WriteAllText(program, "#!/bin/sh\ncp \"$1\" \"$1.retried\"\n");
            Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();
            string folder = Path.Combine(LogRoot, "App1");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, ".sig"), "App1\n");
            string log = Path.Combine(folder, "2026_12_18 13_03_04.620.log");
            File.WriteAllText(log, "App1,Scan app," + job + ",2026_12_18 13_03_04.620," + program + "\nFalse,1,0,failed\n");
            string lost = Path.Combine(folder, "2026_12_18 13_03_05.620.log");
            File.WriteAllText(lost, "App1,Scan app," + job + ",2026_12_18 13_03_05.620," + program + ".gone\nFalse,1,0,failed\n");

            var logger = new VizLogger();
            // The header names a program that does not exist, so the retry fails and the log is
            // kept.
            Assert.False(logger.LaunchRetry("App1", IndexOf(logger, "App1", "2026_12_18 13_03_05.620")));
            Assert.True(File.Exists(lost));
            Assert.True(logger.LaunchRetry("App1", IndexOf(logger, "App1", "2026_12_18 13_03_04.620")));
            Assert.False(File.Exists(log));
            // The program runs on its own, so the test polls for up to about ten seconds before
            // reading the copy.
            for (int i = 0; i < 100 && !File.Exists(job + ".retried"); i++) Thread.Sleep(100);
            Assert.Equal("\n/scans/1.tif\n", File.ReadAllText(job + ".retried"));
        }

        [Fact]
        public void LaunchLogViewerStartsTheViewerBesideTheLibrary()
        {
            var logger = new VizLogger();
            // The log folder is removed after the logger is built, so readme.txt can only appear
            // if the viewer makes the folder again.
            Directory.Delete(LogRoot, true);
            // The host starts it from its own folder, not the library's.
            string current = Environment.CurrentDirectory;
            Environment.CurrentDirectory = DataFolder;
            bool launched = logger.LaunchLogViewer("App1");
            Environment.CurrentDirectory = current;
            Assert.True(launched);
            Assert.Equal("OK", logger.GetLastErrorString());
            // The viewer's own VizLogger makes the log folder again when it starts.
            string readme = Path.Combine(LogRoot, "readme.txt");
            for (int i = 0; i < 100 && !File.Exists(readme); i++) Thread.Sleep(100);
            Assert.True(File.Exists(readme));
        }
    }
}
