/*
 * A form that links the rows of LnkTb (files and folders) into a folder the user picks in the
 * tree. On load it binds the grid, colours the rows that are not yet stored and builds the folder
 * tree. The confirm button resolves the target path, registers that folder if it has no folder
 * record, and calls SureLink. SureLink checks each row, then creates a .lnk through CreateShortCut
 * for a file, or a mirrored directory through CreatFoldershortcut for a folder, and writes an
 * action record. CreatFoldershortcut recurses through the source tree, and each child it visits
 * raises FileSize and TraFransfersSize, whose setter redraws the progress bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;
using BrameTo.SelectTree;
using Calrivan.SQLServer.Log;
using HG.Controls;
using HG.Controls.SelectTree.NodeControls;
using HG.Controls.SelectTree;
using System.Data;

namespace BrameTo
{
    /// <summary>
    /// 引用记录
    /// </summary>
    public class LinkRecord : BasicForm1
    {
        /// <summary>
        /// Rows must carry the columns id, name, path, type and storage. SureLink treats a type of
        /// 0 as a file and any other value as a folder, and treats a storage of "1" as not yet
        /// registered. The table must be set before the form loads, because Load binds it.
        /// </summary>
        public DataTable LnkTb
        {
            get;
            set;
        }

        /// <summary>
        /// Data-layer helpers shared by every method below. The entity readers fill the object they
        /// are passed instead of returning a new one.
        /// </summary>
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_fileCommentLogic fileComLogic = new HG_dms_fileCommentLogic();
        HG_dms_folderCommentLogic folderComLogic = new HG_dms_folderCommentLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();

        /// <summary>
        /// hgdrive, drivercom and log are used by the link methods: drivercom registers paths that
        /// have no record, and log writes folder-link failures.
        /// </summary>
        HgDrive hgdrive = new HgDrive();
        DiskDatatable disktree = new DiskDatatable();
        DriveCom drivercom = new DriveCom();
        SystemLogger log = new SystemLogger();

        SelectTreeModule seModule = new SelectTreeModule();

        public LinkRecord()
        {
            InitializeComponent();
        }

        //绑定DataGridView

        private void BindLnkGrid()
        {
            // With auto-generation off, only the designer columns appear, and each is bound
            // through its DataPropertyName. The first row is deselected so that nothing looks
            // chosen after binding.
            GridLnk.AutoGenerateColumns = false;
            GridLnk.DataSource = LnkTb;
            if (GridLnk.Rows.Count > 0)
            {
                GridLnk.Rows[0].Selected = false;
            }
        }

        private void LinkRecord_Load(object sender, EventArgs e)
        {
            // Binding must come before BuildCellColor, because the colouring reads the bound grid
            // rows.
            BindLnkGrid();
            BuildCellColor();
            FolderBrowser();
        }

        public void FolderBrowser()
        {
            // The tooltip provider shows each node's item name, and root nodes get no tooltip. The
            // three module flags are set before the model is built, so the tree is created with
            // them. Only the top-level nodes are expanded.
            _name.ToolTipProvider = new ToolTipProvider();
            seModule.Draft = true;
            seModule.Personal = true;
            seModule.IfFolder = true;
            tree_Select.Model = new SortedTreeModel(seModule);
            foreach (TreeNodeAdv t in tree_Select.Root.Nodes)
            {
                t.IsExpanded = true;
            }
        }

        //标记入库颜色

        private void BuildCellColor()
        {
            // Reads the raw storage value, not the formatted text, and turns the cell red when it
            // equals "1". So the "未入库" text that GridLnk_CellFormatting shows for such rows
            // appears in red.
            for (int i = 0; i < GridLnk.Rows.Count; i++)
            {
                if (GridLnk["gridstorage", i].Value.ToString() == "1")
                {
                    GridLnk["gridstorage", i].Style.ForeColor = Color.Red;
                }
            }
        }

        //设置DataGridView显示格式

        private void GridLnk_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the display text of the storage column changes: "1" shows as "未入库" and any
            // other value as "入库". The underlying value stays the same, so the checks in
            // BuildCellColor and SureLink still compare against "1".
            string colName = GridLnk.Columns[e.ColumnIndex].Name;
            //入库
            if (colName.Equals("gridstorage"))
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

        private void tsSave_Click(object sender, EventArgs e)
        {
            // Nothing is linked until a tree node is chosen. The button is disabled for the run,
            // and FileSize starts at 1 so that the progress ratio never divides by zero.
            if (tree_Select.SelectedNode != null)
            {
                tsSave.Enabled = false;
                FileSize = 1;
                HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                string toPath = ((BaseItem)tree_Select.SelectedNode.Tag).IpPath;
                // Looks up the target folder's record by path. A folder_id of 0 means no record
                // exists, so the folder is registered (the kind flag is 1, as for folders
                // elsewhere) before any child is linked into it.
                folderLogic.SelectCommandReader(folderEntity, toPath);

                if (folderEntity.folder_id == 0)
                {
                    drivercom.InsertUPloadDocuments(toPath, Session.GetUserValue.user_id, 1);
                }
                SureLink(toPath);
            }
            else
            {
                MsgBox.Show("请选择引用目录");
            }
        }

        /// <summary>
        /// 执行引用
        /// </summary>
        public void SureLink(string Parentpath)
        {
            // These two entities are refilled by each lookup in the loop. A row reads whatever the
            // current lookup wrote, not values from a fresh object.
            HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
            HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();

            DataTable dt = LnkTb;
            int Sum = 0;
            try
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    string path = dt.Rows[i]["path"].ToString();

                    // A result of 0 means the target starts with the item's path plus a separator.
                    // For example, path "D:\a" and target "D:\a\b" give 0, so the target lies
                    // inside the item.
                    int a = Parentpath.IndexOf(path + System.IO.Path.DirectorySeparatorChar);

                    // The target is also refused when it equals the item itself or the item's
                    // current parent. For example, target "D:\a" for item "D:\a\x.doc" is refused,
                    // since the link would land beside the original.
                    if (Parentpath == path || Parentpath == (dt.Rows[i]["path"].ToString()).Substring(0, (dt.Rows[i]["path"].ToString()).LastIndexOfAny(new[] { '\\', '/' })))
                    {
                        a = 0;
                    }

                    if (a == 0)
                    {
                        MsgBox.Show(this, "提示", "文件夹[" + dt.Rows[i]["name"].ToString() + "]不能被引用到子文件夹，本身以及当前父文件夹下！");
                        // A refused row only shows a message. The loop goes on with the next row.
                        continue;
                    }
                    if (Convert.ToInt32(dt.Rows[i]["type"]) == 0)
                    {
                        //文件，查询
                        int id = 0;
                        // An unregistered file is registered first, and its new id is used for the
                        // action record. A registered file keeps the id from its row.
                        if (dt.Rows[i]["storage"].ToString() == "1")
                        {
                            id = drivercom.InsertUPloadDocuments(path, Session.GetUserValue.user_id, 0);//插入
                        }
                        else
                        {
                            id = Convert.ToInt32(dt.Rows[i]["id"]);
                        }
                        fileLogic.SelectCommandReader(fileEntity, path);
                        // When the record is not its own main file, the record of its main file is
                        // loaded and that path is used. The shortcut then points at the main file,
                        // not at this copy.
                        if (fileEntity.file_id != fileEntity.file_mainFile)
                        {
                            fileLogic.SelectCommandReader(fileEntity, fileEntity.file_mainFile);
                            path = fileEntity.file_path;
                        }
                        //创建快捷方式
                        int index = path.LastIndexOfAny(new[] { '\\', '/' });
                        // The substring keeps the leading separator, so appending it to the target
                        // folder yields a child path; for "D:\a\b.doc" it adds "\b.doc".
                        string Childpath = Parentpath + path.Substring(index, path.Length - index);
                        string name = path.Substring(index, path.Length - index);
                        // CreateShortCut returns 1 for each failure and 0 for a success, so Sum
                        // counts the rows that failed.
                        Sum += CreateShortCut(Childpath, path);
                        //插入引用记录
                        FileActionLogic.InsertInfo(id, 0, "FileLink");
                    }
                    else
                    {
                        //文件夹，查询
                        int id = 0;
                        if (dt.Rows[i]["storage"].ToString() == "1")
                        {
                            id = drivercom.InsertUPloadDocuments(path, Session.GetUserValue.user_id, 1);//插入
                        }
                        else
                        {
                            id = Convert.ToInt32(dt.Rows[i]["id"]);
                        }

                        folderLogic.SelectCommandReader(folderEntity, path);

                        // As with files, a folder that is not its own main folder is swapped for
                        // its main folder's record and path before the mirror is built.
                        if (folderEntity.folder_id != folderEntity.folder_mainFolder)
                        {
                            folderLogic.SelectCommandReader(folderEntity, folderEntity.folder_mainFolder);
                            //重新获取最新path和名称
                            path = folderEntity.folder_path;
                        }

                        //创建快捷方式
                        int index = path.LastIndexOfAny(new[] { '\\', '/' });
                        // For source "D:\a\docs" and target "E:\t", the substring "\docs" gives
                        // the new directory "E:\t\docs".
                        string Childpath = Parentpath + path.Substring(index, path.Length - index);

                        CreatFoldershortcut(Childpath, path);
                        //插入引用记录
                        FileActionLogic.InsertInfo(id, 1, "DirectoryLink");
                    }
                }
                // Shown after every row has been handled, including refused ones, and the form
                // then closes. An exception skips both steps and only shows the error, so the form
                // stays open.
                MsgBox.Show(this, "提示", "引用完成");
                this.Close();
            }
            catch (Exception)
            {
                MsgBox.Show(this, "错误", "引用出错");
            }
        }

        private void tsCancel_Click(object sender, EventArgs e)
        {
            // Hides the form instead of closing it, so the instance and its LnkTb stay in place.
            this.Hide();
        }

        /// <summary>
        /// 创建快捷文件
        /// </summary>
        private int CreateShortCut(string newpath, string path)
        {
            // When the source itself ends in ".lnk", the database resolves it to the path of its
            // main file, and newpath keeps its name because it already ends in ".lnk". Any other
            // source, including one with no dot after position 0, gets ".lnk" added. For example,
            // "E:\t\b.doc" becomes "E:\t\b.doc.lnk".
            if (path.LastIndexOf('.') > 0)
            {
                if (path.Substring(path.LastIndexOf('.')) == ".lnk")
                {
                    int id = fileLogic.GetfileIdByPath(path);
                    id = fileLogic.GetMainFileByFileId(id);//返回desid
                    path = fileLogic.GetfilePathById(id);
                }
                else
                {
                    newpath = newpath + ".lnk";
                }
            }
            else
            {
                newpath = newpath + ".lnk";
            }

            string toTarget = newpath;
            string shortTarget = path;
            // The shortcut is written only when the source exists and the shortcut file does not.
            // Each other case shows a message and returns 1.
            if (System.IO.File.Exists(shortTarget))
            {
                if (!System.IO.File.Exists(toTarget))
                {
                    try
                    {
                        // Uses the Windows Script Host COM object: CreateShortcut builds the
                        // shortcut object, and Save writes the .lnk file to disk.
                        IWshRuntimeLibrary.WshShell ws = new IWshRuntimeLibrary.WshShellClass();
                        IWshRuntimeLibrary.IWshShortcut s = (IWshRuntimeLibrary.IWshShortcut)ws.CreateShortcut(toTarget);
                        s.TargetPath = shortTarget;
                        s.Save();
                        //添加关联文件
                        HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                        fileLogic.SelectCommandReader(fileEntity, path);
                        int desfileId = fileEntity.file_id;
                        // A target with no file record is registered, and its record is read again
                        // so that fileEntity holds the new row. The target is then marked as its
                        // own main file.
                        if (desfileId == 0)
                        {
                            desfileId = drivercom.InsertUPloadDocuments(path, Session.GetUserValue.user_id, 0);
                            fileLogic.SelectCommandReader(fileEntity, path);
                        }
                        fileLogic.UpdateFileMainFile(desfileId, desfileId);
                        hgdrive.SelectComandDriverFile(fileEntity, newpath, Session.GetUserValue.user_id);

                        return 0;
                    }
                    catch (Exception ex)
                    {
                        MsgBox.Show(this, "错误", ex.Message);
                        return 1;
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "文件" + toTarget + "已存在");

                    return 1;
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "源文件" + shortTarget + "不存在");
                return 1;
            }
        }

        //创建快捷文件夹

        private void CreatFoldershortcut(string newpath, string path)
        {
            // Runs once for the chosen folder and then recursively for each child. The directory
            // and its database linkage are created only when newpath does not exist yet. The
            // children are always walked, so running it again on an existing mirror still goes
            // through the contents.
            try
            {
                HG_dms_PermEntity perMEntity = new HG_dms_PermEntity();
                if (!System.IO.Directory.Exists(newpath))
                {
                    System.IO.Directory.CreateDirectory(newpath);
                    //添加快捷方式
                    string s = folderLogic.SelectFolderIdbyPath(path);
                    // An empty string from the lookup means the source has no record yet, so it is
                    // registered and the returned id is used.
                    if (s == "")
                    {
                        s = drivercom.InsertUPloadDocuments(path, Session.GetUserValue.user_id, 1).ToString();
                    }
                    string des = folderLogic.SelectFolderIdbyPath(newpath);
                    if (des == "")
                    {
                        drivercom.InsertUPloadDocuments(newpath, Session.GetUserValue.user_id, 1);
                        des = folderLogic.SelectFolderIdbyPath(newpath);
                    }
                    HG_dms_folderEntity entity = new HG_dms_folderEntity();
                    // The source record is saved as a plain folder that is its own main folder.
                    // The new directory's record is saved as a shortcut whose main folder is the
                    // source, which links the two by id.
                    folderLogic.SelectCommandReader(entity, int.Parse(s));
                    entity.folder_isshortcut = 0;
                    entity.folder_mainFolder = int.Parse(s);
                    folderLogic.UpdateCommand(entity);
                    folderLogic.SelectCommandReader(entity, int.Parse(des));
                    entity.folder_isshortcut = 1;
                    entity.folder_mainFolder = int.Parse(s);
                    folderLogic.UpdateCommand(entity);

                    // Loads the permission row for the new folder (the kind flag is 1) and
                    // overwrites both permission fields with fixed values before saving.
                    perm.SelectReaderPerm(perMEntity, int.Parse(des), 1);

                    perMEntity.perm_All = 227;
                    perMEntity.perm_code = "0011100011";
                    perm.UpdateCommand(perMEntity);  //将权限修改为具有修改权限
                    //添加评论
                    HG_dms_folderCommentEntity fcomEntity = new HG_dms_folderCommentEntity();
                    // Copies the source folder's comment record onto the new folder's id. The copy
                    // is inserted only when the record has a non-zero user_id.
                    folderComLogic.SelectCommandReader(fcomEntity, int.Parse(folderLogic.SelectFolderIdbyPath(path)));
                    fcomEntity.folder_id = int.Parse(folderLogic.SelectFolderIdbyPath(newpath));
                    if (fcomEntity.user_id != 0)
                    {
                        folderComLogic.InsertCommand(fcomEntity);
                    }
                }

                int state = 0;
                int flag = 1;
                System.IO.DirectoryInfo direct = new System.IO.DirectoryInfo(path);
                // Each subfolder whose folder_state is not 4 is mirrored recursively under
                // newpath. An exception inside a child call is caught there, so the remaining
                // siblings are still processed.
                foreach (System.IO.DirectoryInfo fem in direct.GetDirectories())
                {
                    HG_dms_folderEntity folEntity = new HG_dms_folderEntity();
                    HG_dms_fileStateEntity fstateEntity = new HG_dms_fileStateEntity();
                    folderLogic.SelectCommandReader(folEntity, fem.FullName);
                    fileStateLogic.SelectCommandReaderbyId(fstateEntity, folEntity.folder_id, 1);

                    int createOP = folEntity.folder_createOperator;
                    state = folEntity.folder_state;
                    int cycle = fstateEntity.state_cycle;

                    if (state != 4)
                    {
                        // FileSize is raised before TraFransfersSize, so the bar shows the new
                        // ratio. Starting from FileSize 1 and a count of 0, it shows 50% after one
                        // child and 66% after two.
                        FileSize += 1;
                        TraFransfersSize += 1;
                        CreatFoldershortcut(newpath + "\\" + fem.Name, fem.FullName);
                    }
                }

                foreach (System.IO.FileInfo fei in direct.GetFiles())
                {
                    HG_dms_fileEntity fEntity = new HG_dms_fileEntity();
                    HG_dms_fileStateEntity fsEntity = new HG_dms_fileStateEntity();
                    HG_dms_versionEntity vEntity = new HG_dms_versionEntity();
                    fileLogic.SelectCommandReader(fEntity, fei.FullName);
                    fileStateLogic.SelectCommandReaderbyId(fsEntity, fEntity.file_id, 0);
                    versionLogic.SelectComman(vEntity, fEntity.file_id);

                    int kind = fEntity.file_isshortcut == 0 ? 0 : 2;//手动给快捷方式赋值为2
                    kind = fEntity.file_createOperator == 0 ? kind : kind + 1;

                    state = fEntity.file_state;
                    int cycle = fsEntity.state_cycle;
                    // A file is linked when its state is not 4 and its version flag is not 0, or
                    // when it has no record at all (file_id 0). A file named ECM.hgoo is never
                    // linked.
                    flag = vEntity.version_flag;
                    //过期文件不可引用
                    if ((state != 4 && flag != 0) || fEntity.file_id == 0)
                    {
                        if (fei.Name != "ECM.hgoo")
                        {
                            FileSize += 1;
                            TraFransfersSize += 1;
                            CreateShortCut(newpath + "\\" + fei.Name, fei.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, "错误", path + "引用文件夹出错");
                // The exception is written to the log as well as shown. Only the folder level
                // where it happened stops; its caller goes on.
                log.WriterLog(@"C:\HGLogInfo\HGServiceInfo\", "CreatFoldershortcut", ex.ToString());
            }

        }

        //属性

        /// <summary>
        /// 文件大小
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public long FileSize
        {
            set
            {
                // The value is only stored; unlike TraFransfersSize, nothing is redrawn.
                if (_fileSize != value)
                {
                    _fileSize = value;
                }
            }
            get { return _fileSize; }
        }

        /// <summary>
        /// 传输大小
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public long TraFransfersSize
        {
            set
            {
                if (_traFransfersSize != value)
                {
                    _traFransfersSize = value;

                    //计算进度条
                    float f = _traFransfersSize / (_fileSize * 1.0f);
                    // The float result is used only when FileSize is not zero. The percentage is
                    // truncated and capped at 100, so 2 of 3 gives 66.
                    if (_fileSize != 0)
                    {
                        int iProgress = (int)(f * 100);//float 转 int丢失完整性
                        if (iProgress > 100)
                        {
                            iProgress = 100;
                        }
                        pro_linkbar.Value = iProgress;
                    }

                    // The percentage text is drawn straight onto the bar, about at its centre. The
                    // offset of 10 on each axis shifts the text's top-left corner up and left from
                    // the midpoint.
                    string text = pro_linkbar.Value.ToString() + "%";
                    Font font = new Font("微软雅黑", 10, FontStyle.Regular);
                    PointF point = new PointF(pro_linkbar.Width / 2 - 10, pro_linkbar.Height / 2 - 10);

                    pro_linkbar.CreateGraphics().DrawString(text, font, Brushes.Black, point);
                }
            }
            get { return _traFransfersSize; }
        }
        //字段

        private long _fileSize;
        /// <summary>
        /// Backing fields for the two progress counters. Their ratio drives the bar.
        /// </summary>
        private long _traFransfersSize;

        private System.ComponentModel.IContainer components = null;
        private Panel pnlLnk;
        private DataGridView GridLnk;
        private ToolStrip tsLnkTool;
        private ToolStripButton tsSave;
        private ToolStripButton tsCancel;
        private DataGridViewTextBoxColumn gridid;
        private DataGridViewTextBoxColumn gridname;
        private DataGridViewTextBoxColumn gridpath;
        private DataGridViewTextBoxColumn gridtype;
        private DataGridViewTextBoxColumn gridstorage;
        private ProgressBar pro_linkbar;
        private NodeStateIcon _icon;
        private NodeTextBox _name;
        private TreeViewAdv tree_Select;

        /// <summary>
        /// The components container is disposed only when it was created and the form is being
        /// disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is docked left at 286 pixels wide, the tree fills the remaining space, and the
        /// toolbar and progress bar sit at the top and bottom. Each grid column binds to the LnkTb
        /// column of the same name as its DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.pnlLnk = new Panel();
            this.tree_Select = new TreeViewAdv();
            this._icon = new NodeStateIcon();
            this._name = new NodeTextBox();
            this.GridLnk = new DataGridView();
            this.gridid = new DataGridViewTextBoxColumn();
            this.gridname = new DataGridViewTextBoxColumn();
            this.gridpath = new DataGridViewTextBoxColumn();
            this.gridtype = new DataGridViewTextBoxColumn();
            this.gridstorage = new DataGridViewTextBoxColumn();
            this.pro_linkbar = new ProgressBar();
            this.tsLnkTool = new ToolStrip();
            this.tsSave = new ToolStripButton();
            this.tsCancel = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pnlLnk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLnk)).BeginInit();
            this.tsLnkTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new Point(455, 0);
            // 
            // pnlLnk
            // 
            this.pnlLnk.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlLnk.BackColor = Color.Transparent;
            this.pnlLnk.Controls.Add(this.tree_Select);
            this.pnlLnk.Controls.Add(this.GridLnk);
            this.pnlLnk.Controls.Add(this.pro_linkbar);
            this.pnlLnk.Controls.Add(this.tsLnkTool);
            this.pnlLnk.Location = new Point(4, 0);
            this.pnlLnk.Name = "pnlLnk";
            this.pnlLnk.Size = new Size(487, 466);
            this.pnlLnk.TabIndex = 0;
            // 
            // tree_Select
            // 
            this.tree_Select.AllowColumnReorder = true;
            this.tree_Select.AutoRowHeight = true;
            this.tree_Select.BackColor = SystemColors.Window;
            this.tree_Select.BorderStyle = BorderStyle.FixedSingle;
            this.tree_Select.DefaultToolTipProvider = null;
            this.tree_Select.Dock = DockStyle.Fill;
            this.tree_Select.DragDropMarkColor = Color.Black;
            this.tree_Select.FullRowSelect = true;
            this.tree_Select.LineColor = SystemColors.ControlDark;
            this.tree_Select.LoadOnDemand = true;
            this.tree_Select.Location = new Point(286, 25);
            this.tree_Select.Model = null;
            this.tree_Select.Name = "tree_Select";
            this.tree_Select.NodeControls.Add(this._icon);
            this.tree_Select.NodeControls.Add(this._name);
            this.tree_Select.SelectedNode = null;
            this.tree_Select.ShowNodeToolTips = true;
            this.tree_Select.Size = new Size(201, 418);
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
            // GridLnk
            // 
            this.GridLnk.AllowUserToAddRows = false;
            this.GridLnk.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.White;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.GridLnk.ColumnHeadersDefaultCellStyle = headerStyle;
            this.GridLnk.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridLnk.Columns.AddRange(new DataGridViewColumn[] {
            this.gridid,
            this.gridname,
            this.gridpath,
            this.gridtype,
            this.gridstorage});
            this.GridLnk.Dock = DockStyle.Left;
            this.GridLnk.Location = new Point(0, 25);
            this.GridLnk.Name = "GridLnk";
            this.GridLnk.RowHeadersVisible = false;
            this.GridLnk.RowTemplate.Height = 23;
            this.GridLnk.Size = new Size(286, 418);
            this.GridLnk.TabIndex = 1;
            this.GridLnk.CellFormatting += new DataGridViewCellFormattingEventHandler(this.GridLnk_CellFormatting);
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
            this.gridname.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.gridstorage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.gridstorage.Width = 63;
            // 
            // pro_linkbar
            // 
            this.pro_linkbar.BackColor = Color.White;
            this.pro_linkbar.Dock = DockStyle.Bottom;
            this.pro_linkbar.Location = new Point(0, 443);
            this.pro_linkbar.Name = "pro_linkbar";
            this.pro_linkbar.Size = new Size(487, 23);
            this.pro_linkbar.TabIndex = 3;
            // 
            // tsLnkTool
            // 
            this.tsLnkTool.BackColor = Color.Transparent;
            this.tsLnkTool.GripStyle = ToolStripGripStyle.Hidden;
            this.tsLnkTool.Items.AddRange(new ToolStripItem[] {
            this.tsSave,
            this.tsCancel});
            this.tsLnkTool.Location = new Point(0, 0);
            this.tsLnkTool.Name = "tsLnkTool";
            this.tsLnkTool.Size = new Size(487, 25);
            this.tsLnkTool.TabIndex = 2;
            this.tsLnkTool.Text = "toolStrip1";
            // 
            // tsSave
            // 
            this.tsSave.Image = BrameTo.Properties.Resources.accept;
            this.tsSave.ImageTransparentColor = Color.Magenta;
            this.tsSave.Name = "tsSave";
            this.tsSave.Size = new Size(49, 22);
            this.tsSave.Text = "确定";
            this.tsSave.Click += new EventHandler(this.tsSave_Click);
            // 
            // tsCancel
            // 
            this.tsCancel.Image = BrameTo.Properties.Resources.delete;
            this.tsCancel.ImageTransparentColor = Color.Magenta;
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Size = new Size(49, 22);
            this.tsCancel.Text = "取消";
            this.tsCancel.Click += new EventHandler(this.tsCancel_Click);
            // 
            // LinkRecord
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(495, 475);
            this.Controls.Add(this.pnlLnk);
            this.MinimumSize = new Size(495, 475);
            this.Name = "LinkRecord";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LinkRecord";
            this.Load += new EventHandler(this.LinkRecord_Load);
            this.Controls.SetChildIndex(this.pnlLnk, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pnlLnk.ResumeLayout(false);
            this.pnlLnk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLnk)).EndInit();
            this.tsLnkTool.ResumeLayout(false);
            this.tsLnkTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Supplies the name-column tooltips. Nodes tagged as RootItem get none, and every other
        /// node is assumed to carry a BaseItem tag.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                    return null;
                else
                    return ((BaseItem)node.Tag).Name;
            }
        }
    }
}
