/*
 * Edits the comment attached to one file. The caller must set fileid before showing the form. On
 * load, the stored comment for that file is read into a shared entity and shown in the text box.
 * On OK, that same entity is inserted when its comment_id is still 0, or updated otherwise, so the
 * entity field carries state from loading to saving.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.VDM.WindowPopup
{
    /// <summary>
    /// 修改备注：编辑文件的备注（HG_dms_fileComment.comment_content）
    /// </summary>
    public class FileMark : Form
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string fileid = "";
        private HG_dms_fileCommentLogic _Vdm_FileComLogic = new HG_dms_fileCommentLogic();
        /// <summary>
        /// Shared by load and OK; a comment_id still at 0 after load is what sends the save down
        /// the insert path.
        /// </summary>
        private HG_dms_fileCommentEntity comment = new HG_dms_fileCommentEntity();
        private TextBox txtmark = new TextBox();
        private Button BtnOK = new Button();
        private Button BtnCancel = new Button();

        public FileMark()
        {
            this.Text = "修改备注";
            this.ClientSize = new System.Drawing.Size(318, 150);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.txtmark.Multiline = true;
            this.txtmark.SetBounds(12, 12, 294, 90);
            this.BtnOK.Text = "确定";
            this.BtnOK.SetBounds(130, 115, 75, 23);
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.SetBounds(225, 115, 75, 23);
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.txtmark, this.BtnOK, this.BtnCancel });
            this.CancelButton = this.BtnCancel;
            this.Load += new EventHandler(this.FileMark_Load);
        }

        private void FileMark_Load(object sender, EventArgs e)
        {
            // int.Parse throws if fileid is empty or not a number, so fileid must be set before
            // ShowDialog.
            _Vdm_FileComLogic.SelectCommandReader(comment, int.Parse(fileid));
            this.txtmark.Text = comment.comment_content;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            comment.comment_content = this.txtmark.Text;
            // The timestamp is refreshed on both insert and update.
            comment.comment_time = DateTime.Now;
            // A zero id is taken to mean the file has no comment yet, so the file id and the
            // current session user are filled in before inserting.
            if (comment.comment_id == 0)
            {
                comment.file_id = int.Parse(fileid);
                comment.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                _Vdm_FileComLogic.InsertCommand(comment);
            }
            else
            {
                _Vdm_FileComLogic.UpdateCommand(comment);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
