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

        // The projects page (HGMainInterface.Tab_click case "read") keeps its 26-px tab strip: were it laid out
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

        // PermList shown in a window, the logged-in user holding rights on a folder at dir; act gets the
        // list and the user. The rows are removed after it.
        static void WithPermList(string dir, Action<BrameTo.Log.User_Controls.PermList, int> act)
        {
            ClientStartTests.LogIn();
            int user = Session.GetUserValue.user_id, folder = Id("FOLDER_FOLDER_ID"), perm = Id("PERM_PERM_ID");
            Run("insert into HG_dms_folder (folder_id, folder_parentID, folder_name, folder_path, folder_typeflag) values (@p0, 0, 'rights', @p1, 1)", folder, dir);
            Run("insert into HG_dms_Perm (perm_ID, perm_memberId, perm_memberType, file_id, file_type, perm_authorId, perm_ifinherit, perm_code) values (@p0, @p1, 0, @p2, 1, @p1, 1, '1100110110')", perm, user, folder);
            try
            {
                BrameTo.Log.User_Controls.PermList page = new BrameTo.Log.User_Controls.PermList();
                Form host = new Form();
                page.Dock = DockStyle.Fill;
                host.Controls.Add(page);
                host.Show();
                act(page, user);
                host.Close();
            }
            finally
            {
                Run("delete from HG_dms_Perm where perm_ID=@p0", perm);
                Run("delete from HG_dms_folder where folder_id=@p0", folder);
            }
        }

        // The first node below n in PermList's tree of the type whose id passes the test.
        static TreeNodeAdv Find(TreeNodeAdv n, string type, Func<string, bool> id)
        {
            return n.Children.Select(c => (string)((Hashtable)((Node)c.Tag).Tag)["tpye"] == type
                && id((string)((Hashtable)((Node)c.Tag).Tag)["id"]) ? c : Find(c, type, id)).FirstOrDefault(c => c != null);
        }

        // A node of PermList's tree picked as a click picks it.
        static void Pick(BrameTo.Log.User_Controls.PermList page, TreeNodeAdv node)
        {
            TreeViewAdv tree = (TreeViewAdv)page.Controls.Find("tree_Users", true)[0];
            tree.SelectedNode = node;
            typeof(BrameTo.Log.User_Controls.PermList).GetMethod("tree_Users_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { tree, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        // LogIndex's 权限 node shows PermList; picking a user in its tree lists his rights with the
        // shipped images and the folder's icon.
        [Fact]
        public void PermissionListShowsThePickedUsersRights()
        {
            WithPermList(Path.GetTempPath(), (page, user) =>
            {
                TreeViewAdv tree = (TreeViewAdv)page.Controls.Find("tree_Users", true)[0];
                tree.ExpandAll();
                Pick(page, Find(tree.Root, "user", id => id == user.ToString()));
                DataGridView grid = (DataGridView)page.Controls.Find("grdPemList", true)[0];
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.IsAssignableFrom<Image>(row.Cells["climage"].FormattedValue);
                Assert.NotNull(((DataRowView)row.DataBoundItem)["Rad"] as Image);
            });
        }

        // A user's rights listed (for a folder not on this machine, so the placeholder icon), then a
        // department with none picked: the pager's first-page button shows the department's empty
        // list, not the user's rights again.
        [Fact]
        public void PagerAfterPickingANodeWithoutRightsShowsNoRights()
        {
            WithPermList(Path.Combine(Path.GetTempPath(), "gone" + Guid.NewGuid().ToString("N")), (page, user) =>
            {
                TreeViewAdv tree = (TreeViewAdv)page.Controls.Find("tree_Users", true)[0];
                DataGridView grid = (DataGridView)page.Controls.Find("grdPemList", true)[0];
                tree.ExpandAll();
                Pick(page, Find(tree.Root, "user", id => id == user.ToString()));
                Assert.Equal(1, grid.Rows.Count);
                Pick(page, Find(tree.Root, "dept", id => new Calrivan.SQLServer.Logic.HG_dms_PermLogic().SelectPermByDeptId(id).Rows.Count == 0));
                object first = typeof(BrameTo.Log.User_Controls.PermList).GetField("btnFirst", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                typeof(BrameTo.Log.User_Controls.PermList).GetMethod("PageList_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { first, EventArgs.Empty });
                Assert.Equal(0, grid.Rows.Count);
            });
        }
    }
}
