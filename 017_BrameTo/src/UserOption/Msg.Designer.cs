namespace BrameTo.UserOption
{
    partial class Msg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenMsg));
            this.lkb_user = new System.Windows.Forms.LinkLabel();
            this.btnClose = new Buttom.ButtomControl.FormButtom.FormButtom(this.components);
            this.btnOpen = new System.Windows.Forms.Button();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.btnIsVisibleOpenMsg = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lkb_user
            // 
            this.lkb_user.AutoSize = true;
            this.lkb_user.BackColor = System.Drawing.Color.Transparent;
            this.lkb_user.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lkb_user.Location = new System.Drawing.Point(19, 38);
            this.lkb_user.Name = "lkb_user";
            this.lkb_user.Size = new System.Drawing.Size(0, 12);
            this.lkb_user.TabIndex = 0;
            this.lkb_user.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_user_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnClose.Location = new System.Drawing.Point(233, -2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 16);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
            this.btnOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpen.Location = new System.Drawing.Point(205, 123);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(53, 23);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "查看";
            this.btnOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lbl_msg
            // 
            this.lbl_msg.BackColor = System.Drawing.Color.Transparent;
            this.lbl_msg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_msg.ForeColor = System.Drawing.Color.Black;
            this.lbl_msg.Location = new System.Drawing.Point(18, 56);
            this.lbl_msg.MinimumSize = new System.Drawing.Size(231, 40);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(231, 40);
            this.lbl_msg.TabIndex = 5;
            this.lbl_msg.Text = " ";
            // 
            // btnIsVisibleOpenMsg
            // 
            this.btnIsVisibleOpenMsg.Location = new System.Drawing.Point(21, 123);
            this.btnIsVisibleOpenMsg.Name = "btnIsVisibleOpenMsg";
            this.btnIsVisibleOpenMsg.Size = new System.Drawing.Size(115, 23);
            this.btnIsVisibleOpenMsg.TabIndex = 6;
            this.btnIsVisibleOpenMsg.Text = "本次登陆不再提示";
            this.btnIsVisibleOpenMsg.UseVisualStyleBackColor = true;
            this.btnIsVisibleOpenMsg.Click += new System.EventHandler(this.btnIsVisibleOpenMsg_Click);
            // 
            // OpenMsg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::BrameTo.Properties.Resources.Important;
            this.ClientSize = new System.Drawing.Size(270, 158);
            this.Controls.Add(this.btnIsVisibleOpenMsg);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lkb_user);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenMsg";
            this.Opacity = 0.98D;
            this.ShowInTaskbar = false;
            this.Text = "消息气泡";
            this.Load += new System.EventHandler(this.OpenMsg_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OpenMsg_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel lkb_user;
        private Buttom.ButtomControl.FormButtom.FormButtom btnClose;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.Button btnIsVisibleOpenMsg;
    }
}
