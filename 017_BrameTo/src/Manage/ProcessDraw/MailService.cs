/*
 * A dialog for editing three mail settings, stored under the keys "Mail_smtp", "Mail_user" and
 * "Mail_pwd". When the form loads, ShowMail reads the three entries and puts their values into the
 * text boxes. OK writes each box back under its key and then closes the form. Cancel closes
 * without writing. The three entity fields are shared: loading fills them, and saving overwrites
 * their names and values from the boxes.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.Manage.ProcessDraw
{
    public class MailService : BasicForm1
    {
        private IContainer components; // 必需的设计器变量。
        private BasicTextBox txt_SMTP;
        private BasicTextBox txt_user;
        private BasicTextBox txt_pwd;        
        private System.Windows.Forms.Label lbl_SMTP;
        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.Label lbl_pwd;
        private BasicButton BtnCancel;
        private BasicButton BtnOK;

        /// <summary>
        /// One logic object is used for both reading and writing the settings.
        /// </summary>
        public HG_dms_instanceCfgLogic cfg = new HG_dms_instanceCfgLogic();
        private HG_dms_instanceCfgEntity Mail_smtp = new HG_dms_instanceCfgEntity();
        private HG_dms_instanceCfgEntity Mail_user = new HG_dms_instanceCfgEntity();
        private HG_dms_instanceCfgEntity Mail_pwd = new HG_dms_instanceCfgEntity();
        public MailService()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The name must be set before HaveCfg, because the existence check and both write
            // calls use cfg_name as the key.
            Mail_smtp.cfg_name = "Mail_smtp";
            Mail_smtp.cfg_value = txt_SMTP.Texts;

            Mail_user.cfg_name = "Mail_user";
            Mail_user.cfg_value = txt_user.Texts;

            Mail_pwd.cfg_name = "Mail_pwd";
            Mail_pwd.cfg_value = txt_pwd.Texts;
            // Each key is written on its own, using UpdateCommand when HaveCfg reports the name
            // and InsertCommand otherwise.
            if (cfg.HaveCfg(Mail_smtp.cfg_name))
            {
                cfg.UpdateCommand(Mail_smtp.cfg_name, Mail_smtp.cfg_value);
            }
            else
            {
                cfg.InsertCommand(Mail_smtp.cfg_name, Mail_smtp.cfg_value);
            }
            if (cfg.HaveCfg(Mail_user.cfg_name))
            {
                cfg.UpdateCommand(Mail_user.cfg_name, Mail_user.cfg_value);
            }
            else
            {
                cfg.InsertCommand(Mail_user.cfg_name, Mail_user.cfg_value);
            }
            if (cfg.HaveCfg(Mail_pwd.cfg_name))
            {
                cfg.UpdateCommand(Mail_pwd.cfg_name, Mail_pwd.cfg_value);
            }
            else
            {
                cfg.InsertCommand(Mail_pwd.cfg_name, Mail_pwd.cfg_value);
            }
            // The form closes only after all three writes have run.
            this.Close();
        }

        private void ShowMail()
        {
            // Each call's result replaces the stored entity, and the box shows that entity's
            // cfg_value.
            Mail_smtp = cfg.SelectCommandReader(Mail_smtp, "Mail_smtp");
            Mail_user = cfg.SelectCommandReader(Mail_user, "Mail_user");
            Mail_pwd = cfg.SelectCommandReader(Mail_pwd, "Mail_pwd");
            txt_SMTP.Texts = Mail_smtp.cfg_value;
            txt_user.Texts = Mail_user.cfg_value;
            txt_pwd.Texts = Mail_pwd.cfg_value;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on Load, so the boxes are filled before the user can edit or press OK.
        /// </summary>
        private void MailService_Load(object sender, EventArgs e)
        {
            ShowMail();
        }
         
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// IsPass is set only on txt_pwd. This also wires OK, Cancel and Load to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_SMTP = new BasicTextBox();
            this.txt_user = new BasicTextBox();
            this.txt_pwd = new BasicTextBox();
            this.lbl_SMTP = new System.Windows.Forms.Label();
            this.lbl_user = new System.Windows.Forms.Label();
            this.lbl_pwd = new System.Windows.Forms.Label();
            this.BtnCancel = new BasicButton();
            this.BtnOK = new BasicButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_SMTP
            // 
            this.txt_SMTP.BackColor = System.Drawing.Color.Transparent;
            this.txt_SMTP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SMTP.IfWordWrap = false;
            this.txt_SMTP.IsPass = false;
            this.txt_SMTP.Location = new System.Drawing.Point(118, 28);
            this.txt_SMTP.Multi = false;
            this.txt_SMTP.Name = "txt_SMTP";
            this.txt_SMTP.ReadOn = false;
            this.txt_SMTP.Size = new System.Drawing.Size(219, 22);
            this.txt_SMTP.TabIndex = 27;
            this.txt_SMTP.Texts = "";
            // 
            // txt_user
            // 
            this.txt_user.BackColor = System.Drawing.Color.Transparent;
            this.txt_user.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_user.IfWordWrap = false;
            this.txt_user.IsPass = false;
            this.txt_user.Location = new System.Drawing.Point(118, 56);
            this.txt_user.Multi = false;
            this.txt_user.Name = "txt_user";
            this.txt_user.ReadOn = false;
            this.txt_user.Size = new System.Drawing.Size(219, 22);
            this.txt_user.TabIndex = 28;
            this.txt_user.Texts = "";
            // 
            // txt_pwd
            // 
            this.txt_pwd.BackColor = System.Drawing.Color.Transparent;
            this.txt_pwd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_pwd.IfWordWrap = false;
            this.txt_pwd.IsPass = true;
            this.txt_pwd.Location = new System.Drawing.Point(118, 84);
            this.txt_pwd.Multi = false;
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.ReadOn = false;
            this.txt_pwd.Size = new System.Drawing.Size(219, 22);
            this.txt_pwd.TabIndex = 29;
            this.txt_pwd.Texts = "";
            // 
            // lbl_SMTP
            // 
            this.lbl_SMTP.AutoSize = true;
            this.lbl_SMTP.Location = new System.Drawing.Point(27, 28);
            this.lbl_SMTP.Name = "lbl_SMTP";
            this.lbl_SMTP.Size = new System.Drawing.Size(65, 12);
            this.lbl_SMTP.TabIndex = 30;
            this.lbl_SMTP.Text = "SMTP服务器";
            // 
            // lbl_user
            // 
            this.lbl_user.AutoSize = true;
            this.lbl_user.Location = new System.Drawing.Point(31, 59);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(53, 12);
            this.lbl_user.TabIndex = 31;
            this.lbl_user.Text = "邮箱地址";
            // 
            // lbl_pwd
            // 
            this.lbl_pwd.AutoSize = true;
            this.lbl_pwd.Location = new System.Drawing.Point(33, 88);
            this.lbl_pwd.Name = "lbl_pwd";
            this.lbl_pwd.Size = new System.Drawing.Size(53, 12);
            this.lbl_pwd.TabIndex = 32;
            this.lbl_pwd.Text = "邮箱密码";
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnCancel.Location = new System.Drawing.Point(199, 137);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 34;
            this.BtnCancel.Texts = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnOK.Location = new System.Drawing.Point(118, 137);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 33;
            this.BtnOK.Texts = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // MailService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 192);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.lbl_pwd);
            this.Controls.Add(this.lbl_user);
            this.Controls.Add(this.lbl_SMTP);
            this.Controls.Add(this.txt_SMTP);
            this.Controls.Add(this.txt_user);
            this.Controls.Add(this.txt_pwd);
            this.Name = "MailService";
            this.Text = "配置邮件服务器";
            this.Load += new System.EventHandler(this.MailService_Load);
            this.Controls.SetChildIndex(this.txt_pwd, 0);
            this.Controls.SetChildIndex(this.txt_user, 0);
            this.Controls.SetChildIndex(this.txt_SMTP, 0);
            this.Controls.SetChildIndex(this.lbl_SMTP, 0);
            this.Controls.SetChildIndex(this.lbl_user, 0);
            this.Controls.SetChildIndex(this.lbl_pwd, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
