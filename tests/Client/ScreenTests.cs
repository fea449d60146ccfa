using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calrivan.SQLServer.Dal;
using HG.Controls.SelectTree;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>Module pages open at their designed size and stay usable under Mono.</summary>
    [Collection("Database")]
    public class ScreenTests
    {
        static void Run(string sql, params object[] values)
        {
            Hashtable list = new Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            new BaseDal().UpdateCommand(sql, list);
        }

        static int Id(string sequence)
        {
            return Convert.ToInt32(new BaseDal().SelectCommand("select gen_id(" + sequence + ", 1) from rdb$database", null).Rows[0][0]);
        }

        /// <summary>
        /// The images the build ships in Resources beside the program, placed for this process as the
        /// build places them beside ELLEVEL.exe: Image.FromFile checks Application.StartupPath +
        /// "\\Resources\\NAME.png" through MONO_IOMAP but libgdiplus opens it as one name.
        /// </summary>
        internal static void PlaceImages()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Resources"));
            foreach (string file in Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "Resources")))
            {
                File.Copy(file, Path.Combine(Application.StartupPath, "Resources", Path.GetFileName(file)), true);
                Process.Start(new ProcessStartInfo("cp", "-f \"" + file + "\" \"" + Application.StartupPath + "\\Resources\\" + Path.GetFileName(file) + "\"") { UseShellExecute = false }).WaitForExit();
            }
        }

        // The projects page (i.Tab_click case "read") keeps its 26-px tab strip: were it laid out
        // higher, each tab's paint would set 26 again and the page would lay out forever.
        [Fact]
        public void TabStripPageLaysOutAtItsDesignedSizeAndGoesIdle()
        {
            ClientStartTests.LogIn();
            Form host = new Form();
            BrameTo.Project.PJindex page = new BrameTo.Project.PJindex();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Assert.Equal(26, page.pic_OverallSituation.Height);
            Assert.Equal(26, page.pic_OverallSituation.Parent.Height);
            Application.DoEvents();
            Assert.Equal(26, page.pic_OverallSituation.Height);
            host.Close();
        }

        // LogIndex's 权限 node shows PermList; picking a user in its tree lists his rights with the
        // shipped images and the folder's icon.
        [Fact]
        public void PermissionListShowsThePickedUsersRights()
        {
            ClientStartTests.LogIn();
            int user = Session.GetUserValue.user_id, folder = Id("FOLDER_FOLDER_ID"), perm = Id("PERM_PERM_ID");
            string dir = Path.GetTempPath();
            Run("insert into HG_dms_folder (folder_id, folder_parentID, folder_name, folder_path, folder_typeflag) values (@p0, 0, 'rights', @p1, 1)", folder, dir);
            Run("insert into HG_dms_Perm (perm_ID, perm_memberId, perm_memberType, file_id, file_type, perm_authorId, perm_ifinherit, perm_code) values (@p0, @p1, 0, @p2, 1, @p1, 1, '1100110110')", perm, user, folder);
            try
            {
                BrameTo.Log.User_Controls.PermList page = new BrameTo.Log.User_Controls.PermList();
                Form host = new Form();
                page.Dock = DockStyle.Fill;
                host.Controls.Add(page);
                host.Show();
                TreeViewAdv tree = (TreeViewAdv)page.Controls.Find("tree_Users", true)[0];
                Func<TreeNodeAdv, TreeNodeAdv> find = null;
                find = n => n.Children.Select(c => (string)((Hashtable)((Node)c.Tag).Tag)["id"] == user.ToString()
                    && (string)((Hashtable)((Node)c.Tag).Tag)["tpye"] == "user" ? c : find(c)).FirstOrDefault(c => c != null);
                tree.ExpandAll();
                tree.SelectedNode = find(tree.Root);
                typeof(BrameTo.Log.User_Controls.PermList).GetMethod("tree_Users_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { tree, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                DataGridView grid = (DataGridView)page.Controls.Find("grdPemList", true)[0];
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.IsAssignableFrom<Image>(row.Cells["climage"].FormattedValue);
                Assert.NotNull(((DataRowView)row.DataBoundItem)["Rad"] as Image);
                host.Close();
            }
            finally
            {
                Run("delete from HG_dms_Perm where perm_ID=@p0", perm);
                Run("delete from HG_dms_folder where folder_id=@p0", folder);
            }
        }

        // A user's rights listed (for a folder not on this machine, so the placeholder icon), then a
        // department with none picked: the pager's first-page button shows the department's empty
        // list, not the user's rights again.
        [Fact]
        public void PagerAfterPickingANodeWithoutRightsShowsNoRights()
        {
            ClientStartTests.LogIn();
            int user = Session.GetUserValue.user_id, folder = Id("FOLDER_FOLDER_ID"), perm = Id("PERM_PERM_ID");
            string dir = Path.Combine(Path.GetTempPath(), "gone" + Guid.NewGuid().ToString("N"));
            Run("insert into HG_dms_folder (folder_id, folder_parentID, folder_name, folder_path, folder_typeflag) values (@p0, 0, 'gone', @p1, 1)", folder, dir);
            Run("insert into HG_dms_Perm (perm_ID, perm_memberId, perm_memberType, file_id, file_type, perm_authorId, perm_ifinherit, perm_code) values (@p0, @p1, 0, @p2, 1, @p1, 1, '1100110110')", perm, user, folder);
            try
            {
                BrameTo.Log.User_Controls.PermList page = new BrameTo.Log.User_Controls.PermList();
                Form host = new Form();
                page.Dock = DockStyle.Fill;
                host.Controls.Add(page);
                host.Show();
                TreeViewAdv tree = (TreeViewAdv)page.Controls.Find("tree_Users", true)[0];
                DataGridView grid = (DataGridView)page.Controls.Find("grdPemList", true)[0];
                Func<TreeNodeAdv, string, string, TreeNodeAdv> find = null;
                find = (n, type, id) => n.Children.Select(c => (string)((Hashtable)((Node)c.Tag).Tag)["tpye"] == type
                    && (id == null ? new Calrivan.SQLServer.Logic.HG_dms_PermLogic().SelectPermByDeptId((string)((Hashtable)((Node)c.Tag).Tag)["id"]).Rows.Count == 0
                        : (string)((Hashtable)((Node)c.Tag).Tag)["id"] == id) ? c : find(c, type, id)).FirstOrDefault(c => c != null);
                Action<TreeNodeAdv> pick = n =>
                {
                    tree.SelectedNode = n;
                    typeof(BrameTo.Log.User_Controls.PermList).GetMethod("tree_Users_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { tree, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                };
                tree.ExpandAll();
                pick(find(tree.Root, "user", user.ToString()));
                Assert.Equal(1, grid.Rows.Count);
                pick(find(tree.Root, "dept", null));
                object first = typeof(BrameTo.Log.User_Controls.PermList).GetField("btnFirst", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                typeof(BrameTo.Log.User_Controls.PermList).GetMethod("PageList_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { first, EventArgs.Empty });
                Assert.Equal(0, grid.Rows.Count);
                host.Close();
            }
            finally
            {
                Run("delete from HG_dms_Perm where perm_ID=@p0", perm);
                Run("delete from HG_dms_folder where folder_id=@p0", folder);
            }
        }
    }
}
