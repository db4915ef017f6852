// Stand-in for the DS client: the DS sites it talks to, read from the XML file named by the
// environment variable DS_STANDIN, and the log-on sessions the client keeps for them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

[assembly: InternalsVisibleTo("Interop.DSServerMap")]

namespace DSITEMENUMLib
{
    /// <summary>One DS site: its users, groups and items by handle ("Collection-12", "User-2").</summary>
    internal class Site
    {
        internal string Address;
        internal string Name;
        internal readonly Dictionary<string, XElement> Items = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);
        internal XElement Root;

        /// <summary>The handle number of the user whose name and password match, or 0.</summary>
        internal int Authenticate(string userName, string password, bool windowsAuth)
        {
            XElement user = Items.Values.FirstOrDefault(e => e.Name == "User"
                && string.Equals((string)e.Attribute("name"), userName, StringComparison.OrdinalIgnoreCase)
                && (windowsAuth || (string)e.Attribute("password") == password));
            return user == null ? 0 : (int)user.Attribute("handle");
        }
    }

    /// <summary>The sites of one data file, loaded once, and the sessions logged on to them.</summary>
    internal class Sites
    {
        private static readonly Dictionary<string, Sites> loaded = new Dictionary<string, Sites>();
        private readonly List<Site> sites = new List<Site>();
        private readonly Dictionary<string, int> sessions = new Dictionary<string, int>();

        internal static string DataFile
        {
            get { return Environment.GetEnvironmentVariable("DS_STANDIN"); }
        }

        internal static Sites Current
        {
            get
            {
                string file = DataFile;
                Sites current;
                if (!loaded.TryGetValue(file, out current))
                {
                    current = new Sites();
                    foreach (XElement s in XDocument.Load(file).Root.Elements("Site"))
                    {
                        // The Site element stands for the site's root collection, "Collection-0".
                        var site = new Site { Address = (string)s.Attribute("address"), Name = (string)s.Attribute("name"), Root = s };
                        site.Items["Collection-0"] = s;
                        foreach (XElement e in s.Descendants().Where(d => d.Attribute("handle") != null))
                        {
                            site.Items[e.Name.LocalName + "-" + (int)e.Attribute("handle")] = e;
                        }
                        current.sites.Add(site);
                    }
                    loaded[file] = current;
                }
                return current;
            }
        }

        /// <summary>The site whose address the given address starts with, or null.</summary>
        internal Site At(string address)
        {
            string wanted = (address ?? "").TrimEnd('/') + "/";
            return sites.FirstOrDefault(s => wanted.StartsWith(s.Address.TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase));
        }

        private static string Key(Site site, string userName)
        {
            return site.Address + "\n" + (userName ?? "").ToLowerInvariant();
        }

        internal int SessionUser(Site site, string userName)
        {
            int handle;
            return site != null && sessions.TryGetValue(Key(site, userName), out handle) ? handle : 0;
        }

        internal void Open(Site site, string userName, int userHandle)
        {
            sessions[Key(site, userName)] = userHandle;
        }

        internal void Close(Site site, string userName)
        {
            if (site != null) sessions.Remove(Key(site, userName));
        }
    }
}
