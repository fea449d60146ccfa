/*
 * Drives the projects page, its template tab and the reading room of the main window through their
 * own click handlers, seeding rows and reading them back through BaseDal. Open logs in, stops the
 * main window's timers and calls Tab_click so the module pages exist. Each test then selects tree
 * nodes, lets Answer fill and confirm the modal dialog a handler opens, and checks the tree or the
 * tables. Run, Id and SeededType bind parameters named p0, p1 and so on, while Field and Call
 * reach non-public members by reflection. Rows get fresh generator ids and Guid names, so lookups
 * by name or id find only the rows this test made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Dal;
using HG.Controls;
using HG.Controls.SelectTree;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The projects page and the reading room, opened in the main window as its buttons open them
    /// (its Load stops at the licence check, so the tests call Tab_click as its worker would).
    /// </summary>
    [Collection("Database")]
    public class ProjectModuleTests
    {
        static void Run(string sql, params object[] values)
        {
            Hashtable list = new Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            new BaseDal().UpdateCommand(sql, list);
        }

        /// <summary>
        /// Draws the next value of the named generator with gen_id(..., 1) from rdb$database, so
        /// every call advances the sequence and two calls give two different ids. The name is
        /// joined into the SQL text, so it must be a bare generator name.
        /// </summary>
        static int Id(string sequence)
        {
            return Convert.ToInt32(new BaseDal().SelectCommand("select gen_id(" + sequence + ", 1) from rdb$database", null).Rows[0][0]);
        }

        // A project type the seed provides, by its name.
        internal static int SeededType(string name)
        {
            Hashtable list = new Hashtable();
            list["p0"] = name;
            // Rows[0] throws when the seed has no type of that name, so a missing seed fails the
            // test at this line rather than at an assert.
            return Convert.ToInt32(new BaseDal().SelectCommand("select Type_id from HG_PJ_Type where Type_name=@p0", list).Rows[0][0]);
        }

        static object Field(object o, string name)
        {
            // GetField searches the runtime type and what it inherits, but it does not return
            // private fields declared on a base class. When nothing matches it returns null, and
            // GetValue then fails with a NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string method)
        {
            // Invokes an event-handler method with a null sender and EventArgs.Empty, so the
            // target must take two parameters of those kinds, and a handler that reads its sender
            // gets null.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // Runs open while a timer answers its dialogs: each T shown gets act once, run outside the
        // tick (Mono ticks no timer again while a tick runs); other modal forms (message boxes) and
        // a T still open after act are closed.
        internal static void Answer<T>(Action open, Action<T> act) where T : Form
        {
            // done makes sure each dialog is acted on only once, even though it stays open across
            // several ticks; acting holds the dialogs whose act is queued or running, so the else
            // branch below does not close them partway through.
            HashSet<Form> done = new HashSet<Form>(), acting = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread's message loop, which ShowDialog inside
            // open keeps running, so the tick sees the dialog while open is still blocked.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // ToList takes a snapshot first, because closing a form inside the loop changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f is T && done.Add(f))
                    {
                        acting.Add(f);
                        // BeginInvoke posts act to the form's message queue, so act runs after
                        // this tick has returned.
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            try { act((T)f); }
                            finally { acting.Remove(f); }
                        });
                    }
                    else if (!acting.Contains(f))
                        f.Close();
                }
            };
            t.Start();
            // open usually blocks in ShowDialog until act or the timer closes the dialog. The
            // finally block stops the timer even when open throws, so it cannot go on ticking into
            // later tests.
            try { open(); }
            finally { t.Stop(); }
        }

        // Clicks a button of the main window; its Load stopped at the licence check before setting
        // up the worker that calls Tab_click after the click, so Tab_click is called here.
        internal static HGMainInterface Open(MouseButtons button)
        {
            // After logging in, HGSignin.main holds the main window; the tests take the projects
            // page from it after a left click and the reading room after a right click.
            ClientStartTests.LogIn();
            HGMainInterface main = HGSignin.main;
            // Its online ping needs the suite's server, which no test has.
            ((Timer)Field(main, "timer_online")).Stop();
            // The mouse button of the click decides which module Tab_click opens below: Left leads
            // to proindex and Right to readPanlform.
            main.pic_ReadImg_MouseClick(main.pic_ReadImg, new MouseEventArgs(button, 1, 0, 0, 0));
            ((Timer)Field(main, "timer_load")).Stop();
            main.Tab_click();
            // Handles the messages queued while Tab_click built the page before the test reaches
            // into its controls.
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Expanding first makes the tree load the node's children. SingleOrDefault returns null
        /// when no child has that BOMID and throws when two do. Category nodes carry "T" plus their
        /// id as BOMID, while project and template nodes carry the bare id.
        /// </summary>
        static TreeNodeAdv Child(TreeNodeAdv parent, string bomid)
        {
            parent.IsExpanded = true;
            return parent.Children.SingleOrDefault(n => ((BaseItem)n.Tag).BOMID == bomid);
        }

        // 新建类别 on the root, then 添加项目节点 on a project of that category: an empty name is
        // refused, a named one shows under the project.
        [Fact]
        public void CategoryAndProjectNodeMadeThroughTheDialogsShowInTheTree()
        {
            // proindex.pj is the projects page; its tree holds a single root, with categories,
            // projects and stages below it.
            BrameTo.Project.Project page = Open(MouseButtons.Left).proindex.pj;
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            string name = "plant-" + Guid.NewGuid().ToString("N");
            page.tree_Select.SelectedNode = root;
            // With the root selected, AddfolderItems_Click opens AddFolder; act types the Guid
            // name and presses OK.
            Answer<BrameTo.Project.AddFolder>(() => page.AddfolderItems_Click(null, null), f =>
            {
                ((BasicTextBox)Field(f, "txt_name")).Texts = name;
                Call(f, "btnOK_Click");
            });
            TreeNodeAdv category = root.Children.Single(n => ((BaseItem)n.Tag).Name == name);
            // The tag marks the depth in the tree: "1" for a category, "2" for a project and "3"
            // for a stage, as the asserts below check.
            Assert.Equal("1", ((BaseItem)category.Tag).tag);

            // The project is inserted directly under the category. Its parent id is the category's
            // BOMID without the "T", so "T42" gives 42.
            int user = Session.GetUserValue.user_id, project = Id("PROJECT_PROJECTID");
            Run("insert into HG_PJ_Project (ProjectID, Project_parentid, ProjectName, ProjectNumer, ProjectTypeID, ProjectDepart, Project_userid, Project_IF, Project_prece, Project_Level, Project_Space) values (@p0, @p1, 'mill', 'P-1', 1, 1, @p2, 0, 2, '未启动', 1)",
                project, int.Parse(((BaseItem)category.Tag).BOMID.Substring(1)), user);
            page.tree_Select.SelectedNode = category;
            // treeBomRefresh rereads the selected node's children, so the inserted row shows
            // without the tree being rebuilt.
            page.treeBomRefresh();
            TreeNodeAdv node = Child(category, project.ToString());
            // A project's label is its number, a full-width colon and its name.
            Assert.Equal("P-1：mill", ((BaseItem)node.Tag).Name);
            Assert.Equal("2", ((BaseItem)node.Tag).tag);

            page.tree_Select.SelectedNode = node;
            // The first pass tries an empty name; its refusal message is closed by Answer, and no
            // node is made. The second pass saves "stage", so Single below also shows that the
            // empty name left nothing.
            foreach (string text in new[] { "", "stage" })
                Answer<BrameTo.Project.AddeProject>(() => page.AddBOMItems_Click(null, null), f =>
                {
                    ((BasicTextBox)Field(f, "PName")).Texts = text;
                    Call(f, "basicButton1_Click");
                });
            node.IsExpanded = true;
            BaseItem stage = (BaseItem)node.Children.Single().Tag;
            // The stage is labelled with its parent project's number, P-1.
            Assert.Equal("P-1：stage", stage.Name);
            Assert.Equal("3", stage.tag);
        }

        // 项目模板 tab: 新建类别 on the root, then 新建模板 on that category (an empty name refused)
        // shows the template under it, its type shown on 模板属性.
        [Fact]
        public void TemplateCategoryAndTemplateMadeThroughTheDialogsShowInTheTree()
        {
            BrameTo.Project.PJindex index = Open(MouseButtons.Left).proindex;
            // Setting SelectList and then calling TbClick switches the index to the 项目模板 tab,
            // whose page is index.PM.
            index.SelectList = "pic_DesignPage";
            index.TbClick();
            Application.DoEvents();
            BrameTo.Project.Model.ProjectModel page = index.PM;
            int type = SeededType("工程设计");
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            string name = "kind-" + Guid.NewGuid().ToString("N"), model = "bridge-" + Guid.NewGuid().ToString("N");
            page.tree_Select.SelectedNode = root;
            Answer<BrameTo.Project.Model.AddFolder>(() => page.AddfolderItems_Click(null, null), f =>
            {
                ((BasicTextBox)Field(f, "txt_name")).Texts = name;
                // The handler is taken from BrameTo.Project.AddFolder, and the call only succeeds
                // when f is an instance of that type. Call would search Model.AddFolder itself,
                // where GetMethod does not see a private method declared on a base class.
                typeof(BrameTo.Project.AddFolder).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            });
            TreeNodeAdv category = root.Children.Single(n => ((BaseItem)n.Tag).Name == name);
            Assert.Equal("1", ((BaseItem)category.Tag).tag);

            page.tree_Select.SelectedNode = category;
            // Each pass clicks again, so every name gets a fresh AddModel dialog; the type is
            // chosen by setting SelectedValue on the bound combo box.
            foreach (string text in new[] { "", model })
                Answer<BrameTo.Project.Model.AddModel>(() => page.AddMaterialsItems_Click(null, null), f =>
                {
                    ((BasicTextBox)Field(f, "PName")).Texts = text;
                    ((BasicTextBox)Field(f, "Pnumer")).Texts = "M-1";
                    ((ComboBox)Field(f, "cobType")).SelectedValue = type;
                    Call(f, "basicButton1_Click");
                });
            category.IsExpanded = true;
            TreeNodeAdv node = category.Children.Single();
            Assert.Equal("M-1：" + model, ((BaseItem)node.Tag).Name);
            Assert.Equal("2", ((BaseItem)node.Tag).tag);

            page.tree_Select.SelectedNode = node;
            // The private SelectList picks which panel ListBtn_Click shows; "pic_SX" gives the
            // 模板属性 panel held in tbSX.
            page.GetType().GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "pic_SX");
            Call(page, "ListBtn_Click");
            Assert.Equal("工程设计", ((ComboBox)Field(Field(page, "tbSX"), "cobType")).Text);
        }

        // 模板属性 of a template shows its description; 修改 then 保存 with no change keeps it.
        [Fact]
        public void TemplateSavedUnchangedKeepsItsDescription()
        {
            BrameTo.Project.PJindex index = Open(MouseButtons.Left).proindex;
            index.SelectList = "pic_DesignPage";
            index.TbClick();
            Application.DoEvents();
            BrameTo.Project.Model.ProjectModel page = index.PM;
            // Both rows are inserted directly, the template under the new category, so only the UI
            // path of showing and saving is under test here.
            int type = SeededType("工程设计"), category = Id("PRODUCTTYPE_PRODUCTTYPE_ID"), model = Id("MODEL_MODELID");
            Run("insert into HG_PJM_ProductType (ProductType_id, ProductType_parentid, ProductType_name, user_id) values (@p0, 0, 'canals', @p1)", category, Session.GetUserValue.user_id);
            Run("insert into HG_PJM_Model (ModelID, ModelName, ModelNumer, Model_parentid, Model_IF, ProjectTypeID, Model_about) values (@p0, 'lock', 'M-7', @p1, 0, @p2, 'two chambers')", model, category, type);
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            // Clearing IsExpandedOnce makes the next expand reload the children from the database,
            // which now hold the inserted category.
            root.IsExpandedOnce = false;
            page.tree_Select.SelectedNode = Child(Child(root, "T" + category), model.ToString());
            page.GetType().GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "pic_SX");
            Call(page, "ListBtn_Click");
            object sx = Field(page, "tbSX");
            Assert.Equal("two chambers", ((BasicTextBox)Field(sx, "P_about")).Texts);
            // 修改 and then 保存 with no field touched; the stored description shows whether the save
            // wrote back what the panel had loaded.
            Call(sx, "BOMbtnupdate_Click");
            Call(sx, "BOMbtnsave_Click");
            Hashtable key = new Hashtable();
            key["p0"] = model;
            Assert.Equal("two chambers", new BaseDal().SelectCommand("select Model_about from HG_PJM_Model where ModelID=@p0", key).Rows[0][0]);
        }

        // On a fresh database, 新建项目 (projects page) and 新建模板 (项目模板 tab) on a category list
        // the seeded project types and, none chosen, make the project and the template of the first.
        [Fact]
        public void ProjectAndTemplateAreMadeOfTheFirstSeededTypeUnchosen()
        {
            BrameTo.Project.PJindex index = Open(MouseButtons.Left).proindex;
            // Both categories draw on PRODUCTTYPE_PRODUCTTYPE_ID even though they go into
            // different tables, so their ids differ.
            int user = Session.GetUserValue.user_id, pjCategory = Id("PRODUCTTYPE_PRODUCTTYPE_ID"), pmCategory = Id("PRODUCTTYPE_PRODUCTTYPE_ID");
            Run("insert into HG_PJ_ProductType (ProductType_id, ProductType_parentid, ProductType_name, user_id) values (@p0, 0, 'plants', @p1)", pjCategory, user);
            Run("insert into HG_PJM_ProductType (ProductType_id, ProductType_parentid, ProductType_name, user_id) values (@p0, 0, 'plans', @p1)", pmCategory, user);
            string name = "kiln-" + Guid.NewGuid().ToString("N");
            // This is the expected order of the type list. The asserts below also expect the first
            // entry, 产品研发, to be the type saved when none is chosen.
            string[] seeded = { "产品研发", "工程设计", "技术改造" };
            // The combo box items are DataRowView rows of its bound table, and their Type_name
            // values are read in list order.
            Func<ComboBox, string[]> listed = c => c.Items.Cast<DataRowView>().Select(r => r["Type_name"].ToString()).ToArray();

            BrameTo.Project.Project projects = index.pj;
            TreeNodeAdv root = projects.tree_Select.Root.Children.Single();
            root.IsExpandedOnce = false;
            projects.tree_Select.SelectedNode = Child(root, "T" + pjCategory);
            // types starts as null, so if no dialog opens the assert compares against null and
            // fails.
            string[] types = null;
            Answer<BrameTo.Project.AddProject>(() => projects.AddMaterialsItems_Click(null, null), f =>
            {
                types = listed((ComboBox)Field(f, "cobType"));
                ((BasicTextBox)Field(f, "PName")).Texts = name;
                ((BasicTextBox)Field(f, "Pnumer")).Texts = "P-" + name;
                Call(f, "basicButton1_Click");
            });
            Assert.Equal(seeded, types);
            Hashtable key = new Hashtable();
            key["p0"] = name;
            // The Guid name finds exactly this project; its type must be that of 产品研发.
            Assert.Equal(SeededType("产品研发"), Convert.ToInt32(new BaseDal().SelectCommand("select ProjectTypeID from HG_PJ_Project where ProjectName=@p0", key).Rows[0][0]));

            index.SelectList = "pic_DesignPage";
            index.TbClick();
            Application.DoEvents();
            BrameTo.Project.Model.ProjectModel templates = index.PM;
            root = templates.tree_Select.Root.Children.Single();
            root.IsExpandedOnce = false;
            templates.tree_Select.SelectedNode = Child(root, "T" + pmCategory);
            // Reset so the template dialog's list is checked on its own and not carried over from
            // the project dialog.
            types = null;
            Answer<BrameTo.Project.Model.AddModel>(() => templates.AddMaterialsItems_Click(null, null), f =>
            {
                types = listed((ComboBox)Field(f, "cobType"));
                ((BasicTextBox)Field(f, "PName")).Texts = name;
                ((BasicTextBox)Field(f, "Pnumer")).Texts = "M-" + name;
                Call(f, "basicButton1_Click");
            });
            Assert.Equal(seeded, types);
            // The same key, holding the same name, now looks the row up in HG_PJM_Model.
            Assert.Equal(SeededType("产品研发"), Convert.ToInt32(new BaseDal().SelectCommand("select ProjectTypeID from HG_PJM_Model where ModelName=@p0", key).Rows[0][0]));
        }

        // A project under a new product type and its stage below it, both the user's; the stage's id.
        static int NewProjectStage(out int category, out int project)
        {
            // The category, the project and the stage each take a fresh generator value; the
            // project and the stage both come from PROJECT_PROJECTID.
            category = Id("PRODUCTTYPE_PRODUCTTYPE_ID");
            project = Id("PROJECT_PROJECTID");
            int user = Session.GetUserValue.user_id, type = SeededType("技术改造"), stage = Id("PROJECT_PROJECTID");
            // The first row of HG_oc_userDepartment supplies the department; the query throws when
            // that table is empty.
            int dept = Convert.ToInt32(new BaseDal().SelectCommand("select dept_id from HG_oc_userDepartment", null).Rows[0][0]);
            Run("insert into HG_PJ_ProductType (ProductType_id, ProductType_parentid, ProductType_name, user_id) values (@p0, 0, 'works', @p1)", category, user);
            string insert = "insert into HG_PJ_Project (ProjectID, Project_parentid, ProjectName, ProjectNumer, ProjectTypeID, ProjectDepart, Project_userid, Project_IF, Project_prece, Project_Level, Project_Space) values (@p0, @p1, @p2, 'P-2', @p3, @p4, @p5, @p6, 2, '未启动', 1)";
            // The project (Project_IF 0) hangs under the category id, and the stage (Project_IF 1)
            // hangs under the project id; the one statement text is used for both.
            Run(insert, project, category, "dam", type, dept, user, 0);
            Run(insert, stage, project, "survey", type, dept, user, 1);
            return stage;
        }

        // 任务分配 on the stage's node of the projects tree opens feedback in the page.
        static BrameTo.Project.feedback AssignWork(BrameTo.Project.Project page, int category, int project, int stage)
        {
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            root.IsExpandedOnce = false;
            // Follows category ("T" + id), then project, then stage, so the three levels must have
            // loaded in that order.
            page.tree_Select.SelectedNode = Child(Child(Child(root, "T" + category), project.ToString()), stage.ToString());
            Call(page, "toolStripMenuItem1_Click");
            // Single throws unless 任务分配 placed exactly one feedback control in pan_main.
            BrameTo.Project.feedback work = page.pan_main.Controls.OfType<BrameTo.Project.feedback>().Single();
            Application.DoEvents();
            return work;
        }

        // 任务分配 on a project node opens feedback; its save lists the work under the node's
        // 项目任务 tab.
        [Fact]
        public void WorkAssignedToAProjectNodeIsListedUnderIt()
        {
            BrameTo.Project.Project page = Open(MouseButtons.Left).proindex.pj;
            int user = Session.GetUserValue.user_id, category, project;
            int stage = NewProjectStage(out category, out project);
            BrameTo.Project.feedback work = AssignWork(page, category, project, stage);
            string name = "levelling-" + Guid.NewGuid().ToString("N");
            ((BasicTextBox)Field(work, "WorksName")).Texts = name;
            ((BasicTextBox)Field(work, "worksload")).Texts = "3";
            ((BasicTextBox)Field(work, "respon")).Texts = Session.GetUserValue.user_realName;
            // responuser_id is a static member of SessionUser, so the value stays set for the
            // tests that run after this one.
            BrameTo.Project.SessionUser.responuser_id = user;
            ((BasicTextBox)Field(work, "P_about")).Texts = "survey the site";
            // With Form as T, every modal form counts as a match: act does nothing on the first
            // tick, and the form is closed on the next one, which takes any confirmation box out
            // of the way.
            Answer<Form>(() => Call(work, "btOK_Click"), f => { });
            // Works is the page's 项目任务 tab; Single checks that exactly one work is listed after
            // the save.
            DataTable works = (DataTable)((DataGridView)Field(Field(page, "Works"), "grdWorks")).DataSource;
            Assert.Equal(name, works.Rows.Cast<DataRow>().Single()["WorksName"]);
        }

        // feedback's save refuses a work whose name a work already has, and one of no workload.
        [Fact]
        public void WorkOfATakenNameOrOfNoWorkloadIsNotSaved()
        {
            BrameTo.Project.Project page = Open(MouseButtons.Left).proindex.pj;
            int user = Session.GetUserValue.user_id, category, project;
            int stage = NewProjectStage(out category, out project);
            string taken = "levelling-" + Guid.NewGuid().ToString("N"), unloaded = "levelling-" + Guid.NewGuid().ToString("N");
            // The taken name is stored directly on the stage with a workload of 3 before the form
            // opens.
            Run("insert into HG_PJ_Works (WorksID, ProjectID, WorksName, works_Load) values (gen_id(WORKS_WORKSID, 1), @p0, @p1, 3)", stage, taken);
            BrameTo.Project.feedback work = AssignWork(page, category, project, stage);
            ((BasicTextBox)Field(work, "respon")).Texts = Session.GetUserValue.user_realName;
            BrameTo.Project.SessionUser.responuser_id = user;
            ((BasicTextBox)Field(work, "P_about")).Texts = "survey the site";
            // One attempt reuses the taken name with a workload of 2, and the other uses a new
            // name with a workload of 0.
            foreach (string[] entry in new[] { new[] { taken, "2" }, new[] { unloaded, "0" } })
            {
                ((BasicTextBox)Field(work, "WorksName")).Texts = entry[0];
                ((BasicTextBox)Field(work, "worksload")).Texts = entry[1];
                Answer<Form>(() => Call(work, "btOK_Click"), f => { });
            }
            Hashtable key = new Hashtable();
            key["p0"] = taken;
            key["p1"] = unloaded;
            // A count of 1 is only the row inserted above, so neither attempt saved a row.
            Assert.Equal(1, Convert.ToInt32(new BaseDal().SelectCommand("select count(*) from HG_PJ_Works where WorksName=@p0 or WorksName=@p1", key).Rows[0][0]));
        }

        // Right-click on the projects button opens the reading room; a borrowing request registered
        // for an archive is listed under 档案借阅 / 我的借阅申请.
        [Fact]
        public void ReadingRequestIsRegisteredAndListedInTheReadingRoom()
        {
            HGMainInterface main = Open(MouseButtons.Right);
            int archive = Id("READINFO_ID");
            string title = "req-" + Guid.NewGuid().ToString("N");
            // The archive has two copies and none lent.
            Run("insert into HG_Read_ReadInfo (ID, ReadNo, ReadName, RollType, ReadSum, ReadLendSum, ReadScrappedSum, ReadState, InserAuthor, UpdateTime, InsertTime) values (@p0, 'A-1', 'survey maps', 0, 2, 0, 0, 0, @p1, current_timestamp, current_timestamp)", archive, Session.GetUserValue.user_id);
            DataTable chosen = new DataTable();
            chosen.Columns.Add("ID");
            chosen.Columns.Add("ReadName");
            chosen.Rows.Add(archive.ToString(), "survey maps");
            // The dialog's static dt carries the chosen archives as ID and ReadName rows. It is
            // set before the dialog is made and stays set afterwards.
            BrameTo.ReadManage.User_Controls.ReadRequestsReg.dt = chosen;
            Answer<BrameTo.ReadManage.User_Controls.ReadRequestsReg>(() => new BrameTo.ReadManage.User_Controls.ReadRequestsReg().ShowDialog(), f =>
            {
                ((DateTimePicker)Field(f, "dtpEndTime")).Value = DateTime.Now.AddDays(7);
                ((BasicTextBox)Field(f, "txtRecordTitle")).Text = title;
                Call(f, "btnSave_Click");
            });
            // "pic_File" with TabClick opens the 档案借阅 tab, held in MyRead.
            main.readPanlform.SelectList = "pic_File";
            main.readPanlform.TabClick();
            BrameTo.ReadManage.MyRead room = main.readPanlform.MyRead;
            // MyRead's Load builds its tree and selecting a node lists it; the main window, stopped
            // at its licence check, may not be shown.
            if (room.tree.Nodes.Count == 0)
                room.BindTree();
            // Nodes.Find searches the whole tree for the node keyed M03, and Single throws unless
            // exactly one has that key.
            room.tree.SelectedNode = room.tree.Nodes.Find("M03", true).Single();
            room.BindGrd();
            DataGridViewRow row = ((DataGridView)room.Controls.Find("grdMyFile", true)[0]).Rows.Cast<DataGridViewRow>()
                .Single(r => r.Cells["RecordTitle"].Value.ToString() == title);
            Assert.Equal("survey maps", row.Cells["ReadInfo"].Value);
            // The new request shows the state text 借阅申请.
            Assert.Equal("借阅申请", row.Cells["RecordStateTxt"].Value);
        }

        // 添加项目节点 on a project with its planned end the day before its start: refused with its
        // message and no node saved (the workload, end - start + 1 days, was 0 and the save
        // divided by it).
        [Fact]
        public void ProjectNodeEndingTheDayBeforeItStartsIsRefused()
        {
            // No module page is opened; the dialog is made directly, with pid set to the parent
            // project.
            ClientStartTests.LogIn();
            int project = Id("PROJECT_PROJECTID");
            string name = "stage-" + Guid.NewGuid().ToString("N");
            Run("insert into HG_PJ_Project (ProjectID, Project_parentid, ProjectName, ProjectNumer, ProjectTypeID, ProjectDepart, Project_userid, Project_IF, Project_prece, Project_Level, Project_Space) values (@p0, 0, 'mill', 'P-2', 1, 1, @p1, 0, 2, '未启动', 1)",
                project, Session.GetUserValue.user_id);
            BrameTo.Project.AddeProject dialog = new BrameTo.Project.AddeProject { pid = project.ToString() };
            // Show rather than ShowDialog, so the call returns and the test can set the fields
            // itself without Answer.
            dialog.Show();
            ((BasicTextBox)Field(dialog, "PName")).Texts = name;
            DateTimePicker start = (DateTimePicker)Field(dialog, "Pstar");
            ((DateTimePicker)Field(dialog, "Pend")).Value = start.Value.AddDays(-1);
            List<string> said = new List<string>();
            DocumentPathTests.Working(() => Call(dialog, "basicButton1_Click"), DocumentPathTests.Telling(said));
            dialog.Close();

            // said must hold exactly this one message; a second message, or none, fails the
            // assert.
            Assert.Equal(new[] { "计划完成时间不能早于计划开始时间" }, said);
            Hashtable key = new Hashtable();
            key["p0"] = name;
            // No row with the Guid name means the refusal came before any insert.
            Assert.Equal(0, new BaseDal().SelectCommand("select ProjectID from HG_PJ_Project where ProjectName=@p0", key).Rows.Count);
        }
    }
}
