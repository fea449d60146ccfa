/*
 * Shows one material's properties in a panel that switches between read-only and edit modes. On
 * load it fills the stage, category and type drop-down lists, then reads the material whose id is
 * the name of the node selected in the materials tree of the hosting HGMainInterface form. Modify
 * unlocks the fields, Save writes an entity back through MaterialsLogic, and Cancel relocks the
 * fields and reloads them from the database. Every tree lookup goes through Parent.FindForm(), so
 * the control must already sit inside that form.
 */
using BrameTo.Manage.CodeCustom;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using System;
using System.Data;
using System.Windows.Forms;

namespace BrameTo
{
    public partial class MaterialsProperty : UserControl
    {
        /// <summary>
        /// Data-access objects created once per control and reused by every bind, save and lock
        /// check below.
        /// </summary>
        RENTANEX_MaterialsTypeLogic MaterialsTypeLogic = new RENTANEX_MaterialsTypeLogic();
        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        RENTANEX_CategoryLogic CategoryLogic = new RENTANEX_CategoryLogic();
        RENTANEX_MCategoryLogic MCategoryLogic = new RENTANEX_MCategoryLogic();

        public MaterialsProperty()
        {
            InitializeComponent();
        }

        private void MaterialsProperty_Load(object sender, EventArgs e)
        {
            // The lists must be bound before BindMatProperties assigns SelectedValue, or the
            // stage, type and category values would find no matching item.
            BindStage();
            BindType(0);
            BindMatProperties();
            ConversionMatTxt(1);
        }

        #region 绑定使用阶段、物料类型

        /// <summary>
        /// The stage list is built in memory with six fixed rows, ids 1 to 6, so a stored
        /// Materials_stage of 4 selects the fourth row.
        /// </summary>
        private void BindStage()
        {
            //绑定使用阶段--下拉列表
            DataTable dt = new DataTable();
            DataColumn dc = null;
            dc = new DataColumn("id", System.Type.GetType("System.Int32"));//添加列
            dt.Columns.Add(dc);
            dc = new DataColumn("name", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            DataRow rowA = null;
            rowA = dt.NewRow();
            rowA["id"] = 1;
            rowA["name"] = "设计";
            dt.Rows.Add(rowA);

            rowA = dt.NewRow();
            rowA["id"] = 2;
            rowA["name"] = "工艺规划";
            dt.Rows.Add(rowA);

            rowA = dt.NewRow();
            rowA["id"] = 3;
            rowA["name"] = "试制";
            dt.Rows.Add(rowA);

            rowA = dt.NewRow();
            rowA["id"] = 4;
            rowA["name"] = "量产";
            dt.Rows.Add(rowA);

            rowA = dt.NewRow();
            rowA["id"] = 5;
            rowA["name"] = "停产";
            dt.Rows.Add(rowA);

            rowA = dt.NewRow();
            rowA["id"] = 6;
            rowA["name"] = "废弃";
            dt.Rows.Add(rowA);

            txtCatestage.DataSource = dt;
            txtCatestage.DisplayMember = "name";
            txtCatestage.ValueMember = "id";
            // An index of -1 leaves the box blank until a material's values are loaded.
            txtCatestage.SelectedIndex = -1;

            DataTable dtc = new DataTable();
            dtc = CategoryLogic.SelectAllCategory();
            cbCategory.DataSource = dtc;
            cbCategory.DisplayMember = "Category_name";
            cbCategory.ValueMember = "Category_id";
            cbCategory.SelectedIndex = -1;
        }

        /// <summary>
        /// 绑定物料类型
        /// </summary>
        /// <param name="type">0物料类型、1物料2级类型</param>
        private void BindType(int type)
        {
            DataTable dt = new DataTable();
            dt = MaterialsTypeLogic.SelectCommand(type);
            cbCatetypename.DataSource = dt;
            cbCatetypename.DisplayMember = "MaterialsType_name";
            cbCatetypename.ValueMember = "MaterialsType_id";
            cbCatetypename.SelectedIndex = -1;
        }

        #endregion

        /// <summary>
        /// Does nothing when no tree node is selected; the Save and Cancel buttons are disabled on
        /// every other call.
        /// </summary>
        public void BindMatProperties()
        {
            if (((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode != null)
            {

                //面板响应按钮
                btnCatesave.Enabled = false;
                btnCatecancel.Enabled = false;

                // Node names that start with "C" or equal "0" are not material rows, so only
                // Modify is disabled; any other name is taken as a Materials_id.
                if (((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name.Substring(0, 1) != "C" && ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name != "0")
                {
                    btnCateupdate.Enabled = true;

                    DataTable dt = new DataTable();

                    // Only the first row is read, so the query must return at least one row for
                    // the selected id.
                    dt = MaterialsLogic.SelectMaterialsProperties(((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name);
                    lbCatecode.Text = dt.Rows[0]["Materials_code"].ToString();
                    txtCatecode.Texts = dt.Rows[0]["Materials_code"].ToString();
                    // The stage is parsed to int because the list's ValueMember column is Int32; a
                    // boxed string would not match any item.
                    txtCatestage.SelectedValue = int.Parse(dt.Rows[0]["Materials_stage"].ToString());
                    lbCateuserid.Text = dt.Rows[0]["user_realName"].ToString();
                    txtCatename.Texts = dt.Rows[0]["Materials_name"].ToString();
                    txtCatespecification.Texts = dt.Rows[0]["Materials_specification"].ToString();
                    cbCatetypename.SelectedValue = dt.Rows[0]["MaterialsType_id"];
                    txtCatecolor.Texts = dt.Rows[0]["Materials_color"].ToString();
                    txtCatetexture.Texts = dt.Rows[0]["Materials_texture"].ToString();
                    txtCateweight.Texts = dt.Rows[0]["Materials_weight"].ToString();
                    txtCateunits.Texts = dt.Rows[0]["Materials_units"].ToString();
                    txtCateremarks.Texts = dt.Rows[0]["Materials_remarks"].ToString();

                    // The category list is bound again, and the selected category comes from the
                    // first row of a second lookup keyed by Materials_id.
                    cbCategory.DataSource = CategoryLogic.SelectAllCategory();
                    DataTable dtMc = MCategoryLogic.SelectCategory(dt.Rows[0]["Materials_id"].ToString());
                    cbCategory.SelectedValue = dtMc.Rows[0]["Category_id"];
                }
                else
                {
                    btnCateupdate.Enabled = false;
                    cbCategory.Enabled = false;
                }
            }
        }

        #region 按钮
        private void btnCateupdate_Click(object sender, EventArgs e)
        {
            // The tree root "0" cannot be edited; for any other node the fields are unlocked and
            // the button states are swapped.
            if (((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name != "0")
            {
                ConversionMatTxt(0);
                btnCatecancel.Enabled = true;
                btnCatesave.Enabled = true;
                btnCateupdate.Enabled = false;
                cbCategory.Enabled = true;
                // Runs after ConversionMatTxt(0), so this value replaces the one chosen by the
                // lookup made there.
                cbCatetypename.Enabled = true;
            }
        }

        private void btnCatesave_Click(object sender, EventArgs e)
        {
            // Name is the only field checked before saving; the type, stage and category combos
            // must already have a selection, or SelectedValue.ToString() will throw.
            if (txtCatename.Texts != "")
            {
                RENTANEX_MaterialsEntity Mat = new RENTANEX_MaterialsEntity();
                // The node name must parse as an int here; this holds for the material nodes that
                // BindMatProperties loads.
                Mat.Materials_id = int.Parse(((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name);
                Mat.Materials_code = txtCatecode.Texts;
                Mat.Materials_name = txtCatename.Texts;
                Mat.Materials_specification = txtCatespecification.Texts;
                Mat.MaterialsType_id = int.Parse(cbCatetypename.SelectedValue.ToString());
                Mat.Materials_stage = int.Parse(txtCatestage.SelectedValue.ToString());
                Mat.Materials_color = txtCatecolor.Texts;
                Mat.Materials_texture = txtCatetexture.Texts;
                Mat.Materials_weight = txtCateweight.Texts;
                Mat.Materials_units = txtCateunits.Texts;
                Mat.Materials_remarks = txtCateremarks.Texts;


                string CategoryId = cbCategory.SelectedValue.ToString();
                int materialsTypeId = int.Parse(cbCatetypename.SelectedValue.ToString());
                Mat.MaterialsType_id = materialsTypeId;

                // Return codes: 1 means the update succeeded, 100 means the material code already
                // exists, and any other value is reported as a failure.
                int flag = MaterialsLogic.UpdateCommand(Mat, CategoryId);

                ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterialsRefreshParent();
                // Calling the Cancel handler relocks the fields and reloads them from the
                // database, so the controls show the stored values rather than the typed ones,
                // including after a failed update.
                btnCatecancel_Click(null, null);
                // Set after the Cancel handler, which had just enabled Modify, so Modify stays
                // disabled until the user acts again.
                btnCateupdate.Enabled = false;
                if (flag == 1) { MsgBox.Show("修改成功！"); }
                else if (flag == 100) { MsgBox.Show("物料编码已存在，修改失败！"); }
                else { MsgBox.Show("修改失败！"); }
            }
            else
            {
                MsgBox.Show(this, "名称不能为空");
            }
        }

        /// <summary>
        /// Also called directly by Save with null arguments; the handler never reads sender or e.
        /// </summary>
        private void btnCatecancel_Click(object sender, EventArgs e)
        {
            // Any edits are dropped because BindMatProperties reloads every field from the
            // database.
            ConversionMatTxt(1);
            btnCatecancel.Enabled = false;
            btnCatesave.Enabled = false;
            btnCateupdate.Enabled = true;
            cbCatetypename.Enabled = false;
            cbCategory.Enabled = false;
            BindMatProperties();
        }
        #endregion

        /// <summary>
        /// 修改编辑状态
        /// </summary>
        /// <param name="flag">0显示编辑;1只读</param>
        public void ConversionMatTxt(int flag)
        {
            // Any value other than 0 falls through to read-only mode.
            if (flag == 0)
            {
                txtCatecode.ReadOn = false;
                txtCatename.ReadOn = false;
                txtCatespecification.ReadOn = false;
                // The type combo is disabled when SelectMaterialsBorrow returns any row for the
                // selected material id, and enabled when it returns none.
                if (ProductLogic.SelectMaterialsBorrow(int.Parse(((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name)).Rows.Count > 0)
                {
                    cbCatetypename.Enabled = false;
                }
                else { cbCatetypename.Enabled = true; }
                txtCatecolor.ReadOn = false;
                txtCatetexture.ReadOn = false;
                txtCateweight.ReadOn = false;
                txtCateunits.ReadOn = false;
                txtCateremarks.ReadOn = false;
                txtCatestage.Enabled = true;
                btnGetCode.Enabled = true;
            }
            else
            {
                txtCatecode.ReadOn = true;
                txtCatename.ReadOn = true;
                txtCatespecification.ReadOn = true;
                cbCatetypename.Enabled = false;
                txtCatecolor.ReadOn = true;
                txtCatetexture.ReadOn = true;
                txtCateweight.ReadOn = true;
                txtCateunits.ReadOn = true;
                txtCateremarks.ReadOn = true;
                txtCatestage.Enabled = false;
                btnGetCode.Enabled = false;
            }
        }

        private void btnGetCode_Click(object sender, EventArgs e)
        {
            CreateCode cc = new CreateCode();
            // Session.Drive_Path is cleared before the dialog opens.
            Session.Drive_Path = "";
            cc.Text = "选择编码";
            cc.CodeType = "3";
            cc.ShowDialog();
            // The code box changes only when the dialog sets FileRefresh to "1"; closing the
            // dialog any other way leaves the current code in place.
            if (cc.FileRefresh == "1")
            {
                txtCatecode.Texts = cc.NewCode;
            }
        }
    }
}
