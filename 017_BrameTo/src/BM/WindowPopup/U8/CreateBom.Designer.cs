namespace BrameTo.BM.WindowPopup.U8
{
    partial class CreateBom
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateBom));
            this.materialsView_U81 = new BrameTo.BM.User_Controls.U8.MaterialsView_U8();
            this.panel_top = new System.Windows.Forms.Panel();
            this.panel_title = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.panel_top.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // materialsView_U81
            // 
            this.materialsView_U81.BOMID = "";
            this.materialsView_U81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsView_U81.Location = new System.Drawing.Point(0, 183);
            this.materialsView_U81.Name = "materialsView_U81";
            this.materialsView_U81.Size = new System.Drawing.Size(871, 418);
            this.materialsView_U81.TabIndex = 0;
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.panel_title);
            this.panel_top.Controls.Add(this.toolStrip);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(871, 183);
            this.panel_top.TabIndex = 1;
            // 
            // panel_title
            // 
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_title.Location = new System.Drawing.Point(0, 33);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(871, 150);
            this.panel_title.TabIndex = 12;
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOK,
            this.BtnCancel});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(871, 33);
            this.toolStrip.TabIndex = 11;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = ((System.Drawing.Image)(resources.GetObject("BtnOK.Image")));
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(52, 30);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(52, 30);
            this.BtnCancel.Text = "取消";
            // 
            // CreateBom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 601);
            this.Controls.Add(this.materialsView_U81);
            this.Controls.Add(this.panel_top);
            this.Name = "CreateBom";
            this.Text = "新建BOM";
            this.Load += new System.EventHandler(this.CreateBom_Load);
            this.panel_top.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BrameTo.BM.User_Controls.U8.MaterialsView_U8 materialsView_U81;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
    }
}
