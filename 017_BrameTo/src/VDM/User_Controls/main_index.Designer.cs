namespace BrameTo.VDM.User_Controls
{
    partial class main_index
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_index));
            this.pan_main = new BasicPanel();
            this.pan_top = new BasicPanel();
            this.pic_tbTissueManage = new BasicPictureBox();
            this.pic_tbBottom = new BasicPictureBox();
            this.pic_tbFileServer = new BasicPictureBox();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbTissueManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbFileServer)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.Transparent;
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(870, 528);
            this.pan_main.TabIndex = 5;
            // 
            // pan_top
            // 
            this.pan_top.BackColor = System.Drawing.Color.Transparent;
            this.pan_top.Controls.Add(this.pic_tbTissueManage);
            this.pan_top.Controls.Add(this.pic_tbBottom);
            this.pan_top.Controls.Add(this.pic_tbFileServer);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(870, 26);
            this.pan_top.TabIndex = 4;
            // 
            // pic_tbTissueManage
            // 
            this.pic_tbTissueManage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbTissueManage.BackgroundImage")));
            this.pic_tbTissueManage.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbTissueManage.IfClick = false;
            this.pic_tbTissueManage.Location = new System.Drawing.Point(172, 0);
            this.pic_tbTissueManage.Name = "pic_tbTissueManage";
            this.pic_tbTissueManage.Size = new System.Drawing.Size(86, 26);
            this.pic_tbTissueManage.TabIndex = 3;
            this.pic_tbTissueManage.TabStop = false;
            this.pic_tbTissueManage.Texts = "文档视图";
            this.pic_tbTissueManage.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbTissueManage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbTissueManage.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_tbTissueManage.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pic_tbBottom
            // 
            this.pic_tbBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbBottom.BackgroundImage")));
            this.pic_tbBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbBottom.IfClick = false;
            this.pic_tbBottom.Location = new System.Drawing.Point(86, 0);
            this.pic_tbBottom.Name = "pic_tbBottom";
            this.pic_tbBottom.Size = new System.Drawing.Size(86, 26);
            this.pic_tbBottom.TabIndex = 2;
            this.pic_tbBottom.TabStop = false;
            this.pic_tbBottom.Texts = "个人同步盘";
            this.pic_tbBottom.Visible = false;
            this.pic_tbBottom.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbBottom.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_tbBottom.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pic_tbFileServer
            // 
            this.pic_tbFileServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbFileServer.BackgroundImage")));
            this.pic_tbFileServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbFileServer.IfClick = false;
            this.pic_tbFileServer.Location = new System.Drawing.Point(0, 0);
            this.pic_tbFileServer.Name = "pic_tbFileServer";
            this.pic_tbFileServer.Size = new System.Drawing.Size(86, 26);
            this.pic_tbFileServer.TabIndex = 0;
            this.pic_tbFileServer.TabStop = false;
            this.pic_tbFileServer.Texts = "企业云盘";
            this.pic_tbFileServer.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbFileServer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbFileServer.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_tbFileServer.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // main_index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Name = "main_index";
            this.Size = new System.Drawing.Size(870, 554);
            this.Load += new System.EventHandler(this.main_index_Load);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbTissueManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbFileServer)).EndInit();
            this.ResumeLayout(false);
        }

        private BasicPanel pan_main;
        private BasicPictureBox pic_tbBottom;
        private BasicPanel pan_top;
        private BasicPictureBox pic_tbFileServer;
        private BasicPictureBox pic_tbTissueManage;
    }
}
