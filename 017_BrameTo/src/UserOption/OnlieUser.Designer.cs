namespace BrameTo.UserOption
{
    partial class OnlieUser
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlieUser));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_msg = new System.Windows.Forms.TreeView();
            this.imgTreelist = new System.Windows.Forms.ImageList(this.components);
            this.txtShow = new System.Windows.Forms.RichTextBox();
            this.ts_bar = new System.Windows.Forms.ToolStrip();
            this.tscom_type = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtn_shake = new System.Windows.Forms.ToolStripButton();
            this.tslbl_msg = new System.Windows.Forms.ToolStripLabel();
            this.btn_send = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.txt_msg = new System.Windows.Forms.TextBox();
            this.img_shake = new System.Windows.Forms.ImageList(this.components);
            this.timer_shake = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ts_bar.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree_msg);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtShow);
            this.splitContainer1.Panel2.Controls.Add(this.ts_bar);
            this.splitContainer1.Panel2.Controls.Add(this.btn_send);
            this.splitContainer1.Panel2.Controls.Add(this.btn_close);
            this.splitContainer1.Panel2.Controls.Add(this.txt_msg);
            this.splitContainer1.Size = new System.Drawing.Size(684, 452);
            this.splitContainer1.SplitterDistance = 145;
            this.splitContainer1.TabIndex = 0;
            // 
            // tree_msg
            // 
            this.tree_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_msg.ImageIndex = 0;
            this.tree_msg.ImageList = this.imgTreelist;
            this.tree_msg.Location = new System.Drawing.Point(0, 0);
            this.tree_msg.Name = "tree_msg";
            this.tree_msg.SelectedImageIndex = 0;
            this.tree_msg.Size = new System.Drawing.Size(145, 452);
            this.tree_msg.TabIndex = 0;
            this.tree_msg.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_msg_AfterSelect);
            // 
            // imgTreelist
            // 
            this.imgTreelist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTreelist.ImageStream")));
            this.imgTreelist.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTreelist.Images.SetKeyName(0, "20111017012629460_easyicon_cn_16.ico");
            this.imgTreelist.Images.SetKeyName(1, "20111017012830909_easyicon_cn_16.ico");
            this.imgTreelist.Images.SetKeyName(2, "20111017012753204_easyicon_cn_16.ico");
            // 
            // txtShow
            // 
            this.txtShow.Location = new System.Drawing.Point(3, 3);
            this.txtShow.Name = "txtShow";
            this.txtShow.Size = new System.Drawing.Size(527, 283);
            this.txtShow.TabIndex = 8;
            this.txtShow.Text = "";
            // 
            // ts_bar
            // 
            this.ts_bar.BackColor = System.Drawing.Color.Transparent;
            this.ts_bar.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_bar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_bar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscom_type,
            this.tsbtn_shake,
            this.tslbl_msg});
            this.ts_bar.Location = new System.Drawing.Point(2, 289);
            this.ts_bar.Name = "ts_bar";
            this.ts_bar.Size = new System.Drawing.Size(180, 25);
            this.ts_bar.TabIndex = 6;
            // 
            // tscom_type
            // 
            this.tscom_type.Items.AddRange(new object[] {
            "对全部人说"});
            this.tscom_type.Name = "tscom_type";
            this.tscom_type.Size = new System.Drawing.Size(121, 25);
            this.tscom_type.Text = "对全部人说";
            // 
            // tsbtn_shake
            // 
            this.tsbtn_shake.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_shake.Image = ((System.Drawing.Image)(resources.GetObject("tsbtn_shake.Image")));
            this.tsbtn_shake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_shake.Name = "tsbtn_shake";
            this.tsbtn_shake.Size = new System.Drawing.Size(23, 22);
            this.tsbtn_shake.ToolTipText = "抖动使用下次请在10秒钟之后！";
            this.tsbtn_shake.Click += new System.EventHandler(this.tsbtn_shake_Click);
            // 
            // tslbl_msg
            // 
            this.tslbl_msg.Name = "tslbl_msg";
            this.tslbl_msg.Size = new System.Drawing.Size(0, 22);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(455, 420);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(75, 23);
            this.btn_send.TabIndex = 4;
            this.btn_send.Text = "发送";
            this.btn_send.UseVisualStyleBackColor = true;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(364, 420);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "关闭";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // txt_msg
            // 
            this.txt_msg.Location = new System.Drawing.Point(2, 317);
            this.txt_msg.Multiline = true;
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.Size = new System.Drawing.Size(529, 97);
            this.txt_msg.TabIndex = 1;
            this.txt_msg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_msg_KeyDown);
            this.txt_msg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_msg_KeyUp);
            // 
            // img_shake
            // 
            this.img_shake.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_shake.ImageStream")));
            this.img_shake.TransparentColor = System.Drawing.Color.Transparent;
            this.img_shake.Images.SetKeyName(0, "20111017033158539_easyicon_cn_16.ico");
            // 
            // timer_shake
            // 
            this.timer_shake.Enabled = true;
            this.timer_shake.Tick += new System.EventHandler(this.timer_shake_Tick);
            // 
            // OnlieUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 452);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(692, 479);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(692, 479);
            this.Name = "OnlieUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线用户";
            this.Load += new System.EventHandler(this.OnlieUser_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnlieUser_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnlieUser_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ts_bar.ResumeLayout(false);
            this.ts_bar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.TreeView tree_msg;
        private System.Windows.Forms.Button btn_send;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.TextBox txt_msg;
        private System.Windows.Forms.ImageList img_shake;
        private System.Windows.Forms.ImageList imgTreelist;
        private System.Windows.Forms.ToolStrip ts_bar;
        private System.Windows.Forms.ToolStripButton tsbtn_shake;
        private System.Windows.Forms.ToolStripComboBox tscom_type;
        private System.Windows.Forms.RichTextBox txtShow;
        private System.Windows.Forms.ToolStripLabel tslbl_msg;
        private System.Windows.Forms.Timer timer_shake;
    }
}
