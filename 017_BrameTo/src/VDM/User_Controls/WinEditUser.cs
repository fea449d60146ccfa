/*
 * Lets the user reassign who is recorded as the creator of the item selected in the session. When
 * the form loads, a drop-down list is filled with all users. On OK, the chosen user id is written
 * as the create-operator of the item Session.Drive_id. Session.Drive_Type decides whether that
 * item is updated as a file or as a folder. Success is reported through DialogResult.OK and by
 * setting the public Refresh field to 1, which the caller can read after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.VDM.User_Controls
{
    /// <summary>
    /// 修改创建人：当前文件（Drive_Type 0）或文件夹的创建人
    /// </summary>
    public class WinEditUser : Form
    {
        /// <summary>
        /// 修改成功为 1
        /// </summary>
        public new int Refresh = 0;
        private HG_oc_userLogic _Vdm_userLogic = new HG_oc_userLogic();
        private ComboBox cbb_user = new ComboBox();
        private Button BtnOK = new Button();
        private Button BtnCancel = new Button();

        public WinEditUser()
        {
            this.ClientSize = new System.Drawing.Size(318, 80);
            this.StartPosition = FormStartPosition.CenterScreen;
            // DropDownList stops free text entry, so a selection can only be one of the bound
            // users.
            this.cbb_user.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_user.SetBounds(12, 12, 294, 20);
            this.BtnOK.Text = "确定";
            this.BtnOK.SetBounds(130, 45, 75, 23);
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.SetBounds(225, 45, 75, 23);
            // Giving the button a DialogResult and making it the CancelButton lets both the button
            // and Esc close the dialog as Cancel without a handler.
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.cbb_user, this.BtnOK, this.BtnCancel });
            this.CancelButton = this.BtnCancel;
            this.Load += new EventHandler(this.WinEditUser_Load);
        }

        private void WinEditUser_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource, so from the first binding
            // the list shows real names and SelectedValue yields user_id.
            this.cbb_user.DisplayMember = "user_realName";
            this.cbb_user.ValueMember = "user_id";
            this.cbb_user.DataSource = _Vdm_userLogic.SelectAllUser();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Nothing is selected when the user list is empty; the dialog then stays open and no
            // update is made.
            if (this.cbb_user.SelectedValue == null)
            {
                return;
            }
            int userid = Convert.ToInt32(this.cbb_user.SelectedValue);
            // Drive_Type 0 means the session item is a file; any other value is treated as a
            // folder.
            if (SQLServer.Session.Session.Drive_Type == 0)
            {
                // A fresh entity carries just the key and the new creator id into UpdateCommand.
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                file.file_id = SQLServer.Session.Session.Drive_id;
                file.file_createOperator = userid;
                new HG_dms_fileLogic().UpdateCommand(file);
            }
            else
            {
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                folder.folder_id = SQLServer.Session.Session.Drive_id;
                folder.folder_createOperator = userid;
                new HG_dms_folderLogic().UpdateCommand(folder);
            }
            // Refresh is set only on this path; cancelling leaves it at 0.
            Refresh = 1;
            this.DialogResult = DialogResult.OK;
        }
    }
}
