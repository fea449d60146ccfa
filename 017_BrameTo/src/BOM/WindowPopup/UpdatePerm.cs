/*
 * A dialog that edits three permission flags (download, edit and visible) for one or more members
 * on a product type or a product, then pushes the new value down the folder tree or the BOM.
 * Before the form loads, the caller fills list with permission row ids and sets id to either "T"
 * plus a product type id or a bare product id. On load, UserPerm disables any flags the current
 * non-admin user lacks, and the boxes then show the single selected row's code or start cleared.
 * On OK, the members of the selected rows become HG_PermType items, the boxes are packed into a
 * three-character code, and UpdateProductPerm rewrites rows on the node and recurses through its
 * descendants. The CheckedChanged handlers keep visible set whenever edit or download is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Zenravik.Comm.Entity;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
namespace BrameTo.BOM.WindowPopup
{
    /// <summary>
    /// 修改权限
    /// </summary>
    public class UpdatePerm : BasicForm1
    {
        #region 构造

        public UpdatePerm()
        {
            InitializeComponent();
        }

        #region 变量声明

        /// <summary>
        /// Permission row ids chosen by the caller, each loaded with SelectCommandReader. Exactly
        /// one id makes Load show that row's flags; any other count starts with all boxes cleared.
        /// </summary>
        public List<string> list = new List<string>();
        HG_oc_userGroupLogic _Vdm_userGroupLogic = new HG_oc_userGroupLogic();
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        DiskDatatable disk = new DiskDatatable();

        /// <summary>
        /// The target node: "T" followed by a product type id for a folder, otherwise a product id.
        /// It is read with Substring(0, 1) in several places, so it must be non-empty before Load
        /// or OK runs.
        /// </summary>
        public string id = "";

        #endregion

        #endregion

        #region 事件

        /// <summary>
        /// UserPerm runs first so the enabled state of the boxes is settled before values are
        /// shown; setting Checked in code still works on a disabled box.
        /// </summary>
        private void UpdatePerm_Load(object sender, EventArgs e)
        {
            UserPerm();
            if (list.Count == 1)
            {
                RENTANEX_PermissionsEntity hgPermEntity = new RENTANEX_PermissionsEntity();
                PermLogic.SelectCommandReader(hgPermEntity, list[0].ToString());
                // Codes are read by position: index 0 is download, 1 is edit and 2 is visible.
                // Setting the boxes fires the CheckedChanged rules in this order, so a code "110"
                // ends with all three checked: clearing visible clears the other two, then
                // checking edit sets visible again.
                if (hgPermEntity.Permissions_code.Substring(2, 1).ToString() == "1")
                {
                    chkOnly.Checked = true;
                }
                else
                {
                    chkOnly.Checked = false;
                }
                if (hgPermEntity.Permissions_code.Substring(1, 1).ToString() == "1")
                {
                    chkWrite.Checked = true;
                }
                else
                {
                    chkWrite.Checked = false;
                }
                if (hgPermEntity.Permissions_code.Substring(0, 1).ToString() == "1")
                {
                    chkDownLoad.Checked = true;
                }
                else
                {
                    chkDownLoad.Checked = false;
                }
            }
            else
            {
                chkOnly.Checked = false;
                chkWrite.Checked = false;
                chkDownLoad.Checked = false;
            }
            // For a "T" id the title is the product type name. Otherwise the product id is mapped
            // to its materials id, and the title shows that material's code and name.
            if (id.Substring(0, 1) == "T")
            {
                RENTANEX_ProductTypeEntity typeEntity = new RENTANEX_ProductTypeEntity();
                ProductTypeLogic.SelectCommandReader(typeEntity, id.Substring(1));
                lblTitle.Text = typeEntity.ProductType_name;
            }
            else
            {
                RENTANEX_MaterialsEntity matEntity = new RENTANEX_MaterialsEntity();
                MaterialsLogic.SelectCommandReader(matEntity, ProductLogic.SelectMaterialsID(id).ToString());
                lblTitle.Text = matEntity.Materials_code + "：" + matEntity.Materials_name;
            }
        }

        /// <summary>
        /// 用户对文件授权验证
        /// </summary>
        private void UserPerm()
        {
            // Boxes are restricted only when SelectAdminUser returns 0; any other result leaves
            // all three enabled. The restriction comes from the current session user's own
            // permission on this node.
            int userid = SQLServer.Session.Session.GetUserValue.user_id;
            int rs = userinGrp.SelectAdminUser(userid);
            int memberId;
            String UpdateId;
            // For "T12" this gives UpdateId "12" and memberId 0; for "57" it gives "57" and
            // memberId 1. memberId selects which query reads the user's rights.
            if (id.Substring(0, 1) == "T")
            {
                UpdateId = id.Substring(1);
                memberId = 0;//为文件夹
            }
            else
            {
                UpdateId = id.ToString();
                memberId = 1;//为材质
            }

            if (rs == 0)
            {
                DataTable dtUser = new DataTable();

                if (memberId == 1)
                {
                    dtUser = PermLogic.SelectMaterPerm(userid, int.Parse(UpdateId), memberId);
                }
                else if (memberId == 0)
                {
                    dtUser = PermLogic.SelectPTypePerm(userid, int.Parse(UpdateId), memberId);
                }

                // Only the first row's permvalue is read, using the same positions as the codes
                // above. A "0" in a position disables its box; a "1" leaves the box enabled.
                string code = dtUser.Rows[0]["permvalue"].ToString();

                string Only = code.Substring(2, 1);
                string Write = code.Substring(1, 1);
                string Download = code.Substring(0, 1);
                if (Only == "0")
                {
                    chkOnly.Enabled = false;
                }
                if (Write == "0")
                {
                    chkWrite.Enabled = false;
                }
                if (Download == "0")
                {
                    chkDownLoad.Enabled = false;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                List<HG_PermType> permlist = new List<HG_PermType>();
                // Builds one HG_PermType per selected row. A row is kept only if its member id
                // differs from the id returned for the Administrators group and its member type is
                // not HGPermEnum.Grp. FileId records the node the dialog was opened on, which
                // UpdateProductPerm compares against during recursion.
                for (int i = 0; i < list.Count; i++)
                {
                    RENTANEX_PermissionsEntity hgPermEntity = new RENTANEX_PermissionsEntity();
                    HG_PermType PType = new HG_PermType();
                    PermLogic.SelectCommandReader(hgPermEntity, list[i].ToString());
                    if (_Vdm_userGroupLogic.SelectCommandSingleGroup(0, "Administrators") != hgPermEntity.Permissions_memberid && hgPermEntity.Permissions_membertype != (int)HGPermEnum.Grp)
                    {
                        PType.MemberType = hgPermEntity.Permissions_membertype;
                        PType.ID = hgPermEntity.Permissions_memberid;
                        if (id.Substring(0, 1) == "T")
                        {
                            PType.FileId = int.Parse(id.Substring(1));
                        }
                        else
                        {
                            PType.FileId = int.Parse(id);
                        }

                        permlist.Add(PType);
                    }
                }

                string Only = chkOnly.Checked ? "1" : "0";
                string Write = chkWrite.Checked ? "1" : "0";
                string Download = chkDownLoad.Checked ? "1" : "0";
                // The boxes are packed in download, edit, visible order and read as binary: all
                // three checked gives "111" = 7, and only visible gives "001" = 1. Both integers
                // come from the same three flags.
                string code = Download + Write + Only;
                int Permissions_All = Convert.ToInt32(code, 2);

                string code1 = Download + Write + Only;
                int Permissions_Files = Convert.ToInt32(code1, 2);

                // The top call passes the node id as inherit, and every recursive call passes it
                // on unchanged, so rows written anywhere in the subtree carry the root id.
                if (id.Substring(0, 1) == "T")
                {
                    int productTypeId = int.Parse(id.Substring(1, id.Length - 1));
                    UpdateProductPerm(permlist, productTypeId, 0, productTypeId, Permissions_All, Permissions_Files, code, 0);
                }
                else
                {
                    UpdateProductPerm(permlist, int.Parse(id), 1, int.Parse(id), Permissions_All, Permissions_Files, code, 1);
                }
                // Close runs only when nothing above threw; on any exception the message box shows
                // its text and the dialog stays open.
                this.Close();
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, "错误提示", ex.ToString());
            }
        }

        /// <summary>
        /// 添加权限
        /// </summary>
        private void UpdateProductPerm(List<HG_PermType> listType, int MP_id, int MP_type, int inherit, int Permissions_All, int Permissions_bottom, string Permissions_code, int type)
        {
            // Stops at this node, along with its whole subtree, when position 1 (edit) of the
            // current user's permValue here is 0. The recursion below repeats this check for each
            // child type and product, so a child the user cannot edit is skipped with everything
            // beneath it.
            if (MP_type == 0)
            {
                if (int.Parse(PermLogic.SelectPTypePerm(
                            SQLServer.Session.Session.GetUserValue.user_id, MP_id, MP_type).Rows[0]["permValue"].ToString().Substring(1, 1)) < 1)
                {
                    return;
                }
            }
            else
            {
                if (int.Parse(PermLogic.SelectMaterPerm(
                            SQLServer.Session.Session.GetUserValue.user_id, MP_id, MP_type).Rows[0]["permValue"].ToString().Substring(1, 1)) < 1)
                {
                    return;
                }
            }

            for (int i = 0; i < listType.Count; i++)
            {
                // For each member, an existing row on this node is replaced only when it is marked
                // inherited (rewritten with flag 1) or when this node is the one the dialog was
                // opened on (rewritten with flag 0). Explicit rows on descendants are left as they
                // are. The insert after a delete happens only if the delete reported affected
                // rows. With no existing row, a new one is inserted with flag 0.
                DataTable dt = PermLogic.SelectRepeat(listType[i].ID, listType[i].MemberType, MP_id, MP_type);

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Permissions_ifinherit"].ToString() == "1")
                    {
                        if (PermLogic.DeletePermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type) > 0)
                        {
                            PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type,
                                SQLServer.Session.Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom, Permissions_code, 1);
                        }
                    }
                    else
                    {
                        if (MP_id == listType[i].FileId)
                        {
                            if (PermLogic.DeletePermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type) > 0)
                            {
                                PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type,
                                    SQLServer.Session.Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom, Permissions_code, 0);
                            }
                        }
                    }
                }
                else
                {
                    PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type,
                                    SQLServer.Session.Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom, Permissions_code, 0);
                }

            }

            DataTable dtProd = new DataTable();

            // For a product type, recurses into each child type returned for this user and node,
            // then into each product under it with type 1, which continues into that product's
            // BOM.
            if (MP_type == 0)//产品类型
            {
                DataTable dtType = new DataTable();
                dtType = ProductTypeLogic.SelectCommand(SQLServer.Session.Session.GetUserValue.user_id, MP_id);
                for (int i = 0; i < dtType.Rows.Count; i++)
                {
                    UpdateProductPerm(listType, int.Parse(dtType.Rows[i]["ProductType_id"].ToString()), 0, inherit, Permissions_All, Permissions_bottom, Permissions_code, 0);
                }

                dtProd = ProductCateLogic.SelectCommand(SQLServer.Session.Session.GetUserValue.user_id, MP_id);

                for (int i = 0; i < dtProd.Rows.Count; i++)
                {
                    UpdateProductPerm(listType, int.Parse(dtProd.Rows[i]["Product_id"].ToString()), 1, inherit, Permissions_All, Permissions_bottom, Permissions_code, 1);
                }
            }
            else//BOM树
            {
                // Every row from the expansion except the node itself is overwritten for every
                // member: delete, then insert with the inherited flag at 1. A child where the
                // current user has no rights row or no edit right is skipped. There is no check of
                // the existing row's inherited flag.
                DataTable expand = ProductLogic.EXPAND(MP_id.ToString());

                for (int i = 0; i < expand.Rows.Count; i++)
                {
                    // Skips the row for the node itself, which the member loop above already
                    // handled.
                    if (expand.Rows[i]["Product_id"].ToString() != MP_id.ToString())
                    {
                        DataTable childPerm = PermLogic.SelectMaterPerm(
                                    SQLServer.Session.Session.GetUserValue.user_id, int.Parse(expand.Rows[i]["Product_id"].ToString()), 1);
                        if (childPerm.Rows.Count == 0 || int.Parse(childPerm.Rows[0]["permValue"].ToString().Substring(1, 1)) < 1)
                        {
                            continue;
                        }
                        for (int j = 0; j < listType.Count; j++)
                        {
                            PermLogic.DeletePermissions(listType[j].ID, listType[j].MemberType, int.Parse(expand.Rows[i]["Product_id"].ToString()), 1);
                            PermLogic.InsertPermissions(listType[j].ID, listType[j].MemberType, int.Parse(expand.Rows[i]["Product_id"].ToString()), 1,
                                SQLServer.Session.Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom, Permissions_code, 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Visible is the base flag: clearing it also clears edit and download, and the two
        /// handlers below set it again whenever either of those is checked.
        /// </summary>
        private void chkOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkOnly.Checked)
            {
                chkWrite.Checked = false;
                chkDownLoad.Checked = false;
            }
        }

        /// <summary>
        /// Checking edit forces visible on; unchecking edit leaves visible unchanged.
        /// </summary>
        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWrite.Checked)
            {
                chkOnly.Checked = true;
            }
        }

        /// <summary>
        /// Checking download forces visible on; unchecking download leaves visible unchanged.
        /// </summary>
        private void chkDownLoad_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDownLoad.Checked)
            {
                chkOnly.Checked = true;
            }
        }
        #endregion

        #region 布局设计器—生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BasicButton btnOK;
        private BasicButton btnCancel;
        private Label label1;
        private Label label2;
        private Label lblTitle;
        private CheckBox chkDownLoad;
        private CheckBox chkWrite;
        private CheckBox chkOnly;
        private CheckBox chkInherit;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if it was
            // created; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new BrameTo.BasicButton();
            this.btnCancel = new BrameTo.BasicButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkDownLoad = new System.Windows.Forms.CheckBox();
            this.chkWrite = new System.Windows.Forms.CheckBox();
            this.chkInherit = new System.Windows.Forms.CheckBox();
            this.chkOnly = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(510, -31);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(344, 63);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(435, 63);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(29, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "操作的文件：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(65, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "权限：";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(115, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(11, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "|";
            // 
            // chkDownLoad
            // 
            this.chkDownLoad.AutoSize = true;
            this.chkDownLoad.BackColor = System.Drawing.Color.Transparent;
            this.chkDownLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownLoad.Location = new System.Drawing.Point(462, 32);
            this.chkDownLoad.Name = "chkDownLoad";
            this.chkDownLoad.Size = new System.Drawing.Size(45, 16);
            this.chkDownLoad.TabIndex = 2;
            this.chkDownLoad.Text = "下载";
            this.chkDownLoad.UseVisualStyleBackColor = false;
            this.chkDownLoad.CheckedChanged += new System.EventHandler(this.chkDownLoad_CheckedChanged);
            // 
            // chkWrite
            // 
            this.chkWrite.AutoSize = true;
            this.chkWrite.BackColor = System.Drawing.Color.Transparent;
            this.chkWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWrite.Location = new System.Drawing.Point(285, 32);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Size = new System.Drawing.Size(45, 16);
            this.chkWrite.TabIndex = 2;
            this.chkWrite.Text = "修改";
            this.chkWrite.UseVisualStyleBackColor = false;
            this.chkWrite.CheckedChanged += new System.EventHandler(this.chkWrite_CheckedChanged);
            // 
            // chkInherit
            // 
            this.chkInherit.AutoSize = true;
            this.chkInherit.BackColor = System.Drawing.Color.Transparent;
            this.chkInherit.Checked = true;
            this.chkInherit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInherit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInherit.Location = new System.Drawing.Point(177, 65);
            this.chkInherit.Name = "chkInherit";
            this.chkInherit.Size = new System.Drawing.Size(129, 16);
            this.chkInherit.TabIndex = 2;
            this.chkInherit.Text = "是否子文件继承权限";
            this.chkInherit.UseVisualStyleBackColor = false;
            this.chkInherit.Visible = false;
            // 
            // chkOnly
            // 
            this.chkOnly.AutoSize = true;
            this.chkOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOnly.Location = new System.Drawing.Point(112, 32);
            this.chkOnly.Name = "chkOnly";
            this.chkOnly.Size = new System.Drawing.Size(45, 16);
            this.chkOnly.TabIndex = 2;
            this.chkOnly.Text = "可见";
            this.chkOnly.UseVisualStyleBackColor = false;
            this.chkOnly.CheckedChanged += new System.EventHandler(this.chkOnly_CheckedChanged);
            // 
            // UpdatePerm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(540, 97);
            this.Controls.Add(this.chkDownLoad);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkOnly);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkWrite);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chkInherit);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(550, 155);
            this.MinimizeBox = false;
            this.Name = "UpdatePerm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改权限";
            this.Load += new System.EventHandler(this.UpdatePerm_Load);
            this.Controls.SetChildIndex(this.chkInherit, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkWrite, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.chkOnly, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.chkDownLoad, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion


    }
}
