/*
 * Drives the client's log-in and shell jobs through their real forms on the seeded database, using
 * helpers that show a form, set a named box's text and click a named button. LogIn is the shared
 * first step: it fills the static Session that every later form reads, so the tests share and
 * change that state (the admin password, the bound log-in file, fixed-disk and folder rows).
 * Message boxes the clicks raise are modal, so Answering runs the click while a timer closes them
 * and lets the click return.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using BrameTo;
using BrameTo.Sync;
using BrameTo.UserOption;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using UpFolder.Logic;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The client's start and the jobs of its shell, each as a user does it, on the seeded database
    /// (admin / admin).
    /// </summary>
    [Collection("Database")]
    public class ClientStartTests
    {
        // Runs act while a timer closes the message boxes it shows (MsgBox.Show is modal).
        static void Answering(Action act)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal box's own message loop
            // keeps pumping those ticks, so every 200 ms each open modal form is closed.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // ToList copies the forms first, because closing one changes Application.OpenForms
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.Close();
            };
            t.Start();
            // The timer is stopped even when act throws, so it cannot close dialogs opened by
            // later tests.
            try { act(); }
            finally { t.Stop(); }
        }

        /// <summary>
        /// Find searches nested containers and takes the first match; a name that matches nothing
        /// throws on [0].
        /// </summary>
        static void Click(Form form, string button)
        {
            // The form is shown first because PerformClick raises Click only on a button that can
            // be selected, and controls on a hidden form cannot be.
            form.Show();
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        static void Type(Form form, string box, string text)
        {
            // Sets Text directly, so no key events fire; handlers that react to Text changes still
            // run.
            form.Controls.Find(box, true)[0].Text = text;
        }

        // A right log-in opens the main window, which stops at its licence check: the seed's instance
        // has no licence. The jobs below begin behind that check, with the session it filled.
        internal static void LogIn(string password = "admin")
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "user"));
            Exception stop = null;
            // Captures the exception the main window's licence check raises, which would otherwise
            // reach the thread's exception handling.
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => stop = e.Exception;
            Application.ThreadException += caught;
            try
            {
                // The password is passed in its DES-encrypted form.
                Assert.True(new HGSignin().Login("admin", DESEncrypt.Encrypt(password)));
            }
            finally
            {
                // The handler is removed even if the log-in fails, so it never catches exceptions
                // from later tests.
                Application.ThreadException -= caught;
            }
            // A CryptographicException shows the log-in went on as far as the licence check.
            Assert.IsType<System.Security.Cryptography.CryptographicException>(stop);
        }

        [Fact]
        public void LogInRefusesAWrongPasswordAndTakesTheRightOne()
        {
            // Clearing the session first lets the next assert prove that the refused log-in filled
            // nothing.
            Session.GetUserValue = null;
            Assert.False(new HGSignin().Login("admin", DESEncrypt.Encrypt("wrong")));
            Assert.Null(Session.GetUserValue);
            LogIn();
            Assert.Equal("admin", Session.GetUserValue.user_loginName);
            Assert.True(Session.IFLogin);
        }

        [Fact]
        public void ChangePassWordStoresTheNewPassword()
        {
            LogIn();
            ChangePassWord f = new ChangePassWord();
            Type(f, "txtOldPW", "admin");
            Type(f, "txtNewPW", "secret");
            Type(f, "txtNewPWA", "secret");
            // OK is clicked with the old password and the new one typed twice; its message boxes
            // are closed so the click returns.
            Answering(() => Click(f, "btnOK"));
            try
            {
                // Logging in with "secret" proves the new password was stored.
                LogIn("secret");
            }
            finally
            {
                // Writes "admin" back through the session's user, even when the check fails, so
                // the other tests' LogIn() still works.
                HG_oc_userEntity admin = Session.GetUserValue;
                admin.user_password = DESEncrypt.Encrypt("admin");
                new HG_oc_userLogic().UpdateCommand(admin);
            }
        }

        [Fact]
        public void BoundUserIsLoggedInByTheNextStart()
        {
            LogIn();
            // As the start command does without MONO_IOMAP: the code writes LoginXml\LoginInfo.xml under
            // its literal name (backslashes) but XmlDocument.Load reads it through a Uri (slashes).
            string file = Application.StartupPath + @"\LoginXml\LoginInfo.xml";
            string link = Path.Combine(Application.StartupPath, "LoginXml", "LoginInfo.xml");
            // Without MONO_IOMAP the two names are different files, so a symlink at the slash path
            // points at the backslash-named file; ln -sf replaces a link left by an earlier run.
            if (Environment.GetEnvironmentVariable("MONO_IOMAP") == null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(link));
                Process.Start(new ProcessStartInfo("ln", "-sf \"" + file + "\" \"" + link + "\"") { UseShellExecute = false }).WaitForExit();
            }
            BindUserForm f = new BindUserForm();
            f.Show();
            ((CheckBox)f.Controls.Find("checkBox", true)[0]).Checked = true;
            Answering(() => Click(f, "btnOK"));
            try
            {
                // Clearing the session means only the next start's log-in from the saved file can
                // fill it again.
                Session.GetUserValue = null;
                HGSignin start = new HGSignin();
                start.Show();
                // DoEvents lets the shown form's start-up handlers run before the asserts.
                Application.DoEvents();
                Assert.Equal("admin", Session.GetUserValue.user_loginName);
                Assert.False(start.Visible);
            }
            finally
            {
                // Files go before folders because Directory.Delete without recursion needs an
                // empty folder.
                File.Delete(file);
                File.Delete(link);
                foreach (string dir in new[] { Path.GetDirectoryName(link), Application.StartupPath + @"\LoginXml" })
                    if (Directory.Exists(dir))
                        Directory.Delete(dir);
            }
        }

        [Fact]
        public void OnlineUsersAreListedAndAMessageGoesToTheChosenOne()
        {
            LogIn();
            // Port 0 lets the system pick a free loopback port; this socket takes the place of the
            // server the client sends to.
            using (UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                Session.remoteIP = (IPEndPoint)server.Client.LocalEndPoint;
                Session.udpScocket = new CALRIVAN.Comm.UdpReceiveFile();
                DataTable online = new DataTable();
                online.Columns.Add("login");
                online.Columns.Add("name");
                online.Rows.Add("admin", "Administrator");
                online.Rows.Add("zhang", "张三");
                // Two online users, so the tree should list one node per row under its first node.
                Session.dt = online;
                Session.LeaveMsg = "zhang";
                FormList f = new FormList();
                f.Show();
                Application.DoEvents();
                Assert.Equal(2, f.tree_msg.Nodes[0].Nodes.Count);
                Type(f, "txt_msg", "你好");
                Click(f, "btn_send");
                IPEndPoint from = null;
                byte[] got;
                // Receive blocks until a datagram arrives, and datagrams that start with 96 are
                // skipped until another kind comes.
                do
                    got = server.Receive(ref from);
                while (got[0] == 96);
                Assert.Equal(97, got[0]);
                // The payload after the first byte is UTF-8 text: the recipient, the sender's
                // login, the sender's name and the message, joined by the separator.
                Assert.Equal("zhangHGOO7877adminHGOO7877Administrator" + "HGOO7877你好", Encoding.UTF8.GetString(got, 1, got.Length - 1));
                f.Close();
            }
        }

        [Fact]
        public void SyncScreenListsTheUsersSyncFolders()
        {
            LogIn();
            HG_Up_FolderLogic logic = new HG_Up_FolderLogic();
            // Single below needs this to be the user's only folder row.
            logic.InsertCommand(new HG_Up_Folder.Entity.HG_Up_FolderEntity { up_name = "drawings", user_id = Session.GetUserValue.user_id, up_user_path = "/tmp", up_true = 1, updatetime = DateTime.Now });
            SyncIndex f = new SyncIndex();
            f.Show();
            DataGridView grid = (DataGridView)f.Controls.Find("grd_folder", true)[0];
            Assert.Equal("drawings", grid.Rows.Cast<DataGridViewRow>().Single().Cells["up_name"].Value);
            f.Close();
        }

        // 本地盘 (the main window's menu, for a user with user_ifFixedDisk 1): saved settings are read back
        // by the next opening; a second save changes the user's one fixed-disk row.
        [Fact]
        public void FixedDiskSettingsAreSavedAndReadBack()
        {
            LogIn();
            int user = Session.GetUserValue.user_id;
            // Removing the user's rows first makes the first save an insert and the second an
            // update of that one row.
            new Calrivan.SQLServer.Dal.BaseDal().UpdateCommand("delete from HG_dms_FixedDisk where user_id=@u", new System.Collections.Hashtable { { "u", user } });
            // Each call opens a fresh window, so the values it shows are read back from storage.
            Func<BrameTo.VDM.FixedDisk.DiskConfig> open = () => { var d = new BrameTo.VDM.FixedDisk.DiskConfig(); d.Show(); return d; };
            Func<Form, string, BasicTextBox> box = (f, name) => (BasicTextBox)f.Controls.Find(name, true)[0];
            var config = open();
            box(config, "txtDiskPath").Texts = "D";
            box(config, "txtDrive").Texts = "G";
            box(config, "txtSyncTime").Texts = "30";
            box(config, "txtPath").Texts = @"D:\GALTEVIKDrive\admin";
            Click(config, "btnOK");
            config = open();
            box(config, "txtSyncTime").Texts = "60";
            Click(config, "btnOK");
            config = open();
            // All four boxes keep the first save's values except the sync time, which the second
            // save changed to 60.
            Assert.Equal(new[] { "D", "G", "60", @"D:\GALTEVIKDrive\admin" }, new[] { "txtDiskPath", "txtDrive", "txtSyncTime", "txtPath" }.Select(n => box(config, n).Texts));
            Assert.Equal(@"D:\GALTEVIKDrive\admin", new HG_dms_FixedDiskLogic().GetPath(user));
            config.Close();
        }

        [Fact]
        public void LogModuleListsTheLoggedActions()
        {
            LogIn();
            new HG_log_FunctionLogic().InsertInfo(Session.GetUserValue.user_id, "UserLogin");
            BrameTo.Log.LogIndex page = new BrameTo.Log.LogIndex();
            // LogIndex is a control, so it needs a host form to be shown.
            Form host = new Form();
            host.Controls.Add(page);
            host.Show();
            TreeNode node = ((TreeView)page.Controls.Find("Tree", true)[0]).Nodes.Find("function", true)[0];
            // Calls the private BindGrd with the function node, as selecting that node would, to
            // fill grdfunction.
            typeof(BrameTo.Log.LogIndex).GetMethod("BindGrd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, new object[] { node });
            DataTable rows = (DataTable)((DataGridView)page.Controls.Find("grdfunction", true)[0]).DataSource;
            // The stored "UserLogin" action is shown in the grid under its display text.
            Assert.Contains(rows.Rows.Cast<DataRow>(), r => r["FU_Action"].ToString() == "用户登录");
            host.Close();
        }
    }
}
