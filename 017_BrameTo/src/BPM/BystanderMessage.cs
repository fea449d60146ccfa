/*
 * Lets a user write a note on one bystander record. The caller sets BysID before showing the
 * dialog. OK writes the text box contents to that record's note through the bystander logic and
 * closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and saves nothing.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.BPM
{
    /// <summary>
    /// 旁观者留言：给旁观记录 BysID 写留言（Bys_mark），确定时保存并返回 OK
    /// </summary>
    public class BystanderMessage : BasicForm1
    {
        private HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        /// <summary>
        /// 旁观记录ID
        /// </summary>
        public int BysID;
        private BasicTextBox txtMark;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public BystanderMessage()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            HG_PR_BystanderEntity entity = new HG_PR_BystanderEntity();
            // Only the ID and the note are filled in; BysID keeps its default of 0 if the caller
            // never sets it.
            entity.Bys_ID = BysID;
            entity.Bys_mark = txtMark.Texts;
            BystanderLogic.UpdateCommand(entity);
            // Setting DialogResult closes a modal form, and FileFlowPage refreshes its current tab
            // only when the result is OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.txtMark = new BasicTextBox();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.SuspendLayout();
            // 
            // txtMark
            // 
            this.txtMark.Location = new System.Drawing.Point(12, 40);
            this.txtMark.Multi = true;
            this.txtMark.Name = "txtMark";
            this.txtMark.Size = new System.Drawing.Size(356, 120);
            this.txtMark.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(212, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(293, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BystanderMessage
            // 
            this.ClientSize = new System.Drawing.Size(380, 207);
            this.Controls.Add(this.txtMark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "BystanderMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "旁观者留言";
            this.ResumeLayout(false);
        }
    }
}
