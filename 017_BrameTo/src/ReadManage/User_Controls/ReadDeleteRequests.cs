/*
 * Dialog with two modes chosen by opearType. In "apply" mode, id is an archive record: the dialog
 * shows how many copies can be destroyed and inserts a destroy request with state 0. With any
 * other value, id is a destroy request shown read-only, and under "up" a pending request can be
 * rejected by setting state 1. The result is Yes after a submit, OK after a reject and No on
 * close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 销毁申请：opearType "apply"时id为档案ID，提交一条销毁申请（OState 0）并返回Yes；
    /// 其余时id为销毁申请ID，只显示申请，"up"（管理员待审）时可驳回（OState 1）并返回OK
    /// </summary>
    public class ReadDeleteRequests : BasicForm1
    {
        /// <summary>
        /// Both fields must be set before the form loads, because the Load handler reads them to
        /// pick its mode and its record.
        /// </summary>
        public int id = 0;
        public string opearType = "";
        HG_Read_DeleteReadLogic deleteReadLogic = new HG_Read_DeleteReadLogic();
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        /// <summary>
        /// Filled by the Load handler in review mode and read again on reject, so the rejection
        /// note is appended to the stored content.
        /// </summary>
        HG_Read_DeleteRead deleteRead = new HG_Read_DeleteRead();
        private Label label1;
        private Label lblReadName;
        private Label label2;
        private Label label3;
        private Label label4;
        private BasicTextBox txtApplyTitle;
        private BasicTextBox txtApplyContent;
        private NumericUpDown numDeleteSum;
        private BasicButton btnSave;
        private BasicButton btnCancel;

        public ReadDeleteRequests()
        {
            this.InitializeComponent();
        }

        private void ReadDeleteRequests_Load(object sender, EventArgs e)
        {
            HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
            if (opearType.Equals("apply"))
            {
                readInfoLogic.GetReadInfoById(readInfo, id);
                // 可销毁数量 = 总数 - 借出 - 已销毁
                int able = readInfo.ReadSum - readInfo.ReadLendSum - readInfo.ReadScrappedSum;
                // Minimum is 1, so Maximum is kept at least 1. With ReadSum 10, ReadLendSum 3 and
                // ReadScrappedSum 7, able is 0, Maximum becomes 1 and the label shows 0.
                numDeleteSum.Maximum = Math.Max(able, 1);
                lblReadName.Text = readInfo.ReadName + "（可销毁" + able + "）";
                txtApplyTitle.Text = "销毁申请";
                return;
            }
            deleteReadLogic.GetDeleteReadById(deleteRead, id);
            readInfoLogic.GetReadInfoById(readInfo, deleteRead.ReadId);
            lblReadName.Text = readInfo.ReadName;
            txtApplyTitle.Text = deleteRead.ApplyTitle;
            txtApplyContent.Text = deleteRead.ApplyContent;
            numDeleteSum.Maximum = Math.Max(deleteRead.DeleteSum, 1);
            // Maximum is raised first because assigning a Value above Maximum throws.
            numDeleteSum.Value = Math.Max(deleteRead.DeleteSum, 1);
            txtApplyTitle.ReadOnly = true;
            txtApplyContent.ReadOnly = true;
            numDeleteSum.Enabled = false;
            btnSave.Texts = "驳回";
            // Only a request still in state 0, opened with "up", shows the reject button; every
            // other case is view-only.
            btnSave.Visible = opearType.Equals("up") && deleteRead.OState == 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            HG_Read_DeleteRead info = new HG_Read_DeleteRead();
            if (opearType.Equals("apply"))
            {
                info.ReadId = id;
                info.ApplyId = Session.GetUserValue.user_id;
                info.ApplyTitle = txtApplyTitle.Text;
                // The stored content starts with the time and the applicant's real name, followed
                // by the typed text.
                info.ApplyContent = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "申请销毁:" + txtApplyContent.Text;
                info.OpearId = Session.GetUserValue.user_id;
                info.OpearTime = DateTime.Now;
                info.InsertTime = DateTime.Now;
                info.OState = 0;
                info.DeleteSum = (int)numDeleteSum.Value;
                if (deleteReadLogic.AddReadInfo(info) > 0)
                {
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    MsgBox.Show(this, "提示", "操作失败!");
                }
                return;
            }
            info.ID = id;
            // The rejection note goes on a new line after the content loaded in the Load handler,
            // so the earlier text is kept.
            info.ApplyContent = deleteRead.ApplyContent + "\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "拒绝了您的申请";
            info.OpearId = Session.GetUserValue.user_id;
            info.OpearTime = DateTime.Now;
            info.OState = 1;
            // A zero result leaves the form open without any message.
            if (deleteReadLogic.UpdateReadInfoById(info) != 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lblReadName = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtApplyTitle = new BasicTextBox();
            this.txtApplyContent = new BasicTextBox();
            this.numDeleteSum = new NumericUpDown();
            this.btnSave = new BasicButton();
            this.btnCancel = new BasicButton();
            ((ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 33);
            this.label1.Text = "档案名称：";
            // 
            // lblReadName
            // 
            this.lblReadName.AutoSize = true;
            this.lblReadName.BackColor = Color.Transparent;
            this.lblReadName.Location = new Point(80, 33);
            this.lblReadName.Name = "lblReadName";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(12, 60);
            this.label2.Text = "申请标题：";
            // 
            // txtApplyTitle
            // 
            this.txtApplyTitle.Location = new Point(80, 57);
            this.txtApplyTitle.Name = "txtApplyTitle";
            this.txtApplyTitle.Size = new Size(290, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(12, 89);
            this.label3.Text = "销毁数量：";
            // 
            // numDeleteSum
            // 
            this.numDeleteSum.Location = new Point(80, 86);
            this.numDeleteSum.Minimum = 1;
            this.numDeleteSum.Name = "numDeleteSum";
            this.numDeleteSum.Size = new Size(60, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(12, 118);
            this.label4.Text = "申请说明：";
            // 
            // txtApplyContent
            // 
            this.txtApplyContent.Location = new Point(80, 115);
            this.txtApplyContent.Multiline = true;
            this.txtApplyContent.Name = "txtApplyContent";
            this.txtApplyContent.Size = new Size(290, 80);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(220, 207);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(69, 21);
            this.btnSave.Texts = "提交";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(301, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(69, 21);
            this.btnCancel.Texts = "关闭";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // ReadDeleteRequests
            // 
            this.ClientSize = new Size(385, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblReadName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtApplyTitle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numDeleteSum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtApplyContent);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadDeleteRequests";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "销毁申请";
            this.Load += new EventHandler(this.ReadDeleteRequests_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
