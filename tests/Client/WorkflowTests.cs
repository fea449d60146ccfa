/*
 * Drives the file workflow pages on the seeded database, each hosted in a plain Form as its
 * callers would host it. Plate inserts a two-node template and a free file. Submit starts a task
 * from the file through Filapply. OnStep opens a step page on the task's open trend, and Press
 * clicks a page button while a timer closes message boxes. Trends and Cycle read back the task's
 * trend statuses and the file's cycle, which the tests compare with expected strings and numbers.
 * Rows, Run and Id are also used by other test classes to seed and query the database.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.BPM;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.DESEncrypt;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The file workflow pages, opened as the program opens them: from a file (SelectProcess, Version,
    /// FolderBrowser: flag "1", the tab beside the page's panel) or on an open step (WFindex, tabPending).
    /// They are hosted in a plain Form: the main window HGMainInterface stops at its licence check.
    /// </summary>
    [Collection("Database")]
    public class WorkflowTests
    {
        internal static DataTable Rows(string sql, params object[] values)
        {
            Hashtable list = new Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            return new BaseDal().SelectCommand(sql, list);
        }

        internal static void Run(string sql, params object[] values)
        {
            Hashtable list = new Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            new BaseDal().UpdateCommand(sql, list);
        }

        internal static int Id(string sequence)
        {
            // gen_id with step 1 from rdb$database advances the named Firebird generator and
            // returns its new value, so each call gives a fresh id.
            return Convert.ToInt32(Rows("select gen_id(" + sequence + ", 1) from rdb$database").Rows[0][0]);
        }


        // A plate Start (Filapply.aspx) -> step (page), and a free file; returns the file's id.
        internal static int Plate(string plate, string page)
        {
            // Both node ids come from the same generator; the file id comes from FILE_FILE_ID.
            int apply = Id("NODE_PNODE_ID"), step = Id("NODE_PNODE_ID"), file = Id("FILE_FILE_ID");
            Run("insert into HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath) values (@p0, 'apply', 'Filapply.aspx')", apply);
            Run("insert into HG_PR_Node (Pnode_id, Pnode_name, Pnode_pagepath) values (@p0, 'step', @p1)", step, page);
            // The plate GUID is the plate code. The node and line GUIDs add S, B or L to it, so
            // Trends reads for example "WFPS:1 WFPB:0".
            Run("insert into HG_PR_Plate (PlateGUID, Plate_name) values (@p0, 'plate')", plate);
            // NodePage holds the HG_PR_Node id as text, which ties each plate node to the row that
            // holds its page path.
            Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, NodePage, MinReplies, Sponsor) values (@p0, @p1, 'start', 'Start', @p2, 1, 0)", plate + "S", plate, apply.ToString());
            Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, NodePage, MinReplies, Sponsor) values (@p0, @p1, 'step', 'Task', @p2, 1, 0)", plate + "B", plate, step.ToString());
            Run("insert into HG_PR_PlateLine (PlateLineGUID, PlateGUID, StartNodeGUID, StopNodeGUID, IFBack) values (@p0, @p1, @p2, @p3, 0)", plate + "L", plate, plate + "S", plate + "B");
            Run("insert into HG_dms_file (file_id, folder_id, file_name, file_path, file_flag) values (@p0, 1, 'a.dwg', '/tmp/a.dwg', 0)", file);
            // The new file starts at cycle 0 with apply and reset both 0; Cycle reads state_cycle
            // back.
            Run("insert into HG_dms_fileState (state_id, state_memberId, state_membertype, state_cycle, state_apply, state_reset) values (@p0, @p1, 0, 0, 0, 0)", Id("FILESTATE_STATE_ID"), file);
            return file;
        }

        // Opens the page as its callers do, in a panel with the tab header (same Name) beside it.
        internal static T Open<T>(T page) where T : FileFlowPage
        {
            Form host = new Form();
            // The top panel's label carries the same Name as the page, standing for the tab header
            // that the page handles when it closes.
            Panel main = new Panel { Dock = DockStyle.Fill }, tabs = new Panel { Dock = DockStyle.Top };
            tabs.Controls.Add(new Label { Name = "tab" });
            host.Controls.Add(main);
            host.Controls.Add(tabs);
            page.Name = "tab";
            page.Dock = DockStyle.Fill;
            page.Parent = main;
            host.Show();
            // Lets the page's load handlers run before the caller touches its controls.
            Application.DoEvents();
            return page;
        }

        // The open step of a task, as WFindex opens it for its handler.
        internal static T OnStep<T>(T page, string task) where T : FileFlowPage
        {
            // Picks the task's open trend, status 0. Indexing Rows[0] throws if the task has no
            // open trend.
            page.TrendID = Rows("select Trend_ID from HG_PR_Trend where taskid=@p0 and Trend_status=0", task).Rows[0][0].ToString();
            page.userid = Session.GetUserValue.user_id;
            return Open(page);
        }

        /// <summary>
        /// The text boxes are private fields of FileFlowPage, so they are reached by reflection.
        /// </summary>
        static void Type(FileFlowPage page, string box, string text)
        {
            ((TextBox)typeof(FileFlowPage).GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Text = text;
        }

        // Presses a button while a timer closes the message boxes. On an open step the close path needs
        // the main window HGMainInterface (this.Parent.FindForm() as HGMainInterface): what it does before closing is checked.
        internal static void Press(FileFlowPage page, string button)
        {
            ToolStripButton b = (ToolStripButton)typeof(FileFlowPage).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            // The assertion message is the button's name, so a hidden or disabled button is named
            // in the failure.
            Assert.True(b.Visible && b.Enabled, button);
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // Unlike Answering in SuiteProgramTests, every modal form is closed without
                // clicking its default button.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.Close();
            };
            t.Start();
            try { b.PerformClick(); }
            catch (NullReferenceException) { Assert.NotEqual("", page.TrendID); }
            finally { t.Stop(); }
        }

        static string Task(int file)
        {
            return Rows("select taskid from HG_WF_Pfile where file_id=@p0", file).Rows[0][0].ToString();
        }

        static string Trends(string task)
        {
            // Joins node GUID and status for each trend in Trend_ID order, such as "WFAS:2 WFAB:2
            // WFAS:0".
            return string.Join(" ", Rows("select PlateNodeGUID, Trend_status from HG_PR_Trend where taskid=@p0 order by Trend_ID", task)
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
        }

        internal static int Cycle(int file)
        {
            return Convert.ToInt32(Rows("select state_cycle from HG_dms_fileState where state_memberId=@p0 and state_membertype=0", file).Rows[0][0]);
        }

        // Started from a file (SelectProcess): records at the Start node, links the file, closes its tab.
        internal static string Submit(int file, string plate, string code)
        {
            Filapply apply = Open(new Filapply { fileid = file.ToString(), flag = "1", plateid = plate });
            Type(apply, "txtTaskcode", code);
            Type(apply, "txttopics", "drawing");
            Press(apply, "btOK");
            // A null Parent shows that the page removed itself after submitting.
            Assert.Null(apply.Parent);
            return Task(file);
        }

        [Fact]
        public void FileIsSubmittedFromItselfThenPublished()
        {
            ClientStartTests.LogIn();
            int file = Plate("WFP", "Filepublished.aspx");
            string task = Submit(file, "WFP", "WF-1");
            // The start trend is done (1), the step is open (0), and submitting raised the file's
            // cycle from 0 to 1.
            Assert.Equal("WFPS:1 WFPB:0", Trends(task));
            Assert.Equal(1, Cycle(file));

            Press(OnStep(new Filepublished(), task), "btOK");
            Assert.Equal("WFPS:1 WFPB:1", Trends(task));
            // Publishing marks the step done and raises the cycle to 2.
            Assert.Equal(2, Cycle(file));
        }

        [Fact]
        public void ReviewerReturnsTheFileToTheStart()
        {
            ClientStartTests.LogIn();
            int file = Plate("WFA", "Audit.aspx");
            string task = Submit(file, "WFA", "WF-2");

            Press(OnStep(new Audit(), task), "btCancel");
            // Returning marks both the start and step trends 2 and opens a new start trend at 0.
            Assert.Equal("WFAS:2 WFAB:2 WFAS:0", Trends(task));
        }

        [Fact]
        public void PublishedOnAnOpenStepReleasesTheFile()
        {
            ClientStartTests.LogIn();
            int file = Plate("WFR", "Published.aspx");
            string task = Submit(file, "WFR", "WF-3");

            Press(OnStep(new Published(), task), "btOK");
            Assert.Equal("WFRS:1 WFRB:1", Trends(task));
            Assert.Equal(2, Cycle(file));
        }

        // With a second branch still open, publishing finishes the whole task (as Filepublished does).
        [Fact]
        public void PublishedFinishesTheTask()
        {
            ClientStartTests.LogIn();
            int file = Plate("WFQ", "Published.aspx");
            // A second node, copy, reached by its own line from the start node, makes Submit open
            // two trends.
            Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, NodePage, MinReplies, Sponsor) values ('WFQC', 'WFQ', 'copy', 'Task', '0', 1, 0)");
            Run("insert into HG_PR_PlateLine (PlateLineGUID, PlateGUID, StartNodeGUID, StopNodeGUID, IFBack) values ('WFQM', 'WFQ', 'WFQS', 'WFQC', 0)");
            string task = Submit(file, "WFQ", "WF-5");
            Assert.Equal(2, Convert.ToInt32(Rows("select count(*) from HG_PR_Trend where taskid=@p0 and Trend_status=0", task).Rows[0][0]));
            Published page = new Published();
            // With two trends open, the step trend is picked by its node WFQB instead of through
            // OnStep, which takes whichever open trend comes first.
            page.TrendID = Rows("select Trend_ID from HG_PR_Trend where taskid=@p0 and PlateNodeGUID='WFQB'", task).Rows[0][0].ToString();
            page.userid = Session.GetUserValue.user_id;
            Press(Open(page), "btOK");
            // No open trend remains, not even on the copy branch that was never handled.
            Assert.Equal(0, Convert.ToInt32(Rows("select count(*) from HG_PR_Trend where taskid=@p0 and Trend_status=0", task).Rows[0][0]));
        }
    }
}
