// Trace output is always compiled in
#define TRACE

using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.Specialized;
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace OT4XDSUtilities
{
  /// <summary>
  /// XDS Api Helper class for the ISIS OneTouch project
  /// </summary>
  public class COT4XDSUtilities : IOT4XDSHelperInterface
  {
    public COT4XDSUtilities()
    {

    }

    /// <summary>
    /// Write Destination info into failed jobs for later retry
    /// </summary>
    /// <param name="profile">registry</param>
    /// <param name="appName">Linkin application Name</param>
    public void WriteLinkInfoInFailedJobs(string profile, string appName)
    {
      VizLogger OTLog = new VizLogger();
      int numberOfLogFiles = OTLog.GetNumberOfLogfiles(appName);
      for (int logIndex = 0; logIndex < numberOfLogFiles; logIndex++)
      {
        // lookup status of this log via log summary
        string summary = OTLog.GetLogSummary(appName, logIndex);
        bool status = OTLog.GetSummaryStatus(summary);

        // if status is false, doesn't contain link info
        if (status == false)
        {
          string header = OTLog.GetLogHeader(appName, logIndex);
          string[] fields = header.Split(',');

          try
          {
            // make sure there is enough data
            if (fields.Count() > 2)
            {
              // open the Job file
              string jobFilePath = fields[2];
              List<string> lines = new List<string>();
              string line;
              using (TextReader tr = new StreamReader(jobFilePath))
              {
                while ((line = tr.ReadLine()) != null)
                  lines.Add(line);
              }
              
              // make sure we can write to first line
              if (lines.Count > 0 && lines[0].Length == 0)
              {
                // write the new destination and copy file
                lines[0] = profile;
                var tw = new StreamWriter(jobFilePath + "x");
                for (int i = 0; i < lines.Count; i++)
                {
                  tw.Write(lines[i]);
                  tw.Write('\r');
                  tw.Write('\n');
                }

                tw.Close(); // close file for recopy
                File.Copy(jobFilePath + "x", jobFilePath, true);
              }
            }
          }
          catch (Exception exc)
          {
            System.Diagnostics.Trace.WriteLine(exc.ToString());
          }


        }
      }
    }
  }

  /// <summary>
  /// Encryption State Box
  /// </summary>
  public class StateBox
  {
    public byte[] state;
    public byte x;
    public byte y;

    /// <summary>
    /// Canonical constructor
    /// </summary>
    public StateBox()
    { state = new byte[256]; }
  }

  /// <summary>
  /// Encrytpion provider class for password storage
  /// </summary>
  public class CryptoProvider
  {
    // state of encryption
    StateBox mykey;
    StateBox mysaltkey;

    // hex digits used to encode encrypted characters
    private static char[] hexDigits = { '0', '1', '2', '3', '4', '5', '6', '7',
                                        '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
    // literal hash value that we use for password decryption
    private static string hash = "{6CA1E429-C8BE-4B44-AFE2-94FB3CF8C0C5}";
    private String thehash;

    // salt for added security
    public String Salt;

    public String Key
    {
      set { thehash = value; }
    }

    /// <summary>
    /// Canonical constructor
    /// </summary>
    public CryptoProvider()
    {
      mykey = new StateBox();
      mysaltkey = new StateBox();
      Key = "";
      Salt = "";
      thehash = hash;
    }

    private void swap_byte(ref byte n1, ref byte n2)
    {
      byte temp = n1;
      n1 = n2;
      n2 = temp;
    }

    private int hexDigitValue(int v)
    {
      if ((v >= 48) && (v <= 57))
        return v - 48;
      else
        if ((v >= 65) && (v <= 70))
          return v - 65 + 10;
        else return 0;
    }
    private void prepare_key(String hash, ref StateBox mykey)
    {
      byte t, y;
      short counter;

      for (counter = 0; counter < 256; counter++)
        mykey.state[counter] = (byte)counter;
      mykey.x = 0;
      mykey.y = 0;

      t = 0;
      y = 0;
      for (counter = 0; counter < 256; counter++)
      {
        y = (byte)((hash[t] + mykey.state[counter] + y) % 256);

        swap_byte(ref mykey.state[counter],
                  ref mykey.state[y]);

        t = (byte)((t + 1) % hash.Length);
      }
    }

    private String encrypt(int buffer_len, String inBuff, ref StateBox mykey)
    {
      char[] buffer = new char[256];
      char[] strTmp = new char[512];
      buffer.Initialize();
      strTmp.Initialize();

      buffer = inBuff.ToCharArray(0, buffer_len);

      byte x = mykey.x;
      byte y = mykey.y;

      byte t;
      string strTemp;
      short counter;
      for (counter = 0; counter < buffer_len; counter++)
      {
        x = (byte)((x + 1) % 256);
        y = (byte)((mykey.state[x] + y) % 256);

        swap_byte(ref mykey.state[x],
                  ref mykey.state[y]);

        t = (byte)((mykey.state[x] + mykey.state[y]) % 256);

        buffer[counter] ^= (char)mykey.state[t];

        strTemp = makeHex(buffer[counter]);

        strTmp[counter << 1] = strTemp[0];
        strTmp[(counter << 1) + 1] = strTemp[1];
      }

      mykey.x = x;
      mykey.y = y;

      StringBuilder data = new StringBuilder(counter);
      for (int i = 0; strTmp[i] != 0; i++)
        data.Append(strTmp[i]);

      return data.ToString();
    }
    private String makeHex(char theChar)
    {
      StringBuilder hex = new StringBuilder(2);

      byte c1 = (byte)(theChar & 0xF0);
      c1 = (byte)(c1 >> 4);
      byte c2 = (byte)(theChar & 0x0F);

      hex.Append(hexDigits[c1]);
      hex.Append(hexDigits[c2]);

      return hex.ToString();
    }

    private String decrypt(int buffer_len, String inBuff, ref StateBox mykey)
    {
      char[] buffer = new char[256];
      buffer.Initialize();
      byte x = mykey.x;
      byte y = mykey.y;

      byte tmp;
      int chr1, chr2;
      short counter;
      for (counter = 0; counter < buffer_len; counter++)
      {
        x = (byte)((x + 1) % 256);
        y = (byte)((mykey.state[x] + y) % 256);

        swap_byte(ref mykey.state[x],
                  ref mykey.state[y]);

        tmp = (byte)((mykey.state[x] + mykey.state[y]) % 256);

        chr1 = hexDigitValue(inBuff[counter << 1]);
        chr2 = hexDigitValue(inBuff[(counter << 1) + 1]);

        buffer[counter] = (char)((chr1 << 4) | chr2);

        buffer[counter] ^= (char)mykey.state[tmp];
      }

      mykey.x = x;
      mykey.y = y;

      StringBuilder data = new StringBuilder(counter);
      for (int i = 0; buffer[i] != 0; i++)
        data.Append(buffer[i]);

      return data.ToString();
    }

    public String Decrypt(string strSecret)
    {
      string strTmp = strSecret;
      if (Salt.Length > 0)
      {
        prepare_key(Salt, ref mysaltkey);
        strTmp = decrypt(strSecret.Length / 2, strSecret, ref mysaltkey);
      }
      prepare_key(thehash, ref mykey);
      return (decrypt(strTmp.Length / 2, strTmp, ref mykey));
    }

    public string Encrypt(string strSecret)
    {
      prepare_key(thehash, ref mykey);
      return encrypt(strSecret.Length, strSecret, ref mykey);
    }

  }

  /// <summary>
  /// Evernote Registry Class
  /// </summary>
  public class EvernoteRegistry
  {
    private const string kLink = "{6CD6C736-8F23-4928-9D47-F59107E7B785}";
    private const string kUser = "EvernoteUser";
    private const string kPassword = "EvernotePassword";
    private const string kPath = "EvernotePath";
    private const string kGUID = "EvernotePathGUID";
    private const string kTags = "EvernoteTags";
    private const string kNotify = "EvernoteSendEmails";
    private const string kDynamic = "EvernoteDynamicRecipients";
    private const string kToList = "EvernoteToList";
    private const string kFrom = "EvernoteFrom";
    private const string kHost = "EvernoteHost";
    private const string kEPass = "EvernoteEPassword";
    private const string kPort = "EvernotePort";
    private const string kSecure = "EvernoteSecure";
    private const string kStrict = "EvernoteStrict";
    private const string kSMTPUser = "EvernoteSMTPUser";
    private const string kSMTPWIA = "EvernoteSMTPWIA";

    private string regHive;
    private Microsoft.Win32.RegistryKey rKey;
    private CryptoProvider cp;

    private EvernoteRegistry()
    {
    }

    /// <summary>
    /// Canonical Constructor
    /// </summary>
    /// <param name="hive">Instance Hive key</param>
    public EvernoteRegistry(string hive)
    {
      regHive = hive;
      cp = new CryptoProvider();
      cp.Key = kLink;

      rKey = Microsoft.Win32.Registry.CurrentUser;
      rKey = rKey.OpenSubKey(hive, true);

    }

    /// <summary>
    /// Get Username
    /// </summary>
    public string GetUser()
    {
      return (string) rKey.GetValue(EvernoteRegistry.kUser);
    }
    /// <summary>
    /// Get Password
    /// </summary>
    public string GetPassword()
    {
      string passwd = (string)rKey.GetValue(EvernoteRegistry.kPassword);
      if (passwd != null)
        return (cp.Decrypt(passwd));
      else
        return ("");
    }
    /// <summary>
    /// Get Registry Path
    /// </summary>
    public string GetPath()
    {
      return (string) rKey.GetValue(EvernoteRegistry.kPath);
    }

    /// <summary>
    /// Get Path GUID
    /// </summary>
    public string GetPathGUID()
    {
      return (string) rKey.GetValue(EvernoteRegistry.kGUID);
    }

    /// <summary>
    /// Get Tags
    /// </summary>
    public string GetTags()
    {
      return (string) rKey.GetValue(EvernoteRegistry.kTags);
    }

    /// <summary>
    /// Get Notify Flag
    /// </summary>
    public bool GetNotify()
    {
      int stat = (int)rKey.GetValue(EvernoteRegistry.kNotify, 0);
      string strStat = stat.ToString();
      int iStat;
      if (int.TryParse(strStat, out iStat))
      {
        if (iStat != 0)
          return true;
        else
          return false;
      }
      else
        return false;
    }

    /// <summary>
    /// Get Dynamic Flag
    /// </summary>
    public bool GetDynamic()
    {
      int dyn = (int)rKey.GetValue(EvernoteRegistry.kDynamic, 0);
      string strDyn = dyn.ToString();
      int iDyn;
      if (int.TryParse(strDyn, out iDyn))
      {
        if (iDyn != 0)
          return true;
        else
          return false;
      }
      else
        return false;
    }

    /// <summary>
    /// Get From email address
    /// </summary>
    public string GetFrom()
    {
      return (string)rKey.GetValue(EvernoteRegistry.kFrom);
    }

    /// <summary>
    /// Get email host SMTP
    /// </summary>
    public string GetHost()
    {
      return (string)rKey.GetValue(EvernoteRegistry.kHost);
    }

    /// <summary>
    /// Get email smtp password
    /// </summary>
    public string GetEPass()
    {
      string passwd = (string)rKey.GetValue(EvernoteRegistry.kEPass);
      if (passwd != null)
        return (cp.Decrypt(passwd));
      else
        return ("");
    }

    /// <summary>
    /// Get Port Number
    /// </summary>
    public string GetPort()
    {
      return ((string)rKey.GetValue(EvernoteRegistry.kPort));
    }

    /// <summary>
    /// Get SMTP username
    /// </summary>
    public string GetSMTPUser()
    {
      return ((string)rKey.GetValue(EvernoteRegistry.kSMTPUser));
    }

    /// <summary>
    /// Get "To" email address
    /// </summary>
    public string GetToList()
    {
      return ((string)rKey.GetValue(EvernoteRegistry.kToList));
    }

    /// <summary>
    /// Get flag indicating that we are using Windows Integrated Authentification
    /// for our SMTP authentification details
    /// </summary>
    public bool GetSMTPWIA()
    {
      int stat = (int)rKey.GetValue(EvernoteRegistry.kSMTPWIA, 0);
      string strStat = stat.ToString();
      int iStat;
      if (int.TryParse(strStat, out iStat))
      {
        if (iStat != 0)
          return true;
        else
          return false;
      }
      else
        return false;
    }

    /// <summary>
    /// Get SSL flag from Registry
    /// </summary>
    public bool GetSecure()
    {
      int stat = (int)rKey.GetValue(EvernoteRegistry.kSecure, 0);
      string strStat = stat.ToString();
      int iStat;
      if (int.TryParse(strStat, out iStat))
      {
        if (iStat != 0)
          return true;
        else
          return false;
      }
      else
        return false;
    }

    /// <summary>
    /// Get strict flag from Registry
    /// </summary>
    public bool GetStrict()
    {
      int stat = (int)rKey.GetValue(EvernoteRegistry.kStrict, 0);
      string strStat = stat.ToString();
      int iStat;
      if (int.TryParse(strStat, out iStat))
      {
        if (iStat != 0)
          return true;
        else
          return false;
      }
      else
        return false;
    }


    /// <summary>
    /// Set the strict Flag
    /// </summary>
    public void SetStrict(bool value)
    {
      int stat = value ? 1 : 0;
      rKey.SetValue(EvernoteRegistry.kStrict, stat);
    }

    /// <summary>
    /// Set secure flag
    /// </summary>
    public void SetSecure(bool value)
    {
      int stat = value ? 1 : 0;
      rKey.SetValue(EvernoteRegistry.kSecure, stat);
    }

    /// <summary>
    /// Set Windows integrated authentification flag
    /// </summary>
    public void SetSMPTWIA(bool value)
    {
      int stat = value ? 1 : 0;
      rKey.SetValue(EvernoteRegistry.kSMTPWIA, stat);
    }

    /// <summary>
    /// Set the dynamic flag
    /// </summary>
    public void SetDynamic(bool value)
    {
      int stat = value ? 1 : 0;
      rKey.SetValue(EvernoteRegistry.kDynamic, stat);
    }

    /// <summary>
    /// Set the Notify flag
    /// </summary>
    public void SetNotify(bool value)
    {
      int stat = value ? 1 : 0;
      rKey.SetValue(EvernoteRegistry.kNotify, stat);
    }

    /// <summary>
    /// Set the SMTP passowrd
    /// </summary>
    public void SetSMTPPassword(string value)
    {
      string encoded = cp.Encrypt(value);
      rKey.SetValue(EvernoteRegistry.kEPass, encoded);
    }


    /// <summary>
    /// Set the SMTP username
    /// </summary>
    public void SetSMTPUser(string value)
    {
      rKey.SetValue(EvernoteRegistry.kSMTPUser, value);
    }


    /// <summary>
    /// Set the email host
    /// </summary>
    public void SetSMTPHost(string value)
    {
      rKey.SetValue(EvernoteRegistry.kHost, value);
    }


    /// <summary>
    /// Set the email "from" address
    /// </summary>
    public void SetSMTPFrom(string value)
    {
      rKey.SetValue(EvernoteRegistry.kFrom, value);
    }


    /// <summary>
    /// Set the email port number
    /// </summary>
    public void SetSMTPPort(string value)
    {
      rKey.SetValue(EvernoteRegistry.kPort, value);
    }

    /// <summary>
    /// Set the email "to" address
    /// </summary>
    public void SetToList(string value)
    {
      rKey.SetValue(EvernoteRegistry.kToList, value);
    }

  }

  /// <summary>
  /// Logger class for ISIS OneTouch
  /// </summary>
  public class VizLogger
  {
    // date pattern used for log names and time stamps
    private static string datePatt = "yyyy_MM_dd HH_mm_ss.fff";
    private bool haveLogPath;
    private string adFolderPath;
    private bool haveLogDirs;
    private string[] logDirs;
    private bool haveLogFiles;
    private string logFilesAppID;
    private string[] logFiles;
    private string lastErrorString;
    private DateTime startDate;

    /// <summary>
    /// Canonical Constructor
    /// </summary>
    public VizLogger()
    {
      haveLogDirs = false;
      haveLogFiles = false;
      haveLogPath = false;
      logFilesAppID = null;
      lastErrorString = "OK";

      // get the path to the base log folder designed for containig app specific log folders
      try
      {
        adFolderPath = System.Environment.GetFolderPath(
                          Environment.SpecialFolder.ApplicationData);
        haveLogPath = true;
      }
      catch (Exception exc)
      {
        lastErrorString = exc.ToString();
        System.Diagnostics.Trace.WriteLine(exc.ToString());

      }

      adFolderPath += @"\Velbevan\OneTouch 4\Logs";

      // if the command Logs path does not exists, create it
      if (!System.IO.Directory.Exists(adFolderPath))
      {
        try
        {
          System.IO.Directory.CreateDirectory(adFolderPath);
        }
        catch (Exception exc)
        {
          SetLastErrorString("Error creating directory: " + exc.ToString());
          System.Diagnostics.Trace.WriteLine(exc.ToString());

        }
      }
      
      if (!System.IO.File.Exists(adFolderPath + @"\readme.txt"))
      {
        try
        {
          using (System.IO.StreamWriter sw = new System.IO.StreamWriter(adFolderPath + @"\readme.txt"))
          {
            sw.WriteLine("This Log folder is used by OneTouch to record the status of link operations on your documents.\r\n" +
              "Please do not move, rename or add other files to this folder. OneTouch will automatically manage these log files for you.");
          }
          
        }
        catch (Exception exc)
        {
          lastErrorString = exc.ToString();
          System.Diagnostics.Trace.WriteLine(exc.ToString());
        
        }
      }
      return;
    }
    ~VizLogger()
    { 
      return;
    }

    /// <summary>
    /// return string with description of last error.
    /// </summary>
    public string GetLastErrorString()
    {
      return(lastErrorString);
    }
    private void SetLastErrorString(string msg)
    {
      lastErrorString = msg;
      System.Diagnostics.Trace.WriteLine(msg);
    }

    /// <summary>
    /// Create a new log instance given the appID, app name, app invoked, and path to app
    /// </summary>
    public string NewLog(string appID, string AppName, string AppInvoke)
    {
      // check if we got a path to base log folder 
      if (!haveLogPath)
      {
        SetLastErrorString("Cannot obtain users application data folder path.");
        return null;
      }
      string appIDFolderPath = adFolderPath + @"\" + appID;
      string callingAssemblyFullName;

      // check for the application specific path
      // if it does not exist, create it
      // create the app signature file while we're
      // in this code block
      if (!System.IO.Directory.Exists(appIDFolderPath))
      {
        try
        {
          System.IO.Directory.CreateDirectory(appIDFolderPath);
        }
        catch (Exception exc)
        {
          SetLastErrorString("Error creating directory: "+exc.ToString());
          return null;
        }
        try
        {
          using (System.IO.StreamWriter sw = new System.IO.StreamWriter(appIDFolderPath + @"\.sig"))
          {
            string sig = string.Format("{0}",appID);
            sw.WriteLine(sig);
          }
        }
        catch (Exception exc)
        {
          SetLastErrorString("Can't create signature file: " + appIDFolderPath + @"\.sig");
          System.Diagnostics.Trace.WriteLine(exc.ToString());
          return null;
        }
      }
      // get string path to calling app
      try
      {
        callingAssemblyFullName = Assembly.GetCallingAssembly().Location;
      }
      catch (Exception exc)
      {
        SetLastErrorString("Can't determine path to client application.");
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return null;
      }
      DateTime now = DateTime.Now;
      startDate = DateTime.Now;
      string logDateStr = now.ToString(datePatt);
      string logName = logDateStr;

      // create the individual log
      string output;
      try
      {
        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(appIDFolderPath + @"\" + logName + ".log"))
        {
          output = string.Format("{0},{1},{2},{3},{4}", appID, AppName, AppInvoke.Replace(",", " "), logDateStr, callingAssemblyFullName);
          sw.WriteLine(output);
          System.Diagnostics.Trace.WriteLine(output);
        }
      }
      catch (Exception exc)
      {
        SetLastErrorString("Can't create log file: " + appIDFolderPath + @"\" + logName + ".log");
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return null;
      }
      return (appID + @"\" + logName);
    }

    /// <summary>
    /// Write additional information pertinent to the log identified by the logID
    /// Time stamps all writes.
    /// </summary>
    public bool WriteLog(string logID, string data)
    {
      // check if we got a path to base log folder 
      if (!haveLogPath)
      {
        SetLastErrorString("Cannot obtain users application data folder path.");
        return false;
      }

      // write to the log
      try
      {
        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(adFolderPath + @"\" + logID + ".log", true))
        {
          DateTime now = DateTime.Now;
          string logDateStr = now.ToString(datePatt);
          string output = string.Format("{0}:{1}", logDateStr, data);
          sw.WriteLine(output);
          System.Diagnostics.Trace.WriteLine(output);
        }
      }
      catch (Exception exc)
      {
        SetLastErrorString("Can't write to log file: " + adFolderPath + @"\" + logID + ".log");
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return false;
      }
      return true;
    }

    /// <summary>
    /// this method is used to write the the last line the log file 
    /// to signify clean completion of the task and provide statistical information
    /// </summary>
    /// <param name="logID">identifier for log to be closed</param>
    /// <param name="status">success or failure</param>
    /// <param name="nPages">number of pages successfully processed</param>
    /// <param name="data">application specific comment</param>
    public bool CloseLog(string logID, bool status, int nPages, string data)
    {
      // check if we got a path to base log folder 
      if (!haveLogPath)
      {
        SetLastErrorString("Cannot obtain users application data folder path.");
        return false;
      }

      // write to the log
      try
      {
        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(adFolderPath + @"\" + logID + ".log", true))
        {
          DateTime now = DateTime.Now;
          TimeSpan span = now - startDate;
          string output = string.Format("{0},{1},{2},{3}", status, nPages, span.TotalSeconds, data);
          sw.WriteLine(output);
          System.Diagnostics.Trace.WriteLine(output);
        }
      }
      catch (Exception exc)
      {
        SetLastErrorString("Can't write to log file: " + adFolderPath + @"\" + logID + ".log");
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return false;
      }
      return true;
    }

    /// <summary>
    /// Launch the Log Viewer application that lives in the same
    /// directory as this DLL, presumably.
    /// </summary>
    public bool LaunchLogViewer(string appID)
    {
      string logViewerPath;
      Module[] m;
      try
      {
        m = Assembly.GetExecutingAssembly().GetModules(false);
      }
      catch (Exception exc)
      {
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return false;
      }
      Module firstModule = m[0];
      string libPath = firstModule.FullyQualifiedName;
      
      // Find the parent of the folder that contains the library and start there
      int pos = libPath.LastIndexOf(Path.DirectorySeparatorChar);
      logViewerPath = libPath.Remove(pos + 1, libPath.Length - pos - 1);
      if (!File.Exists(logViewerPath + @"LinkLogViewer.exe"))
      {
        pos = libPath.LastIndexOf(Path.DirectorySeparatorChar, pos - 1);
        logViewerPath = libPath.Remove(pos + 1, libPath.Length - pos - 1);
      }
      
      // Now navigate to the LinkLogViewer executable
      // and execute it
      
      try
      {
        System.Diagnostics.Process.Start(logViewerPath + @"LinkLogViewer.exe");
      }
      catch (Exception exc)
      {
        string msg = "Unable to launch Log Viewer from " + logViewerPath;
        SetLastErrorString(msg);
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// get the number of folders which qualify as application log folders.
    /// </summary>
    public int GetNumberOfLogApps()
    {
      haveLogDirs = false;
      // check if we got a path to base log folder 
      if (!haveLogPath)
      {
        SetLastErrorString("Cannot obtain users application data folder path.");
        return 0;
      }

      // check that the folder path exists
      if (!System.IO.Directory.Exists(adFolderPath))
      {
        SetLastErrorString("Cannot obtain users application data folder path.");
        return 0;
      }


      // obtain list of directories
      // inspect the signatures for possible matches
      // add to the matches
      try
      {
        logDirs = System.IO.Directory.GetDirectories(adFolderPath);
        StringCollection matches = new StringCollection();
        foreach (string s in logDirs)
        {
          string lastPart = s.Substring(s.LastIndexOf(Path.DirectorySeparatorChar) + 1);
          string sig;
          try
          {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(s + @"\.sig"))
            {
              sig = sr.ReadLine();
            }
            if (sig.CompareTo(lastPart) == 0)
            {
              matches.Add(s);
            }
          }
          catch (Exception)
          {
            // this is a miss
          }
        }
        // save a the paths to files with gleaned signatures
        logDirs = new string[matches.Count];
        int n = 0;
        foreach (string s in matches)
        {
          logDirs[n++] = s;
        }
        haveLogDirs = true;
      }
      catch (Exception exc)
      {
        SetLastErrorString("Error obtaining list of log folders.");
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return 0;
      }
      // return their number
      return logDirs.Length;
    }

    /// <summary>
    /// Get one application ID for a given index of a qualified application folder.
    /// </summary>
    public string GetAppID(int which)
    {
      // ensure that the list is non zero and initialized
      if ((!haveLogDirs) && (GetNumberOfLogApps() <= 0))
      {
        SetLastErrorString("Log list is empty");
        return null;
      }
      if ((which >= 0) && (which < logDirs.Length))
      {
        return logDirs[which].Substring(logDirs[which].LastIndexOf(Path.DirectorySeparatorChar) + 1);
      }
      SetLastErrorString("Index out of range.");
      return null;
    }

    /// <summary>
    /// Find the valid log files that contain log summaries under the application specific ID
    /// </summary>
    public int GetNumberOfLogfiles(string appID)
    {
      haveLogFiles = false;
      logFilesAppID = null;

      // check if we got a path to base log folder 
      if (!haveLogPath)
      {
        SetLastErrorString("Cannot obtain users application data folder path.");
        return 0;
      }

      // check if the log list is not empty list 
      if ((!haveLogDirs) && (GetNumberOfLogApps() <= 0))
      {
        SetLastErrorString("Log list is empty");
        return 0;
      }

      // check that the particular log folder exists
      if (!System.IO.Directory.Exists(adFolderPath + @"\" + appID))
      {
        SetLastErrorString("Non existent log folder path.");
        return 0;
      }


      // obtain list of log files
      // inspect the log files for summaries
      // save all positive hits
      try
      {
        logFiles = System.IO.Directory.GetFiles(adFolderPath + @"\" + appID, @"????_??_?? ??_??_??.???.log");
        StringCollection matches = new StringCollection();
        foreach (string s in logFiles)
        {
          string allLines, oneLine;
          System.IO.StreamReader myFile;
          try
          {
            // read all the lines and save the last
            allLines = null;
            using (myFile = new System.IO.StreamReader(s))
            {
              oneLine = myFile.ReadLine();
              while (oneLine != null)
              {
                allLines = oneLine;
                oneLine = myFile.ReadLine();
              }
            }

            // check if the last line contains the summary
            if (allLines != null)
            {
              if ((allLines.StartsWith("True"))
               || (allLines.StartsWith("False")))
              {
                matches.Add(s);
              }
            }
          }
          catch (Exception)
          {
            // this is a miss
          }
        }

        // save a the paths to files with gleaned signatures
        logFiles = new string[matches.Count];
        int n = 0;
        foreach (string s in matches)
        {
          logFiles[n++] = s;
        }
        haveLogFiles = true;
        logFilesAppID = appID;
      }
      catch (Exception exc)
      {
        SetLastErrorString("Error obtaining list of log files.");
        System.Diagnostics.Trace.WriteLine(exc.ToString());
        return 0;
      }
      // return their number
      return logFiles.Length;
    }

    /// <summary>
    /// Return a partial path from the applications base log folder suitable for passing to 
    /// WriteLog, for example.
    /// If it is necessary to redetermine the log files, this method will do so.
    /// </summary>
    public string GetLogPath(string appID, int which)
    {
      // defend the retrieved list
      if ((!haveLogFiles) || (!appID.Equals(logFilesAppID)))
      {
        if (GetNumberOfLogfiles(appID) <= 0)
        {
          return (null);
        }
      }
      if ((which >= 0) && (which < logFiles.Length))
      {
        string tmp;
        tmp = logFiles[which];
        tmp = tmp.Substring(tmp.LastIndexOf(Path.DirectorySeparatorChar) + 1);
        tmp = tmp.Remove(tmp.LastIndexOf("."));
        return (tmp);
      }
      SetLastErrorString("Index out of range.");
      return null;
    }

    /// <summary>
    /// Return the full path to a log file.
    /// If it is necessary to redetermine the log files, this method will do so.
    /// </summary>
    public string GetLogFullPath(string appID, int which)
    {
      // defend the retrieved list
      if ((!haveLogFiles) || (!appID.Equals(logFilesAppID)))
      {
        if (GetNumberOfLogfiles(appID) <= 0)
        {
          return (null);
        }
      }
      if ((which >= 0) && (which < logFiles.Length))
      {
        string tmp;
        tmp = logFiles[which];
        return (tmp);
      }
      SetLastErrorString("Index out of range.");
      return null;
    }


    /// <summary>
    /// Return the log header, the first line of the log file
    /// If it is necessary to redetermine the log files, this method will do so.
    /// </summary>
    public string GetLogHeader(string appID, int which)
    {
      // defend the retrieved list
      if ((!haveLogFiles) || (!appID.Equals(logFilesAppID)))
      {
        if (GetNumberOfLogfiles(appID) <= 0)
        {
          return (null);
        }
      }
      if ((which >= 0) && (which < logFiles.Length))
      {
        string oneLine;
        System.IO.StreamReader myFile;
        try
        {
          using (myFile = new System.IO.StreamReader(logFiles[which]))
          {
            oneLine = myFile.ReadLine();
            return (oneLine);
          }

        }
        catch (Exception exc)
        {
          System.Diagnostics.Trace.WriteLine(exc.ToString());

        }
        SetLastErrorString("Error reading log file");
        return null;
      }
      SetLastErrorString("Index out of range");
      return null;
    }

    /// <summary>
    /// return the log body
    /// This method ensures that the last line of the log file is the summary and not 
    /// logged in as the body of the log.
    /// If it is necessary to redetermine the log files, this method will do so.
    /// </summary>
    public string GetLogBody(string appID, int which)
    {
      // defend the retrieved list
      if ((!haveLogFiles) || (!appID.Equals(logFilesAppID)))
      {
        if (GetNumberOfLogfiles(appID) <= 0)
        {
          return (null);
        }
      }
      if ((which >= 0) && (which < logFiles.Length))
      {
        string oneLine;
        string oldLine = null;
        string theBody = "";
        bool haveEOL = false;
        bool firstLine = true;

        // same as GetLogHeader, but ensuring that the summary at 
        // the end of the file is filtered out
        // so we need to "read-ahead"
        try
        {
          using (System.IO.StreamReader myFile = new System.IO.StreamReader(logFiles[which]))
          {
            while ((oneLine = myFile.ReadLine()) != null)
            {
              if (oldLine != null)
              {
                theBody += oldLine;
              }
              if (haveEOL)
              {
                theBody += "\r\n";
              }

              // remember to add CR LF to previous line
              // only after we know there will be another
              if (!firstLine)
              {
                oldLine = oneLine;
                haveEOL = true;
              }
              firstLine = false;
            }
          }
          return (theBody);

        }
        catch (Exception exc)
        {
          System.Diagnostics.Trace.WriteLine(exc.ToString());

        }
        SetLastErrorString("Error reading log file");
        return null;
      }

      SetLastErrorString("Index out of range");
      return null;
    }

    /// <summary>
    /// return the log summary at the end of the log file, the last lineb
    /// If it is necessary to redetermine the log files, this method will do so.
    /// </summary>
    public string GetLogSummary(string appID, int which)
    {
      // defend the retrieved list
      if ((!haveLogFiles) || (!appID.Equals(logFilesAppID)))
      {
        if (GetNumberOfLogfiles(appID) <= 0)
        {
          return (null);
        }
      }
      if ((which >= 0) && (which < logFiles.Length))
      {
        string oneLine, lastLine;
        int nLines = 0;
        lastLine = null;
        System.IO.StreamReader myFile;
        try
        {
          using (myFile = new System.IO.StreamReader(logFiles[which]))
          {
            oneLine = myFile.ReadLine();
            while (oneLine != null)
            {
              lastLine = oneLine;
              nLines++;
              oneLine = myFile.ReadLine();
            }
          }
          if (nLines < 2)
            return (null);
          return (lastLine);

        }
        catch (Exception exc)
        {
          System.Diagnostics.Trace.WriteLine(exc.ToString());

        }
        SetLastErrorString("Error reading log file");
        return null;
      }

      SetLastErrorString("Index out of range");
      return null;
    }


    /// <summary>
    /// canRety
    /// </summary>
    public bool CanRetry(string appID, int which)
    {
      if (!GetSummaryStatus(GetLogSummary(appID, which)))
      {
        string Header = GetLogHeader(appID, which);
        if (Header == null)
        {
          return false;
        }
        string commandParameters = GetHeaderAppInvoke(Header);
        string appPath = GetHeaderAppPath(Header);

        if (System.IO.File.Exists(appPath) && System.IO.File.Exists(commandParameters))
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      return false;
    }
    
    public string GetHeaderAppID(string header)
    {
      string[] fields = header.Split(
        new string[] { "," }, 5,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length >= 5)
      {
        return (fields[0]);
      }
      SetLastErrorString("Error parsing log file header");
      return null;
    }
    public string GetHeaderAppName(string header)
    {
      string[] fields = header.Split(
        new string[] { "," }, 5,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length >= 5)
      {
        return (fields[1]);
      }
      SetLastErrorString("Error parsing log file header");
      return null;
    }
    public string GetHeaderAppInvoke(string header)
    {
      string[] fields = header.Split(
        new string[] { "," }, 5,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length >= 5)
      {
        return (fields[2]);
      }
      SetLastErrorString("Error parsing log file header");
      return null;
    }
    public string GetHeaderAppTimestamp(string header)
    {
      string[] fields = header.Split(
        new string[] { "," }, 5,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length >= 5)
      {
        return (fields[3]);
      }
      SetLastErrorString("Error parsing log file header");
      return null;
    }
    public string GetHeaderAppPath(string header)
    {
      string[] fields = header.Split(
        new string[] { "," }, 5,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length >= 5)
      {
        return (fields[4]);
      }
      SetLastErrorString("Error parsing log file header");
      return null;
    }

    /// <summary>
    /// extract log date out of a log name string
    /// </summary>
    public string GetLogDate(string logName)
    {
      string[] fields = logName.Split(
        new string[] { " " }, 2,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length == 2)
      {
        return (fields[0].Replace("_", "/"));
      }
      SetLastErrorString("Error parsing log file name.");
      return null;
    }

    /// <summary>
    /// extract log time out of a log name string
    /// </summary>
    public string GetLogTime(string logName)
    {
      string[] fields = logName.Split(
        new string[] { " " }, 2,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length == 2)
      {
        return (fields[1].Replace("_", ":"));
      }
      SetLastErrorString("Error parsing log file name.");
      return null;
    }
    /// <summary>
    /// extract the true/false part of the log summary
    /// </summary>
    public bool GetSummaryStatus(string summary)
    {
      if (summary == null)
      {
        SetLastErrorString("Error parsing log file status.");
        return false;
      }

      if (summary.StartsWith("True"))
        return true;
      if (summary.StartsWith("False"))
        return false;
      if (summary.StartsWith("Pending"))
        return false;
      SetLastErrorString("Error parsing log file status.");
      return false;
    }


    /// <summary>
    /// extract the page count part of the log summary
    /// </summary>
    public int GetSummaryPages(string summary)
    {
      string[] fields = summary.Split(
        new string[] { "," }, 4,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length == 4)
      {
        return (int.Parse(fields[1]));
      }
      SetLastErrorString("Error parsing log file summary.");
      return 0;
    }

    /// <summary>
    /// extract elapsed time part of the log summary
    /// </summary>
    public int GetSummaryElapsedSeconds(string summary)
    {
      string[] fields = summary.Split(
        new string[] { "," }, 4,
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length == 4)
      {
        return ((int)double.Parse(fields[2]));
      }
      SetLastErrorString("Error parsing log file summary.");
      return 0;
    }

    public string GetSummaryComment(string summary)
    {
      string[] fields = summary.Split(
        new string[] { "," }, 4, 
        StringSplitOptions.RemoveEmptyEntries
      );
      if (fields.Length == 4)
      {
        return (fields[3]);
      }
      SetLastErrorString("Error parsing log file summary. No Comment was supplied.");
      return "Unknown: Missing Summary Comment";
    }

    public bool LaunchRetry(string appID, int which)
    {
      string logFile = GetLogFullPath(appID, which);
      string Header = GetLogHeader(appID, which);
      if (Header == null)
      {
        return false;
      }

      string commandParameters = GetHeaderAppInvoke(Header);
      string appPath = GetHeaderAppPath(Header);

      if (System.IO.File.Exists(appPath) && System.IO.File.Exists(commandParameters))
      {
        //only delete the log when we are sure that the older path exists.
        System.IO.File.Delete(logFile);

        Process.Start(appPath, commandParameters);
        return true;
      }
      else
        return false;
    }
  }
}
