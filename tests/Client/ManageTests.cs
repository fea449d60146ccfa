/*
 * These tests drive the process designer ProcessManDraw, the file-server page Fileserver and the
 * process page AddProcess, each docked in a plain Form after ClientStartTests.LogIn. Private
 * controls are read by reflection. Press finds a tool-strip item by its text and clicks it under a
 * timer that answers modal boxes with Yes. An optional fill takes over the dialog it recognises.
 * Mouse calls a control's protected mouse handlers. On top of it, Place drops a node and Link
 * draws a line between two nodes, by coordinates on the designer's paintPanel. The designer test
 * then checks the drawn process by reading its rows from the database and running a file through
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo.BPM;
using BrameTo.Manage.ProcessDraw;
using SQLServer.Session;
using Xunit;
using W = Tests.Client.WorkflowTests;

namespace Tests.Client
{
    /// <summary>
    /// The administration panels of 系统管理 (ManIndex), created, docked and shown as its TabClick does,
    /// driven through their tool bars and mouse.
    /// </summary>
    [Collection("Database")]
    public class ManageTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static T Show<T>(T panel) where T : Control
        {
            Form host = new Form();
            panel.Dock = DockStyle.Fill;
            host.Controls.Add(panel);
            host.Show();
            Application.DoEvents();
            return panel;
        }

        // Presses a tool-strip button by its text while a timer answers "yes" to the message boxes it shows;
        // a dialog is first filled in by fill (once) when given.
        static void Press(ToolStrip strip, string text, Func<Form, bool> fill = null)
        {
            // fill returns true for the one form it handles. filled remembers that form, so a
            // later tick answers it Yes instead of filling it again, and fill returning false
            // hands a form straight to the Yes answer.
            Timer t = new Timer { Interval = 200 };
            List<Form> filled = new List<Form>();
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (fill == null || filled.Contains(f) || !fill(f))
                        f.DialogResult = DialogResult.Yes;
                    else
                        filled.Add(f);
            };
            t.Start();
            // First throws if no item on the strip carries the text.
            try { strip.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick(); }
            finally { t.Stop(); }
        }

        static void Mouse(Control c, string on, int x, int y)
        {
            // OnMouseDown and OnMouseUp are protected and virtual, so invoking them through
            // typeof(Control) runs the control's own override as a left single click at x, y.
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        // A node tool, then a click on the canvas.
        static void Place(ProcessManDraw draw, string tool, int x, int y)
        {
            // A press and release at the same point after choosing the tool puts one node there.
            Press(Field<ToolStrip>(draw, "tsDraw"), tool);
            Mouse(Field<PaintPanel>(draw, "paintPanel"), "OnMouseDown", x, y);
            Mouse(Field<PaintPanel>(draw, "paintPanel"), "OnMouseUp", x, y);
        }

        // A line tool, pressed on one node and let go on another.
        static void Link(ProcessManDraw draw, string tool, int y1, int y2)
        {
            Press(Field<ToolStrip>(draw, "tsDraw"), tool);
            // Lines always start and end at x 50, 10 px right and below of the point each node was
            // placed at; for example, the node placed at (40, 140) is hit at (50, 150).
            Mouse(Field<PaintPanel>(draw, "paintPanel"), "OnMouseDown", 50, y1);
            Mouse(Field<PaintPanel>(draw, "paintPanel"), "OnMouseUp", 50, y2);
        }

        [Fact]
        public void ProcessDrawnInTheDesignerTakesAFileThroughItsThreeSteps()
        {
            ClientStartTests.LogIn();
            // These are the form pages for the three steps, in order, matched against
            // WinProperty's list in the loop below.
            string[] pages = { "Filapply.aspx", "Audit.aspx", "Filepublished.aspx" };
            int file = W.Id("FILE_FILE_ID");
            W.Run("insert into HG_dms_file (file_id, folder_id, file_name, file_path, file_flag) values (@p0, 1, 'd.dwg', '/tmp/d.dwg', 0)", file);
            // A file and its state row are inserted for the drawn process to take through its
            // steps.
            W.Run("insert into HG_dms_fileState (state_id, state_memberId, state_membertype, state_cycle, state_apply, state_reset) values (@p0, @p1, 0, 0, 0, 0)", W.Id("FILESTATE_STATE_ID"), file);

            ProcessManDraw draw = Show(new ProcessManDraw());
            Press(Field<ToolStrip>(draw, "tsTree"), "添加", f =>
            {
                // Forms other than ProtreeAdd return false and are answered Yes. ProtreeAdd gets
                // the new process named drawn, and its OK click is posted to run after the tick.
                if (!(f is ProtreeAdd)) return false;
                Field<ComboBox>(f, "cbtype").SelectedValue = 1;
                Field<ComboBox>(f, "cbPatentId").SelectedValue = "0";
                ((BrameTo.BasicTextBox)Field<Control>(f, "ProName")).Texts = "drawn";
                f.BeginInvoke((Action)Field<Button>(f, "BtnOK").PerformClick);
                return true;
            });
            TreeView tree = Field<TreeView>(draw, "tvPlate");
            // The new process appears under the first root node. Its node key is the plate GUID,
            // which identifies its row once it is published.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "drawn");
            string plate = tree.SelectedNode.Name;
            // Four nodes are stacked 100 px apart at x 40: start, two reviewer steps and end.
            Place(draw, "开始", 40, 40);
            Place(draw, "审核人", 40, 140);
            Place(draw, "审核人", 40, 240);
            Place(draw, "结束", 40, 340);
            Link(draw, "连线", 50, 150);
            Link(draw, "连线", 150, 250);
            Link(draw, "连线", 250, 350);
            // The return line runs from the first step (y 150) back to the start node (y 50).
            Link(draw, "退回线", 150, 50);
            // Each step gets its handler, then its form from the seeded forms WinProperty lists (文件发布).
            List<PaintUnit> units = Field<PaintPanel>(draw, "paintPanel").PaintItems.OfType<PaintUnit>().ToList();
            // The two 审核人 nodes are named 步骤 and 步骤1 by the designer, in the order they were
            // placed.
            Assert.Equal(new[] { "开始", "步骤", "步骤1", "结束" }, units.Select(u => u.ItemName));
            // Each of the first three nodes gets the administrator as handler, is selected by a
            // click at (50, 50 + 100k), and gets its page through 属性. For k = 1, the node at y 150
            // gets Audit.aspx.
            for (int k = 0; k < 3; k++)
            {
                units[k].userlist.Add(new NodeUserList { user_id = Session.GetUserValue.user_id.ToString(), user_realName = "admin" });
                Mouse(Field<PaintPanel>(draw, "paintPanel"), "OnMouseDown", 50, 50 + 100 * k);
                Mouse(Field<PaintPanel>(draw, "paintPanel"), "OnMouseUp", 50, 50 + 100 * k);
                Press(Field<ToolStrip>(draw, "tsDraw"), "属性", f =>
                {
                    if (!(f is WinProperty)) return false;
                    ComboBox forms = Field<ComboBox>(f, "cbPage");
                    // The combo's DataSource rows are searched for the page path, and that row's
                    // Pnode_id becomes the selected value.
                    forms.SelectedValue = ((DataTable)forms.DataSource).Rows.Cast<DataRow>().Single(r => r["Pnode_pagepath"].ToString() == pages[k])["Pnode_id"];
                    f.BeginInvoke((Action)Field<Button>(f, "btnOK").PerformClick);
                    return true;
                });
                Assert.False(string.IsNullOrEmpty(units[k].NodePage));
            }
            Press(Field<ToolStrip>(draw, "tsDraw"), "保存");
            // The process is saved from the drawing bar, then published from the tree bar, after
            // which Plate_status reads 1.
            Press(Field<ToolStrip>(draw, "tsTree"), "发布");
            Assert.Equal("1", W.Rows("select Plate_status from HG_PR_Plate where PlateGUID=@p0", plate).Rows[0][0].ToString());
            // The stored point of 步骤 is where Place put it, 40,140, not the point a line touched.
            Assert.Equal("40,140", W.Rows("select NodePoint from HG_PR_PlateNode where NodeName='步骤'").Rows[0][0]);

            // Lists each trend of a task as node name and status, in Trend_ID order.
            Func<string, string> trends = task => string.Join(" ", W.Rows("select n.NodeName, t.Trend_status from HG_PR_Trend t join HG_PR_PlateNode n on n.PlateNodeGUID=t.PlateNodeGUID where t.taskid=@p0 order by t.Trend_ID", task)
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
            string taskid = W.Submit(file, plate, "DRAW-1");
            // After submission the start node is done (1) and the first step is waiting (0).
            // Approving the Audit step adds 步骤1 as waiting.
            Assert.Equal("开始:1 步骤:0", trends(taskid));
            W.Press(W.OnStep(new Audit(), taskid), "btOK");
            Assert.Equal("开始:1 步骤:1 步骤1:0", trends(taskid));
            W.Press(W.OnStep(new Filepublished(), taskid), "btOK");
            Assert.Equal(2, W.Cycle(file));
        }
            /// <summary>
            /// A file server and its space are added through the Fileserver page. The space shows
            /// up as a folder, and the two are then removed in the order the page accepts.
            /// </summary>
            [Fact]
        public void FileServerGetsASpaceThatTheDocumentsModuleFindsThenLosesBoth()
        {
            ClientStartTests.LogIn();
            // A fresh temporary directory stands in as the server's address, so the page creates
            // the space as a real folder under it.
            string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fs-" + Guid.NewGuid().ToString("N"));
            // A folder-type row is seeded before any space is added.
            W.Run("insert into HG_M_FolderType (FolderID, FolderTypeID, FolderTypeName) values (@p0, 1, 'space')", W.Id("FOLDERTYPE_FOLDERID"));
            BrameTo.Manage.ManageInfo.Fileserver fs = Show(new BrameTo.Manage.ManageInfo.Fileserver());
            ToolStrip bar = Field<ToolStrip>(fs, "tsTop");
            Press(bar, "添加服务器");
            Field<TextBox>(fs, "txtTreeName").Text = "files";
            Field<TextBox>(fs, "txtIP").Text = root;
            Field<TextBox>(fs, "txtName").Text = "H:";
            Press(bar, "保存");
            TreeView tree = Field<TreeView>(fs, "treeServer");
            TreeNode server = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "files");
            tree.SelectedNode = server;
            Press(bar, "添加空间");
            Field<TextBox>(fs, "txtFolderName").Text = "plans";
            Press(bar, "保存");

            // The space is a directory under the server's address, with a row in HG_M_Folder and
            // one folder row in HG_dms_folder for the same path.
            string path = System.IO.Path.Combine(root, "plans");
            Assert.True(System.IO.Directory.Exists(path));
            Assert.Equal("plans", W.Rows("select FolderName from HG_M_Folder where SpacePath=@p0", path).Rows[0][0]);
            Assert.Equal(1, W.Rows("select folder_id from HG_dms_folder where folder_path=@p0", path).Rows.Count);
            // The newest drive row returned by HG_DriveReturn is this server.
            Assert.Equal(root, new Calrivan.SQLServer.Logic.HG_MappingInfoLogic().HG_DriveReturn().Rows.Cast<DataRow>().Last()["HG_M_IP"]);

            // The server node is looked up again rather than reusing the node found before the
            // saves.
            server = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "files");
            tree.SelectedNode = server;
            // Deleting the server while it still holds a space leaves its node in the tree.
            Press(bar, "删除");
            Assert.Equal(1, tree.Nodes[0].Nodes.Cast<TreeNode>().Count(n => n.Text == "files"));
            // Once its only space is deleted and that space's row is gone, the server itself can
            // be deleted.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "files").Nodes[0];
            Press(bar, "删除");
            Assert.Equal(0, W.Rows("select FolderID from HG_M_Folder where SpacePath=@p0", path).Rows.Count);
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "files");
            Press(bar, "删除");
            Assert.Empty(tree.Nodes[0].Nodes.Cast<TreeNode>().Where(n => n.Text == "files"));
            // The temporary directory is deleted recursively, together with the space created in
            // it.
            System.IO.Directory.Delete(root, true);
        }

        // 文件服务器: a server without its drive letter (盘符, HG_M_Name) is refused; saved with all its
        // fields, every later log-in maps it and goes on to the licence check.
        [Fact]
        public void FileServerWithoutADriveLetterIsRefusedAndOneWithAllItsFieldsLeavesLogInWorking()
        {
            ClientStartTests.LogIn();
            // A unique tree name keeps the row queries and the clean-up to this test's server.
            string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fs-" + Guid.NewGuid().ToString("N")), name = "share-" + Guid.NewGuid().ToString("N");
            BrameTo.Manage.ManageInfo.Fileserver fs = Show(new BrameTo.Manage.ManageInfo.Fileserver());
            ToolStrip bar = Field<ToolStrip>(fs, "tsTop");
            Press(bar, "添加服务器");
            Field<TextBox>(fs, "txtTreeName").Text = name;
            Field<TextBox>(fs, "txtIP").Text = root;
            Field<TextBox>(fs, "txtPath").Text = root;
            Field<TextBox>(fs, "txtMark").Text = root;
            Field<TextBox>(fs, "txtHostName").Text = "localhost";
            Field<TextBox>(fs, "txtUserName").Text = "files";
            Field<TextBox>(fs, "txtPassword").Text = "files";
            try
            {
                // The first save lacks a drive letter in txtName, so no row may be stored for the
                // tree name.
                Press(bar, "保存");
                Assert.Empty(W.Rows("select HG_M_ID from HG_MappingInfo where HG_M_TreeName=@p0", name).Rows);
                Field<TextBox>(fs, "txtName").Text = "Y:";
                Press(bar, "保存");
                Assert.Equal("Y:", W.Rows("select HG_M_Name from HG_MappingInfo where HG_M_TreeName=@p0", name).Rows[0][0]);
                // A second log-in with this server stored must still succeed.
                ClientStartTests.LogIn();
            }
            finally
            {
                // The mapping row is deleted even if an assertion fails, so later log-ins do not
                // meet this server.
                W.Run("delete from HG_MappingInfo where HG_M_TreeName=@p0", name);
            }
        }
            /// <summary>
            /// A process kind is added on AddProcess, then a process under that kind. The process
            /// must be listed with its file suffix, and a local open path is added for the
            /// logged-in user.
            /// </summary>
            [Fact]
        public void ProcessIsDefinedUnderAKindAndAUserGetsAnOpenPath()
        {
            ClientStartTests.LogIn();
            BrameTo.Manage.Bottom.AddProcess page = Show(new BrameTo.Manage.Bottom.AddProcess());
            ToolStrip bar = Field<ToolStrip>(page, "tsTop");
            // The kind's name is typed into the tool-strip box before 添加类别 adds it.
            Field<ToolStripTextBox>(page, "txtKind").Text = "CAD";
            Press(bar, "添加类别");
            TreeView tree = Field<TreeView>(page, "treeProcess");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "CAD");
            Press(bar, "添加进程");
            Field<TextBox>(page, "txtName").Text = "AutoCAD";
            Field<TextBox>(page, "txtPName").Text = "acad.exe";
            Field<TextBox>(page, "txtSuffixName").Text = "dwg";
            Press(bar, "保存");
            // The process saved with the kind selected becomes that kind's first child.
            Assert.Equal("AutoCAD", tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "CAD").Nodes[0].Text);
            Assert.Contains(new Calrivan.SQLServer.Logic.HG_bt_UserApplicationLogic().SelectProcess().Rows.Cast<DataRow>(),
                r => r["pc_Name"].ToString() == "AutoCAD" && r["pc_SuffixName"].ToString() == "dwg");

            ComboBox user = Field<ComboBox>(page, "cbbUser");
            // The user picked here is the one that 添加路径 adds the path for.
            user.SelectedValue = Session.GetUserValue.user_id;
            Press(Field<ToolStrip>(page, "tsLocal"), "添加路径", f =>
            {
                // LocaldiskSet gets the path in textBox1, and its save click is posted to run
                // after the tick. Other boxes are answered Yes.
                if (!(f is BrameTo.Manage.Bottom.LocaldiskSet)) return false;
                Field<TextBox>(f, "textBox1").Text = "/tmp/open";
                f.BeginInvoke((Action)Field<Button>(f, "btnSpaceSave").PerformClick);
                return true;
            });
            // The new path must be the last row of the path grid's data source.
            Assert.Equal("/tmp/open", ((DataTable)Field<DataGridView>(page, "grdLocal").DataSource).Rows.Cast<DataRow>().Last()["local_path"]);
        }
    }
}
