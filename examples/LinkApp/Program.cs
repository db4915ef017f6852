// A link application's part, and no more: reads the job file given, logs it with VizLogger, writes
// the destination into the application's failed jobs and prints the application's logs.
// Usage: LinkApp <job file> [True|False] [profile]
// A retry started by VizLogger.LaunchRetry passes the job file alone: the job then succeeds and its
// profile is the job file's first line.
using System;
using OT4XDSUtilities;

namespace LinkApp
{
  static class Program
  {
    const string AppID = "LinkApp";

    static void Main(string[] args)
    {
      string jobFile = args[0];
      bool status = args.Length > 1 ? bool.Parse(args[1]) : true;
      JobParser job = new JobParser(jobFile);
      string profile = args.Length > 2 ? args[2] : job.regKey;

      VizLogger logger = new VizLogger();
      string logID = logger.NewLog(AppID, "Link example", jobFile);
      foreach (string imageFile in job.imageFiles)
      {
        logger.WriteLog(logID, "sent " + imageFile);
      }
      logger.CloseLog(logID, status, job.imageFiles.Count, status ? "Sent" : "Destination unavailable");

      new COT4XDSUtilities().WriteLinkInfoInFailedJobs(profile, AppID);

      int numberOfLogFiles = logger.GetNumberOfLogfiles(AppID);
      for (int logIndex = 0; logIndex < numberOfLogFiles; logIndex++)
      {
        string header = logger.GetLogHeader(AppID, logIndex);
        Console.WriteLine("{0}  {1}  job {2}", logger.GetLogPath(AppID, logIndex), logger.GetLogSummary(AppID, logIndex), logger.GetHeaderAppInvoke(header));
      }
      Console.WriteLine("{0} now starts with: {1}", jobFile, new JobParser(jobFile).regKey);
    }
  }
}
