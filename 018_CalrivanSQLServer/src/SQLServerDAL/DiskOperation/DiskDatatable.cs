/*
 * Backs a disk browser in a WinForms UI. It fills TreeView nodes with the folders and files of
 * local drives lazily: a placeholder child makes a node expandable, and when the node expands
 * GetSubDirs swaps the placeholder for the real entries read by RequestSubDirs. Each node's Name
 * carries its full path, which the icon lookup and the next directory read both use. The class
 * also builds DataTables listing drives, folders and backup records. It copies files in and out
 * through file dialogs, formats sizes and frames byte messages. Each instance keeps one lazily
 * created image list for a tree and one for a grid.
 */
using System;
using Calrivan.SQLServer.Logic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Security.Permissions;
using TORLEZA.Win32;
using Calrivan.SQLServer.Log;
using HGActiveXLibrary.Msync;


namespace SQLServerDAL.DiskOperation
{
    /// <summary>
    /// DiskDatatable 用于封装操作Disk时的相关方法
    /// </summary>
    public class DiskDatatable
    {
        /// <summary>
        /// Created on the first tree SetIcon call and attached to that tree only, so later trees
        /// passed to the same instance get indices without the list being attached to them.
        /// </summary>
        private SystemImageList _systemImageList = null;
        SystemLogger log = new SystemLogger();
        HG_MappingInfoLogic mappServer = new HG_MappingInfoLogic();
        private HG_ConnectEdit addConnection = new HG_ConnectEdit();
        public virtual void SetIcon(TreeView treeView, TreeNode node)
        {
            try
            {
                if (_systemImageList == null)
                {
                    _systemImageList = new SystemImageList(SystemImageListSize.SmallIcons);
                    SystemImageListHelper.SetTreeViewImageList(treeView, _systemImageList, false);
                }
                node.ImageIndex = _systemImageList.IconIndex(node.Name, true);

                // The selected index is set to the same value so the icon does not change when the
                // node is selected.
                node.SelectedImageIndex = node.ImageIndex;
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the node keeps its default image index.
                log.WriterLog("C:\\HGLogInfo\\DiskDatatable\\", "SetIcon", ex.ToString() );
            }
        }
        public virtual void RequestSubDirs(TreeView helper,System.Windows.Forms.TreeNode parent)
        {
            try
            {

                // The node's Name holds the full path, as set here for children and in
                // SelectDrivers1 for drive roots.
                if (parent.Name == null) return;
                string path = parent.Name;

                // A denied PathDiscovery demand throws. The throw is caught below and logged,
                // leaving the parent with no children.
                DirectoryInfo dir = new DirectoryInfo(path);
                (new FileIOPermission(FileIOPermissionAccess.PathDiscovery, dir.FullName)).Demand();

                // Folders are added before files, so the tree lists folders first. Entries with
                // the System or Hidden attribute are skipped in both loops.
                foreach (System.IO.DirectoryInfo d in dir.GetDirectories())
                {
                    if ((d.Attributes & FileAttributes.System) != FileAttributes.System && (d.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        TreeNode node = new TreeNode();
                        node.Name = d.FullName;
                        node.Text = d.Name;

                        SetIcon(helper, node);

                        parent.Nodes.Add(node);

                        try
                        {
                            // A placeholder is added only when the folder has subfolders, which
                            // shows an expand marker without reading the subtree. A folder holding
                            // only files gets no marker. An unreadable folder is ignored here so
                            // the rest of the listing continues.
                            if (d.GetDirectories().GetLength(0) > 0)
                                AddDummyNode(node);
                        }
                        catch { }
                    }
                }
                foreach (System.IO.FileInfo d in dir.GetFiles())
                {
                    if (((d.Attributes & FileAttributes.System) != FileAttributes.System) && (d.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        TreeNode node = new TreeNode();
                        node.Name = d.FullName;
                        node.Text = d.Name;

                        SetIcon(helper, node);

                        parent.Nodes.Add(node);
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure partway leaves the nodes already added in place.
                log.WriterLog("C:\\HGLogInfo\\DiskDatatable\\", "RequestSubDirs", ex.ToString() );
            }
        }

        public virtual void AddDummyNode(System.Windows.Forms.TreeNode parent)
        {
            TreeNode tnode = new TreeNode();
            // RemoveDummyNode recognises the placeholder by this exact name, so the two methods
            // must use the same string.
            tnode.Name = "@@Dumhg@@";
            parent.Nodes.Add(tnode);
        }

        public virtual void RemoveDummyNode(System.Windows.Forms.TreeNode parent)
        {
            // The placeholder is removed only when it is the sole child, so a node that already
            // has real children is left untouched.
            if (parent.Nodes.Count == 1 && parent.Nodes[0].Name == "@@Dumhg@@")
                parent.Nodes[0].Remove();
        }

        /// <summary>
        /// On expansion the placeholder is removed and the disk is read only if the node is then
        /// empty, so expanding the node again keeps its existing children without rereading.
        /// </summary>
        public virtual void GetSubDirs(TreeView _helper,System.Windows.Forms.TreeNode parent, TreeViewCancelEventArgs e)
        {
            if (parent.Name == null) return;
            // Redrawing is suspended while nodes are added. The finally block restores it even
            // when the read throws.
            _helper.BeginUpdate();

            try
            {
                RemoveDummyNode(parent);
                if (parent.Nodes.Count == 0)
                    RequestSubDirs(_helper, parent);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _helper.EndUpdate();
            }
        }

        /// <summary>
        /// Unlike GetSubDirs, this clears the existing children first and so always rereads the
        /// folder.
        /// </summary>
        public virtual void Populate(TreeView helper,System.Windows.Forms.TreeNode node)
        {
            node.Nodes.Clear();
            // The wait cursor is shown during the read and restored in finally.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                RequestSubDirs(helper, node);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public virtual void SelectDrivers()
        {
            DataTable dt = new DataTable();
            // Each returned row supplies an address, name, user name, encrypted password and tree
            // name. The password is DES-decrypted before being passed to CreateDisc.
            dt = mappServer.SelectAcceptDrive(1);
            for (int i = 0; i < dt.Rows.Count; i++)
            { 
                DirectoryInfo dircopy = new DirectoryInfo( dt.Rows[i]["HG_M_IP"].ToString());
                addConnection.CreateDisc(dt.Rows[i]["HG_M_IP"].ToString(), dt.Rows[i]["HG_M_Name"].ToString(), dt.Rows[i]["HG_M_UserName"].ToString(), Calrivan.SQLServer.DESEncrypt.DESEncrypt.Decrypt(dt.Rows[i]["HG_M_Password"].ToString()), dt.Rows[i]["HG_M_TreeName"].ToString());
            }
        }

        /// <summary>
        /// 本地磁盘作为根节点列出，展开时再读取子目录
        /// </summary>
        public virtual void SelectDrivers1(TreeView treeView)
        {
            treeView.Nodes.Clear();
            // Only fixed drives are listed. Each gets a placeholder so its folders are read on
            // first expansion.
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType != DriveType.Fixed) continue;
                TreeNode node = new TreeNode(drive.Name);
                node.Name = drive.Name;
                SetIcon(treeView, node);
                treeView.Nodes.Add(node);
                AddDummyNode(node);
            }
        }

        /// <summary>
        /// Forwards to the three-argument overload; userid takes no part in the result.
        /// </summary>
        public virtual void GetSubDirs(TreeView _helper, System.Windows.Forms.TreeNode parent, TreeViewCancelEventArgs e, int userid)
        {
            GetSubDirs(_helper, parent, e);
        }

        /// <summary>
        /// The grid's image list is kept apart from the tree's. It is created and attached to the
        /// grid on the first grid SetIcon call.
        /// </summary>
        private SystemImageList _gridImageList = null;
        /// <summary>
        /// 取文件的系统图标(列表显示用)，失败返回null
        /// </summary>
        public virtual System.Drawing.Icon SetIcon(DataGridView gridview, string strpath)
        {
            try
            {
                if (_gridImageList == null)
                {
                    _gridImageList = new SystemImageList(SystemImageListSize.SmallIcons);
                    SystemImageListHelper.SetDataGridViewImageList(gridview, _gridImageList, false);
                }
                // Returns the system icon for the path's index. On any failure it logs and returns
                // null.
                return _gridImageList.Icon(_gridImageList.IconIndex(strpath, true));
            }
            catch (Exception ex)
            {
                log.WriterLog("C:\\HGLogInfo\\DiskDatatable\\", "SetIcon", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 发送给服务端的消息：首字节为消息类型，其后为UTF-8文本
        /// </summary>
        public byte[] SendKey(byte key, string msg)
        {
            // For example, key 3 with "ab" gives {3, 0x61, 0x62}. The length is the UTF-8 byte
            // count plus one, so an empty message yields a one-byte array.
            byte[] Msg = System.Text.Encoding.UTF8.GetBytes(msg);
            byte[] t = new byte[Msg.Length + 1];
            t[0] = key;
            Msg.CopyTo(t, 1);
            return t;
        }

        /// <summary>
        /// 文件大小显示，如 1536 为 "1.5 KB"
        /// </summary>
        public string FileSize(long size)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double value = size;
            int i = 0;
            // Trace for 1536: 1536 ≥ 1024, so the value becomes 1.5 with i = 1, giving "1.5 KB".
            // 1000 stays "1000 B". Division stops at TB, so larger sizes show as large TB values.
            // "0.##" keeps at most two decimals.
            while (value >= 1024 && i < units.Length - 1)
            {
                value /= 1024;
                i++;
            }
            return value.ToString("0.##") + " " + units[i];
        }

        /// <summary>
        /// 选择本地文件上传(复制)到指定目录
        /// </summary>
        public void StrUpload(string path)
        {
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Multiselect = true;
                    // Cancelling the dialog returns without copying anything.
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    // Overwrite is off, so an existing file of the same name throws. The exception
                    // is logged and the remaining selected files are not copied.
                    foreach (string file in dialog.FileNames)
                        File.Copy(file, Path.Combine(path, Path.GetFileName(file)), false);
                }
            }
            catch (Exception ex)
            {
                log.WriterLog("C:\\HGLogInfo\\DiskDatatable\\", "StrUpload", ex.ToString());
            }
        }

        /// <summary>
        /// 把表中(列path)的文件及文件夹下载(复制)到选择的本地目录
        /// </summary>
        public void Download(DataTable tb)
        {
            // An empty table returns before any dialog is shown.
            if (tb.Rows.Count == 0) return;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                foreach (DataRow row in tb.Rows)
                {
                    // The trailing backslash is trimmed so GetFileName returns the folder's own
                    // name, for example "D:\data\" becomes "data".
                    string path = row["path"].ToString().TrimEnd('\\');
                    CopyTo(path, Path.Combine(dialog.SelectedPath, Path.GetFileName(path)));
                }
            }
        }

        /// <summary>
        /// Copies recursively. A file is copied with overwrite. Anything else is treated as a
        /// directory: the target is created, which is harmless if it already exists, and each entry
        /// is copied into it. Exceptions propagate to the caller of Download.
        /// </summary>
        private void CopyTo(string source, string target)
        {
            if (File.Exists(source))
            {
                File.Copy(source, target, true);
                return;
            }
            Directory.CreateDirectory(target);
            foreach (string entry in Directory.GetFileSystemEntries(source))
                CopyTo(entry, Path.Combine(target, Path.GetFileName(entry)));
        }

        #region 磁盘文件操作自定义DataTbale

        //磁盘文件相关操作的封装自定义DataTbale
        public DataTable builfileListTable()
        {
            // Columns are parentPath, path, name and type (Int32). fillfileListTable writes these
            // names and Download reads "path".
            DataTable dtLable = new DataTable("tree");
            DataColumn dc;
            dc = new DataColumn("parentPath", System.Type.GetType("System.String"));
            dtLable.Columns.Add(dc);
            dc = new DataColumn("path", System.Type.GetType("System.String"));
            dtLable.Columns.Add(dc);
            dc = new DataColumn("name", System.Type.GetType("System.String"));
            dtLable.Columns.Add(dc);
            dc = new DataColumn("type", System.Type.GetType("System.Int32"));
            dtLable.Columns.Add(dc);
            return dtLable;
        }

        /// <summary>
        /// Note the argument order: display name, full path, parent path, then type code.
        /// </summary>
        public void fillfileListTable(DataTable dtrow ,string strName,string  strFullName,string  strPFullPath,int  stype )
        {
            DataRow  newRow;
            newRow = dtrow.NewRow();
            newRow["name"] = strName;
            newRow["path"] = strFullName;
            newRow["parentPath"] = strPFullPath;
            newRow["type"] = stype;
            dtrow.Rows.Add(newRow);
        }
        public DataTable DiskFolder(string strPath)
        {
            //调用磁盘文件操作的封装DataTbale的方法
            DataTable dtfolderList = builfileListTable();
            // The "Desktop" path lists drives instead of folders. Fixed drives get type 1 and
            // network drives type 2, both with parentPath "Desktop". Other drive types are
            // skipped.
            if (strPath == "Desktop")
            {
                foreach (string drive in Directory.GetLogicalDrives())
                {

                    DriveInfo driveInfo = new DriveInfo(drive);
                    if (driveInfo.DriveType == DriveType.Fixed || driveInfo.DriveType == DriveType.Network)
                    {
                        if (driveInfo.DriveType == DriveType.Fixed)
                        {
                            fillfileListTable(dtfolderList, driveInfo.Name, driveInfo.Name, "Desktop", 1);
                        }
                        if (driveInfo.DriveType == DriveType.Network)
                        {
                            fillfileListTable(dtfolderList, driveInfo.Name, driveInfo.Name, "Desktop", 2);

                        }
                    }
                }
                return dtfolderList;
            }

            // For a real folder only its non-hidden, non-system subfolders are listed, with type
            // 3; files are not included. A missing path returns null rather than an empty table.
            if (Directory.Exists(strPath) == true)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(strPath);
                foreach (DirectoryInfo d in dirInfo.GetDirectories())
                {

                    if ((d.Attributes & FileAttributes.System) != FileAttributes.System && (d.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        //加载文件夹信息.
                        fillfileListTable(dtfolderList, d.Name, d.FullName, d.Parent.FullName, 3);
                    }
                }
                return dtfolderList;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 文件对应备份文件操作自定义DataTable
        /// <summary>
        /// Schema for backup records. The two times are DateTime, size is kept as text, and bakType
        /// is Int32.
        /// </summary>
        public DataTable BakfileInfoTable()
        {

            DataTable dtBakRecord = new DataTable("dtbak");
            DataColumn dcBak;
            //备份的文件名 nvarchar(50)
            dcBak = new DataColumn("fileName", System.Type.GetType("System.String"));
            dtBakRecord.Columns.Add(dcBak);
            //备份的路径 nvarchar(50)
            dcBak = new DataColumn("bakPath", System.Type.GetType("System.String"));
            dtBakRecord.Columns.Add(dcBak);
            //备份的名称 nvarchar(50)
            dcBak = new DataColumn("bakName", System.Type.GetType("System.String"));
            dtBakRecord.Columns.Add(dcBak);
            dcBak = new DataColumn("ext", System.Type.GetType("System.String"));
            dtBakRecord.Columns.Add(dcBak);
            //备份文件的创建时间 datetime
            dcBak = new DataColumn("createtime", System.Type.GetType("System.DateTime"));
            dtBakRecord.Columns.Add(dcBak);
            //备份文件的最后修改时间 datetime
            dcBak = new DataColumn("writetime", System.Type.GetType("System.DateTime"));
            dtBakRecord.Columns.Add(dcBak);
            //备份文件的大小 nvarchar(50)
            dcBak = new DataColumn("size", System.Type.GetType("System.String"));
            dtBakRecord.Columns.Add(dcBak);
            //备份的类型
            dcBak = new DataColumn("bakType", System.Type.GetType("System.Int32"));
            dtBakRecord.Columns.Add(dcBak);
            return dtBakRecord;
        }


        public void BakfileAddTable(DataTable dtrow, string fileName, string bakPath, string strExt,string bakName, DateTime  createtime, DateTime  writetime, string size, string bakType)
        {
            DataRow newRow;
            newRow = dtrow.NewRow();
            newRow["fileName"] = fileName;
            newRow["bakPath"] = bakPath;
            newRow["bakName"] = bakName;
            newRow["ext"] = strExt;
            newRow["createtime"] = createtime;
            newRow["writetime"] = writetime;
            newRow["size"] = size;
            // bakType arrives as a string and is converted to the Int32 column when assigned. Text
            // that does not parse as an integer throws there.
            newRow["bakType"] = bakType;

            // The row is added only after every field is set, so a failed assignment leaves the
            // table unchanged.
            dtrow.Rows.Add(newRow);
        }

        #endregion

    }
}
