/*
 * Creates a material from the form fields, links it to a category, and then places it according to
 * id, IfMaterials and IfProduct. Load binds the type and category lists. OK validates the input,
 * rejects duplicate codes, inserts the material and its category link, and then branches. With
 * IfMaterials set, the material only goes into the category encoded in id. An id starting with "T"
 * creates a new product under that product type. IfProduct adds the material as a child of product
 * row id and of its twins through AddToProduct. Otherwise the material is written as a subpart of
 * BOM node id. The caller must set id and the flags before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Session = SQLServer.Session.Session;

namespace BrameTo
{
    /// <summary>
    /// 新建物料，并作为子件加到产品 id 下（产品页，与 MaterialsView 添加已有物料相同）或 BOM 节点 id 的版本记录下（BOM 编辑页），或作为产品类别（"T"+ID）下的产品，或放入物料类别
    /// </summary>
    public class CreateMaterials : BasicForm1
    {
        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        RENTANEX_MaterialsTypeLogic MaterialsTypeLogic = new RENTANEX_MaterialsTypeLogic();
        RENTANEX_versionrecordLogic versionLogic = new RENTANEX_versionrecordLogic();
        /// <summary>
        /// 上级 BOM 节点ID，由调用方设置
        /// </summary>
        public string id = "";
        /// <summary>
        /// 为真时 id 为物料类别（"C"+类别ID），新物料放入该类别而不加到 BOM
        /// </summary>
        public bool IfMaterials;
        /// <summary>
        /// 为真时由产品页打开：id 为产品（RENTANEX_Product），新物料作为其子件；否则（BOM 编辑页）写入版本记录
        /// </summary>
        public bool IfProduct;
        private BasicTextBox txtcode;
        private BasicTextBox txtname;
        private BasicTextBox txtspecification;
        private BasicTextBox txtunits;
        private ComboBox cobType;
        private ComboBox cobCategory;
        private BasicButton BtnOK;
        private BasicButton BtnCancel;

        public CreateMaterials()
        {
            InitializeComponent();
        }

        private void CreateMaterials_Load(object sender, EventArgs e)
        {
            // Each list shows a name and stores the row id as its value; BtnOK reads SelectedValue
            // as the type id or category id.
            cobType.DataSource = MaterialsTypeLogic.SelectCommand(0);
            cobType.DisplayMember = "MaterialsType_name";
            cobType.ValueMember = "MaterialsType_id";
            // 物料类别（物料属性页按类别显示每个物料）：在物料类别下新建时即为该类别
            cobCategory.DataSource = new RENTANEX_CategoryLogic().SelectAllCategory();
            cobCategory.DisplayMember = "Category_name";
            cobCategory.ValueMember = "Category_id";
            // When placing into a category, the category comes from id instead, so the list is
            // disabled and BtnOK ignores its selection.
            cobCategory.Enabled = !IfMaterials;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // An empty id always fails here, so every caller must set it. Code and name are
            // checked after trimming, while specification and units may be blank. The category is
            // required only when IfMaterials is false.
            if (id == "" || txtcode.Texts.Trim() == "" || txtname.Texts.Trim() == "" || cobType.SelectedValue == null || (!IfMaterials && cobCategory.SelectedValue == null))
            {
                MessageBox.Show("编码、名称、类型和类别不能为空", "提示");
                return;
            }
            // Uniqueness is checked on the trimmed code, the same value that is stored, so " A1 "
            // and "A1" count as one code.
            if (MaterialsLogic.SelectMaterialsCode(txtcode.Texts.Trim()).Rows.Count > 0)
            {
                MessageBox.Show("物料编码已存在", "提示");
                return;
            }
            RENTANEX_MaterialsEntity MaterialsEntity = new RENTANEX_MaterialsEntity();
            // The new material is owned by the logged-in session user.
            MaterialsEntity.user_id = Session.GetUserValue.user_id;
            MaterialsEntity.Materials_code = txtcode.Texts.Trim();
            MaterialsEntity.Materials_name = txtname.Texts.Trim();
            MaterialsEntity.Materials_specification = txtspecification.Texts;
            MaterialsEntity.Materials_units = txtunits.Texts;
            MaterialsEntity.MaterialsType_id = Convert.ToInt32(cobType.SelectedValue);
            MaterialsEntity.Materials_starttime = DateTime.Now;
            // 新物料处于第一个阶段"设计"（物料属性页按整数阶段选中）
            MaterialsEntity.Materials_stage = 1;
            // The returned id links the material to its category and to whichever product or BOM
            // target follows.
            int Materials_id = MaterialsLogic.InsertCommand(MaterialsEntity);
            RENTANEX_MCategoryEntity MCategoryEntity = new RENTANEX_MCategoryEntity();
            // With IfMaterials set, id has a one-letter prefix, so "C12" gives Substring(1) = "12"
            // and category 12. A non-numeric remainder makes int.Parse throw after the material
            // row already exists.
            MCategoryEntity.Category_id = IfMaterials ? int.Parse(id.Substring(1)) : Convert.ToInt32(cobCategory.SelectedValue);
            MCategoryEntity.Materials_id = Materials_id;
            // The category link is written on every path, before any product or BOM insert.
            new RENTANEX_MCategoryLogic().InsertCommand(MCategoryEntity);
            // Branch order matters: IfMaterials skips all three branches, and the "T" prefix is
            // tested before IfProduct, so a "T" id always takes the product-type path.
            if (!IfMaterials && id.StartsWith("T"))
            {
                // 产品类别节点：新物料作为该类别下的产品
                RENTANEX_ProductEntity ProductEntity = new RENTANEX_ProductEntity();
                // This product row sets no parent id and uses level 1 with quantity 1, so it
                // stands at the top of a new product tree.
                ProductEntity.Materials_sonid = Materials_id;
                ProductEntity.Materials_num = 1;
                ProductEntity.Materials_level = 1;
                ProductEntity.Product_status = 0;
                ProductEntity.Pversion_num = 1;
                RENTANEX_ProductCateEntity ProductCateEntity = new RENTANEX_ProductCateEntity();
                // For example, id "T5" files the new product under product type 5.
                ProductCateEntity.ProductType_id = int.Parse(id.Substring(1));
                // The product insert returns the new product row id, which is used both for the
                // type link and for the current user's permission row.
                ProductCateEntity.Product_id = new RENTANEX_ProductLogic().InsertCommand(ProductEntity);
                new RENTANEX_ProductCateLogic().InsertCommand(ProductCateEntity);
                // 与 MaterialsView 新建条目相同：当前用户对新产品有全部权限
                InsertOwnPerm(ProductCateEntity.Product_id);
            }
            else if (!IfMaterials && IfProduct)
            {
                // Here id is a numeric product row id, not a prefixed node id.
                AddToProduct(Materials_id);
            }
            else if (!IfMaterials)
            {
                // On the BOM-editing path, id must be purely numeric, because int.Parse throws
                // otherwise. The material id is passed as a string.
                versionLogic.InsertToBaseSubparts(Materials_id.ToString(), 1, int.Parse(id), 1, 1, "");
            }
            MessageBox.Show("添加成功", "提示");
            this.Close();
        }

        /// <summary>
        /// 与 MaterialsView 添加已有物料到产品 id 下相同：新物料作为 id 的下一层子件（数量 1），与 id 同一物料的其他产品也加上同样的子件；
        /// 每个新子件取 id 的权限，当前用户不在其中（且不是 admin）时另给 id 下的新子件全部权限
        /// </summary>
        private void AddToProduct(int Materials_id)
        {
            RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
            RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
            // The product row id that the new material hangs under directly.
            int MeadProductId = int.Parse(id);
            // The permission rows of id are read once, before any insert, and copied onto every
            // new child row, including the children under the other parents.
            DataTable Perms = PermLogic.SelectRepeat(MeadProductId, 1);
            // The parents are id plus every other product row holding the same material as id; id
            // is skipped in the loop so it gets no duplicate child. For example, if id is 10 and
            // rows 10 and 25 hold that material, the parents are [10, 25].
            List<int> parents = new List<int> { MeadProductId };
            foreach (DataRow row in ProductLogic.SelectMaterialsBorrow(ProductLogic.SelectMaterialsID(id)).Rows)
            {
                if (int.Parse(row["Product_id"].ToString()) != MeadProductId)
                    parents.Add(int.Parse(row["Product_id"].ToString()));
            }
            foreach (int parent in parents)
            {
                RENTANEX_ProductEntity ProductEntity = new RENTANEX_ProductEntity();
                ProductEntity.Materials_sonid = Materials_id;
                ProductEntity.Product_parentid = parent;
                ProductEntity.Materials_num = 1;
                // Each child sits one level below its own parent; a parent at level 2 gives level
                // 3, so twins at different depths get different levels.
                ProductEntity.Materials_level = ProductLogic.SelectLevel(parent.ToString()) + 1;
                ProductEntity.Product_status = 0;
                ProductEntity.Pversion_num = 1;
                int Product_id = ProductLogic.InsertCommand(ProductEntity);
                // The extra own-permission is considered only for the child under id itself, and
                // never when the login name is "admin".
                bool bo = parent == MeadProductId && Session.GetUserValue.user_loginName != "admin";
                foreach (DataRow perm in Perms.Rows)
                {
                    RENTANEX_PermissionsEntity PermEntity = new RENTANEX_PermissionsEntity();
                    PermEntity.Permissions_memberid = int.Parse(perm["Permissions_memberid"].ToString());
                    PermEntity.Permissions_membertype = int.Parse(perm["Permissions_membertype"].ToString());
                    PermEntity.MP_id = Product_id;
                    PermEntity.MP_type = 1;
                    PermEntity.Permissions_authorId = int.Parse(perm["Permissions_authorId"].ToString());
                    PermEntity.Permissions_All = int.Parse(perm["Permissions_All"].ToString());
                    PermEntity.Permissions_bottom = int.Parse(perm["Permissions_bottom"].ToString());
                    PermEntity.Permissions_code = perm["Permissions_code"].ToString();
                    // Copied rows are always marked as inherited, while the inherit target is
                    // taken unchanged from the source row.
                    PermEntity.Permissions_ifinherit = 1;
                    PermEntity.Permissions_inherit = int.Parse(perm["Permissions_inherit"].ToString());
                    PermLogic.InsertCommand(PermEntity);
                    // The match is on member id alone, whatever the member type, so any copied row
                    // carrying the user's id suppresses the extra grant.
                    if (PermEntity.Permissions_memberid == Session.GetUserValue.user_id)
                        bo = false;
                }
                // At most one extra permission row is added per call, because bo can be true only
                // for the parent equal to id.
                if (bo)
                {
                    InsertOwnPerm(Product_id);
                }
            }
        }

        /// <summary>
        /// 当前用户对产品条目 Product_id 的全部权限（7、7、"111"，继承自该条目）
        /// </summary>
        private static void InsertOwnPerm(int Product_id)
        {
            // Static, and reads only the session: the current user is both member and author, and
            // the row inherits from the product row it is attached to.
            RENTANEX_PermissionsEntity PermEntity = new RENTANEX_PermissionsEntity();
            PermEntity.Permissions_memberid = Session.GetUserValue.user_id;
            PermEntity.Permissions_membertype = (int)HGPermEnum.User;
            PermEntity.MP_id = Product_id;
            PermEntity.MP_type = 1;
            PermEntity.Permissions_authorId = Session.GetUserValue.user_id;
            PermEntity.Permissions_All = 7;
            PermEntity.Permissions_bottom = 7;
            PermEntity.Permissions_code = "111";
            PermEntity.Permissions_ifinherit = 1;
            PermEntity.Permissions_inherit = Product_id;
            new RENTANEX_PermissionsLogic().InsertCommand(PermEntity);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Labels and inputs are laid out from two parallel arrays. Row i has its input at y = 40 +
        /// 30i, with the label 3 pixels lower, so the category list (i = 5) sits at y = 190 and the
        /// buttons at 225 fall below it. The tab order follows the array order.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtcode = new BasicTextBox();
            this.txtname = new BasicTextBox();
            this.txtspecification = new BasicTextBox();
            this.txtunits = new BasicTextBox();
            this.cobType = new ComboBox();
            this.cobCategory = new ComboBox();
            this.BtnOK = new BasicButton();
            this.BtnCancel = new BasicButton();
            this.SuspendLayout();
            string[] labels = { "物料编码", "物料名称", "规格型号", "计量单位", "物料类型", "物料类别" };
            Control[] inputs = { this.txtcode, this.txtname, this.txtspecification, this.txtunits, this.cobType, this.cobCategory };
            for (int i = 0; i < labels.Length; i++)
            {
                Label label = new Label();
                label.Text = labels[i];
                label.Location = new System.Drawing.Point(12, 43 + i * 30);
                label.Size = new System.Drawing.Size(70, 20);
                this.Controls.Add(label);
                inputs[i].Location = new System.Drawing.Point(88, 40 + i * 30);
                inputs[i].Size = new System.Drawing.Size(220, 21);
                inputs[i].TabIndex = i;
                this.Controls.Add(inputs[i]);
            }
            this.cobType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(152, 225);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.Texts = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(233, 225);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.Texts = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // CreateMaterials
            // 
            this.ClientSize = new System.Drawing.Size(320, 262);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Name = "CreateMaterials";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建物料";
            this.Load += new System.EventHandler(this.CreateMaterials_Load);
            this.ResumeLayout(false);
        }
    }
}
