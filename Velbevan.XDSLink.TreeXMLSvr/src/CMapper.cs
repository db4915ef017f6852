/*
 * Lets a user browse a DS server's collections one level at a time and map a chosen collection as
 * a new entry in the DS server store. Each load refills thisLevel with the titles of the
 * Collection and Workspace children, keyed by handle. rootEntries and rootTypes keep what the
 * server's root showed, so GetKey and GetItemBaseType can turn titles back into handles and types.
 * GetNextLevelItems records the handle it enters as StartingHandle, and MapCollectionHandle maps
 * that handle after the user picks a server.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using DSServerMap;
using DSITEMENUMLib;

namespace Velbevan.XDSLink.TreeXMLSvr
{
	public class CMapper
	{
		/// <summary>
		/// Handle-to-title map of the level last loaded; StringDictionary stores its keys in
		/// lowercase.
		/// </summary>
		StringDictionary thisLevel = new StringDictionary();
		/// <summary>
		/// Never cleared, so base types from every level visited stay available to GetItemBaseType.
		/// </summary>
		StringDictionary curTypes = new StringDictionary();
		/// <summary>
		/// Filled only while loading the server's root collection and kept across descents, so
		/// top-level titles still resolve later.
		/// </summary>
		StringDictionary rootEntries = new StringDictionary();
		StringDictionary rootTypes = new StringDictionary();
		DSServerMap.Server baseServer = null;
		DSServerMap.StoreClass theStore = new DSServerMap.StoreClass();
		StringCollection _Membership;
		string _StartingHandle;
		string _PartialTitle;

		/// <summary>
		/// Leaves baseServer null, so ChooseDSBaseServer or MapCollectionHandle must pick a server
		/// before any method that calls into it.
		/// </summary>
		public CMapper()
		{
			_StartingHandle = string.Empty;
			_PartialTitle = string.Empty;
			baseServer = null;
		}

		public CMapper( object oServer)
		{
			_StartingHandle = string.Empty;
			_PartialTitle = string.Empty;

			// The cast throws InvalidCastException for anything but a DSServerMap.Server; with no
			// starting handle yet, the load below reads the root Collection.
			baseServer = (DSServerMap.Server)oServer;
			IItemObj collObj = GetCollectionObject();
			LoadCurrentItems(collObj);

		}

		public StringCollection UserMembership
		{
			set { _Membership = value; }
		}

		public string StartingHandle
		{
			get { return _StartingHandle;}
			set { _StartingHandle = value;}
		}

		public string PartialTitle
		{
			get { return _PartialTitle;}
			set { _PartialTitle = value;}
		}

		public string[] GetCurrentLevelItems()
		{
			string[] currentItems = null;

			// An empty level yields a one-element array holding an empty string rather than an
			// empty array, and the titles come in the dictionary's enumeration order.
			if (thisLevel.Count > 0)
			{
				currentItems = new string[thisLevel.Count];
				thisLevel.Values.CopyTo(currentItems, 0);
			}
			else
			{
				currentItems = new string[1];
				currentItems[0] = string.Empty;
			}

			return currentItems;
		}
		
		public string GetKey(string title)
		{
			string key = string.Empty;

			// Root entries are searched first, so a title present at both levels resolves to the
			// root handle; no match gives an empty string. Example: rootEntries {"collection-12":
			// "Reports"} makes GetKey("Reports") return "collection-12".
			if (rootEntries.ContainsValue(title))
			{
				foreach (DictionaryEntry entry in rootEntries)
				{
					if (entry.Value.ToString() == title)
					{
						key = entry.Key.ToString();
						break;
					}
				}
			}
			else
			{
				foreach (DictionaryEntry entry in thisLevel)
				{
					if (entry.Value.ToString() == title)
					{
						key = entry.Key.ToString();
						break;
					}
				}
			}
			return key;
		}

		public string[] GetNextLevelItems(string baseName)
		{
			IItemObj collObj = null;

			// Stored before the empty check, so this handle, even an empty one, is what
			// MapCollectionHandle later maps.
			_StartingHandle = baseName;

			if (string.IsNullOrEmpty(_StartingHandle))
			{
				return new string[1]{string.Empty};
			}

			collObj = (IItemObj)baseServer.CreateObject(_StartingHandle);

			// If the load fails, thisLevel is not cleared and the previous level's titles come
			// back.
			LoadCurrentItems(collObj);

			return GetCurrentLevelItems();
		}
        
		public bool MapCollectionHandle(IntPtr hWndParent)
		{
			// Checked before the dialog, so no server choice is offered without a handle to map.
			// ChooseDSBaseServer then replaces baseServer with the user's pick.
			if (_StartingHandle.Length == 0)
				return false;

			if (!ChooseDSBaseServer(hWndParent))
				return false;

			if (baseServer == null)
				return false;

			bool bAddSuccess = false;
			IItemObj collObj = GetCollectionObject();

			if (collObj != null)
			{
				try
				{
					collObj.DSLoadProps();

					// Instead of adding the base DS Server, create a new server and add it to the map
					// so each one is unique
					DSServerMap.Server newServer = new DSServerMap.ServerClass();
					baseServer.CopyTo(newServer);

					newServer.HostServer = baseServer.InstanceId;
					newServer.FolderType = (short)collObj.TypeNum;
					newServer.FolderHandle = collObj.HandleNum;
					newServer.Name = collObj.Title;

					// The finally block runs Unprotect even when Add, Save or BroadcastEvent
					// throws.
					theStore.Protect();
					try
					{
						int ret = theStore.Add(newServer);

						if (ret == 0)
						{
							bAddSuccess = true;
							theStore.Save();
							newServer.BroadcastEvent(4);
						}
					}
					finally
					{
						theStore.Unprotect();
					}

				}
				catch {}
			}

			// An exception caught above leaves bAddSuccess as it stood when thrown.
			return bAddSuccess;
		}
		
		public string[] SearchByTitle()
		{
			
			return null;
		}

		public bool UserCanUploadTo(string itemName)
		{
			bool bUploadAble = false;

			// Accepts a title or a handle: a title is resolved through GetKey, and anything else
			// is used as the handle itself.
			string strKey = GetKey(itemName);

			if (string.IsNullOrEmpty(strKey))
				strKey = itemName;
			
			if (string.IsNullOrEmpty(strKey))
				return bUploadAble;
			
			ItemObj currentItem = (ItemObj)baseServer.CreateObject(strKey);
			
			if (currentItem == null)
				return bUploadAble;

			ItemEnum eAcl = new ItemEnum();
			object value = eAcl;

			// An enumeration is handed in under the custom property "acl" and read back after
			// DSLoadProps; a nonzero return from DSLoadProps gives false.
			currentItem.set_CustomProp("acl", 13, ref value);
			if (currentItem.DSLoadProps() != 0)
				return bUploadAble;
				
			eAcl = (ItemEnum)currentItem.get_CustomProp("acl",13);
			if (eAcl == null)
				return bUploadAble;

			// Only an entry granting more than reading, to the user or one of their groups, allows it.
			eAcl.reset();
			while (eAcl.NextPos != 0 && bUploadAble == false)
			{
				ItemObj aAcl = (ItemObj)eAcl.nextItem;
				// Short-circuiting means _Membership is read only for an entry that grants more
				// than 1 and is not the user's own, and that read throws if UserMembership was
				// never set. Example: grants 3 on "Group-5", with "Group-5" in the membership,
				// gives true.
				if (aAcl.AccessControlGrants > 1 && (aAcl.HandleNum == baseServer.UserHandle || _Membership.Contains(aAcl.Handle)))
					bUploadAble = true;
			}

			return bUploadAble;
		}

		public bool ChooseDSBaseServer(IntPtr hWndParent)
		{
			bool bProceed = false;
			try
			{
				// Cleared first, so a cancelled dialog or a failed store load leaves the mapper
				// with no server and no current level.
				baseServer = null;
				thisLevel.Clear();

				if (theStore.Load() == 0)
				{
					int nFlags = 257;

					if (theStore.DoSelectDialog( (int)hWndParent, "Map a Collection", 
													"Please choose the Server on which "+
													"you want to map a Collection",
													string.Empty, 0, nFlags) == 0)
					{
						theStore.Reset();

						// Each selected server overwrites baseServer, so if several are selected,
						// the last one enumerated wins.
						while (theStore.NextPos != 0)
						{
							DSServerMap.Server TheServer = theStore.NextItem;

							if (TheServer != null)
							{
								if (TheServer.IsSelected == 1)
								{
									baseServer = TheServer;
								}
							}
						}
					}
				}
				if (baseServer != null)
				{
					bProceed = true;
				}
			}
			catch
			{
				bProceed = false;
			}

			return bProceed;
		}

		public string GetCurrentUser()
		{
			if (baseServer == null)
				return string.Empty;

			return baseServer.UserName;
		}

		private IItemObj GetCollectionObject()
		{
			IItemObj collObj = null;
			if (string.IsNullOrEmpty(_StartingHandle))
			{
				collObj = (IItemObj)baseServer.CreateObject("Collection");
			}
			else
			{
				collObj = (IItemObj)baseServer.CreateObject(_StartingHandle);
			}
		
			return collObj;
		}
        
		public string GetItemBaseType(string itemName)
		{
			string itemType = string.Empty;
			string key = GetKey(itemName);

			if (string.IsNullOrEmpty(key))
				key = itemName;

			// Root types take priority over types from visited levels, and a key found in neither
			// gives an empty string.
			if (rootTypes.ContainsKey(key))
			{
				foreach (DictionaryEntry entry in rootTypes)
				{
					if (entry.Key.ToString() == key)
					{
						itemType = entry.Value.ToString();
					}
				}
			}
			else
			{
				if (curTypes.ContainsKey(key))
				{
					foreach (DictionaryEntry entry in curTypes)
					{
						if (entry.Key.ToString() == key)
						{
							itemType = entry.Value.ToString();
						}
					}
				}
			}
           
			return itemType;
		}
        
		private bool LoadCurrentItems(IItemObj coll)
		{
			bool bLoadSuccess = false;
			if (coll != null)
			{
				int retval = coll.DSLoadChildren();
				if (retval == 0)
				{
					thisLevel.Clear();
					
					IEnumObj children = (IEnumObj)coll.EnumObjects(14);
					
					if (children != null)
					{
						children.reset();

						while (children.NextPos != 0)
						{
							IItemObj item = children.nextItem;
							if (item != null)
							{
								// Keeps only Collection and Workspace children, each handle once
								// per load. Because curTypes is set through the indexer, a handle
								// seen on an earlier level is overwritten rather than throwing.
								if ((item.BaseType.CompareTo("Collection") == 0) || (item.BaseType.CompareTo("Workspace") == 0))
								{
									//Do we have this one?
									if (!thisLevel.ContainsKey(item.Handle))
									{
										thisLevel.Add(item.Handle, item.Title);
										curTypes[item.Handle] = item.BaseType;
									}

									// These conditions single out the server's root collection;
									// the ContainsKey check keeps Add from throwing on a duplicate
									// key when the root is loaded again.
									if (((coll.ParentType == "Server") && (coll.HandleNum == 0)) && (coll.Title.Length == 0))
									{
										if (!rootEntries.ContainsKey(item.Handle))
										{
											rootEntries.Add(item.Handle, item.Title);
											rootTypes.Add(item.Handle, item.BaseType);
										}
									}
								}
							}
						}
						bLoadSuccess = (thisLevel.Count > 0);
					}
				}
			}
			return bLoadSuccess;
		}

	}
}
