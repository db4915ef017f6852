// Stand-in for the DS client's server map (Interop.DSServerMap): the map of servers, collections
// and workspaces kept in the DS_STANDIN data file, servers that log on to the sites in that file,
// and the client's selection dialog and mapping wizard, which show nothing here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DSITEMENUMLib;

namespace DSServerMap
{
    public interface IServer
    {
        string Name { get; set; }
        string DocuShareAddress { get; set; }
        string UserName { get; set; }
        string Password { set; }
        short FolderType { get; set; }
        int FolderHandle { set; }
        int HostServer { set; }
        int InstanceId { get; }
        int IsSelected { get; }
        int IsLoggedOn { get; }
        int Options { get; set; }
        string AuthToken { set; }
        int UseWindowsAuth { set; }
        int UserHandle { get; }
        int CopyTo(Server pServer);
        int Logon();
        int Logoff();
        int AuthenticateUser();
        int BroadcastEvent(int lEvent);
        int Unprotect();
        object CreateObject(string bstrHandle);
    }

    public interface Server : IServer
    {
    }

    public class ServerClass : Server, IItemObj
    {
        private const int DSAXES_E_SERVDOWN = -102;
        private const int DSAXES_E_LOGIN_REFUSED = -103;
        private const short DSADDRESSTYPE = 7;

        private string name = "", address = "", userName = "", password = "";
        private short folderType;
        internal int folderHandle, hostServer, instanceId;
        private int options, useWindowsAuth;
        internal bool selected;
        private IItemObj folder;

        public ServerClass()
        {
        }

        public string Name { get { return name; } set { name = value; } }
        public string DocuShareAddress { get { return address; } set { address = value; } }
        public short FolderType { get { return folderType; } set { folderType = value; } }

        string IServer.UserName { get { return userName; } set { userName = value; } }
        string IServer.Password { set { password = value; } }
        int IServer.FolderHandle { set { folderHandle = value; } }
        int IServer.HostServer { set { hostServer = value; } }
        int IServer.InstanceId { get { return instanceId; } }
        int IServer.IsSelected { get { return selected ? 1 : 0; } }
        int IServer.IsLoggedOn { get { return UserHandle != 0 ? 1 : 0; } }
        int IServer.Options { get { return options; } set { options = value; } }
        // The sites here issue no tokens: log-on goes by user name and password alone.
        string IServer.AuthToken { set { } }
        int IServer.UseWindowsAuth { set { useWindowsAuth = value; } }
        int IServer.UserHandle { get { return UserHandle; } }

        private Site Site
        {
            get { return Sites.Current.At(address); }
        }

        /// <summary>The handle of the user whose session the client keeps for this address, or 0.</summary>
        private int UserHandle
        {
            get { return Sites.Current.SessionUser(Site, userName); }
        }

        /// <summary>Copies the connection; the copy keeps its own name, type and handles.</summary>
        int IServer.CopyTo(Server pServer)
        {
            pServer.DocuShareAddress = address;
            pServer.UserName = userName;
            pServer.Password = password;
            pServer.Options = options;
            return 0;
        }

        int IServer.Logon()
        {
            Site site = Site;
            if (site == null)
                return DSAXES_E_SERVDOWN;
            int user = site.Authenticate(userName, password, useWindowsAuth != 0);
            if (user == 0)
            {
                Sites.Current.Close(site, userName);
                return DSAXES_E_LOGIN_REFUSED;
            }
            Sites.Current.Open(site, userName, user);
            return 0;
        }

        int IServer.Logoff()
        {
            Sites.Current.Close(Site, userName);
            return 0;
        }

        int IServer.AuthenticateUser()
        {
            Site site = Site;
            int user = site == null ? 0 : site.Authenticate(userName, password, useWindowsAuth != 0);
            return user != 0 && user == UserHandle ? 0 : DSAXES_E_LOGIN_REFUSED;
        }

        int IServer.BroadcastEvent(int lEvent)
        {
            // No other client shares the map here.
            return 0;
        }

        int IServer.Unprotect()
        {
            return 0;
        }

        /// <summary>"Collection" is the site's root; a handle such as "Collection-12" or "User-2"
        /// is that item; an unknown handle gives null.</summary>
        object IServer.CreateObject(string bstrHandle)
        {
            Site site = Site;
            XElement element;
            if (site == null || !site.Items.TryGetValue(bstrHandle == "Collection" ? "Collection-0" : bstrHandle, out element))
                return null;
            return new ItemObjClass(site, element, this, () => UserHandle);
        }

        /// <summary>A mapped collection or workspace answers as its folder, on the server entry
        /// that HostServer names; a server made for an address, as what the address names. The
        /// folder is found once, so copying a connection over the server does not change it.</summary>
        private IItemObj Folder
        {
            get
            {
                if (folder == null && folderType == DSADDRESSTYPE)
                {
                    Site site = Site;
                    string handle = address.Substring(site.Address.TrimEnd('/').Length).Trim('/');
                    var siteServer = new ServerClass { name = site.Name, address = site.Address, userName = userName, password = password, folderType = 1 };
                    folder = (IItemObj)((IServer)siteServer).CreateObject(handle.Length == 0 ? "Collection" : handle);
                }
                else if (folder == null)
                {
                    ServerClass host = StoreClass.Map().Single(s => s.instanceId == hostServer);
                    // Stands in for the client's login window, which shows nothing here: reaching a host
                    // server without a session logs its user on, as once that user types a valid password.
                    int user = host.Site == null ? 0 : host.Site.Authenticate(host.userName, null, true);
                    if (host.UserHandle == 0 && user != 0)
                        Sites.Current.Open(host.Site, host.userName, user);
                    folder = (IItemObj)((IServer)host).CreateObject((folderType == 20 ? "Workspace-" : "Collection-") + folderHandle);
                }
                return folder;
            }
        }

        string IItemObj.Title { get { return Folder.Title; } }
        string IItemObj.Handle { get { return Folder.Handle; } }
        int IItemObj.HandleNum { get { return Folder.HandleNum; } }
        string IItemObj.BaseType { get { return Folder.BaseType; } }
        int IItemObj.TypeNum { get { return Folder.TypeNum; } }
        string IItemObj.ParentType { get { return Folder.ParentType; } }
        IItemObj IItemObj.ParentItemObject { get { return Folder.ParentItemObject; } }
        object IItemObj.Server { get { return Folder.Server; } }
        int IItemObj.AccessControlGrants { get { return Folder.AccessControlGrants; } }
        int IItemObj.OwnerNum { get { return Folder.OwnerNum; } }
        int IItemObj.Length { get { return Folder.Length; } }
        object IItemObj.get_CustomProp(string Name, int typeId) { return Folder.get_CustomProp(Name, typeId); }
        void IItemObj.set_CustomProp(string Name, int typeId, ref object pvPropValue) { Folder.set_CustomProp(Name, typeId, ref pvPropValue); }
        object IItemObj.EnumObjects(int lFlags) { return Folder.EnumObjects(lFlags); }
        int IItemObj.DSLoadProps() { return Folder.DSLoadProps(); }
        int IItemObj.DSLoadChildren() { return Folder.DSLoadChildren(); }

        internal static ServerClass FromXml(XElement e)
        {
            return new ServerClass
            {
                name = (string)e.Attribute("name"),
                address = (string)e.Attribute("address"),
                userName = (string)e.Attribute("user") ?? "",
                folderType = (short)(int)e.Attribute("type"),
                folderHandle = (int?)e.Attribute("handle") ?? 0,
                hostServer = (int?)e.Attribute("hostServer") ?? 0,
                instanceId = (int)e.Attribute("instanceId"),
            };
        }

        internal XElement ToXml()
        {
            return new XElement("Server", new XAttribute("name", name), new XAttribute("address", address), new XAttribute("user", userName),
                new XAttribute("type", folderType), new XAttribute("handle", folderHandle), new XAttribute("hostServer", hostServer), new XAttribute("instanceId", instanceId));
        }
    }

    public interface IStore
    {
        int Load();
        int Reset();
        int NextPos { get; }
        Server NextItem { get; }
        int Options { get; set; }
        int CanAdd(Server pServer, int lFlags);
        int Add(Server pServer);
        int Protect();
        int Unprotect();
        int Save();
    }

    public class StoreClass : IStore
    {
        private const int DSAXES_E_BADPARAM = -222;
        private const int DSAXES_E_BADCONTEXT = -225;
        private const int DSAXES_E_MAPNOTFOUND = -260;
        private const int DSAXES_E_NOMAPPINGS = -262;

        private List<ServerClass> servers = new List<ServerClass>();
        private int position, options;
        private bool isProtected;

        public StoreClass()
        {
        }

        /// <summary>The map as the data file holds it now.</summary>
        internal static List<ServerClass> Map()
        {
            return XDocument.Load(Sites.DataFile).Root.Element("ServerMap").Elements("Server").Select(ServerClass.FromXml).ToList();
        }

        public int Load()
        {
            if (!System.IO.File.Exists(Sites.DataFile ?? ""))
                return DSAXES_E_MAPNOTFOUND;
            servers = Map();
            position = 0;
            return 0;
        }

        public int Reset()
        {
            position = 0;
            return 0;
        }

        /// <summary>One-based position of the next entry, 0 when none is left.</summary>
        public int NextPos
        {
            get { return position < servers.Count ? position + 1 : 0; }
        }

        public Server NextItem
        {
            get { return position < servers.Count ? servers[position++] : null; }
        }

        public int Length
        {
            get { return servers.Count; }
        }

        int IStore.Options { get { return options; } set { options = value; } }

        /// <summary>Refuses a name that the map holds already.</summary>
        int IStore.CanAdd(Server pServer, int lFlags)
        {
            return servers.Any(s => string.Equals(s.Name, pServer.Name, StringComparison.OrdinalIgnoreCase)) ? DSAXES_E_BADPARAM : 0;
        }

        /// <summary>Adds to a protected map, giving the entry an InstanceId unique in it.</summary>
        public int Add(Server pServer)
        {
            if (!isProtected)
                return DSAXES_E_BADCONTEXT;
            int status = ((IStore)this).CanAdd(pServer, 0);
            if (status != 0)
                return status;
            var server = (ServerClass)pServer;
            server.instanceId = servers.Select(s => s.instanceId).DefaultIfEmpty(0).Max() + 1;
            servers.Add(server);
            return 0;
        }

        public int Protect()
        {
            isProtected = true;
            return 0;
        }

        public int Unprotect()
        {
            isProtected = false;
            return 0;
        }

        public int Save()
        {
            XDocument data = XDocument.Load(Sites.DataFile);
            data.Root.Element("ServerMap").ReplaceNodes(servers.Select(s => s.ToXml()));
            data.Save(Sites.DataFile);
            return 0;
        }

        /// <summary>Selects the entry named by the environment variable DS_SELECT, else the first.</summary>
        public int DoSelectDialog(int lWnd, string strTitle, string strDescript, string strHelpFile, int lHelpIndex, int lFlags)
        {
            if (servers.Count == 0)
                return DSAXES_E_NOMAPPINGS;
            string wanted = Environment.GetEnvironmentVariable("DS_SELECT");
            ServerClass chosen = string.IsNullOrEmpty(wanted) ? servers[0] : servers.FirstOrDefault(s => s.Name == wanted);
            if (chosen == null)
                return DSAXES_E_MAPNOTFOUND;
            foreach (ServerClass s in servers)
                s.selected = s == chosen;
            return 0;
        }
    }

    public interface Wizard
    {
        void Init(Server pServer);
        int Run();
    }

    public class WizardClass : Wizard
    {
        private const int DSAXES_E_SERVDOWN = -102;
        private Server server;

        public WizardClass()
        {
        }

        public void Init(Server pServer)
        {
            server = pServer;
        }

        /// <summary>Names the new server after the site at its address; fails where none is.</summary>
        public int Run()
        {
            Site site = Sites.Current.At(server.DocuShareAddress);
            if (site == null || site.Address.TrimEnd('/') != server.DocuShareAddress.TrimEnd('/'))
                return DSAXES_E_SERVDOWN;
            server.Name = site.Name;
            server.FolderType = 1;
            return 0;
        }
    }
}
