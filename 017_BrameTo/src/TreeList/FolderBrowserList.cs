/*
 * Supplies a tree-list control with nodes through ITreeModel, in two modes chosen by the type
 * string. With type "4" it shows one root and, under it, a filtered and paged list of deleted
 * folder and file records read from the database for the session user. Otherwise it walks the disk
 * below a start path, caches each parent's child list and queues the new children for a
 * BackgroundWorker. The worker looks up sizes, dates and database metadata for queued items off
 * the UI thread and reports each one back, which raises NodesChanged so the control redraws that
 * node. FolderItemSorter orders items by date, size or name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using HG.Controls.TreeList;
using HG.Controls;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using System.Data;
using System.Data.SqlClient;
using SQLServer;

namespace BrameTo.TreeList
{
    /// <summary>
    /// 树形菜单控件实现
    /// </summary>
    public class FolderBrowserList : ITreeModel
    {
        /// <summary>
        /// Runs ReadFilesProperties; it is created once in the constructor and restarted by
        /// GetChildren or WorkerCompleted whenever queued items exist.
        /// </summary>
        private BackgroundWorker _worker;
        /// <summary>
        /// Queue of items waiting for property lookup. The UI thread appends to it and the worker
        /// removes from the front, and every access is made under a lock on this list.
        /// </summary>
        private List<BaseItem> _itemsToRead;
        HG_dms_fileLogic filelogic = new HG_dms_fileLogic();
        private HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// Child lists already built, keyed by "ROOT" for the top level or by the parent's
        /// ItemPath; a hit returns the same list without reading the disk again.
        /// </summary>
        private Dictionary<string, List<BaseItem>> _cache = new Dictionary<string, List<BaseItem>>();
        private HG_dms_folderrecordLogic folderrecord = new HG_dms_folderrecordLogic();
        DiskDatatable diskFile = new DiskDatatable();
        string strPath = string.Empty;
        string strType = string.Empty;
        /// <summary>
        /// Chooses the search column for type "4": 1 filters on user name, 0 filters on source file
        /// name, and any other value keeps every row.
        /// </summary>
        int Cbb_s;
        /// <summary>
        /// One-based page number; together with Pages it selects the slice of rows shown under type
        /// "4".
        /// </summary>
        private int Index = 1;
        private int Pages=10;  
        /// <summary>
        /// Substring looked for by the filter. When it is empty, IndexOf returns 0 for every row,
        /// so nothing is removed.
        /// </summary>
        string Serch=string.Empty;
        /// <summary>
        /// 在线选择文件的FolderBrowserList 搜索
        /// </summary>
        public FolderBrowserList(string strpath, string strtype, int index, int pages, int cbb_s = 0, string serch = "")
        {
            strPath = strpath;
            strType = strtype;
            Index = index;

            Pages = pages;
            Cbb_s = cbb_s;
            Serch = serch;
         

            _itemsToRead = new List<BaseItem>();

            _worker = new BackgroundWorker();
            // Needed for ReportProgress, which throws InvalidOperationException when progress
            // reporting is off.
            _worker.WorkerReportsProgress = true;
            _worker.DoWork += new DoWorkEventHandler(ReadFilesProperties);
            _worker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerCompleted);

        }

        #region 获取 目录属性和文件属性
        /// <summary>
        /// 获取 目录属性和文件属性
        /// </summary>
        private void ReadFilesProperties(object sender, DoWorkEventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                DataTable dtfolder = new DataTable();
                string str = "";
                BaseItem first = null;
                // Peeks without removing, so the first item's parent path can load the two lookup
                // tables before the loop starts.
                lock (_itemsToRead)
                {
                    if (_itemsToRead.Count > 0)
                        first = _itemsToRead[0];
                }
                if (first != null)
                {
                    BaseItem item = first;
                    str = item.Parent.IpPath;
                    dt = filelogic.SelectFileInfo(str);
                    dtfolder = filelogic.SelectFolderInfo(str);
                }  
                // Each pass takes the front item under the lock but does the slow work outside it,
                // so GetChildren can keep appending meanwhile; the loop ends only when the queue
                // is empty.
                while (true)
                {
                    BaseItem item;
                    lock (_itemsToRead)
                    {
                        if (_itemsToRead.Count == 0)
                            break;
                        item = _itemsToRead[0];
                    }
                    // Items are queued parent by parent, so the tables are reloaded only when the
                    // parent path changes, and consecutive children of one folder share one query.
                    if (str != item.Parent.IpPath)
                    {
                        str = item.Parent.IpPath;
                        dt = filelogic.SelectFileInfo(str);
                        dtfolder = filelogic.SelectFolderInfo(str);
                    }
                    lock (_itemsToRead)
                    {
                        _itemsToRead.RemoveAt(0);
                    }
                    // Spaces out progress reports to at most about twenty per second so the UI
                    // thread is not flooded with redraws.
                    Thread.Sleep(50);
                    if (item is FolderItem)
                    {
                        DirectoryInfo p = new DirectoryInfo(item.ItemPath);
                        // Single quotes in the path are doubled so the filter expression stays
                        // valid; a path a'b becomes folder_path='a''b'. A null IpPath is matched
                        // as an empty string.
                        DataRow[] drs = dtfolder.Select("folder_path='" + (item.IpPath ?? "").Replace("'", "''") + "'");
                        // These defaults mark the folder as having no database record. A matching
                        // row overwrites them, and with several matches the last row's values
                        // remain.
                        item.FileInsert = 0;
                        item.FileId = "0";
                        if (drs.Length > 0)
                        {
                            foreach (DataRow orow in drs)
                            {
                                item.FileCode = orow["comment_code"].ToString();
                                item.FileContent = orow["comment_content"].ToString();
                                item.FileCreate = orow["user_realName"].ToString();
                                item.FileInsert = 1;
                                item.FileId = orow["folder_id"].ToString();
                            }
                        }
                        item.Date = p.CreationTime;
                    }
                    else if (item is FileItem)
                    {
                        FileInfo pi = new FileInfo(item.ItemPath);
                        // Length throws if the file is gone or unreadable; the catch at the end
                        // then stops the whole pass with Result unset, so WorkerCompleted does not
                        // restart it.
                        long fileSize = pi.Length;
                        item.Size = fileSize;
                        item.Filesize = diskFile.FileSize(fileSize);
                        item.Date = pi.CreationTime;
                        DataRow[] drs = dt.Select("file_path='" + (item.IpPath ?? "").Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            foreach (DataRow orow in drs)
                            {
                                item.reset = orow["state_reset"].ToString();
                                item.apply = orow["state_apply"].ToString();
                                item.cycle = orow["state_cycle"].ToString();
                                item.Version = orow["version_num"].ToString();
                                item.FileCode = orow["comment_code"].ToString();
                                item.FileContent = orow["comment_content"].ToString();
                                item.FileCreate = orow["user_realName"].ToString();
                                item.FileId = orow["file_id"].ToString();
                                item.FileInsert = 1;
                            }
                        }
                        else
                        {
                            // Files without a record get the initial state: every flag is "0" and
                            // the version is "1.00".
                            item.reset = "0";
                            item.apply = "0";
                            item.cycle = "0";
                            item.Version = "1.00";
                            item.FileInsert = 0;
                            item.FileId = "0";
                        }
                    }
                    // Hands the filled item to ProgressChanged, which runs on the thread that
                    // started the worker and raises NodesChanged there.
                    _worker.ReportProgress(0, item);
                }
                // A non-null Result tells WorkerCompleted that the queue was drained normally.
                e.Result = true;
            }
            catch
            { }
        }
        #endregion

        #region 进度条上属性
        /// <summary>
        /// 改变treelist属性
        /// </summary>
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the item passed to ReportProgress by the worker.
            OnNodesChanged(e.UserState as BaseItem);
        }

        private void WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A pass that drained the queue starts again if items were queued while it was finishing.
            if (e.Error == null && !e.Cancelled && e.Result != null)
            {
                bool pending;
                lock (_itemsToRead)
                {
                    pending = _itemsToRead.Count > 0;
                }
                // The queue is checked under the same lock the worker uses. IsBusy prevents a
                // second start when GetChildren has already started a new pass.
                if (pending && !_worker.IsBusy)
                    _worker.RunWorkerAsync();
            }
        }

        #endregion

        #region 获取TreePath
        /// <summary>
        /// Builds the path from the top node down to item by climbing Parent links onto a stack.
        /// For root R, folder F and file X it pushes X, F, R, and ToArray yields R, F, X. A null
        /// item gives the empty path.
        /// </summary>
        private TreePath GetPath(BaseItem item)
        {
            if (item == null)
            {
                return TreePath.Empty;
            }

            Stack<Object> st = new Stack<Object>();
            while (item != null)
            {
                st.Push(item);
                item = item.Parent;
            }

            return new TreePath(st.ToArray());
        }
        #endregion

        #region ITreeModel members
        /// <summary>
        /// Returns the children of the node at treePath, or the top-level list for an empty path. A
        /// node's list is built once and then served from _cache, except for the type "4" record
        /// lists.
        /// </summary>
        public IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = null;
            // Type "4" lists database records instead of disk contents.
            if (strType == "4")//在线选择文件
            {
                if (treePath.IsEmpty())
                {
                    if (_cache.ContainsKey("ROOT"))
                        items = _cache["ROOT"];
                    else
                    {
                        items = new List<BaseItem>();
                        // The list is cached before the root is added to it, so later calls get
                        // this same list.
                        _cache.Add("ROOT", items);

                        DirectoryInfo p = new DirectoryInfo(strPath);
                        // The root is tagged "null", and that tag is what makes GetChildren query
                        // the record tables when it is expanded.
                        BaseItem root = new RootItem(p.FullName);
                        root.IpPath = p.FullName;
                        root.FileId = "0";
                        root.FileType = "<DIR>";
                        root.tag = "null";
                        root.typetag = strType;
                        root.Date = DateTime.Now;
                        root.apply = "0";
                        root.FileInsert = 1;
                        items.Add(root);
                    }
                }
                else
                {
                    HG_dms_folderEntity folderen = new HG_dms_folderEntity();
                    // folderen and strPath are passed to SelectCommandReader; folderen.folder_M_ID
                    // is then used below as the key for both record queries.
                    _Vdm_FolderLogic.SelectCommandReader(folderen, strPath);

                    BaseItem parent = treePath.LastNode as BaseItem;
                    if (parent != null)
                    {
                        if (_cache.ContainsKey(parent.ItemPath))
                            items = _cache[parent.ItemPath];
                        else
                        {
                            // Only a parent tagged "null" gets children here. Records created
                            // below carry tag "1" or "0", so expanding them returns null. These
                            // lists are not added to _cache, so every expansion queries again.
                            if (parent.tag == "null")
                            {
                                items = new List<BaseItem>();
                                DataTable dt1 = folderrecord.SelectDeleteFolder1(SQLServer.Session.Session.GetUserValue.user_id, folderen.folder_M_ID);
                                DataTable dt2 = folderrecord.SelectDeleteFile1(SQLServer.Session.Session.GetUserValue.user_id, folderen.folder_M_ID);
                                for (int i = 0; i < dt1.Rows.Count; i++)
                                {
                                    // Folder records are copied into the file table as new rows so
                                    // both kinds can be sorted and paged together; dt2 therefore
                                    // needs every column named here.
                                    DataRow dr = dt2.NewRow();
                                    dr["sourcefilename"] = dt1.Rows[i]["sourcefilename"];
                                    dr["newfilename"] = dt1.Rows[i]["newfilename"];
                                    dr["username"] = dt1.Rows[i]["username"];
                                    dr["createTime"] = dt1.Rows[i]["createTime"];
                                    dr["id"] = dt1.Rows[i]["id"];
                                    dr["type"] = dt1.Rows[i]["type"];
                                    dt2.Rows.Add(dr);
                                }
                                // Sorting through the view and ToTable gives a new table ordered
                                // newest first, and the paging below takes its slice from that
                                // order.
                                dt2.DefaultView.Sort = "createTime DESC";
                                DataTable dt3 = dt2.DefaultView.ToTable();

                                if (Cbb_s == 1)
                                {
                                    // Walks from the end so removing a row does not shift rows not
                                    // yet checked. IndexOf with a string argument is
                                    // case-sensitive and culture-aware.
                                    for (int i = dt3.Rows.Count - 1; i >= 0; i--)
                                    {
                                        string aa = dt3.Rows[i]["username"].ToString();
                                        if (aa.IndexOf(Serch) < 0)
                                        {
                                            dt3.Rows[i].Delete();
                                        }
                                    }
                                }
                                // Cbb_s values other than 0 and 1 skip both filters.
                                if (Cbb_s == 0)
                                {
                                    for (int i = dt3.Rows.Count - 1; i >= 0; i--)
                                    {
                                        if (dt3.Rows[i]["sourcefilename"].ToString().IndexOf(Serch) < 0)
                                        {
                                            dt3.Rows[i].Delete();
                                        }
                                    }
                                }
                                // With Index 2 and Pages 10, rows 10 to 19 are taken. With only 15
                                // rows, Ends is clamped to 15, so rows 10 to 14 are shown, and a
                                // page that starts past the end shows none.
                                int Starts = (Index - 1) * Pages;
                                int Ends = Index * Pages;
                                if (Ends > dt3.Rows.Count)
                                {
                                    Ends = dt3.Rows.Count;
                                }
                                for (int i = Starts; i < Ends; i++)
                                {
                                     // Type "1" rows become folders and every other value becomes
                                     // a file. IpPath and FileCode both hold newfilename, while
                                     // the displayed name is sourcefilename.
                                     if (dt3.Rows[i]["type"].ToString() == "1")
                                    {
                                        FolderItem folder = new FolderItem(dt3.Rows[i]["sourcefilename"].ToString(), parent);
                                        folder.IpPath = dt3.Rows[i]["newfilename"].ToString();
                                        folder.tag = "1";
                                        folder.typetag = parent.typetag;
                                        folder.FileCreate = dt3.Rows[i]["username"].ToString();
                                        // Date is left unset when createTime is empty.
                                        if (dt3.Rows[i]["createTime"].ToString() != "" && dt3.Rows[i]["createTime"].ToString() != null)
                                        {
                                            folder.Date = System.DateTime.Parse(dt3.Rows[i]["createTime"].ToString());
                                        }
                                        folder.FileCode = dt3.Rows[i]["newfilename"].ToString();
                                        folder.FileType = "<DIR>";
                                        folder.FileId = dt3.Rows[i]["id"].ToString();

                                        items.Add(folder);
                                    }
                                    else
                                    {
                                        FileItem file = new FileItem(dt3.Rows[i]["sourcefilename"].ToString(), parent);
                                        file.IpPath = dt3.Rows[i]["newfilename"].ToString();
                                        file.tag = "0";
                                        file.typetag = parent.typetag;
                                        file.FileCreate = dt3.Rows[i]["username"].ToString();
                                        if (dt3.Rows[i]["createTime"].ToString() != "" && dt3.Rows[i]["createTime"].ToString() != null)
                                        {
                                            file.Date = System.DateTime.Parse(dt3.Rows[i]["createTime"].ToString());
                                        }
                                        file.FileCode = dt3.Rows[i]["newfilename"].ToString();
                                        file.FileType = "<FILE>";
                                        file.FileId = dt3.Rows[i]["id"].ToString();
                                        items.Add(file);
                                    }
                                }
                            }
                        }
                    }
                }
                return items;
            }
            else
            {
                // Any other type browses the disk below strPath.
                if (treePath.IsEmpty())
                {
                    if (_cache.ContainsKey("ROOT"))
                        items = _cache["ROOT"];
                    else
                    {
                        items = new List<BaseItem>();
                        _cache.Add("ROOT", items);
                        BaseItem root;
                        DirectoryInfo p = new DirectoryInfo(strPath);
                        root = new RootItem(p.FullName);
                        root.IpPath = p.FullName;
                        root.FileId = "0";
                        // When strPath names a file, the root is replaced by a FileItem that
                        // carries its size and date, so IsLeaf treats it as a leaf. A directory
                        // keeps the RootItem, tagged "null".
                        if (System.IO.File.Exists(strPath))
                        {
                            FileInfo pi = new FileInfo(strPath);
                            BaseItem treeItem = treePath.LastNode as BaseItem;
                            root = new FileItem(p.FullName, treeItem);
                            long fileSize = pi.Length;
                            root.Size = fileSize;
                            root.Filesize = diskFile.FileSize(fileSize);
                            root.Date = pi.CreationTime;
                            root.IpPath = pi.FullName;
                            root.tag = "0";
                            root.typetag = strType;
                            root.FileType = "<FILE>";
                        }
                        else if (System.IO.Directory.Exists(strPath))
                        {
                            root.FileType = "<DIR>";
                            root.tag = "null";
                            root.typetag = strType;
                            root.Date = p.CreationTime;
                        }
                        // These run after either branch, so both kinds of root end with apply "0",
                        // FileInsert 0 and FileId "0".
                        root.apply = "0";
                        root.FileInsert = 0;
                        root.FileId = "0";
                        items.Add(root);
                    }
                }
                else
                {
                    BaseItem parent = treePath.LastNode as BaseItem;
                    if (parent != null)
                    {                      
                        // A cached list is returned as is, and its items are not queued again.
                        if (_cache.ContainsKey(parent.ItemPath))
                            items = _cache[parent.ItemPath];
                        else
                        {
                            items = new List<BaseItem>();
                            try
                            {
                                DirectoryInfo pi = new DirectoryInfo(parent.ItemPath);
                                foreach (DirectoryInfo di in pi.GetDirectories())
                                {
                                    // Skips folders whose name is longer than 6 characters and
                                    // contains "[HGDel]" or "recycle", as well as any folder named
                                    // exactly avred.
                                    if (!(di.Name.Length > 6 && (di.Name.Contains("[HGDel]") || di.Name.Contains("recycle"))))
                                    {
                                        if (di.Name != "avred")
                                        {
                                            FolderItem folder = new FolderItem(di.FullName, parent);
                                            folder.IpPath = di.FullName;
                                  
                                            folder.FileType = "<DIR>";
                                            folder.tag = "null";
                                            folder.typetag = parent.typetag;
                                            items.Add(folder);
                                        }
                                    }
                                }
                                foreach (FileInfo fi in pi.GetFiles())
                                {
                                    // The extension check runs only for names with a dot; ECM.hgoo
                                    // and any .bak or .tmp file, in any letter case, is left out.
                                    if (fi.Name.LastIndexOf('.') != -1)
                                    {
                                        string fileExtension = fi.Extension.ToLower();
                                        if (fi.Name == "ECM.hgoo" || fileExtension == ".bak" || fileExtension == ".tmp")
                                        {
                                            continue;
                                        }
                                    }
                                    // Names longer than 10 characters that contain "[HGDel]" or
                                    // "[HG][" are left out, as are names longer than 2 characters
                                    // that start with "~$".
                                    if (fi.Name.Length > 10)
                                    {
                                        if (fi.Name.Contains("[HGDel]") == true || fi.Name.Contains("[HG]["))
                                        {
                                            continue;
                                        }
                                    }
                                    if (fi.Name.Length > 2)
                                    {
                                        if (fi.Name.Substring(0, 2) == "~$")
                                        {
                                            continue;
                                        }
                                    }
                                    FileItem file = new FileItem(fi.FullName, parent);
                                    file.IpPath = fi.FullName;
                                    file.tag = "0";
                                    file.typetag = parent.typetag;
                                    file.FileType = "<FILE>";
                                    items.Add(file);
                                }
                            }
                            catch (IOException)
                            {
                                // On an I/O or access error nothing is cached, so the next
                                // expansion reads the folder again.
                                return null;
                            }
                            catch (UnauthorizedAccessException)
                            {
                                return null;
                            }
                            // The list is cached first, then every new child is queued and the
                            // worker is started if idle. A busy worker's loop picks the new items
                            // up, and WorkerCompleted restarts it if they arrive as it finishes.
                            _cache.Add(parent.ItemPath, items);
                            lock (_itemsToRead)
                            {
                                _itemsToRead.AddRange(items);
                            }
                            if (!_worker.IsBusy)
                                _worker.RunWorkerAsync();
                        }
                    }
                }

                return items;
            }
        }
           
        /// <summary>
        /// Only files are leaves; root and folder nodes can be expanded even when they have no
        /// children.
        /// </summary>
        public bool IsLeaf(TreePath treePath)
        {
            return treePath.LastNode is FileItem;
        }

        #region 事件
        public event EventHandler<TreeModelEventArgs> NodesChanged;
        /// <summary>
        /// Raises NodesChanged with the parent's path and the item as the single changed child,
        /// which is how the control locates the node to refresh. It is called from ProgressChanged
        /// after the worker fills in an item's properties.
        /// </summary>
        internal void OnNodesChanged(BaseItem item)
        {
            if (NodesChanged != null)
            {
                TreePath path = GetPath(item.Parent);
                NodesChanged(this, new TreeModelEventArgs(path, new object[] { item }));
            }
        }
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;
        public void OnStructureChanged()
        {
            if (StructureChanged != null)
            {
                StructureChanged(this, new TreePathEventArgs());
            }
        }
        #endregion

        #endregion
    }

    #region 树形菜单项排序
    /// <summary>
    /// 树形菜单项排序
    /// </summary>
    public class FolderItemSorter : IComparer
    {
        private string _mode;
        private System.Windows.Forms.SortOrder _order;
        /// <summary>
        /// mode picks the key: "修改时间" compares Date, "大小" compares Size, and any other value
        /// compares Name.
        /// </summary>
        public FolderItemSorter(string mode, System.Windows.Forms.SortOrder order)
        {
            _mode = mode;
            _order = order;
        }
        public int Compare(object x, object y)
        {
            BaseItem itemX = x as BaseItem;
            BaseItem itemY = y as BaseItem;

            int result = 0;
            if (_mode == "修改时间")
            {
                result = DateTime.Compare(itemX.Date, itemY.Date);
            }
            else if (_mode == "大小")
            {
                // Sizes are compared explicitly, so equal sizes give 0 and keep result unchanged.
                if (itemX.Size < itemY.Size)
                {
                    result = -1;
                }
                else if (itemX.Size > itemY.Size)
                {
                    result = 1;
                }
            }
            else
            {
                // string.Compare here uses the current culture and is case-sensitive.
                result = string.Compare(itemX.Name, itemY.Name);
            }

            // The result is negated when order is Ascending. With sizes 5 and 9 the result is -1,
            // which becomes 1, so the item of size 9 sorts first.
            if (_order == System.Windows.Forms.SortOrder.Ascending)
            {
                return -result;
            }
            return result;
        }

        private string GetData(object x)
        {
            return (x as BaseItem).Name;
        }
    }
    #endregion
}
