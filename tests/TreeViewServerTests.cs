/*
 * These tests drive CTreeViewServer through ITreeViewServer, and the FormTreeView dialog directly,
 * against the site data the DSSite base class exposes as DataFile and Map(). A session starts by
 * selecting a mapped name, which fills in URL, account and type, then setting credentials and
 * calling DS_Login; RefreshServerContent then builds XML_String and ShowTree turns it into the
 * folder dialog. Dialog tests hand FormDriver a sequence of steps that select nodes, click buttons
 * and close message boxes, and read back the texts it recorded. Map checks compare whole map lines
 * and the line count, so they depend on the map's text format.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Velbevan.XDSLink.TreeXMLSvr;
using Xunit;

namespace Tests
{
    public class TreeViewServerTests : DSSite
    {
        /// <summary>
        /// Address mapped to "Main Site"; a folder can also be selected by appending a handle to
        /// it.
        /// </summary>
        private const string MainSite = "http://ds.example.test/dsweb/";

        /// <summary>
        /// The name is set before Account and Password because selecting a name overwrites Account.
        /// The login is asserted here so that a failed log-on stops the test at its cause.
        /// </summary>
        private static ITreeViewServer LoggedOn()
        {
            ITreeViewServer server = new CTreeViewServer();
            server.DS_ServerName = "Main Site";
            server.Account = "alice";
            server.Password = "alice-pw";
            Assert.True(server.DS_Login());
            return server;
        }

        /// <summary>
        /// Single throws when no node, or more than one node, has the text, so a missing or
        /// duplicated folder name fails the test here.
        /// </summary>
        private static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            return nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        [Fact]
        public void GetMappedServersListsTheMapOrOneEmptyName()
        {
            // Names come back in map order. After ServerMap is emptied and saved, a new instance
            // reports an array holding one empty name rather than an empty array.
            Assert.Equal(new[] { "Main Site", "Archive", "Team" }, new CTreeViewServer().GetMappedServers());

            XDocument data = XDocument.Load(DataFile);
            data.Root.Element("ServerMap").RemoveNodes();
            data.Save(DataFile);
            Assert.Equal(new[] { "" }, new CTreeViewServer().GetMappedServers());
        }

        [Fact]
        public void SelectingAServerByNameTakesItsAddressAccountAndType()
        {
            ITreeViewServer server = new CTreeViewServer();
            server.DS_ServerName = "Main Site";
            Assert.Equal(MainSite, server.DS_ServerURL);
            Assert.Equal("alice", server.Account);
            Assert.Equal("Server", server.ServerType);
            Assert.Equal("", server.SelectedFolder);

            // An empty name does not clear the selection: name and type stay those of Main Site.
            server.DS_ServerName = "";
            Assert.Equal("Main Site", server.DS_ServerName);
            Assert.Equal("Server", server.ServerType);
        }

        [Fact]
        public void SelectingAMappedFolderOrAnAddressTakesTheFolder()
        {
            ITreeViewServer server = new CTreeViewServer();
            server.DS_ServerName = "Archive";
            // A mapped name can stand for a folder rather than a whole site. Archive gives a
            // collection and Team a workspace, and each sets the server type, folder, handle and
            // folder type together.
            Assert.Equal(new[] { "Collection", "Archive", "Collection-10", "Collection" }, new[] { server.ServerType, server.SelectedFolder, server.SelectedFolderHandle, server.FolderType });

            server.DS_ServerName = "Team";
            Assert.Equal(new[] { "Workspace", "Team", "Workspace-5", "Workspace" }, new[] { server.ServerType, server.SelectedFolder, server.SelectedFolderHandle, server.FolderType });

            // An address made of a mapped site URL plus a handle splits into that URL and the
            // handle. The folder name "Projects" is then looked up for Collection-12.
            server.DS_ServerName = MainSite + "Collection-12";
            Assert.Equal(new[] { MainSite, "Projects", "Collection-12", "Collection" }, new[] { server.DS_ServerURL, server.SelectedFolder, server.SelectedFolderHandle, server.FolderType });
        }

        [Fact]
        public void DS_LoginChecksThePassword()
        {
            ITreeViewServer server = LoggedOn();
            Assert.True(server.IsLoggedIn);

            // A failed login also resets IsLoggedIn, so a wrong password ends the earlier session.
            server.Password = "wrong";
            Assert.False(server.DS_Login());
            Assert.False(server.IsLoggedIn);
        }

        [Fact]
        public void AMappedCollectionNeedsNoLogOn()
        {
            // Only an account is set here and no password, yet the login on the mapped collection
            // succeeds.
            ITreeViewServer server = new CTreeViewServer();
            server.DS_ServerName = "Archive";
            server.Account = "alice";
            Assert.True(server.DS_Login());
            Assert.True(server.IsLoggedIn);
        }

        [Fact]
        public void RefreshServerContentGivesTheFoldersWithUploadRights()
        {
            ITreeViewServer server = new CTreeViewServer();
            // With nothing selected and no session, the refresh leaves XML_String empty.
            server.RefreshServerContent();
            Assert.Equal("", server.XML_String);

            server = LoggedOn();
            server.RefreshServerContent();
            // Folders are nested as in the tree, and ones that cannot take uploads, such as
            // Invoices and Private, are still listed with canupload set to false. The whole string
            // is compared, so attribute order matters.
            Assert.Equal("<Server displayname=\"Main Site\" docushareaddress=\"" + MainSite + "\">"
                + "<Folder displayname=\"Archive\" handle=\"Collection-10\" foldertype=\"Collection\" canupload=\"true\" aclvalue=\"3\" userhandle=\"2\" owner=\"2\">"
                + "<Folder displayname=\"Projects\" handle=\"Collection-12\" foldertype=\"Collection\" canupload=\"true\" aclvalue=\"2\" userhandle=\"2\" owner=\"2\">"
                + "<Folder displayname=\"Invoices\" handle=\"Collection-13\" foldertype=\"Collection\" canupload=\"false\" aclvalue=\"1\" userhandle=\"2\" owner=\"4\" />"
                + "</Folder></Folder>"
                + "<Folder displayname=\"Team\" handle=\"Workspace-5\" foldertype=\"Workspace\" canupload=\"true\" aclvalue=\"2\" userhandle=\"2\" owner=\"4\" />"
                + "<Folder displayname=\"Private\" handle=\"Collection-20\" foldertype=\"Collection\" canupload=\"false\" aclvalue=\"0\" userhandle=\"2\" owner=\"4\" />"
                + "</Server>", server.XML_String);

            // On a mapped collection, which needs no log-on, rights through a group count as well.
            server = new CTreeViewServer();
            server.DS_ServerName = "Archive";
            Assert.True(server.DS_Login());
            server.RefreshServerContent();
            Assert.Contains("<Folder displayname=\"Projects\" handle=\"Collection-12\" foldertype=\"Collection\" canupload=\"true\"", server.XML_String);
        }

        [Fact]
        public void ShowTreeChoosesAnUploadFolderAfterRefusingOneWithoutRights()
        {
            ITreeViewServer server = LoggedOn();
            string[] rootItems = null, archiveItems = null;
            // The steps run in turn. First wait for the dialog, then pick Private and press OK,
            // and close the refusal. Next expand Archive and Projects, pick Invoices and press OK,
            // and close the second refusal. Finally pick Projects and press OK.
            var driver = new FormDriver(
                d => d.Dialog != null,
                d =>
                {
                    TreeView tree = FormDriver.Tree(d.Dialog);
                    rootItems = FormDriver.Texts(tree.Nodes[0].Nodes);
                    tree.SelectedNode = Node(tree.Nodes[0].Nodes, "Private");
                    FormDriver.Click(d.Dialog, "btnOK");
                    return true;
                },
                d => d.CloseMessageBox("Please choose another folder"),
                d =>
                {
                    TreeView tree = FormDriver.Tree(d.Dialog);
                    TreeNode archive = Node(tree.Nodes[0].Nodes, "Archive");
                    archive.Expand();
                    archiveItems = FormDriver.Texts(archive.Nodes);
                    TreeNode projects = Node(archive.Nodes, "Projects");
                    projects.Expand();
                    tree.SelectedNode = Node(projects.Nodes, "Invoices");
                    FormDriver.Click(d.Dialog, "btnOK");
                    return true;
                },
                d => d.CloseMessageBox("Please choose another folder"),
                d =>
                {
                    TreeView tree = FormDriver.Tree(d.Dialog);
                    tree.SelectedNode = Node(Node(tree.Nodes[0].Nodes, "Archive").Nodes, "Projects");
                    FormDriver.Click(d.Dialog, "btnOK");
                    return true;
                });
            using (driver)
            {
                Assert.True(server.ShowTree());
            }

            // The XML lists Team before Private, so this checks the order in which the dialog
            // shows root folders, not the order in the XML.
            Assert.Equal(new[] { "Archive", "Private", "Team" }, rootItems);
            Assert.Equal(new[] { "Projects" }, archiveItems);
            Assert.Equal(new[] { "Please choose another folder", "Please choose another folder" }, driver.MessageBoxes);
            // The chosen folder is reported as the path of display names joined by '/'.
            Assert.Equal("Archive/Projects", server.SelectedFolder);
            Assert.Equal("collection-12", server.SelectedFolderHandle);
            Assert.Equal("Collection", server.FolderType);
        }

        [Fact]
        public void CancellingShowTreeClearsTheFolderAndRestoresTheServer()
        {
            ITreeViewServer server = LoggedOn();
            // Account is changed and a folder set before cancelling, so the assertions below show
            // both being undone.
            server.Account = "bob";
            server.SelectedFolder = "Archive";
            using (new FormDriver(
                d => d.Dialog != null,
                d => { FormDriver.Click(d.Dialog, "btnCancel"); return true; }))
            {
                Assert.False(server.ShowTree());
            }

            // After Cancel, all three folder fields are empty, and name, URL and account are back
            // to the values from the login.
            Assert.Equal(new[] { "", "", "" }, new[] { server.SelectedFolder, server.SelectedFolderHandle, server.FolderType });
            Assert.Equal(new[] { "Main Site", MainSite, "alice" }, new[] { server.DS_ServerName, server.DS_ServerURL, server.Account });

            // With no server selected there is nothing to browse, and no folder is chosen.
            Assert.False(new CTreeViewServer().ShowTree());
        }

        [Fact]
        public void ShowTreeOnAMappedCollectionListsOnlyThatCollection()
        {
            ITreeViewServer server = new CTreeViewServer();
            server.DS_ServerName = "Archive";
            string[] rootItems = null;
            using (new FormDriver(
                d => d.Dialog != null,
                d =>
                {
                    TreeView tree = FormDriver.Tree(d.Dialog);
                    rootItems = FormDriver.Texts(tree.Nodes[0].Nodes);
                    TreeNode archive = Node(tree.Nodes[0].Nodes, "Archive");
                    archive.Expand();
                    tree.SelectedNode = Node(archive.Nodes, "Projects");
                    FormDriver.Click(d.Dialog, "btnOK");
                    return true;
                }))
            {
                Assert.True(server.ShowTree());
            }

            // Under the root only the mapped collection is offered, not the other top-level
            // folders of the site.
            Assert.Equal(new[] { "Archive" }, rootItems);
            Assert.Equal("Archive/Projects", server.SelectedFolder);
            Assert.Equal("Collection", server.FolderType);
        }

        [Fact]
        public void TheDialogOnXmlAloneLeavesFilesOut()
        {
            // Given only XML_In and DatabaseName, the form needs no server. Folder elements of
            // type File and elements other than Folder do not become nodes.
            var form = new FormTreeView
            {
                DatabaseName = "Main Site",
                XML_In = "<Server><Folder displayname=\"Archive\" handle=\"Collection-10\" foldertype=\"Collection\" canupload=\"true\">"
                    + "<Folder displayname=\"Team\" foldertype=\"Workspace\" canupload=\"false\" />"
                    + "<Folder displayname=\"plan.pdf\" foldertype=\"File\" canupload=\"false\" /></Folder><Note /></Server>",
            };
            form.Show();
            TreeView tree = FormDriver.Tree(form);
            // The single root node's text is "Root: " followed by DatabaseName.
            Assert.Equal(new[] { "Root: Main Site" }, FormDriver.Texts(tree.Nodes));
            // An empty-text node comes ahead of Archive under the root.
            Assert.Equal(new[] { "", "Archive" }, FormDriver.Texts(tree.Nodes[0].Nodes));
            TreeNode archive = Node(tree.Nodes[0].Nodes, "Archive");
            Assert.Equal(new[] { "Team" }, FormDriver.Texts(archive.Nodes));
            // The collection gets image index 1 and the workspace image index 5.
            Assert.Equal(new[] { 1, 5 }, new[] { archive.ImageIndex, archive.Nodes[0].ImageIndex });

            // OK takes the chosen folder's rights, handle and type from its element.
            tree.SelectedNode = archive;
            FormDriver.Field<Button>(form, "btnOK").PerformClick();
            Assert.Equal(new[] { "Archive", "Collection-10", "Collection" }, new[] { form.Folder, form.FolderHandle, form.FolderType });
            // The form was shown modeless with Show, so Close also disposes it.
            form.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void TheDialogWithNothingToBrowseSaysSoAndCloses()
        {
            var form = new FormTreeView();
            // With no XML and no name, showing the form raises "Invalid Request". The driver
            // closes that box, and the form is then disposed.
            var driver = new FormDriver(d => d.CloseMessageBox("Invalid Request"));
            using (driver)
            {
                form.Show();
            }

            Assert.Equal(new[] { "Invalid Request" }, driver.MessageBoxes);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AddServerMappingAndAddServerNameMapTheSiteAtAnAddress()
        {
            ITreeViewServer server = new CTreeViewServer();
            server.DS_ServerName = "Main Site";
            // Mapping the branch address and then naming it makes it the selected site and appends
            // one line to the map, which GetMappedServers then reports.
            Assert.True(server.AddServerMapping("http://branch.example.test/dsweb/"));
            Assert.True(server.AddServerName("http://branch.example.test/dsweb/"));

            Assert.Equal("Branch Site", server.DS_ServerName);
            Assert.Equal("http://branch.example.test/dsweb/", server.DS_ServerURL);
            Assert.Equal("Branch Site 1 0 0 4", Map().Last());
            Assert.Contains("Branch Site", server.GetMappedServers());
        }

        [Fact]
        public void AddServerMappingFailsWithoutASiteOrForANameMappedAlready()
        {
            ITreeViewServer server = new CTreeViewServer();
            server.DS_ServerName = "Main Site";
            // An address with no site behind it fails and leaves the selected name and URL as they
            // were.
            Assert.False(server.AddServerMapping("http://nowhere.example.test/dsweb/"));
            Assert.Equal(new[] { "Main Site", MainSite }, new[] { server.DS_ServerName, server.DS_ServerURL });

            // Mapping the main site's own address succeeds, but naming it fails because the name
            // is mapped already. Selection and the three map lines are unchanged.
            Assert.True(server.AddServerMapping(MainSite));
            Assert.False(server.AddServerName(MainSite));
            Assert.Equal(new[] { "Main Site", MainSite }, new[] { server.DS_ServerName, server.DS_ServerURL });
            Assert.Equal(3, Map().Length);
        }

        [Fact]
        public void MapCollectionHandleMapsTheCollectionOnTheChosenServer()
        {
            ITreeViewServer server = LoggedOn();
            // An unknown handle fails and adds nothing. Collection-13 is known on the logged-on
            // server and appends a line named after its folder, Invoices.
            Assert.False(server.MapCollectionHandle("Collection-99"));
            Assert.Equal(3, Map().Length);

            Assert.True(server.MapCollectionHandle("Collection-13"));
            Assert.Equal("Invoices 2 13 1 4", Map().Last());
        }

        [Fact]
        public void AddCollectionMappingSelectsAServerAndLeavesTheMap()
        {
            ITreeViewServer server = LoggedOn();
            // IntPtr.Zero is passed as the owner window. The call returns true without changing
            // the map.
            Assert.True(server.AddCollectionMapping(IntPtr.Zero));
            Assert.Equal(3, Map().Length);
        }
    }
}
