namespace BrameTo.VDM.User_Controls {
    partial class FilePreview {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilePreview));
            this.pan_main = new System.Windows.Forms.Panel();
            this.auto_Preview = new AxAUTOVUEXLib.AxAutoVueX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.EnterMarkup = new System.Windows.Forms.Button();
            this.ExitMarkup = new System.Windows.Forms.Button();
            this.pan_tool = new System.Windows.Forms.Panel();
            this.btn_Open = new System.Windows.Forms.Button();
            this.btn_Markup = new System.Windows.Forms.Button();
            this.ofd_file = new System.Windows.Forms.OpenFileDialog();
            this.pan_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.auto_Preview)).BeginInit();
            this.pan_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.Controls.Add(this.auto_Preview);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 24);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(631, 457);
            this.pan_main.TabIndex = 0;
            // 
            // auto_Preview
            // 
            this.auto_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auto_Preview.Enabled = true;
            this.auto_Preview.Location = new System.Drawing.Point(0, 0);
            this.auto_Preview.Name = "auto_Preview";
            this.auto_Preview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("auto_Preview.OcxState")));
            this.auto_Preview.Size = new System.Drawing.Size(631, 457);
            this.auto_Preview.TabIndex = 4;
            // 
            // EnterMarkup
            // 
            this.EnterMarkup.Location = new System.Drawing.Point(0, 0);
            this.EnterMarkup.Name = "EnterMarkup";
            this.EnterMarkup.Size = new System.Drawing.Size(75, 23);
            this.EnterMarkup.TabIndex = 1;
            this.EnterMarkup.Text = "进入红批";
            this.EnterMarkup.UseVisualStyleBackColor = true;
            this.EnterMarkup.Click += new System.EventHandler(this.EnterMarkup_Click);
            // 
            // ExitMarkup
            // 
            this.ExitMarkup.Location = new System.Drawing.Point(75, 0);
            this.ExitMarkup.Name = "ExitMarkup";
            this.ExitMarkup.Size = new System.Drawing.Size(75, 23);
            this.ExitMarkup.TabIndex = 1;
            this.ExitMarkup.Text = "退出红批";
            this.ExitMarkup.UseVisualStyleBackColor = true;
            this.ExitMarkup.Click += new System.EventHandler(this.ExitMarkup_Click);
            // 
            // pan_tool
            // 
            this.pan_tool.Controls.Add(this.btn_Open);
            this.pan_tool.Controls.Add(this.btn_Markup);
            this.pan_tool.Controls.Add(this.EnterMarkup);
            this.pan_tool.Controls.Add(this.ExitMarkup);
            this.pan_tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_tool.Location = new System.Drawing.Point(0, 0);
            this.pan_tool.Name = "pan_tool";
            this.pan_tool.Size = new System.Drawing.Size(631, 24);
            this.pan_tool.TabIndex = 2;
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(150, 0);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(75, 23);
            this.btn_Open.TabIndex = 3;
            this.btn_Open.Text = "打开圈阅";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Markup
            // 
            this.btn_Markup.Location = new System.Drawing.Point(225, 0);
            this.btn_Markup.Name = "btn_Markup";
            this.btn_Markup.Size = new System.Drawing.Size(75, 23);
            this.btn_Markup.TabIndex = 2;
            this.btn_Markup.Text = "进入圈阅";
            this.btn_Markup.UseVisualStyleBackColor = true;
            this.btn_Markup.Click += new System.EventHandler(this.btn_Markup_Click);
            // 
            // ofd_file
            // 
            this.ofd_file.FileName = "打开圈阅";
            // 
            // FilePreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_tool);
            this.Name = "FilePreview";
            this.Size = new System.Drawing.Size(631, 481);
            this.pan_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.auto_Preview)).EndInit();
            this.pan_tool.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_main;
        private AxAUTOVUEXLib.AxAutoVueX auto_Preview;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button EnterMarkup;
        private System.Windows.Forms.Button ExitMarkup;
        private System.Windows.Forms.Panel pan_tool;
        private System.Windows.Forms.Button btn_Markup;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.OpenFileDialog ofd_file;
    }
}
