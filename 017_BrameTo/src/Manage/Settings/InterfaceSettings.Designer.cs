namespace BrameTo.Manage.Settings
{
    partial class InterfaceSettings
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
            this.pic_LogoImg = new System.Windows.Forms.PictureBox();
            this.grb_LogoImg = new System.Windows.Forms.GroupBox();
            this.btn_logo_remove = new BasicIconButton();
            this.btn_logo_save = new BasicIconButton();
            this.grb_Login = new System.Windows.Forms.GroupBox();
            this.btn_login_remove = new BasicIconButton();
            this.btn_login_save = new BasicIconButton();
            this.pic_loginImg = new System.Windows.Forms.PictureBox();
            this.grb_Title = new System.Windows.Forms.GroupBox();
            this.btn_title_remove = new BasicIconButton();
            this.btn_title_save = new BasicIconButton();
            this.pic_titleImg = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LogoImg)).BeginInit();
            this.grb_LogoImg.SuspendLayout();
            this.grb_Login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_loginImg)).BeginInit();
            this.grb_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_titleImg)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_LogoImg
            // 
            this.pic_LogoImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_LogoImg.Location = new System.Drawing.Point(63, 14);
            this.pic_LogoImg.Name = "pic_LogoImg";
            this.pic_LogoImg.Size = new System.Drawing.Size(157, 174);
            this.pic_LogoImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_LogoImg.TabIndex = 0;
            this.pic_LogoImg.TabStop = false;
            // 
            // grb_LogoImg
            // 
            this.grb_LogoImg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_LogoImg.Controls.Add(this.btn_logo_remove);
            this.grb_LogoImg.Controls.Add(this.btn_logo_save);
            this.grb_LogoImg.Controls.Add(this.pic_LogoImg);
            this.grb_LogoImg.Location = new System.Drawing.Point(3, 3);
            this.grb_LogoImg.Name = "grb_LogoImg";
            this.grb_LogoImg.Size = new System.Drawing.Size(662, 194);
            this.grb_LogoImg.TabIndex = 1;
            this.grb_LogoImg.TabStop = false;
            this.grb_LogoImg.Text = "LOGO图片";
            // 
            // btn_logo_remove
            // 
            this.btn_logo_remove.BackColor = System.Drawing.Color.Transparent;
            this.btn_logo_remove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_logo_remove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_logo_remove.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_logo_remove.Icon = BrameTo.Properties.Resources.picture_delete;
            this.btn_logo_remove.Location = new System.Drawing.Point(254, 157);
            this.btn_logo_remove.Name = "btn_logo_remove";
            this.btn_logo_remove.Size = new System.Drawing.Size(75, 21);
            this.btn_logo_remove.TabIndex = 2;
            this.btn_logo_remove.Texts = "清除";
            this.btn_logo_remove.Click += new System.EventHandler(this.btn_logo_remove_Click);
            // 
            // btn_logo_save
            // 
            this.btn_logo_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_logo_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_logo_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_logo_save.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_logo_save.Icon = BrameTo.Properties.Resources.picture_add;
            this.btn_logo_save.Location = new System.Drawing.Point(254, 130);
            this.btn_logo_save.Name = "btn_logo_save";
            this.btn_logo_save.Size = new System.Drawing.Size(75, 21);
            this.btn_logo_save.TabIndex = 1;
            this.btn_logo_save.Texts = "导入";
            this.btn_logo_save.Click += new System.EventHandler(this.btn_logo_save_Click);
            // 
            // grb_Login
            // 
            this.grb_Login.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_Login.Controls.Add(this.btn_login_remove);
            this.grb_Login.Controls.Add(this.btn_login_save);
            this.grb_Login.Controls.Add(this.pic_loginImg);
            this.grb_Login.Location = new System.Drawing.Point(3, 197);
            this.grb_Login.Name = "grb_Login";
            this.grb_Login.Size = new System.Drawing.Size(662, 194);
            this.grb_Login.TabIndex = 2;
            this.grb_Login.TabStop = false;
            this.grb_Login.Text = "登陆界面";
            // 
            // btn_login_remove
            // 
            this.btn_login_remove.BackColor = System.Drawing.Color.Transparent;
            this.btn_login_remove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_login_remove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_login_remove.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_login_remove.Icon = BrameTo.Properties.Resources.picture_delete;
            this.btn_login_remove.Location = new System.Drawing.Point(254, 164);
            this.btn_login_remove.Name = "btn_login_remove";
            this.btn_login_remove.Size = new System.Drawing.Size(75, 21);
            this.btn_login_remove.TabIndex = 3;
            this.btn_login_remove.Texts = "清除";
            this.btn_login_remove.Click += new System.EventHandler(this.btn_login_remove_Click);
            // 
            // btn_login_save
            // 
            this.btn_login_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_login_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_login_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_login_save.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_login_save.Icon = BrameTo.Properties.Resources.picture_add;
            this.btn_login_save.Location = new System.Drawing.Point(254, 137);
            this.btn_login_save.Name = "btn_login_save";
            this.btn_login_save.Size = new System.Drawing.Size(75, 21);
            this.btn_login_save.TabIndex = 2;
            this.btn_login_save.Texts = "导入";
            this.btn_login_save.Click += new System.EventHandler(this.btn_login_save_Click);
            // 
            // pic_loginImg
            // 
            this.pic_loginImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_loginImg.Location = new System.Drawing.Point(63, 14);
            this.pic_loginImg.Name = "pic_loginImg";
            this.pic_loginImg.Size = new System.Drawing.Size(157, 174);
            this.pic_loginImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_loginImg.TabIndex = 0;
            this.pic_loginImg.TabStop = false;
            // 
            // grb_Title
            // 
            this.grb_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_Title.Controls.Add(this.btn_title_remove);
            this.grb_Title.Controls.Add(this.btn_title_save);
            this.grb_Title.Controls.Add(this.pic_titleImg);
            this.grb_Title.Location = new System.Drawing.Point(6, 397);
            this.grb_Title.Name = "grb_Title";
            this.grb_Title.Size = new System.Drawing.Size(662, 194);
            this.grb_Title.TabIndex = 2;
            this.grb_Title.TabStop = false;
            this.grb_Title.Text = "软件名称";
            // 
            // btn_title_remove
            // 
            this.btn_title_remove.BackColor = System.Drawing.Color.Transparent;
            this.btn_title_remove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_title_remove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_title_remove.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_title_remove.Icon = BrameTo.Properties.Resources.picture_delete;
            this.btn_title_remove.Location = new System.Drawing.Point(251, 158);
            this.btn_title_remove.Name = "btn_title_remove";
            this.btn_title_remove.Size = new System.Drawing.Size(75, 21);
            this.btn_title_remove.TabIndex = 3;
            this.btn_title_remove.Texts = "清除";
            this.btn_title_remove.Click += new System.EventHandler(this.btn_title_remove_Click);
            // 
            // btn_title_save
            // 
            this.btn_title_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_title_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_title_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_title_save.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_title_save.Icon = BrameTo.Properties.Resources.picture_add;
            this.btn_title_save.Location = new System.Drawing.Point(251, 131);
            this.btn_title_save.Name = "btn_title_save";
            this.btn_title_save.Size = new System.Drawing.Size(75, 21);
            this.btn_title_save.TabIndex = 2;
            this.btn_title_save.Texts = "导入";
            this.btn_title_save.Click += new System.EventHandler(this.btn_title_save_Click);
            // 
            // pic_titleImg
            // 
            this.pic_titleImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_titleImg.Location = new System.Drawing.Point(60, 14);
            this.pic_titleImg.Name = "pic_titleImg";
            this.pic_titleImg.Size = new System.Drawing.Size(157, 174);
            this.pic_titleImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_titleImg.TabIndex = 0;
            this.pic_titleImg.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // InterfaceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.grb_Title);
            this.Controls.Add(this.grb_Login);
            this.Controls.Add(this.grb_LogoImg);
            this.Name = "InterfaceSettings";
            this.Size = new System.Drawing.Size(668, 607);
            ((System.ComponentModel.ISupportInitialize)(this.pic_LogoImg)).EndInit();
            this.grb_LogoImg.ResumeLayout(false);
            this.grb_Login.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_loginImg)).EndInit();
            this.grb_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_titleImg)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pic_LogoImg;
        private System.Windows.Forms.GroupBox grb_LogoImg;
        private System.Windows.Forms.GroupBox grb_Login;
        private System.Windows.Forms.PictureBox pic_loginImg;
        private System.Windows.Forms.GroupBox grb_Title;
        private System.Windows.Forms.PictureBox pic_titleImg;
        private BasicIconButton btn_logo_remove;
        private BasicIconButton btn_logo_save;
        private BasicIconButton btn_login_remove;
        private BasicIconButton btn_login_save;
        private BasicIconButton btn_title_remove;
        private BasicIconButton btn_title_save;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
