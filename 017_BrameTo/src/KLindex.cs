/*
 * Shows a tree of document views on the left and a paged grid of the files linked to the selected
 * view on the right. On load it reads the user's permission rows into the iffile and ifmap flags,
 * adds a root node and expands it, and treemap_BeforeExpand fills children lazily from the
 * database. User id 1 gets every child, while other users get a tree built from their granted
 * views and those views' ancestors. Selecting a view calls BeforeBind, which starts a worker
 * thread that reads file rows in batches and passes each row to the UI thread to be added to
 * dtInfo. InitDataSet and LoadData then cut dtInfo into pages whose size comes from txtPage. The
 * two tab pictures in pan_top switch pan_main between the file grid and a lazily created AttEdit
 * permission panel.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;
using BrameTo.KL;
using BrameTo.KL.User_Controls;
using Calrivan.SQLServer.Entity;

namespace BrameTo
{
    public partial class KLindex : UserControl
    {

        /// <summary>
        /// When true, BindInfo queries with SelectAttLevelFile instead of SelectAttFile, and
        /// BeforeBind shows the clAtt_name column. Only btnFileAll_Click sets it; selecting a node,
        /// refreshing, adding or deleting a file all set it back to false.
        /// </summary>
        private bool ifAll = false;
        /// <summary>
        /// ifmap enables the add, modify and delete view menu items, and iffile enables adding and
        /// deleting files. In this class both are only ever assigned true, so once granted they
        /// stay on for the life of the control.
        /// </summary>
        private bool ifmap = false;
        private bool iffile = false;
        /// <summary>
        /// InitDataSet sets pageSize, nMax and pageCount, and the worker's per-batch callback
        /// refreshes nMax and pageCount. pageCurrent is 1-based. nCurrent is the index of the first
        /// dtInfo row that the next LoadData copies.
        /// </summary>
        private int pageSize = 0;//每页大小
        private int nMax = 0;//总行数
        private int pageCount = 0;//所有页数
        private int pageCurrent = 0;//当前页
        private int nCurrent = 0;//当前行数
        /// <summary>
        /// Holds the Name of the tab picture last pressed. TabClick switches on it, and the hover
        /// handlers compare it with the sender's Name to keep the selected tab's look.
        /// </summary>
        public string SelectList = "";

        /// <summary>
        /// Holds the current file-loading worker. Delegates queued by a worker compare this field
        /// with their own thread, so rows from a worker that BeforeBind has replaced are ignored.
        /// </summary>
        Thread thread;
        PictureBox p = null;
        /// <summary>
        /// The permission editor. It is created on the first switch to the pic_PagePerm tab and
        /// then reused. While it is non-null, treemap_AfterSelect also reloads its permission grid.
        /// </summary>
        AttEdit atteidt;        

        public KLindex()
        {
            // The images must be added in this order because nodes refer to them by index: 0 is
            // used by the root node and 1 by every view node.
            InitializeComponent();
            img.Images.Add((Image)Properties.Resources.house);
            img.Images.Add((Image)Properties.Resources.note_add);
        }

        //初始化
        private void KLindex_Load(object sender, EventArgs e)
        {
            // SelectList is still empty here, so the hover handlers treat this tab as unselected
            // until it is first clicked.
            this.pic_PageAttribute.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;

            // The permission rows for the logged-in user. SysTab looks up feature names in them,
            // and treemap_MouseDown re-reads them on every right click.
            DataTable dt = uplLogic.SelectUserAllUpid(SQLServer.Session.Session.GetUserValue.user_id.ToString());
            //获取权限
            if (SysTab(dt, "KLFileMan"))
            {
                iffile = true;
            }
            if (SysTab(dt, "KLMapMan"))
            {
                ifmap = true;
            }
            // BindTree also expands the root, which raises treemap_BeforeExpand and loads the top
            // level of views.
            BindTree();
            
        }
        //获取权限
        private bool SysTab(DataTable dt, string ename)
        {
            // Builds a DataTable.Select filter expression from ename. Only the first matching row
            // is looked at. It returns true when that row's up_ifhandle is anything other than
            // "0": for example "1" gives true, while "0" or no matching row gives false.
            DataRow[] dw = dt.Select("perm_Ename='" + ename + "'");
            if (dw.Length > 0)
            {
                if (dw[0]["up_ifhandle"].ToString() == "0")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
        //目录树
        private void BindTree()
        {
            // The root's Name "root" stands for parent id "0" in the view queries. The dummy child
            // gives the node an expand sign before any of its children are loaded.
            TreeNode node = new TreeNode();
            node.Text = "文档视图";
            node.Name = "root";
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            treemap.Nodes.Add(node);
            //设置加号
            try
            {
                disk.AddDummyNode(node);
            }
            catch { }
            node.Expand();
        }
        #region 目录树
        //树展开事件
        private void treemap_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Every exception in this handler is swallowed, so a failed query leaves the node with
            // whatever children it already had.
            try
            {

                //1、若超级管理员
                if (SQLServer.Session.Session.GetUserValue.user_id == 1)
                {
                    // User id 1 sees every view. The dummy is removed first. Children are loaded
                    // only when the node then has none, so a node that was filled before is not
                    // queried again until RefreshTree clears it.
                    disk.RemoveDummyNode(e.Node);
                    if (e.Node.Nodes.Count == 0)
                    {
                        DataTable dt = new DataTable();
                        if (e.Node.Name == "root")
                        {
                            //绑定目录
                            dt = AttLogic.SelectSonNode("0");
                        }
                        else
                        {
                            //绑定目录
                            dt = AttLogic.SelectSonNode(e.Node.Name);
                        }
                        // Each child costs one extra SelectSonNode query, used only to decide
                        // whether it gets a dummy node and an expand sign.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            TreeNode node = new TreeNode();
                            node.Text = dt.Rows[i]["Att_name"].ToString();
                            node.Name = dt.Rows[i]["Att_ID"].ToString();
                            node.ImageIndex = 1;
                            node.SelectedImageIndex = 1;
                            e.Node.Nodes.Add(node);
                            //设置加号
                            try
                            {
                                if (AttLogic.SelectSonNode(node.Name).Rows.Count > 0)
                                {
                                    disk.AddDummyNode(node);
                                }
                            }
                            catch { }
                        }
                    }
                }
                //2、若普通用户
                else
                {
                    //查询目录权限维度表是否存在该用户节点
                    DataTable dt = AttPermLogic.GetList(SQLServer.Session.Session.GetUserValue.user_id.ToString());
                    // list starts as the Att_IDs granted directly to the user. The fallback search
                    // further down later reuses it as the current level of ids.
                    List<string> list = new List<string>();
                    DataTable dtPerm = new DataTable();
                    dtPerm.Columns.Add("Att_ID", Type.GetType("System.String"));
                    dtPerm.Columns.Add("Att_parentID", Type.GetType("System.String"));
                    dtPerm.Columns.Add("Att_name", Type.GetType("System.String"));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        list.Add(dt.Rows[i]["Att_ID"].ToString());
                    }
                    //操作权限树
                    if (list.Count != 0)
                    {
                        // Walks each granted view up through SelectFNode until it reaches a row
                        // whose parent is "0", adding every row it meets. Example: granted 7, with
                        // parent 3, whose parent is 0. SelectFNode("7") gives parent 3, so 7 is
                        // added and 3 is fetched. That row's parent is "0", so the loop stops and
                        // dr2 adds 3. If SelectFNode returns no row, Rows[0] throws and the outer
                        // catch ends the handler.
                        for (int i = 0; i < list.Count; i++)
                        {
                            DataTable dtatt = AttLogic.SelectFNode(list[i]);
                            while (dtatt.Rows[0]["Att_parentID"].ToString() != "0")
                            {
                                DataRow dr = dtPerm.NewRow();
                                dr["Att_ID"] = dtatt.Rows[0]["Att_ID"].ToString();
                                dr["Att_parentID"] = dtatt.Rows[0]["Att_parentID"].ToString();
                                dr["Att_name"] = dtatt.Rows[0]["Att_name"].ToString();
                                dtPerm.Rows.Add(dr);
                                dtatt = AttLogic.SelectFNode(dtatt.Rows[0]["Att_parentID"].ToString());
                            }
                            DataRow dr2 = dtPerm.NewRow();
                            dr2["Att_ID"] = dtatt.Rows[0]["Att_ID"].ToString();
                            dr2["Att_parentID"] = dtatt.Rows[0]["Att_parentID"].ToString();
                            dr2["Att_name"] = dtatt.Rows[0]["Att_name"].ToString();
                            dtPerm.Rows.Add(dr2);
                        }
                    }
                    //树去重
                    DataView dv = dtPerm.DefaultView;
                    // Att_ID is a string column, so the sort is in string order. Equal ids end up
                    // next to each other, and each duplicate is removed while i-- checks the same
                    // index again. Example: "3","7","3" sorts to "7","3","3", and one "3" is
                    // dropped.
                    dv.Sort = "Att_ID DESC";
                    dtPerm = dv.ToTable();
                    for (int i = 1; i < dtPerm.Rows.Count; i++)
                    {
                        if (dtPerm.Rows[i]["Att_ID"].ToString() == dtPerm.Rows[i - 1]["Att_ID"].ToString())
                        {
                            dtPerm.Rows.RemoveAt(i);
                            i--;
                        }
                    }

                    disk.RemoveDummyNode(e.Node);
                    if (e.Node.Nodes.Count == 0)
                    {
                        DataTable dt2 = new DataTable();
                        dt2.Columns.Add("Att_ID", Type.GetType("System.String"));
                        dt2.Columns.Add("Att_parentID", Type.GetType("System.String"));
                        dt2.Columns.Add("Att_name", Type.GetType("System.String"));
                        // Under the root only rows with parent "0" are taken. Under any other node
                        // only rows whose parent is that node's id are taken. So a user sees the
                        // ancestor chain of each granted view but not its siblings.
                        if (e.Node.Name == "root")
                        {
                            for (int i = 0; i < dtPerm.Rows.Count; i++)
                            {
                                if (dtPerm.Rows[i]["Att_parentID"].ToString() == "0")
                                {
                                    DataRow dr = dt2.NewRow();
                                    dr["Att_ID"] = dtPerm.Rows[i]["Att_ID"].ToString();
                                    dr["Att_parentID"] = dtPerm.Rows[i]["Att_parentID"].ToString();
                                    dr["Att_name"] = dtPerm.Rows[i]["Att_name"].ToString();
                                    dt2.Rows.Add(dr);
                                }
                            }

                        }
                        else
                        {
                            for (int i = 0; i < dtPerm.Rows.Count; i++)
                            {
                                if (dtPerm.Rows[i]["Att_parentID"].ToString() == e.Node.Name)
                                {
                                    DataRow dr = dt2.NewRow();
                                    dr["Att_ID"] = dtPerm.Rows[i]["Att_ID"].ToString();
                                    dr["Att_parentID"] = dtPerm.Rows[i]["Att_parentID"].ToString();
                                    dr["Att_name"] = dtPerm.Rows[i]["Att_name"].ToString();
                                    dt2.Rows.Add(dr);
                                }
                            }
                        }
                        // The ascending sort is also string order, so "10" comes before "9". This
                        // sets the order in which the children appear.
                        dv = dt2.DefaultView;
                        dv.Sort = "Att_ID asc";
                        dt2 = dv.ToTable();
                        for (int i = 1; i < dt2.Rows.Count; i++)
                        {
                            if (dt2.Rows[i]["Att_ID"].ToString() == dt2.Rows[i - 1]["Att_ID"].ToString())
                            {
                                dt2.Rows.RemoveAt(i);
                                i--;
                            }
                        }
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {
                            TreeNode node1 = new TreeNode();
                            node1.Text = dt2.Rows[i]["Att_name"].ToString();
                            node1.Name = dt2.Rows[i]["Att_ID"].ToString();
                            node1.ImageIndex = 1;
                            node1.SelectedImageIndex = 1;
                            e.Node.Nodes.Add(node1);
                            //设置加号
                            try
                            {
                                // The expand sign is decided from the full child list in the
                                // database, not from the user's permissions, so expanding may lead
                                // into the fallback search below.
                                if (AttLogic.SelectSonNode(node1.Name).Rows.Count > 0)
                                {
                                    disk.AddDummyNode(node1);
                                }
                            }
                            catch { }
                        }
                    }

                    // Runs when the permission tree gave this node no children, for example when
                    // it is a granted view or lies below one. It then searches downward from the
                    // granted views for at most 10 levels. If the expanded node is in list, all of
                    // its children are loaded. Otherwise the children of every listed id become
                    // the next level. Example: granted 7, expanding 12 whose parent is 7. In round
                    // 0, list is [7] and has no match, so slist collects the children of 7,
                    // including 12. In round 1, list contains 12 and dt3 gets its children.
                    List<string> slist = new List<string>();
                    int ifNext = 0;
                    if (e.Node.Nodes.Count == 0)
                    {
                        DataTable dt3 = new DataTable();
                        for (int i = 0; i < 10; i++)
                        {
                            for (int b = 0; b < list.Count; b++)
                            {
                                if (list[b] == e.Node.Name)
                                {
                                    dt3 = AttLogic.SelectSonNode(list[b].ToString());
                                    ifNext = 1;
                                    break;
                                }
                                else
                                {
                                    for (int a = 0; a < AttLogic.SelectSonNode(list[b]).Rows.Count; a++)
                                    {
                                        slist.Add(AttLogic.SelectSonNode(list[b]).Rows[a]["Att_ID"].ToString());
                                    }
                                }
                            }

                            // If the node is not found within 10 rounds, dt3 stays empty and no
                            // children are added.
                            if (ifNext == 1)
                            {
                                break;
                            }
                            else
                            {
                                list = new List<string>();
                                for (int a = 0; a < slist.Count; a++)
                                {
                                    list.Add(slist[a]);
                                }
                                slist = new List<string>();
                            }
                        }


                        for (int i = 0; i < dt3.Rows.Count; i++)
                        {
                            TreeNode node = new TreeNode();
                            node.Text = dt3.Rows[i]["Att_name"].ToString();
                            node.Name = dt3.Rows[i]["Att_ID"].ToString();
                            node.ImageIndex = 1;
                            node.SelectedImageIndex = 1;
                            e.Node.Nodes.Add(node);
                            //设置加号
                            try
                            {
                                if (AttLogic.SelectSonNode(node.Name).Rows.Count > 0)
                                {
                                    disk.AddDummyNode(node);
                                }
                            }
                            catch { }
                        }
                    }

                }
            }
            catch
            {
            }
        }
        //刷新目录树
        private void RefreshTree()
        {
            // Clears the selected node's children and puts back a dummy. Collapsing before
            // expanding makes the node go through a fresh expand, so treemap_BeforeExpand reloads
            // its children from the database.
            if (treemap.SelectedNode != null)
            {
                treemap.SelectedNode.Nodes.Clear();
                disk.AddDummyNode(treemap.SelectedNode);
                treemap.SelectedNode.Collapse();
                treemap.SelectedNode.Expand();
            }
        }

        private void treemap_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A plain selection always shows only the selected view's own files.
            ifAll = false;

            //绑定视图权限
            if (atteidt != null)
            {
                // When the permission editor exists, it is refilled for the new view. Each
                // permission row gets user_realName from a separate user lookup, and the shared
                // userentity field is reused for every lookup.
                string id = treemap.SelectedNode.Name;
                if (id != "root")
                {
                    //绑定数据源
                    DataTable dt = AttPermLogic.GetListByAttid(id);
                    dt.Columns.Add("user_realName", Type.GetType("System.String"));
                    for (int d = 0; d < dt.Rows.Count; d++)
                    {
                        userLogic.SelectCommandReader(userentity, Convert.ToInt32(dt.Rows[d]["user_id"]));
                        dt.Rows[d]["user_realName"] = userentity.user_realName;
                    }
                    this.atteidt.Att_permGV.DataSource = dt;
                    this.atteidt.Att_id = id;
                    // The editor's delete button is enabled only when the view has at least one
                    // permission row.
                    if (dt.Rows.Count == 0)
                    {
                        this.atteidt.deleteattperm.Enabled = false;
                    }
                    else
                    {
                        this.atteidt.deleteattperm.Enabled = true;
                    }
                }
            }



            // Reloads the file list. On the root, adding files and "all" are disabled because the
            // root is not a stored view. On other nodes, adding files also requires iffile.
            BeforeBind();
            if (treemap.SelectedNode.Name == "root")
            {
                btnFileAdd.Enabled = false;
                btnFileAll.Enabled = false;
            }
            else
            {
                if (iffile)
                {
                    btnFileAdd.Enabled = true;
                }
                else
                {
                    btnFileAdd.Enabled = false;
                }
                btnFileAll.Enabled = true;
            }

            
        }
        //树按键事件
        private void treemap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshTree();
            }
        }
        private void treemap_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Permissions are read again on each right click. The node under the pointer is
                // selected so that the menu handlers act on it.
                DataTable dt = uplLogic.SelectUserAllUpid(SQLServer.Session.Session.GetUserValue.user_id.ToString());
                //获取权限
                if (SysTab(dt, "KLFileMan"))
                {
                    iffile = true;
                }
                if (SysTab(dt, "KLMapMan"))
                {
                    ifmap = true;
                }
                Point p = new Point(e.X, e.Y);
                TreeNode node = treemap.GetNodeAt(p);
                treemap.SelectedNode = node;
                if (node != null)
                {
                    treemap.ContextMenuStrip = treeMenu;
                    // On the root only "add view" can be enabled, and only with ifmap. Modify,
                    // delete and add file stay off because the root has no record of its own.
                    if (node.Name == "root")
                    {
                        if (ifmap)
                        {
                            btnTreeAdd.Enabled = true;
                        }
                        else
                        {
                            btnTreeAdd.Enabled = false;
                        }
                        btnTreeModify.Enabled = false;
                        btnTreeDelete.Enabled = false;
                        btnTreeAddFile.Enabled = false;
                    }
                    else
                    {
                        if (ifmap)
                        {
                            btnTreeAdd.Enabled = true;
                            btnTreeModify.Enabled = true;
                            btnTreeDelete.Enabled = true;
                        }
                        else 
                        {
                        btnTreeAdd.Enabled = false;
                        btnTreeModify.Enabled = false;
                        btnTreeDelete.Enabled = false;
                        }
                        if (iffile)
                        {
                            btnTreeAddFile.Enabled = true;
                        }
                        else
                        {
                            btnTreeAddFile.Enabled = false;
                        }
                    }
                }
                else 
                {
                    // A right click on empty space detaches the menu, so no menu opens. The next
                    // right click on a node attaches it again.
                    treemap.ContextMenuStrip = null;
                }



            }
        }
        //添加目录
        private void btnTreeAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (treemap.SelectedNode != null)
                {
                    // MapFolder gets the parent id ("0" for the root) and ifmodify false. On
                    // DialogResult.Yes its nametext and returnid describe the new record, which is
                    // added to the tree locally without reloading the parent.
                    MapFolder mf = new MapFolder();
                    mf.ifmodify = false;
                    if (treemap.SelectedNode.Name == "root")
                    {
                        mf.id = "0";
                    }
                    else
                    {
                        mf.id = treemap.SelectedNode.Name;
                    }
                    mf.Text = "添加视图";
                    mf.ShowDialog();
                    if (mf.DialogResult == DialogResult.Yes)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = mf.nametext;
                        node.Name = mf.returnid.ToString();
                        node.ImageIndex = 1;
                        node.SelectedImageIndex = 1;
                        treemap.SelectedNode.Nodes.Add(node);
                        // After a change, the host form, which must be an HGMainInterface, rebinds
                        // its view map. Any exception is dropped by the catch.
                        treemap.SelectedNode.Expand();
                        ((HGMainInterface)this.Parent.FindForm()).hgindex.PageAttribute.BindKLMap();
                    }
                }
            }
            catch { }
        }
        //修改目录
        private void btnTreeModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (treemap.SelectedNode != null)
                {
                    // In modify mode MapFolder gets the node's own id. Only the node text is
                    // updated locally.
                    MapFolder mf = new MapFolder();
                    mf.ifmodify = true;
                    mf.id = treemap.SelectedNode.Name;
                    mf.Text = "修改视图";
                    mf.ShowDialog();
                    if (mf.DialogResult == DialogResult.Yes)
                    {
                        treemap.SelectedNode.Text = mf.nametext;
                        ((HGMainInterface)this.Parent.FindForm()).hgindex.PageAttribute.BindKLMap();
                    }
                }
            }
            catch { }
        }
        //删除目录
        private void btnTreeDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted while the view has children. Otherwise the order matters: the
            // FMAtt entity is read first so that FlowModuleGuid is known before its link row is
            // deleted. Then the flow module, the view's file links and the view itself are
            // deleted, and the node is removed.
            DialogResult result = MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                //是否有子节点
                if(AttLogic.SelectSonNode(treemap.SelectedNode.Name).Rows.Count>0)
                {
                   MsgBox.Show(this, "提示", "存在子级，不能删除！", MessageBoxIcon.Information);
                   return;
                }
                else
                {
                    HG_OA_FMAttEntity FMAttEntity = new HG_OA_FMAttEntity();
                    FMAttLogic.SelectCommandReader(FMAttEntity, treemap.SelectedNode.Name);//根据attid查模块对象，
                    FMAttLogic.DeleteCommandByAttID(treemap.SelectedNode.Name);//删除流程-图纸表数据
                    FlowModuleLogic.DeleteCommand(FMAttEntity.FlowModuleGuid);//删除流程-模块表
                    AttFileLogic.DeleteCommandByAttID(treemap.SelectedNode.Name);
                    AttLogic.DeleteCommand(treemap.SelectedNode.Name);
                    treemap.SelectedNode.Remove();
                }
            }
        }
        //添加文件
        private void btnTreeAddFile_Click(object sender, EventArgs e)
        {
            // MapFile gets the selected view id. A Yes result reloads that view's own file list.
            MapFile mfile = new MapFile();
            mfile.Att_ID = treemap.SelectedNode.Name;
            mfile.ShowDialog();
            if (mfile.DialogResult == DialogResult.Yes)
            {
                ifAll = false;
                BeforeBind();
            }
        }
        #endregion

        #region 文档窗体
        //初始化
        private void InitDataSet()
        {
            // A page size that cannot be parsed, or is zero or less, falls back to 25 and is
            // written back to txtPage. pageCount is the ceiling of nMax / pageSize: 60 rows at 25
            // per page gives 2 with remainder 10, so 3 pages. Paging then restarts at page 1 and
            // row 0.
            int nPageSize = 0;
            try
            {
                nPageSize = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                nPageSize = 25;
                txtPage.Text = nPageSize.ToString();
            }
            if (nPageSize <= 0)
            {
                nPageSize = 25;
                txtPage.Text = nPageSize.ToString();
            }
            pageSize = nPageSize;
            nMax = dtInfo.Rows.Count;
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
                pageCount++;
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }
        //装载数据
        private void LoadData()
        {
            // Copies rows nCurrent to nEnd - 1 of dtInfo into an empty clone and binds the clone.
            // The last page ends at nMax, and other pages end at pageSize * pageCurrent. Example:
            // page 2 of 60 rows at 25 per page copies rows 25 to 49. With no rows the loop is
            // skipped and an empty table is bound.
            int nStart = 0;
            int nEnd = 0;
            DataTable dtMain = dtInfo.Clone();
            if (pageCurrent == pageCount)
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }
            nStart = nCurrent;
            txtNum.Text = Convert.ToString(pageCurrent);
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = nStart; i < nEnd; i++)
                {
                    //设置图标
                    if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString() == "")
                    {
                        // Icons are made only for rows that are displayed, and they are stored
                        // back into dtInfo so later visits to the page reuse them.
                        System.Drawing.Icon ico = null;
                        ico = disk.SetIcon(GrdNoticeList, dtInfo.Rows[i]["path"].ToString());
                        dtInfo.Rows[i]["imageicon"] = ico;
                    }
                    dtMain.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;
                }
            }
            // Only the designer's columns are shown, each bound through its DataPropertyName.
            // Extra columns in dtInfo stay hidden.
            GrdNoticeList.AutoGenerateColumns = false;
            GrdNoticeList.DataSource = dtMain;
            if (GrdNoticeList.Rows.Count > 0)
            {
                // Clears the first row's selection after binding, so no file looks chosen while
                // delete and locate are disabled.
                GrdNoticeList.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// Uses the same fallback to 25 as InitDataSet, but neither writes back to txtPage nor
        /// changes pageSize. The worker's delegates call it before InitDataSet has set pageSize.
        /// </summary>
        private int ReadPageSize()
        {
            int n;
            if (!int.TryParse(txtPage.Text, out n) || n <= 0)
            {
                n = 25;
            }
            return n;
        }
        //每页数据回车事件
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies a new page size and goes back to the first page.
            if (e.KeyChar == '\r')
            {
                InitDataSet();
            }
        }
        //翻页
        private void PageList_Click(object sender, EventArgs e)
        {
            // Picks the action by button Name. Previous and Next undo their step and show a
            // message when they would leave the range 1 to pageCount. Example: on page 3 of 3,
            // Next makes 4, which is above 3, so it returns to 3. Otherwise nCurrent is set to the
            // first row of the new page, pageSize * (pageCurrent - 1).
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnPrevious")    //上一页
            {
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnNext") //下一页
            {
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnLast")    //最后一页
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }

        //添加数据前准备工作
        private void BeforeBind()
        {
            // Delete and locate are disabled because the grid is about to be rebound and no row
            // will be chosen.
            btnFileDelete.Enabled = false;
            btnFileLocation.Enabled = false;

            if (treemap.SelectedNode != null && treemap.SelectedNode.Name != "root")
            {
                // The worker reads 50 rows per query, starting at page 1. This batch size does not
                // depend on the display page size.
                readpage = 1;
                Hashtable h = new Hashtable();
                h["id"] = treemap.SelectedNode.Name;
                h["page"] = readpage;//页数,2开始增
                h["count"] = 50;//一次读取的数据数量

                //首先停止原有线程，清空表值
                if (thread != null)
                {
                    // Stops the previous worker and waits before the rows are cleared. Its queued
                    // delegates also skip their work once thread points at a newer worker.
                    thread.Abort();
                    Thread.Sleep(500);
                    GC.Collect();
                }
                // Only the rows are cleared. The columns stay, so the new worker does not add them
                // again.
                if (dtInfo.Rows.Count > 0)
                {
                    dtInfo.Rows.Clear();
                }

                //开启线程添加数据
                InsertInfo(h);
                if (ifAll == true)
                {
                    GrdNoticeList.Columns["clAtt_name"].Visible = true;
                }
                else
                {
                    GrdNoticeList.Columns["clAtt_name"].Visible = false;
                }
            }
            else
            {
                // With no view, or the root, selected, the grid is emptied and no worker is
                // started.
                GrdNoticeList.DataSource = null;
                return;
            }
        }

        //线程绑定
        private void InsertInfo(Hashtable ht)
        {
            // The new worker is stored in thread before it starts, so the worker's own check,
            // thread != self, sees it as current.
            thread = new Thread(new ParameterizedThreadStart(BindInfo));
            thread.Start(ht);
        }
        //构造线程
        private void BindInfo(object ht)
        {
            //循环添加文件
            Hashtable h = (Hashtable)ht;
            // Captured so that delegates running later on the UI thread can tell whether a newer
            // worker has replaced this one.
            Thread self = Thread.CurrentThread;
            // Runs on a worker thread and reads the list in batches of h["count"] rows, raising
            // h["page"] after each batch until a query returns no rows. Grid and label changes go
            // through BeginInvoke, while dtInfo and the paging fields are updated on the UI thread
            // through Invoke.
            while (true)
            {
                try
                {
                    DataTable dt = new DataTable();
                    if (ifAll)
                    {
                        dt = AttFileLogic.SelectAttLevelFile(h);
                    }
                    else
                    {
                        dt = AttFileLogic.SelectAttFile(h);
                    }
                    // A non-empty batch shows the loading label.
                    if (dt.Rows.Count > 0)//若还有数据加载
                    {
                        MethodInvoker method = delegate()
                        {
                            lblmes.Visible = true;
                        };
                        this.BeginInvoke(method);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rows whose dirverPath exists neither as a directory nor as a file
                            // are skipped and never reach dtInfo.
                            if (Directory.Exists(dt.Rows[i]["dirverPath"].ToString()) || File.Exists(dt.Rows[i]["dirverPath"].ToString()))
                            {
                            //创建人
                            if (dt.Rows[i]["CreateLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["CreateLoginName"].ToString()))
                            {
                                // A login name of "0" or empty gets a placeholder text. Otherwise
                                // the display becomes real name plus login in brackets, for
                                // example "A" and "a1" give "A(a1)". Modifier names are handled
                                // the same way below.
                                dt.Rows[i]["CreateRealName"] = "创建人未登记";
                            }
                            else
	                        {
                            string creator = dt.Rows[i]["CreateRealName"] + "(" + dt.Rows[i]["CreateLoginName"]+")";
                            dt.Rows[i]["CreateRealName"] = creator;
	                        }
                            //修改人
                            if (dt.Rows[i]["ModifyLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["ModifyLoginName"].ToString()))
                            {
                                dt.Rows[i]["ModifyRealName"] = "修改人未登记";
                            }
                            else
                            {
                            string modifier = dt.Rows[i]["ModifyRealName"] + "(" + dt.Rows[i]["ModifyLoginName"]+")";
                            dt.Rows[i]["ModifyRealName"] = modifier;
                            }
                                // Invoke waits for the UI thread, so rows are added one at a time
                                // in order, and the captured loop variable i still points to this
                                // row when the delegate runs. The first row builds dtInfo's
                                // columns from the batch schema, all of type string, plus an Icon
                                // column named imageicon.
                                MethodInvoker method1 = delegate()
                                {
                                    if (thread != self)
                                    {
                                        return;
                                    }
                                if (dtInfo.Columns.Count == 0)
                                {
                                    for (int a = 0; a < dt.Columns.Count; a++)
                                    {
                                        dtInfo.Columns.Add(dt.Columns[a].ColumnName);
                                    }
                                    DataColumn dc = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                                    dtInfo.Columns.Add(dc);
                                }
                                dtInfo.ImportRow(dt.Rows[i]);

                                // When the row count reaches exactly one page, the first page is
                                // shown at once while loading goes on. Example: with page size 25,
                                // this happens on the 25th row.
                                if (dtInfo.Rows.Count == ReadPageSize())
                                {
                                        InitDataSet();
                                }
                                };
                                this.Invoke(method1);
                            }
                        }

                        // The next query asks for the following batch of the same size.
                        readpage = readpage + 1;
                        h["page"] = readpage;
                        // After each batch nMax and pageCount are recomputed from the rows
                        // gathered so far, while pageCurrent is left as it is. Next and Last can
                        // therefore reach pages that arrived after the first page was shown.
                        // Example: 60 rows at 25 per page gives 3 pages.
                        MethodInvoker method3 = delegate()
                        {
                            if (thread != self)
                            {
                                return;
                            }
                        int size = pageSize > 0 ? pageSize : ReadPageSize();
                        nMax = dtInfo.Rows.Count;
                        pageCount = nMax / size;
                        if (nMax % size > 0)
                            pageCount++;
                        };
                        this.Invoke(method3);
                    }
                    else
                    {
                        // An empty batch ends loading. If fewer rows than one page ever arrived,
                        // InitDataSet was never triggered per row, so it runs here to show them,
                        // including the case of zero rows.
                        MethodInvoker method2 = delegate()
                        {
                            lblmes.Visible = false;
                            if (dtInfo.Rows.Count < ReadPageSize())
                            {
                                InitDataSet();
                            }
                        };
                        this.BeginInvoke(method2);
                        thread.Abort();
                        GC.Collect();
                    }
                }
                catch
                {
                    // Any exception in a round ends the worker's loop.
                    break;
                }
            }
        }
        /// <summary>
        /// Clicks on the header row have index -1 and are ignored. A data row enables locate, and
        /// enables delete only with iffile.
        /// </summary>
        private void GrdNoticeList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (iffile)
                {
                    btnFileDelete.Enabled = true;
                }
                else
                {
                    btnFileDelete.Enabled = false;
                }

                    btnFileLocation.Enabled = true;
            }
        }
        /// <summary>
        /// Takes the row of the current cell, reads filetype as an int and the path from the hidden
        /// columns, and passes both to PubMethod.OutOpen.
        /// </summary>
        private void GrdNoticeList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                //如果是文件夹,或不能装换成short类型
                int filetype = int.Parse(GrdNoticeList.Rows[GrdNoticeList.CurrentCell.RowIndex].Cells["clfiletype"].Value.ToString());
                string path = GrdNoticeList.Rows[GrdNoticeList.CurrentCell.RowIndex].Cells["clpath"].Value.ToString();
                se.OutOpen(path, filetype);
            }
        }

        //文件菜单
        //添加文件
        private void btnFileAdd_Click(object sender, EventArgs e)
        {
            if (treemap.SelectedNode != null)
            {
                // Same flow as the tree menu's add file, but with the dialog title set.
                MapFile mfile = new MapFile();
                mfile.Att_ID = treemap.SelectedNode.Name;
                mfile.Text = "添加文档";
                mfile.ShowDialog();
                if (mfile.DialogResult == DialogResult.Yes)
                {
                    ifAll = false;
                    BeforeBind();
                }
            }
        }
        //删除文件
        private void btnFileDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                // Deletes by the hidden clid value of the current row, then reloads the view's own
                // file list.
                string id = GrdNoticeList.Rows[GrdNoticeList.CurrentCell.RowIndex].Cells["clid"].Value.ToString();
                AttFileLogic.DeleteCommand(id);
                ifAll = false;
                BeforeBind();
            }
        }
        //定位文件
        private void btnFileLocation_Click(object sender, EventArgs e)
        {
            // Locating needs the path to exist on disk. The host form, cast to HGMainInterface,
            // switches to "doc" mode, brings its index page to the front and moves its tree to the
            // path. Otherwise an information box is shown.
            string path = GrdNoticeList.Rows[GrdNoticeList.CurrentCell.RowIndex].Cells["clpath"].Value.ToString();
            if (File.Exists(path) || Directory.Exists(path))
            {
                ((HGMainInterface)this.Parent.FindForm()).SelectModel = "doc";
                ((HGMainInterface)this.Parent.FindForm()).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
                ((HGMainInterface)this.Parent.FindForm()).pic_mapimg.BackgroundImage = null;
                ((HGMainInterface)this.Parent.FindForm()).main.HGIndex.BringToFront();
                ((HGMainInterface)this.Parent.FindForm()).hgindex.TreeLocation(path);
            }
            else
            {
                MsgBox.Show(this, "提示", "你没有权限查看此文件",MessageBoxIcon.Information);
            }
        }
        //查看全部
        private void btnFileAll_Click(object sender, EventArgs e)
        {
            if (treemap.SelectedNode != null)
            {
                // Reloads using the level query and shows the clAtt_name column.
                ifAll = true;
                BeforeBind();
            }
        }
        //刷新
        private void btnFileRefresh_Click(object sender, EventArgs e)
        {
            ifAll = false;
            BeforeBind();
        }
        #endregion

        #region 权限设置

        private void Att_PermEdit_Click(object sender, EventArgs e)
        {
            // Opens PermEditt modally for the selected view id. The dialog's result is not read.
            PermEditt aed = new PermEditt();
            aed.attpermid = treemap.SelectedNode.Name;
            aed.Text = "权限编辑";
            aed.ShowDialog();

        }
        #endregion

        #region 界面按钮切换
        //点击改变
        private void ListBth_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the pressed tab, then paints it as selected and every other control in
            // pan_top as unselected. The as-cast assumes every control there is a BasicPictureBox.
            p = (PictureBox)sender;
            SelectList = p.Name;
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    (pan_top.Controls[i] as BasicPictureBox).BackgroundImage=ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
                else
                {
                    (pan_top.Controls[i] as BasicPictureBox).BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
                }
            }
            TabClick();
        }
        //鼠标进入
        private void listBth_MouseEnter(object sender, EventArgs e)
        {
            // The hover image is applied only to tabs that are not selected.
            PictureBox p = (PictureBox)sender;
            if (SelectList!=p.Name)
            {
                (sender as BasicPictureBox).BackgroundImage = ResClass.GetResObj("tabcontrolEnterBackRound") as Image;
            }
        }
        //鼠标离开
        private void listBth_MouseLeave(object sender, EventArgs e)
        {
            // On leaving, the image goes back to selected or normal, depending on SelectList.
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                (sender as BasicPictureBox).BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
            }
            else
            {
                (sender as BasicPictureBox).BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
            }
        }
        //按钮切换
        private void TabClick()
        {
            // The attribute tab shows the file toolbars and the grid and hides the editor. The
            // permission tab hides them, creates AttEdit on first use with only Att_id set, and
            // docks it in pan_main. Its permission grid is filled only on the next
            // treemap_AfterSelect.
            switch (SelectList)
            {
                //视图属性
                case "pic_PageAttribute":
                    this.toolStrip1.Visible = true;
                    this.GrdNoticeList.Visible = true;
                    this.toolStrip2.Visible = true;
                    if (atteidt != null)
                    {
                        this.atteidt.Visible = false;
                    }
                    break;
                //视图权限
                case "pic_PagePerm":
                    this.toolStrip1.Visible = false;
                    this.GrdNoticeList.Visible = false;
                    this.toolStrip2.Visible = false;
                    if (atteidt == null)
                    {
                        atteidt = new AttEdit();
                        if (treemap.SelectedNode != null)
                        {
                            atteidt.Att_id = treemap.SelectedNode.Name;
                        }
                    }
                    atteidt.Visible = true;
                    this.pan_main.Controls.Add(atteidt);
                    atteidt.Dock = DockStyle.Fill;
                    atteidt.BringToFront();
                    break;
            }
        }
        #endregion


    }
}
