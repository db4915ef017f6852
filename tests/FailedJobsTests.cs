/*
 * Checks that WriteLinkInfoInFailedJobs writes the given registry key into the empty first line of
 * jobs whose log failed. Jobs that already have a key and jobs that succeeded stay as they were,
 * and the image lines are kept.
 */
using System.IO;
using System.Threading;
using OT4XDSUtilities;
using Xunit;

namespace Tests
{
    public class FailedJobsTests : LogFolder
    {
        /// <summary>
        /// Writes a job file made of the given first line, then two image paths, with each line
        /// ending in CRLF.
        /// </summary>
        private string Job(string name, string firstLine)
        {
            string path = Path.Combine(DataFolder, name);
            File.WriteAllText(path, firstLine + "\r\n/scans/1.tif\r\n/scans/2.tif\r\n");
            return path;
        }

        /// <summary>
        /// Opens and closes a log for the job under App1 with the given status, so the job counts
        /// as failed or succeeded.
        /// </summary>
        private static void Log(string jobFile, bool status)
        {
            var logger = new VizLogger();
            string logID = logger.NewLog("App1", "Scan app", jobFile);
            logger.CloseLog(logID, status, 2, "done");
            // Logs are named to the millisecond; the next one must not take this one's name.
            Thread.Sleep(5);
        }

        [Fact]
        public void WriteLinkInfoFillsTheEmptyFirstLineOfFailedJobsOnly()
        {
            string failedJob = Job("failed.job", "");
            string setJob = Job("set.job", @"Software\Link\Old");
            string succeededJob = Job("succeeded.job", "");
            Log(failedJob, false);
            Log(setJob, false);
            Log(succeededJob, true);

            new COT4XDSUtilities().WriteLinkInfoInFailedJobs(@"Software\Link\Profile1", "App1");

            var parsed = new JobParser(failedJob);
            Assert.Equal(@"Software\Link\Profile1", parsed.regKey);
            Assert.Equal(new[] { "/scans/1.tif", "/scans/2.tif" }, parsed.imageFiles);
            Assert.Equal(@"Software\Link\Old", new JobParser(setJob).regKey);
            Assert.Equal("", new JobParser(succeededJob).regKey);
        }
    }
}
