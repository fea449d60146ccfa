/*
 * Opens the lists that the shell's modules start with by hosting each page in a bare Form, then
 * checks what the page loaded against rows this test has just written. Run and Id write those rows
 * directly with BaseDal, using Firebird generators for keys. Two Node overloads search the two
 * tree control types the pages use. Tests that create folders or servers delete them in finally
 * blocks. The workflow and works tests leave their rows in place. Every test calls
 * ClientStartTests.LogIn before building its page.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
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
    /// The lists the shell's modules open with (document tree, workflow tree, works, server list),
    /// behind the licence check, hosted in a plain Form: the main window HGMainInterface stops at that check.
    /// </summary>
    [Collection("Database")]
    public class ShellModuleTests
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
            // gen_id with step 1 advances the Firebird generator and returns its new value, so
            // every call hands out a fresh key.
            return Convert.ToInt32(new BaseDal().SelectCommand("select gen_id(" + sequence + ", 1) from rdb$database", null).Rows[0][0]);
        }

        static T Host<T>(T page) where T : Control
        {
            // The form is not shown here. Tests that need the page's Load call FindForm().Show(),
            // and the others call the page's binding method directly.
            Form host = new Form();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            return page;
        }

        static TreeNodeAdv Node(TreeNodeAdv parent, Func<BaseItem, bool> match)
        {
            // Single throws unless exactly one child's BaseItem matches, so this also checks that
            // the item appears only once.
            return parent.Children.Single(n => match((BaseItem)n.Tag));
        }

        /// <summary>
        /// Same search for the SelectTree control's node type, which the workflow tree uses.
        /// </summary>
        static HG.Controls.SelectTree.TreeNodeAdv Node(HG.Controls.SelectTree.TreeNodeAdv parent, Func<BaseItem, bool> match)
        {
            return parent.Children.Single(n => match((BaseItem)n.Tag));
        }

        // ReadIndex's Load reads the main window HGMainInterface, so its tree is bound as Load binds it (DISKBINDINT).
        [Fact]
        public void DocumentTreeListsRootFoldersAndTheirFiles()
        {
            ClientStartTests.LogIn();
            // The folder name is unique per run, and the dwg file inside it should show up as a
            // leaf under the folder.
            string dir = Path.Combine(Path.GetTempPath(), "root-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "a.dwg");
            File.WriteAllText(file, "x");
            // folder_parentID 0 with typeflag 1 makes this a root folder, which DISKBINDINT lists
            // at the top of the tree.
            Run("insert into HG_dms_folder (folder_id, folder_parentID, folder_name, folder_path, folder_typeflag) values (@p0, 0, 'drafts', @p1, 1)", Id("FOLDER_FOLDER_ID"), dir);
            try
            {
                BrameTo.ReadIndex page = Host(new BrameTo.ReadIndex());
                // DISKBINDINT is called directly because Load reads the main window.
                page.DISKBINDINT();
                TreeNodeAdv root = Node(page._treeView.Root, b => b.IpPath == dir);
                Assert.Equal("drafts", ((BaseItem)root.Tag).Name);
                Assert.True(Node(root, b => b.IpPath == file).IsLeaf);
            }
            finally
            {
                // The row is deleted by path because its generated id was not kept.
                Run("delete from HG_dms_folder where folder_path=@p0", dir);
                Directory.Delete(dir, true);
            }
        }

        // An open step of a task whose node the user handles: the workflow tree (BPM WFindex's
        // FolderBrowser, as its Load calls it) counts it under 我的待办 at its plate.
        [Fact]
        public void WorkflowTreeCountsTheUsersPendingTask()
        {
            ClientStartTests.LogIn();
            int user = Session.GetUserValue.user_id;
            // The Guid gives a plate id unique to this run; the task id and the node id are
            // derived from it with "T" and "B".
            string plate = "SMP" + Guid.NewGuid().ToString("N"), task = "T" + plate;
            Run("insert into HG_PR_Plate (PlateGUID, PlateparentGUID, Plate_name, Plate_type, Plate_status, Plate_Del) values (@p0, '0', 'pending', 1, 1, 0)", plate);
            Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, MinReplies, Sponsor) values (@p0, @p1, 'step', 'Task', 1, 0)", plate + "B", plate);
            // The NodeUser row assigns the step node to the logged-in user. The Trend row with
            // status 0 is the open step that gets counted.
            Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (@p0, @p1, @p2)", Id("NODEUSER_NODEUSER_ID"), plate + "B", user);
            Run("insert into HG_PR_ProRecord (Precords_id, Precords_taskid, PlateNodeGUID, Precords_status, user_id, taskid, Precords_topics, steps_GUID) values (@p0, 'WF-9', @p1, 1, @p2, @p3, 'drawing', 'start')", Id("PRORECORD_PRECORDS_ID"), plate + "S", user, task);
            Run("insert into HG_PR_Trend (Trend_ID, PlateGUID, PlateNodeGUID, taskid, Trend_status, steps_GUID, Trend_starttime) values (@p0, @p1, @p2, @p3, 0, 'step', current_timestamp)", Id("TREND_TREND_ID"), plate, plate + "B", task);

            BrameTo.BPM.WFindex page = Host(new BrameTo.BPM.WFindex());
            page.FolderBrowser();
            // The tree root must have exactly one child; the pending group is the node whose BOMID
            // is "S2".
            HG.Controls.SelectTree.TreeNodeAdv pending = Node(page.tree_Select.Root.Children.Single(), b => b.BOMID == "S2");
            pending.IsExpanded = true;
            // The plate's node is keyed "P" plus its GUID. Its label is the plate name followed by
            // the count, so exactly one pending step gives "pending(1)".
            Assert.Equal("pending(1)", ((BaseItem)Node(pending, b => b.BOMID == "P" + plate).Tag).Name);
        }

        // Works' WFindex opens taballcat on its 分配的任务 tab; its Load lists the user's assigned tasks.
        [Fact]
        public void AssignedTasksListTheTaskTheUserAssigned()
        {
            ClientStartTests.LogIn();
            int user = Session.GetUserValue.user_id, works = Id("WORKS_WORKSID");
            // The user is responsible, auditor and assigner all at once, so the row shows up in
            // the assigned-tasks list.
            Run("insert into HG_PJ_Works (WorksID, WorksName, ProjectName, Works_respon, Works_audit, Works_allcat, Works_state) values (@p0, 'layout', 'plant', @p1, @p1, @p1, 1)", works, user);
            BrameTo.Works.taballcat page = Host(new BrameTo.Works.taballcat());
            // Showing the form raises the page's Load, which fills grdWorks.
            page.FindForm().Show();
            DataGridView grid = (DataGridView)page.Controls.Find("grdWorks", true)[0];
            // The row is found by its generated WorksID, because rows from earlier runs can remain
            // in the table.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["clWorksID"].Value.ToString() == works.ToString());
            Assert.Equal("layout", row.Cells["clWorksName"].Value);
            Assert.Equal(Session.GetUserValue.user_realName, row.Cells["clallcat"].Value);
            page.FindForm().Close();
        }

        // ManIndex opens ServerList on its cluster tab; its Load fills the main server's panel. The
        // panel's online check opens a SqlConnection to the name: a named-pipe name fails at once.
        [Fact]
        public void ServerListShowsTheMainServer()
        {
            ClientStartTests.LogIn();
            int id = Id("SERVERLIST_ID");
            // The second parameter is bound to true for ServerType, which marks the main server
            // the panel shows. The "np:" name makes the online check fail at once instead of
            // waiting on a network timeout.
            Run("insert into HG_sys_ServerList (ID, ServerName, ServerIP, DBuser, DBpwd, ServerType) values (@p0, 'np:srv', '127.0.0.1', 'sa', 'pw', @p1)", id, true);
            try
            {
                BrameTo.Manage.Cluster.ServerList page = Host(new BrameTo.Manage.Cluster.ServerList());
                page.FindForm().Show();
                // serverInfo_master is private, so the main server's panel is reached by
                // reflection.
                BrameTo.Manage.Cluster.ServerInfo master = (BrameTo.Manage.Cluster.ServerInfo)typeof(BrameTo.Manage.Cluster.ServerList)
                    .GetField("serverInfo_master", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                Assert.Equal("np:srv", master.cmb_ServerName.Text);
                Assert.Equal("127.0.0.1", master.txt_serverIP.Texts);
                page.FindForm().Close();
            }
            finally
            {
                // Delete by the generated ID, so that only this test's server row is removed.
                Run("delete from HG_sys_ServerList where ID=@p0", id);
            }
        }
    }
}
