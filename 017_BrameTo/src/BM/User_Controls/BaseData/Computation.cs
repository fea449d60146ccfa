/*
 * Lets the user browse units of measure by group: a tree of groups on the left and a paged,
 * searchable grid of units on the right, with menu commands to add, edit and delete both groups
 * and units. Every database call is wrapped in the same pattern: Session.GetcfgString is switched
 * to the "erpcfg" connection, the query runs, and it is switched back to "vdmcfg", so the rest of
 * the program keeps seeing its usual connection. The grid query depends on four fields that are
 * shared by all handlers: the selected group code, the search text, the page size and the current
 * page. Any action that changes the group, the search text or the page size calls SetPage before
 * ShowComputationByGroup, so the page count and page number match the new filter before rows are
 * fetched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.BM.BM_Tree.BaseDataTree.Computation;
using Calrivan.SQLServer.Entity;
using BrameTo.BM.WindowPopup;


namespace BrameTo.BM.User_Controls.BaseData
{
    public partial class Computation : UserControl
    {
        /// <summary>
        /// Data access for groups; used for the tree, group deletion and re-reading a group before
        /// editing it.
        /// </summary>
        private ComputationGroupLogic _cmg = new ComputationGroupLogic();
        /// <summary>
        /// Data access for units; supplies both the row count used for paging and the rows of one
        /// page.
        /// </summary>
        private ComputationUnitLogic _cmu = new ComputationUnitLogic();
        /// <summary>
        /// Used only to check whether any inventory record still refers to a group before that
        /// group is deleted.
        /// </summary>
        private InventoryLogic _itl = new InventoryLogic();
        //树
        private DataTableTreeModel c_dataTableModel;
        //点击树节点，取值用
        private String cGroupCode = "";
        /// <summary>
        /// Rows per page; starts at 30 to match the initial text of txtPage, and SetPage keeps it
        /// at 1 or more so the division there never divides by zero.
        /// </summary>
        private int num = 30;
        /// <summary>
        /// Current page, counted from 1; the grid query and the row-number offset in
        /// dgw_Computation_DataBindingComplete both read it.
        /// </summary>
        private int pageNum = 1;
        /// <summary>
        /// Total page count as last computed by SetPage; the paging buttons and txtNum_Leave use it
        /// as the upper bound.
        /// </summary>
        private int page;
        public Computation()
        {
            InitializeComponent();
        }
        private void Computation_Load(object sender, EventArgs e)
        {
            dgw_Computation.AllowUserToAddRows = false;
            dgw_Computation.AllowUserToDeleteRows = false;
            DataGridViewCellStyle lunar = new DataGridViewCellStyle();
            lunar.BackColor = Color.LightCyan;
            dgw_Computation.AlternatingRowsDefaultCellStyle = lunar;
            dgw_Computation.BackgroundColor = Color.White;
            dgw_Computation.BorderStyle = BorderStyle.Fixed3D;
            DataGridViewCellStyle lunar2 = new DataGridViewCellStyle();
            lunar2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lunar2.BackColor = Color.FromArgb(211, 223, 240);
            lunar2.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lunar2.ForeColor = Color.Navy;
            lunar2.SelectionBackColor = SystemColors.Highlight;
            lunar2.SelectionForeColor = SystemColors.HighlightText;
            dgw_Computation.ColumnHeadersDefaultCellStyle = lunar2;
            dgw_Computation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgw_Computation.EnableHeadersVisualStyles = false;
            dgw_Computation.GridColor = SystemColors.GradientInactiveCaption;
            dgw_Computation.RowTemplate.Height = 20;
            (dgw_Computation.RowHeadersWidth) = 70;
            dgw_Computation.AllowUserToResizeRows = false;
            dgw_Computation.MultiSelect = false;
            // The group query runs against the "erpcfg" connection, and the next line restores
            // "vdmcfg" straight away.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dataTable = _cmg.SelectComputationGroup("");
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // The tree shows a state icon and a text column, bound by property name to each node's
            // "Icon" and "Text" values.
            tree_Computation.LoadOnDemand = true;
            tree_Computation.SelectionMode = HG.Controls.TreeList.TreeSelectionMode.Multi;
            tree_Computation.NodeControls.Clear();
            HG.Controls.TreeList.NodeControls.NodeStateIcon nodeStateIcon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            nodeStateIcon.DataPropertyName = "Icon";
            tree_Computation.NodeControls.Add(nodeStateIcon);
            HG.Controls.TreeList.NodeControls.NodeTextBox nodeTextBox = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            nodeTextBox.DataPropertyName = "Text";
            tree_Computation.NodeControls.Add(nodeTextBox);
            c_dataTableModel = new DataTableTreeModel(dataTable);
            tree_Computation.Model = c_dataTableModel;
            // Only the top-level nodes are expanded, so groups are visible without clicking.
            foreach (HG.Controls.TreeList.TreeNodeAdv node in tree_Computation.Root.Nodes)
            {
                node.IsExpanded = true;
            }
            // Order matters: SetPage computes the page count and resets pageNum, then the first
            // page is loaded, then the edit commands are hidden if the user lacks permission.
            SetPage();
            ShowComputationByGroup();
            SetEditPerm();
        }

        private Calrivan.SQLServer.Logic.HG_dms_UserPermLogic _UserPermLogic = new HG_dms_UserPermLogic();
        /// <summary>
        /// 判断当前用户是否有编辑权限
        /// </summary>
        public bool CheackEditPerm()
        {
            // Looks up permission "40" for the current user; this call does not switch
            // connections, so it runs on whichever configuration is current, normally "vdmcfg".
            DataTable dt = _UserPermLogic.SelectCommandupid(Session.GetUserValue.user_id.ToString(), "40");
            // Editing is allowed only when a row exists and its up_ifhandle field is "1"; no row,
            // or any other value, means read-only.
            return dt.Rows.Count > 0 && dt.Rows[0]["up_ifhandle"].ToString() == "1";
        }
        /// <summary>
        /// 根据用户权限设置能否编辑窗体
        /// </summary>
        public void SetEditPerm()
        {
            // Only the editing commands are hidden. Refresh, search and the paging controls stay
            // visible for read-only users.
            bool flag_e = this.CheackEditPerm();
            添加分组ToolStripMenuItem.Visible = flag_e;
            删除分组ToolStripMenuItem.Visible = flag_e;
            修改分组ToolStripMenuItem.Visible = flag_e;
            增加计量单位ToolStripMenuItem.Visible = flag_e;
            删除计量单位ToolStripMenuItem.Visible = flag_e;
            修改计量单位ToolStripMenuItem.Visible = flag_e;
            DepartAdd.Visible = flag_e;
            DepartUpdate.Visible = flag_e;
            DepartDel.Visible = flag_e;
            toolStripMenuItem3.Visible = flag_e;
            toolStripMenuItem5.Visible = flag_e;
            toolStripMenuItem4.Visible = flag_e;
        }
        /// <summary>
        /// 重新加载分组树
        /// </summary>
        public void treeRefresh()
        {
            // The tree model is rebuilt from a fresh query, not updated in place, so deleted or
            // renamed groups vanish. cGroupCode and the grid keep their current contents.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dataTable = _cmg.SelectComputationGroup("");
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            c_dataTableModel = new DataTableTreeModel(dataTable);
            tree_Computation.Model = c_dataTableModel;
            foreach (HG.Controls.TreeList.TreeNodeAdv node in tree_Computation.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }
        /// <summary>
        /// 单击树结构，分组档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_Computation_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click does nothing here. Left clicks load the units of the clicked group.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (tree_Computation.SelectedNode != null)
                {
                    // The node's Tag is expected to be a DataRowNode wrapping the group's row;
                    // that row's cGroupCode becomes the filter for both the count query and the
                    // page query.
                    DataRowNode node = tree_Computation.SelectedNode.Tag as DataRowNode;
                    DataRow row = node.Row;
                    if (row != null)
                    {
                        cGroupCode = row["cGroupCode"].ToString();
                        // SetPage runs first so the new group starts at page 1 with its own page
                        // count.
                        SetPage();
                        ShowComputationByGroup();
                    }
                }
            }
        }
        /// <summary>
        /// 根据单击分组树，显示单位档案（dgw)
        /// </summary>
        private void ShowComputationByGroup()
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();

            // Fetches page pageNum of size num, filtered by group code and search text. Example:
            // pageNum 3 with num 30 asks for the rows of the third block of 30.
            DataTable stocklist = _cmu.SelectComputationByGroupPage(cGroupCode, txtSearch.Text, pageNum, num);

            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // Setting DataSource raises DataBindingComplete, which fills in the row numbers.
            dgw_Computation.DataSource = stocklist;
        }
        #region 树菜单
        private void 添加分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives this control, which gives it access to public members such as
            // treeRefresh.
            AddComputationGroup addComputationGroup = new AddComputationGroup(this);
            addComputationGroup.ShowDialog();
        }
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeRefresh();
        }
        private void 删除分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowNode node;
            try
            {
                // If no node is selected, SelectedNode is null and reading Tag throws; the catch
                // turns that into a prompt to pick a group.
                node = tree_Computation.SelectedNode.Tag as DataRowNode;
            }
            catch
            {
                MessageBox.Show("请选择计量单位组");
                return;
            }
            DataRow row = node.Row;
            if (MessageBox.Show("确定删除  编码=" + row["cGroupCode"], "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                //查询此分组是否在基础档案的存货档案中使用
                DataTable dt = _itl.SelectInventoryBycGroupCode(row["cGroupCode"].ToString());
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("此\"计量单位组\"已经在\"基础档案的存货档案\"中使用！不可删除！");
                }
                else
                {
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    // The delete reports success only when it returns exactly 1; any other value,
                    // including 0, shows the failure message.
                    if (_cmg.DeleteComputationGroup(row["cGroupCode"].ToString()) == 1)
                    {
                        MessageBox.Show("删除成功!");
                    }
                    else
                    {
                        MessageBox.Show("未知原因，删除失败！");
                    }
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                }
            }
            //刷新树
            treeRefresh();
        }
        private void 修改分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowNode node;
            try
            {
                node = tree_Computation.SelectedNode.Tag as DataRowNode;
            }
            catch
            {
                MessageBox.Show("请选择计量单位组");
                return;
            }
            DataRow row = node.Row;
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // The group is read again from the database, so the dialog gets current values and not
            // the copy cached in the tree.
            DataTable dt = _cmg.SelectComputationGroupByGroupCode(row["cGroupCode"].ToString());
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            if (dt.Rows.Count > 0)
            {
                row = dt.Rows[0];
                // Convert.ToInt32 throws if iGroupType is not a whole number; this call is outside
                // the try block above.
                ComputationGroupEntity computationGroup = new ComputationGroupEntity() { cGroupCode = row["cGroupCode"].ToString(), iGroupType = Convert.ToInt32(row["iGroupType"].ToString()), cGroupName = row["cGroupName"].ToString() };
                AddComputationGroup addComputationGroup = new AddComputationGroup(this, computationGroup);
                addComputationGroup.ShowDialog();
            }
        }
        private void 增加计量单位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The add, edit and remove unit commands open the same AddComputation dialog and
                // differ only in the mode string: "add", "edit" or "remove".
                DataRowNode node = tree_Computation.SelectedNode.Tag as DataRowNode;
                DataRow row = node.Row;
                // Reads the iGroupName column of the node's row; if that column is missing, the
                // exception is caught below and shows the same "select a group" message.
                AddComputation addComputation = new AddComputation("add", row["iGroupName"].ToString(), row["cGroupCode"].ToString());

                // Loads the group's units into the dialog before it is shown.
                addComputation.ShowComputationByGroup(row["cGroupCode"].ToString());
                addComputation.ShowDialog();
            }
            catch
            {
                // Any exception from the try block lands here, including exceptions thrown by the
                // dialog, and gives the same message.
                MessageBox.Show("请选择计量单位组");
            }
        }
        private void 修改计量单位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowNode node = tree_Computation.SelectedNode.Tag as DataRowNode;
                DataRow row = node.Row;
                AddComputation addComputation = new AddComputation("edit", row["iGroupName"].ToString(), row["cGroupCode"].ToString());

                addComputation.ShowComputationByGroup(row["cGroupCode"].ToString());
                addComputation.ShowDialog();
            }
            catch
            {
                MessageBox.Show("请选择计量单位组");
            }
        }
        private void 删除计量单位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowNode node = tree_Computation.SelectedNode.Tag as DataRowNode;
                DataRow row = node.Row;
                AddComputation addComputation = new AddComputation("remove", row["iGroupName"].ToString(), row["cGroupCode"].ToString());

                addComputation.ShowComputationByGroup(row["cGroupCode"].ToString());
                addComputation.ShowDialog();
            }
            catch
            {
                MessageBox.Show("请选择计量单位组");
            }
        }
        #endregion
        #region 页数设置
        public void SetPage()
        {
            try
            {
                // Text that is not a number keeps the previous num and puts it back in the box.
                // Values below 1 are raised to 1.
                num = int.Parse(txtPage.Text);
                if (num < 1)
                {
                    num = 1;
                    txtPage.Text = "1";
                }
            }
            catch
            {
                txtPage.Text = num.ToString();
                MessageBox.Show("请输入正确的数目");
            }
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // The count uses the same group and search filters as the page query, so the page
            // total matches what ShowComputationByGroup can return.
            int count = _cmu.SelectComputationCount(cGroupCode, txtSearch.Text);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // Ceiling division: for example count 61 with num 30 gives 61/30 = 2 with remainder 1,
            // so 3 pages; count 60 gives exactly 2.
            page = count / num;
            if ((count % num) > 0)
            {
                page = page + 1;
            }
            lblCount.Text = "";
            lblCount.Text += "/" + page + "页";
            // An empty result gives page 0 and shows "0"; in that case pageNum keeps its previous
            // value.
            if (page == 0)
            {
                txtNum.Text = "0";
            }
            else
            {
                txtNum.Text = "1";
                // Each time a filter or page size changes, the view returns to the first page.
                pageNum = 1;
            }
        }
        private void txtPage_Leave(object sender, EventArgs e)
        {
            SetPage();
            ShowComputationByGroup();
        }
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Pressing Enter in the page-size box behaves the same as leaving it.
                txtPage_Leave(null, null);
            }
        }
        private void txtNum_Leave(object sender, EventArgs e)
        {
            try
            {
                int i = int.Parse(txtNum.Text);
                // A page outside 1..page is rejected and the box shows the current page again;
                // when page is 0, every number is rejected.
                if (i < 1 || i > page)
                {
                    MessageBox.Show("请输入正确页数");
                    txtNum.Text = pageNum.ToString();
                }
                else
                {
                    pageNum = int.Parse(txtNum.Text);
                }
            }
            catch
            {
                MessageBox.Show("请输入正确页数");
                txtNum.Text = pageNum.ToString();
            }
            // The grid is reloaded even when the input was rejected, and then shows the unchanged
            // pageNum.
            ShowComputationByGroup();
        }
        private void txtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtNum_Leave(null, null);
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next and Previous stop at the bounds silently; First and Last jump without a check.
            if (pageNum < page)
            {
                pageNum++;
                txtNum.Text = pageNum.ToString();
                ShowComputationByGroup();
            }
        }
        private void btnLast_Click(object sender, EventArgs e)
        {
            pageNum = page;
            txtNum.Text = pageNum.ToString();
            ShowComputationByGroup();
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (pageNum > 1)
            {
                pageNum--;
                txtNum.Text = pageNum.ToString();
                ShowComputationByGroup();
            }
        }
        private void btnFirst_Click(object sender, EventArgs e)
        {
            pageNum = 1;
            txtNum.Text = pageNum.ToString();
            ShowComputationByGroup();
        }
        #endregion
        private void dgw_Computation_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Row headers show the running row number across pages. For example pageNum 2 with num
            // 30 gives an offset of 30, so the rows are labeled 31 to 60.
            int index = (pageNum - 1) * num;
            for (int i = 0; i < dgw_Computation.Rows.Count; i++)
            {
                dgw_Computation.Rows[i].HeaderCell.Value = Convert.ToString(i + 1 + index);
            }
        }
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // A new search term changes the count, so the paging is recomputed before the
                // first page is fetched.
                SetPage();
                ShowComputationByGroup();
            }
        }
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            SetPage();
            ShowComputationByGroup();
        }
    }
}
