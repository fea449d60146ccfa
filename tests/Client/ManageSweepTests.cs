/*
 * These tests drive 系统管理 pages: the coding rules and optional values of CodeCustom, the code
 * chooser CreateCode, and the paging of News. Each page is docked in a plain Form after
 * ClientStartTests.LogIn and driven through private members found by reflection. Press answers
 * every modal box with OK while a tool-strip click runs. Dialog hands the first modal form of a
 * given type to a fill action, and Click calls a private event handler by name. The code test
 * temporarily redirects Session's drive fields to an uploaded file and restores them in a finally
 * block, so later tests see their previous values.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.Manage.CodeCustom;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// Jobs of 系统管理 (ManIndex) as the administrator does them: each panel
    /// created as ManIndex.TabClick creates it, hosted in a plain Form (the main window HGMainInterface stops at
    /// its licence check).
    /// </summary>
    [Collection("Database")]
    public class ManageSweepTests
    {
        /// <summary>
        /// Reads a private instance field of the runtime type by name; a wrong name gives null and
        /// the cast or the next call fails.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // Presses a tool-strip button while a timer answers OK to the message boxes it shows.
        static void Press(Control page, string button)
        {
            // Every modal form, dialogs included, gets OK every 200 ms while the click runs. Pages
            // whose toolbar opens a form to fill go through Dialog instead.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = DialogResult.OK;
            };
            t.Start();
            try { Field<ToolStripButton>(page, button).PerformClick(); }
            finally { t.Stop(); }
        }

        // 编码管理 opens on the seeded root of the coding rules (it failed to open while the root was
        // not a category row); a category added under it takes a fixed-value segment and a serial
        // rule, and deleting the segment leaves the rule.
        [Fact]
        public void CodingRulesGetACategoryWithASegmentAndASerial()
        {
            ClientStartTests.LogIn();
            CodeCustom page = new CodeCustom();
            Form host = new Form();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            // Pumping the queued messages lets the page build its tree before the test looks for
            // the root.
            Application.DoEvents();
            TreeView tree = Field<TreeView>(page, "treeCode");
            // Single requires the seeded root 编码规则 to be exactly one top-level node.
            TreeNode root = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "编码规则");
            string name = "图纸" + Guid.NewGuid().ToString("N").Substring(0, 6);
            tree.SelectedNode = root;
            // tsbtnaddclass only opens the category fields; nothing is stored until tsbtnsavetr.
            Press(page, "tsbtnaddclass");
            Field<BasicTextBox>(page, "pnlclass_txtname").Texts = name;
            Field<ComboBox>(page, "pnlclass_cbbsource").SelectedValue = "1";
            Press(page, "tsbtnsavetr");
            // The saved category must now be a child node of the root, under the name just typed.
            TreeNode category = root.Nodes.Cast<TreeNode>().Single(n => n.Text == name);

            // Each add acts on the selected node, so the category is selected again before the
            // segment and again before the serial rule.
            tree.SelectedNode = category;
            Press(page, "tsbtnaddcode");
            Field<BasicTextBox>(page, "pnlcode_txtname").Texts = "前缀";
            Field<BasicTextBox>(page, "pnlcode_txtvalue").Texts = "AB";
            Press(page, "tsbtnsavetr");
            tree.SelectedNode = category;
            Press(page, "tsbtnaddlsm");
            Field<BasicTextBox>(page, "pnllsm_txtname").Texts = "流水";
            // The serial rule counts from 1 to 9999 in steps of 1, padded to 4 digits.
            Field<BasicTextBox>(page, "pnllsm_txtstart").Texts = "1";
            Field<BasicTextBox>(page, "pnllsm_txtend").Texts = "9999";
            Field<BasicTextBox>(page, "pnllsm_txtlenght").Texts = "4";
            Field<BasicTextBox>(page, "pnllsm_txtadd").Texts = "1";
            Press(page, "tsbtnsavetr");
            // This reads the two children of the new category in insertion order. Each row's
            // columns are joined by spaces, so an empty or null column leaves two spaces together.
            // For example, "前缀 AB  2 1" is name 前缀, value AB, no flag, level 2, source 1, and "流水
            // 1 2 1" is name 流水, no value, flag 1, level 2, source 1.
            DataTable rows = new BaseDal().SelectCommand("select c.CCL_Name, c.CCL_Value, c.CCL_Flag, c.CCL_Level, c.Soure_ID from HG_s_CodeCustomList c join HG_s_CodeCustomList p on p.CCL_ID = c.CCL_ParentId where p.CCL_Name = '" + name + "' order by c.CCL_ID", null);
            Assert.Equal(new[] { "前缀 AB  2 1", "流水  1 2 1" }, rows.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));

            category.Expand();
            // Selecting the segment node loads its fields into the code panel, as the AB check
            // shows, and makes it the node that tsbtndelstr deletes.
            tree.SelectedNode = category.Nodes.Cast<TreeNode>().Single(n => n.Text == "前缀");
            Assert.Equal("AB", Field<BasicTextBox>(page, "pnlcode_txtvalue").Texts);
            Press(page, "tsbtndelstr");
            // Only the serial rule remains under the category after the segment is deleted.
            Assert.Equal(new[] { "流水" }, category.Nodes.Cast<TreeNode>().Select(n => n.Text));
            host.Close();
        }

        // Runs act while a timer hands the dialog T it opens to fill, outside the tick.
        static void Dialog<T>(Action act, Action<T> fill) where T : Form
        {
            // Only open modal forms of type T are considered. Other boxes are not answered here,
            // and fill runs at most once.
            bool filled = false;
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Modal).ToList())
                    if (!filled)
                    {
                        filled = true;
                        // fill is posted with BeginInvoke so that it runs after the tick. The
                        // dialog is closed only if fill left it visible, which lets act return.
                        f.BeginInvoke((Action)delegate { fill(f); if (f.Visible) f.Close(); });
                    }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); }
        }

        static void Click(Form f, string handler)
        {
            // Calls the private handler with a null sender and empty EventArgs. An exception
            // inside it comes back wrapped in a TargetInvocationException.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        // 新建可选项 adds a list and its option under the seeded root of the optional values (the
        // dialog listed nothing to add under while no root row existed); a segment of the type 可选值
        // picks that list in SelOptionalValue and is saved with its id.
        [Fact]
        public void OptionalValuesAreAddedAndPickedForASegment()
        {
            ClientStartTests.LogIn();
            CodeCustom page = new CodeCustom();
            Form host = new Form();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            string list = "专业" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // tsbtnselecttr opens AddOptionalValue modally, and everything in fill runs inside
            // that dialog.
            Dialog<AddOptionalValue>(() => Field<ToolStripButton>(page, "tsbtnselecttr").PerformClick(), f =>
            {
                TreeView options = Field<TreeView>(f, "treeOptional");
                // The seeded root 可选值 is the node the new list is added under.
                options.SelectedNode = options.Nodes.Cast<TreeNode>().Single(n => n.Text == "可选值");
                // The first pass adds the list under the root. Selecting the new list node at the
                // end of each pass makes the second pass add 结构 with value JG as the list's
                // option.
                foreach (string[] added in new[] { new[] { list, "ZY" }, new[] { "结构", "JG" } })
                {
                    Click(f, "btnseladd_Click");
                    Field<BasicTextBox>(f, "pnltxt_txtname").Texts = added[0];
                    Field<BasicTextBox>(f, "pnlvalue_txtvalue").Texts = added[1];
                    Click(f, "btnselsave_Click");
                    options.SelectedNode = options.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == list);
                }
            });
            // The list's option row must hold the value JG.
            Assert.Equal("JG", new BaseDal().SelectCommand("select c.SCL_Value from HG_s_SelectCustomList c join HG_s_SelectCustomList p on p.SCL_ID = c.SCL_ParentId where p.SCL_Name = '" + list + "'", null).Rows[0][0]);

            TreeView tree = Field<TreeView>(page, "treeCode");
            // The first top node of treeCode is taken as the coding-rule root. A category named
            // like the list is added under it to hold the segment.
            tree.SelectedNode = tree.Nodes[0];
            Press(page, "tsbtnaddclass");
            Field<BasicTextBox>(page, "pnlclass_txtname").Texts = list;
            Field<ComboBox>(page, "pnlclass_cbbsource").SelectedValue = "1";
            Press(page, "tsbtnsavetr");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == list);
            Press(page, "tsbtnaddcode");
            Field<BasicTextBox>(page, "pnlcode_txtname").Texts = "专业码";
            Field<ComboBox>(page, "pnlcode_cbbtype").SelectedValue = "3";
            // The segment's add button handler is called directly and opens SelOptionalValue
            // modally. fill picks the new list there and confirms with checksave_Click.
            Dialog<SelOptionalValue>(() => typeof(CodeCustom).GetMethod("pnlcode_btnadd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty }), f =>
            {
                TreeView options = Field<TreeView>(f, "treeOptional");
                options.SelectedNode = options.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == list);
                Click(f, "checksave_Click");
            });
            Press(page, "tsbtnsavetr");
            // The saved segment's SCL_ID must join to the list row, so the list's name comes back.
            Assert.Equal(list, new BaseDal().SelectCommand("select s.SCL_Name from HG_s_CodeCustomList c join HG_s_SelectCustomList s on s.SCL_ID = c.SCL_ID where c.CCL_Name = '专业码'", null).Rows[0][0]);
            host.Close();
        }

        // 选择编码 (CreateCode) for a file, twice, on a rule whose fixed piece reads like the serial's
        // first value (fixed "s", then the serial from s with the text "-A"): the serial after the
        // fixed piece counts up, the fixed piece stays.
        [Fact]
        public void CodeWhoseFixedPieceReadsLikeTheSerialCountsTheSerial()
        {
            ClientStartTests.LogIn();
            // s is a five-digit number from 10000 to 99998. It is used both as the fixed piece's
            // value and as the serial's first value.
            int s = new Random().Next(10000, 99999);
            HG_s_CodeCustomListLogic rules = new HG_s_CodeCustomListLogic();
            // The coding-rule root is the row whose CCL_ParentId is 0.
            int root = Convert.ToInt32(new BaseDal().SelectCommand("select CCL_ID from HG_s_CodeCustomList where CCL_ParentId = 0", null).Rows[0][0]);
            // This builds a chain: a category at level 1 under the root, the fixed piece with
            // value s at level 2, and the serial at level 3 under the piece. The serial runs from
            // s to 99999 in steps of 1 with length 5 and the text "-A".
            int category = rules.InsertCommand(new HG_s_CodeCustomListEntity { CCL_Name = "c" + s, CCL_ParentId = root, CCL_Level = 1, Soure_ID = 1 });
            int piece = rules.InsertCommand(new HG_s_CodeCustomListEntity { CCL_Name = "f", CCL_ParentId = category, CCL_Level = 2, CCL_Type = 1, CCL_Value = s.ToString(), Soure_ID = 1 });
            int serial = rules.InsertCommand(new HG_s_CodeCustomListEntity { CCL_Name = "n", CCL_ParentId = piece, CCL_Level = 3, CCL_Type = 1, CCL_Value = "-A", CCL_Flag = 1, CCL_Start = s, CCL_End = 99999, CCL_Add = 1, CCL_Len = 5, Soure_ID = 1 });
            // An uploaded file is placed in the folder whose parent id is 0. Its id and path come
            // back.
            string file, folder = DocumentPathTests.Scalar("select folder_path from HG_dms_folder where folder_parentID=@key", 0).ToString();
            int id = DocumentPathTests.Uploaded(folder, out file);
            // Session's drive fields are saved, then pointed at the uploaded file so CreateCode
            // works on it.
            string path = Session.Drive_Path;
            int type = Session.Drive_Type, drive = Session.Drive_id;
            Session.Drive_Path = file;
            Session.Drive_Type = 0;
            Session.Drive_id = id;
            try
            {
                Func<string> code = () =>
                {
                    CreateCode dialog = new CreateCode { CodeType = "1" };
                    dialog.Show();
                    // Calling the AfterSelect handler with a node keyed by the serial's id selects
                    // that rule without clicking the tree.
                    typeof(CreateCode).GetMethod("treeCode_AfterSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, new TreeViewEventArgs(new TreeNode { Name = serial.ToString() }) });
                    DocumentPathTests.Working(() =>
                    {
                        Click(dialog, "tsbtnselsave_Click");
                        // The save is followed by waiting until the dialog has disposed itself, so
                        // FileRefresh and NewCode are read after it closed.
                        DocumentPathTests.Until(() => dialog.IsDisposed);
                    });
                    Assert.Equal("1", dialog.FileRefresh);
                    return dialog.NewCode;
                };
                // For s = 12345, the first code is "12345" + "12345" + "-A" = "1234512345-A". The
                // second is "1234512346-A": the serial moves on while the fixed piece, though it
                // reads like the serial's first value, stays 12345.
                Assert.Equal(s + "" + s + "-A", code());
                Assert.Equal(s + "" + (s + 1) + "-A", code());
                // The file's comment_code holds the code from the second save.
                Assert.Equal(s + "" + (s + 1) + "-A", DocumentPathTests.Scalar("select comment_code from HG_dms_fileComment where file_id=@key", id));
            }
            finally
            {
                Session.Drive_Path = path;
                Session.Drive_Type = type;
                Session.Drive_id = drive;
            }
        }

        // 新闻管理 (News): its last item deleted, then 最后一页: the list stays empty (the page count of
        // the deleted item made it read rows of the emptied table).
        [Fact]
        public void PagingAfterTheLastNewsItemIsDeletedKeepsTheListEmpty()
        {
            ClientStartTests.LogIn();
            // Emptying the table first makes the single item inserted next both the first and the
            // last item. gen_id takes the next value of the NEWS_NEWS_ID generator for its id.
            new BaseDal().UpdateCommand("delete from HG_OA_News", new System.Collections.Hashtable());
            new BaseDal().UpdateCommand("insert into HG_OA_News (News_ID, News_title, News_time, News_top) values (gen_id(NEWS_NEWS_ID, 1), 'n', current_timestamp, 0)", new System.Collections.Hashtable());
            BrameTo.Manage.OA.News page = new BrameTo.Manage.OA.News();
            Form host = new Form();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            DataGridView grid = Field<DataGridView>(page, "NewsGrd");
            // The current cell selects that only row for btnDelete_Click.
            grid.CurrentCell = grid.Rows[0].Cells["clNews_title"];
            DocumentPathTests.Working(() => DocumentPathTests.Call(page, "btnDelete_Click"));
            // btnLast is passed as the sender, the button the 最后一页 click comes from.
            typeof(BrameTo.Manage.OA.News).GetMethod("PageList_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { Field<ToolStripButton>(page, "btnLast"), EventArgs.Empty });
            // With the table empty, the last-page request must leave the grid without rows.
            Assert.Equal(0, grid.Rows.Count);
            host.Close();
        }
    }
}
