/*
 * A password-change dialog. On OK it checks that both new entries match and reloads the current
 * user's record by session user id. It compares the stored password with the DES encryption of the
 * typed old password and, on a match, saves the encrypted new password. The ifclose flag is set on
 * each error and lets the closing handler cancel one close.
 */
namespace BrameTo
{
    using Calrivan.SQLServer.DESEncrypt;
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;
    using SQLServer.Session;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ChangePassWord : BasicForm1
    {
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private Container components = null;
        /// <summary>
        /// When false, the next FormClosing is cancelled once and the flag is reset to true.
        /// </summary>
        private bool ifclose = true;
        private Label label1;
        private Label label2;
        private Label label3;
        private HG_oc_userLogic userLogic = new HG_oc_userLogic();
        private BasicTextBox txtNewPW;
        private BasicTextBox txtNewPWA;
        private BasicTextBox txtOldPW;

        public ChangePassWord()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtNewPW.Texts == this.txtNewPWA.Texts)
            {
                HG_oc_userEntity entity = new HG_oc_userEntity();
                this.userLogic.SelectCommandReader(entity, Session.GetUserValue.user_id);
                // The comparison is done on encrypted text, so the stored user_password must
                // already be in DES-encrypted form.
                if (entity.user_password == DESEncrypt.Encrypt(this.txtOldPW.Texts))
                {
                    entity.user_password = DESEncrypt.Encrypt(this.txtNewPW.Texts);
                    this.userLogic.UpdateCommand(entity);
                    MsgBox.Show(this, "提示", "密码修改成功");
                    base.Close();
                }
                else
                {
                    this.ifclose = false;
                    MsgBox.Show(this, "错误", "原密码错误");
                }
            }
            else
            {
                this.ifclose = false;
                MsgBox.Show(this, "错误", "新密码输入不一致");
            }
        }

        /// <summary>
        /// Only one close is blocked per error; because the flag resets here, a later close, such
        /// as Cancel, goes through.
        /// </summary>
        private void ChangePassWord_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.ifclose)
            {
                e.Cancel = true;
                this.ifclose = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtOldPW = new BasicTextBox();
            this.txtNewPW = new BasicTextBox();
            this.txtNewPWA = new BasicTextBox();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).BeginInit();
            base.SuspendLayout();
            this.ButtonClose.Location = new Point(0x102, 0);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x26, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "原密码：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x26, 0x38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "新密码：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(14, 90);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4d, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "确认新密码：";
            this.txtOldPW.BackColor = Color.Transparent;
            this.txtOldPW.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtOldPW.IfWordWrap = false;
            this.txtOldPW.IsPass = true;
            this.txtOldPW.Location = new Point(0x6a, 15);
            this.txtOldPW.Multi = false;
            this.txtOldPW.Name = "txtOldPW";
            this.txtOldPW.ReadOn = false;
            this.txtOldPW.Size = new Size(150, 0x16);
            this.txtOldPW.TabIndex = 0;
            this.txtOldPW.Texts = "";
            this.txtNewPW.BackColor = Color.Transparent;
            this.txtNewPW.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtNewPW.IfWordWrap = false;
            this.txtNewPW.IsPass = true;
            this.txtNewPW.Location = new Point(0x6a, 50);
            this.txtNewPW.Multi = false;
            this.txtNewPW.Name = "txtNewPW";
            this.txtNewPW.ReadOn = false;
            this.txtNewPW.Size = new Size(150, 0x16);
            this.txtNewPW.TabIndex = 1;
            this.txtNewPW.Texts = "";
            this.txtNewPWA.BackColor = Color.Transparent;
            this.txtNewPWA.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtNewPWA.IfWordWrap = false;
            this.txtNewPWA.IsPass = true;
            this.txtNewPWA.Location = new Point(0x6a, 0x55);
            this.txtNewPWA.Multi = false;
            this.txtNewPWA.Name = "txtNewPWA";
            this.txtNewPWA.ReadOn = false;
            this.txtNewPWA.Size = new Size(150, 0x16);
            this.txtNewPWA.TabIndex = 2;
            this.txtNewPWA.Texts = "";
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnOK.ForeColor = Color.DarkBlue;
            this.btnOK.Location = new Point(0x55, 0x77);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 3;
            this.btnOK.Texts = "确认";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnCancel.ForeColor = Color.DarkBlue;
            this.btnCancel.Location = new Point(0xb2, 0x77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x10d, 0x94);
            base.Controls.Add(this.txtNewPWA);
            base.Controls.Add(this.txtNewPW);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.txtOldPW);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ChangePassWord";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            base.FormClosing += new FormClosingEventHandler(this.ChangePassWord_FormClosing);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.txtOldPW, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.btnOK, 0);
            base.Controls.SetChildIndex(this.txtNewPW, 0);
            base.Controls.SetChildIndex(this.txtNewPWA, 0);
            base.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
