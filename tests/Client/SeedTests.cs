using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calrivan.SQLServer.Dal;
using HG.Controls;
using HG.Controls.Tree;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The jobs that rest on what the seed provides (rights, the document root), as admin on a fresh
    /// database.
    /// </summary>
    [Collection("Database")]
    public class SeedTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        // The knowledge map's right-click on its root: "添加视图" rests on the KLMapMan right.
        [Fact]
        public void AdminMayAddAKnowledgeView()
        {
            ClientStartTests.LogIn();
            BrameTo.KLindex page = new BrameTo.KLindex { Dock = DockStyle.Fill };
            Form host = new Form();
            host.Controls.Add(page);
            host.Show();
            TreeView tree = Field<TreeView>(page, "treemap");
            TreeNode root = tree.Nodes.Find("root", false)[0];
            Call(page, "treemap_MouseDown", tree, new MouseEventArgs(MouseButtons.Right, 1, root.Bounds.X + 1, root.Bounds.Y + 1, 0));
            Assert.True(Field<ToolStripMenuItem>(page, "btnTreeAdd").Enabled);
            host.Close();
        }

        // The documents tree shows the seeded root over the directory createdb.sh was given, and the
        // administrator holds every right on it.
        [Fact]
        public void DocumentsTreeShowsTheSeededRootWithAllRights()
        {
            ClientStartTests.LogIn();
            string dir = new BaseDal().SelectCommand("select HG_M_IP from HG_MappingInfo", null).Rows[0][0].ToString();
            Assert.True(System.IO.Directory.Exists(dir));
            BrameTo.ReadIndex page = new BrameTo.ReadIndex { Dock = DockStyle.Fill };
            new Form().Controls.Add(page);
            page.DISKBINDINT();
            TreeNodeAdv root = page._treeView.Root.Children.Single(n => ((BaseItem)n.Tag).IpPath == dir);
            page._treeView.SelectedNode = root;
            Call(page, "TreeSelect");
            Assert.Equal("1111111111", Session.strPerm);
        }
    }
}
