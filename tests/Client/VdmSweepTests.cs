using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Dal;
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

        // 新建文件夹 on the root: the server makes the folder, the client registers it as CreateFolder
        // does. The register walk stops at the share's folder, so the root stays a root (the tree
        // keeps it) and the new folder sits under it; admin has the root's rights on it.
        [Fact]
        public void NewFolderSitsUnderTheRootWithItsRights()
        {
            ClientStartTests.LogIn();
            i main = HGSignin.main;
            ((System.Windows.Forms.Timer)typeof(i).GetField("timer_online", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Stop();
            main.SelectModel = "bpm";
            main.Tab_click();
            Application.DoEvents();
            ReadIndex page = main.main.HGIndex;
            page.DISKBINDINT();
            TreeNodeAdv root = page._treeView.Root.Children.First();
            string dir = ((BaseItem)root.Tag).IpPath, folder = Path.Combine(dir, "图纸" + Guid.NewGuid().ToString("N").Substring(0, 6));
            page._treeView.SelectedNode = root;
            page.GetType().GetMethod("TreeSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            using (SuiteServer.Server server = new SuiteServer.Server(dir, 0, null))
            {
                server.Start();
                Session.remoteIP = new IPEndPoint(IPAddress.Loopback, server.Port);
                Session.udpScocket = new CALRIVAN.Comm.UdpReceiveFile();
                Session.udpScocket.Start(BrameTo.UserOption.ReceiveMsg.Receive);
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
                for (int k = 0; k < 100 && !Directory.Exists(folder); k++)
                    Thread.Sleep(50);
            }
            int id = new DriveCom().InsertUPloadDocuments(folder, Session.GetUserValue.user_id, 1);

            Assert.Equal(0, Scalar("select folder_parentID from HG_dms_folder where folder_path=@key", dir));
            Assert.Equal(Scalar("select folder_id from HG_dms_folder where folder_path=@key", dir), Scalar("select folder_parentID from HG_dms_folder where folder_id=@key", id));
            page.DISKBINDINT();
            Assert.Contains(page._treeView.Root.Children, n => ((BaseItem)n.Tag).IpPath == dir);
            root = page._treeView.Root.Children.First(n => ((BaseItem)n.Tag).IpPath == dir);
            root.IsExpanded = true;
            page._treeView.SelectedNode = root.Children.Single(n => ((BaseItem)n.Tag).IpPath == folder);
            page.GetType().GetMethod("TreeSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            Assert.Equal(id, Session.Drive_id);
            Assert.Equal("1111111111", Session.strPerm);
        }
    }
}
