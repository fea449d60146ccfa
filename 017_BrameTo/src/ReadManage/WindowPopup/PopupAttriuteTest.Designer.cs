namespace BrameTo.ReadManage.WindowPopup
{
    partial class PopupAttriute
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupAttriute));
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.lbl_length = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_length = new BasicTextBox();
            this.txt_definedName = new BasicTextBox();
            this.btn_updateValue = new System.Windows.Forms.Button();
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
            this.gp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gp.Location = new System.Drawing.Point(0, 0);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(247, 161);
            this.gp.TabIndex = 9;
            this.gp.TabStop = false;
            this.gp.Text = " 常规";
            // 
            // cmb_type
            // 
            this.cmb_type.FormattingEnabled = true;
            this.cmb_type.Location = new System.Drawing.Point(70, 56);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(141, 20);
            this.cmb_type.TabIndex = 15;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(70, 109);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(65, 23);
            this.btn_add.TabIndex = 14;
            this.btn_add.Text = "确定";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // lbl_length
            // 
            this.lbl_length.AutoSize = true;
            this.lbl_length.Location = new System.Drawing.Point(12, 86);
            this.lbl_length.Name = "lbl_length";
            this.lbl_length.Size = new System.Drawing.Size(53, 12);
            this.lbl_length.TabIndex = 12;
            this.lbl_length.Text = "值长度：";
            this.lbl_length.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "值类型：";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(12, 30);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(53, 12);
            this.lbl_name.TabIndex = 9;
            this.lbl_name.Text = "属性名：";
            // 
            // txt_length
            // 
            this.txt_length.BackColor = System.Drawing.Color.Transparent;
            this.txt_length.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_length.IfWordWrap = false;
            this.txt_length.IsPass = false;
            this.txt_length.Location = new System.Drawing.Point(70, 81);
            this.txt_length.Multi = false;
            this.txt_length.Name = "txt_length";
            this.txt_length.ReadOn = false;
            this.txt_length.Size = new System.Drawing.Size(141, 22);
            this.txt_length.TabIndex = 13;
            this.txt_length.Texts = "150";
            this.txt_length.Visible = false;
            // 
            // txt_definedName
            // 
            this.txt_definedName.BackColor = System.Drawing.Color.Transparent;
            this.txt_definedName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_definedName.IfWordWrap = false;
            this.txt_definedName.IsPass = false;
            this.txt_definedName.Location = new System.Drawing.Point(70, 25);
            this.txt_definedName.Multi = false;
            this.txt_definedName.Name = "txt_definedName";
            this.txt_definedName.ReadOn = false;
            this.txt_definedName.Size = new System.Drawing.Size(141, 22);
            this.txt_definedName.TabIndex = 8;
            this.txt_definedName.Texts = "comment_";
            // 
            // btn_updateValue
            // 
            this.btn_updateValue.Enabled = false;
            this.btn_updateValue.Location = new System.Drawing.Point(146, 109);
            this.btn_updateValue.Name = "btn_updateValue";
            this.btn_updateValue.Size = new System.Drawing.Size(65, 23);
            this.btn_updateValue.TabIndex = 16;
            this.btn_updateValue.Text = "编辑值";
            this.btn_updateValue.UseVisualStyleBackColor = true;
            this.btn_updateValue.Click += new System.EventHandler(this.btn_updateValue_Click);
            // 
            // PopupAttriute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(247, 161);
            this.Controls.Add(this.gp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(253, 189);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(253, 189);
            this.Name = "PopupAttriuteTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义属性";
            this.Load += new System.EventHandler(this.PopupAttriute_Load);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.ResumeLayout(false);
        }

        private BasicTextBox txt_definedName;
        private System.Windows.Forms.GroupBox gp;
        private BasicTextBox txt_length;
        private System.Windows.Forms.Label lbl_length;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.ComboBox cmb_type;
        private System.Windows.Forms.Button btn_updateValue;
    }
}
