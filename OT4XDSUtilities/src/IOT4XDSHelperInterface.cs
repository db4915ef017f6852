namespace OT4XDSUtilities
{
  /// <summary>
  /// COM Interface for the XDSHelperClass
  /// </summary>
  public interface IOT4XDSHelperInterface
  {
    /// <summary>
    /// Write Destination info into failed jobs for later retry
    /// </summary>
    /// <param name="profile">registry</param>
    /// <param name="appName">Linkin application Name</param>
    void WriteLinkInfoInFailedJobs(string profile, string appName);
  }
}
