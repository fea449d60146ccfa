/*
 * Tests that log in, seed workflow and portal rows through WorkflowTests and the logic classes,
 * then open the pending, handled-items, knowledge-map and file-relevance controls and check which
 * task codes or paths their grids list. Private fields and handlers are reached by reflection
 * through Field here and Part and Call from DocumentPathTests. Three tests switch
 * Session.GetUserValue to a newly inserted handler, so their finally blocks close the host form
 * and call LogIn again to put the logged-in user back. The three paging tests keep one order: the
 * row is listed, its data is changed, refresh runs, then the first-page button runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using HG.Controls;
using SQLServer.Session;
using Xunit;
using static Tests.Client.DocumentPathTests;

namespace Tests.Client
{
    /// <summary>
    /// Jobs of the workflow (BPM) and portal (OA) modules, opened as the main window opens them.
    /// </summary>
    [Collection("Database")]
    public class BpmSweepTests
    {
        /// <summary>
        /// Looks up an instance field of any visibility on the object's runtime type; GetField
        /// returns null for an unknown name, so a misspelt field fails with NullReferenceException
        /// on GetValue.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Find searches all nested controls, and [0] throws IndexOutOfRangeException when no
        /// control has that name; code.Equals(object) gives false for a null or non-string cell, so
        /// such rows never match.
        /// </summary>
        static bool Lists(Control page, string grid, string code)
        {
            return ((DataGridView)page.Controls.Find(grid, true)[0]).Rows.Cast<DataGridViewRow>()
                .Any(r => code.Equals(r.Cells["clPrecordstaskid"].Value));
        }

        // A file submitted into a process whose next step the user handles: the step's handlers are
        // registered for the task, so 我的待办 (its list and its search) and the portal's pending
        // module list it.
        [Fact]
        public void SubmittedFileIsPendingForTheStepsHandler()
        {
            // LogIn has to run first: it sets HGSignin.main and the session user that the NodeUser
            // row below relies on.
            ClientStartTests.LogIn();
            HGMainInterface main = HGSignin.main;
            ((Timer)Field(main, "timer_online")).Stop();
            int file = WorkflowTests.Plate("SWP", "Audit.aspx");
            // Ties the logged-in user to node GUID 'SWPB' as a handler, taking the new row id from
            // the NODEUSER_NODEUSER_ID generator.
            WorkflowTests.Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (@p0, 'SWPB', @p1)", WorkflowTests.Id("NODEUSER_NODEUSER_ID"), Session.GetUserValue.user_id);
            // "SW-1" is the record's task code that later appears in the grid's clPrecordstaskid
            // column.
            WorkflowTests.Submit(file, "SWP", "SW-1");

            // As the main window's switch to the workflow page (Tab_click on "doc" with pic_BPM).
            main.Switching("pic_BPM");
            ((Timer)Field(main, "timer_load")).Stop();
            // The load timer is stopped first, so Tab_click here is the only thing that builds the
            // workflow page.
            main.Tab_click();
            // Runs queued window messages so the page's tree is filled before it is read.
            Application.DoEvents();
            BrameTo.BPM.WFindex wf = main.Platform.WFindex;
            // Single throws unless the root has exactly one child and exactly one node under it
            // has BOMID "S2", so a changed tree fails here rather than at the assertion.
            wf.tree_Select.SelectedNode = wf.tree_Select.Root.Children.Single().Children.Single(n => ((BaseItem)n.Tag).BOMID == "S2");
            BrameTo.BPM.tabPending pending = (BrameTo.BPM.tabPending)Field(wf, "tabPending");
            // Fills grdPending for the node selected above.
            pending.BindPendingRecord();
            Assert.True(Lists(pending, "grdPending", "SW-1"));
            ((ToolStripTextBox)Field(pending, "txttrigSerch")).Text = "SW-1";
            // The search handler is called with a null sender and args, so it gets the filter only
            // from txttrigSerch; "SW-1" must still be listed after filtering.
            pending.trigSerch_Click(null, null);
            Assert.True(Lists(pending, "grdPending", "SW-1"));

            // The portal page's pending module, as Page.ShowModule makes it.
            BrameTo.OA.User_Controls.Pending module = new BrameTo.OA.User_Controls.Pending { Tag = new BrameTo.OA.FLTag { pagecount = 5 } };
            // The module fills its grid when shown, which needs a parent form, so the assertion
            // comes only after Show.
            Form host = new Form();
            host.Controls.Add(module);
            host.Show();
            Assert.True(Lists(module, "grdPending", "SW-1"));
            host.Close();
        }

        // The portal's pending module refreshed once its only item is handled lists nothing, and
        // its paging buttons then show nothing either.
        [Fact]
        public void PendingModuleRefreshedEmptyStaysEmptyOnPaging()
        {
            ClientStartTests.LogIn();
            // The new user goes into the logged-in user's department.
            string dept = new Calrivan.SQLServer.Logic.HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString();
            // A GUID in the login name keeps repeated runs from inserting the same name; the
            // password is stored through DESEncrypt as the client stores passwords.
            int handler = new Calrivan.SQLServer.Logic.HG_oc_userLogic().InsertUser(new Calrivan.SQLServer.Entity.HG_oc_userEntity { user_loginName = "pg" + Guid.NewGuid().ToString("N"), user_realName = "赵六", user_password = Calrivan.SQLServer.DESEncrypt.DESEncrypt.Encrypt("x") }, dept);
            int file = WorkflowTests.Plate("PGP", "Audit.aspx");
            WorkflowTests.Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (@p0, 'PGPB', @p1)", WorkflowTests.Id("NODEUSER_NODEUSER_ID"), handler);
            // Submit returns the workflow task id that the Trend update below targets.
            string task = WorkflowTests.Submit(file, "PGP", "PG-1");
            Form host = new Form();
            try
            {
                // Only user_id and the real name are set, and the module queries for this user
                // from here on.
                Session.GetUserValue = new Calrivan.SQLServer.Entity.HG_oc_userEntity { user_id = handler, user_realName = "赵六" };
                BrameTo.OA.User_Controls.Pending module = new BrameTo.OA.User_Controls.Pending { Tag = new BrameTo.OA.FLTag { pagecount = 5 } };
                host.Controls.Add(module);
                host.Show();
                Assert.True(Lists(module, "grdPending", "PG-1"));
                // Setting Trend_status to 1 for the task marks its step as handled, so a fresh
                // query should no longer return "PG-1".
                WorkflowTests.Run("update HG_PR_Trend set Trend_status=1 where taskid=@p0", task);
                Call(module, "ButtonRefresh_Click");
                // PageList_Click gets btnFirst as its sender, so it pages as if the first-page
                // button were clicked, over the now empty result.
                module.GetType().GetMethod("PageList_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(module, new object[] { Field(module, "btnFirst"), EventArgs.Empty });
                Assert.False(Lists(module, "grdPending", "PG-1"));
            }
            finally
            {
                host.Close();
                // The later tests in the "Database" collection expect the logged-in user again.
                ClientStartTests.LogIn();
            }
        }

        // The portal's handled-items module refreshed once its only item is gone lists nothing,
        // and its paging buttons then show nothing either.
        [Fact]
        public void OrganizedModuleRefreshedEmptyStaysEmptyOnPaging()
        {
            ClientStartTests.LogIn();
            string dept = new Calrivan.SQLServer.Logic.HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString();
            int handler = new Calrivan.SQLServer.Logic.HG_oc_userLogic().InsertUser(new Calrivan.SQLServer.Entity.HG_oc_userEntity { user_loginName = "og" + Guid.NewGuid().ToString("N"), user_realName = "钱七", user_password = Calrivan.SQLServer.DESEncrypt.DESEncrypt.Encrypt("x") }, dept);
            // The plate must exist, but its file id is not needed because no file is submitted
            // here.
            WorkflowTests.Plate("OGP", "Audit.aspx");
            WorkflowTests.Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (@p0, 'OGPB', @p1)", WorkflowTests.Id("NODEUSER_NODEUSER_ID"), handler);
            // A Trend row with status 1 is inserted directly for task 'OGT', so the step counts as
            // handled without submitting a file.
            WorkflowTests.Run("insert into HG_PR_Trend (Trend_ID, PlateGUID, PlateNodeGUID, taskid, Trend_status, steps_GUID, Trend_starttime) values (@p0, 'OGP', 'OGPB', 'OGT', 1, 'OGS', current_timestamp)", WorkflowTests.Id("TREND_TREND_ID"));
            int record = WorkflowTests.Id("PRORECORD_PRECORDS_ID");
            // Status 1 and user_id of the handler put "OG-1" in that user's handled-items list;
            // the record id is kept so the row can be deleted below.
            WorkflowTests.Run("insert into HG_PR_ProRecord (Precords_id, Precords_taskid, PlateNodeGUID, Precords_status, user_id, taskid, Precords_topics, steps_GUID) values (@p0, 'OG-1', 'OGPB', 1, @p1, 'OGT', 'drawing', 'OGS')", record, handler);
            Form host = new Form();
            try
            {
                Session.GetUserValue = new Calrivan.SQLServer.Entity.HG_oc_userEntity { user_id = handler, user_realName = "钱七" };
                BrameTo.OA.User_Controls.Organized module = new BrameTo.OA.User_Controls.Organized { Tag = new BrameTo.OA.FLTag { pagecount = 5 } };
                host.Controls.Add(module);
                host.Show();
                // The grid is taken from the private field rather than by name, and matched on its
                // orPrecordstaskid column.
                Func<bool> listed = () => ((DataGridView)Field(module, "grdOrganized")).Rows.Cast<DataGridViewRow>().Any(r => "OG-1".Equals(r.Cells["orPrecordstaskid"].Value));
                Assert.True(listed());
                // Deleting the record leaves nothing for the handler's list, so refresh and paging
                // must both show an empty grid.
                WorkflowTests.Run("delete from HG_PR_ProRecord where Precords_id=@p0", record);
                Call(module, "ButtonRefresh_Click");
                module.GetType().GetMethod("PageList_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(module, new object[] { Field(module, "btnFirst"), EventArgs.Empty });
                Assert.False(listed());
            }
            finally
            {
                host.Close();
                ClientStartTests.LogIn();
            }
        }

        // The portal's knowledge-map module refreshed once its only file is taken off the map
        // lists nothing, and its paging buttons then show nothing either.
        [Fact]
        public void KnowledgeMapModuleRefreshedEmptyStaysEmptyOnPaging()
        {
            ClientStartTests.LogIn();
            // One GUID serves as the flow module id and as part of the file path, so the path is
            // unique to this run.
            string module = Guid.NewGuid().ToString("N"), path = "/tmp/map-" + module + ".dwg";
            int att = WorkflowTests.Id("ATT_ATT_ID"), file = WorkflowTests.Id("FILE_FILE_ID"), entry = WorkflowTests.Id("ATTFILE_ATTFILE_ID");
            // A top-level knowledge folder (parent 0) that the module is linked to in the next
            // insert.
            WorkflowTests.Run("insert into HG_KL_Att (Att_ID, Att_parentID, Att_name) values (@p0, 0, 'maps')", att);
            WorkflowTests.Run("insert into HG_OA_FMAtt (FMA_ID, FlowModuleGuid, Att_ID) values (@p0, @p1, @p2)", WorkflowTests.Id("FMATT_FMA_ID"), module, att);
            WorkflowTests.Run("insert into HG_dms_file (file_id, folder_id, file_name, file_path, file_dirverPath, file_flag) values (@p0, 1, 'map.dwg', @p1, @p1, 0)", file, path);
            WorkflowTests.Run("insert into HG_KL_AttFile (AttFile_id, Att_ID, AttFile_fileid, AttFile_filetype) values (@p0, @p1, @p2, 0)", entry, att, file);
            // FLTag.id ties the control to the module GUID linked to the folder above.
            BrameTo.OA.User_Controls.KLMap map = new BrameTo.OA.User_Controls.KLMap { Tag = new BrameTo.OA.FLTag { id = module, pagecount = 5 } };
            Form host = new Form();
            host.Controls.Add(map);
            host.Show();
            try
            {
                Func<bool> listed = () => ((DataGridView)Field(map, "grdMap")).Rows.Cast<DataGridViewRow>().Any(r => path.Equals(r.Cells["clpath"].Value));
                Assert.True(listed());
                // Removing the AttFile entry takes the file off the folder while its HG_dms_file
                // row stays.
                WorkflowTests.Run("delete from HG_KL_AttFile where AttFile_id=@p0", entry);
                Call(map, "ButtonRefresh_Click");
                map.GetType().GetMethod("PageList_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { Field(map, "btnFirst"), EventArgs.Empty });
                Assert.False(listed());
            }
            finally
            {
                host.Close();
            }
        }

        // 添加关联文件 on a file's links, a file ticked in the tree and its folder then collapsed,
        // 确定: 添加成功; the ticked file is linked to the first and listed among its links.
        [Fact]
        public void FileTickedUnderACollapsedFolderIsLinked()
        {
            ClientStartTests.LogIn();
            // The root is the folder whose parent id is 0; ToString throws if there is none.
            string root = Scalar("select folder_path from HG_dms_folder where folder_parentID=@key", 0).ToString(), file;
            // The first upload becomes the file the relation page works on.
            BrameTo.BPM.Relation relation = new BrameTo.BPM.Relation { fileid = Uploaded(root, out file).ToString(), filety = "0" };
            // The second upload replaces file, so the dialog's step ticks this file and not the
            // first.
            Uploaded(root, out file);
            List<string> said = new List<string>();
            Dictionary<Type, Action<Form>> steps = Telling(said);
            steps.Add(typeof(BrameTo.BPM.FileRelevance), f =>
            {
                HG.Controls.SelectTree.TreeViewAdv tree = Part<HG.Controls.SelectTree.TreeViewAdv>(f, "tree_chkNodes");
                // Single throws unless one root node has the root path and one child has the
                // file's folder.
                HG.Controls.SelectTree.TreeNodeAdv folder = tree.Root.Children.Single(n => ((BaseItem)n.Tag).IpPath == root)
                    .Children.Single(n => ((BaseItem)n.Tag).IpPath == Path.GetDirectoryName(file));
                // Expanding loads the folder's children; ticking and then collapsing checks that
                // the tick is kept after the node closes.
                folder.IsExpanded = true;
                ((BaseItem)folder.Children.Single().Tag).CheckState = CheckState.Checked;
                folder.IsExpanded = false;
                Call(f, "BtnOK_Click");
            });
            // Working answers every modal window opened during the click: the relevance dialog by
            // the step above and message boxes by recording their text.
            Working(() => Call(relation, "btnAddRelevance_Click"), steps);

            // Exactly one message box must appear, with this text.
            Assert.Equal(new[] { "添加成功！" }, said);
            Assert.Contains(((DataTable)Part<DataGridView>(relation, "grdRelevanceFile").DataSource).Rows.Cast<DataRow>(), r => r["fullname"].ToString() == file);
        }
    }
}
