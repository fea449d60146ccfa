/*
 * Dialog for creating or editing one user-defined attribute, made of a name and a value type
 * chosen from two fixed options. The parameterless constructor opens it in add mode; the id
 * constructor loads the record, switches to update mode and locks the type. The confirm button
 * routes to AddDefined or UpdateDefined by the Add flag, and both refuse a name that already
 * exists. For type 2, btn_updateValue becomes enabled and opens DefinedValue with definedId, which
 * is set from the loaded record or from the insert result.
 */
namespace BrameTo.VDM.WindowPopup
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;
    using BrameTo.VDM;

    public class PopupAttriuteTest : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;
        private BasicTextBox txt_definedName;
        private GroupBox gp;
        private BasicTextBox txt_length;
        private Label lbl_length;
        private Button btn_add;
        private Label label1;
        private Label lbl_name;
        private HG_dms_userDefinedLogic _userDefinedLogic = new HG_dms_userDefinedLogic();
        /// <summary>
        /// Empty in add mode until an insert of type 2 succeeds; edit mode sets it from the
        /// constructor argument.
        /// </summary>
        private string definedId = "";
        /// <summary>
        /// True selects insert and false selects update in btn_add_Click.
        /// </summary>
        private bool add = true;
        private ComboBox cmb_type;
        private Button btn_updateValue;

        public bool Add
        {
            get { return add; }
            set { add = value; }
        }

        public PopupAttriuteTest()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            Add = true;
            SetType();

        }
        public PopupAttriuteTest(string definedId)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();
            // The combo must have its data source and ValueMember before BindDefined assigns
            // SelectedValue, or that value cannot match an item.
            this.SetType();
            this.definedId = definedId;
            this.Add = false;
            this.BindDefined();
            // The type of an existing attribute cannot be changed.
            this.cmb_type.Enabled = false;

        }

        private void BindDefined()
        {
            DataTable dt = this._userDefinedLogic.SelectUserDefinedByID(this.definedId);
            // Reads the first row without a count check, so the id must exist.
            this.txt_definedName.Texts = dt.Rows[0]["definedName"].ToString();
            this.cmb_type.SelectedValue = dt.Rows[0]["type"];
            // Only type 2, the second combo option, enables the value editor button.
            if (dt.Rows[0]["type"].ToString() == "2")
            {
                this.btn_updateValue.Enabled = true;
            }
        }


        private void PopupAttriute_Load(object sender, EventArgs e)
        {

        }

        private void SetType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("key", typeof(string));
            // Typed int so the (int) casts on SelectedValue in AddDefined and UpdateDefined unbox
            // correctly; choosing the second item gives 2.
            dt.Columns.Add("value", typeof(int));
            DataRow dr = dt.NewRow();
            dr["key"] = "手动输入";
            dr["value"] = 1;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["key"] = "建档";
            dr["value"] = 2;
            dt.Rows.Add(dr);
            this.cmb_type.DataSource = dt;
            this.cmb_type.DisplayMember = "key";
            this.cmb_type.ValueMember = "value";
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (Add)
            {
                this.AddDefined();
            }
            else
            {
                this.UpdateDefined();
            }
        }
        private void AddDefined()
        {
            HG_dms_userDefinedEntity model = new HG_dms_userDefinedEntity();
            model.definedName = txt_definedName.Texts.Trim();
            model.type = (int)this.cmb_type.SelectedValue;
            // Any existing row with the trimmed name blocks the insert.
            DataTable dtSearch = this._userDefinedLogic.SelectUserDefinedByName(model.definedName);
            if (dtSearch.Rows.Count > 0)
            {
                MsgBox.Show(this, "警告", "此属性已存在！");
                return;
            }
            int result = this._userDefinedLogic.InsertCommand(model);
            if (result < 1)
            {
                MsgBox.Show(this, "警告", "添加失败！");
                return;
            }
            else
            {
                MsgBox.Show(this, "警告", "添加成功！");
                // The insert result is kept as the new id here, so for type 2 a result of 7 makes
                // definedId "7" and DefinedValue later opens for that id.
                if (model.type == 2)
                {
                    this.definedId = result.ToString();
                    this.btn_updateValue.Enabled = true;
                }
            }
        }

        private void UpdateDefined()
        {
            HG_dms_userDefinedEntity model = new HG_dms_userDefinedEntity();
            // Only reached in edit mode, where definedId holds the constructor's id string.
            model.id = int.Parse(this.definedId);
            model.definedName = this.txt_definedName.Texts.Trim();
            model.type = (int)this.cmb_type.SelectedValue;
            // Any row found by this name stops the update, whatever its id.
            DataTable dtSearch = this._userDefinedLogic.SelectUserDefinedByName(model.definedName);
            if (dtSearch.Rows.Count > 0)
            {
                MsgBox.Show(this, "警告", "此属性已存在！");
                return;
            }
            int result = this._userDefinedLogic.UpdateDefined(model);
            // Only exactly one affected row counts as success.
            if (result != 1)
            {
                MsgBox.Show(this, "警告", "修改失败！");
                return;
            }
            else
            {
                MsgBox.Show(this, "警告", "修改成功！");

            }
        }

        private void btn_updateValue_Click(object sender, EventArgs e)
        {
            // The button starts disabled in InitializeComponent, so this runs only after
            // BindDefined or a type-2 insert has enabled it and definedId is set.
            ReadManage.WindowPopup.DefinedValue dv = new ReadManage.WindowPopup.DefinedValue(this.definedId.ToString());
            dv.ShowDialog();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PopupAttriuteTest));
            this.gp = new GroupBox();
            this.cmb_type = new ComboBox();
            this.btn_add = new Button();
            this.lbl_length = new Label();
            this.label1 = new Label();
            this.lbl_name = new Label();
            this.txt_length = new BasicTextBox();
            this.txt_definedName = new BasicTextBox();
            this.btn_updateValue = new Button();
            this.gp.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp
            // 
            this.gp.Controls.Add(this.btn_updateValue);
            this.gp.Controls.Add(this.cmb_type);
            this.gp.Controls.Add(this.btn_add);
            this.gp.Controls.Add(this.txt_length);
            this.gp.Controls.Add(this.lbl_length);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.lbl_name);
            this.gp.Controls.Add(this.txt_definedName);
            this.gp.Dock = DockStyle.Fill;
            this.gp.Location = new Point(0, 0);
            this.gp.Name = "gp";
            this.gp.Size = new Size(247, 161);
            this.gp.TabIndex = 9;
            this.gp.TabStop = false;
            this.gp.Text = " 常规";
            // 
            // cmb_type
            // 
            this.cmb_type.FormattingEnabled = true;
            this.cmb_type.Location = new Point(70, 56);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new Size(141, 20);
            this.cmb_type.TabIndex = 15;
            // 
            // btn_add
            // 
            this.btn_add.Location = new Point(70, 109);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(65, 23);
            this.btn_add.TabIndex = 14;
            this.btn_add.Text = "确定";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            // 
            // lbl_length
            // 
            this.lbl_length.AutoSize = true;
            this.lbl_length.Location = new Point(12, 86);
            this.lbl_length.Name = "lbl_length";
            this.lbl_length.Size = new Size(53, 12);
            this.lbl_length.TabIndex = 12;
            this.lbl_length.Text = "值长度：";
            this.lbl_length.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "值类型：";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new Point(12, 30);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(53, 12);
            this.lbl_name.TabIndex = 9;
            this.lbl_name.Text = "属性名：";
            // 
            // txt_length
            // 
            this.txt_length.BackColor = Color.Transparent;
            this.txt_length.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txt_length.IfWordWrap = false;
            this.txt_length.IsPass = false;
            this.txt_length.Location = new Point(70, 81);
            this.txt_length.Multi = false;
            this.txt_length.Name = "txt_length";
            this.txt_length.ReadOn = false;
            this.txt_length.Size = new Size(141, 22);
            this.txt_length.TabIndex = 13;
            this.txt_length.Texts = "150";
            this.txt_length.Visible = false;
            // 
            // txt_definedName
            // 
            this.txt_definedName.BackColor = Color.Transparent;
            this.txt_definedName.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txt_definedName.IfWordWrap = false;
            this.txt_definedName.IsPass = false;
            this.txt_definedName.Location = new Point(70, 25);
            this.txt_definedName.Multi = false;
            this.txt_definedName.Name = "txt_definedName";
            this.txt_definedName.ReadOn = false;
            this.txt_definedName.Size = new Size(141, 22);
            this.txt_definedName.TabIndex = 8;
            this.txt_definedName.Texts = "comment_";
            // 
            // btn_updateValue
            // 
            this.btn_updateValue.Enabled = false;
            this.btn_updateValue.Location = new Point(146, 109);
            this.btn_updateValue.Name = "btn_updateValue";
            this.btn_updateValue.Size = new Size(65, 23);
            this.btn_updateValue.TabIndex = 16;
            this.btn_updateValue.Text = "编辑值";
            this.btn_updateValue.UseVisualStyleBackColor = true;
            this.btn_updateValue.Click += new EventHandler(this.btn_updateValue_Click);
            // 
            // PopupAttriuteTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(247, 161);
            this.Controls.Add(this.gp);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(253, 189);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(253, 189);
            this.Name = "PopupAttriuteTest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "自定义属性";
            this.Load += new EventHandler(this.PopupAttriute_Load);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
