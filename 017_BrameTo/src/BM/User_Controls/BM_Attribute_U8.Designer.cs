namespace BrameTo.BM.User_Controls
{
    partial class BM_Attribute_U8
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
            this.grp_bmp = new System.Windows.Forms.GroupBox();
            this.pic_bmImg = new System.Windows.Forms.PictureBox();
            this.grp_File = new System.Windows.Forms.GroupBox();
            this.materialInfoU81 = new BrameTo.BM.User_Controls.U8.MaterialInfoU8();
            this.bm_file = new BrameTo.BM.User_Controls.BMRelevantFile();
            this.grp_bmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bmImg)).BeginInit();
            this.grp_File.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_bmp
            // 
            this.grp_bmp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_bmp.Controls.Add(this.pic_bmImg);
            this.grp_bmp.Location = new System.Drawing.Point(540, 0);
            this.grp_bmp.Name = "grp_bmp";
            this.grp_bmp.Size = new System.Drawing.Size(245, 321);
            this.grp_bmp.TabIndex = 3;
            this.grp_bmp.TabStop = false;
            this.grp_bmp.Text = "图片";
            // 
            // pic_bmImg
            // 
            this.pic_bmImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_bmImg.Location = new System.Drawing.Point(3, 17);
            this.pic_bmImg.Name = "pic_bmImg";
            this.pic_bmImg.Size = new System.Drawing.Size(239, 301);
            this.pic_bmImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_bmImg.TabIndex = 0;
            this.pic_bmImg.TabStop = false;
            // 
            // grp_File
            // 
            this.grp_File.Controls.Add(this.bm_file);
            this.grp_File.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp_File.Location = new System.Drawing.Point(0, 327);
            this.grp_File.Name = "grp_File";
            this.grp_File.Size = new System.Drawing.Size(785, 168);
            this.grp_File.TabIndex = 4;
            this.grp_File.TabStop = false;
            this.grp_File.Text = "关联图档";
            // 
            // materialInfoU81
            // 
            this.materialInfoU81.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.materialInfoU81.Location = new System.Drawing.Point(0, 0);
            this.materialInfoU81.Name = "materialInfoU81";
            this.materialInfoU81.ShowMaterial = null;
            this.materialInfoU81.Size = new System.Drawing.Size(534, 321);
            this.materialInfoU81.TabIndex = 5;
            // 
            // bm_file
            // 
            this.bm_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bm_file.Location = new System.Drawing.Point(3, 17);
            this.bm_file.Name = "bm_file";
            this.bm_file.Size = new System.Drawing.Size(779, 148);
            this.bm_file.TabIndex = 16;
            // 
            // BM_Attribute_U8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.materialInfoU81);
            this.Controls.Add(this.grp_File);
            this.Controls.Add(this.grp_bmp);
            this.Name = "BM_Attribute_U8";
            this.Size = new System.Drawing.Size(785, 495);
            this.Load += new System.EventHandler(this.BM_Attribute_Load);
            this.grp_bmp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_bmImg)).EndInit();
            this.grp_File.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grp_bmp;
        private System.Windows.Forms.GroupBox grp_File;
        private System.Windows.Forms.PictureBox pic_bmImg;
        private BMRelevantFile bm_file;
        private BrameTo.BM.User_Controls.U8.MaterialInfoU8 materialInfoU81;
    }
}
