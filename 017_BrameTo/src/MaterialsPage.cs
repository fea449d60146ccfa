/*
 * Hosts a tree of material categories and materials beside a strip of five picture-box tabs, and
 * swaps the matching child control into the main panel. Each tree node's Name encodes its kind:
 * "0" is the root, "C" plus an id is a category, and a bare id is a material. Children load
 * lazily. A node gets a dummy child only when the database has something under it, and
 * BeforeExpand swaps the dummy for real rows. Menu actions open dialogs and then reload a node by
 * clearing it, re-adding a dummy, and collapsing and expanding it. The SelectList field ties the
 * tab mouse handlers to TabClick, and WriteTag sets edit rights for the selected node.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using System.Data;
using System.Drawing;
using Buttom;

using SQLServer;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;

namespace BrameTo
{
    public partial class MaterialsPage : UserControl
    {
        public MaterialsPage()
        {
            // The tree control must exist before BindMaterialsTree adds the root, so
            // InitializeComponent has to run first; the three styles turn on double-buffered
            // painting to cut flicker.
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            BindMaterialsTree();
        }

        private void MaterialsPage_Load(object sender, EventArgs e)
        {
            // The order of these Add calls fixes the image indexes: house is 0 (root), folder is 1
            // (category), box is 2, and the cog images are 3 to 7. BeforeExpand's hard-coded
            // indexes depend on this order.
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.house);
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.folder);
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.box);
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.chart_organisation);
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.cog_add);
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.cog_start);
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.cog_go);
            BOMimageList.Images.Add((Image)BrameTo.Properties.Resources.cog);
            // Paints the property tab as selected, to match the initial value of SelectList.
            pic_MaterialsProperty.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
        }
        #region 

        /// <summary>
        /// These logic objects live as long as the control; disk supplies the dummy-node helpers,
        /// and se supplies ShowChildrenForm for TabClick.
        /// </summary>
        Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        Calrivan.SQLServer.Logic.RENTANEX_CategoryLogic CategoryLogic = new RENTANEX_CategoryLogic();
        Calrivan.SQLServer.Logic.RENTANEX_MCategoryLogic MCategoryLogic = new RENTANEX_MCategoryLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        DiskDatatable disk = new DiskDatatable();
        PubMethod se = new PubMethod();
        #endregion
        #region 事件
        private void BindMaterialsTree()
        {
            TreeNode rootNode = new TreeNode();
            rootNode.Text = "物料管理";
            // Name "0" marks the root, and other handlers test for it to tell the root apart from
            // category ("C…") and material nodes.
            rootNode.Name = "0";
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = 0;
            treeMaterials.Nodes.Add(rootNode);
            treeMaterials.SelectedNode = rootNode;
            try
            {
                // The root only gets an expand glyph when top-level categories exist; any database
                // error is swallowed, so the tree still shows a bare root.
                if (CategoryLogic.SelectCategory("0").Rows.Count > 0)
                {
                    disk.AddDummyNode(rootNode);
                }
            }
            catch
            {
            }
            // Expanding here runs treeMaterials_BeforeExpand, which replaces the dummy with the
            // top-level categories.
            rootNode.Expand();
        }
        private void treeMaterials_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Once the dummy is removed, the node is only filled if it has no children left,
                // so a node that is already populated is not loaded twice.
                disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    // The root gets only categories and returns early; a material node matches
                    // neither branch and stays empty. An empty Name makes Substring throw, and the
                    // outer catch absorbs that.
                    if (e.Node.Name == "0")
                    {
                        dt = CategoryLogic.SelectCategory(e.Node.Name);
                        DataView dv = new DataView();
                        dv = dt.DefaultView;
                        foreach (DataRowView myRow in dv)
                        {
                            TreeNode myNode = new TreeNode();
                            // The "C" prefix keeps category nodes apart from material nodes, whose
                            // Name is the bare Materials_id; Substring(1) strips it again. For
                            // example, Category_id 12 becomes "C12" and then "12".
                            myNode.Name = "C" + myRow["Category_id"].ToString();
                            myNode.Text = myRow["Category_name"].ToString();
                            myNode.ImageIndex = 1;
                            myNode.SelectedImageIndex = 1;
                            e.Node.Nodes.Add(myNode);
                            try
                            {
                                // A child category gets a dummy only if it has subcategories or
                                // materials visible to the current user, so an empty category
                                // shows no expand glyph. A failed query just leaves that one child
                                // without a dummy.
                                if (CategoryLogic.SelectCategory(myNode.Name.Substring(1)).Rows.Count > 0 || MaterialsLogic.SelectMaterials(myNode.Name.Substring(1), Session.GetUserValue.user_id).Rows.Count > 0)
                                {
                                    disk.AddDummyNode(myNode);
                                }
                            }
                            catch
                            {
                            }
                        }
                        return;
                    }
                    // A category node lists its subcategories first and then its materials, both
                    // queried with the id after the "C".
                    if (e.Node.Name.Substring(0, 1) == "C")
                    {
                        dt = new DataTable();
                        dt = CategoryLogic.SelectCategory(e.Node.Name.Substring(1));
                        DataView dv = new DataView();
                        dv = dt.DefaultView;
                        foreach (DataRowView myRow in dv)
                        {
                            TreeNode myNode = new TreeNode();
                            myNode.Name = "C" + myRow["Category_id"].ToString();
                            myNode.Text = myRow["Category_name"].ToString();
                            myNode.ImageIndex = 1;
                            myNode.SelectedImageIndex = 1;
                            e.Node.Nodes.Add(myNode);
                            try
                            {
                                if (CategoryLogic.SelectCategory(myNode.Name.Substring(1)).Rows.Count > 0 || MaterialsLogic.SelectMaterials(myNode.Name.Substring(1), Session.GetUserValue.user_id).Rows.Count > 0)
                                {
                                    disk.AddDummyNode(myNode);
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Materials are filtered by the logged-in user's id as well as by
                        // category.
                        DataTable dtt = MaterialsLogic.SelectMaterials(e.Node.Name.Substring(1), Session.GetUserValue.user_id);
                        DataView dvv = new DataView();
                        dvv = dtt.DefaultView;
                        foreach (DataRowView myRow in dvv)
                        {
                            TreeNode myNode = new TreeNode();
                            myNode.Name = myRow["Materials_id"].ToString();
                            // The text is code, a full-width colon, then name;
                            // AdvancedSearch_Click splits on that same colon.
                            myNode.Text = myRow["Materials_code"].ToString() + "：" + myRow["Materials_name"].ToString();
                            myNode.Tag = myRow["MaterialsType_type"].ToString();
                            // Types "1" to "6" map to images 2 to 7. Any other value leaves the
                            // node's index unset, so it falls back to the tree's default index 0.
                            switch (myRow["MaterialsType_type"].ToString())
                            {
                                case "1":
                                    myNode.ImageIndex = 2;
                                    myNode.SelectedImageIndex = 2;
                                    break;
                                case "2":
                                    myNode.ImageIndex = 3;
                                    myNode.SelectedImageIndex = 3;
                                    break;
                                case "3":
                                    myNode.ImageIndex = 4;
                                    myNode.SelectedImageIndex = 4;
                                    break;
                                case "4":
                                    myNode.ImageIndex = 5;
                                    myNode.SelectedImageIndex = 5;
                                    break;
                                case "5":
                                    myNode.ImageIndex = 6;
                                    myNode.SelectedImageIndex = 6;
                                    break;
                                case "6":
                                    myNode.ImageIndex = 7;
                                    myNode.SelectedImageIndex = 7;
                                    break;
                            }

                            e.Node.Nodes.Add(myNode);
                        }
                        return;
                    }
                }
            }
            catch
            {
            }
        }
        //按键 刷新
        private void treeMaterials_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reloads the selected node from the database.
            if (e.KeyCode == Keys.F5 && treeMaterials.SelectedNode != null)
            {
                treeMaterialsRefresh();
            }
        }
        private void treeMaterialsRefresh()
        {
            // Clearing the node and adding a dummy before Collapse and Expand makes BeforeExpand
            // run again and query fresh rows. If the database has nothing under the node, the
            // dummy is removed and the node ends up empty.
            if (treeMaterials.SelectedNode != null)
            {
                treeMaterials.SelectedNode.Nodes.Clear();
                disk.AddDummyNode(treeMaterials.SelectedNode);
                treeMaterials.SelectedNode.Collapse();
                treeMaterials.SelectedNode.Expand();
            }
        }
        public void treeMaterialsRefreshParent()
        {
            // This dereferences SelectedNode, so a selection is required; on the root, whose
            // Parent is null, it does nothing.
            if (treeMaterials.SelectedNode.Parent != null)
            {
                TreeNode node = new TreeNode();
                node = treeMaterials.SelectedNode.Parent;
                node.Nodes.Clear();
                disk.AddDummyNode(node);
                node.Collapse();
                node.Expand();
            }
        }
      
        //选中节点
        private void treeMaterials_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // TabClick rebuilds the active tab for the newly selected node. The manual colours
            // pair with BeforeSelect, which clears them from the old node, so only one node
            // carries them.
            TabClick();
            treeMaterials.SelectedNode.BackColor = SystemColors.Highlight;
            treeMaterials.SelectedNode.ForeColor = Color.White;

        }
        private void treeMaterials_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (treeMaterials.SelectedNode != null)
            {
                treeMaterials.SelectedNode.BackColor = Color.Empty;
                treeMaterials.SelectedNode.ForeColor = Color.Black;
            }
        }


        //目录的右击
        private void treeMaterials_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click first selects the node under the pointer, so the menu handlers act on
            // that node; setting SelectedNode also fires AfterSelect and TabClick.
            if (e.Button == MouseButtons.Right)
            {
                Point mousePt = new Point(e.X, e.Y);
                TreeNode currentNode = treeMaterials.GetNodeAt(mousePt);
                if (currentNode != null)
                {
                    treeMaterials.ContextMenuStrip = MaterialscontextMenu;
                    treeMaterials.SelectedNode = currentNode;
                    // Category nodes get the add, edit and delete category items plus new
                    // material. The root gets only new category, and material nodes get only
                    // delete material. Refresh and the last separator are never hidden.
                    if (treeMaterials.SelectedNode.Name.Substring(0, 1) == "C")
                    {
                        AddCategoryItems.Visible = true;
                        UpdatedCategoryItems.Visible = true;
                        DeleteCategoryItems.Visible = true;
                        toolStripSeparator3.Visible = true;
                        AddMaterials.Visible = true;
                        DeleteMaterialsItems.Visible = false;
                    }
                    else if (treeMaterials.SelectedNode.Name == "0")
                    {
                        AddCategoryItems.Visible = true;
                        UpdatedCategoryItems.Visible = false;
                        DeleteCategoryItems.Visible = false;
                        toolStripSeparator3.Visible = false;
                        AddMaterials.Visible = false;
                        DeleteMaterialsItems.Visible = false;
                    }
                    else
                    {
                        AddCategoryItems.Visible = false;
                        UpdatedCategoryItems.Visible = false;
                        DeleteCategoryItems.Visible = false;
                        toolStripSeparator3.Visible = false;
                        AddMaterials.Visible = false;
                        DeleteMaterialsItems.Visible = true;
                    }
                    treeMaterials.SelectedNode = currentNode;
                }
                else
                {
                    // Clicking empty space detaches the menu so nothing pops up; the next
                    // right-click on a node attaches it again.
                    treeMaterials.ContextMenuStrip = null;
                }
            }
        }
        //添加类别
        public void AddCategoryItems_Click(object sender, EventArgs e)
        {
            if (treeMaterials.SelectedNode != null)
            {
                // The encoded Name ("0" or "C…") is passed on as the parent id; for a material
                // node nothing happens, and the message appears only when nothing is selected.
                if (treeMaterials.SelectedNode.Name.Substring(0, 1) == "C" || treeMaterials.SelectedNode.Name == "0")
                {
                    AddMaterialsFolder frm = new AddMaterialsFolder();
                    frm.id = treeMaterials.SelectedNode.Name;
                    frm.ShowDialog();
                    // Reloads the parent node so the new category appears under it.
                    treeMaterialsRefresh();
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别");
            }
        }
        //修改类别
        private void UpdatedCategoryItems_Click(object sender, EventArgs e)
        {
            // This assumes a selected category node, which the context menu ensures.
            UpdateMaterialsFolder frm = new UpdateMaterialsFolder();
            frm.id = treeMaterials.SelectedNode.Name;
            frm.ShowDialog();
            // The parent is reloaded rather than the node itself, because the edited node's text
            // lives in the parent's child list.
            treeMaterialsRefreshParent();
        }
        //删除类别
        private void DeleteCategoryItems_Click(object sender, EventArgs e)
        {
            // Deletion is refused if the category still holds materials (SelectInfo greater than
            // 0) or has subcategories.
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //有物料则不能删除
                if (MCategoryLogic.SelectInfo(treeMaterials.SelectedNode.Name.Substring(1))>0)
                {
                    MsgBox.Show(this, "提示", "不能删除非空类别！");
                    return;
                }
                if (CategoryLogic.SelectCategory(treeMaterials.SelectedNode.Name.Substring(1)).Rows.Count > 0)
                {
                    MsgBox.Show(this, "提示", "不能删除非空类别！");
                    return;
                }
                // The parent id has to be read before DeleteCommand removes the row it comes from.
                string parentId = CategoryLogic.SelectParentid(treeMaterials.SelectedNode.Name.Substring(1));
                int result = CategoryLogic.DeleteCommand(treeMaterials.SelectedNode.Name.Substring(1));
                if (result > 0)
                {
                    // Rewrites the selected node's Name into the parent's encoded form: a parentId
                    // of "0" stays "0", and "7" becomes "C7".
                    if (parentId == "0")
                    {
                        treeMaterials.SelectedNode.Name = parentId;
                    }
                    else
                    {
                        treeMaterials.SelectedNode.Name = "C" + parentId;
                    }
                    MsgBox.Show(this, "提示", "删除成功！");
                    // Reloading the parent drops the deleted node from the tree.
                    treeMaterialsRefreshParent();
                }
            }
        }
        //添加物料
        public void AddMaterials_Click(object sender, EventArgs e)
        {
            if (treeMaterials.SelectedNode != null)
            {
                // IfMaterials true and the selected category's encoded Name tell the dialog where
                // the new material belongs; afterwards the category is reloaded to show it.
                CreateMaterials frm = new CreateMaterials();
                frm.IfMaterials = true;
                frm.id = treeMaterials.SelectedNode.Name;
                frm.ShowDialog();
                treeMaterialsRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别");
            }
        }
        //删除物料
        private void DeleteMaterialsItems_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string categoryid = MCategoryLogic.SelectCategoryid(treeMaterials.SelectedNode.Name).ToString();
                // A result greater than 0 counts as success; either way the parent category is
                // reloaded.
                int result = MaterialsLogic.DeleteCommand(treeMaterials.SelectedNode.Name);
                if (result > 0)
                {
                    MsgBox.Show(this,"提示", "删除成功");
                }
                else
                {
                    MsgBox.Show(this,"提示", "删除失败，确认关联图档删除成功！");
                }
                treeMaterialsRefreshParent();
            }

        }
        //刷新
        public void RefreshMaterialsItems_Click(object sender, EventArgs e)
        {
            if (treeMaterials.SelectedNode != null)
            {
                // Without a selection, only a prompt is shown.
                treeMaterialsRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择节点");
            }
        }
        /// <summary>
        /// Holds the Name of the active tab's picture box. TabClick switches on it, so it must
        /// match the designer Names exactly; the initial value selects the property tab.
        /// </summary>
        string SelectList = "pic_MaterialsProperty";
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            BasicPictureBox p = (BasicPictureBox)sender;
            // The hover image is skipped on the active tab so that tab keeps its selected look.
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            BasicPictureBox p = (BasicPictureBox)sender;
            // On leave, the active tab goes back to its selected image and the others to the
            // normal image.
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown runs before Click, so SelectList already names the new tab by the time
            // ListBtn_Click calls TabClick.
            p = (PictureBox)sender;
            SelectList = p.Name;

            // Repaints every control in pan_top, marking only the pressed one as selected.
            for (int i = 0; i < this.pan_top.Controls.Count; i++)
            {
                if (this.pan_top.Controls[i] == p)
                {
                    this.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                    this.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }
        /// <summary>
        /// 选项卡及控件
        /// </summary>
        private void TabClick()
        {
            // Each child control is created once and then reused. When ShowChildrenForm returns
            // true, the child only has its data rebound; otherwise it is added to pan_main and
            // docked to fill. BringToFront then puts it on top of earlier tabs.
            switch (SelectList)
            {
                case "pic_MaterialsProperty":
                    if (MaterialsProperty == null)
                    {
                        MaterialsProperty = new MaterialsProperty();
                    }
                    if (se.ShowChildrenForm(pan_main, MaterialsProperty))
                    {
                        MaterialsProperty.BindMatProperties();
                    }
                    else
                    {
                        this.pan_main.Controls.Add(MaterialsProperty);
                        this.MaterialsProperty.Dock = DockStyle.Fill;
                    }
                    // Called with 1 each time the tab is shown, after the child has been hosted or
                    // rebound.
                    MaterialsProperty.ConversionMatTxt(1);
                    MaterialsProperty.BringToFront();
                    // The child stays visible but is disabled when WriteTag finds no write
                    // permission for the selected node.
                    MaterialsProperty.Enabled = WriteTag();
                    break;
                case "pic_MaterialsAll":
                    if (MaterialsAll == null)
                    {
                        MaterialsAll = new MaterialsAll();
                    }
                    if (se.ShowChildrenForm(pan_main, MaterialsAll))
                    {
                        MaterialsAll.BinMatMaterials();
                    }
                    else
                    {
                        this.pan_main.Controls.Add(MaterialsAll);
                        this.MaterialsAll.Dock = DockStyle.Fill;
                    }
                    MaterialsAll.BringToFront();
                    MaterialsAll.Enabled = WriteTag();
                    break;
                case "pic_MaterialsLink":
                    if (tbLink == null)
                    {
                        tbLink = new tbLink();
                    }
                    // ifProduct false is set on every call, before ShowChildrenForm and any
                    // rebind.
                    tbLink.ifProduct = false;
                    if (se.ShowChildrenForm(pan_main, tbLink))
                    {
                        tbLink.BindBorrow();
                    }
                    else
                    {
                        this.pan_main.Controls.Add(tbLink);
                        this.tbLink.Dock = DockStyle.Fill;
                    }
                    tbLink.BringToFront();
                    tbLink.Enabled = WriteTag();
                    break;
                case "pic_MaterialsFile":
                    if (tbFile == null)
                    {
                        tbFile = new tbFile();
                    }
                    // Reads the selected node's Name, so this case needs a selection. Unlike the
                    // other tabs, permission goes to writeTag instead of Enabled.
                    tbFile.id = treeMaterials.SelectedNode.Name;
                    tbFile.ifProduct = false;
                    if (se.ShowChildrenForm(pan_main, tbFile))
                    {
                        tbFile.BindBomFile();
                    }
                    else
                    {
                        this.pan_main.Controls.Add(tbFile);
                        this.tbFile.Dock = DockStyle.Fill;
                    }
                    tbFile.BringToFront();
                   tbFile.writeTag = WriteTag();
                    break;
                case "pic_search":
                    if (tbsearch == null)
                    {
                        // The search control is built once with this page and "T", and is added to
                        // pan_main on each visit rather than going through ShowChildrenForm.
                        tbsearch = new BrameTo.BOM.User_Controls.tbSearch(this, "T");
                    }
                    this.pan_main.Controls.Add(tbsearch);
                    this.tbsearch.Dock = DockStyle.Fill;
                    tbsearch.BringToFront();
                    break;
                default:
                    break;
            }

        }
        private bool WriteTag()
        {
            // User id 1 always has write permission.
            if (Session.GetUserValue.user_id == 1)
            {
                return true;
            }
            try
            {
                // Looks up permissions by the selected node's Name and uses the first row whose
                // member id matches the user. A permWrite of "0" means false and any other value
                // means true. No matching row, or any exception such as no selected node, also
                // means false.
                DataTable dt_Perm = PermLogic.SelectPerm(treeMaterials.SelectedNode.Name);
                DataRow[] dr_select = dt_Perm.Select("Permissions_memberid='" + Session.GetUserValue.user_id + "'");
                if (dr_select.Length > 0)
                {
                    if (dr_select[0]["permWrite"].ToString() == "0")
                    {
                        return false;
                    }
                    else
                        return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 搜索框

        public void SelectTreeNode(string Category_id)
        {
            //查找父节点id
            DataTable dt = CategoryLogic.SelectParent(Category_id);
            // Starts at the root and expands it, so its first level is loaded before the descent.
            TreeNode findNode = treeMaterials.Nodes[0];
            findNode.Expand();
            // Walks the rows from the second-to-last back to the first, expanding the child
            // "C"+pid at each step. If a key is missing, the lookup yields null and Expand throws;
            // the catch keeps findNode where it was and moves to the next row.
            for (int i = dt.Rows.Count - 2; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                try
                {
                    findNode.Nodes["C" + dr["pid"].ToString()].Expand();
                    findNode = findNode.Nodes["C" + dr["pid"].ToString()];
                }
                catch
                {
                    continue;
                }
            }
            string id = Category_id;
            // Category_id is compared unchanged with node Names, so a category matches only if the
            // caller passes the prefixed form, such as "C12".
            foreach (TreeNode tn in findNode.Nodes)
            {
                if (id == tn.Name)
                {
                    treeMaterials.SelectedNode = tn;
                    return;
                }
            }
        }
        //高级搜索
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            //搜索物料名称
            string materialsCode = "";
            // Only the direct children of top-level categories are scanned, and only if they are
            // already loaded.
            foreach (TreeNode tn in treeMaterials.Nodes[0].Nodes)
            {
                foreach (TreeNode ttn in tn.Nodes)
                {
                    try
                    {
                        // Index 1 after the full-width colon is the material name, not the code. A
                        // node without a colon throws here, and materialsCode keeps its earlier
                        // value.
                        materialsCode = ttn.Text.Split('：')[1];
                    }
                    catch
                    {
                    }
                    if (materialsCode == txtSearch.Text)
                    {
                        treeMaterials.SelectedNode = ttn;
                        return;
                    }
                }
            }
            //搜索物料描述
            SearchMaterialsView sv = new SearchMaterialsView();
            sv.ShowDialog();
        }
        #endregion


    }
}
