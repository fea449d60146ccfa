/*
 * Collects comment text and saves it as a comment row for the item held in the session (Drive_id,
 * Drive_Type), with the current user's id and the local time. OK with an empty box does nothing. A
 * successful save sets DialogResult to OK, and Cancel sets it to Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.VDM
{
    public class PostComment : BasicForm1
    {
        private System.ComponentModel.IContainer components = null;
        private BasicIconButton btnOK;
        private BasicIconButton btnCancel;
        private System.Windows.Forms.Label label1;
        private BasicTextBox txtComment;

        Calrivan.SQLServer.Logic.HG_dms_CommentLogic CommentLogic = new Calrivan.SQLServer.Logic.HG_dms_CommentLogic();

        public PostComment()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty box skips the insert and leaves the dialog open; text of only spaces still
            // passes.
            if (this.txtComment.Texts != "")
            {
                Calrivan.SQLServer.Entity.HG_dms_CommentEntity comment = new Calrivan.SQLServer.Entity.HG_dms_CommentEntity();

                comment.FC_fileid = SQLServer.Session.Session.Drive_id;
                comment.FC_filetype = SQLServer.Session.Session.Drive_Type;
                comment.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                comment.FC_Content = this.txtComment.Texts;
                comment.FC_time = System.DateTime.Now;

                CommentLogic.InsertCommandGuid(comment);

                // OK is set only after InsertCommandGuid returns, so an exception from the insert
                // leaves no OK result.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        } 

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
            this.btnOK = new BasicIconButton();
            this.btnCancel = new BasicIconButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtComment = new BasicTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Icon = BrameTo.Properties.Resources.accept;
            this.btnOK.Location = new System.Drawing.Point(168, 191);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 21);
            this.btnOK.TabIndex = 24;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Icon = BrameTo.Properties.Resources.cancel;
            this.btnCancel.Location = new System.Drawing.Point(243, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 21);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(1, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "评论内容：";
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.Color.Transparent;
            this.txtComment.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtComment.IfWordWrap = false;
            this.txtComment.IsPass = false;
            this.txtComment.Location = new System.Drawing.Point(1, 27);
            this.txtComment.Multi = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ReadOn = false;
            this.txtComment.Size = new System.Drawing.Size(321, 158);
            this.txtComment.TabIndex = 26;
            this.txtComment.Texts = "";
            // 
            // PostComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 219);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PostComment";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发表评论";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtComment, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
