namespace BrameTo.VDM.WindowPopup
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
            this.txt_code = new BasicTextBox();
            this.gp = new System.Windows.Forms.GroupBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.txt_length = new BasicTextBox();
            this.lbl_length = new System.Windows.Forms.Label();
            this.txt_name = new BasicTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.gp.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_code
            // 
            this.txt_code.BackColor = System.Drawing.Color.Transparent;
            this.txt_code.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_code.IfWordWrap = false;
            this.txt_code.IsPass = false;
            this.txt_code.Location = new System.Drawing.Point(70, 25);
            this.txt_code.Multi = false;
            this.txt_code.Name = "txt_code";
            this.txt_code.ReadOn = false;
            this.txt_code.Size = new System.Drawing.Size(141, 22);
            this.txt_code.TabIndex = 8;
            this.txt_code.Texts = "comment_";
            // 
            // gp
            // 
            this.gp.Controls.Add(this.btn_add);
            this.gp.Controls.Add(this.txt_length);
            this.gp.Controls.Add(this.lbl_length);
            this.gp.Controls.Add(this.txt_name);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.lbl_name);
            this.gp.Controls.Add(this.txt_code);
            this.gp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gp.Location = new System.Drawing.Point(0, 0);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(247, 161);
            this.gp.TabIndex = 9;
            this.gp.TabStop = false;
            this.gp.Text = " 常规";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(146, 109);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(65, 23);
            this.btn_add.TabIndex = 14;
            this.btn_add.Text = "确定";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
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
            // 
            // lbl_length
            // 
            this.lbl_length.AutoSize = true;
            this.lbl_length.Location = new System.Drawing.Point(12, 86);
            this.lbl_length.Name = "lbl_length";
            this.lbl_length.Size = new System.Drawing.Size(53, 12);
            this.lbl_length.TabIndex = 12;
            this.lbl_length.Text = "值长度：";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.Transparent;
            this.txt_name.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_name.IfWordWrap = false;
            this.txt_name.IsPass = false;
            this.txt_name.Location = new System.Drawing.Point(70, 53);
            this.txt_name.Multi = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOn = false;
            this.txt_name.Size = new System.Drawing.Size(141, 22);
            this.txt_name.TabIndex = 11;
            this.txt_name.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "显示名：";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(12, 30);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(41, 12);
            this.lbl_name.TabIndex = 9;
            this.lbl_name.Text = "名称：";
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
            this.Name = "PopupAttriute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义属性";
            this.Load += new System.EventHandler(this.PopupAttriute_Load);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.ResumeLayout(false);
        }

        private BasicTextBox txt_code;
        private System.Windows.Forms.GroupBox gp;
        private BasicTextBox txt_length;
        private System.Windows.Forms.Label lbl_length;
        private BasicTextBox txt_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Button btn_add;
    }
}
