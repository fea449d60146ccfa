/*
 * Tests that open document-module dialogs as their pages would, type into a private text box,
 * press a private button and then read the stored row back. Each test logs in first and seeds its
 * rows through the logic classes. Press shows the form, fills the box and clicks, Part reaches the
 * private fields, and Row runs a query with one @key parameter and expects exactly one row. The
 * rename tests set the static SessionUser rename path and type before creating the dialog, and
 * delete their temporary directory in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// Jobs of the document modules (VDM, ReadManage, KL, OA) as their pages open their dialogs,
    /// behind the licence check, on the seeded database.
    /// </summary>
    [Collection("Database")]
    public class DocumentModuleTests
    {

        // The dialogs keep their boxes and buttons in private fields without control names.
        static T Part<T>(Form form, string field)
        {
            // Only nonpublic instance fields are searched; an unknown name makes GetValue fail
            // with NullReferenceException, and a field of another type fails the cast.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Press(Form form, string typeInto, string text, string button)
        {
            // PerformClick does nothing unless the button can be selected, which needs a visible
            // form, so the form is shown before typing and clicking.
            form.Show();
            Part<TextBox>(form, typeInto).Text = text;
            Part<Button>(form, button).PerformClick();
        }

        static DataRow Row(string sql, object key)
        {
            // The key is passed as the @key parameter, so any sql given here must name it that
            // way.
            DataTable dt = new BaseDal().SelectCommand(sql, new Hashtable { { "key", key } });
            // Single throws on zero rows and on more than one, so each check also proves the row
            // is unique.
            return dt.Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void FileRemarkIsStoredForTheFile()
        {
            ClientStartTests.LogIn();
            int file = new HG_dms_fileLogic().InsertCommand(new HG_dms_fileEntity { file_name = "a.txt", file_path = "/tmp/a.txt", file_state = 1 });
            BrameTo.VDM.WindowPopup.FileMark mark = new BrameTo.VDM.WindowPopup.FileMark { fileid = file.ToString() };
            // The remark is typed into txtmark and saved with BtnOK for the file id given as
            // fileid.
            Press(mark, "txtmark", "审核后发布", "BtnOK");
            Assert.Equal("审核后发布", Row("select comment_content from HG_dms_fileComment where file_id=@key", file)[0]);
            mark.Close();
        }

        [Fact]
        public void RenameMovesTheFileAndItsRecord()
        {
            ClientStartTests.LogIn();
            // A fresh GUID-named temp directory keeps runs apart; the finally deletes it with
            // everything in it.
            string dir = Path.Combine(Path.GetTempPath(), "rename-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string old = Path.Combine(dir, "plan.txt");
                File.WriteAllText(old, "x");
                // The record's path is the old file, so the rename has to update both the disk and
                // this row.
                int file = new HG_dms_fileLogic().InsertCommand(new HG_dms_fileEntity { file_name = "plan.txt", file_path = old, file_state = 1 });
                // As FolderBrowser's rename menu: the chosen item's path, type 0 for a file.
                BrameTo.Project.SessionUser.Renamepath = old;
                BrameTo.Project.SessionUser.RenameType = 0;
                BrameTo.VDM.User_Controls.Rename f = new BrameTo.VDM.User_Controls.Rename();
                Press(f, "txtname", "plan2.txt", "BtnOK");
                f.Close();
                string moved = Path.Combine(dir, "plan2.txt");
                // The file must exist under the new name and no longer under the old one.
                Assert.True(File.Exists(moved) && !File.Exists(old));
                DataRow row = Row("select file_path, file_name from HG_dms_file where file_id=@key", file);
                // ItemArray follows the select's column order: path, then name.
                Assert.Equal(new object[] { moved, "plan2.txt" }, row.ItemArray);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RenamingAnOrdinaryFolderLeavesTheModelFolderOfTheSameName()
        {
            ClientStartTests.LogIn();
            string dir = Path.Combine(Path.GetTempPath(), "rename-" + Guid.NewGuid().ToString("N"));
            string name = "space-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string old = Path.Combine(dir, name);
            Directory.CreateDirectory(old);
            try
            {
                // A model folder (a space of the drive) and an ordinary folder (flag 999) of the same name on that drive.
                int drive = 9000 + new Random().Next(1000);
                // Model folder and ordinary folder share the drive id, name and path, so only the
                // folder flag tells them apart.
                new HG_M_FolderLogic().InsertCommand(new HG_M_FolderEntity { HG_M_ID = drive, FolderName = name, FolderTypeID = 1, P_Enable = 1, FolderEnable = 1, SpacePath = old, Space_Num = 1 });
                new HG_dms_folderLogic().InsertCommand(new HG_dms_folderEntity { folder_name = name, folder_path = old, folder_parentFolderId = dir, folder_flag = 999, folder_M_ID = drive, folder_state = 1 });
                BrameTo.Project.SessionUser.Renamepath = old;
                BrameTo.Project.SessionUser.RenameType = 1;
                BrameTo.VDM.User_Controls.Rename f = new BrameTo.VDM.User_Controls.Rename();
                Press(f, "txtname", name + "-2", "BtnOK");
                f.Close();
                // The ordinary folder's path takes the new name, while the next line checks that
                // the model folder keeps its name.
                Assert.Equal(Path.Combine(dir, name + "-2"), Row("select folder_path from HG_dms_folder where folder_M_ID=@key", drive)[0]);
                Assert.Equal(name, Row("select FolderName from HG_M_Folder where HG_M_ID=@key", drive)[0]);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DestroyRequestIsFiledPending()
        {
            ClientStartTests.LogIn();
            // AddReadInfo returns the new read record's id, which the dialog gets as id.
            int read = new HG_Read_ReadInfoLogic().AddReadInfo(new HG_Read_ReadInfo
            {
                ReadNo = "R-1", ReadName = "合同", RollType = 0, ReadType = "", ReadSum = 3, ReadLendSum = 0, ReadScrappedSum = 0,
                ReadState = 0, InserAuthor = 1, InsertTime = DateTime.Now, UpdateTime = DateTime.Now
            });
            // As ReadAttribute's "apply for destruction" button.
            BrameTo.ReadManage.User_Controls.ReadDeleteRequests f = new BrameTo.ReadManage.User_Controls.ReadDeleteRequests { id = read, opearType = "apply" };
            Press(f, "txtApplyContent", "过期", "btnSave");
            // Save must close the dialog with DialogResult.Yes.
            Assert.Equal(DialogResult.Yes, f.DialogResult);
            DataRow row = Row("select OState, ApplyTitle from HG_Read_DeleteRead where ReadId=@key", read);
            // A new request is stored with OState 0 and a fixed title.
            Assert.Equal(new object[] { 0, "销毁申请" }, row.ItemArray);
        }

        [Fact]
        public void AddedViewIsATopLevelKnowledgeFolder()
        {
            ClientStartTests.LogIn();
            // As KLindex's add button on the root node.
            BrameTo.KL.MapFolder f = new BrameTo.KL.MapFolder { ifmodify = false, id = "0" };
            Press(f, "txt_name", "标准件", "btnOK");
            // The dialog exposes the new folder's id as returnid.
            DataRow row = Row("select Att_parentID, Att_name from HG_KL_Att where Att_ID=@key", f.returnid);
            Assert.Equal(new object[] { 0, "标准件" }, row.ItemArray);
        }

        // The knowledge folder's user dialog: OK gives the permission to the users ticked, not to
        // the row left highlighted.
        [Fact]
        public void FolderPermissionGoesToTheTickedUsers()
        {
            ClientStartTests.LogIn();
            string dept = new HG_oc_userDepartmentLogic().GetDepartID(SQLServer.Session.Session.GetUserValue.user_id).ToString();
            // Only a generator value is reserved for the folder id; the dialog just gets it as a
            // string.
            int att = Convert.ToInt32(new BaseDal().SelectCommand("select gen_id(ATT_ATT_ID, 1) from rdb$database", null).Rows[0][0]);
            int[] ticked = new int[2];
            for (int k = 0; k < ticked.Length; k++)
                ticked[k] = new HG_oc_userLogic().InsertUser(new HG_oc_userEntity { user_loginName = "kl" + Guid.NewGuid().ToString("N"), user_realName = "王五", user_password = DESEncrypt.Encrypt("x") }, dept);
            BrameTo.KL.User_Controls.UserAddAttPerm f = new BrameTo.KL.User_Controls.UserAddAttPerm { Att_ID = att.ToString() };
            f.Show();
            DataGridView grid = Part<DataGridView>(f, "DepartUserGrd");
            foreach (DataGridViewRow r in grid.Rows)
                if (ticked.Contains(Convert.ToInt32(r.Cells["clID"].Value)))
                    r.Cells["clcheckbox"].Value = true;
            grid.ClearSelection();
            // The highlighted row is one not ticked; First throws if every row is ticked.
            grid.Rows.Cast<DataGridViewRow>().First(r => !ticked.Contains(Convert.ToInt32(r.Cells["clID"].Value))).Selected = true;
            f.GetType().GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            DataTable given = new BaseDal().SelectCommand("select user_id from HG_KL_AttPerm where Att_ID=@key order by user_id", new Hashtable { { "key", att } });
            // The comparison is ordered, so it holds only when the two new ids came back in
            // ascending order.
            Assert.Equal(ticked, given.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());
        }

        [Fact]
        public void NewCompanyPageIsStoredAsType0()
        {
            ClientStartTests.LogIn();
            // As OAindex's new-page button on the company portal.
            BrameTo.OA.AddPage f = new BrameTo.OA.AddPage { ifcompany = true };
            Press(f, "txt_name", "公告", "btnOK");
            // The dialog exposes the new page's GUID as id.
            DataRow row = Row("select Page_Type, Page_Text from HG_OA_Page where PageGuid=@key", f.id);
            Assert.Equal(new object[] { 0, "公告" }, row.ItemArray);
        }
    }
}
