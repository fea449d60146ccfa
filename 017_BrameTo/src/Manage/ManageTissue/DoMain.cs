/*
 * Form that collects a domain name, account, password and organisation root, and sends them as one
 * message through Session.udpScocket to Session.remoteIP after a Yes confirmation. Nothing is
 * stored locally, and the form stays open after sending. Cancel only closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Buttom;
using Calrivan.SQLServer.Log;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Manage.ManageTissue
{
    public class DoMain : BasicForm1
    {
        private IContainer components;
        private Label lbl_DomainUaerName;
        private Label label1;
        private Label label2;
        private BasicTextBox txt_UserName;
        private BasicTextBox txt_DomianPwd;
        private BasicTextBox txt_Root;
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private BasicTextBox txt_DomianName;
        private Label label3;
        private DiskDatatable disk = new DiskDatatable();
        private HG_oc_userLogic _userLogic = new HG_oc_userLogic();
        public DoMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 导入域账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "是否确认导入域帐号", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                String userName = txt_UserName.Texts.Trim();
                String userPwd = txt_DomianPwd.Texts.Trim();
                String Root = txt_Root.Texts.Trim();
                String domianName = txt_DomianName.Texts.Trim();
                // Values are trimmed and joined as domain;user;password;root; for example "corp",
                // "admin", "p1", "OU=HQ" become "corp;admin;p1;OU=HQ". This string and 75 go to
                // SendKey, whose result is sent. A semicolon inside any value looks like an extra
                // separator.
                SQLServer.Session.Session.udpScocket.SendMsg(disk.SendKey(75, domianName+";"+userName + ";" + userPwd + ";" + Root), SQLServer.Session.Session.remoteIP);//发送同步账号信息
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_DomianName sits at the top but has TabIndex 36, so Tab reaches it after the controls
        /// numbered 30 to 34. Each SetChildIndex(…, 0) moves a control to the front, which leaves
        /// txt_DomianName frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_DomainUaerName = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_UserName = new BasicTextBox();
            this.txt_DomianPwd = new BasicTextBox();
            this.txt_Root = new BasicTextBox();
            this.btnCancel = new BasicButton();
            this.btnOK = new BasicButton();
            this.txt_DomianName = new BasicTextBox();
            this.label3 = new Label();
            ((ISupportInitialize)this.ButtonClose).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_DomainUaerName
            // 
            this.lbl_DomainUaerName.AutoSize = true;
            this.lbl_DomainUaerName.Location = new Point(57, 56);
            this.lbl_DomainUaerName.Name = "lbl_DomainUaerName";
            this.lbl_DomainUaerName.Size = new Size(65, 12);
            this.lbl_DomainUaerName.TabIndex = 27;
            this.lbl_DomainUaerName.Text = "域用户名：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(63, 91);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "域密码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(45, 128);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "域组织根目录：";
            // 
            // txt_UserName
            // 
            this.txt_UserName.BackColor = Color.Transparent;
            this.txt_UserName.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_UserName.IfWordWrap = false;
            this.txt_UserName.IsPass = false;
            this.txt_UserName.Location = new Point(140, 51);
            this.txt_UserName.Multi = false;
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.ReadOn = false;
            this.txt_UserName.Size = new Size(150, 22);
            this.txt_UserName.TabIndex = 30;
            this.txt_UserName.Texts = "";
            // 
            // txt_DomianPwd
            // 
            this.txt_DomianPwd.BackColor = Color.Transparent;
            this.txt_DomianPwd.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_DomianPwd.IfWordWrap = false;
            this.txt_DomianPwd.IsPass = true;
            this.txt_DomianPwd.Location = new Point(140, 86);
            this.txt_DomianPwd.Multi = false;
            this.txt_DomianPwd.Name = "txt_DomianPwd";
            this.txt_DomianPwd.ReadOn = false;
            this.txt_DomianPwd.Size = new Size(150, 22);
            this.txt_DomianPwd.TabIndex = 31;
            this.txt_DomianPwd.Texts = "";
            // 
            // txt_Root
            // 
            this.txt_Root.BackColor = Color.Transparent;
            this.txt_Root.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_Root.IfWordWrap = false;
            this.txt_Root.IsPass = false;
            this.txt_Root.Location = new Point(140, 123);
            this.txt_Root.Multi = false;
            this.txt_Root.Name = "txt_Root";
            this.txt_Root.ReadOn = false;
            this.txt_Root.Size = new Size(150, 22);
            this.txt_Root.TabIndex = 32;
            this.txt_Root.Texts = "";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = Color.DarkBlue;
            this.btnCancel.Location = new Point(175, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = Color.DarkBlue;
            this.btnOK.Location = new Point(84, 183);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 33;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // txt_DomianName
            // 
            this.txt_DomianName.BackColor = Color.Transparent;
            this.txt_DomianName.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_DomianName.IfWordWrap = false;
            this.txt_DomianName.IsPass = false;
            this.txt_DomianName.Location = new Point(140, 13);
            this.txt_DomianName.Multi = false;
            this.txt_DomianName.Name = "txt_DomianName";
            this.txt_DomianName.ReadOn = false;
            this.txt_DomianName.Size = new Size(150, 22);
            this.txt_DomianName.TabIndex = 36;
            this.txt_DomianName.Texts = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(69, 18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "域名：";
            // 
            // DoMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(335, 236);
            this.Controls.Add(this.txt_DomianName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txt_Root);
            this.Controls.Add(this.txt_DomianPwd);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_DomainUaerName);
            this.Name = "DoMain";
            this.Text = "同步域账号";
            this.Controls.SetChildIndex(this.lbl_DomainUaerName, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_UserName, 0);
            this.Controls.SetChildIndex(this.txt_DomianPwd, 0);
            this.Controls.SetChildIndex(this.txt_Root, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txt_DomianName, 0);
            ((ISupportInitialize)this.ButtonClose).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
