/*
 * Shows a folder tree where the user picks a destination, then re-points the database records of
 * the files and folders listed in MoveTb to that destination. On load, FolderBrowser sets flags on
 * seModule according to TreeType and builds the tree model from it. Save stores the picked node's
 * ItemPath in SessionUser.path and hides the form rather than closing it. SureMove takes a
 * destination path and walks MoveTb row by row, checking permissions and handing permitted items
 * to MoveFile or MoveFolder. Those two swap path and parent fields between the source and
 * destination records and carry permissions over, and MoveFolder recurses through its entries,
 * calling MoveFile for files.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SQLServerDAL.DriverDocment;
using SQLServerDAL.DiskOperation;
using System.IO;
using BrameTo.Project;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.DataBackUp;
using SQLServer.Session;
namespace BrameTo.Manage.Bottom
{
    public partial class DriveMove : BasicForm1
    {
        DiskDatatable disktree = new DiskDatatable();
        HG_dms_fileLogic fileLogic=new HG_dms_fileLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();    
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        DriveCom drivercom=new DriveCom();
        public int movetype;
        /// <summary>
        /// Rows to move. SureMove reads a "path" string and a "type" integer from each row, where
        /// type 0 marks a file and any other value a folder.
        /// </summary>
        private DataTable _moveTb; 
        /// <summary>
        /// Value 2 makes FolderBrowser show the release tree, and any other value shows draft and
        /// personal folders. The TreeType property reads and writes this same field.
        /// </summary>
        public int _treeType;
        string _Selectfolder;       
        /// <summary>
        /// Its Release, Draft, Personal and IfFolder flags are set in FolderBrowser before the
        /// SortedTreeModel is built from it.
        /// </summary>
        SelectTree.SelectTreeModule seModule = new SelectTree.SelectTreeModule();
        DriveTreeCreate _Vdm_treeCreate = new DriveTreeCreate();
        HG_MappingInfoLogic MapLogic = new HG_MappingInfoLogic();
        bool ifpub = false;
        Databackup Dateback = new Databackup();
        public DriveMove()
        {
            InitializeComponent();      
        }
        public DataTable MoveTb
        {
            get { return _moveTb; }
            set { _moveTb = value; }
        } 
        public int TreeType
        {
            get { return _treeType; }
            set { _treeType = value; }
        }
        public string Selectfolder
        {
            get { return _Selectfolder; }
            set { _Selectfolder = value; }
        }
        void BindMoveGrid()
        {           
        }
        /// <summary>
        /// The two calls before FolderBrowser have empty bodies, so the only work done on load is
        /// building the tree.
        /// </summary>
        private void DriveMove_Load(object sender, EventArgs e)
        {
            BindMoveGrid();        
            BuildCellColor();
            FolderBrowser();
        }
        /// <summary>
        /// 脚本：目录树控件
        /// </summary>
        public void FolderBrowser()
        {
            // Tooltips on the name column come from the nested ToolTipProvider.
            _name.ToolTipProvider = (HG.Controls.SelectTree.IToolTipProvider)new ToolTipProvider();
                // Example: TreeType 0 with ifpub false shows draft, personal and folders, while
                // TreeType 2 shows only release and folders. When ifpub is true and TreeType is
                // not 2, release is added to draft and personal.
                if (TreeType != 2)
                {
                    if (ifpub)
                    {
                        seModule.Release = true;
                        seModule.IfFolder = true;
                        seModule.Draft = true;
                        seModule.Personal = true;
                    }
                    else
                    {
                        seModule.Draft = true;
                        seModule.Personal = true;
                        seModule.IfFolder = true;
                    }
                }
                else
                {
                    seModule.Release = true;
                    seModule.IfFolder = true;
                }
                tree_Select.Model = new HG.Controls.SelectTree.SortedTreeModel(seModule);
                // Only the top level is expanded here. The designer sets LoadOnDemand, so deeper
                // levels load when the user opens them.
                foreach (HG.Controls.SelectTree.TreeNodeAdv t in tree_Select.Root.Nodes)
                {
                    t.IsExpanded = true;
                }
        }        
        private void BuildCellColor()
        {            

        }
        private void tsSave_Click(object sender, EventArgs e)
        {
            // With nothing selected, the form stays open and asks the user to pick a folder.
            if (tree_Select.SelectedNode != null)
            {
                // The chosen folder path goes into the shared SessionUser.path. Hide keeps the
                // form instance alive rather than disposing it.
                SessionUser.path = ((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).ItemPath;
                this.Hide();
            }
            else
            {
                MsgBox.Show("请选择右侧文件夹");
            }           
        }
        private void tsCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        /// <summary>
        /// id is the destination folder path. If no folder record is found for it (folder_id 0), it
        /// is registered with type flag 1 before any row is handled.
        /// </summary>
        public void SureMove(string id)
        {
            DataTable dt = MoveTb;
            string message = "";          
            int userFwzId = Session.GetUserValue.user_id;
            HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
            folderLogic.SelectCommandReader(folderEntity, id);
            if (folderEntity.folder_id == 0)
            {
                drivercom.InsertUPloadDocuments(id, Session.GetUserValue.user_id, 1);
            }
            // Rows are processed in order. A permission failure or an exception shows a message
            // and returns at once, which leaves earlier rows moved and the form still visible. A
            // name clash only shows a message and continues with the next row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string path = dt.Rows[i]["path"].ToString();
                if (Convert.ToInt32(dt.Rows[i]["type"])==0)
                {
                    HG_dms_fileEntity file = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(file, path);
                    if (file.file_id == 0)
                    {
                        drivercom.InsertUPloadDocuments(path, Session.GetUserValue.user_id, 0);
                    }
                    // For files, the permission is checked on the destination id. When StrPerm
                    // does not return 1, the row is skipped without any message.
                    if (int.Parse(perm.StrPerm(userFwzId, id, 1, 3)) == 1)
                    {
                        if (perm.SelectMovefile(userFwzId, path, 3, out message))
                        {
                            try
                            {
                                string ipwenjiannm = path.Substring(path.LastIndexOf("\\"), path.Length - path.LastIndexOf("\\"));
                                string NewPath = id + ipwenjiannm;
                                if (!File.Exists(NewPath))
                                {
                                    MoveFile(path, NewPath);
                                }
                                else
                                {
                                    MsgBox.Show(this, "错误", "文件已存在");                                    
                                }
                            }
                            catch (Exception win)
                            {
                                // MoveFile has no catch of its own, so its exceptions land here
                                // and stop the whole batch.
                                MsgBox.Show(this, "错误", win.Message);
                                return;
                            }
                        }
                        else
                        {
                            MsgBox.Show(this, "错误", message);
                            return;
                        }
                    }
                }
                else
                {
                    // For folders, the permission is checked on the source folder path, not on the
                    // destination.
                    if (perm.StrPerm(userFwzId, dt.Rows[i]["path"].ToString(), 1, 3) == "1")
                    {
                        if (perm.SelectMoveFolderall(userFwzId, dt.Rows[i]["path"].ToString(), 3, out message))
                        {
                            try
                            {
                                string ipwenjiannm = path.Substring(path.LastIndexOf("\\"), path.Length - path.LastIndexOf("\\"));
                                string NewPath = id + ipwenjiannm;
                                if (!Directory.Exists(NewPath))
                                {                                    
                                    // MoveFolder catches and reports its own exceptions, so a
                                    // failure inside it does not stop this loop.
                                    MoveFolder(path, NewPath);
                                }
                                else
                                {
                                    MsgBox.Show(this, "错误", "文件夹已存在");                                    
                                }
                            }
                            catch (Exception win)
                            {
                                MsgBox.Show(this, "错误", win.Message);
                                return;
                            }
                        }
                        else
                        {
                            MsgBox.Show(this, "错误", message);
                            return;
                        }
                    }
                }               
            }
            // Reached only when no row returned early.
            this.Hide();
        }

        /// <summary>
        /// Swaps the parent-folder id, parent id, path and driver path between the records found at
        /// oldIppath and at newIppath, saves both, and moves permissions. It then handles each
        /// entry under oldIppath.
        /// </summary>
        private void MoveFolder(string oldIppath, string newIppath)
        {
            string IDpath;
            try
            {
                // The record swap is skipped when a directory already exists at newIppath, but the
                // children below are still processed.
                if (!Directory.Exists(newIppath))
                {
                    HG_dms_folderEntity folderEntity1 = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(folderEntity1, oldIppath);
                    HG_dms_folderEntity folderEntity2 = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(folderEntity2, newIppath);
                    string tempParentFolderId = folderEntity1.folder_parentFolderId;
                    int tempParentID= folderEntity1.folder_parentID;
                    string tempPath= folderEntity1.folder_path;
                    string tempDriverPath = folderEntity1.folder_dirverPath;
                    folderEntity1.folder_parentFolderId = folderEntity2.folder_parentFolderId;
                    folderEntity1.folder_parentID = folderEntity2.folder_parentID;
                    folderEntity1.folder_path = folderEntity2.folder_path;
                    folderEntity1.folder_dirverPath = folderEntity2.folder_dirverPath;
                    folderEntity2.folder_parentFolderId = tempParentFolderId;
                    folderEntity2.folder_parentID = tempParentID;
                    folderEntity2.folder_path = tempPath;
                    folderEntity2.folder_dirverPath = tempDriverPath;
                    // The file table is updated with both folder ids before the swapped folder
                    // records are saved. Then folderEntity1's permissions (kind 1) are deleted,
                    // and UpdateAllPerm is given both ids.
                    fileLogic.UpdateCommand(folderEntity2.folder_id, folderEntity1.folder_id);
                    folderLogic.UpdateCommand(folderEntity1);
                    folderLogic.UpdateCommand(folderEntity2);
                    perm.DeletePermByFileid(folderEntity1.folder_id, 1);
                    perm.UpdateAllPerm(folderEntity2.folder_id, 1, folderEntity1.folder_id);
                }
                // Entries are read from disk. Each child name keeps its leading backslash, so
                // oldIppath\x maps to newIppath\x. Subfolders recurse depth-first.
                foreach (string wujiancell in Directory.GetFileSystemEntries(oldIppath))
                {
                    int forint = wujiancell.LastIndexOf("\\");
                    string ffilecell = wujiancell.Substring(forint, wujiancell.Length - forint);
                    if (File.Exists(wujiancell))
                    {
                        string newp = newIppath + ffilecell;
                        MoveFile(wujiancell, newp);
                    }
                    else
                    {                        
                            IDpath = newIppath + ffilecell;
                        MoveFolder(wujiancell, IDpath);
                    }
                }               
            }
            catch (Exception win)
            {
                // The error is reported and swallowed here, which ends only this level of the
                // recursion. Callers carry on.
                MsgBox.Show(this, "错误", win.Message);
                return;
            }
        }

        private void MoveFile(string oldIppath,string newIppath)
        {
            // The extension is everything from the last dot, so C:\d\a.txt gives .txt. A path with
            // no dot makes Substring throw to the caller. The comparisons below are
            // case-sensitive.
            string filenm = oldIppath.Substring(oldIppath.LastIndexOf('.'), oldIppath.Length - oldIppath.LastIndexOf('.'));
            if (filenm == ".hgoo")
            {
                // The first literal holds four backslashes, which become two before the file is
                // deleted. No record is swapped for this extension.
                string oldfile = oldIppath.Replace("\\\\\\\\", "\\\\");
                FileInfo fiiicc = new FileInfo(oldfile);
                fiiicc.Delete();
                return;
            }
            // .lnk entries are left untouched and get no record swap.
            if (filenm == ".lnk")
            {
                oldIppath.Replace("\\\\\\\\", "\\\\");
                return;
            }
            oldIppath.Replace("\\\\\\\\", "\\\\");
            // Both file records are looked up by path, and their folder id, path and driver path
            // are swapped, so each record takes the other's location.
            HG_dms_fileEntity fileEntity1 = new HG_dms_fileEntity();
            fileLogic.SelectCommandReader(fileEntity1, oldIppath);
            HG_dms_fileEntity fileEntity2 = new HG_dms_fileEntity();
            fileLogic.SelectCommandReader(fileEntity2, newIppath);
            int tempFolderId = fileEntity1.folder_id;
            string tempPath = fileEntity1.file_path;
            string tempDriverPath = fileEntity1.file_dirverPath;
            fileEntity1.folder_id = fileEntity2.folder_id;
            fileEntity1.file_path = fileEntity2.file_path;
            fileEntity1.file_dirverPath = fileEntity2.file_dirverPath;
            fileEntity2.folder_id = tempFolderId;
            fileEntity2.file_path = tempPath;
            fileEntity2.file_dirverPath = tempDriverPath;
            fileLogic.UpdateCommand(fileEntity1);
            fileLogic.UpdateCommand(fileEntity2);
            // Permissions stored under fileEntity1's id with kind 0 are deleted, and then
            // UpdateAllPerm is given both ids.
            perm.DeletePermByFileid(fileEntity1.file_id, 0);
            perm.UpdateAllPerm(fileEntity2.file_id, 0, fileEntity1.file_id);
        }
       
        private void GridMove_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        /// <summary>
        /// Supplies tree tooltips: none for the root item, and the item's Name for every other
        /// node.
        /// </summary>
        private class ToolTipProvider : HG.Controls.SelectTree.IToolTipProvider
        {
            public string GetToolTip(HG.Controls.SelectTree.TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                if (node.Tag is HG.Controls.RootItem) { return null; }
                else
                {
                    return  ((HG.Controls.BaseItem)node.Tag).Name;
                }
            }
        }
    }
}
