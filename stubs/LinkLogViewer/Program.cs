// Stand-in for LinkLogViewer, the host application suite's log viewer, which cannot be had here.
// VizLogger.LaunchLogViewer starts it from the library's folder. It lists each application's logs
// (date, time, status, comment) through VizLogger, on the console instead of in a window.
using System;
using OT4XDSUtilities;

namespace LinkLogViewer
{
  static class Program
  {
    static void Main()
    {
      VizLogger logger = new VizLogger();
      int numberOfApps = logger.GetNumberOfLogApps();
      for (int appIndex = 0; appIndex < numberOfApps; appIndex++)
      {
        string appID = logger.GetAppID(appIndex);
        Console.WriteLine(appID);
        int numberOfLogFiles = logger.GetNumberOfLogfiles(appID);
        for (int logIndex = 0; logIndex < numberOfLogFiles; logIndex++)
        {
          string logName = logger.GetLogPath(appID, logIndex);
          string summary = logger.GetLogSummary(appID, logIndex);
          Console.WriteLine("  {0}  {1}  {2}  {3}", logger.GetLogDate(logName), logger.GetLogTime(logName),
            logger.GetSummaryStatus(summary) ? "Succeeded" : "Failed", logger.GetSummaryComment(summary));
        }
      }
    }
  }
}
