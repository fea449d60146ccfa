/*
 * A dialog that lets the user pick a destination folder in a tree for the rows in MoveTb, then
 * asks a remote peer over UDP to move or copy them. The caller fills MoveTb, movetype and TreeType
 * before the form loads. Load may append version rows for a single file, trims the table when
 * movetype is 0, binds the grid and builds the tree model from those settings. The confirm button
 * checks the user's permission bits on the chosen node, maps each source path through the drive
 * mapping table and sends MoveFile or CopyFile messages, followed by RefreshTree. SureMove,
 * MoveFolder and MoveFile form a separate path that rewrites file, folder and permission records
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.DataBackUp;
using BrameTo.Properties;
using HG.Controls;
using System.Data;
using System.Drawing;
using System.IO;
using Microsoft.VisualBasic;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DriverDocment;
using BrameTo.SelectTree;
using HG.Controls.SelectTree;
using HG.Controls.SelectTree.NodeControls;
namespace BrameTo
{
    public class DriveMove : BasicForm1
    {
        /// <summary>
        /// diskdatatable builds the MoveFile and CopyFile packets through SendKey, while disktree
        /// builds the RefreshTree packets.
        /// </summary>
        DiskDatatable diskdatatable = new DiskDatatable();
        Databackup Dateback = new Databackup();
        DiskDatatable disktree = new DiskDatatable();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();//文件管理模型
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        DriveCom drivercom = new DriveCom();
        SelectTreeModule seModule = new SelectTreeModule();
        DriveTreeCreate _Vdm_treeCreate = new DriveTreeCreate();
        HG_MappingInfoLogic MapLogic = new HG_MappingInfoLogic();
        /// <summary>
        /// Flogic supplies the drive mapping table (HG_M_IP, HG_M_Mark, HG_M_Name) that
        /// tsSave_Click uses to rewrite paths before sending.
        /// </summary>
        HG_MappingInfoLogic Flogic = new HG_MappingInfoLogic();
        /// <summary>
        /// In the shown code, 0 makes Load keep only the first row and makes tsSave_Click send
        /// MoveFile for it; any other value sends CopyFile for every row.
        /// </summary>
        public int movetype; //移动的文件类型，为0 的时候表示文件，为1的时候表示文件夹。   
        private DataTable _moveTb = new DataTable(); //传送过来的Tb
        public int filetype; //判断类型，0为文件，1为文件夹
        /// <summary>
        /// A value of 2 skips the version expansion in Load and limits the tree to the Release and
        /// IfFolder sections.
        /// </summary>
        public int _treeType;
        private string _Selectfolder;
        /// <summary>
        /// Set only by Load, when the single selected file's state entity has state_cycle 2;
        /// FolderBrowser then also turns on the Release section. It starts false.
        /// </summary>
        private bool ifpub;

        #region 属性
        /// <summary>
        /// 为复制表弄的副本.
        /// </summary>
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

        /// <summary>
        /// 得到选中的文件夹..
        /// </summary>
        public string Selectfolder
        {
            get { return _Selectfolder; }
            set { _Selectfolder = value; }
        }
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public DriveMove()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定文档列表
        /// </summary>
        private void BindMoveGrid()
        {   
            // With auto generation off, only the five designer columns appear, bound by
            // DataPropertyName to id, name, path, type and storage, so MoveTb must carry those
            // columns.
            GridMove.AutoGenerateColumns = false;
            GridMove.DataSource = MoveTb;
            //把默认的第一行设置为非选定状态..
            if (GridMove.Rows.Count > 0)
            {
                GridMove.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DriveMove_Load(object sender, EventArgs e)
        {
            // Version expansion runs only when there is exactly one row, TreeType is not 2, and
            // that row has type "0" and storage "0". A missing column throws here.
            if (MoveTb.Rows.Count == 1 && TreeType != 2 && MoveTb.Rows[0]["type"].ToString() == "0" && MoveTb.Rows[0]["storage"].ToString() == "0") 
            {
                HG_dms_fileStateEntity fileStateEntity = new HG_dms_fileStateEntity();
                // The id is looked up from the path, and fileStateLogic fills fileStateEntity for
                // that id and the row's type.
                int file_id = fileLogic.GetfileIdByPath(MoveTb.Rows[0]["path"].ToString());
                fileStateLogic.SelectCommandReaderbyId(fileStateEntity, file_id, int.Parse(MoveTb.Rows[0]["type"].ToString()));
                // Only a state_cycle of 2 triggers the expansion; the rows come from
                // versionLogic.GetBigNum for the same file id.
                if (fileStateEntity.state_cycle == 2)
                {
                    DataTable dtable = new DataTable();
                    dtable = versionLogic.GetBigNum(file_id);
                    for (int m = 0; m < dtable.Rows.Count; m++)
                    {
                        // The row whose file_path equals the selected path is skipped, so the
                        // original file is not listed twice.
                        if (dtable.Rows[m]["file_path"].ToString() != MoveTb.Rows[0]["path"].ToString())
                        {
                            // Appended rows always get type 0 and storage 0 and enter the table in
                            // the Added state.
                            DataRow drw = MoveTb.NewRow();
                            drw["id"] = dtable.Rows[m]["file_id"].ToString();
                            drw["name"] = dtable.Rows[m]["file_name"].ToString();
                            drw["path"] = dtable.Rows[m]["file_path"].ToString();
                            drw["type"] = 0;
                            drw["storage"] = 0;
                            MoveTb.Rows.Add(drw);
                        }
                    }
                    ifpub = true;
                }
            }
            if (movetype == 0)
            {
                // The loop walks downward from the last index to 1 and keeps row 0. Removing an
                // Added row therefore never shifts an index still to be visited, so every appended
                // version row is dropped again in this mode.
                for (int i = MoveTb.Rows.Count - 1; i > 0; i--)
                {
                    MoveTb.Rows[i].Delete();
                }
            }
            // Binding must come before BuildCellColor, which reads the grid's rows; FolderBrowser
            // then builds the tree on the right.
            BindMoveGrid();
            BuildCellColor();
            FolderBrowser();
        }

        /// <summary>
        /// 加载文档类型树
        /// </summary>
        public void FolderBrowser()
        {
            // NodeControls[1] is _name, the second control added in InitializeComponent, so
            // tooltips attach to the name text.
            tree_Select.NodeControls[1].ToolTipProvider = new DriveMove.ToolTipProvider();
            // Flag sets: TreeType 2 gives Release and IfFolder only; otherwise Draft, Personal and
            // IfFolder, plus Release when ifpub is true.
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

            // The flags are all set on seModule before it is wrapped in the sorted model and
            // assigned to the tree.
            tree_Select.Model = new SortedTreeModel(seModule);

            //控制展开第一层节点
            foreach (TreeNodeAdv vdmNode in tree_Select.Root.Nodes)
            {
                vdmNode.IsExpanded = true;
            }
        }

        /// <summary>
        /// 遍历表格变颜色
        /// </summary>
        private void BuildCellColor()
        {
            // Colouring reads the raw cell Value, not the text that GridMove_CellFormatting shows,
            // so a storage of "1" turns red even though it displays as 未入库.
            for (int i = 0; i < GridMove.Rows.Count; i++)
            {
                if (GridMove["gridstorage", i].Value.ToString() == "1")
                {
                    GridMove["gridstorage", i].Style.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// 确定移动功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsSave_Click(object sender, EventArgs e)
        {
            // Without a selected node nothing is sent; only a prompt is shown.
            if (tree_Select.SelectedNode != null)
            {   
                //下面控制权限
                DataTable dt = new DataTable();
                // The selected node's BaseItem.IpPath is the destination folder; this query
                // returns the current user's permSum for it.
                dt = _Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, (int)TreeNodeType.HgMaiferDoa, -1, (tree_Select.SelectedNode.Tag as BaseItem).IpPath, 1);
                string str = "0000000000";
                if (dt.Rows.Count > 0)
                {
                    // permSum is written in binary, padded to 10 digits and reversed, so character
                    // i holds bit i. For example, permSum 8 gives "1000", then "0000001000", then
                    // reversed "0001000000", so Substring(3,1) is "1". An empty permSum counts as
                    // 0, and with no rows the default string denies the move.
                    str = System.Convert.ToString(System.Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                    str = Strings.StrReverse(str);
                }
                // This local string hides the perm field for the rest of the method; only bit 3 of
                // permSum is tested.
                string perm = str.Substring(3, 1);

                if (perm != "1")
                {
                    System.Windows.Forms.MessageBox.Show("无权限移动到此文件夹!");
                    return;
                }
                // Move branch: each row becomes one MoveFile message plus a RefreshTree message,
                // and no file is touched locally.
                if (movetype == 0)
                {
                    int fileid = fileLogic.GetfileIdByPath(MoveTb.Rows[0]["path"].ToString());
                    // breakCode counts rows whose messages were sent. A name clash breaks the loop
                    // early, so the success message is skipped, although rows before the clash
                    // have already been sent.
                    int breakCode = 0;
                    for (int i = 0; i < MoveTb.Rows.Count; i++)
                    {
                        string NewTableName = MoveTb.Rows[i]["name"].ToString();
                        string filetype = MoveTb.Rows[i]["type"].ToString();
                        string IPpath = MoveTb.Rows[i]["path"].ToString();
                        string newIppath = (tree_Select.SelectedNode.Tag as BaseItem).IpPath;
                        DirectoryInfo OldIpPath = new DirectoryInfo(IPpath);
                        if (filetype == "0")
                        {
                            // The clash test looks on the local file system for the row's name
                            // under the destination IpPath.
                            if (System.IO.File.Exists(System.IO.Path.Combine((tree_Select.SelectedNode.Tag as BaseItem).IpPath, NewTableName)))
                            {
                                MsgBox.Show("已存在同名文件");
                                break;
                            }
                            // The mapping row is chosen by testing row 0's path, not row i's, and
                            // the first row whose HG_M_IP occurs in it wins. At least one row must
                            // match, because driverstr stays empty otherwise and String.Replace
                            // rejects an empty search string.
                            DataTable HGm = Flogic.HG_DriveReturn();
                            string driverstr = "";
                            string driverMark = "";
                            for (int j = 0; j < HGm.Rows.Count; j++)
                            {
                                if (MoveTb.Rows[0]["path"].ToString().IndexOf(HGm.Rows[j]["HG_M_IP"].ToString()) > -1)
                                {
                                    driverstr = HGm.Rows[j]["HG_M_IP"].ToString();
                                    driverMark = HGm.Rows[j]["HG_M_Mark"].ToString();
                                    break;
                                }
                            }

                            // The message is "source;destination", with the HG_M_IP prefix
                            // replaced by HG_M_Mark in both parts. If HG_M_IP is "\\srv" and
                            // HG_M_Mark is "M:", "\\srv\docs\a.txt" becomes "M:\docs\a.txt", and
                            // the destination is the chosen folder plus the row's name.
                            string messageStr = IPpath.Replace(driverstr, driverMark) + ";" + System.IO.Path.Combine((tree_Select.SelectedNode.Tag as BaseItem).IpPath.Replace(driverstr, driverMark), NewTableName);

                            // The move itself happens on the receiver at Session.remoteIP; this
                            // form only sends the request.
                            SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((Byte)BrameTo.NetType.MoveFile, messageStr), SQLServer.Session.Session.remoteIP);

                            //刷新树
                            SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((Byte)BrameTo.NetType.RefreshTree, System.IO.Path.Combine((tree_Select.SelectedNode.Tag as BaseItem).IpPath, NewTableName) + ";" + SQLServer.Session.Session.GetUserValue.user_id + ";0"), SQLServer.Session.Session.remoteIP);
                            BPM.SessionList.dirpath = (tree_Select.SelectedNode.Tag as BaseItem).IpPath;
                        }
                        else
                        {
                            // Folder rows are checked with Directory.Exists against the row's name
                            // under the destination.
                            if (System.IO.Directory.Exists(System.IO.Path.Combine((tree_Select.SelectedNode.Tag as BaseItem).IpPath, NewTableName)))
                            {
                                MsgBox.Show("已存在同名文件夹!不能移动!");
                                break;
                            }
                            DataTable HGm = Flogic.HG_DriveReturn();
                            string driverstr = "";
                            string old_drivername = "";
                            string driverMark = "";
                            for (int j = 0; j < HGm.Rows.Count; j++)
                            {
                                if (MoveTb.Rows[0]["path"].ToString().IndexOf(HGm.Rows[j]["HG_M_IP"].ToString()) > -1)
                                {
                                    driverstr = HGm.Rows[j]["HG_M_IP"].ToString();
                                    old_drivername = HGm.Rows[j]["HG_M_Name"].ToString();
                                    driverMark = HGm.Rows[j]["HG_M_Mark"].ToString();
                                    break;
                                }
                            }
                            // atindex1 records 1-based '\' or '/' positions in the source path,
                            // used to cut off its last segment.
                            List<int> atindex1 = new List<int>();
                            int cnt1 = 0;
                            foreach (char chr in IPpath)
                            {
                                cnt1++;
                                if (chr == '\\' || chr == '/')
                                {
                                    atindex1.Add(cnt1);
                                }

                            }

                            // A path with no '\' or '/' leaves atindex1 empty, and reading its
                            // last element then throws.
                            string Old_PathStr = IPpath;
                            // The 1-based position of the last separator equals the 0-based index
                            // of the character after it. The Substring therefore yields the bare
                            // folder name, so "\\srv\share\a\b" gives "b".
                            int lastIndex = atindex1[atindex1.Count - 1];
                            Old_PathStr = Old_PathStr.Substring(lastIndex, Old_PathStr.Length - lastIndex);

                            // Unlike the file branch, the destination name comes from the source
                            // path's last segment, not from the row's name column.
                            string messageStr = IPpath.Replace(driverstr, driverMark) + ";" + System.IO.Path.Combine(newIppath.Replace(driverstr, driverMark), Old_PathStr);

                            SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((Byte)BrameTo.NetType.MoveFile, messageStr), SQLServer.Session.Session.remoteIP);
                            BPM.SessionList.dirpath = (tree_Select.SelectedNode.Tag as BaseItem).IpPath;

                            // The refresh targets the destination folder itself, whereas the file
                            // branch refreshes the moved file's full path.
                            SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((Byte)BrameTo.NetType.RefreshTree, newIppath + ";" + SQLServer.Session.Session.GetUserValue.user_id + ";0"), SQLServer.Session.Session.remoteIP);
                        }
                        breakCode++;
                    }
                    if (breakCode == MoveTb.Rows.Count)
                    {
                        MsgBox.Show("移动成功");
                    }
                }
                else
                {
                    // Copy branch: the same name-clash and mapping steps run, but each row sends
                    // CopyFile.
                    int breakCode = 0;
                    for (int i = 0; i < MoveTb.Rows.Count; i++)
                    {
                        string NewTableName = MoveTb.Rows[i]["name"].ToString();
                        string filetype = MoveTb.Rows[i]["type"].ToString();
                        string IPpath = MoveTb.Rows[i]["path"].ToString();
                        DirectoryInfo OldIpPath = new DirectoryInfo(IPpath);
                        if (filetype == "0")
                        {
                            if (System.IO.File.Exists(System.IO.Path.Combine((tree_Select.SelectedNode.Tag as BaseItem).IpPath, NewTableName)))
                            {
                                MsgBox.Show("已存在同名文件");
                                break;
                            }
                            DataTable HGm = Flogic.HG_DriveReturn();
                            string driverstr = "";
                            string driverMark = "";
                            for (int j = 0; j < HGm.Rows.Count; j++)
                            {
                                if (MoveTb.Rows[0]["path"].ToString().IndexOf(HGm.Rows[j]["HG_M_IP"].ToString()) > -1)
                                {
                                    driverstr = HGm.Rows[j]["HG_M_IP"].ToString();
                                    driverMark = HGm.Rows[j]["HG_M_Mark"].ToString();
                                    break;
                                }
                            }

                            // The second part of a CopyFile message is only the mapped destination
                            // folder, without the item's name, for both files and folders.
                            string messageStr = IPpath.Replace(driverstr, driverMark) + ";" + (tree_Select.SelectedNode.Tag as BaseItem).IpPath.Replace(driverstr, driverMark);
                            SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((Byte)BrameTo.NetType.CopyFile, messageStr), SQLServer.Session.Session.remoteIP);
                            SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((Byte)BrameTo.NetType.RefreshTree, (tree_Select.SelectedNode.Tag as BaseItem).IpPath + ";" + SQLServer.Session.Session.GetUserValue.user_id + ";0"), SQLServer.Session.Session.remoteIP);
                            BPM.SessionList.dirpath = (tree_Select.SelectedNode.Tag as BaseItem).IpPath;
                        }
                        else
                        {
                            if (System.IO.Directory.Exists(System.IO.Path.Combine((tree_Select.SelectedNode.Tag as BaseItem).IpPath, NewTableName)))
                            {
                                MsgBox.Show("已存在同名文件夹");
                                break;
                            }
                            DataTable HGm = Flogic.HG_DriveReturn();

                            string driverstr = "";
                            string driverMark = "";
                            for (int j = 0; j < HGm.Rows.Count; j++)
                            {
                                if (MoveTb.Rows[0]["path"].ToString().IndexOf(HGm.Rows[j]["HG_M_IP"].ToString()) > -1)
                                {
                                    driverstr = HGm.Rows[j]["HG_M_IP"].ToString();
                                    driverMark = HGm.Rows[j]["HG_M_Mark"].ToString();
                                    break;
                                }
                            }
                            string messageStr = IPpath.Replace(driverstr, driverMark) + ";" + (tree_Select.SelectedNode.Tag as BaseItem).IpPath.Replace(driverstr, driverMark);
                            SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((Byte)BrameTo.NetType.CopyFile, messageStr), SQLServer.Session.Session.remoteIP);
                            SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((Byte)BrameTo.NetType.RefreshTree, (tree_Select.SelectedNode.Tag as BaseItem).IpPath + ";" + SQLServer.Session.Session.GetUserValue.user_id + ";0"), SQLServer.Session.Session.remoteIP);
                            BPM.SessionList.dirpath = (tree_Select.SelectedNode.Tag as BaseItem).IpPath;
                        }
                        breakCode++;
                    }
                    // As in the move branch, the message appears only when no row hit a name
                    // clash.
                    if (breakCode == MoveTb.Rows.Count)
                    {
                        MsgBox.Show("复制成功!");
                    }

                }
                // Hide keeps the form instance and its MoveTb alive for the caller, where Close
                // would dispose it.
                this.Hide();
            }
            else
            {
                MsgBox.Show("请选择右侧文件夹");
            }
            // This runs after Hide or after the no-selection prompt, sending one more RefreshTree
            // for the selected folder whenever a node is selected.
            if (tree_Select.SelectedNode != null)
            {
                SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((Byte)BrameTo.NetType.RefreshTree, (tree_Select.SelectedNode.Tag as BaseItem).IpPath + ";" + SQLServer.Session.Session.GetUserValue.user_id + ";0"), SQLServer.Session.Session.remoteIP);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsCancel_Click(object sender, EventArgs e)
        {
            // Cancel only hides the form, and no message is sent.
            this.Hide();
        }

        /// <summary>
        /// 确定已经移动到对应的节点下面，做出的操作。
        /// </summary>
        /// <param name="id"></param>
        public void SureMove(string id)
        {
            // id is the destination folder path: it is looked up as a folder record, checked for
            // permission and used as the prefix of each new path.
            DataTable MoveTable = MoveTb;
            string msgstr = "";
            int userId = SQLServer.Session.Session.GetUserValue.user_id;
            HG_dms_folderEntity folentity = new HG_dms_folderEntity();
            // A folder_id of 0 after the lookup is taken to mean no record, so one is inserted
            // with flag 1; file rows get flag 0 in the same way below.
            folderLogic.SelectCommandReader(folentity, id);
            //创建父文件夹信息..
            if (folentity.folder_id == 0)
            {
                drivercom.InsertUPloadDocuments(id, SQLServer.Session.Session.GetUserValue.user_id, 1);
            }

            for (int j = 0; j < MoveTable.Rows.Count; j++)
            {
                string fileipPath = MoveTable.Rows[j]["path"].ToString();
                if (System.Convert.ToInt32(MoveTable.Rows[j]["type"]) == 0)
                {

                    HG_dms_fileEntity fileentity = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(fileentity, fileipPath);
                    //如果文件不在父文件列表当中，那么就进行添加..
                    if (fileentity.file_id == 0)
                    {
                        drivercom.InsertUPloadDocuments(fileipPath, SQLServer.Session.Session.GetUserValue.user_id, 0);
                    }
                    // File rows proceed only when StrPerm for the destination id returns "1"; any
                    // other number skips the row silently, and a non-numeric result makes
                    // int.Parse throw.
                    if (int.Parse(perm.StrPerm(userId, id, 1, 3)) == 1)
                    {
                        #region 修改单个文件

                        // A false result shows msgstr and returns, leaving the later rows
                        // unprocessed and the form still visible.
                        if (perm.SelectMovefile(userId, fileipPath, 3, out msgstr))
                        {
                            try
                            {
                                // name keeps its leading backslash, so id + name needs no
                                // separator. For example, "\\srv\a\b.txt" gives "\b.txt", and with
                                // id "\\srv\c" the new path is "\\srv\c\b.txt". A path without '\'
                                // makes Substring throw, and the catch below reports it.
                                string name = fileipPath.Substring(fileipPath.LastIndexOf("\\"), fileipPath.Length - fileipPath.LastIndexOf("\\"));
                                string newPath = id + name;
                                #region 重名的情况
                                // A file already at the new path only triggers a message, and the
                                // loop goes on to the next row.
                                if (System.IO.File.Exists(newPath))
                                {
                                    MsgBox.Show(this, "错误", "文件已存在");
                                }
                                else
                                {
                                    MoveFile(fileipPath, newPath);
                                }
                                #endregion
                            }
                            catch (Exception mess)
                            {
                                MsgBox.Show(this, "错误", mess.Message);
                                return;
                            }
                        }
                        else
                        {
                            MsgBox.Show(this, "错误", msgstr);
                            return;
                        }
                        #endregion
                    }
                }
                else
                {
                    #region 修改文件夹下的所有文件
                    // For folders the permission check uses the source folder's path and compares
                    // strings, whereas the file branch checks the destination id.
                    if (perm.StrPerm(userId, MoveTable.Rows[j]["path"].ToString(), 1, 3) == "1")
                    {
                        if (perm.SelectMoveFolderall(userId, MoveTable.Rows[j]["path"].ToString(), 3, out msgstr))
                        {
                            try
                            {
                                string name = fileipPath.Substring(fileipPath.LastIndexOf("\\"), fileipPath.Length - fileipPath.LastIndexOf("\\"));
                                string newPath = id + name;
                                // MoveFolder is called only when the target folder is absent; it
                                // repeats the same test itself.
                                if (!System.IO.Directory.Exists(newPath))
                                {
                                    MoveFolder(fileipPath, newPath);
                                }
                                else
                                {
                                    MsgBox.Show(this, "错误", "文件夹已存在");
                                }
                            }
                            catch (Exception mess)
                            {
                                MsgBox.Show(this, "错误", mess.Message);
                                return;
                            }
                        }
                        else
                        {
                            MsgBox.Show(this, "错误", msgstr);
                            return;
                        }
                    }


                    #endregion
                }

            }
            this.Hide();
        }

        /// <summary>
        /// 移动文件夹，需要移动文件夹本身，父目录的文件列表里的文件夹信息。文件权限
        /// </summary>
        /// <param name="oldIppath"></param>
        /// <param name="newIppath"></param>
        private void MoveFolder(string oldIppath, string newIppath)
        {
            // The record update runs only when newIppath is not an existing directory. The source
            // and target folder records swap parentFolderId, parentID, path and dirverPath, so the
            // source record takes the target's location fields. The file table, both folder
            // records and the permission rows are then updated from the swapped entities.
            try
            {
                //移动文件夹的包括移动文件物理路径，文件夹列表信息中把父ID改了，层级表的文件数据要改，权限也要移动。
                if (!System.IO.Directory.Exists(newIppath))
                {
                    HG_dms_folderEntity folentity1 = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(folentity1, oldIppath);
                    HG_dms_folderEntity folentity2 = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(folentity2, newIppath);
                    string parentFolderId1 = folentity1.folder_parentFolderId;
                    int parentID1 = folentity1.folder_parentID;
                    string path1 = folentity1.folder_path;
                    string dirverpath1 = folentity1.folder_dirverPath;
                    folentity1.folder_parentFolderId = folentity2.folder_parentFolderId;
                    folentity1.folder_parentID = folentity2.folder_parentID;
                    folentity1.folder_path = folentity2.folder_path;
                    folentity1.folder_dirverPath = folentity2.folder_dirverPath;
                    folentity2.folder_parentFolderId = parentFolderId1;
                    folentity2.folder_parentID = parentID1;
                    folentity2.folder_path = path1;
                    folentity2.folder_dirverPath = dirverpath1;
                    //更新文件表的值
                    fileLogic.UpdateCommand(folentity2.folder_id, folentity1.folder_id);
                    //更新文件夹表的值
                    folderLogic.UpdateCommand(folentity1);
                    folderLogic.UpdateCommand(folentity2);
                    //在权限表里根据文件ID删除，更新权限：
                    perm.DeletePermByFileid(folentity1.folder_id, 1);//（删除文件夹的数据）
                    perm.UpdateAllPerm(folentity2.folder_id, 1, folentity1.folder_id);//（改了文件夹数据里的内容）

                }
                //如果有文件夹和文件，递归移动
                foreach (string cd in System.IO.Directory.GetFileSystemEntries(oldIppath))
                {
                    int index = cd.LastIndexOf("\\");
                    string NewTableName;
                    if (System.IO.File.Exists(cd))
                    {
                        NewTableName = cd.Substring(index, cd.Length - index);
                        string newpath = newIppath + NewTableName;
                        MoveFile(cd, newpath);
                    }
                    else
                    {
                        NewTableName = cd.Substring(index, cd.Length - index);
                        string newpath = newIppath + NewTableName;
                        MoveFolder(cd, newpath);
                    }
                }
            }
            //异常处理
            catch (Exception mess)
            {
                MsgBox.Show(this, "错误", mess.Message);
                return;
            }
        }

        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="oldIppath"></param>
        /// <param name="newIppath"></param>
        private void MoveFile(string oldIppath, string newIppath)
        {
            // v is the extension including the dot, taken from the last '.'. A path without a '.'
            // makes Substring throw, and because MoveFile has no catch, the exception reaches the
            // caller's handler.
            string v = oldIppath.Substring(oldIppath.LastIndexOf('.'), oldIppath.Length - oldIppath.LastIndexOf('.'));
            // Three cases: .hgoo files are deleted from disk, .lnk files are left unchanged, and
            // every other file has its records rewritten.
            if (v != ".hgoo")
            {
                if (v != ".lnk")
                {
                    // The current and target file records swap folder_id, file_path and
                    // file_dirverPath; both are saved, and then the current file's permission rows
                    // are deleted and rebuilt from the target record's id.
                    string a = oldIppath.Replace("\\\\\\\\", "\\\\");
                    HG_dms_fileEntity fileCurrEntity = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(fileCurrEntity, oldIppath);
                    HG_dms_fileEntity fileParentEntity = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(fileParentEntity, newIppath);
                    int folderid = fileCurrEntity.folder_id;
                    string filepath = fileCurrEntity.file_path;
                    string file_dirverPath = fileCurrEntity.file_dirverPath;
                    fileCurrEntity.folder_id = fileParentEntity.folder_id;
                    fileCurrEntity.file_path = fileParentEntity.file_path;
                    fileCurrEntity.file_dirverPath = fileParentEntity.file_dirverPath;
                    fileParentEntity.folder_id = folderid;
                    fileParentEntity.file_path = filepath;
                    fileParentEntity.file_dirverPath = file_dirverPath;
                    //更新当前对象的记录
                    fileLogic.UpdateCommand(fileCurrEntity);
                    //更新父对象的记录
                    fileLogic.UpdateCommand(fileParentEntity);
                    //在权限表里根据文件ID删除，更新权限：
                    perm.DeletePermByFileid(fileCurrEntity.file_id, 0);
                    perm.UpdateAllPerm(fileParentEntity.file_id, 0, fileCurrEntity.file_id);
                }
                else
                {
                    string a = oldIppath.Replace("\\\\\\\\", "\\\\");
                }
            }
            else
            {
                //如果移动的文件是编辑的临时文件就直接删除.

                string a = oldIppath.Replace("\\\\\\\\", "\\\\");
                // a is the path with each run of four backslashes collapsed to two.
                // FileInfo.Delete does nothing if the file is absent, and no database record
                // changes in this case.
                System.IO.FileInfo l = new FileInfo(a);
                l.Delete();
            }
        }



        /// <summary>
        /// 绑定文字颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMove_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //获取该列的名称..
            string strColumnName = GridMove.Columns[e.ColumnIndex].Name;
            // Only the displayed text of the gridstorage column changes: "1" shows as 未入库 and any
            // other value as 入库, while the cell's Value stays as stored.
            if (strColumnName.Equals("gridstorage"))
            {
                if (e.Value.ToString() == "1")
                {
                    e.Value = "未入库";
                }
                else
                {
                    e.Value = "入库";
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMove;
        private System.Windows.Forms.ToolStrip tsMoveTool;
        private System.Windows.Forms.ToolStripButton tsSave;
        private System.Windows.Forms.ToolStripButton tsCancel;
        private System.Windows.Forms.DataGridView GridMove;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridname;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridpath;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridstorage;
        private NodeStateIcon _icon;
        private NodeTextBox _name;
        private TreeViewAdv tree_Select;

        /// <summary>
        /// Designer layout: GridMove is docked left with the id, path and type columns hidden,
        /// tree_Select fills the rest, and the tree's _icon and _name controls read each item's
        /// Icon and Name properties.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMove = new System.Windows.Forms.Panel();
            this.tree_Select = new TreeViewAdv();
            this._icon = new NodeStateIcon();
            this._name = new NodeTextBox();
            this.GridMove = new System.Windows.Forms.DataGridView();
            this.gridid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridstorage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMoveTool = new System.Windows.Forms.ToolStrip();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.tsCancel = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMove)).BeginInit();
            this.tsMoveTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(455, 0);
            // 
            // pnlMove
            // 
            this.pnlMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMove.BackColor = System.Drawing.Color.Transparent;
            this.pnlMove.Controls.Add(this.tree_Select);
            this.pnlMove.Controls.Add(this.GridMove);
            this.pnlMove.Controls.Add(this.tsMoveTool);
            this.pnlMove.Location = new System.Drawing.Point(4, 3);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(487, 444);
            this.pnlMove.TabIndex = 0;
            // 
            // tree_Select
            // 
            this.tree_Select.AllowColumnReorder = true;
            this.tree_Select.AutoRowHeight = true;
            this.tree_Select.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_Select.DefaultToolTipProvider = null;
            this.tree_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Select.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Select.FullRowSelect = true;
            this.tree_Select.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Select.LoadOnDemand = true;
            this.tree_Select.Location = new System.Drawing.Point(286, 25);
            this.tree_Select.Model = null;
            this.tree_Select.Name = "tree_Select";
            this.tree_Select.NodeControls.Add(this._icon);
            this.tree_Select.NodeControls.Add(this._name);
            this.tree_Select.SelectedNode = null;
            this.tree_Select.ShowNodeToolTips = true;
            this.tree_Select.Size = new System.Drawing.Size(201, 419);
            this.tree_Select.TabIndex = 27;
            this.tree_Select.Text = "treeViewAdv1";
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // GridMove
            // 
            this.GridMove.AllowUserToAddRows = false;
            this.GridMove.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridMove.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridMove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridMove.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridid,
            this.gridname,
            this.gridpath,
            this.gridtype,
            this.gridstorage});
            this.GridMove.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridMove.Location = new System.Drawing.Point(0, 25);
            this.GridMove.Name = "GridMove";
            this.GridMove.RowHeadersVisible = false;
            this.GridMove.RowTemplate.Height = 23;
            this.GridMove.Size = new System.Drawing.Size(286, 419);
            this.GridMove.TabIndex = 5;
            this.GridMove.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridMove_CellFormatting);
            // 
            // gridid
            // 
            this.gridid.DataPropertyName = "id";
            this.gridid.HeaderText = "ID";
            this.gridid.Name = "gridid";
            this.gridid.Visible = false;
            // 
            // gridname
            // 
            this.gridname.DataPropertyName = "name";
            this.gridname.HeaderText = "名称";
            this.gridname.Name = "gridname";
            this.gridname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gridname.Width = 220;
            // 
            // gridpath
            // 
            this.gridpath.DataPropertyName = "path";
            this.gridpath.HeaderText = "路径";
            this.gridpath.Name = "gridpath";
            this.gridpath.Visible = false;
            // 
            // gridtype
            // 
            this.gridtype.DataPropertyName = "type";
            this.gridtype.HeaderText = "类型";
            this.gridtype.Name = "gridtype";
            this.gridtype.Visible = false;
            // 
            // gridstorage
            // 
            this.gridstorage.DataPropertyName = "storage";
            this.gridstorage.HeaderText = "入库";
            this.gridstorage.Name = "gridstorage";
            this.gridstorage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gridstorage.Width = 63;
            // 
            // tsMoveTool
            // 
            this.tsMoveTool.BackColor = System.Drawing.Color.Transparent;
            this.tsMoveTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMoveTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSave,
            this.tsCancel});
            this.tsMoveTool.Location = new System.Drawing.Point(0, 0);
            this.tsMoveTool.Name = "tsMoveTool";
            this.tsMoveTool.Size = new System.Drawing.Size(487, 25);
            this.tsMoveTool.TabIndex = 3;
            this.tsMoveTool.Text = "toolStrip1";
            // 
            // tsSave
            // 
            this.tsSave.Image = global::BrameTo.Properties.Resources.accept;
            this.tsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSave.Name = "tsSave";
            this.tsSave.Size = new System.Drawing.Size(49, 22);
            this.tsSave.Text = "确定";
            this.tsSave.Click += new System.EventHandler(this.tsSave_Click);
            // 
            // tsCancel
            // 
            this.tsCancel.Image = global::BrameTo.Properties.Resources.delete;
            this.tsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Size = new System.Drawing.Size(49, 22);
            this.tsCancel.Text = "取消";
            this.tsCancel.Click += new System.EventHandler(this.tsCancel_Click);
            // 
            // DriveMove
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(495, 443);
            this.Controls.Add(this.pnlMove);
            this.MinimumSize = new System.Drawing.Size(495, 475);
            this.Name = "DriveMove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DriveMove";
            this.Load += new System.EventHandler(this.DriveMove_Load);
            this.Controls.SetChildIndex(this.pnlMove, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pnlMove.ResumeLayout(false);
            this.pnlMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMove)).EndInit();
            this.tsMoveTool.ResumeLayout(false);
            this.tsMoveTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 树节点的提示信息
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            /// <summary>
            /// The root item gets no tooltip, and every other node shows its BaseItem's Name.
            /// </summary>
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                {
                    return null;
                }
                return (node.Tag as BaseItem).Name;
            }
        }
    }
}
