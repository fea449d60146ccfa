/*
 * Tests the client's exchanges with the suite's server. Each test starts its own server, with a
 * fresh working folder and a free local HTTP port, and points Session.remoteIP at the server's UDP
 * port. It also starts the client's receiver with ReceiveMsg.Receive, and Dispose stops the server
 * and removes the folder. Tests drive client forms directly and wait with Until for results that
 * arrive asynchronously, then check folders, database rows or control text. A second UdpClient
 * sends messages built by Message, as another user's client would. The two sync tests share Sync,
 * which stores a scheme and calls the main window's private timer handler.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrameTo;
using BrameTo.UserOption;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using UpFolder.Logic;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The jobs the client hands to the suite's server, with the stand-in (stubs/server) running on this
    /// machine and the client receiving as Program.Main starts it.
    /// </summary>
    [Collection("Database")]
    public class SuiteServerTests : IDisposable
    {
        /// <summary>
        /// Working folder for this test's server, made unique by a GUID; the sync tests also place
        /// their local folders here so Dispose removes them.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "suite-" + Guid.NewGuid().ToString("N"));
        readonly SuiteServer.Server server;
        /// <summary>
        /// The server's HTTP port, also written into Syncurl by Sync so the client's uploads reach
        /// this server.
        /// </summary>
        readonly int httpPort;

        public SuiteServerTests()
        {
            // Binding to port 0 makes the OS choose a free port; the listener is stopped once the
            // number is read so the server can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            httpPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The server's UDP Port is read only after Start, when the server is listening.
            server = new SuiteServer.Server(dir, 0, "http://localhost:" + httpPort + "/");
            server.Start();
            // Set before any test calls LogIn, so everything the client sends goes to this test's
            // server.
            Session.remoteIP = new IPEndPoint(IPAddress.Loopback, server.Port);
            Session.udpScocket = new CALRIVAN.Comm.UdpReceiveFile();
            // From here on, incoming datagrams reach ReceiveMsg.Receive, which fills Session.dt
            // and the talk and pop-up windows that the tests read.
            Session.udpScocket.Start(ReceiveMsg.Receive);
        }

        public void Dispose()
        {
            // The server is disposed first. The folder is deleted only if something created it,
            // because Directory.Delete throws on a missing folder.
            server.Dispose();
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        /// <summary>
        /// Polls done up to 100 times with 50 ms sleeps, about five seconds in all.
        /// Application.DoEvents runs UI handlers and timers between checks. It returns quietly on
        /// timeout, so callers assert afterwards.
        /// </summary>
        static void Until(Func<bool> done)
        {
            for (int k = 0; k < 100 && !done(); k++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Builds the datagram bytes for a key and text with the suite's Serialization.SendKey, so
        /// the test's second client sends what a real client would.
        /// </summary>
        static byte[] Message(byte key, string text)
        {
            return new HG.Comm.SocketTable.Serialization().SendKey(key, text);
        }

        // 新建文件夹 of 图纸 in root, as the documents page opens it; waits for the server to make it.
        static void NewFolder(string root)
        {
            // The parent folder is passed through Session.Drive_Path, so it must be set before the
            // dialog is created.
            Session.Drive_Path = root;
            var f = new BrameTo.VDM.User_Controls.CreateFolder();
            f.Show();
            f.Controls.Find("txtfoldername", true)[0].Text = "图纸";
            ((Button)f.Controls.Find("BtnOK", true)[0]).PerformClick();
            // The folder appears only after the server acts on the client's request, so the test
            // waits for it before asserting.
            Until(() => Directory.Exists(Path.Combine(root, "图纸")));
        }

        [Fact]
        public void ANewFolderIsCreatedByTheServer()
        {
            ClientStartTests.LogIn();
            string root = Path.Combine(dir, "files");
            Directory.CreateDirectory(root);
            HG_MappingInfoLogic mapping = new HG_MappingInfoLogic();
            // The mapping names root itself. The finally block deletes it, so Sync, which adds a
            // mapping only when none exist, sees the table as it was.
            int id = mapping.InsertCommand(new HG_MappingInfoEntity { HG_M_IP = root, HG_M_Mark = root, HG_M_Name = "Y:" });
            try
            {
                NewFolder(root);
                Assert.True(Directory.Exists(Path.Combine(root, "图纸")));
            }
            finally
            {
                mapping.HG_DriveDelete(id);
            }
        }

        // 新建文件夹 in a folder that no drive mapping names: the path goes to the server as it is.
        [Fact]
        public void ANewFolderOutsideTheMappingsIsCreatedByTheServer()
        {
            ClientStartTests.LogIn();
            string root = Path.Combine(dir, "files");
            Directory.CreateDirectory(root);
            NewFolder(root);
            Assert.True(Directory.Exists(Path.Combine(root, "图纸")));
        }

        // 通讯录 lists the logged-in users, and a message another client sends shows in its talk window.
        [Fact]
        public void TalkWindowListsTheOnlineUsersAndShowsAMessageFromAnother()
        {
            // Clearing Session.dt first makes the wait below see the user list that arrives for
            // this login, not one left over from an earlier test.
            Session.dt = null;
            ClientStartTests.LogIn();
            // Waits until the received user list contains admin, the user that LogIn logs in.
            Until(() => Session.dt != null && Session.dt.Rows.Cast<DataRow>().Any(r => r["login"].ToString() == "admin"));
            // Bound to a free loopback port, this client plays another user talking to the same
            // server.
            using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                FormList f = new FormList();
                f.Show();
                byte[] login = Message(1, "zhangHGOO7877张三");
                other.Send(login, login.Length, Session.remoteIP);
                // Waits until the first tree node holds two users: Administrator, and the one
                // added by the key-1 message.
                Until(() => f.tree_msg.Nodes.Count > 0 && f.tree_msg.Nodes[0].Nodes.Count == 2);
                Assert.Equal(new[] { "Administrator", "张三" }, f.tree_msg.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // This key-97 message carries the text that the open talk window must show.
                byte[] talk = Message(97, "adminHGOO7877zhangHGOO7877张三HGOO7877晚上开会");
                other.Send(talk, talk.Length, Session.remoteIP);
                RichTextBox shown = (RichTextBox)f.Controls.Find("txtShow", true)[0];
                Until(() => shown.Text.Contains("晚上开会"));
                // The sender is shown as the display name followed by the login in parentheses.
                Assert.Contains("张三(zhang)", shown.Text);
                Assert.Contains("晚上开会", shown.Text);
                f.Close();
                byte[] logout = Message(0, "zhang");
                other.Send(logout, logout.Length, Session.remoteIP);
            }
        }

        // With the talk window closed, a message comes up in the message pop-up.
        [Fact]
        public void AMessageWhileTheTalkWindowIsClosedPopsUp()
        {
            // With Session.OlineOpen false the talk window counts as closed, so an incoming
            // message goes to the pop-up HGSignin.openMsg instead.
            Session.OlineOpen = false;
            ClientStartTests.LogIn();
            Until(() => Session.dt != null && Session.dt.Rows.Cast<DataRow>().Any(r => r["login"].ToString() == "admin"));
            using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                byte[] talk = Message(97, "adminHGOO7877zhangHGOO7877张三HGOO7877请回电");
                other.Send(talk, talk.Length, Session.remoteIP);
                Func<string> shown = () => HGSignin.openMsg.Controls.Find("lbl_msg", true)[0].Text;
                Until(() => shown() == "请回电");
                Assert.Equal("请回电", shown());
                Assert.Equal(1, Session.OpenMsgType);
                HGSignin.openMsg.Close();
            }
        }

        // The stand-in records each talk message it relays; the log module's 即时通讯日志 (node "talk")
        // lists them, finds one by its text, and lists all again for an empty search.
        [Fact]
        public void TheTalkLogListsARelayedMessageAndFindsItByItsText()
        {
            ClientStartTests.LogIn();
            Until(() => Session.dt != null && Session.dt.Rows.Cast<DataRow>().Any(r => r["login"].ToString() == "admin"));
            // The random suffix makes the text unique, so the search below matches only this
            // test's message among chat records left by other tests.
            string text = "图纸已改" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // All four messages go from the second client in order, and the client is disposed
                // before the log page opens.
                foreach (byte[] m in new[] { Message(1, "zhangHGOO7877张三"), Message(97, "adminHGOO7877zhangHGOO7877张三HGOO7877" + text), Message(97, "adminHGOO7877zhangHGOO7877张三HGOO7877收到"), Message(0, "zhang") })
                    other.Send(m, m.Length, Session.remoteIP);
            }
            HG_tl_ChatrecordLogic records = new HG_tl_ChatrecordLogic();
            // The server writes chat records on its own schedule; waiting until both texts appear
            // in admin's records keeps the grid from binding before they exist.
            Until(() => records.SelectnoSend("admin").Rows.Cast<DataRow>().Count(r => r["cr_txt"].ToString() == text || r["cr_txt"].ToString() == "收到") >= 2);

            BrameTo.Log.LogIndex page = new BrameTo.Log.LogIndex();
            Form host = new Form();
            host.Controls.Add(page);
            host.Show();
            TreeNode node = ((TreeView)page.Controls.Find("Tree", true)[0]).Nodes.Find("talk", true)[0];
            // BindGrd is private, so it is invoked directly with the talk node; afterwards the
            // page holds the MsgManage control searched for below.
            typeof(BrameTo.Log.LogIndex).GetMethod("BindGrd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { node });
            Control log = page.Controls.Find("MsgManage", true)[0];
            ToolStrip menu = (ToolStrip)log.Controls.Find("Menu_talk", true)[0];
            DataGridView grid = (DataGridView)log.Controls.Find("grdtalk", true)[0];
            // Each bound row is rendered as sender name, colon and text, which is the form the
            // assertions compare.
            Func<string[]> shown = () => ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["cr_sname"] + ":" + r["cr_txt"]).ToArray();
            menu.Items["talktxtSearch"].Text = text;
            ((ToolStripButton)menu.Items["talkbtnSearch"]).PerformClick();
            // The unique text matches exactly one row.
            Assert.Equal(new[] { "张三:" + text }, shown());
            menu.Items["talktxtSearch"].Text = "";
            ((ToolStripButton)menu.Items["talkbtnSearch"]).PerformClick();
            // An empty search may also list older records, so the two texts are checked with
            // Contains, not equality.
            Assert.Contains("张三:" + text, shown());
            Assert.Contains("张三:收到", shown());
            host.Close();
        }

        // The main window's timed sync uploads a sync folder's files, sub-folders included, to Syncurl,
        // which the stand-in stores under the drive mapping's folder.
        [Fact]
        public void TheSyncUploadsAFolderToTheServer()
        {
            string local = Path.Combine(dir, "local");
            Directory.CreateDirectory(Path.Combine(local, "sub"));
            File.WriteAllText(Path.Combine(local, "a.txt"), "A");
            File.WriteAllText(Path.Combine(local, "sub", "b.txt"), "B");
            Sync(local, null, null, (target, sy) =>
            {
                Assert.Equal("A", File.ReadAllText(Path.Combine(target, "a.txt")));
                Assert.Equal("B", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
            });
        }

        // A scheme's 指定同步文件格式 and 文件大小限制（MB) leave out the files of other formats and the larger
        // ones, and 跳过 counts them.
        [Fact]
        public void TheSyncSkipsFilesOfOtherFormatsAndOverTheSizeLimit()
        {
            string local = Path.Combine(dir, "local");
            Directory.CreateDirectory(Path.Combine(local, "sub", "deep"));
            File.WriteAllText(Path.Combine(local, "a.txt"), "A");
            File.WriteAllText(Path.Combine(local, "sub", "b.dwg"), "B");
            // 1536 KB is 1.5 MB, over the 1 MB limit passed below, so c.txt is left out even
            // though txt is an allowed format; b.dwg is left out by its format.
            File.WriteAllBytes(Path.Combine(local, "sub", "deep", "c.txt"), new byte[1536 * 1024]);
            Sync(local, "jpg,txt", "1", (target, sy) =>
            {
                Assert.Equal(new[] { "a.txt" }, Directory.GetFiles(target, "*", SearchOption.AllDirectories).Select(Path.GetFileName));
                // Two files were skipped, b.dwg and c.txt, and the sync window's pas label shows
                // that count.
                Assert.Equal("2", sy.pas.Text);
            });
        }

        /// <summary>
        /// Stores one enabled sync scheme of this user for the local folder with the given format list and size limit,
        /// runs the main window's timed sync, and hands check the server folder it uploaded to and its sync window.
        /// </summary>
        void Sync(string local, string more, string mb, Action<string, BrameTo.Sync.SyncIndex> check)
        {
            ClientStartTests.LogIn();
            // Points the client's uploads at this test's server.
            new HG_dms_instanceCfgLogic().UpdateCommand("Syncurl", "http://localhost:" + httpPort + "/");
            HG_MappingInfoLogic mapping = new HG_MappingInfoLogic();
            // A mapping is added only when none exists. The returned id, or 0 when nothing was
            // added, lets finally remove only what this call added. Either way, the first row's
            // Mark is used.
            int added = mapping.HG_DriveReturn().Rows.Count == 0 ? mapping.InsertCommand(new HG_MappingInfoEntity { HG_M_IP = dir, HG_M_Mark = dir, HG_M_Name = "Y:" }) : 0;
            string mark = mapping.HG_DriveReturn().Rows[0]["HG_M_Mark"].ToString();
            string folder = "sync" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int folderId = new HG_dms_folderLogic().InsertCommand(new HG_dms_folderEntity { folder_name = folder, folder_dirverPath = "Y:\\" + folder });
            HG_Up_FolderLogic plans = new HG_Up_FolderLogic();
            // Deletes this user's existing schemes, so the tick runs only the one inserted next.
            foreach (DataRow r in plans.Getdatable(Session.GetUserValue.user_id.ToString()).Rows)
                plans.DelDataback(r["Datab_ID"].ToString());
            plans.InsertCommand(new HG_Up_Folder.Entity.HG_Up_FolderEntity { up_name = "sync", user_id = Session.GetUserValue.user_id, folder_id = folderId, up_user_path = local, up_time = "1", up_true = 1, up_more = more, up_mb = mb, updatetime = DateTime.Now });
            // The server stores uploads under the mapping's Mark, with forward slashes, inside a
            // folder named like the folder record; check reads from here.
            string target = Path.Combine(mark.Replace('\\', '/'), folder);
            BrameTo.Sync.SyncIndex sy = null;
            // the sync window lives only while the tick runs; it handles its events after each file
            System.Windows.Forms.Timer look = new System.Windows.Forms.Timer { Interval = 1 };
            // Keeps the first SyncIndex seen. Ticks run only while the tick handler pumps events,
            // so sy can still be null when check runs.
            look.Tick += (o, e) => sy = sy ?? Application.OpenForms.OfType<BrameTo.Sync.SyncIndex>().FirstOrDefault();
            try
            {
                HGMainInterface main = HGSignin.main;
                // The private fields tbsj and dlsj are set, dlsj to a time one minute ago, so that
                // up_folder_Tick starts the sync when it is invoked directly below.
                typeof(HGMainInterface).GetField("tbsj", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, "1");
                typeof(HGMainInterface).GetField("dlsj", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, DateTime.Now.AddMinutes(-1).ToString());
                look.Start();
                typeof(HGMainInterface).GetMethod("up_folder_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                check(target, sy);
            }
            finally
            {
                // The timer is disposed before cleanup. The uploaded folder is removed here
                // because it lies under the mapping's folder, which need not be inside this test's
                // folder.
                look.Dispose();
                if (Directory.Exists(target))
                    Directory.Delete(target, true);
                if (added != 0)
                    mapping.HG_DriveDelete(added);
            }
        }
    }
}
