/*
 * Shows and edits the properties of the node selected in the host form's BOM tree. Every handler
 * reads that node's BaseItem.BOMID. A value starting with "T" is a product type, and the digits
 * after the "T" are its id. Any other value is parsed whole as an integer and loads a material
 * row. On load, the stage, category and type lists are bound before the properties, so that
 * selecting by value can match an item. The update button switches the fields into edit mode. Save
 * writes through the logic classes, then reuses the cancel handler to lock the fields and rebind.
 * Finally it refreshes the tree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    public partial class tbProperty : UserControl
    {
        //物料类型
        RENTANEX_MaterialsTypeLogic MaterialsTypeLogic = new RENTANEX_MaterialsTypeLogic();
        //产品
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        //产品类型
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        //物料
        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        //权限
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        //物料类别
        RENTANEX_CategoryLogic CategoryLogic = new RENTANEX_CategoryLogic();
        //物料类型关系
        RENTANEX_MCategoryLogic MCategoryLogic = new RENTANEX_MCategoryLogic();
        /// <summary>
        /// Each instance creates its own logic objects in field initializers. The layout is built
        /// here, but the data is bound only on Load, after the control is placed in its form.
        /// </summary>
        public tbProperty()
        {
            // Creates the controls and wires the Load and toolbar click handlers. Until then every
            // field used below is null.
            InitializeComponent();
        }
        /// <summary>
        /// bom的属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbProperty_Load(object sender, EventArgs e)
        {
            // The order matters. BindProperties assigns SelectedValue on txtstage, cbtypename and
            // cbCategory, which can only pick an item once those combos have a data source.
            this.BindStage();
            // The argument is fixed at 0, so cbtypename holds the same type list whichever node is
            // selected.
            this.BindType(0);
            this.BindProperties();
        }
        /// <summary>
        /// 绑定使用阶段
        /// </summary>
        private void BindStage()
        {
            // Builds the stage list in memory with a fixed id and name pair per row. The ids 1 to
            // 6 are the values that Materials_stage is matched against, and the values written
            // back on save.
            DataTable dtList = new DataTable();
            DataColumn dc = null;
            dc = new DataColumn("id", typeof(int));
            dtList.Columns.Add(dc);
            dc = new DataColumn("name", typeof(string));
            dtList.Columns.Add(dc);

            DataRow dr = null;
            dr = dtList.NewRow();
            dr["id"] = 1;
            dr["name"] = "设计";
            dtList.Rows.Add(dr);
            dr = dtList.NewRow();
            dr["id"] = 2;
            dr["name"] = "工艺规划";
            dtList.Rows.Add(dr);
            dr = dtList.NewRow();
            dr["id"] = 3;
            dr["name"] = "试制";
            dtList.Rows.Add(dr);
            dr = dtList.NewRow();
            dr["id"] = 4;
            dr["name"] = "量产";
            dtList.Rows.Add(dr);
            dr = dtList.NewRow();
            dr["id"] = 5;
            dr["name"] = "停产";
            dtList.Rows.Add(dr);
            dr = dtList.NewRow();
            dr["id"] = 6;
            dr["name"] = "废弃";
            dtList.Rows.Add(dr);


            // ValueMember "id" lets BindProperties select a stage by its stored integer, and lets
            // save read it back through SelectedValue.
            this.txtstage.DataSource = dtList;
            this.txtstage.DisplayMember = "name";
            this.txtstage.ValueMember = "id";
            // The list starts with nothing selected. The stage stays blank until BindProperties
            // sets a value that matches one of the ids.
            this.txtstage.SelectedIndex = -1;

            DataTable dtCategory = new DataTable();
            // The DataTable returned here replaces the empty one created on the line above. Its
            // Category_id column is the key later matched against the material's category row.
            dtCategory = CategoryLogic.SelectAllCategory();
            this.cbCategory.DataSource = dtCategory;
            this.cbCategory.DisplayMember = "Category_name";
            this.cbCategory.ValueMember = "Category_id";
            this.cbCategory.SelectedIndex = -1;
        }
        /// <summary>
        /// 绑定物料类型
        /// </summary>
        /// <param name="type"></param>
        private void BindType(int type)
        {
            //绑定物料下拉列表,1是包装，0是用料
            DataTable type1 = new DataTable();
            // The result replaces the empty table on the line above. MaterialsType_id becomes the
            // value that BindProperties selects and that save parses back to an int.
            type1 = this.MaterialsTypeLogic.SelectCommand(type);
            this.cbtypename.DataSource = type1;
            this.cbtypename.DisplayMember = "MaterialsType_name";
            this.cbtypename.ValueMember = "MaterialsType_id";
            this.cbtypename.SelectedIndex = -1;
        }
        /// <summary>
        /// 绑定属性
        /// </summary>
        public void BindProperties()
        {
            // This walks up through Parent.FindForm(), so the control must already sit inside a
            // form of type HGMainInterface. Running it before the control is parented throws.
            if (((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode != null)
            {
               
                // A BOMID of "0" skips the whole block. The fields then keep whatever they last
                // showed, and the update button keeps its current state.
                if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID != "0")
                {
                    DataTable dt = new DataTable();

                    // Only the first character is tested. For example, "T12" takes this branch and
                    // the id 12 comes from Substring(1). "35" takes the else branch with the id
                    // 35.
                    if ((((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID).Substring(0, 1) == "T")
                    {
                        // Product types show only code, name and creator, so the material-only
                        // panel is hidden.
                        Hidepanel.Visible = false;
                        //BOM产品类型
                        dt = ProductTypeLogic.SelectProperties(int.Parse(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(1)));
                        // This assumes the query returns at least one row. An empty table throws
                        // here.
                        this.lbcode.Text = dt.Rows[0]["ProductType_code"].ToString();
                        this.lbuserid.Text = dt.Rows[0]["user_realName"].ToString();
                        this.txtname.Texts = dt.Rows[0]["ProductType_name"].ToString();
                        // Returning here skips the status and permission block below, so
                        // BOMbtnupdate is set here from the product type permission alone.
                        DataTable typePermdt = PermLogic.SelectPTypePerm(SQLServer.Session.Session.GetUserValue.user_id, int.Parse(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(1)), 0);
                        // The second character of permvalue is the edit flag. For example, "0100"
                        // gives "1" and enables editing, while "0000" or no permission row
                        // disables it.
                        this.BOMbtnupdate.Enabled = typePermdt.Rows.Count > 0 && typePermdt.Rows[0]["permvalue"].ToString().Substring(1, 1) == "1";
                        return;
                    }
                    else
                    {
                        //BOM用料 包装
                        this.Hidepanel.Visible = true;
                        // Material nodes are parsed as a whole integer. A non-numeric BOMID that
                        // does not start with "T" would throw a FormatException here.
                        dt = MaterialsLogic.SelectMaterialsProperties(int.Parse(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID));
                        this.lbcode.Text = dt.Rows[0]["Materials_code"].ToString();
                        this.lbuserid.Text = dt.Rows[0]["user_realName"].ToString();
                        // The stored stage and type values select combo items by ValueMember. A
                        // value with no matching item leaves the previous selection unchanged.
                        this.txtstage.SelectedValue = dt.Rows[0]["Materials_stage"];
                        this.txtname.Texts = dt.Rows[0]["Materials_name"].ToString();
                        this.txtspecification.Texts = dt.Rows[0]["Materials_specification"].ToString();
                        this.cbtypename.SelectedValue = dt.Rows[0]["MaterialsType_id"];
                        this.txtcolor.Texts = dt.Rows[0]["Materials_color"].ToString();
                        this.txttexture.Texts = dt.Rows[0]["Materials_texture"].ToString();
                        this.txtweight.Texts = dt.Rows[0]["Materials_weight"].ToString();
                        this.txtunits.Texts = dt.Rows[0]["Materials_units"].ToString();
                        this.txtremarks.Texts = dt.Rows[0]["Materials_remarks"].ToString();
                        this.txtnum.Texts = dt.Rows[0]["Materials_num"].ToString();
                        // The category is looked up separately from the material row by
                        // Materials_id. The next line reads its first row, so the material must
                        // have a category record.
                        DataTable dtMCategiry = MCategoryLogic.SelectCategory(dt.Rows[0]["Materials_id"].ToString());
                        this.cbCategory.SelectedValue = dtMCategiry.Rows[0]["Category_id"];
                    }
                    /*-----设置是否可用---*/
                    if (dt.Rows[0]["Product_status"].ToString() == "0")
                    {
                        // Reached only when Product_status is "0". Only then can the update button
                        // be enabled, and only if the permission lookup allows it.
                        DataTable permdt = new DataTable();
                        if ((((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID).Substring(0, 1) == "T")
                        {
                            permdt = PermLogic.SelectMaterPerm(SQLServer.Session.Session.GetUserValue.user_id, int.Parse(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(1)), 0);
                        }
                        else
                        {
                            // Material nodes pass the full BOMID as an integer and 1 as the last
                            // argument.
                            permdt = PermLogic.SelectMaterPerm(SQLServer.Session.Session.GetUserValue.user_id, int.Parse(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID), 1);
                        }
                        if (permdt.Rows.Count > 0)
                        {
                            // The same second-character test is used as for product types. For
                            // example, permvalue "1100" enables the button and "1000" disables it.
                            if (permdt.Rows[0]["permvalue"].ToString().Substring(1, 1) == "1")
                            {
                                this.BOMbtnupdate.Enabled = true;
                            }
                            else
                            {
                                this.BOMbtnupdate.Enabled = false;
                            }
                        }
                        else
                        {
                            // No permission row at all means the user gets no edit access.
                            this.BOMbtnupdate.Enabled = false;
                        }
                    }
                    else
                    {
                        // Any Product_status other than "0" disables editing, whatever the user's
                        // permission.
                        this.BOMbtnupdate.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 做修改操作
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BOMbtnupdate_Click(object sender, EventArgs e)
        {
            // The node is read again at click time, so edit mode applies to whichever node is
            // selected now.
            if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID != "0")
            {
                // ConversionTxt does not change cbCategory. The category combo is enabled
                // separately below.
                this.ConversionTxt(0);
                this.BOMbtncancel.Enabled = true;
                this.BOMbtnsave.Enabled = true;
                // The update button is disabled while editing, so save or cancel is the only way
                // out of edit mode.
                this.BOMbtnupdate.Enabled = false;
                this.cbCategory.Enabled = true;
                this.cbtypename.Enabled = true;
            }
        }
        /// <summary>
        /// 保存修改操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BOMbtnsave_Click(object sender, EventArgs e)
        {

            // Only the name is validated. Every other field is sent as entered.
            if (!string.IsNullOrEmpty(this.txtname.Texts))
            {
                if ((((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID).Substring(0, 1) == "T")
                {
                    RENTANEX_ProductTypeEntity ptmodel = new RENTANEX_ProductTypeEntity();
                    // The product type path saves only the name, keyed by the digits after "T".
                    ptmodel.ProductType_id = int.Parse(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(1));
                    ptmodel.ProductType_name = txtname.Texts;
                    ProductTypeLogic.UpdateCommand(ptmodel);
                }
                else
                {
                    RENTANEX_MaterialsEntity mmodel = new RENTANEX_MaterialsEntity();
                    // The node's BOMID identifies the BOM row. The material id is resolved from it
                    // through ProductLogic, and the BOM row itself is updated separately below
                    // using the parsed BOMID.
                    mmodel.Materials_id = ProductLogic.SelectMaterialsID(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID);
                    mmodel.Materials_name = this.txtname.Texts;
                    mmodel.Materials_specification = this.txtspecification.Texts;
                    // A type must be selected. SelectedValue is null when nothing is chosen, and
                    // ToString would then throw.
                    mmodel.MaterialsType_id = int.Parse(cbtypename.SelectedValue.ToString());
                    mmodel.Materials_stage = int.Parse(txtstage.SelectedValue.ToString());
                    mmodel.Materials_color = this.txtcolor.Texts;
                    mmodel.Materials_texture = this.txttexture.Texts;
                    mmodel.Materials_weight = this.txtweight.Texts;
                    mmodel.Materials_units = txtunits.Texts;
                    mmodel.Materials_remarks = txtremarks.Texts;
                    // The category id is passed alongside the entity rather than stored on it.
                    string Category_id = cbCategory.SelectedValue.ToString();
                    int MaterialsType_id = int.Parse(cbtypename.SelectedValue.ToString());
                    mmodel.MaterialsType_id = MaterialsType_id;
                    MaterialsLogic.UpdateCommand(mmodel, Category_id);
                    RENTANEX_ProductEntity prmodel = new RENTANEX_ProductEntity();
                    prmodel.Product_id = int.Parse(((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID);
                    // The BOM quantity must be whole-number text. For example, "3" saves, while
                    // "2.5" or an empty box throws FormatException before the product row is
                    // updated.
                    prmodel.Materials_num = int.Parse(txtnum.Texts);
                    ProductLogic.UpdateCommand(prmodel);
                }
                // Reuses the cancel handler with null arguments to lock the fields and reload the
                // saved values before the tree refresh.
                BOMbtncancel_Click(null, null);
                ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.treeBomRefreshParent();
                MsgBox.Show("修改成功！");
            }
            else
            {
                // Nothing is written. The fields stay editable so the user can enter a name.
                MsgBox.Show(this, "名称不能为空");
            }
        }
        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BOMbtncancel_Click(object sender, EventArgs e)
        {
            // Flag 1 locks all the text boxes and the stage and type combos. The category combo is
            // locked on a later line.
            this.ConversionTxt(1);
            this.BOMbtncancel.Enabled = false;
            this.BOMbtnsave.Enabled = false;
            // This may be overridden at once. BindProperties recomputes the button from status and
            // permission when a node with a non-zero BOMID is selected.
            this.BOMbtnupdate.Enabled = true;
            this.cbCategory.Enabled = false;
            this.cbtypename.Enabled = false;
            // Reloading discards unsaved edits by overwriting every field with the stored values.
            this.BindProperties();
        }
        /// <summary>
        /// 转换文本框的只读性
        /// </summary>
        public void ConversionTxt(int flag)
        {
            // 0 makes the fields editable, and any other value locks them. Each BasicTextBox gets
            // both Enabled and ReadOn, while the combo boxes only get Enabled.
            if (flag == 0)
            {
                this.txtname.Enabled = true;
                this.txtname.ReadOn = false;
                this.txtspecification.Enabled = true;
                this.txtspecification.ReadOn = false;
                this.cbtypename.Enabled = true;
                this.txtcolor.Enabled = true;
                this.txtcolor.ReadOn = false;
                this.txttexture.Enabled = true;
                this.txttexture.ReadOn = false;
                this.txtweight.Enabled = true;
                this.txtweight.ReadOn = false;
                this.txtunits.Enabled = true;
                this.txtunits.ReadOn = false;
                this.txtremarks.Enabled = true;
                this.txtremarks.ReadOn = false;
                this.txtstage.Enabled = true;
                this.txtnum.Enabled = true;
                this.txtnum.ReadOn = false;
            }
            else
            {
                // Mirrors the editable branch field for field, so one call with 0 and one with 1
                // toggle the same set of controls.
                this.txtname.Enabled = false;
                this.txtname.ReadOn = true;
                this.txtspecification.Enabled = false;
                this.txtspecification.ReadOn = true;
                this.cbtypename.Enabled = false;
                this.txtcolor.Enabled = false;
                this.txtcolor.ReadOn = true;
                this.txttexture.Enabled = false;
                this.txttexture.ReadOn = true;
                this.txtweight.Enabled = false;
                this.txtweight.ReadOn = true;
                this.txtunits.Enabled = false;
                this.txtunits.ReadOn = true;
                this.txtremarks.Enabled = false;
                this.txtremarks.ReadOn = true;
                this.txtstage.Enabled = false;
                this.txtnum.Enabled = false;
                this.txtnum.ReadOn = true;
            }
        }

    }
}
