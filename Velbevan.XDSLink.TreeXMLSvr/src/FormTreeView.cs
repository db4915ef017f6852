/*
 * Shows a folder picker whose tree is filled either live through a CMapper built from a
 * caller-supplied server object or, failing that, from the XML string in XML_In. The caller should
 * call SetServerObject, then SetUserMembership, and set DatabaseName, FolderType and XML_In before
 * the form loads, because Load chooses the source from them. In live mode every item gets a child
 * whose text starts with "dummy", so it shows an expand box; selecting or expanding it swaps that
 * child for the next level, fetched by the item's key. OK checks upload rights and writes Folder,
 * FolderHandle and FolderType back, and FormClosing keeps the dialog open until OK succeeds or
 * Cancel is pressed.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;

using System.Windows.Forms;

using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Velbevan.XDSLink.TreeXMLSvr
{
    /// <summary>
    /// The dialog in which the user chooses the folder to upload to.
    /// </summary>
    public partial class FormTreeView : Form
    {
        /// <summary>
        /// Read as input by ShowRootItems to filter root items, then overwritten by btnOK_Click
        /// with the chosen item's base type.
        /// </summary>
        public string    FolderType;
        public string    DatabaseName = "";
        public string    XML_In       = "";
        /// <summary>
        /// Outputs filled by btnOK_Click: the slash-joined path of the chosen node and its server
        /// key.
        /// </summary>
        public string    Folder       = "";
        public string    FolderHandle = "";
        
        /// <summary>
        /// Last node passed to AfterSelect; btnOK_Click reads its Name as the server key and walks
        /// its parents to build the path.
        /// </summary>
        private TreeNode selectedNode;
        private XmlDocument dom;
        private CMapper     svrAccess;

        /// <summary>
        /// Stays false until OK passes the rights check or Cancel is clicked, so FormClosing
        /// cancels any other close.
        /// </summary>
        private bool ValidationOK;

        public FormTreeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null object leaves svrAccess null, which makes Load fall back to XML_In.
        /// </summary>
        public void SetServerObject(Object oServer)
        {
            if (oServer != null)
            {
                svrAccess = new CMapper(oServer);
            }
        }

        /// <summary>
        /// Ignored if SetServerObject has not yet created svrAccess, so call order matters.
        /// </summary>
        public void SetUserMembership(StringCollection membership)
        {
            if (svrAccess != null)
            {
                svrAccess.UserMembership = membership;
            }
        }
		
		void FormTreeView_Load(object sender, EventArgs e)
		{
            // Handlers are attached here rather than in the designer, so nothing fires during the
            // tree building below.
            this.tvFolders.AfterSelect += new TreeViewEventHandler(this.tvFolders_AfterSelect);
            this.tvFolders.BeforeExpand += new TreeViewCancelEventHandler(this.tvFolders_BeforeExpand);

            if (svrAccess != null)
            {
                ShowRootItems();
            }
            else if (XML_In.Length > 0)
            {
                FillTree();
            }
            else
            {
               MessageBox.Show("There is nothing to browse", "Invalid Request", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               // Neither source is available, so the form is disposed without building a tree.
               this.Dispose();
            }
		}
		
		void tvFolders_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Action == TreeViewAction.Expand)
			{
				TreeNode tn = e.Node;
				
				// Only a node whose single child is a placeholder has unloaded children; selecting
				// it triggers AfterSelect, which does the loading.
				if (tn.Nodes.Count == 1 && tn.FirstNode.Text.StartsWith("dummy"))
				{
                    this.tvFolders.SelectedNode = tn;
				}
			}
		}

		protected void tvFolders_AfterSelect(Object sender, TreeViewEventArgs e)
		{
            selectedNode = e.Node;
            // A loaded branch has real first children, so selecting it again does not query the
            // server a second time.
            if (selectedNode.FirstNode != null && selectedNode.FirstNode.Text.StartsWith("dummy"))
			{
                // The FirstNode here would be a known "dummy" value, so just 
                // remove all child nodes for this branch on the left.
                selectedNode.Nodes.Clear();

                // Look at image type even if index is zero, which would be a "subscribed" DS server collection
                // "DS Server Fake Text"  for display only
                // the above means Collection item along with its private subcollections
                if (selectedNode.ImageIndex >= 4 || selectedNode.Parent == null)
                {
                    // Root and nodes drawn with image 4 or higher cannot be confirmed, but their
                    // children are still loaded so the user can go deeper.
                    btnOK.Enabled = false;
                    btnOK.Invalidate();
                    if (selectedNode != null) AddNode(selectedNode);
                }
                else
                {
                    btnOK.Enabled     = true;
                    btnOK.Invalidate();

                    // Since we're going to look at the DS server, the "dummy" placeholders were just a means
                    // to display the expansion indicator +/- box
                    if (selectedNode != null) AddNode(selectedNode);
                }
			}
		}

		
		protected void FillTree()
		{
            // The parsed document is kept in dom; the whole tree is built at once, so the XML path
            // adds no placeholders.
            dom = new XmlDocument();
            dom.LoadXml(XML_In);

			// Our target Database goes into the node label itself
			this.tvFolders.Nodes.Clear();
			this.tvFolders.Nodes.Add(new TreeNode("Root: " + DatabaseName));
            TreeNode tnRoot = this.tvFolders.Nodes[0];
            tnRoot.ImageIndex = 0;
            // An empty document element leaves only the root node and selects nothing.
            if (dom.DocumentElement.HasChildNodes)
			{
                AddNode(dom.DocumentElement, tnRoot);
			    this.tvFolders.ExpandAll();
                tvFolders.Sort();
                tvFolders.SelectedNode = tnRoot;
            }
		}
       
        private void ShowRootItems()
        {
            this.tvFolders.Nodes.Clear();
            this.tvFolders.Nodes.Add(new TreeNode("Root: " + DatabaseName));
            TreeNode tnRoot = this.tvFolders.Nodes[0];
            tnRoot.ImageIndex = 0;

            string[] sItemList = svrAccess.GetCurrentLevelItems();
            // Counter only makes each placeholder label unique; detection checks just the "dummy"
            // prefix.
            int iDummy = 0;
            foreach (String item in sItemList)
            {
                // With FolderType "Collection" only the item whose text equals DatabaseName is
                // shown under the root; otherwise every item returned at this level is shown.
                if (FolderType.Equals("Collection"))
                {
                    if (item.Equals(DatabaseName))
                    {
                        TreeNode TempNode = tnRoot.Nodes.Add(item);
                        // Name holds the server key that AddNode and btnOK_Click later pass back
                        // to svrAccess.
                        TempNode.Name = svrAccess.GetKey(item);
                        SetNodeImage(ref TempNode);
                        iDummy++;
                        String sDummy = "dummy" + iDummy.ToString();
                        TempNode.Nodes.Add(sDummy);
                    }
                }
                else
                {
                    TreeNode TempNode = tnRoot.Nodes.Add(item);
                    TempNode.Name = svrAccess.GetKey(item);
                    SetNodeImage(ref TempNode);
                    iDummy++;
                    String sDummy = "dummy" + iDummy.ToString();
                    TempNode.Nodes.Add(sDummy);
                }
            }

            tvFolders.Sort();
            tnRoot.Expand();
            // The root's first child is a real item, not a placeholder, so selecting the root
            // loads nothing.
            tvFolders.SelectedNode = tnRoot;
        }

        private void SetNodeImage(ref TreeNode tn)
        {
            // Image depends on the base type the server reports for the node's text: "Collection"
            // gets 1, shown as 2 when selected; anything else gets 3 in both states.
            String sItemType = svrAccess.GetItemBaseType(tn.Text);
            // check if item has upload permission
            Boolean bUploadOK = true;

            if (bUploadOK)
            {
                if (sItemType.CompareTo("Collection") == 0)
                {
                    tn.ImageIndex = 1;
                    tn.SelectedImageIndex = 2;
                }
                else
                {
                    tn.ImageIndex = 3;
                    tn.SelectedImageIndex = 3;
                }
            }
            else
            {
                if (sItemType.CompareTo("Collection") == 0)
                {
                    tn.ImageIndex = 4;
                    tn.SelectedImageIndex = 4;
                }
                else
                {
                    tn.ImageIndex = 5;
                    tn.SelectedImageIndex = 5;
                }
            }
        }
		/// <summary>
		/// Fetches the children of inTreeNode by its key and gives each a key, an image and one
		/// placeholder so it can be expanded in turn.
		/// </summary>
		private void AddNode(TreeNode inTreeNode)
		{
            // If this is a DocuShare Server, we know for certain that there are only two types of tree nodes
            // we need to be concerned with, collections and children (leaf nodes).  Nothing else.
            string[] sItemList = svrAccess.GetNextLevelItems(inTreeNode.Name);

            int iDummy;
            foreach (String item in sItemList)
            {
                // Reset for every item, so each child's placeholder reads "dummy1"; only the
                // prefix matters.
                iDummy = 0;
                // Empty entries in the returned list are skipped.
                if (string.IsNullOrEmpty(item) == false)
                {
                    TreeNode tn = inTreeNode.Nodes.Add(item);
                    tn.Name = svrAccess.GetKey(item);
                    SetNodeImage(ref tn);

                    iDummy++;
                    String sDummy = "dummy" + iDummy.ToString();
                    tn.Nodes.Add(sDummy);
                }
            }

            if (inTreeNode.Nodes.Count > 0)
            {
                inTreeNode.Expand();
            }
		}

		/// <summary>
		/// Recursively mirrors the XML element tree, skipping elements whose foldertype is "File"
		/// together with everything beneath them.
		/// </summary>
		private void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
		{
			XmlNode xNode;
			TreeNode tNode;
			XmlNodeList nodeList;
			int i;
			nodeList = inXmlNode.ChildNodes;
			string txt;
			for (i=0;i<=nodeList.Count-1;i++)
			{
				xNode = inXmlNode.ChildNodes[i];
                txt = "";
				if (xNode.Attributes.Count > 0)
				{
                    if (xNode.Attributes["foldertype"].Value == "File")
                    {
                        continue;
                    }

                    txt = xNode.Attributes["displayname"].Value;
				}
                inTreeNode.Nodes.Add(new TreeNode(txt));

                // Only the exact string "true" counts as uploadable; rights and type pick images 1
                // or 3 when allowed, 4 or 5 when not.
                bool bUploadOK = (xNode.Attributes["canupload"]?.Value == "true");
                tNode          = inTreeNode.Nodes[inTreeNode.Nodes.Count - 1];
                // OK reads the node's rights, handle and type from its element.
                tNode.Tag      = xNode;
                if (bUploadOK)
				{
					if (xNode.Attributes["foldertype"]?.Value == "Collection")
					{
                        tNode.ImageIndex = 1;
                        tNode.SelectedImageIndex = 1;
					}
					else
					{
                        tNode.ImageIndex = 3;
                        tNode.SelectedImageIndex = 3;
					}
				}
				else
				{
                    if (xNode.Attributes["foldertype"]?.Value == "Collection")
					{
                        tNode.ImageIndex = 4;
                        tNode.SelectedImageIndex = 4;
					}
					else
					{
						tNode.ImageIndex = 5;
						tNode.SelectedImageIndex = 5;
					}
				}
				
				if (xNode.HasChildNodes)
				{
					AddNode(xNode, tNode);
				}
			}
		}

		void btnOK_Click(object sender, EventArgs e)
		{
            // OK has DialogResult OK, so the click also starts a close; returning here leaves
            // ValidationOK false and FormClosing cancels that close. A tree filled from XML_In has
            // no server to ask, so the chosen node's element answers instead.
            XmlElement xItem = selectedNode.Tag as XmlElement;
            if (svrAccess == null ? (xItem == null || xItem.GetAttribute("canupload") != "true") : !svrAccess.UserCanUploadTo(selectedNode.Name))
            {
                MessageBox.Show("You do not have sufficient rights to upload documents to " + selectedNode.Text + " (" + selectedNode.Name + ")", "Please choose another folder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ValidationOK = true;

            StringBuilder sbFullPath = new StringBuilder(selectedNode.Text);
            TreeNode tn;

            // Stops before the root, whose parent is null, so its "Root:" label is left out;
            // picking C under Root > A > B yields "A/B/C", and a direct child A of the root yields
            // "A".
            for (tn = selectedNode.Parent; tn.Parent != null; tn = tn.Parent)
            {
                if (tn.Text.Length > 0)
                {
                    sbFullPath.Insert(0, tn.Text + "/");
                }
            }

            Folder = sbFullPath.ToString();
            FolderHandle = svrAccess == null ? xItem.GetAttribute("handle") : selectedNode.Name;
            // Looked up by the key: selecting the node loaded its children as the current level, so
            // its display text is no longer found there.
            FolderType = svrAccess == null ? xItem.GetAttribute("foldertype") : svrAccess.GetItemBaseType(selectedNode.Name);
            // Closes now that validation passed: Mono tries the close the button starts before
            // this handler runs, so FormClosing has cancelled it already.
            DialogResult = DialogResult.OK;
        }
        
		void FormTreeView_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!ValidationOK)
			{
                e.Cancel = true;
			}
		}
		void btnCancel_Click(object sender, EventArgs e)
		{
			// Allows the close started by Cancel's DialogResult, leaving Folder and FolderHandle
			// unchanged; set again for Mono, which tries that close before this handler runs.
			ValidationOK = true;
			DialogResult = DialogResult.Cancel;
		}
    }
}
