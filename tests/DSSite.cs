using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Tests
{
    /// <summary>
    /// Points the DS client stand-in at a fresh copy of its sample data for each test.
    /// </summary>
    public abstract class DSSite : IDisposable
    {
        protected readonly string DataFile = Path.Combine(Path.GetTempPath(), "ds-" + Guid.NewGuid().ToString("N") + ".xml");

        protected DSSite()
        {
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(DSSite).Assembly.Location), "sample.xml"), DataFile);
            Environment.SetEnvironmentVariable("DS_STANDIN", DataFile);
            Environment.SetEnvironmentVariable("DS_SELECT", null);
        }

        /// <summary>The map as the data file holds it: name, type, handle and host of each entry.</summary>
        protected string[] Map()
        {
            return XDocument.Load(DataFile).Root.Element("ServerMap").Elements("Server")
                .Select(e => string.Join(" ", (string)e.Attribute("name"), (string)e.Attribute("type"), (string)e.Attribute("handle"), (string)e.Attribute("hostServer"), (string)e.Attribute("instanceId")))
                .ToArray();
        }

        public void Dispose()
        {
            File.Delete(DataFile);
        }
    }
}
