/*
 * Lets the user pick components to add under a parent BOM. The upper grid lists inventory,
 * filtered by the class tree and the search box. Double-clicking an upper row copies it into the
 * lower, editable grid, and right-clicking a lower row moves it back. Lower rows get their
 * csocode, warehouse, keeper and workshop from modal pickers, which report the choice through
 * static session fields; the standard material cost is recomputed from unit price and waste rate.
 * On OK, each row becomes a product-structure entity that is linked to the parent and any child
 * BOM, checked for an existing record and inserted. Every query sets the session config string to
 * the "erpcfg" entry and then back to "vdmcfg", so any new query needs the same pair of
 * assignments around it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using BrameTo.BM.WindowPopup;
using HG.Controls.TreeList;
using BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification;
using BrameTo.BM.User_Controls;
using CALRIVAN.Skins;

namespace MiroRen
{
    public partial class MaterialsView : BrameTo.BasicForm1
    {
        /// <summary>
        /// Tree model built in MaterialsView_Load from the inventory class table, keyed on the
        /// "cInvCCode" column; tree_Type reads its nodes from here.
        /// </summary>
        BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification.DataTableTreeModel m_dataTableModel;
        /// <summary>
        /// Owning control passed to the constructor; BtnOK_Click calls its treeBomRefresh after
        /// saving so its BOM tree shows the new components.
        /// </summary>
        BrameTo.BM.User_Controls.ArchivesMaterial myAm;

        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        ProductStructureLogic psl = new ProductStructureLogic();
        ProductStructuresLogic pssl = new ProductStructuresLogic();
        Calrivan.SQLServer.Logic.InventoryLogic Inventory = new Calrivan.SQLServer.Logic.InventoryLogic();
        DepartmentLogic department = new DepartmentLogic();
        /// <summary>
        /// A fresh entity is made for every row saved in BtnOK_Click. A field that a row does not set
        /// keeps its default value, because a null cell, a failed parse or a missing
        /// child BOM leaves it untouched.
        /// </summary>
        ProductStructuresEntity presEntity = new ProductStructuresEntity();
        WarehouseLogic warehouse = new WarehouseLogic();
        HG_BM_InventoryClassLogic _bmInClass = new HG_BM_InventoryClassLogic();
        InventoryLogic iilogic = new InventoryLogic();
        PersonLogic personl = new PersonLogic();
        /// <summary>
        /// Rows chosen for the parent BOM, backing grdSelectMaterials; its 17 string columns are
        /// created in the constructor with names matching the designer's DataPropertyName values.
        /// </summary>
        DataTable dtt = new DataTable();
        /// <summary>
        /// Candidate pool kept from the last text search; right-clicking a lower row appends that
        /// row back here, and grdMaterials is then rebound to this table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Parent inventory code from the constructor; written into every saved row's cPSPCode,
        /// passed to each inventory search, and used to look up the parent BOM.
        /// </summary>
        public string id = "";
        /// <summary>
        /// Optional second key for the parent BOM lookup in BtnOK_Click; while it stays empty, the
        /// one-argument BomIn(id) is used instead.
        /// </summary>
        public string csocodeid="";
        /// <summary>
        /// Creates the dtt columns before any row can be added, because
        /// grdMaterials_CellDoubleClick writes to them by name. All of them are strings, so numbers
        /// travel as text and are only parsed at save time. The closing AdvancedSearch_Click runs
        /// with an empty search box and fills dt and grdMaterials before the form loads.
        /// </summary>
        public MaterialsView(BrameTo.BM.User_Controls.ArchivesMaterial Am, string cInvCode)
        {
            InitializeComponent();

            DataColumn dc = null;
            dc = new DataColumn("cInvCode", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("cInvName", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("cInvStd", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("csocode", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("cComUnitName", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("ipsQuantity", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("tdQtyd", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("iInvNCost", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("fBZWLCB", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("iWasteRate", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("cWhCode", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("cPersonName", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("cDepCode", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("WIPType", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("ReplaceFlag", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("img", typeof(System.String)); dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_id", typeof(System.String)); dtt.Columns.Add(dc);

            myAm = Am;
            id = cInvCode;
            AdvancedSearch_Click(null, null);
        }

        /// <summary>
        /// Runs after the constructor, so the grdMaterials binding it sets at the end replaces the
        /// one made by the constructor's search, while the field dt still holds that earlier search
        /// result.
        /// </summary>
        private void MaterialsView_Load(object sender, EventArgs e)
        {
            #region 样式设置
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            grdMaterials.AllowUserToAddRows = false;
            grdMaterials.AllowUserToDeleteRows = false;
            grdMaterials.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            grdMaterials.BackgroundColor = Color.White;
            grdMaterials.BorderStyle = BorderStyle.Fixed3D;
            grdSelectMaterials.AllowUserToAddRows = false;
            grdSelectMaterials.AllowUserToDeleteRows = false;
            // dataGridViewCellStyle3 is a single object assigned as the alternating-row style of
            // both grids.
            dataGridViewCellStyle3.BackColor = Color.LightCyan;
            grdSelectMaterials.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            grdSelectMaterials.BackgroundColor = Color.White;
            grdSelectMaterials.BorderStyle = BorderStyle.Fixed3D;

            // One header style object is shared by both grids; EnableHeadersVisualStyles is turned
            // off below so this back color and navy text are drawn instead of the system theme.
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            grdSelectMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grdSelectMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdSelectMaterials.EnableHeadersVisualStyles = false;
            grdSelectMaterials.GridColor = SystemColors.GradientInactiveCaption;
            grdSelectMaterials.RowTemplate.Height = 20;

            grdMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grdMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdMaterials.EnableHeadersVisualStyles = false;
            grdMaterials.GridColor = SystemColors.GradientInactiveCaption;
            grdMaterials.ReadOnly = true;
            grdMaterials.RowHeadersVisible = false;
            grdMaterials.RowTemplate.Height = 20;
            grdMaterials.RowTemplate.ReadOnly = true;//整行只读
            #endregion

            // The class query runs under the "erpcfg" entry. This local dt hides the field of the
            // same name, so the tree's table is separate from the search pool.
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = _bmInClass.SelectBmType();

            //1.初始化tree
            tree_Type.LoadOnDemand = true;
            tree_Type.SelectionMode = TreeSelectionMode.Multi;

            // The default node controls are replaced with an icon and a text box, bound to the
            // model nodes' "Icon" and "Text" properties.
            tree_Type.NodeControls.Clear();
            var icon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            icon.DataPropertyName = "Icon";
            tree_Type.NodeControls.Add(icon);

            var textbox = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            textbox.DataPropertyName = "Text";
            tree_Type.NodeControls.Add(textbox);

            m_dataTableModel = new DataTableTreeModel(dt, "cInvCCode");
            tree_Type.Model = m_dataTableModel;

            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            grdMaterials.AutoGenerateColumns = false;

            // Loads the unfiltered inventory list (empty class, search text and parent code) under
            // erpcfg, then returns the config to vdmcfg, the state the rest of the form expects
            // between calls.
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            grdMaterials.DataSource = Inventory.SelectInventoryForView("", "", "");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
        }


        /// <summary>
        /// Refilters the upper grid by the selected node's class code, taken from the first column
        /// of its data row, combined with the current search text and the parent code. It reads
        /// SelectedNode as it is when the button goes down and does nothing while no node is
        /// selected. The result is bound directly and is not stored in dt.
        /// </summary>
        private void tree_Type_MouseDown(object sender, MouseEventArgs e)
        {
            if (tree_Type.SelectedNode != null)
            {

                DataRowNode entity = tree_Type.SelectedNode.Tag as DataRowNode;
                
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                grdMaterials.DataSource = Inventory.SelectInventoryForView(entity.Row[0].ToString(), txtSearch.Text, id);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            }
        }

        /// <summary>
        /// Searches by text only, with an empty class code. It keeps the result in dt so that
        /// right-clicked rows can be returned to it, and binds that table. The constructor and
        /// Enter in the search box also call it.
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            dt = Inventory.SelectInventoryForView("", txtSearch.Text, id);
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            grdMaterials.AutoGenerateColumns = false;
            grdMaterials.DataSource = dt;

            //取消行颜色
            if (grdMaterials.Rows.Count > 0)
            {
                // Binding selects the first row by default; clearing that selection leaves no row
                // highlighted until the user picks one.
                grdMaterials.Rows[0].Selected = false;
            }
        }

        //文本框回车事件
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports the Enter key as the character '\r'.
            if (e.KeyChar == '\r')
            {
                AdvancedSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Copies all 17 cells of the double-clicked upper row, hidden Materials_id included, into
        /// a new dtt row and shows it in the lower grid. RowIndex -1 is the header row, so header
        /// double-clicks are ignored. The upper row stays where it is, and nothing here stops the
        /// same material from being added twice.
        /// </summary>
        private void grdMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataRow row = dtt.NewRow();
                row["cInvCode"] = grdMaterials.Rows[e.RowIndex].Cells["txt_cInvCode"].Value;
                row["cInvName"] = grdMaterials.Rows[e.RowIndex].Cells["txt_cInvName"].Value;
                row["cInvStd"] = grdMaterials.Rows[e.RowIndex].Cells["txt_cInvStd"].Value;
                row["csocode"] = grdMaterials.Rows[e.RowIndex].Cells["txt_csocode"].Value;
                row["cComUnitName"] = grdMaterials.Rows[e.RowIndex].Cells["txt_cComUnitName"].Value;
                row["ipsQuantity"] = grdMaterials.Rows[e.RowIndex].Cells["txt_ipsQuantity"].Value;
                row["tdQtyd"] = grdMaterials.Rows[e.RowIndex].Cells["txt_tdQtyd"].Value;
                row["iInvNCost"] = grdMaterials.Rows[e.RowIndex].Cells["txt_iInvNCost"].Value;
                row["fBZWLCB"] = grdMaterials.Rows[e.RowIndex].Cells["txt_fBZWLCB"].Value;
                row["iWasteRate"] = grdMaterials.Rows[e.RowIndex].Cells["txt_iWasteRate"].Value;
                row["cWhCode"] = grdMaterials.Rows[e.RowIndex].Cells["txt_cWhCode"].Value;
                row["cPersonName"] = grdMaterials.Rows[e.RowIndex].Cells["txt_cPersonName"].Value;
                row["cDepCode"] = grdMaterials.Rows[e.RowIndex].Cells["txt_cDepCode"].Value;
                row["WIPType"] = grdMaterials.Rows[e.RowIndex].Cells["txt_WIPType"].Value;
                row["ReplaceFlag"] = grdMaterials.Rows[e.RowIndex].Cells["txt_ReplaceFlag"].Value;
                row["img"] = grdMaterials.Rows[e.RowIndex].Cells["txt_img"].Value;
                row["Materials_id"] = grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_id"].Value;
                dtt.Rows.Add(row);

                // With AutoGenerateColumns off, only the designer's columns appear, matched to dtt
                // by DataPropertyName.
                grdSelectMaterials.AutoGenerateColumns = false;
                grdSelectMaterials.DataSource = dtt;
              
                // The new row is the last one, because dtt rows are only ever appended.
                int rowindex = grdSelectMaterials.Rows.Count - 1;
                bindComb(rowindex,row["cInvCode"].ToString());//绑定下拉框

                //取消行颜色
                if (grdMaterials.Rows.Count > 0)
                {
                    grdSelectMaterials.Rows[0].Selected = false;
                }
                grdMaterials.Rows[e.RowIndex].Selected = false;
                DataRowCollection myDrc = dt.Rows;
                // Both tables are committed so their rows become Unchanged; rows that the
                // right-click handler removes are finally dropped by that handler's own
                // AcceptChanges call.
                dt.AcceptChanges();

                dtt.AcceptChanges();
            }
        }

        /// <summary>
        /// Rebinds both combo-box columns to new two-row lookup tables, showing "name" and storing
        /// "id" as the cell value. BtnOK_Click int.Parses that id, so picking the second WIPType
        /// option saves 4 and picking the second ReplaceFlag option saves 0. Each lookup table
        /// applies to every row of its column.
        /// </summary>
        private void bindComb(int index,string cInvCode)
        {

            //生产类型下拉框
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("name", typeof(System.String)));
            dt.Columns.Add(new DataColumn("id", typeof(System.String)));
            DataRow dr = dt.NewRow();
            dr[0] = "正常领料"; dr[1] = "3";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = "入库倒冲"; dr[1] = "4";
            dt.Rows.Add(dr);
            WIPType.DataSource = dt;
            WIPType.DisplayMember = "name";
            WIPType.ValueMember = "id";


            //替代标示下拉框
            DataTable dt1 = new DataTable();
            dt1.Columns.Add(new DataColumn("name", typeof(System.String)));
            dt1.Columns.Add(new DataColumn("id", typeof(System.String)));
            DataRow dr1 = dt1.NewRow();
            dr1[0] = "是"; dr1[1] = "1";
            dt1.Rows.Add(dr1);
            dr1 = dt1.NewRow();
            dr1[0] = "否"; dr1[1] = "0";
            dt1.Rows.Add(dr1);
            ReplaceFlag.DataSource = dt1;
            ReplaceFlag.DisplayMember = "name";
            ReplaceFlag.ValueMember = "id";
        }


        /// <summary>
        /// Closes without saving, so the rows picked in the lower grid are dropped.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the lower grid as child rows of the parent BOM. A first pass stops the whole save
        /// before any insert if any row's warehouse cell is empty. That check reads the displayed
        /// Value, while the code that is saved comes from the cell's Tag, which the warehouse
        /// pickers set.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in this.grdSelectMaterials.Rows)
            {

                if (item.Cells["cWhCode"].Value == null || item.Cells["cWhCode"].Value.ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("存放库房不能为空！");
                    return;
                }
            }
            // i counts successful inserts. existMessage collects one line for each skipped or
            // failed row, numbered from 1 to match the row headers set in
            // grdSelectMaterials_DataBindingComplete.
            int i = 0;
            DataTable dtChild;
            String existMessage = "";
            for (int j = 0; j < grdSelectMaterials.Rows.Count; j++)
            {
                DataGridViewRow row = grdSelectMaterials.Rows[j];
                presEntity = new ProductStructuresEntity();
                presEntity.cPSPCode = id;
                presEntity.cPSCode = row.Cells["cInvCode"].Value.ToString();
                if (row.Cells["csocode"].Value != null)
                {
                    presEntity.csocode = row.Cells["csocode"].Value.ToString();
                }
                
                try { presEntity.iPSQuantity = Decimal.Parse(row.Cells["ipsQuantity"].Value.ToString()); }
                catch { }
                try { presEntity.tdQtyD = Decimal.Parse(row.Cells["tdQtyd"].Value.ToString()); }
                catch { }
                try { presEntity.fBZDJ = Decimal.Parse(row.Cells["iInvNCost"].Value.ToString()); }
                catch { }
                try { presEntity.iWasteRate = Decimal.Parse(row.Cells["iWasteRate"].Value.ToString()); }
                catch { }//损耗比
                try { presEntity.fBZWLCB = Decimal.Parse(row.Cells["fBZWLCB"].Value.ToString()); }
                catch { }
                try { presEntity.cWhCode = row.Cells["cWhCode"].Tag.ToString(); }
                catch { }
                try { presEntity.cPersonName = row.Cells["cPersonName"].Value.ToString(); }
                catch { }
                try { presEntity.cDepCode = row.Cells["cDepCode"].Tag.ToString(); }
                catch { }
                try { presEntity.WIPType = int.Parse(row.Cells["WIPType"].Value.ToString()); }
                catch { }
                try { presEntity.ReplaceFlag = int.Parse(row.Cells["ReplaceFlag"].Value.ToString()); }
                catch { }
                // The parent BOM lookup is repeated for every row; the iAutoId of its first row
                // becomes iPId.
                DataTable dt;
                if (csocodeid != "")
                {
                    
                    SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                    dt =psl.BomIn(id,csocodeid);
                    SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                    
                }
                else
                {
                    
                    SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                    dt = psl.BomIn(id);
                    SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();

                }
                // Looks up the component's own BOM by its code and csocode; when one is found, the
                // iAutoId of its first row links the component to it through ChildGUID.
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                dtChild = psl.BomIn(presEntity.cPSCode, presEntity.csocode);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                if (dtChild.Rows.Count > 0)
                {
                    presEntity.ChildGUID = dtChild.Rows[0]["iAutoId"].ToString();
                }

                // ComponentIn reports whether the row already exists; existing rows are skipped
                // and reported instead of inserted.
                if (ComponentIn(presEntity)) //启用插入数据的验证
                {
                    existMessage += "\r\n 第" + (j + 1) + "行子件已存在，未添加成功";
                }
                else
                {
                    presEntity.iPId = dt.Rows[0]["iAutoId"].ToString();
                    SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                    // A failed insert is not counted in i; it is reported with its row number.
                    try
                    {
                        pssl.InsertCommand(presEntity);
                        i++;
                    }
                    catch (Exception ex)
                    {
                        existMessage += "\r\n 第" + (j + 1) + "行子件添加失败：" + ex.Message;
                    }
                    SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                }
            }

            // For three rows where row 2 already exists and the other two insert, the message
            // gives a count of 2 plus one line for row 2. The owner's tree is refreshed and the
            // form closes whatever the outcome, so skipped rows are not kept for another try.
            MessageBox.Show("成功添加" + i + "个子件" + existMessage);
            myAm.treeBomRefresh();

            this.Close();
        }

        /// <summary>
        /// Returns true when ProductStructuresIn finds at least one row for the entity; the query
        /// runs under erpcfg like the others.
        /// </summary>
        private bool ComponentIn(ProductStructuresEntity ProductStructures)
        {
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = pssl.ProductStructuresIn(ProductStructures);
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            int i = dt.Rows.Count;
            if (i == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Attaches picker or recalculation handlers to the editing TextBox of the column being
        /// edited. The grid reuses one editing control across text cells, so every handler is
        /// removed first; without that, clicking in one column could open another column's picker.
        /// Only cells whose exact type is DataGridViewTextBoxCell get through, so the WIPType and
        /// ReplaceFlag combo cells are left alone.
        /// </summary>
        private void grdSelectMaterials_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.CurrentCell.GetType().Name == "DataGridViewTextBoxCell")
            {


                TextBox tbx = (TextBox)e.Control;
                // The row's component code is kept on the TextBox so that csocode_Changed can pass
                // it to the BOM picker.
                tbx.Tag = grdSelectMaterials.CurrentCell.OwningRow.Cells["cInvCode"].Value.ToString();
                string colName = grdSelectMaterials.CurrentCell.OwningColumn.Name;

                try
                {
                    tbx.Click -= csocode_Changed;
                    tbx.KeyDown -= csocode_KeyPress;
                    tbx.Click -= cWhCode_Changed;
                    tbx.Click -= cPersonName_Changed;
                    tbx.Click -= cDepCode_Changed;
                    tbx.LostFocus -= iWasteRate_Changed;
                }
                catch
                {
                }
                switch (colName)
                {
                    case "csocode":
                        {
                            tbx.Click += csocode_Changed;
                            tbx.KeyDown += csocode_KeyPress;
                            break;
                        }
                    case "cWhCode":
                        {
                            tbx.Click += cWhCode_Changed;
                            break;
                        }
                    case "cPersonName":
                        {
                            tbx.Click += cPersonName_Changed;
                            break;
                        }
                    case "cDepCode":
                        {
                            tbx.Click += cDepCode_Changed;
                            break;
                        }
                    // Both the waste rate and the unit price recompute the standard material cost
                    // when their edit box loses focus.
                    case "iWasteRate":
                        {
                            tbx.LostFocus += iWasteRate_Changed;
                            break;
                        }
                    case "iInvNCost":
                        {
                            tbx.LostFocus += iWasteRate_Changed;
                            break;
                        }

                }
            }




        }

        /// <summary>
        /// Pressing Enter in the csocode cell opens the same picker as a click.
        /// </summary>
        void csocode_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                csocode_Changed(sender, e);
        }

        /// <summary>
        /// Opens the BOM picker for the row's component code and, after it closes, writes the
        /// session's strBmType into both the Value and the Tag of the cell.
        /// </summary>
        void csocode_Changed(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BMSelectBOMType bom = new BMSelectBOMType();
            bom.id = txt.Tag.ToString();//传入物料编码
            bom.ShowDialog();

            grdSelectMaterials.CurrentCell.OwningRow.Cells["csocode"].Value = SQLServer.Session.Session.strBmType;
            grdSelectMaterials.CurrentCell.OwningRow.Cells["csocode"].Tag = SQLServer.Session.Session.strBmType;

        }
        /// <summary>
        /// The warehouse name goes to the cell Value for display and the code to its Tag, which
        /// BtnOK_Click saves as cWhCode.
        /// </summary>
        void cWhCode_Changed(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BMSelectcWhCode bmwh = new BMSelectcWhCode();
            bmwh.ShowDialog();//弹出仓库窗口

            grdSelectMaterials.CurrentCell.OwningRow.Cells["cWhCode"].Value = SQLServer.Session.Session.strBmHouseName;
            grdSelectMaterials.CurrentCell.OwningRow.Cells["cWhCode"].Tag = SQLServer.Session.Session.strBmHouseCode;
        }

        /// <summary>
        /// Only the Value is written here; BtnOK_Click saves cPersonName from the Value, not the
        /// Tag.
        /// </summary>
        void cPersonName_Changed(object sender, EventArgs e)
        {
            BMSelectPersonl bmpsl = new BMSelectPersonl();
            bmpsl.ShowDialog();//弹出库管员窗口
            grdSelectMaterials.CurrentCell.OwningRow.Cells["cPersonName"].Value = SQLServer.Session.Session.strBmPersonl;
        }

        /// <summary>
        /// The workshop name is stored as the Value and its code as the Tag; BtnOK_Click saves the
        /// Tag.
        /// </summary>
        void cDepCode_Changed(object sender, EventArgs e)
        {
            BMSelectDep bmdep = new BMSelectDep();
            bmdep.ShowDialog();//弹出车间窗口
            grdSelectMaterials.CurrentCell.OwningRow.Cells["cDepCode"].Value = SQLServer.Session.Session.strBmDepName;
            grdSelectMaterials.CurrentCell.OwningRow.Cells["cDepCode"].Tag = SQLServer.Session.Session.strBmDepCode;
        }
        /// <summary>
        /// Sets the standard material cost to price × (1 + waste rate / 100). It reads
        /// EditedFormattedValue so that text still being typed counts. For example, a price of 20
        /// and a waste rate of 5 give 20 × 1.05 = 21. If either text does not parse, such as an
        /// empty waste rate, the exception is swallowed and fBZWLCB keeps its old value.
        /// </summary>
        void iWasteRate_Changed(object sender, EventArgs e)
        {
            try
            {
                TextBox txt = (TextBox)sender;
                decimal iInvNCost = Decimal.Parse(grdSelectMaterials.CurrentCell.OwningRow.Cells["iInvNCost"].EditedFormattedValue.ToString());
                decimal iWasteRate = Decimal.Parse(grdSelectMaterials.CurrentCell.OwningRow.Cells["iWasteRate"].EditedFormattedValue.ToString());
                grdSelectMaterials.CurrentCell.OwningRow.Cells["fBZWLCB"].Value = iInvNCost * (1 + (iWasteRate / 100));
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Right-clicking a lower row moves it back to the candidate pool. Its values are appended
        /// to dt, grdMaterials is rebound to dt, and the row is removed from grdSelectMaterials and
        /// dtt. A right-click in column 0 (cInvCode) does nothing.
        /// </summary>
        private void grdSelectMaterials_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex != 0)
            {
                DataRow row = dt.NewRow();
                row["cInvCode"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cInvCode"].Value;
                row["cInvName"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cInvName"].Value;
                row["cInvStd"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cInvStd"].Value;
                row["csocode"] = grdSelectMaterials.Rows[e.RowIndex].Cells["csocode"].Value;
                row["cComUnitName"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cComUnitName"].Value;
                row["ipsQuantity"] = grdSelectMaterials.Rows[e.RowIndex].Cells["ipsQuantity"].Value;
                row["tdQtyd"] = grdSelectMaterials.Rows[e.RowIndex].Cells["tdQtyd"].Value;
                row["iInvNCost"] = grdSelectMaterials.Rows[e.RowIndex].Cells["iInvNCost"].Value;
                row["fBZWLCB"] = grdSelectMaterials.Rows[e.RowIndex].Cells["fBZWLCB"].Value;
                row["iWasteRate"] = grdSelectMaterials.Rows[e.RowIndex].Cells["iWasteRate"].Value;
                row["cWhCode"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cWhCode"].Value;
                row["cPersonName"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cPersonName"].Value;
                row["cDepCode"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cDepCode"].Value;
                row["WIPType"] = grdSelectMaterials.Rows[e.RowIndex].Cells["WIPType"].Value;
                row["ReplaceFlag"] = grdSelectMaterials.Rows[e.RowIndex].Cells["ReplaceFlag"].Value;
                row["img"] = grdSelectMaterials.Rows[e.RowIndex].Cells["img"].Value;
                dt.Rows.Add(row);

                grdMaterials.AutoGenerateColumns = false;
                grdMaterials.DataSource = dt;

                //取消行颜色
                if (grdMaterials.Rows.Count > 0)
                {
                    grdMaterials.Rows[0].Selected = false;
                }
                grdSelectMaterials.Rows[e.RowIndex].Selected = false;
                grdSelectMaterials.Rows.RemoveAt(e.RowIndex);
               
                DataRowCollection myDrc = dtt.Rows;
                myDrc[e.RowIndex].Delete();
                // Committing both tables finalizes the row added to the pool and the row deleted
                // from the selection.
                dt.AcceptChanges();
                dtt.AcceptChanges();
            }
        }

        /// <summary>
        /// After each binding, writes 1-based numbers into the row headers, the same numbering
        /// BtnOK_Click uses in its messages.
        /// </summary>
        private void grdSelectMaterials_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            for (int i = 0; i < grdSelectMaterials.Rows.Count; i++)
            {
                grdSelectMaterials.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Writes one warehouse picker result to every lower row, the name as Value and the code as
        /// Tag. Whatever the session fields hold after the dialog closes is written, and a
        /// non-empty name also passes BtnOK_Click's empty-warehouse check.
        /// </summary>
        private void basicButton1_Click(object sender, EventArgs e)
        {
            BMSelectcWhCode bmwh = new BMSelectcWhCode();
            bmwh.ShowDialog();//弹出仓库窗口
            foreach (DataGridViewRow item in grdSelectMaterials.Rows)
            {
                item.Cells["cWhCode"].Value = SQLServer.Session.Session.strBmHouseName;
                item.Cells["cWhCode"].Tag = SQLServer.Session.Session.strBmHouseCode;
            }
        }

        private void grdSelectMaterials_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }




    }
}
