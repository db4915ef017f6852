// The host application's part, and no more: lists the mapped servers and, for a server name,
// account and password given, logs on, prints the server's tree as XML and lets the user choose an
// upload folder in the dialog.
// Usage: HostApp [server name account password]
using System;
using Velbevan.XDSLink.TreeXMLSvr;

namespace HostApp
{
  static class Program
  {
    [STAThread]
    static void Main(string[] args)
    {
      ITreeViewServer treeServer = new CTreeViewServer();
      Console.WriteLine("Mapped servers: " + string.Join(", ", treeServer.GetMappedServers()));
      if (args.Length < 3)
        return;

      treeServer.DS_ServerName = args[0];
      treeServer.Account = args[1];
      treeServer.Password = args[2];
      bool loggedOn = treeServer.DS_Login();
      Console.WriteLine("DS_Login: " + loggedOn + ", IsLoggedIn: " + treeServer.IsLoggedIn + ", ServerType: " + treeServer.ServerType);
      treeServer.RefreshServerContent();
      Console.WriteLine("XML_String: " + treeServer.XML_String);

      bool chosen = treeServer.ShowTree();
      Console.WriteLine("ShowTree: " + chosen);
      Console.WriteLine("SelectedFolder: " + treeServer.SelectedFolder);
      Console.WriteLine("SelectedFolderHandle: " + treeServer.SelectedFolderHandle);
      Console.WriteLine("FolderType: " + treeServer.FolderType);
    }
  }
}
