namespace BrameTo.ReadManage
{
    partial class ReadPanlform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadPanlform));
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_top = new System.Windows.Forms.Panel();
            this.pic_Notice = new BasicPictureBox();
            this.pic_File = new BasicPictureBox();
            this.pic_BPM = new BasicPictureBox();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Notice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_BPM)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(785, 488);
            this.pan_main.TabIndex = 3;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_Notice);
            this.pan_top.Controls.Add(this.pic_File);
            this.pan_top.Controls.Add(this.pic_BPM);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(785, 26);
            this.pan_top.TabIndex = 2;
            // 
            // pic_Notice
            // 
            this.pic_Notice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Notice.BackgroundImage")));
            this.pic_Notice.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Notice.IfClick = false;
            this.pic_Notice.Location = new System.Drawing.Point(172, 0);
            this.pic_Notice.Name = "pic_Notice";
            this.pic_Notice.Size = new System.Drawing.Size(86, 26);
            this.pic_Notice.TabIndex = 1;
            this.pic_Notice.TabStop = false;
            this.pic_Notice.Texts = "档案销毁";
            this.pic_Notice.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_Notice.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_Notice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_Notice.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_File
            // 
            this.pic_File.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_File.BackgroundImage")));
            this.pic_File.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_File.IfClick = false;
            this.pic_File.Location = new System.Drawing.Point(86, 0);
            this.pic_File.Name = "pic_File";
            this.pic_File.Size = new System.Drawing.Size(86, 26);
            this.pic_File.TabIndex = 2;
            this.pic_File.TabStop = false;
            this.pic_File.Texts = "档案借阅";
            this.pic_File.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_File.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_File.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_File.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_BPM
            // 
            this.pic_BPM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_BPM.BackgroundImage")));
            this.pic_BPM.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_BPM.IfClick = false;
            this.pic_BPM.Location = new System.Drawing.Point(0, 0);
            this.pic_BPM.Name = "pic_BPM";
            this.pic_BPM.Size = new System.Drawing.Size(86, 26);
            this.pic_BPM.TabIndex = 0;
            this.pic_BPM.TabStop = false;
            this.pic_BPM.Texts = "档案信息";
            this.pic_BPM.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_BPM.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_BPM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_BPM.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // ReadPanlform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Name = "ReadPanlform";
            this.Size = new System.Drawing.Size(785, 514);
            this.Load += new System.EventHandler(this.Platform_Load);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Notice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_BPM)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.Panel pan_top;
        public BasicPictureBox pic_Notice;
        public BasicPictureBox pic_BPM;
        public BasicPictureBox pic_File;
    }
}
