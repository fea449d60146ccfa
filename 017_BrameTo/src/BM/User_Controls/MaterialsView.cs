/*
 * Lets the user pick inventory items, from a category tree and a searchable list, and add them as
 * child components under the BOM whose parent code is held in id. The constructor reads a field
 * list into dt_item and builds columns from it in three places: one per field in the dtt table, a
 * read-only "txt_"-prefixed column in grdMaterials, and a column named by the plain field name in
 * grdSelectMaterials. Double-clicking a material copies its cells into dtt, which backs
 * grdSelectMaterials; editing cells there opens picker dialogs whose results come back through
 * Session fields, with codes kept in cell Tags. BtnOK_Click turns each selected row into a
 * ProductStructuresEntity by reflection, skips children that already exist, inserts the rest,
 * reports the result and asks myAm to refresh its BOM tree. Each database call in this code sets
 * Session.GetcfgString to the "erpcfg" entry first and sets it back to the "vdmcfg" entry
 * afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CALRIVAN.Controls.TreeList;
using CALRIVAN.Controls.TreeList.NodeControls;
using BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.WindowPopup;
using SQLServer.Session;

namespace BrameTo.BM.User_Controls
{
    public partial class MaterialsView : UserControl
    {
        /// <summary>
        /// Created in Load from the category table, keyed on the cInvCCode column, and shown by
        /// tree_Type.
        /// </summary>
        private DataTableTreeModel m_dataTableModel;
        //传递值
        public ArchivesMaterial myAm;
        Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        Calrivan.SQLServer.Logic.VoucherItemsLogic _VoucherItemsLogic = new VoucherItemsLogic();
        Calrivan.SQLServer.Logic.ProductStructureLogic psl = new ProductStructureLogic();
        Calrivan.SQLServer.Logic.ProductStructuresLogic pssl = new ProductStructuresLogic();
        Calrivan.SQLServer.Logic.InventoryLogic Inventory = new InventoryLogic();
        Calrivan.SQLServer.Logic.DepartmentLogic department = new DepartmentLogic();
        /// <summary>
        /// BtnOK_Click replaces this with a new entity for each row, so after the loop it holds the
        /// entity of the last row.
        /// </summary>
        Calrivan.SQLServer.Entity.ProductStructuresEntity presEntity = new ProductStructuresEntity();
        Calrivan.SQLServer.Logic.WarehouseLogic warehouse = new Calrivan.SQLServer.Logic.WarehouseLogic();
        Calrivan.SQLServer.Logic.HG_BM_InventoryClassLogic _bmInClass = new HG_BM_InventoryClassLogic();//存货分类逻辑类
        Calrivan.SQLServer.Logic.InventoryLogic iilogic = new InventoryLogic();
        Calrivan.SQLServer.Logic.PersonLogic personl = new PersonLogic();
        /// <summary>
        /// 用于导入的表
        /// </summary>
        private DataTable dtt = new DataTable();
        /// <summary>
        /// Holds the result of the last AdvancedSearch_Click; a tree click binds grdMaterials to a
        /// new result without storing it here.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Field list rows with FieldName, CardFormula1 (used as header text), CanModify and
        /// TableName; the column layout, the copy on double-click and the entity mapping in
        /// BtnOK_Click all iterate it.
        /// </summary>
        private DataTable dt_item = new DataTable();
        /// <summary>
        /// Parent BOM code: becomes cPSPCode of every inserted child, is the third search argument
        /// and is passed to BomIn to find the parent row.
        /// </summary>
        public string id = "";
        /// <summary>
        /// When not empty, the parent row is looked up by id together with this value instead of id
        /// alone.
        /// </summary>
        public string csocodeid = "";
        public MaterialsView()
        {
            InitializeComponent();
            DataColumn co = null;
            // The field list is read under the "erpcfg" entry; the next assignment restores
            // "vdmcfg" before the columns are built.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            dt_item = _VoucherItemsLogic.SelectBodyItem();
            //物料
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            foreach (DataRow dr in dt_item.Rows)
            {
                //添加列到dataTable
                co = new DataColumn(dr["FieldName"].ToString(), typeof(string));
                // dtt gets one string column per field, so the copy on double-click can assign
                // every field by name.
                dtt.Columns.Add(co);

                //////添加到数据网格,先判断 是否下拉菜单
                DataGridViewTextBoxColumn dc_txt = new DataGridViewTextBoxColumn();
                dc_txt.HeaderText = dr["CardFormula1"].ToString();
                // The "txt_" prefix keeps this grid's column names apart from grdSelectMaterials,
                // which uses the bare field name; the double-click handler looks cells up by this
                // prefix.
                dc_txt.Name = "txt_" + dr["FieldName"].ToString();
                dc_txt.DataPropertyName = dr["FieldName"].ToString();
                dc_txt.ReadOnly = true;
                this.grdMaterials.Columns.Add(dc_txt);
                switch (dr["FieldName"].ToString())
                {
                    // wiptype becomes a combo with two fixed choices, ids "3" and "4"; no
                    // DataPropertyName is set, so its value lives only in the grid cell and not in
                    // dtt.
                    case "wiptype":
                        DataGridViewComboBoxColumn wipview = new DataGridViewComboBoxColumn();

                        wipview.HeaderText = dr["CardFormula1"].ToString();
                        wipview.Name = dr["FieldName"].ToString();//取消管理后，修改可以实现
                        wipview.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        DataTable dt1 = new DataTable();
                        dt1.Columns.Add(new DataColumn("name", typeof(string)));
                        dt1.Columns.Add(new DataColumn("id", typeof(string)));
                        DataRow dr1 = dt1.NewRow();
                        dr1[0] = "正常领料";
                        dr1[1] = "3";
                        dt1.Rows.Add(dr1);
                        dr1 = dt1.NewRow();
                        dr1[0] = "入库倒冲";
                        dr1[1] = "4";
                        dt1.Rows.Add(dr1);
                        wipview.DataSource = dt1;
                        wipview.DisplayMember = "name";
                        wipview.ValueMember = "id";
                        // An empty cell shows the first choice; BtnOK_Click matches this by using
                        // "3" when reading the cell fails.
                        wipview.DefaultCellStyle.NullValue = "正常领料";
                        grdSelectMaterials.Columns.Add(wipview);
                        break;
                    // replaceflag is a yes/no combo with ids "1" and "0", also unbound; an empty
                    // cell shows yes, and BtnOK_Click falls back to "1".
                    case "replaceflag":
                        DataGridViewComboBoxColumn replaceflag = new DataGridViewComboBoxColumn();

                        replaceflag.HeaderText = dr["CardFormula1"].ToString();
                        replaceflag.Name = dr["FieldName"].ToString();//取消管理后，修改可以实现
                        replaceflag.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        DataTable dt11 = new DataTable();
                        dt11.Columns.Add(new DataColumn("name", typeof(string)));
                        dt11.Columns.Add(new DataColumn("id", typeof(string)));
                        DataRow dr11 = dt11.NewRow();
                        dr11[0] = "是";
                        dr11[1] = "1";
                        dt11.Rows.Add(dr11);
                        dr11 = dt11.NewRow();
                        dr11[0] = "否";
                        dr11[1] = "0";
                        dt11.Rows.Add(dr11);
                        replaceflag.DataSource = dt11;
                        replaceflag.DisplayMember = "name";
                        replaceflag.ValueMember = "id";
                        replaceflag.DefaultCellStyle.NullValue = "是";
                        grdSelectMaterials.Columns.Add(replaceflag);
                        break;
                    default:
                        DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
                        dc.HeaderText = dr["CardFormula1"].ToString();
                        dc.Name = dr["FieldName"].ToString();
                        dc.DataPropertyName = dr["FieldName"].ToString();
                        // CanModify must hold a bool, since it is cast directly; cpscode is always
                        // read-only because it carries the child code copied from the chosen
                        // material.
                        if (!(bool)dr["CanModify"] || dr["FieldName"].ToString() == "cpscode")
                            dc.ReadOnly = true;
                        this.grdSelectMaterials.Columns.Add(dc);
                        break;
                }

            }

            // Runs the first search while id is still empty, since public fields can only be
            // assigned after the constructor returns.
            AdvancedSearch_Click(null, null);
        }

        /// <summary>
        /// Restyles both grids, builds the category tree and rebinds grdMaterials, replacing the
        /// list loaded by the constructor.
        /// </summary>
        private void MaterialsView_Load(object sender, EventArgs e)
        {
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            //默认行的行样式
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.grdMaterials.AllowUserToAddRows = false;//是否允许增加行
            this.grdMaterials.AllowUserToDeleteRows = false;//禁止删除
            this.grdMaterials.AlternatingRowsDefaultCellStyle = style1; //替换行样式
            this.grdMaterials.BackgroundColor = System.Drawing.Color.White;
            this.grdMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.grdSelectMaterials.AllowUserToAddRows = false;//是否允许增加行
            this.grdSelectMaterials.AllowUserToDeleteRows = false;//禁止删除
            style1.BackColor = Color.LightCyan;
            this.grdSelectMaterials.AlternatingRowsDefaultCellStyle = style1; //替换行样式
            this.grdSelectMaterials.BackgroundColor = System.Drawing.Color.White;
            this.grdSelectMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //表头格式


            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // One header style object is assigned to both grids, so they share the same header
            // look.
            style.BackColor = Color.FromArgb(211, 223, 240);
            style.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            style.ForeColor = Color.Navy;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            this.grdSelectMaterials.ColumnHeadersDefaultCellStyle = style;
            this.grdSelectMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSelectMaterials.EnableHeadersVisualStyles = false;
            this.grdSelectMaterials.GridColor = SystemColors.GradientInactiveCaption;
            this.grdSelectMaterials.RowTemplate.Height = 20;

            this.grdMaterials.ColumnHeadersDefaultCellStyle = style;
            this.grdMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMaterials.EnableHeadersVisualStyles = false;
            this.grdMaterials.GridColor = SystemColors.GradientInactiveCaption;
            this.grdMaterials.ReadOnly = true;//禁止编辑
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 20;//行高
            this.grdMaterials.RowTemplate.ReadOnly = true;//是否为只读，影响单行编辑模式
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = _bmInClass.SelectBmType();

            // Nodes load on demand and several can be selected; the two node controls show each
            // node's Icon and Text properties.
            this.tree_Type.LoadOnDemand = true;
            this.tree_Type.SelectionMode = TreeSelectionMode.Multi;
            tree_Type.NodeControls.Clear();
            NodeStateIcon c1 = new NodeStateIcon();
            c1.DataPropertyName = "Icon";
            tree_Type.NodeControls.Add(c1);
            NodeTextBox c2 = new NodeTextBox();
            c2.DataPropertyName = "Text";
            tree_Type.NodeControls.Add(c2);
            m_dataTableModel = new DataTableTreeModel(dt, "cInvCCode");
            this.tree_Type.Model = m_dataTableModel;

            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // With auto-generation off, only the constructor's "txt_" columns appear, filled
            // through their DataPropertyName.
            this.grdMaterials.AutoGenerateColumns = false;

            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // Binds the grid to a new result with all three arguments empty.
            grdMaterials.DataSource = Inventory.SelectInventoryForView("", "", "");

            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }

        //节点点击后执行事件
        private void tree_Type_MouseDown(object sender, MouseEventArgs e)
        {
            //刷新物料
            if (this.tree_Type.SelectedNode != null)
            {
                // The first column of the node's row is used as the category filter, combined with
                // the current search text and id.
                DataRowNode node = this.tree_Type.SelectedNode.Tag as DataRowNode;//returns data node

                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                grdMaterials.DataSource = Inventory.SelectInventoryForView(node.Row[0].ToString(), this.txtSearch.Text, id);//有事件 物料
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
        }
        #region 搜索事件
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // The result is also kept in dt before being bound.
            dt = Inventory.SelectInventoryForView("", this.txtSearch.Text, id);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            this.grdMaterials.AutoGenerateColumns = false;
            grdMaterials.DataSource = dt;
            // Clears the default selection of the first row so no material looks chosen after a
            // search.
            if (this.grdMaterials.Rows.Count > 0)
            {
                grdMaterials.Rows[0].Selected = false;
            }


        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the search button.
            if (e.KeyChar == '\r')
            {
                AdvancedSearch_Click(null, null);
            }
        }
        #endregion 


        #region 选料


        //双击添加选择的物料
        private void grdMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                // Builds a new dtt row field by field from the "txt_" cells of the double-clicked
                // row; nothing here stops the same material from being added twice.
                DataRow drr = dtt.NewRow();
                foreach (DataRow dr in dt_item.Rows)
                {
                    drr[dr["FieldName"].ToString()] = grdMaterials.Rows[e.RowIndex].Cells["txt_" + dr["FieldName"].ToString()].Value;
                }
                dtt.Rows.Add(drr);
                grdSelectMaterials.AutoGenerateColumns = false;
                // Auto-generation is off, so only the constructor's columns show; the two combo
                // columns stay unbound and keep their own cell values.
                grdSelectMaterials.DataSource = dtt;


                int a = this.grdSelectMaterials.Rows.Count;
                if (grdMaterials.Rows.Count > 0)
                {
                    grdSelectMaterials.Rows[0].Selected = false;
                }

                this.grdMaterials.Rows[e.RowIndex].Selected = false;

                int aaa = this.dt.Rows.Count;
                // AcceptChanges sets the rows just added to the Unchanged state.
                this.dt.AcceptChanges();
                this.dtt.AcceptChanges();
            }
        }

        private void bindComb(int index, string cInvCode)
        {
        } 
        #endregion

        //批量选择存放库房
        private void BtnOK_Click(object sender, EventArgs e)
        {
            ////验证存放库房是否为空
            foreach (DataGridViewRow dg in this.grdSelectMaterials.Rows)
            {
                // Every selected row needs a warehouse; the first empty one shows a message and
                // stops the whole save before anything is inserted.
                if (dg.Cells["cwhname"].Value == null || dg.Cells["cwhname"].Value.ToString() == "")
                {
                    MessageBox.Show("存放库房不能为空！");
                    return;
                }
            }
            int restNum = 0;
            int addCount = 0;
            PropertyInfo info; DataTable dpp; string ms = "";

            DataTable dt_bpr;
            for (int i = 0; i < grdSelectMaterials.Rows.Count; i++)
            {
                DataGridViewRow dg = grdSelectMaterials.Rows[i];
                // Each row starts from a fresh entity whose parent code is id and whose child code
                // is the row's cpscode cell.
                presEntity = new ProductStructuresEntity();
                presEntity.cPSPCode = id;
                presEntity.cPSCode = dg.Cells["cpscode"].Value.ToString();
                string sname = "";
                object objValue = null;
                string fieldName = "";
                foreach (DataRow item in dt_item.Rows)
                {
                    // Only fields whose TableName is productstructures are copied onto the entity.
                    if (item["TableName"].ToString() == "productstructures")
                    {
                        fieldName = item["FieldName"].ToString();
                        try
                        {
                            // For these three fields the Tag, which holds the code written by a
                            // picker dialog, is read instead of the displayed name; a Tag that was
                            // never set throws here and falls into the catch.
                            if (fieldName == "cwhname" || fieldName == "csocode" || fieldName == "usedept")
                                sname = dg.Cells[fieldName].Tag.ToString();
                            else
                                sname = dg.Cells[fieldName].Value.ToString();
                        }
                        catch (Exception EE)
                        {
                            EE.ToString();
                            // Unset combo cells get the same ids that they display by default; any
                            // other field that fails stays empty and is skipped.
                            switch (fieldName)
                            {
                                case "wiptype":
                                    sname = "3";
                                    break;
                                case "replaceflag":
                                    sname = "1";
                                    break;
                                default:
                                    break;
                            }

                        }
                        if (sname != "")
                        {
                            if (fieldName == "cwhname")
                            {
                                // The cwhname cell holds the warehouse code in its Tag, so it is
                                // written to the cWhCode property.
                                fieldName = "cWhCode";
                            }
                            // The lookup ignores case, so a lowercase field name can match a
                            // mixed-case property; fields with no matching public property are
                            // ignored.
                            info = presEntity.GetType().GetProperty(fieldName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                            if (info != null)
                            {
                                try
                                {
                                    // A value that cannot be converted, such as "abc" for a
                                    // numeric property, skips only that field and leaves the
                                    // entity's default.
                                    objValue = Convert.ChangeType(sname, info.PropertyType);
                                }
                                catch (Exception e1)
                                {
                                    sname = "";
                                    continue;
                                }
                                info.SetValue(presEntity, Convert.ChangeType(objValue, info.PropertyType), null);

                            }
                        }
                    }
                    // Cleared after each field so a value is never carried over to the next one.
                    sname = "";
                }
                // The parent row is found by id, or by id and csocodeid when that is set; its
                // first row's iAutoId becomes iPId, so a row must come back whenever a child is
                // inserted.
                if (csocodeid != "")
                {
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    dpp = psl.BomIn(id, csocodeid);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                }
                else
                {
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    dpp = psl.BomIn(id);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                }
                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                // Looks up the child's own BOM by its code and chosen csocode; when one exists,
                // its first iAutoId is stored as ChildGUID.
                dt_bpr = psl.BomIn(presEntity.cPSCode, presEntity.csocode);
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                if (dt_bpr.Rows.Count > 0)
                {
                    presEntity.ChildGUID = dt_bpr.Rows[0]["iAutoId"].ToString();
                }
                // An existing child is reported with a 1-based row number, for example i = 2 gives
                // row 3, and is not inserted.
                if (ComponentIn(presEntity))
                    ms += "\r\n 第" + (i + 1) + "行子件已存在，未添加成功";
                else
                {
                    presEntity.iPId = dpp.Rows[0]["iAutoId"].ToString();
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    try
                    {
                        // Only a return value of 1 is counted as added; an exception is added to
                        // the message with its row number and the loop goes on with the next row.
                        restNum = pssl.InsertCommand(presEntity);
                        if (restNum == 1)
                        {
                            addCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        ms += "\r\n 第" + (i + 1) + "行子件添加失败：" + ex.Message;
                    }
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                }
            }
            // One message lists the number added plus every skipped or failed row, then the
            // owner's BOM tree is refreshed.
            MessageBox.Show("成功添加" + addCount + "个子件" + ms);
            myAm.treeBomRefresh();
        }

        //
        //判断子件存在，存在返回TRUE
        //
        bool ComponentIn(ProductStructuresEntity ProductStructures)
        {
            // Any row returned by the query counts as an existing child.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = pssl.ProductStructuresIn(ProductStructures);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            int listCount = dt.Rows.Count;//记录个数
            if (listCount == 0)
                return false;
            else return true;
        }

        /// <summary>
        /// 当前行单元格发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdSelectMaterials_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing controls across cells, so every handler is removed
            // before the right ones are added again; each is then attached at most once.
            DataGridView DG_Value = (DataGridView)sender;

            if (DG_Value.CurrentCell.GetType().Name == "DataGridViewComboBoxCell")
            {
                ComboBox cb = (ComboBox)e.Control;
                string cn = grdSelectMaterials.CurrentCell.OwningColumn.Name;

                try
                {
                    cb.SelectedIndexChanged -= new EventHandler(wiptype_SelectedIndexChanged);
                }
                catch
                {
                    //子件ID wiptype工序类别 replaceflag 是否可替代料
                }
                // Only the wiptype combo gets a selection handler; the replaceflag combo gets
                // none.
                switch (cn)
                {
                    case "wiptype"://工序类别
                        cb.SelectedIndexChanged += new EventHandler(wiptype_SelectedIndexChanged);
                        break;
                    default:
                        break;
                }
            }
            if (DG_Value.CurrentCell.GetType().Name == "DataGridViewTextBoxCell")
            {
                TextBox t = (TextBox)e.Control;
                // The textbox Tag carries the row's cpscode, which csocode_Changed passes to the
                // BOM type dialog.
                t.Tag = grdSelectMaterials.CurrentCell.OwningRow.Cells["cpscode"].Value.ToString();
                string sname = grdSelectMaterials.CurrentCell.OwningColumn.Name;


                try
                {
                    t.Click -= new EventHandler(csocode_Changed);
                    t.KeyDown -= new KeyEventHandler(csocode_KeyPress);
                    t.Click -= new EventHandler(cWhCode_Changed);
                    t.Click -= new EventHandler(cPersonName_Changed);
                    t.Click -= new EventHandler(cDepCode_Changed);
                    t.Click -= new EventHandler(cFree_Changed);

                    t.LostFocus -= new EventHandler(iWasteRate_Changed);
                }
                catch
                {
                }
                // The last character is dropped before matching: "csocode" becomes "csocod",
                // "fbzdj" becomes "fbzd", "cfree1" matches the "cfree" case and "cfree10" matches
                // the "cfree1" case.
                sname = sname.Substring(0, sname.Length - 1);

                switch (sname)
                {
                    case "csocod":
                        t.Click += new EventHandler(csocode_Changed);
                        t.KeyDown += new KeyEventHandler(csocode_KeyPress);
                        break;
                    case "cwhnam":
                        t.Click += new EventHandler(cWhCode_Changed);
                        break;
                    case "cpersonnam":
                        t.Click += new EventHandler(cPersonName_Changed);
                        break;
                    case "usedep":
                        t.Click += new EventHandler(cDepCode_Changed);
                        break;
                    // Both the waste rate and the fbzdj column recompute the cost when the textbox
                    // loses focus.
                    case "iwasterat":
                        t.LostFocus += new EventHandler(iWasteRate_Changed);
                        break;
                    case "fbzd":
                        t.LostFocus += new EventHandler(iWasteRate_Changed);
                        break;
                    case "cfree":
                        t.Click += new EventHandler(cFree_Changed);
                        break;
                    case "cfree1":
                        t.Click += new EventHandler(cFree_Changed);
                        break;
                    default:
                        break;
                }
            }
        }
        private void wiptype_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            try
            {
                // Choosing id "4" is checked against the row's warehouse: a warehouse whose
                // iWHProperty is "0" sets the combo back to the first choice and shows a warning.
                if (cb.SelectedValue.ToString() == "4")
                {
                    string whcode = "";
                    try
                    {
                        // A row without a warehouse Tag leaves whcode empty, and the check is
                        // skipped.
                        whcode = grdSelectMaterials.CurrentCell.OwningRow.Cells["cwhname"].Tag.ToString();
                    }
                    catch (Exception EE)
                    {
                        EE.ToString();
                    }
                    if (whcode != "")
                    {
                        Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                        DataTable dtwh = warehouse.SelectWhouseByWhCode(whcode);
                        Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                        if (dtwh.Rows[0]["iWHProperty"].ToString() == "0")
                        {
                            cb.SelectedIndex = 0;
                            MessageBox.Show("入库倒冲只能选择[委外仓]跟[现场仓]！");
                        }
                    }
                }
            }
            catch
            { }
        }

        //BOM类型回车选择
        private void csocode_KeyPress(object sender, KeyEventArgs e)
        {
            // Enter opens the same BOM type dialog as a click.
            if (e.KeyCode == Keys.Enter)
            {
                csocode_Changed(sender, e);
            }
        }
        private void csocode_Changed(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            BMSelectBOMType sers = new BMSelectBOMType();
            sers.id = tb.Tag.ToString();
            sers.ShowDialog();
            // The dialog's choice is read from Session after it closes and written to both Value
            // and Tag, because BtnOK_Click reads csocode from the Tag.
            grdSelectMaterials.CurrentCell.OwningRow.Cells["csocode"].Value = Session.strBmType;
            grdSelectMaterials.CurrentCell.OwningRow.Cells["csocode"].Tag = Session.strBmType;
        }

        private void cFree_Changed(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            BMSelectFree sers = new BMSelectFree();
            // The column header text is passed to the dialog, and the chosen value goes into the
            // current cell.
            sers.Cid = grdSelectMaterials.CurrentCell.OwningColumn.HeaderText;
            sers.ShowDialog();
            grdSelectMaterials.CurrentCell.Value = Session.strFree;
        }

        //存放库房选择
        private void cWhCode_Changed(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            BMSelectcWhCode sers = new BMSelectcWhCode();
            sers.ShowDialog();
            // The warehouse name goes to Value and its code to Tag; for a warehouse with property
            // "0", wiptype is reset to the combo's DefaultNewRowValue, in line with the check in
            // wiptype_SelectedIndexChanged.
            grdSelectMaterials.CurrentCell.OwningRow.Cells["cwhname"].Value = Session.strBmHouseName;
            grdSelectMaterials.CurrentCell.OwningRow.Cells["cwhname"].Tag = Session.strBmHouseCode;
            DataGridViewComboBoxCell wipview = grdSelectMaterials.CurrentCell.OwningRow.Cells["wiptype"] as DataGridViewComboBoxCell;

            if (Session.striWHProperty == "0")
            {
                grdSelectMaterials.CurrentCell.OwningRow.Cells["wiptype"].Value = wipview.DefaultNewRowValue;
            }
        }

        private void cPersonName_Changed(object sender, EventArgs e)
        {
            BMSelectPersonl sers = new BMSelectPersonl();
            sers.ShowDialog();
            // Only the person's name is stored; no code is put in the Tag.
            grdSelectMaterials.CurrentCell.OwningRow.Cells["cpersonname"].Value = Session.strBmPersonl;
        }

        //发料部门
        private void cDepCode_Changed(object sender, EventArgs e)
        {
            BMSelectDep sers = new BMSelectDep();
            sers.ShowDialog();
            // The department name is shown and its code is kept in the Tag, which BtnOK_Click
            // reads for usedept.
            grdSelectMaterials.CurrentCell.OwningRow.Cells["usedept"].Value = Session.strBmDepName;
            grdSelectMaterials.CurrentCell.OwningRow.Cells["usedept"].Tag = Session.strBmDepCode;
        }
        /// <summary>
        /// 换算，成本构成发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iWasteRate_Changed(object sender, EventArgs e)
        {
            try
            {
                TextBox t = (TextBox)sender;
                //备注：备注出的值。是在未添加到ROW以前就获得了，所为行未添加没有CELL.此值得方法粗糙
                decimal v = decimal.Parse(grdSelectMaterials.CurrentCell.OwningRow.Cells["fbzdj"].EditedFormattedValue.ToString());
                decimal d = decimal.Parse(grdSelectMaterials.CurrentCell.OwningRow.Cells["iwasterate"].EditedFormattedValue.ToString()); ;
                grdSelectMaterials.CurrentCell.OwningRow.Cells["fbzwlcb"].Value = v * (1 + d / 100);

            }
            catch (Exception EE)
            {
                EE.ToString();
            }
        }

        //[删除子件]
        private void grdSelectMaterials_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on any data cell outside the first column removes that row from the
            // grid and deletes the row at the same index in dtt.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex != 0)
            {
                grdSelectMaterials.Rows[e.RowIndex].Selected = false;
                grdSelectMaterials.Rows.RemoveAt(e.RowIndex);
                DataRowCollection RowCol = dtt.Rows;
                RowCol[e.RowIndex].Delete();
                // AcceptChanges removes the rows marked as deleted from dtt.
                dt.AcceptChanges();
                dtt.AcceptChanges();
            }
        }
        //添加行号，貌似行BindingSource不能识别
        private void grdSelectMaterials_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Numbers the row headers 1, 2, 3… after every binding.
            for (int i = 0; i < grdSelectMaterials.Rows.Count; i++)
            {
                grdSelectMaterials.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        //通过下拉选择 更改存放库房  2016/03/15
        private void basicButton1_Click(object sender, EventArgs e)
        {
            // A single warehouse choice is applied to every selected row, and each row's wiptype
            // is reset when the warehouse property is "0".
            BMSelectcWhCode sers = new BMSelectcWhCode();
            sers.ShowDialog();

            foreach (DataGridViewRow grid in grdSelectMaterials.Rows)
            {
                grid.Cells["cwhname"].Value = Session.strBmHouseName;
                grid.Cells["cwhname"].Tag = Session.strBmHouseCode;
                DataGridViewComboBoxCell wipview = grid.Cells["wiptype"] as DataGridViewComboBoxCell;
                if (Session.striWHProperty == "0")
                {
                    grid.Cells["wiptype"].Value = wipview.DefaultNewRowValue;
                }
            }
        }
    }
}
