/*
 * Drives the documents module (VDM) and its dialogs through the real client after logging in. Some
 * tests block on a handler that shows a modal dialog, so a WinForms timer on the same thread fills
 * and confirms that dialog. Afterwards each test checks the database rows, the tree or the session
 * the page left behind. Open brings up the module through the main window, Select makes a tree
 * node current the way a click would, and Rights reads a user's summed rights on a folder; the
 * other tests reuse them. Private handlers and fields are reached by reflection, so the names used
 * here must match the client's.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.Tree;
using SQLServer.Session;
using SQLServerDAL.DriverDocment;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The documents module (VDM) opened in the main window as its button opens it, on the seeded
    /// document root, with the suite's server stand-in running.
    /// </summary>
    [Collection("Database")]
    public class VdmSweepTests
    {
        static object Scalar(string sql, object key)
        {
            return new BaseDal().SelectCommand(sql, new Hashtable { { "key", key } }).Rows[0][0];
        }

        // The documents page as the main window's button opens it, its tree bound.
        internal static ReadIndex Open()
        {
            ClientStartTests.LogIn();
            // HGSignin.main is the main window the log-in left open; its private timer_online is
            // stopped before the window is driven, so its ticks do not run in the middle of the
            // test.
            HGMainInterface main = HGSignin.main;
            ((System.Windows.Forms.Timer)typeof(HGMainInterface).GetField("timer_online", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Stop();
            // SelectModel is set before Tab_click, which opens the module under that name;
            // DoEvents then lets the queued messages run before the tree is bound.
            main.SelectModel = "bpm";
            main.Tab_click();
            Application.DoEvents();
            // DISKBINDINT binds the document tree, so the returned page already has its root
            // nodes.
            main.main.HGIndex.DISKBINDINT();
            return main.main.HGIndex;
        }

        internal static void Select(ReadIndex page, TreeNodeAdv node)
        {
            // Setting SelectedNode and then invoking the private TreeSelect handler gives the page
            // the state a user's selection gives; the tests read Session.Drive_id and
            // Session.strPerm after it.
            page._treeView.SelectedNode = node;
            page.GetType().GetMethod("TreeSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
        }

        static int Rights(int user, string folder)
        {
            // permSum of the first row GetSonDirInfo returns for this user and folder, or 0 when
            // no row comes back.
            DataTable dt = new DriveTreeCreate().GetSonDirInfo(user, 65536, -1, folder, 1);
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["permSum"]);
        }

        // 新建文件夹 on the root: the server makes the folder and registers it, with its log, as
        // CreateFolder does. The register walk stops at the share's folder, so the root stays a root
        // (the tree keeps it) and the new folder sits under it; admin has the root's rights on it.
        [Fact]
        public void NewFolderSitsUnderTheRootWithItsRights()
        {
            ReadIndex page = Open();
            // The first root node's BaseItem gives the share's path; the new folder's name takes
            // six hex characters of a GUID so that repeated runs do not collide.
            TreeNodeAdv root = page._treeView.Root.Children.First();
            string dir = ((BaseItem)root.Tag).IpPath, folder = Path.Combine(dir, "图纸" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Select(page, root);
            using (SuiteServer.Server server = new SuiteServer.Server(dir, 0, null))
            {
                server.Start();
                Session.remoteIP = new IPEndPoint(IPAddress.Loopback, server.Port);
                Session.udpScocket = new CALRIVAN.Comm.UdpReceiveFile();
                Session.udpScocket.Start(BrameTo.UserOption.ReceiveMsg.Receive);
                // addfolderItems_Click shows CreateFolder modally and blocks, so this timer,
                // ticking every 200 ms inside that dialog's message loop, types the name into each
                // modal CreateFolder and presses OK.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
                t.Tick += delegate
                {
                    foreach (var f in Application.OpenForms.OfType<BrameTo.VDM.User_Controls.CreateFolder>().Where(f => f.Modal).ToList())
                    {
                        f.Controls.Find("txtfoldername", true)[0].Text = Path.GetFileName(folder);
                        ((Button)f.Controls.Find("BtnOK", true)[0]).PerformClick();
                    }
                };
                t.Start();
                try { page.addfolderItems_Click(null, null); }
                finally { t.Stop(); }
                // The registration can arrive after the click returns, so the test polls for the
                // 新建文件夹 log row of this path up to 100 times at 50 ms, about five seconds, before
                // the server is disposed.
                for (int k = 0; k < 100 && new BaseDal().SelectCommand("select * from HG_log_FileAction where FA_Action='新建文件夹' and FA_filepath=@key", new Hashtable { { "key", folder } }).Rows.Count == 0; k++)
                    Thread.Sleep(50);
            }
            // Scalar throws here if the folder was never registered.
            int id = Convert.ToInt32(Scalar("select folder_id from HG_dms_folder where folder_path=@key", folder));

            // The root keeps parent 0, and the new folder's parent is the root's id, not 0.
            Assert.Equal(0, Scalar("select folder_parentID from HG_dms_folder where folder_path=@key", dir));
            Assert.Equal(Scalar("select folder_id from HG_dms_folder where folder_path=@key", dir), Scalar("select folder_parentID from HG_dms_folder where folder_id=@key", id));
            // After rebinding, the root must still be a top-level node; it is looked up again by
            // path and expanded before its children are searched.
            page.DISKBINDINT();
            Assert.Contains(page._treeView.Root.Children, n => ((BaseItem)n.Tag).IpPath == dir);
            root = page._treeView.Root.Children.First(n => ((BaseItem)n.Tag).IpPath == dir);
            root.IsExpanded = true;
            Select(page, root.Children.Single(n => ((BaseItem)n.Tag).IpPath == folder));
            // Selecting the folder puts its id in Session.Drive_id and its rights in
            // Session.strPerm; ten '1' characters are the full rights the root gives admin.
            Assert.Equal(id, Session.Drive_id);
            Assert.Equal("1111111111", Session.strPerm);
        }

        // 权限 on a folder: read rights given to another user in PermGroup are his there and on a
        // folder registered below it later; admin, of Administrators, keeps all rights on it.
        [Fact]
        public void RightsGivenToAnotherUserOnAFolder()
        {
            ReadIndex page = Open();
            TreeNodeAdv root = page._treeView.Root.Children.First();
            // The folder exists only on disk here; DiskTreeReload below makes it appear under the
            // root.
            string folder = Path.Combine(((BaseItem)root.Tag).IpPath, "p" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(folder);
            string dept = new HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString();
            // The new user goes into admin's department, and the dialog's DepartUserGrd is
            // searched for him by his id in clID.
            int user = new HG_oc_userLogic().InsertUser(new HG_oc_userEntity { user_loginName = "z" + Guid.NewGuid().ToString("N").Substring(0, 6), user_realName = "张三", user_password = DESEncrypt.Encrypt("x") }, dept);
            page.DiskTreeReload();
            root.IsExpanded = true;
            Select(page, root.Children.Single(n => ((BaseItem)n.Tag).IpPath == folder));
            // tm_perm_Click shows PermGroup modally. Each tick marks a handled dialog through its
            // own Tag so that later ticks skip it. The work is queued with BeginInvoke to run in
            // the dialog's loop after the tick returns: tick the user, tick chkOnly and chkRead,
            // call btnOK_Click.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.OfType<BrameTo.VDM.WindowPopup.PermGroup>().Where(f => f.Modal && f.Tag == null).ToList())
                {
                    f.Tag = f;
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        DataGridView grid = (DataGridView)typeof(BrameTo.VDM.WindowPopup.PermGroup).GetField("DepartUserGrd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["clID"].Value.ToString() == user.ToString()).Cells["clcheckbox"].Value = true;
                        foreach (string box in new[] { "chkOnly", "chkRead" })
                            ((CheckBox)typeof(BrameTo.VDM.WindowPopup.PermGroup).GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Checked = true;
                        f.GetType().GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    });
                }
            };
            t.Start();
            try { page.GetType().GetMethod("tm_perm_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty }); }
            finally { t.Stop(); }

            // given & 3 equal to 3 means the two lowest bits are set, the ones expected from the
            // two ticked boxes; 1023 has all ten low bits set, so admin keeps every right.
            int given = Rights(user, folder);
            Assert.Equal(3, given & 3);
            Assert.Equal(1023, Rights(Session.GetUserValue.user_id, folder));
            // A subfolder made after the grant and registered through InsertUPloadDocuments must
            // carry the same permSum for the user as the folder.
            string sub = Path.Combine(folder, "q");
            Directory.CreateDirectory(sub);
            new DriveCom().InsertUPloadDocuments(sub, user, 1);
            Assert.Equal(given, Rights(user, sub));
        }

        // 权限分配 (UserRange) on a folder: the rights ticked for a ticked user are stored for him
        // there when OK is pressed.
        [Fact]
        public void UserRangeStoresTheRightsGivenToAUserOnAFolder()
        {
            ReadIndex page = Open();
            TreeNodeAdv root = page._treeView.Root.Children.First();
            string folder = Path.Combine(((BaseItem)root.Tag).IpPath, "r" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(folder);
            string dept = new HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString();
            int user = new HG_oc_userLogic().InsertUser(new HG_oc_userEntity { user_loginName = "z" + Guid.NewGuid().ToString("N").Substring(0, 6), user_realName = "李四", user_password = DESEncrypt.Encrypt("x") }, dept);
            page.DiskTreeReload();
            root.IsExpanded = true;
            Select(page, root.Children.Single(n => ((BaseItem)n.Tag).IpPath == folder));
            // UserRange is shown modelessly, so no timer is needed: its grid and boxes are set
            // directly through DocumentPathTests' helpers, and the using block disposes the form.
            using (BrameTo.VDM.WindowPopup.UserRange f = new BrameTo.VDM.WindowPopup.UserRange())
            {
                f.Show();
                Application.DoEvents();
                DataGridView grid = DocumentPathTests.Part<DataGridView>(f, "DepartUserGrd");
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["clID"].Value.ToString() == user.ToString()).Cells["clcheckbox"].Value = true;
                foreach (string box in new[] { "chkOnly", "chkRead" })
                    DocumentPathTests.Part<CheckBox>(f, box).Checked = true;
                DocumentPathTests.Call(f, "btnOK_Click");
            }

            // Only the two lowest bits are checked, as in the PermGroup test.
            Assert.Equal(3, Rights(user, folder) & 3);
        }

        // The main window's 本地盘 tab ("FDisk") lists the folders and files of the user's fixed disk;
        // selecting a folder opens it and lists its files.
        [Fact]
        public void FixedDiskTabListsTheFoldersAndFilesOfTheUsersDisk()
        {
            ClientStartTests.LogIn();
            string disk = Path.Combine(Path.GetTempPath(), "disk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(disk, "图纸"));
            File.WriteAllText(Path.Combine(disk, "说明.txt"), "x");
            File.WriteAllText(Path.Combine(disk, "图纸", "a.dwg"), "x");
            int user = Session.GetUserValue.user_id;
            Hashtable key = new Hashtable { { "u", user } };
            // The user's fixed-disk rows are deleted first, so the one inserted for the temp
            // folder is the only one and the tree has a single root; the finally deletes them
            // again.
            new BaseDal().UpdateCommand("delete from HG_dms_FixedDisk where user_id=@u", key);
            new HG_dms_FixedDiskLogic().InsertCommand(new HG_dms_FixedDiskEntity { user_id = user, path = disk });
            try
            {
                HGMainInterface main = HGSignin.main;
                // fixedDisk is cleared so that Tab_click builds the tab again for the new path;
                // afterwards the field holds the new control.
                main.fixedDisk = null;
                main.SelectModel = "FDisk";
                main.Tab_click();
                Application.DoEvents();
                TreeView tree = (TreeView)main.fixedDisk.Controls.Find("folderTree", true)[0];
                TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
                // The folder must come before the file, as the assertion compares the sequence in
                // order.
                Assert.Equal(new[] { "图纸", "说明.txt" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode folder = root.Nodes[0];
                // Selecting the folder node opens it; its child nodes must then be the folder's
                // files.
                tree.SelectedNode = folder;
                Assert.Equal(new[] { "a.dwg" }, folder.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            finally
            {
                new BaseDal().UpdateCommand("delete from HG_dms_FixedDisk where user_id=@u", key);
                Directory.Delete(disk, true);
            }
        }

        // The recycle list (FolderBrowser of type "4") searched 按文件名: its page count filters the
        // same names as its pages, so 最后一页 goes to the last page of the found names.
        [Fact]
        public void RecycleSearchByNameCountsThePagesOfTheNamesFound()
        {
            ClientStartTests.LogIn();
            // The seeded root is the folder whose parent is 0; its folder_M_ID is given to each
            // inserted file.
            string root = Scalar("select folder_path from HG_dms_folder where folder_parentID=@key", 0).ToString();
            int mid = Convert.ToInt32(Scalar("select folder_M_ID from HG_dms_folder where folder_path=@key", root));
            string token = "d" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Three recycled files (file_typeflag 4): two whose names contain the token and one
            // that does not, so a count over all names would differ from a count over the found
            // ones.
            foreach (string name in new[] { token + "1.dwg", token + "2.dwg", "b.dwg" })
                new HG_dms_fileLogic().InsertCommand(new HG_dms_fileEntity { file_name = name, file_path = root + "/" + name, file_typeflag = 4, file_M_ID = mid, delete_filename = name, delete_name = token + "删除人", file_archiveTime = DateTime.Now });
            BrameTo.VDM.User_Controls.FolderBrowser list = new BrameTo.VDM.User_Controls.FolderBrowser(root, "4");
            Func<string, object> part = name => typeof(BrameTo.VDM.User_Controls.FolderBrowser).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            ((ToolStripTextBox)part("txtPage")).Text = "1";
            ((TextBox)part("txt_Serch")).Text = token;
            ((ComboBox)part("cbb_s")).SelectedIndex = 0;
            // The search runs first and then 最后一页, in that order, so the last page is taken from
            // the filtered count.
            foreach (string click in new[] { "pic_SerBtn_Click", "btnLast_Click" })
                list.GetType().GetMethod(click, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            Assert.Equal("2", ((ToolStripTextBox)part("txtNum")).Text);
        }

        // The recycle list with its page size box emptied and Enter pressed: the list stays as it
        // was.
        [Fact]
        public void RecyclePageSizeLeftEmptyKeepsTheList()
        {
            ClientStartTests.LogIn();
            string root = Scalar("select folder_path from HG_dms_folder where folder_parentID=@key", 0).ToString();
            BrameTo.VDM.User_Controls.FolderBrowser list = new BrameTo.VDM.User_Controls.FolderBrowser(root, "4");
            Func<string, object> part = name => typeof(BrameTo.VDM.User_Controls.FolderBrowser).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            // txt_max is read before the change, so the assertion compares it with itself after an
            // empty page size.
            string max = ((ToolStripLabel)part("txt_max")).Text;
            ((ToolStripTextBox)part("txtPage")).Text = "";
            // KeyPressEventArgs('\r') is the Enter key as the handler receives it.
            list.GetType().GetMethod("txtPage_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, new KeyPressEventArgs('\r') });
            Assert.Equal(max, ((ToolStripLabel)part("txt_max")).Text);
        }
    }
}
