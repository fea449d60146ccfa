/*
 * Drives the BOM and BPM modules of the logged-in main window through their private members and
 * checks the results in the UI and the database. Field and Call reach non-public members by
 * reflection, Answer fills in or closes the modal dialogs a click opens, and Run executes
 * parameterised SQL through BaseDal. Each test first seeds its own rows (product types, materials,
 * products, process plates and nodes), with codes made unique by a GUID fragment so repeated runs
 * do not collide. It then selects tree nodes and fires handlers the way a user's clicks would.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.BM.User_Controls;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.SelectTree;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The BOM module opened in the main window as its BOM button opens it (Tab_click), its product
    /// page driven as a user clicks it.
    /// </summary>
    [Collection("Database")]
    public class BomSweepTests
    {
        /// <summary>
        /// Looks only at fields declared on the object's runtime type. A private field of a base
        /// class is not found, and the missing field then surfaces as a NullReferenceException.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Finds the method by name alone, so it throws AmbiguousMatchException if the method is
        /// overloaded; the arguments must match its parameters.
        /// </summary>
        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        // Runs open while a timer answers its dialogs: each T shown gets act once; message boxes
        // are closed.
        static void Answer<T>(Action open, Action<T> act) where T : Form
        {
            // done keeps each dialog from being handed to act twice, and acting keeps a dialog
            // from being closed while its act is still queued or running.
            HashSet<Form> done = new HashSet<Form>(), acting = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread. It keeps ticking while open is blocked
            // in a modal dialog, because the dialog pumps messages.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // A T gets act once. Any other visible modal form is closed, including a T
                    // whose act has finished but which is still open. With T as Form, every modal
                    // form matches, so each is handed to act instead.
                    if (f is T && done.Add(f))
                    {
                        acting.Add(f);
                        // act runs later through BeginInvoke rather than inside the tick, so
                        // pressing OK in it can open further modal forms that the timer then
                        // answers.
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
            try { open(); }
            finally { t.Stop(); }
        }

        static void Run(string sql, params object[] values)
        {
            System.Collections.Hashtable list = new System.Collections.Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            new BaseDal().UpdateCommand(sql, list);
        }

        static BM_Index Open()
        {
            ClientStartTests.LogIn();
            // The main window's timers are stopped so their ticks do not run while the test pumps
            // messages through DoEvents and modal dialogs.
            HGMainInterface main = HGSignin.main;
            ((Timer)Field(main, "timer_online")).Stop();
            Call(main, "pic_bomimg_MouseClick", main.pic_bomimg, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            ((Timer)Field(main, "timer_load")).Stop();
            main.Tab_click();
            Application.DoEvents();
            return main.BmIndex;
        }

        // 新建物料 on a product category, twice: both products show under it and the quick search
        // finds one by name; it is in a material category, so its 属性 tab shows it, and has its
        // status, so 全部展开 shows its icon.
        [Fact]
        public void ProductsMadeOnTheProductPageAreListedFoundAndShown()
        {
            ProductPage page = Open().bomIndex.ProductPage;
            // The code takes the first eight hex digits of a new GUID, for example "PR-3f9a1c2e",
            // so each run makes products no earlier run has made.
            string code = "PR-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // InsertCommand's result is the id the tree shows as the BOMID "T" plus that id, for
            // example "T42" for id 42, which is how the category node is found below.
            int type = new RENTANEX_ProductTypeLogic().InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "泵组", ProductType_parentid = 0 });
            new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "整机", Category_parentid = 0 });
            // The page's tree must have exactly one root; it is selected and refreshed so the new
            // type appears under it.
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            page.tree_Select.SelectedNode = root;
            page.treeBomRefresh();
            TreeNodeAdv category = root.Children.Single(n => ((BaseItem)n.Tag).BOMID == "T" + type);
            page.tree_Select.SelectedNode = category;
            // Each pass opens the 新建物料 dialog on the selected category, fills code and name (泵
            // plus the code) and presses OK.
            foreach (string made in new[] { code, code + "-2" })
                Answer<CreateMaterials>(() => page.AddMaterialsItems_Click(null, null), f =>
                {
                    ((Control)Field(f, "txtcode")).Text = made;
                    ((Control)Field(f, "txtname")).Text = "泵" + made;
                    ((Button)Field(f, "BtnOK")).PerformClick();
                });
            // Both products are listed (the user's rights on several products are read as a set).
            category.IsExpanded = true;
            Assert.Equal(2, category.Children.Count);
            // The quick search finds a product by the name after its code.
            page.tree_Select.SelectedNode = null;
            ((ToolStripTextBox)Field(page, "txtSearch")).Text = "泵" + code;
            Call(page, "AdvancedSearch_Click", null, EventArgs.Empty);
            // The search selects the found product's node, whose name reads code, a full-width
            // colon, then name, for example "PR-3f9a1c2e：泵PR-3f9a1c2e".
            Assert.Equal(code + "：泵" + code, ((BaseItem)page.tree_Select.SelectedNode.Tag).Name);

            Call(page, "TabClick");
            Assert.Equal(code, ((Label)Field(Field(page, "tbProperty"), "lbcode")).Text);
            // Setting the private SelectList to "pic_tbMain" makes the next TabClick bring up
            // tbMain, whose grid is read below.
            page.GetType().GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "pic_tbMain");
            Call(page, "TabClick");
            tbMain main = (tbMain)Field(page, "tbMain");
            Call(main, "btnExpand_Click", null, EventArgs.Empty);
            DataTable rows = (DataTable)((DataGridView)Field(main, "grdStructure")).DataSource;
            // Single fails unless exactly one grid row has the code, and that row's imageicon must
            // hold an Image.
            Assert.NotNull(rows.Rows.Cast<DataRow>().Single(r => r["Materials_code"].ToString() == code)["imageicon"] as System.Drawing.Image);
        }

        // 新建物料 on a product (a product made by 新建物料 on its category): the new material shows as its
        // child in the product tree and in the product's 结构 grid.
        [Fact]
        public void NewMaterialOnAProductShowsAsItsChild()
        {
            ProductPage page = Open().bomIndex.ProductPage;
            string code = "CH-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int type = new RENTANEX_ProductTypeLogic().InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "减速器", ProductType_parentid = 0 });
            new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "部件", Category_parentid = 0 });
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            page.tree_Select.SelectedNode = root;
            page.treeBomRefresh();
            TreeNodeAdv category = root.Children.Single(n => ((BaseItem)n.Tag).BOMID == "T" + type);
            page.tree_Select.SelectedNode = category;
            // make answers the dialog the same way as the first test, for whatever node is
            // selected when it is called.
            Action<string> make = made => Answer<CreateMaterials>(() => page.AddMaterialsItems_Click(null, null), f =>
            {
                ((Control)Field(f, "txtcode")).Text = made;
                ((Control)Field(f, "txtname")).Text = "齿轮" + made;
                ((Button)Field(f, "BtnOK")).PerformClick();
            });
            make(code);
            // Single also checks that the first call made exactly one product under the category.
            TreeNodeAdv product = category.Children.Single();
            page.tree_Select.SelectedNode = product;
            make(code + "-1");
            // The second material, made with the product selected, must be that product's only
            // child.
            Assert.Equal(code + "-1：齿轮" + code + "-1", ((BaseItem)product.Children.Single().Tag).Name);

            page.GetType().GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "pic_tbMain");
            Call(page, "TabClick");
            DataTable rows = (DataTable)((DataGridView)Field(Field(page, "tbMain"), "grdStructure")).DataSource;
            Assert.Equal(new[] { code + "-1" }, rows.Rows.Cast<DataRow>().Select(r => r["Materials_code"].ToString()));
        }

        // 发布 on a product whose function (BOM发布) 流程设计 binds to a published process: the release
        // application opens with the product's structure, and 提交 records the task, puts the product
        // in process, closes the tab and lists the task in 我的待办 of the next step's handler.
        [Fact]
        public void ReleaseApplicationOfAProductIsSubmittedAndClosed()
        {
            ProductPage page = Open().bomIndex.ProductPage;
            int user = SQLServer.Session.Session.GetUserValue.user_id;
            // audit is start plus "A", so both node ids are unique per run and tied to the same
            // GUID.
            string code = "WF-" + Guid.NewGuid().ToString("N").Substring(0, 8), plate = Guid.NewGuid().ToString(), start = Guid.NewGuid().ToString(), audit = start + "A";
            int type = new RENTANEX_ProductTypeLogic().InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "发布", ProductType_parentid = 0 });
            int materials = new RENTANEX_MaterialsLogic().InsertCommand(new RENTANEX_MaterialsEntity { Materials_name = "泵", Materials_code = code, MaterialsType_id = 1, user_id = user });
            // The product is seeded with Product_status 0; the test expects 1 after submitting.
            int product = new RENTANEX_ProductLogic().InsertCommand(new RENTANEX_ProductEntity { Product_parentid = 0, Materials_sonid = materials, Product_status = 0, Pversion_num = 1, Materials_level = 1, Materials_num = 1 });
            new RENTANEX_ProductCateLogic().InsertCommand(new RENTANEX_ProductCateEntity { ProductType_id = type, Product_id = product });
            // Gives the logged-in user a permissions row on the new product, its Permissions_id
            // taken from the generator.
            Run("insert into RENTANEX_Permissions (Permissions_id, Permissions_memberid, Permissions_membertype, MP_id, MP_type, Permissions_code) values (gen_id(Permissions_Permissions_id, 1), @p0, 0, @p1, 1, '1111111111')", user, product);
            Run("insert into HG_PR_Plate (PlateGUID, PlateparentGUID, Plate_name, Plate_type, Plate_status, Plate_Del) values (@p0, '0', 'BOM发布', 1, 1, 0)", plate);
            // Each node array is id, name, image, page and point. Both the start node and the
            // audit node get the current user as handler, and one line then joins start to audit.
            foreach (string[] node in new[] { new[] { start, "发布申请", "Start", "11", "40,40" }, new[] { audit, "BOM审核", "User", "12", "40,140" } })
            {
                Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, NodePage, MinReplies, NodePoint) values (@p0, @p1, @p2, @p3, @p4, 1, @p5)", node[0], plate, node[1], node[2], node[3], node[4]);
                Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (gen_id(NodeUser_nodeuser_id, 1), @p0, @p1)", node[0], user);
            }
            Run("insert into HG_PR_PlateLine (PlateLineGUID, PlateGUID, StartNodeGUID, StopNodeGUID, IFBack) values (@p0, @p1, @p2, @p3, 0)", plate + "L", plate, start, audit);
            // 流程设计: the process selected, 绑定功能 BOM发布 checked, saved.
            BrameTo.Manage.ProcessDraw.ProcessManDraw draw = new BrameTo.Manage.ProcessDraw.ProcessManDraw { Dock = DockStyle.Fill };
            // The designer is shown on a form of its own, as the 流程设计 window would be, before its
            // tree and list are used.
            new Form { Controls = { draw } }.Show();
            TreeView plates = (TreeView)Field(draw, "tvPlate");
            // Nodes.Find matches node names (keys), so the plate's node is found by its GUID;
            // Single fails on none or several.
            plates.SelectedNode = plates.Nodes.Find(plate, true).Single();
            CheckedListBox functions = (CheckedListBox)Field(draw, "clbSpecified");
            functions.SetItemChecked(functions.Items.IndexOf("BOM发布"), true);
            // Save must report success, binding the BOM发布 function to this process for the release
            // below.
            Assert.True(draw.Save());

            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            page.tree_Select.SelectedNode = root;
            page.treeBomRefresh();
            TreeNodeAdv category = root.Children.Single(n => ((BaseItem)n.Tag).BOMID == "T" + type);
            category.IsExpanded = true;
            page.tree_Select.SelectedNode = category.Children.Single();
            // Published_Click puts the release application into pan_main; DoEvents processes
            // pending messages before it is looked up.
            Call(page, "Published_Click", null, EventArgs.Empty);
            Application.DoEvents();
            BrameTo.BPM.BOMReleaseApply apply = page.pan_main.Controls.OfType<BrameTo.BPM.BOMReleaseApply>().Single();
            Assert.Equal(code, ((DataGridView)Field(apply, "grdStructure")).Rows.Cast<DataGridViewRow>().Single().Cells["clmMaterials_code"].Value);
            ((Control)Field(apply, "txtTaskcode")).Text = code;
            ((Control)Field(apply, "txttopics")).Text = "泵发布";
            // Every modal form btOK_Click shows is closed as it appears, since with Form as T each
            // of them is handed to act.
            Answer<Form>(() => Call(apply, "btOK_Click", null, EventArgs.Empty), f => f.Close());
            Assert.DoesNotContain(apply, page.pan_main.Controls.Cast<Control>());
            // The product, seeded with status 0, must now read 1.
            Assert.Equal(1, Convert.ToInt32(new BaseDal().SelectCommand("select Product_status from RENTANEX_Product where Product_id=" + product, null).Rows[0][0]));
            // SelectRecord(user, 0, code) must list a record whose task id is the code typed into
            // txtTaskcode.
            Assert.Contains(code, new HG_PR_ProRecordLogic().SelectRecord(user, 0, code).Rows.Cast<DataRow>().Select(r => r["Precords_taskid"]));
        }

        // 提交 by the first handler of an open BOM release step whose node needs two replies: the
        // reply is recorded and the step waits for the second one, instead of being refused.
        [Fact]
        public void FirstOfTwoRepliesOnABomReleaseStepIsRecorded()
        {
            ClientStartTests.LogIn();
            HGMainInterface main = HGSignin.main;
            ((Timer)Field(main, "timer_online")).Stop();
            // The BPM module is opened here instead of the BOM one, with the same timers stopped
            // around it.
            main.Switching("pic_BPM");
            ((Timer)Field(main, "timer_load")).Stop();
            main.Tab_click();
            Application.DoEvents();
            int user = SQLServer.Session.Session.GetUserValue.user_id;
            string name = "BR-" + Guid.NewGuid().ToString("N").Substring(0, 8), plate = Guid.NewGuid().ToString(), node = plate + "N", task = Guid.NewGuid().ToString(), step = Guid.NewGuid().ToString();
            new RENTANEX_MaterialsTypeLogic().InsertCommand(new RENTANEX_MaterialsTypeEntity { MaterialsType_name = name, MaterialsType_type = 1 });
            // key carries both parameters; each query below uses only the one it names, @name or
            // @task.
            System.Collections.Hashtable key = new System.Collections.Hashtable { { "name", name }, { "task", task } };
            // The new type's id is read back as the highest id with that name.
            int type = Convert.ToInt32(new BaseDal().SelectCommand("select max(MaterialsType_id) from RENTANEX_MaterialsType where MaterialsType_name=@name", key).Rows[0][0]);
            int materials = new RENTANEX_MaterialsLogic().InsertCommand(new RENTANEX_MaterialsEntity { Materials_name = "泵", Materials_code = name, MaterialsType_id = type, user_id = user });
            int product = new RENTANEX_ProductLogic().InsertCommand(new RENTANEX_ProductEntity { Product_parentid = 0, Materials_sonid = materials, Product_status = 1, Pversion_num = 1, Materials_level = 1, Materials_num = 1 });
            Run("insert into HG_PR_Plate (PlateGUID, PlateparentGUID, Plate_name, Plate_type, Plate_status, Plate_Del) values (@p0, '0', 'BOM发布', 1, 1, 0)", plate);
            // The only node has MinReplies 2 and the current user as its handler, so the single
            // submit below is one reply of two.
            Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, NodePage, MinReplies, NodePoint) values (@p0, @p1, '发布申请', 'User', '11', 2, '40,40')", node, plate);
            Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (gen_id(NodeUser_nodeuser_id, 1), @p0, @p1)", node, user);
            // PlateSpecify links the plate to the function whose specified_ename is BOMPublished,
            // read from HG_WF_specified; PBOM then ties the product to the task.
            new HG_PR_PlateSpecifyLogic().InsertCommand(new HG_PR_PlateSpecifyEntity { PlateGUID = plate, specified_id = Convert.ToInt32(new BaseDal().SelectCommand("select specified_id from HG_WF_specified where specified_ename='BOMPublished'", null).Rows[0][0]) });
            new HG_WF_PBOMLogic().InsertCommand(new HG_WF_PBOMEntity { Product_id = product, taskid = task });
            // An open step: Trend_status 0 for the task at the node, with step as its steps_GUID,
            // which ReplyCount is asked about later.
            new HG_PR_TrendLogic().InsertCommand(new HG_PR_TrendEntity { PlateGUID = plate, PlateNodeGUID = node, taskid = task, Trend_status = 0, steps_GUID = step, Trend_starttime = DateTime.Now });
            string trend = new BaseDal().SelectCommand("select Trend_ID from HG_PR_Trend where taskid=@task", key).Rows[0][0].ToString();

            // As WFindex opens the step's page.
            BrameTo.BPM.BOMReleaseApply apply = new BrameTo.BPM.BOMReleaseApply { Name = "O" + trend, TrendID = trend, userid = user, Dock = DockStyle.Fill, Parent = main.Platform.WFindex.pan_main };
            apply.BringToFront();
            Application.DoEvents();
            Answer<Form>(() => Call(apply, "btOK_Click", null, EventArgs.Empty), f => f.Close());
            // Exactly one reply must exist for this task, step and node, and the trend's status
            // must still be 0 as seeded.
            Assert.Equal(1, new HG_PR_ProRecordLogic().ReplyCount(task, step, node));
            Assert.Equal(0, new HG_PR_TrendLogic().SelectStatus(trend));
        }
    }
}
