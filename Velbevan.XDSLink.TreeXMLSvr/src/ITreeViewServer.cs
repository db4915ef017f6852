/*
 * As the host example uses it, credentials go in through the properties before DS_Login, and
 * RefreshServerContent runs before XML_String is read. SelectedFolder, SelectedFolderHandle and
 * FolderType are read after ShowTree.
 */
using System;

namespace Velbevan.XDSLink.TreeXMLSvr
{
	/// <summary>
	/// The interface through which the host application calls the tree server.
	/// </summary>
	public interface ITreeViewServer
	{
		string DS_ServerName { get; set; }
		string DS_ServerURL { get; set; }
		string Account { get; set; }
		string Password { get; set; }
		bool UseWIA { get; set; }
		string XML_String { get; set; }
		string SelectedFolder { get; set; }
		/// <summary>
		/// These four members have no setter, so the host can only read them.
		/// </summary>
		string SelectedFolderHandle { get; }
		string FolderType { get; }
		string ServerType { get; }
		bool IsLoggedIn { get; }

		bool ShowTree();
		bool DS_Login();
		string[] GetMappedServers();
		object GetServerObject(string strServerName);
		void RefreshServerContent();
		bool AddCollectionMapping(IntPtr hWndParent);
		bool MapCollectionHandle(string DS_Handle);
		bool AddServerMapping(string strServerURL);
		bool AddServerName(string strServerURL);
	}
}
