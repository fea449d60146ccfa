namespace BrameTo.BM.WindowPopup
{
    partial class EditMaterials_U8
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditMaterials_U8));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.materialInfoU81 = new BrameTo.BM.User_Controls.U8.MaterialInfoU8();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip.Size = new System.Drawing.Size(761, 26);
            this.toolStrip.TabIndex = 8;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = ((System.Drawing.Image)(resources.GetObject("BtnOK.Image")));
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(52, 23);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(52, 23);
            this.BtnCancel.Text = "取消";
            // 
            // materialInfoU81
            // 
            this.materialInfoU81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialInfoU81.Location = new System.Drawing.Point(0, 26);
            this.materialInfoU81.Name = "materialInfoU81";
            this.materialInfoU81.ShowMaterial = null;
            this.materialInfoU81.Size = new System.Drawing.Size(761, 526);
            this.materialInfoU81.TabIndex = 9;
            // 
            // EditMaterials_U8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 552);
            this.Controls.Add(this.materialInfoU81);
            this.Controls.Add(this.toolStrip);
            this.Name = "EditMaterials_U8";
            this.Text = "EditMaterials_U8";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private BrameTo.BM.User_Controls.U8.MaterialInfoU8 materialInfoU81;
    }
}
