namespace BrameTo
{
    partial class tbProperty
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
            this.Propertypanel2 = new System.Windows.Forms.Panel();
            this.lbuserid = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Hidepanel = new System.Windows.Forms.Panel();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtstage = new System.Windows.Forms.ComboBox();
            this.cbtypename = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Propertypanel1 = new System.Windows.Forms.Panel();
            this.lbcode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BOMProperty = new System.Windows.Forms.ToolStrip();
            this.BOMbtnupdate = new System.Windows.Forms.ToolStripButton();
            this.BOMbtnsave = new System.Windows.Forms.ToolStripButton();
            this.BOMbtncancel = new System.Windows.Forms.ToolStripButton();
            this.txtremarks = new BasicTextBox();
            this.txttexture = new BasicTextBox();
            this.txtcolor = new BasicTextBox();
            this.txtweight = new BasicTextBox();
            this.txtnum = new BasicTextBox();
            this.txtunits = new BasicTextBox();
            this.txtspecification = new BasicTextBox();
            this.txtname = new BasicTextBox();
            this.Propertypanel2.SuspendLayout();
            this.Hidepanel.SuspendLayout();
            this.Propertypanel1.SuspendLayout();
            this.BOMProperty.SuspendLayout();
            this.SuspendLayout();
            // 
            // Propertypanel2
            // 
            this.Propertypanel2.Controls.Add(this.lbuserid);
            this.Propertypanel2.Controls.Add(this.label11);
            this.Propertypanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Propertypanel2.Location = new System.Drawing.Point(0, 372);
            this.Propertypanel2.Name = "Propertypanel2";
            this.Propertypanel2.Size = new System.Drawing.Size(680, 31);
            this.Propertypanel2.TabIndex = 7;
            // 
            // lbuserid
            // 
            this.lbuserid.AutoSize = true;
            this.lbuserid.Location = new System.Drawing.Point(72, 9);
            this.lbuserid.Name = "lbuserid";
            this.lbuserid.Size = new System.Drawing.Size(11, 12);
            this.lbuserid.TabIndex = 0;
            this.lbuserid.Text = "|";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "生成人：";
            // 
            // Hidepanel
            // 
            this.Hidepanel.Controls.Add(this.cbCategory);
            this.Hidepanel.Controls.Add(this.label13);
            this.Hidepanel.Controls.Add(this.txtstage);
            this.Hidepanel.Controls.Add(this.cbtypename);
            this.Hidepanel.Controls.Add(this.txtremarks);
            this.Hidepanel.Controls.Add(this.txttexture);
            this.Hidepanel.Controls.Add(this.txtcolor);
            this.Hidepanel.Controls.Add(this.label10);
            this.Hidepanel.Controls.Add(this.txtweight);
            this.Hidepanel.Controls.Add(this.label6);
            this.Hidepanel.Controls.Add(this.txtnum);
            this.Hidepanel.Controls.Add(this.txtunits);
            this.Hidepanel.Controls.Add(this.label8);
            this.Hidepanel.Controls.Add(this.label4);
            this.Hidepanel.Controls.Add(this.label5);
            this.Hidepanel.Controls.Add(this.label12);
            this.Hidepanel.Controls.Add(this.txtspecification);
            this.Hidepanel.Controls.Add(this.label3);
            this.Hidepanel.Controls.Add(this.label7);
            this.Hidepanel.Controls.Add(this.label9);
            this.Hidepanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Hidepanel.Location = new System.Drawing.Point(0, 64);
            this.Hidepanel.Name = "Hidepanel";
            this.Hidepanel.Size = new System.Drawing.Size(680, 308);
            this.Hidepanel.TabIndex = 6;
            this.Hidepanel.Visible = false;
            // 
            // cbCategory
            // 
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.Enabled = false;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(74, 169);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(229, 20);
            this.cbCategory.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 172);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "物料类别：";
            // 
            // txtstage
            // 
            this.txtstage.BackColor = System.Drawing.Color.White;
            this.txtstage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtstage.Enabled = false;
            this.txtstage.FormattingEnabled = true;
            this.txtstage.Location = new System.Drawing.Point(384, 129);
            this.txtstage.Name = "txtstage";
            this.txtstage.Size = new System.Drawing.Size(229, 20);
            this.txtstage.TabIndex = 3;
            // 
            // cbtypename
            // 
            this.cbtypename.BackColor = System.Drawing.Color.White;
            this.cbtypename.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtypename.Enabled = false;
            this.cbtypename.FormattingEnabled = true;
            this.cbtypename.Location = new System.Drawing.Point(384, 9);
            this.cbtypename.Name = "cbtypename";
            this.cbtypename.Size = new System.Drawing.Size(229, 20);
            this.cbtypename.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 211);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "物料材质：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(313, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "使用阶段：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "物料重量：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(311, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "物料颜色：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "BOM数量：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "物料单位：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(313, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "物料类型：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "规格型号：";
            // 
            // Propertypanel1
            // 
            this.Propertypanel1.Controls.Add(this.txtname);
            this.Propertypanel1.Controls.Add(this.lbcode);
            this.Propertypanel1.Controls.Add(this.label2);
            this.Propertypanel1.Controls.Add(this.label1);
            this.Propertypanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Propertypanel1.Location = new System.Drawing.Point(0, 25);
            this.Propertypanel1.Name = "Propertypanel1";
            this.Propertypanel1.Size = new System.Drawing.Size(680, 39);
            this.Propertypanel1.TabIndex = 4;
            // 
            // lbcode
            // 
            this.lbcode.AutoSize = true;
            this.lbcode.Location = new System.Drawing.Point(72, 13);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(11, 12);
            this.lbcode.TabIndex = 0;
            this.lbcode.Text = "|";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(335, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "编码：";
            // 
            // BOMProperty
            // 
            this.BOMProperty.BackColor = System.Drawing.Color.Transparent;
            this.BOMProperty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BOMbtnupdate,
            this.BOMbtnsave,
            this.BOMbtncancel});
            this.BOMProperty.Location = new System.Drawing.Point(0, 0);
            this.BOMProperty.Name = "BOMProperty";
            this.BOMProperty.Size = new System.Drawing.Size(680, 25);
            this.BOMProperty.TabIndex = 5;
            this.BOMProperty.Text = "toolStrip1";
            // 
            // BOMbtnupdate
            // 
            this.BOMbtnupdate.Image = global::BrameTo.Properties.Resources.page_edit;
            this.BOMbtnupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtnupdate.Name = "BOMbtnupdate";
            this.BOMbtnupdate.Size = new System.Drawing.Size(52, 22);
            this.BOMbtnupdate.Text = "修改";
            this.BOMbtnupdate.Click += new System.EventHandler(this.BOMbtnupdate_Click);
            // 
            // BOMbtnsave
            // 
            this.BOMbtnsave.Enabled = false;
            this.BOMbtnsave.Image = global::BrameTo.Properties.Resources.disk;
            this.BOMbtnsave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtnsave.Name = "BOMbtnsave";
            this.BOMbtnsave.Size = new System.Drawing.Size(52, 22);
            this.BOMbtnsave.Text = "保存";
            this.BOMbtnsave.Click += new System.EventHandler(this.BOMbtnsave_Click);
            // 
            // BOMbtncancel
            // 
            this.BOMbtncancel.Enabled = false;
            this.BOMbtncancel.Image = global::BrameTo.Properties.Resources.delete;
            this.BOMbtncancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtncancel.Name = "BOMbtncancel";
            this.BOMbtncancel.Size = new System.Drawing.Size(52, 22);
            this.BOMbtncancel.Text = "取消";
            this.BOMbtncancel.Click += new System.EventHandler(this.BOMbtncancel_Click);
            // 
            // txtremarks
            // 
            this.txtremarks.BackColor = System.Drawing.Color.Transparent;
            this.txtremarks.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtremarks.IfWordWrap = false;
            this.txtremarks.IsPass = false;
            this.txtremarks.Location = new System.Drawing.Point(74, 208);
            this.txtremarks.Multi = true;
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.ReadOn = false;
            this.txtremarks.Size = new System.Drawing.Size(539, 73);
            this.txtremarks.TabIndex = 4;
            this.txtremarks.Texts = "";
            // 
            // txttexture
            // 
            this.txttexture.BackColor = System.Drawing.Color.Transparent;
            this.txttexture.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttexture.IfWordWrap = false;
            this.txttexture.IsPass = false;
            this.txttexture.Location = new System.Drawing.Point(74, 129);
            this.txttexture.Multi = false;
            this.txttexture.Name = "txttexture";
            this.txttexture.ReadOn = false;
            this.txttexture.Size = new System.Drawing.Size(150, 22);
            this.txttexture.TabIndex = 5;
            this.txttexture.Texts = "";
            // 
            // txtcolor
            // 
            this.txtcolor.BackColor = System.Drawing.Color.Transparent;
            this.txtcolor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcolor.IfWordWrap = false;
            this.txtcolor.IsPass = false;
            this.txtcolor.Location = new System.Drawing.Point(382, 85);
            this.txtcolor.Multi = false;
            this.txtcolor.Name = "txtcolor";
            this.txtcolor.ReadOn = false;
            this.txtcolor.Size = new System.Drawing.Size(150, 22);
            this.txtcolor.TabIndex = 6;
            this.txtcolor.Texts = "";
            // 
            // txtweight
            // 
            this.txtweight.BackColor = System.Drawing.Color.Transparent;
            this.txtweight.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtweight.IfWordWrap = false;
            this.txtweight.IsPass = false;
            this.txtweight.Location = new System.Drawing.Point(74, 85);
            this.txtweight.Multi = false;
            this.txtweight.Name = "txtweight";
            this.txtweight.ReadOn = false;
            this.txtweight.Size = new System.Drawing.Size(150, 22);
            this.txtweight.TabIndex = 7;
            this.txtweight.Texts = "";
            // 
            // txtnum
            // 
            this.txtnum.BackColor = System.Drawing.Color.Transparent;
            this.txtnum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtnum.IfWordWrap = false;
            this.txtnum.IsPass = false;
            this.txtnum.Location = new System.Drawing.Point(74, 47);
            this.txtnum.Multi = false;
            this.txtnum.Name = "txtnum";
            this.txtnum.ReadOn = false;
            this.txtnum.Size = new System.Drawing.Size(150, 22);
            this.txtnum.TabIndex = 8;
            this.txtnum.Texts = "";
            // 
            // txtunits
            // 
            this.txtunits.BackColor = System.Drawing.Color.Transparent;
            this.txtunits.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtunits.IfWordWrap = false;
            this.txtunits.IsPass = false;
            this.txtunits.Location = new System.Drawing.Point(382, 47);
            this.txtunits.Multi = false;
            this.txtunits.Name = "txtunits";
            this.txtunits.ReadOn = false;
            this.txtunits.Size = new System.Drawing.Size(150, 22);
            this.txtunits.TabIndex = 9;
            this.txtunits.Texts = "";
            // 
            // txtspecification
            // 
            this.txtspecification.BackColor = System.Drawing.Color.Transparent;
            this.txtspecification.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtspecification.IfWordWrap = false;
            this.txtspecification.IsPass = false;
            this.txtspecification.Location = new System.Drawing.Point(75, 7);
            this.txtspecification.Multi = false;
            this.txtspecification.Name = "txtspecification";
            this.txtspecification.ReadOn = false;
            this.txtspecification.Size = new System.Drawing.Size(150, 22);
            this.txtspecification.TabIndex = 10;
            this.txtspecification.Texts = "";
            // 
            // txtname
            // 
            this.txtname.BackColor = System.Drawing.Color.Transparent;
            this.txtname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtname.IfWordWrap = false;
            this.txtname.IsPass = false;
            this.txtname.Location = new System.Drawing.Point(382, 8);
            this.txtname.Multi = false;
            this.txtname.Name = "txtname";
            this.txtname.ReadOn = false;
            this.txtname.Size = new System.Drawing.Size(150, 22);
            this.txtname.TabIndex = 0;
            this.txtname.Texts = "";
            // 
            // tbProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Propertypanel2);
            this.Controls.Add(this.Hidepanel);
            this.Controls.Add(this.Propertypanel1);
            this.Controls.Add(this.BOMProperty);
            this.Name = "tbProperty";
            this.Size = new System.Drawing.Size(680, 529);
            this.Load += new System.EventHandler(this.tbProperty_Load);
            this.Propertypanel2.ResumeLayout(false);
            this.Propertypanel2.PerformLayout();
            this.Hidepanel.ResumeLayout(false);
            this.Hidepanel.PerformLayout();
            this.Propertypanel1.ResumeLayout(false);
            this.Propertypanel1.PerformLayout();
            this.BOMProperty.ResumeLayout(false);
            this.BOMProperty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel Propertypanel2;
        private System.Windows.Forms.Label lbuserid;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel Hidepanel;
        private System.Windows.Forms.ComboBox txtstage;
        private System.Windows.Forms.ComboBox cbtypename;
        private BasicTextBox txtremarks;
        private BasicTextBox txttexture;
        private BasicTextBox txtcolor;
        private System.Windows.Forms.Label label10;
        private BasicTextBox txtweight;
        private System.Windows.Forms.Label label6;
        private BasicTextBox txtnum;
        private BasicTextBox txtunits;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private BasicTextBox txtspecification;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel Propertypanel1;
        private BasicTextBox txtname;
        private System.Windows.Forms.Label lbcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip BOMProperty;
        private System.Windows.Forms.ToolStripButton BOMbtnupdate;
        private System.Windows.Forms.ToolStripButton BOMbtnsave;
        private System.Windows.Forms.ToolStripButton BOMbtncancel;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label label13;
    }
}
