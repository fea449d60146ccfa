/*
 * Renames the file or folder at SessionUser.Renamepath to the name typed in a text box. It moves
 * the item on disk with File.Move or Directory.Move according to RenameType, then calls
 * FilesRename with the old and new paths. SessionUser.Renamepath must be set before construction,
 * because the constructor pre-fills the box from it. A blank name, an unchanged name or an
 * existing target leaves the dialog open; only a completed move and update sets DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrameTo.Project;

namespace BrameTo.VDM.User_Controls
{
    /// <summary>
    /// 重命名：SessionUser.Renamepath（RenameType 0 文件，1 文件夹）
    /// </summary>
    public class Rename : Form
    {
        private Calrivan.SQLServer.Logic.HG_dms_folderLogic _Vdm_FolderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();
        private TextBox txtname = new TextBox();
        private Button BtnOK = new Button();
        private Button BtnCancel = new Button();

        public Rename()
        {
            this.Text = "重命名";
            this.ClientSize = new System.Drawing.Size(318, 80);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.txtname.SetBounds(12, 12, 294, 21);
            // The trailing backslash is trimmed so a folder path yields its own name, e.g.
            // "D:\Docs\Reports\" gives "Reports" rather than "".
            this.txtname.Text = Path.GetFileName(SessionUser.Renamepath.TrimEnd('\\'));
            this.BtnOK.Text = "确定";
            this.BtnOK.SetBounds(130, 45, 75, 23);
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.SetBounds(225, 45, 75, 23);
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.txtname, this.BtnOK, this.BtnCancel });
            // Enter runs the OK handler and Esc cancels.
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            string oldpath = SessionUser.Renamepath.TrimEnd('\\');
            // The new name is joined to the old parent folder, e.g. "D:\Docs\a.txt" renamed to
            // "b.txt" gives "D:\Docs\b.txt".
            string newpath = Path.Combine(Path.GetDirectoryName(oldpath), this.txtname.Text.Trim());
            if (this.txtname.Text.Trim() == "" || newpath == oldpath)
            {
                return;
            }
            // Both kinds are checked, so a file cannot take a folder's name and a folder cannot
            // take a file's name.
            if (File.Exists(newpath) || Directory.Exists(newpath))
            {
                MsgBox.Show(this, "系统提示", "已存在同名文件或文件夹");
                return;
            }
            // RenameType 0 moves a file; any other value moves a directory.
            if (SessionUser.RenameType == 0)
            {
                File.Move(oldpath, newpath);
            }
            else
            {
                Directory.Move(oldpath, newpath);
            }
            // The record update runs only after the disk move succeeds; a move that throws skips
            // it and leaves the dialog open.
            _Vdm_FolderLogic.FilesRename(oldpath, newpath);
            this.DialogResult = DialogResult.OK;
        }
    }
}
