using System;
using System.Collections.Generic;

namespace OT4XDSUtilities
{
  /// <summary>
  /// Parser for a job file: registry key line followed by image file lines
  /// </summary>
  public class JobParser
  {
    private string jobFile;
    public string regKey;
    public List<string> imageFiles;

    private JobParser()
    {
    }

    public JobParser(String file)
    {
      jobFile = file;
      using (System.IO.StreamReader sr = new System.IO.StreamReader(file))
      {
        regKey = sr.ReadLine();
        imageFiles = new List<string>();
        string oneLine;
        while ((oneLine = sr.ReadLine()) != null)
        {
          imageFiles.Add(oneLine);
        }
      }
    }
  }
}
