namespace BrameTo
{
    partial class DocItem
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_docItem = new System.Windows.Forms.Panel();
            this.pic_FixedDisk = new System.Windows.Forms.PictureBox();
            this.pic_VDview = new System.Windows.Forms.PictureBox();
            this.pic_virtualDIsk = new System.Windows.Forms.PictureBox();
            this.panel_docItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FixedDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VDview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_virtualDIsk)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_docItem
            // 
            this.panel_docItem.Controls.Add(this.pic_FixedDisk);
            this.panel_docItem.Controls.Add(this.pic_VDview);
            this.panel_docItem.Controls.Add(this.pic_virtualDIsk);
            this.panel_docItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_docItem.Location = new System.Drawing.Point(0, 0);
            this.panel_docItem.Name = "panel_docItem";
            this.panel_docItem.Size = new System.Drawing.Size(197, 20);
            this.panel_docItem.TabIndex = 53;
            // 
            // pic_FixedDisk
            // 
            this.pic_FixedDisk.BackColor = System.Drawing.Color.Transparent;
            this.pic_FixedDisk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_FixedDisk.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_FixedDisk.Image = global::BrameTo.Properties.Resources.docFixedDisk;
            this.pic_FixedDisk.Location = new System.Drawing.Point(60, 0);
            this.pic_FixedDisk.Name = "pic_FixedDisk";
            this.pic_FixedDisk.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pic_FixedDisk.Size = new System.Drawing.Size(30, 20);
            this.pic_FixedDisk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_FixedDisk.TabIndex = 50;
            this.pic_FixedDisk.TabStop = false;
            this.pic_FixedDisk.Click += new System.EventHandler(this.pic_FixedDisk_Click);
            // 
            // pic_VDview
            // 
            this.pic_VDview.BackColor = System.Drawing.Color.Transparent;
            this.pic_VDview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_VDview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_VDview.Image = global::BrameTo.Properties.Resources.docView;
            this.pic_VDview.Location = new System.Drawing.Point(30, 0);
            this.pic_VDview.Name = "pic_VDview";
            this.pic_VDview.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pic_VDview.Size = new System.Drawing.Size(30, 20);
            this.pic_VDview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_VDview.TabIndex = 51;
            this.pic_VDview.TabStop = false;
            this.pic_VDview.Click += new System.EventHandler(this.pic_VDview_Click);
            // 
            // pic_virtualDIsk
            // 
            this.pic_virtualDIsk.BackColor = System.Drawing.Color.Transparent;
            this.pic_virtualDIsk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_virtualDIsk.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_virtualDIsk.Image = global::BrameTo.Properties.Resources.docVDMin;
            this.pic_virtualDIsk.Location = new System.Drawing.Point(0, 0);
            this.pic_virtualDIsk.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.pic_virtualDIsk.Name = "pic_virtualDIsk";
            this.pic_virtualDIsk.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pic_virtualDIsk.Size = new System.Drawing.Size(30, 20);
            this.pic_virtualDIsk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_virtualDIsk.TabIndex = 49;
            this.pic_virtualDIsk.TabStop = false;
            this.pic_virtualDIsk.Click += new System.EventHandler(this.pic_virtualDIsk_Click);
            // 
            // DocItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.panel_docItem);
            this.Name = "DocItem";
            this.Size = new System.Drawing.Size(197, 20);
            this.Load += new System.EventHandler(this.DocItem_Load);
            this.panel_docItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_FixedDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VDview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_virtualDIsk)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_docItem;
        protected System.Windows.Forms.PictureBox pic_FixedDisk;
        private System.Windows.Forms.PictureBox pic_VDview;
        private System.Windows.Forms.PictureBox pic_virtualDIsk;
    }
}
