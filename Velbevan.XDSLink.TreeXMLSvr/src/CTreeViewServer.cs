using System;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DSServerMap;
using System.Diagnostics;
using DSITEMENUMLib;

namespace Velbevan.XDSLink.TreeXMLSvr
{
	/// <summary>
	/// Exposes the mapped DocuShare servers and their collection tree to the host application.
	/// </summary>
	public class CTreeViewServer : ITreeViewServer
	{
		private const int DSSERVERTYPE = 1;
		private const int DSCOLLTYPE = 2;
		private const int DSWORKSPACETYPE = 20;
		private const int DSADDRESSTYPE = 7;
		private const int DS_TRUE = 1;
		private const int DS_FALSE = 0;
		private const int DSAXES_SUCCESS = 0;
		private const int DS_EOBJ_COLLECTIONS = 14;
		private const int DS_MEMBERSHIP_TYPE = 1;
		private const int DS_ENUM_STRING = 13;
		private const int DS_WWW = 33024;
		private const int DS_ALLOWCACHE = 269092864;
		private const int CLEAR_PROTECTION = 16;
		private const int MAPMGR_SRVSEL_STANDARD = 0;
		private const string DS_COLLECTION_TYPESTRING = "Collection";
		private const string DS_WORKSPACE_TYPESTRING = "Workspace";

		public CTreeViewServer()
		{
			m_strDS_Server = "";
			m_strDS_ServerURL = "";
			m_strFolderName = "";
			m_strXML = "";
			m_strDS_Account = "";
			m_strDS_Password = "";
			m_strFolderType = "";
			m_strFolderHandle = "";
			theStore.Load();
		}

		private string m_strDS_Server;
		public string DS_ServerName
		{
			get
			{
				return m_strDS_Server;
			}
			set
			{
				string strServer;

				strServer = m_strDS_Server;
				m_strDS_Server = value;
			
				Trace.WriteLine(
					string.Format(
					"DS_Servername\r\nOld: {0}\r\nNew: {1}", 
					strServer, 
					m_strDS_Server)
					);

				if (m_strDS_Server.Length == 0)
				{
					m_strDS_Server = strServer;

					if (theServer != null)
						Trace.WriteLine(
							string.Format("Server <{0}> has not been changed", theServer.Name)
							);
					else
						Trace.WriteLine(
							"No server is currently selected");
				}
				else
				{
					if (m_strDS_Server.ToLower().CompareTo(strServer.ToLower()) != 0)
					{
						GetServerObject(m_strDS_Server);
						if (theServer != null)
						{
							m_strDS_ServerURL = theServer.DocuShareAddress;
							m_strDS_Account = theServer.UserName;

							if (theServer.FolderType == DSSERVERTYPE)
							{
								m_strFolderHandle = "";
								m_strFolderName = "";
								m_strFolderType = "";
								m_strXML = "";
							}
							else
							{
								IItemObj theFolder = null;
								try
								{
									theFolder = (IItemObj)theServer;
								}
								catch{};

								if (theFolder != null)
								{
									//Set it here because the user selection
									//logic may not have been triggered.
									m_strFolderName = theFolder.Title ;
									m_strFolderHandle = theFolder.Handle;
									m_strFolderType = theFolder.BaseType;
								}
							}
						}
					}
				}
			}
		}

		private string m_strDS_ServerURL;
		public string DS_ServerURL
		{
			get
			{
				return m_strDS_ServerURL;
			}
			set
			{
				m_strDS_ServerURL = value;
			}

		}

		private string m_strDS_Account;
		public string Account
		{
			get
			{
				return m_strDS_Account;
			}
			set
			{
				m_strDS_Account = value;
			}
		}

		private string m_strDS_Password;
		public string Password
		{
			get
			{
				return m_strDS_Password;
			}
			set
			{
				m_strDS_Password = value;
			}
		}

		private bool m_bUseWIA;
		public bool UseWIA
		{
			get
			{
				return m_bUseWIA;
			}
			set
			{
				m_bUseWIA = value;
			}
		}


		private string m_strXML;
		public string XML_String
		{
			get
			{
				return m_strXML;
			}
			set
			{
				m_strXML = value;
			}
		}

		private string m_strFolderName;
		public string SelectedFolder
		{
			get
			{
				return m_strFolderName;
			}
			set
			{
				m_strFolderName = value;
			}
		}

		private string m_strFolderHandle = "";
		public string SelectedFolderHandle
		{
			get
			{
				return m_strFolderHandle ;
			}
		}

		private string m_strFolderType = "";
		public string FolderType
		{
			get
			{
				return m_strFolderType ;
			}
		}

		public string ServerType
		{
			get
			{
				if (theServer != null)
				{
					string strReturn;
					switch(theServer.FolderType)
					{
						case DSSERVERTYPE:
							strReturn = "Server";
							break;
						case DSCOLLTYPE:
							strReturn = "Collection";
							break;
						case DSWORKSPACETYPE:
							strReturn = "Workspace";
							break;
						default:
							strReturn = string.Empty;
							break;
					}
					return strReturn ;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		IStore theStore = new DSServerMap.StoreClass();
		StringCollection m_MappedServers = new StringCollection();
		IServer theServer = null;
		int iMappedServers = 0;
		XmlDocument theDOM = new XmlDocument();

		private StringCollection colUserMembership = new StringCollection();

		public bool IsLoggedIn
		{
			get
			{
				// If theServer object is null, no login is necessary
				// from this server.
				if (theServer == null)
					return false;

				if (theServer.UserName.CompareTo(m_strDS_Account) != 0)
				{
					//We got a logged in user, but it's not the person we want
					return false;
				}

				// DocuShare 2.0 collection objects do not have a IsLoggedOn property.
				// For them to work, you must be logged into the server.  Once we know
				// that, we can assume that the login is good.
				if (theServer.FolderType == DSSERVERTYPE && 
					theServer.IsLoggedOn == DS_FALSE)
				{
					return false;
				}

				return true;
			}

		}


		public bool ShowTree()
		{
			// With no server object selected there is nothing to browse.
			if (theServer == null)
				return false;

			FormTreeView theTreeView = new FormTreeView();

			theTreeView.DatabaseName = m_strDS_Server;

			// If the user has selected a workspace or smart collection, we don't
			// want to default to a specific folder.
			if (this.FolderType.Equals("Collection") && theServer.FolderType != DSCOLLTYPE)
				theTreeView.FolderType = "";
			else
				theTreeView.FolderType = this.FolderType;

			theTreeView.SetServerObject(theServer);

			// If the user membership has not been set yet, set it now.
			if (colUserMembership.Count == 0)
				SetUserMembership(theServer.UserHandle);

			theTreeView.SetUserMembership(colUserMembership);

			DialogResult dr = theTreeView.ShowDialog();
			if (dr == DialogResult.OK)
			{
				m_strFolderName = theTreeView.Folder;
				m_strFolderHandle = theTreeView.FolderHandle;
				m_strFolderType = theTreeView.FolderType;
				theTreeView.Dispose();
				return true;
			}
			else
			{
				m_strFolderName = "";
				m_strFolderHandle = "";
				m_strFolderType = "";
				// Restore the server to what is needed for the host application to work properly
				if (theServer != null)
				{
					m_strDS_Server = theServer.Name;
					m_strDS_ServerURL = theServer.DocuShareAddress;
					m_strDS_Account = theServer.UserName;
				}
				else
				{
					m_strDS_Server = "";
					m_strDS_ServerURL = "";
					m_strDS_Account = "";
				}
				theTreeView.Dispose();
				return false;
			}
		}

		public bool DS_Login()
		{

			GetServerObject(m_strDS_Server);

			if (theServer == null) 
			{
				Trace.WriteLine("CTreeServer CoClass: theServer is null!");
				return false;
			}

			// If it's a collection or a workspace, then we don't want to try to log in
			// Our UserName may still have the name recorded from our Wizard mapping.
			if (theServer.FolderType == DSCOLLTYPE || 
				theServer.FolderType == DSWORKSPACETYPE)
			{
				// The upload rights that RefreshServerContent gives count the user's groups too.
				SetUserMembership(theServer.UserHandle);
				return true;
			}

			// If we want to authenticate with Windows Integrated Authentication, set the appropriate flag
			// and don't put the password in the cleartext.
			//
			// When the property <IServer.UserName> has not been set and then it is set
			// by the client, the IServer reverts to un-authenticated status.  This is 
			// bad when we are authenticating various users on the same server.
			// the following sequence is necessary to maintain authentication status:
			theServer.Options = theServer.Options | DS_WWW ;
			theServer.Unprotect();
			theServer.Logoff();
			theServer.AuthToken = "";

			//THIS IS THE SEQUENCE THAT WORKS
			if (m_bUseWIA)
			{
				theServer.UseWindowsAuth = DS_TRUE ;
				theServer.UserName = m_strDS_Account;
				theServer.Password = "";
			}
			else
			{
				theServer.UseWindowsAuth = DS_FALSE;
				theServer.UserName = m_strDS_Account;
				theServer.Password = m_strDS_Password;
			}
			try
			{
				theServer.Options = theServer.Options | DS_ALLOWCACHE ;
				theServer.Logon();			
			}
			catch (System.Exception ex)
			{
				Trace.WriteLine(
					"DocuShare logon caused an exception of type " + ex.GetType().ToString());
			}
			theServer.Options = theServer.Options & ~DS_WWW ;

			//This logic removes reliance on the DocuShare Exception return values
			bool bLogon ;
			bLogon = (theServer.IsLoggedOn == DS_FALSE ? false : true) ;

			//Only check this if we're mixing ShareAuth and NTAuth
			if (!m_bUseWIA)
				if (bLogon && theServer.AuthenticateUser() != 0)
					bLogon = false;			


			if (bLogon)
			{
				SetUserMembership(theServer.UserHandle);
				Trace.WriteLine("CTreeServer CoClass: Login succeded");
			}
			else
			{
				Trace.WriteLine("CTreeServer CoClass: Login failed!");
			}

			return bLogon;
		}

		public string[] GetMappedServers()
		{
			this.MapServers();
			string[] strReturn;

			if (iMappedServers == 0)
			{
				strReturn = new string[1];
				strReturn[0] = string.Empty;
				return strReturn;
			}

			strReturn = new string[iMappedServers];
			try
			{
				m_MappedServers.CopyTo(strReturn, 0);
			}
			catch(System.Exception ex)
			{
				Trace.WriteLine("GetMapped Servers -> Exception: " + ex.GetType().ToString());
				Trace.WriteLine(ex.StackTrace);
			}

		
			Trace.WriteLine(string.Format("Found {0} server(s)", strReturn.GetLength(0)));
			return strReturn;
		}

		private ServerClass findHostServer(string strServerName)
		{
			if (strServerName.Equals("") ||
				strServerName.Contains("https://") ||
				strServerName.Contains("http://"))
			{
				if (!strServerName.Equals("") && !strServerName.EndsWith("/"))
					strServerName = strServerName + "/";
				
				Server newServer = new ServerClass();
				newServer.UserName = this.m_strDS_Account;
				newServer.Password = this.m_strDS_Password;
				newServer.DocuShareAddress = strServerName;
				newServer.FolderType = DSADDRESSTYPE;

				return (ServerClass)newServer;
			}
			else
			{
				StoreClass theStore = new StoreClass();
				theStore.Load();
				theStore.Reset();

				for(int i = 0; i < theStore.Length; i++)
				{
					ServerClass theServer = (ServerClass)theStore.NextItem;
					if (theServer.Name == strServerName) return theServer;
				}
			}

			return null;
		}

		public object GetServerObject(string strServerName)
		{
			// This block was modified such that the user's credentials will be applied if 
			// a user has not already mapped a new collection.
			ServerClass newServer = null;

			//The access used has to have permissions on the server
			//Updating credentials on the class instance should be
			//sufficient for this mechanism to work . . .
			newServer = this.findHostServer(strServerName);
			
			IItemObj theFolder = null;

			if (newServer != null && newServer.FolderType != DSSERVERTYPE)
			{
				theFolder = (IItemObj)newServer;

				if (theFolder != null)
				{
					// If the session has not yet been logged into, this query will
					// force the login window to appear.
					//
					// Get the parent server to query to the parameters.
					IServer theServer = (IServer)theFolder.ParentItemObject.Server;
					theServer.CopyTo(newServer);

					this.SelectedFolder = newServer.Name;
					m_strFolderHandle = theFolder.Handle;
					m_strFolderType = theFolder.BaseType;
				}
			}

			this.theServer = newServer;
			return newServer;
		}

		public void RefreshServerContent()
		{
			if (m_strDS_Server.Length == 0 && m_strDS_ServerURL.Length == 0)
			{
				Trace.WriteLine("No servers have been mapped");
				theServer = null;
				m_strXML = "";
				return;
			}

			if (theServer == null)
			{
				Trace.WriteLine("RefreshServerContent failed: The server object is null");
				m_strXML = "";
				return;
			}

			// We want to use this here to make sure that we retain our credentials
			m_strDS_Server = theServer.Name;
			m_strDS_ServerURL = theServer.DocuShareAddress;
			
			// Once we have the server object refreshed, then refresh the tree
			theDOM = new XmlDocument();
			m_strXML = "";

			XmlElement nRoot = theDOM.CreateElement("Server");
			nRoot.SetAttribute("displayname", theServer.Name);
			nRoot.SetAttribute("docushareaddress", theServer.DocuShareAddress);
			theDOM.AppendChild(nRoot);
					
			// Load the child collection objects and put them all in the XML tree
			ItemObj tmpColl = (ItemObj)theServer.CreateObject(
				DS_COLLECTION_TYPESTRING);
			if (tmpColl != null)
			{
				int retVal = tmpColl.DSLoadChildren();
				if (retVal == DSAXES_SUCCESS)
				{
					if (GetTheXML(ref nRoot, tmpColl))
						m_strXML = nRoot.OuterXml;
					else
						m_strXML = "";
				}
			}

			Trace.WriteLineIf(m_strXML.Length == 0, "No XML was created");
		}

		public bool AddCollectionMapping(IntPtr hWndParent)
		{
			try
			{
				StoreClass sc = new StoreClass();
				Server selectedServer = null;

				// Show the server selection dialog for mapping a new Collection
				if (sc.Load() == DSAXES_SUCCESS)
				{
					int iType = 257;

					if (sc.DoSelectDialog((int)hWndParent, 
						"Map a Collection", 
						"Please choose the Server on which you want to map a Collection", 
						"",
						MAPMGR_SRVSEL_STANDARD, iType) == DSAXES_SUCCESS)
					{
						// Find the server object which was selected by the user.
						sc.Reset();
						while (sc.NextPos != 0)
						{
							Server tmpServer = sc.NextItem;
							if (tmpServer != null && tmpServer.IsSelected == DS_TRUE)
								selectedServer = tmpServer;
						}
					}
				}
				if (selectedServer != null)
				{
					// Create a collection that will be used to crawl all the way
					// down the Server heirarchy
					ItemObj tmpColl = (ItemObj)selectedServer.CreateObject(
						DS_COLLECTION_TYPESTRING);
					if (tmpColl != null)
					{
						// The load children bit flag needs to be set 
						int retVal = tmpColl.DSLoadChildren();
						if (retVal == DSAXES_SUCCESS)
						{
							// Get all the children collections
							IEnumObj ieo = (IEnumObj)tmpColl.EnumObjects(DS_EOBJ_COLLECTIONS);
						}
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public bool MapCollectionHandle(string DS_Handle)
		{
			bool theReturn = false;
			try
			{
				CMapper theMapper = new CMapper(theServer);
				theMapper.StartingHandle = DS_Handle;
				theReturn = theMapper.MapCollectionHandle(IntPtr.Zero);

				//This will update the selected server as necessary
				if (theServer.IsSelected == DS_FALSE)
				{
					if (theReturn)
					{
						theStore.Reset();
						while (theStore.NextPos != 0)
						{
							Server tmpServer = theStore.NextItem;
							if (tmpServer != null && tmpServer.IsSelected == DS_TRUE)
								theServer = tmpServer;
						}
					}

				}						
			}
			catch{}
			return theReturn;
		}


		#region Server mapping


		private ServerClass newServer;

		/// <summary>
		/// Prepares for activation of the DocuShare URI Mapping Wizard by creating an instance of a Server Object and setting
		/// local variables that will be used to activate wizard.  Will return FALSE if unsuccessful in preparing for Map.
		/// </summary>
		/// <param name="strServerURL">The new DocuShare Server URL to Map</param>
		/// <returns>Indicates that the Map Command (Wizard) was successful</returns>
		public bool AddServerMapping(string strServerURL)
		{
			try
			{
				newServer = new ServerClass();
				newServer.DocuShareAddress = strServerURL;
				
				Wizard theWizard = new WizardClass();
				theWizard.Init(newServer);
				int returnValue = theWizard.Run();
				
				if (returnValue == DSAXES_SUCCESS && newServer != null)
				{
					return true;				
				}
				else
				{
					Trace.WriteLine("MapWizard failed with " + DSStatusToString(returnValue));
					//Reset values from last known server
					RestoreServer(m_strDS_Server);
					return false;
				}
			}
			catch(System.Exception ex)
			{
				Trace.WriteLine("AddServerMapping Exception " + ex.GetType().ToString());
				Trace.WriteLine(ex.StackTrace);
				//Reset values from last known server
				RestoreServer(m_strDS_Server);
				return false;
			}
		}

		/// <summary>
		/// Completes the Addition of the Server by calling Store.CanAdd sequence of methods.
		/// </summary>
		/// <param name="strServerURL">The DocuShare URL of the Server to Add al Server Object Instance</param>
		/// <returns>Inidcation of Success for the addition of the Server Mapping</returns>
		public bool AddServerName(string strServerURL)
		{
			try
			{
				if (newServer != null)
				{
					int returnValue = theStore.CanAdd(newServer, 0);
					if (returnValue == DSAXES_SUCCESS)
					{

						theStore.Protect();
						theStore.Add(newServer);
						theStore.Unprotect();
						theStore.Save();
						iMappedServers++;
						m_MappedServers.Add(newServer.Name);
						this.DS_ServerName = newServer.Name;
						return true;
					}
					else
					{
						Trace.WriteLine("CanAdd failed with " + DSStatusToString(returnValue));
						//Reset values from last known server
						RestoreServer(m_strDS_Server);
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch(System.Exception ex)
			{
				Trace.WriteLine("AddServerMapping Exception " + ex.GetType().ToString());
				Trace.WriteLine(ex.StackTrace);

				//Reset values from last known server
				RestoreServer(m_strDS_Server);
				return false;
			}
		}

		#endregion


		private bool GetTheXML(ref XmlElement nRoot, IItemObj coll)
		{
			IEnumObj children = (IEnumObj) coll.EnumObjects(DS_EOBJ_COLLECTIONS);
			if (children != null && children.Length > 0)
			{
				children.reset();
				while(children.NextPos != 0)
				{
					IItemObj aColl = children.nextItem;
					if (aColl.BaseType == DS_COLLECTION_TYPESTRING || aColl.BaseType == DS_WORKSPACE_TYPESTRING)
					{
						bool isWriteable = CanWriteTo((ItemObj)aColl, theServer.UserHandle);
						XmlElement theFolder = theDOM.CreateElement("Folder");
						theFolder.SetAttribute("displayname", aColl.Title);
						theFolder.SetAttribute("handle", aColl.Handle);
						theFolder.SetAttribute("foldertype", aColl.BaseType);
						if (isWriteable)
							theFolder.SetAttribute("canupload", "true");
						else
							theFolder.SetAttribute("canupload", "false");
						theFolder.SetAttribute("aclvalue", aColl.AccessControlGrants.ToString());
						theFolder.SetAttribute("userhandle", theServer.UserHandle.ToString());
						theFolder.SetAttribute("owner", aColl.OwnerNum.ToString());

						// Need to load the children for each of the collections
						if (aColl.Length > 0)
						{
							int retVal = aColl.DSLoadChildren();
							if (retVal == DSAXES_SUCCESS)
								this.GetTheXML(ref theFolder, aColl);
						}

						nRoot.AppendChild(theFolder);
					}
				}
			}

			return true;
		}

		private void MapServers()
		{    
			//Let's just reload in case we need to see the new mappings

			theStore = new StoreClass();

			// Clear all the protection bits
			theStore.Options = theStore.Options | CLEAR_PROTECTION;
			if ((theStore.Load()) != DSAXES_SUCCESS) return;

			theStore.Reset();
			Server nextServer = null;
			m_MappedServers.Clear();
			iMappedServers = 0;

			while (theStore.NextPos != 0)
			{
				nextServer = theStore.NextItem;
				if (nextServer != null)
				{
					m_MappedServers.Add(nextServer.Name);
					iMappedServers++;
				}
			}
		}

		#region Helpers

		private void RestoreServer(string strServerName)
		{
			if (strServerName.Length > 0)
			{
				this.GetServerObject(strServerName);
				if (theServer != null)
				{
					this.m_strDS_Server = theServer.Name;
					this.m_strDS_ServerURL = theServer.DocuShareAddress;
					this.m_strDS_Account = theServer.UserName;
				}
				else
				{
					m_strDS_Server = "";
					m_strDS_ServerURL = "";
					m_strDS_Account = "";
				}

			}
			else
			{
				m_strDS_Server = "";
				m_strDS_ServerURL = "";
				m_strDS_Account = "";
			}
		}

		private string DSStatusToString(int s)
		{
			switch(s)
			{
					//General Return Values
				case 0: return "DSAXES_SUCCESS";
				case 1: return "DSAXES_INPROG";
				case 2: return "DSAXES_NOCONNATTEMPT";
				case 3: return "DSAXES_NOCHANGE";
				case 4: return "DSAXES_NOEXACTMATCH";
				case 5: return "DSAXES_NOTSTARTED";
				case 6: return "DSAXES_PARTIALSUCCESS";
				case 7: return "DSAXES_PROCESSDELEGATED";
				case 8: return "DSAXES_PROCESSCLOSED";


					//General Error Codes
				case -1:
					return "DSAXES_E_CANCEL";	
				case -2:
					return "DSAXES_E_APPSELECT";		
				case -3:
					return "DSAXES_E_SKIP";		
				case -4:
					return "DSAXES_E_STOP";		
				case -5:
					return "DSAXES_E_TIMEOUT";		

				case -10: // Server may be locked by Administrator @ Deny logons
					return "DSAXES_E_LOCALLOCK";		

				case -20:
					return "DSAXES_E_CLIENTNOTFOUND";		
				case -30: // can't open agent process - driver not functional
					return "DSAXES_E_LIBOPEN";		
				case -31: // error reading data from agent process - driver not functional
					return "DSAXES_E_LIBINIT";		

					//LibCComm -100+
				case -100:
					return "DSAXES_E_SERVLOCKED";		
				case -101:
					return "DSAXES_E_SERVREADONLY";		
				case -102:
					return "DSAXES_E_SERVDOWN";		
				case -103:
					return "DSAXES_E_LOGIN_REFUSED";		
				case -104:
					return "DSAXES_E_LOGIN";		
				case -105:
					return "DSAXES_E_UNHANDLEDREDIR";		
				case -200:
					return "DSAXES_E_BUSY";		
				case -201:
					return "DSAXES_E_FAIL";		
				case -202:
					return "DSAXES_E_SYSRES";		

					//LibAPI Errors
				case -203:
					return "DSAXES_E_MODNOTFOUND";		
				case -204:
					return "DSAXES_E_PROPSNOTFOUND";		
				case -205:
					return "DSAXES_E_UPDATELINKS";		
				case -210:
					return "DSAXES_E_OPENFILE";		
				case -211:
					return "DSAXES_E_CREATEFILE";		
				case -212:
					return "DSAXES_E_READDATA";		
				case -213:
					return "DSAXES_E_WRITEDATA";		
				case -220:
					return "DSAXES_E_BADDIR";		
				case -221:
					return "DSAXES_E_BADSEL";		
				case -222:
					return "DSAXES_E_BADPARAM";		
				case -223:
					return "DSAXES_E_BADDSCMD";		
				case -224:
					return "DSAXES_E_BADSCRCMD";		
				case -225:
					return "DSAXES_E_BADCONTEXT";		
				case -226:
					return "DSAXES_E_VARNOTFOUND";		
				case -230:
					return "DSAXES_E_PARSEDATA";		
				case -231:
					return "DSAXES_E_DATAFORMAT";		
				case -232:
					return "DSAXES_E_DATACORRUPTED";		
				case -233:
					return "DSAXES_E_DATAOBSOLETE";		
				case -235:
					return "DSAXES_E_PARSERESPONSE";		
				case -236:
					return "DSAXES_E_PARSEREQUEST";		
				case -240:
					return "DSAXES_E_OBJNOTFOUND";		
				case -250:
					return "DSAXES_E_OPERATION";		
				case -260:
					return "DSAXES_E_MAPNOTFOUND";		
				case -261:
					return "DSAXES_E_MAPUNSPECIFIED";		
				case -262:
					return "DSAXES_E_NOMAPPINGS";	
			
					//Client Errors
				case -300:
					return "DSAXES_E_WINSOCK";	
				case -310:
					return "DSAXES_E_CONNTIMEOUT";	
				case -400:
					return "DSAXES_E_HTTP";	
				case -500:
					return "DSAXES_E_BADLINK";	
				case -501:
					return "DSAXES_E_UNKNOWN";	
				case -502:
					return "DSAXES_E_NOTIMPL";	
				case -503:
					return "DSAXES_E_MAXELEMENTS";	
			
					//Incorporating DSServerMap 5.8 Global Use Codes
				case -600:
					return "DSAXES_E_DIRCACHE_READ";	
				case -601:
					return "DSAXES_E_DIRCACHE_WRITE";		
				case -610:
					return "DSAXES_E_HCACHE_READ";		
				case -611:
					return "DSAXES_E_HCACHE_WRITE";	

					//Return Codes from CommandProcessing
				case -620:
					return "DSAXES_E_CMDPROCESSING";	
			
				default:
					StringBuilder sb = new StringBuilder();
					sb.Append("UNDOCUMENTED_ERROR_");
					sb.Append(s.ToString());
					return sb.ToString();
							
			}
		}

		private bool CanWriteTo(ItemObj theTarget, int theUserHandle)
		{
			bool  retVal = false;

			// Get the ACL prop
			ItemObj iAcl;
			ItemEnum eAcl = new ItemEnum();
			ItemObj aAcl;

			// Set the target member equal to this collection object.
			iAcl=theTarget;

			// Tell the library that this property requires loading.
			object oEnum = eAcl;
			iAcl.set_CustomProp("acl",DS_ENUM_STRING,ref oEnum);

			// Load the properties into the collection.
			iAcl.DSLoadProps();

			eAcl = (ItemEnum)iAcl.get_CustomProp("acl",DS_ENUM_STRING);
			eAcl.reset();

			// While there are more ACL entries for the target item, look for ACLs
			// that apply to the UserHandle.
			while (eAcl.NextPos != 0 && retVal == false)
			{
				//Gets the actual ACL property from the enumeration.
				aAcl = (ItemObj)(eAcl.nextItem);

				// This should always be true
				if ( aAcl.AccessControlGrants > 1)
				{
					// Let the user write to this collection if it applies to their UserHandle
					if (aAcl.HandleNum == theUserHandle)
					{
						retVal = true;
					}

					//Based on the implementation of our Generic Checking, we can verify
					//All the Groups with permissions against the path we need the user
					//to have permissions upon.
					else if (colUserMembership.Contains(aAcl.Handle))
					{
						retVal = true;
					}
				}
			}

			return retVal;
		}

		private void SetUserMembership(int theUserHandle)
		{
			ItemEnum theMemberships;
			ItemObj  nextMember;

			// Need to check to see if the user is part of any groups.
			// If they are, they need to see the collections that have permissions
			// for those groups.
			string theHandle = string.Format(@"User-{0}", theUserHandle);
			ItemObj userObject = (ItemObj)theServer.CreateObject(theHandle);
			userObject.DSLoadProps();

			// Get all the memberships to compare against our ACL
			theMemberships = (ItemEnum)userObject.EnumObjects(DS_MEMBERSHIP_TYPE);
			// Clear out our collection for a new run
			colUserMembership = new StringCollection();

			if (theMemberships != null)
			{
				theMemberships.reset();
				while (theMemberships.NextPos != 0)
				{
					nextMember = (ItemObj)theMemberships.nextItem;
					if (nextMember != null)
					{
						colUserMembership.Add(nextMember.Handle);
					}
				}
			}
			
		}

		#endregion
	}
}
