/*
 * Presents RTF document models in a tree and lets the user edit, add, copy, reload, delete and
 * pick one, or, in EditMode, edit one RTF text passed in through ModelRtf. LoadTree builds folder
 * nodes from an XML file, then hangs document nodes under them from the DOCUMENTMODEL_RTF table of
 * the current file. A document node's Name holds its database Id, and its Tag is anything but
 * "folder". Selecting a node runs BeforeSelect first, which saves the outgoing model, then
 * AfterSelect, which loads the incoming text into TtxCtrl. The ModelAsModified flag is set by
 * TtxCtrl_ValueChanged and cleared on load or save, and ControlsState turns the current selection
 * and this flag into button and menu states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class DocumentModelRtf : Form
    {
        public bool ExpandAll = false;

        /// <summary>
        /// In EditMode this is the text shown at load; after Ok it holds the editor's text in both
        /// modes.
        /// </summary>
        public string ModelRtf = "";
        /// <summary>
        /// Set by Ok to the selected node's Name, which for a document node is its database Id as
        /// text.
        /// </summary>
        public string ModelName = "";
        public string ModelTitle = "";
        /// <summary>
        /// When true, the tree and its splitter are hidden, nothing is loaded from the database,
        /// and closing the form does not prompt to save.
        /// </summary>
        public bool EditMode = false;
        /// <summary>
        /// True once the editor reports a change since the last load or save; it gates both saving
        /// and the Save button.
        /// </summary>
        private bool ModelAsModified = false;

        /// <summary>
        /// Null shows every folder row of the XML file; otherwise only rows whose Name equals one
        /// of these entries become nodes.
        /// </summary>
        public string[] FolderVisibleList;

        /// <summary>
        /// Maps each visible folder's Name to its data-merge file name, filled while LoadTree reads
        /// the XML rows.
        /// </summary>
        private DataObjectList DataMergeFileName = new DataObjectList();

        public DocumentModelRtf()
        {
            InitializeComponent();
            // Applies the screen scale factor to the controls built by InitializeComponent, so it
            // has to run after it.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        private void List_Load(object sender, EventArgs e)
        {
            // Item height, indent and icon size are scaled here too, at load time, to match the
            // scaled controls.
            TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView.ItemHeight);
            TreeView.Indent = GfxLib.Screen.Scale.Factor.ToInt(TreeView.Indent);
            ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Icon.ImageSize);

            if (EditMode == false)
            {
                // Runs before the tree is built, so whatever it prepares is in place when LoadTree
                // reads the database.
                DocumentModel.Rtf.Check();

                // Replaces the designer icons with two keyed images, because LoadTree and the node
                // handlers look icons up by the keys "folder" and "document".
                ImgList_Icon.Images.Clear();
                ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.open_16_1.png"));
                ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "folder");
                ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.document_16_2.png"));
                ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "document");

                LoadTree();
            }
            else
            {
                // With no tree there is no selection, so ControlsState leaves the menu states as
                // they are and only mirrors them onto the buttons.
                Pan_Tree.Visible = false;
                Splitter_Tree.Visible = false;
                TtxCtrl.Text = ModelRtf;
            }
            ControlsState();
        }
        private void DocumentModelRtf_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only tree mode prompts to save a pending change of the selected document when the
            // form closes.
            if (EditMode == false) SaveModifiedModel();
        }

        /// <summary>
        /// Enables actions from the selection: a document node enables Ok, Edit, Duplicate and
        /// Delete, a folder or no selection disables them, and Add stays on in each case. The
        /// closing lines copy each menu item's Enabled onto its toolbar button, so the buttons
        /// always follow the menu.
        /// </summary>
        private void ControlsState()
        {
            if (EditMode == false)
            {
                if (TreeView.SelectedNode != null)
                {
                    MenuStrip_Add.Enabled = true;
                    if (TreeView.SelectedNode.Tag.ToString() != "folder")
                    {
                        // A document node's Name is its database Id, so this conversion is only
                        // reached for non-folder nodes.
                        int Id_Rtf = Convert.ToInt32(TreeView.SelectedNode.Name);

                        Btn_Ok.Enabled = true;
                        MenuStrip_Edit.Enabled = true;
                        MenuStrip_Duplicate.Enabled = true;
                        MenuStrip_Delete.Enabled = true;

                        // The Reload entry is shown only when the model's original RTF file exists
                        // in the RTF folder.
                        if (System.IO.File.Exists(AppLib.Path.Rtf() + DocumentModel.Rtf.GetFileName(Id_Rtf)))
                        {
                            MenuStrip_Sep_Reload.Visible = true;
                            MenuStrip_Reload.Visible = true;
                        }
                    }
                    else
                    {
                        Btn_Ok.Enabled = false;
                        MenuStrip_Edit.Enabled = false;
                        MenuStrip_Delete.Enabled = false;
                        MenuStrip_Duplicate.Enabled = false;

                        MenuStrip_Sep_Reload.Visible = false;
                        MenuStrip_Reload.Visible = false;
                    }
                }
                else
                {
                    Btn_Ok.Enabled = false;
                    MenuStrip_Add.Enabled = true;
                    MenuStrip_Edit.Enabled = false;
                    MenuStrip_Delete.Enabled = false;
                    MenuStrip_Duplicate.Enabled = false;

                    MenuStrip_Sep_Reload.Visible = false;
                    MenuStrip_Reload.Visible = false;
                }

                // Save is enabled only while the editor holds unsaved changes.
                if (ModelAsModified == true)
                    Btn_Save.Enabled = true;
                else
                    Btn_Save.Enabled = false;
            }
            Btn_Add.Enabled = MenuStrip_Add.Enabled;
            Btn_Edit.Enabled = MenuStrip_Edit.Enabled;
            Btn_Delete.Enabled = MenuStrip_Delete.Enabled;
            Btn_Duplicate.Enabled = MenuStrip_Duplicate.Enabled;
            Btn_Reload.Enabled = MenuStrip_Reload.Enabled;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (EditMode == false)
            {
                // Level 0 nodes are top folders; ControlsState also keeps Ok disabled on folder
                // nodes, so a chosen value normally comes from a document.
                if (TreeView.SelectedNode != null && TreeView.SelectedNode.Level > 0)
                {
                    ModelName = TreeView.SelectedNode.Name;
                    ModelTitle = TreeView.SelectedNode.Text;
                    ModelRtf = TtxCtrl.Text;
                }
            }
            else
            {
                ModelRtf = TtxCtrl.Text;
            }
            // Setting DialogResult closes a modal form even when nothing was copied above.
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds a child keyed by aKey and gives it the same icon whether selected or not; the Tag
        /// decides later whether handlers treat the node as a folder.
        /// </summary>
        private TreeNode AddNode(TreeNodeCollection aNodes, string aKey, string aText, string aTag, int aImgIndx)
        {
            TreeNode ew = aNodes.Add(aKey, aText);
            ew.Tag = aTag;
            ew.ImageIndex = aImgIndx;
            ew.SelectedImageIndex = aImgIndx;
            return ew;
        }

        /// <summary>
        /// One name and value pair, used to link a folder name with its merge file name.
        /// </summary>
        public class DataObject
        {
            public string Name;
            public string Value;
            public DataObject(string _Name, string _Value)
            {
                Name = _Name; Value = _Value;
            }
        }

        /// <summary>
        /// A list searched by name in a straight line; with duplicate names the first entry wins.
        /// </summary>
        public class DataObjectList : List<DataObject>
        {
            public void AddValues(string _Name, string _Value)
            {
                Add(new DataObject(_Name, _Value));
            }

            /// <summary>
            /// Returns the index of the first exact, case-sensitive match, or -1; for entries
            /// ("A","x"),("B","y"),("A","z"), "A" gives 0.
            /// </summary>
            public int GetIndexFromName(string _Name)
            {
                int ew = -1;
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Name == _Name)
                    {
                        ew = i;
                        break;
                    }
                }

                return ew;
            }

            /// <summary>
            /// Returns "" when the name is absent, so callers get an empty merge file name instead
            /// of an error.
            /// </summary>
            public string GetValue(string _Name)
            {
                string ew = "";
                int i = GetIndexFromName(_Name);
                if (i != -1) ew = this[i].Value;
                return ew;
            }
        }

        /// <summary>
        /// Rebuilds the whole tree in two passes: folders from the XML rows in file order, then
        /// documents from the database. With no XML file or an empty one, no folders or documents
        /// are added.
        /// </summary>
        private void LoadTree()
        {
            TreeView.Nodes.Clear();

            // Chargement de la liste depuis le fichier XML
            string strFullFileName = AppLib.Path.Xml() + "DocumentModelRtfTree.xml";
            // The XML file is read whole into a string before DataSet parses it; the rows must
            // carry Name, Title, Pos, Level, DefaultModelFileName and DataMergeFileName columns.
            string strXml = "";
            if (System.IO.File.Exists(strFullFileName)) strXml = System.IO.File.ReadAllText(strFullFileName);
            if (strXml != string.Empty)
            {
                // Initialisation
                int iLevel0 = 1;
                TreeNode tn = null;
                int imgFolderIndx = ImgList_Icon.Images.IndexOfKey("folder");

                // Chargement du DataSet global
                DataSet ds = new DataSet();
                ds.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(strXml)));

                // Vérification des niveaux
                for (int r = 0; r <= ds.Tables[0].Rows.Count - 1; r++)
                {
                    string strName = ds.Tables[0].Rows[r]["Name"].ToString();
                    string strText = ds.Tables[0].Rows[r]["Title"].ToString();
                    int intPos = Convert.ToInt32(ds.Tables[0].Rows[r]["Pos"]);
                    int iLevel = Convert.ToInt32(ds.Tables[0].Rows[r]["Level"]);
                    string strDefaultSearchRecordFileName = ds.Tables[0].Rows[r]["DefaultModelFileName"].ToString();
                    string strMergeDataFileName = ds.Tables[0].Rows[r]["DataMergeFileName"].ToString();

                    // A hidden row is skipped completely, so no node and no merge entry is made;
                    // the levels of later rows are then measured against the last visible node.
                    bool tnVisible = true;
                    if (FolderVisibleList != null)
                    {
                        tnVisible = false;
                        foreach (string str in FolderVisibleList)
                        {
                            if (strName == str) tnVisible = true;
                        }
                    }
                    // iLevel0 is the one-based level of the last added node, and each row is
                    // placed relative to it. Levels 1,2,2,3,1 give root A, child B, sibling C,
                    // child D of C, and a new root. A row above level 1 needs a node already in
                    // tn, so the first visible row is expected at level 1.
                    if (tnVisible == true)
                    {
                        // Niveau 1 => Création de noeud 1er niveau dans l'arborescence
                        if (iLevel == 1)
                        {
                            // Création du noeud
                            tn = AddNode(TreeView.Nodes, strName, strText, "folder", imgFolderIndx);

                            // Place le niveau en court égale à 1 (Niveau courrant = 1)
                            iLevel0 = 1;
                        }
                        else
                        {
                            // Same level as the previous node, so the new node is added under that
                            // node's parent.
                            if (iLevel == iLevel0)
                            {
                                //Noeud de même niveau
                                tn = AddNode(tn.Parent.Nodes, strName, strText, "folder", imgFolderIndx);
                                iLevel0 = tn.Level + 1;
                            }
                            else
                            {
                                // Deeper than the previous node: added as a single child of it, so
                                // a jump from level 1 to 3 still yields a node one step deeper.
                                if (iLevel > iLevel0)
                                {
                                    //Noeud de niveau enfant
                                    tn = AddNode(tn.Nodes, strName, strText, "folder", imgFolderIndx);
                                    iLevel0 = tn.Level + 1;
                                }
                                else if (iLevel < iLevel0)
                                {
                                    // Noeud d'un niveau supérieur
                                    while (!(iLevel > iLevel0))
                                    {
                                        tn = tn.Parent;
                                        iLevel0 = tn.Level + 1;
                                    }
                                    tn = AddNode(tn.Nodes, strName, strText, "folder", imgFolderIndx);
                                    iLevel0 = tn.Level + 1;
                                }
                            }
                        }
                        // Only visible folders get a merge file entry, keyed by folder Name, which
                        // AfterSelect uses later.
                        DataMergeFileName.AddValues(strName, strMergeDataFileName);
                    }
                }
                ds.Dispose();

                // Chargement des modèles depuis la base de données
                tn = null;

                System.Data.SQLite.SQLiteCommand CmdSQLite = new System.Data.SQLite.SQLiteCommand();
                CmdSQLite.Connection = DataBaseLib.DB.Connection.DBConnection;
                // Documents come back ordered by Id, so within a folder they show in creation
                // order.
                CmdSQLite.CommandText = "SELECT Id, Folder, Title, Text, Description, Locked FROM " +
                    "DOCUMENTMODEL_RTF WHERE Id_File=@Id_File ORDER BY Id";
                CmdSQLite.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
                System.Data.SQLite.SQLiteDataReader DataReader = CmdSQLite.ExecuteReader();
                if (DataReader.HasRows == true)
                {
                    while (DataReader.Read())
                    {
                        // Rows with a null Id, Folder, Title, Text or Locked are skipped; a null
                        // Description is allowed.
                        if (DataReader["Id"] != DBNull.Value && DataReader["Folder"] != DBNull.Value &&
                        DataReader["Title"] != DBNull.Value && DataReader["Text"] != DBNull.Value &&
                        DataReader["Locked"] != DBNull.Value)
                        {
                            int intId = Convert.ToInt32(DataReader["Id"]);
                            string strFolder = DataReader["Folder"].ToString();
                            string strTitle = DataReader["Title"].ToString();
                            string strTemplate = DataReader["Text"].ToString();
                            bool bLocked = Convert.ToBoolean(DataReader["Locked"]);

                            // A document is attached to the folder node whose Name matches its
                            // Folder column; if that folder is hidden or absent, the document is
                            // not shown.
                            tn = CommonLib.Tree.FindNodeFromName(TreeView, strFolder, true);
                            if (tn != null) AddNode(tn.Nodes, intId.ToString(), strTitle, "document", ImgList_Icon.Images.IndexOfKey("document"));
                        }
                    }
                }
                DataReader.Close();
                CmdSQLite.Dispose();
            }

            // Selecting the first child of the first root fires BeforeSelect and AfterSelect,
            // which loads that entry and sets the controls.
            TreeView.ExpandAll();
            if (TreeView.Nodes.Count > 0 && TreeView.Nodes[0].Nodes.Count > 0)
                TreeView.SelectedNode = TreeView.Nodes[0].Nodes[0];
        }

        /// <summary>
        /// Runs before the selection changes, so a pending edit is saved, after a prompt, under the
        /// Id of the node being left, before AfterSelect replaces the editor text.
        /// </summary>
        private void TreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //Sauvegarde des modifications pour la sélection précédente
            if (TreeView.SelectedNode != null)
            {
                if (TreeView.SelectedNode.Tag.ToString() != "folder")
                {
                    SaveModifiedModel();
                }
            }
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Called before and after loading; the second call takes in the ModelAsModified reset
            // below.
            ControlsState();

            if (TreeView.SelectedNode != null)
            {
                // Chargement du texte dans la zone d'édition
                if (TreeView.SelectedNode.Tag.ToString() != "folder")
                {
                    int Id_Rtf = Convert.ToInt32(TreeView.SelectedNode.Name);

                    TtxCtrl.Text = DocumentModel.Rtf.Load(Id_Rtf);
                    TreeNode TnParent = TreeView.SelectedNode;
                    // The node is a document here, so this moves to its parent folder to look up
                    // the merge file.
                    if (TnParent.Tag.ToString() != "folder") TnParent = TnParent.Parent;
                    TtxCtrl.XmlDataMergeFileName = DataMergeFileName.GetValue(TnParent.Name);
                    // Each "." becomes "Group.", so "Bail.xml" gives "BailGroup.xml" and "a.b.xml"
                    // gives "aGroup.bGroup.xml".
                    TtxCtrl.XmlDataMergeGroupFileName = TtxCtrl.XmlDataMergeFileName.Replace(".", "Group.");

                    Lab_Description.Text = DocumentModel.Rtf.GetDescription(Id_Rtf);
                }
                // Resets the flag after loading, so freshly loaded text counts as unmodified; this
                // also happens when a folder is selected.
                ModelAsModified = false;
            }
            ControlsState();
        }

        private void TreeView_DoubleClick(object sender, EventArgs e)
        {
            // While Ok is visible, a double-click only confirms, and only if Ok is enabled;
            // otherwise it opens the title and description editor.
            if (Btn_Ok.Visible == true) { if (Btn_Ok.Enabled == true) Btn_Ok_Click(sender, e); }
            else if (MenuStrip_Edit.Enabled == true) MenuStrip_Edit_Click(sender, e);
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void MenuStrip_Add_Click(object sender, EventArgs e)
        {
            if (TreeView.SelectedNode != null)
            {
                TreeNode tnParent = TreeView.SelectedNode;
                // When a document is selected, the new model goes into that document's folder.
                if (tnParent.Tag.ToString() != "folder") tnParent = tnParent.Parent;

                int Id_Rtf = -1;

                //Demande d'un titre de nouveau modèle
                string strTtitle = "Nouveau modèle";
                string strDescription = "";
                if (CommonForm.Dialog.EnterStringAndMemo.Show("Titre & description d'un modèle",
                    "Titre du modèle", ref strTtitle, "Description du modèle", ref strDescription) == true)
                {
                    // The database returns the new Id, which becomes the node's Name; selecting
                    // the node loads the new model into the editor through AfterSelect. A
                    // cancelled dialog creates nothing.
                    Id_Rtf = DocumentModel.Rtf.Add(tnParent.Name, "", strTtitle, strDescription, "", false);
                    //Affichage du nouveau modèle
                    TreeView.SelectedNode = AddNode(tnParent.Nodes, Id_Rtf.ToString(), strTtitle, "-",
                        ImgList_Icon.Images.IndexOfKey("document"));
                }
            }
        }

        private void MenuStrip_Edit_Click(object sender, EventArgs e)
        {
            if (TreeView.SelectedNode != null)
            {
                if (TreeView.SelectedNode.Level > 0)
                {
                    // Level above 0 is the only check here; the node Name must convert to an
                    // integer Id.
                    int Id_Rtf = Convert.ToInt32(TreeView.SelectedNode.Name);
                    if (Id_Rtf != -1)
                    {
                        string strTitle = DocumentModel.Rtf.GetTitle(Id_Rtf);
                        string strDescription = DocumentModel.Rtf.GetDescription(Id_Rtf);

                        if (CommonForm.Dialog.EnterStringAndMemo.Show("Titre & description d'un modèle",
                        "Titre du modèle", ref strTitle, "Description du modèle", ref strDescription) == true)
                        {
                            // Title and description are written to the database first, then
                            // reflected in the tree and the label.
                            DocumentModel.Rtf.SetTitle(Id_Rtf, strTitle);
                            DocumentModel.Rtf.SetDescription(Id_Rtf, strDescription);

                            TreeView.SelectedNode.Text = strTitle;
                            Lab_Description.Text = strDescription;
                        }
                    }
                }
            }
        }

        private void MenuStrip_Duplicate_Click(object sender, EventArgs e)
        {
            if (TreeView.SelectedNode != null)
            {
                if (TreeView.SelectedNode.Level > 0)
                {
                    int Id_Rtf = Convert.ToInt32(TreeView.SelectedNode.Name);
                    if (Id_Rtf != -1)
                    {
                        //Confirmation de la demande de copie
                        if (CommonLib.Dialog.ConfirmMsg("Avertissement !!",
                            "Confirmez-vous la copie de ce modèle ?", false))
                        {
                            // Copy returns the new model's Id, which replaces the source Id for
                            // the rest of this method.
                            Id_Rtf = DocumentModel.Rtf.Copy(Id_Rtf);
                            //Affichage du nouveau modèle
                            TreeNode tnParent = TreeView.SelectedNode.Parent;

                            // Title and parent are read before the selection moves to the new
                            // node, so they still describe the source.
                            string strTitle = TreeView.SelectedNode.Text;
                            string strDescription = DocumentModel.Rtf.GetDescription(Id_Rtf);

                            TreeView.SelectedNode = AddNode(tnParent.Nodes, Id_Rtf.ToString(), strTitle, "-",
                                ImgList_Icon.Images.IndexOfKey("document"));

                            // If this dialog is cancelled, the copy stays in the database and the
                            // tree with the source's title and description.
                            if (CommonForm.Dialog.EnterStringAndMemo.Show(
                                "Titre & description d'un modèle",
                                "Titre du modèle", ref strTitle,
                                "Description du modèle", ref strDescription) == true)
                            {
                                DocumentModel.Rtf.SetTitle(Id_Rtf, strTitle);
                                DocumentModel.Rtf.SetDescription(Id_Rtf, strDescription);
                                // Only when the dialog is accepted is the copy unlocked and its
                                // name cleared.
                                DocumentModel.Rtf.SetLocked(Id_Rtf, false);
                                DocumentModel.Rtf.SetName(Id_Rtf, "");

                                TreeView.SelectedNode.Text = strTitle;
                                Lab_Description.Text = strDescription;
                            }
                        }
                    }
                }
            }
        }

        private void MenuStrip_Reload_Click(object sender, EventArgs e)
        {
            if (TreeView.SelectedNode != null)
            {
                if (TreeView.SelectedNode.Level > 0)
                {
                    int Id_Rtf = Convert.ToInt32(TreeView.SelectedNode.Name);
                    // The original file path is built from the model's stored file name; the
                    // branch runs only when that file exists.
                    string strRtfFullFileName = AppLib.Path.Rtf() + DocumentModel.Rtf.GetFileName(Id_Rtf);
                    if (Id_Rtf != -1)
                    {
                        if (System.IO.File.Exists(strRtfFullFileName))
                        {
                            //Confirmation du rechargement du modèle d'origine
                            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!",
                                "Confirmez-vous le chargement du modèle d'origine ?", true))
                            {
                                // Only the editor text is replaced; nothing is written to the
                                // database here.
                                TtxCtrl.Text = CommonLib.Strings.LoadFromFile(strRtfFullFileName);
                            }
                        }
                    }
                }
            }
        }

        private void MenuStrip_Delete_Click(object sender, EventArgs e)
        {
            if (TreeView.SelectedNode != null)
            {
                if (TreeView.SelectedNode.Level > 0)
                {
                    int Id_Rtf = Convert.ToInt32(TreeView.SelectedNode.Name);
                    if (Id_Rtf != -1)
                    {
                        // Locked models cannot be deleted; the user gets a message instead.
                        if (DocumentModel.Rtf.IsLocked(Id_Rtf) == false)
                        {
                            //Confirmation de la demande de suppression
                            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!",
                                "Confirmez-vous la suppression de ce modèle de contrat ?"))
                            {
                                DocumentModel.Rtf.Delete(Id_Rtf);
                                // After the node is removed, selection moves to the first child of
                                // the folder node found by tag, if it has any, and the controls
                                // are updated.
                                TreeView.Nodes.Remove(TreeView.SelectedNode);
                                TreeNode tnParent = CommonLib.Tree.FindNodeFromTag(TreeView, "folder", false);
                                if (tnParent.Nodes.Count > 0)
                                    TreeView.SelectedNode = tnParent.Nodes[0];
                                ControlsState();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas supprimer un modèle de base.", "Suppression impossible",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        private void MenuStrip_Up_Click(object sender, EventArgs e)
        {

        }

        private void MenuStrip_Down_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts on the selected node, so it needs a selection.
        /// </summary>
        private void MenuStrip_Expand_Click(object sender, EventArgs e)
        {
            TreeView.SelectedNode.Expand();
        }

        private void MenuStrip_Collapse_Click(object sender, EventArgs e)
        {
            TreeView.SelectedNode.Collapse();
        }

        private void MenuStrip_ExpandAll_Click(object sender, EventArgs e)
        {
            // Expands everything below the folder node that the tag search returns.
            CommonLib.Tree.FindNodeFromTag(TreeView, "folder", false).ExpandAll();
        }

        private void MenuStrip_CollapseAll_Click(object sender, EventArgs e)
        {
            // Collapses that same folder node, hiding its subtree.
            CommonLib.Tree.FindNodeFromTag(TreeView, "folder", false).Collapse();
        }

        /// <summary>
        /// This overload asks the user before saving; it serves node switches and form closing.
        /// </summary>
        private void SaveModifiedModel()
        {
            SaveModifiedModel(true);
        }
        private void SaveModifiedModel(bool _ShowMsg)
        {
            // Saves only when there are unsaved edits and a document, not a folder, is selected;
            // otherwise it does nothing.
            if (ModelAsModified == true && TreeView.SelectedNode != null && TreeView.SelectedNode.Tag.ToString() != "folder")
            {
                bool bSaveModif = true;
                if (_ShowMsg == true && System.Windows.Forms.MessageBox.Show("Souhaitez-vous enregistrer les mofifications ?",
                        "CONFIRMATION !!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    bSaveModif = false;

                if (bSaveModif == true)
                {
                    int Id_Rtf = Convert.ToInt32(TreeView.SelectedNode.Name);
                    // Writes the editor text under the Id held in the selected node's Name, then
                    // clears the flag so Save turns off.
                    DocumentModel.Rtf.Save(Id_Rtf, TtxCtrl.Text);
                    ModelAsModified = false;

                    ControlsState();
                }
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The Save button writes at once, without a prompt.
            SaveModifiedModel(false);
        }

        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
        }
        private void TtxCtrl_ValueChanged(object sender, EventArgs e)
        {
            // Each editor change marks the model modified and enables Save via ControlsState.
            ModelAsModified = true;
            ControlsState();
        }
    }
}
