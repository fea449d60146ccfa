/*
 * Drives the BOM module's ERP features through its real forms against a Firebird database file
 * that a shell script builds in a temporary directory before each test and that Dispose deletes
 * afterwards. Private fields and handlers are reached by reflection through Field and Call, and
 * the modal dialogs the handlers open are answered from a WinForms timer by Answering.
 * SaveErpAndLogIn writes the five ERP settings, ManufacturingBom opens the module and its first
 * tab, and Node and ClickAndList read trees on the page that tab shows. The last two tests also
 * build Excel templates with MyXls and check what DatatableToExcel writes from them.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BrameTo.BM.BomToExcel;
using BrameTo.BM.User_Controls;
using Calrivan.SQLServer.Logic;
using HG.Controls.TreeList;
using org.in2bits.MyXls;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The BOM module's ERP jobs (制造BOM, ERP接口) on the U8 database stand-in made by
    /// stubs/u8/createu8.sh, a fresh one per test.
    /// </summary>
    [Collection("Database")]
    public class ErpModuleTests : IDisposable
    {
        /// <summary>
        /// Setting names in the order SaveErpAndLogIn pairs them with its values: server, database
        /// file, user, password and ERP type.
        /// </summary>
        static readonly string[] Keys = { "erpip", "erpdata", "erpsa", "erppwd", "erpname" };
        /// <summary>
        /// A GUID-named directory per test class instance, and xUnit creates one instance per test,
        /// so tests never share a database file; Dispose deletes the whole directory.
        /// </summary>
        readonly string u8 = Path.Combine(Path.GetTempPath(), "u8-" + Guid.NewGuid().ToString("N"), "u8.fdb");
        /// <summary>
        /// Takes the first line starting with ISC_PASSWORD= and drops those 13 characters and any
        /// surrounding quotes, so ISC_PASSWORD="x" gives x; First throws if the file has no such
        /// line.
        /// </summary>
        readonly string pw = File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password").First(l => l.StartsWith("ISC_PASSWORD=")).Substring(13).Trim('"');

        /// <summary>
        /// CallerFilePath fills in this source file's compile-time path, so the script is located
        /// relative to the source tree rather than the test output directory.
        /// </summary>
        static string Source([CallerFilePath] string path = null) { return path; }

        public ErpModuleTests()
        {
            // Both paths are wrapped in double quotes so bash receives each as one argument even
            // if it contains spaces.
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Path.GetDirectoryName(Source()), "..", "..", "stubs", "u8", "createu8.sh") + "\" \"" + u8 + "\"")
                { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read to its end before waiting, because a redirected pipe that
            // fills up would block the script and WaitForExit would then never return.
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            // A failing script fails the test right away, with the script's own error text in the
            // message.
            Assert.True(p.ExitCode == 0, "createu8.sh failed: " + err);
        }

        public void Dispose()
        {
            // Pooled Firebird connections can keep the database file open, which would make the
            // directory delete fail.
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
            Directory.Delete(Path.GetDirectoryName(u8), true);
        }

        /// <summary>
        /// Finds public or non-public instance fields declared on the runtime type; an unknown name
        /// gives null from GetField and therefore a NullReferenceException.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            // Only non-public instance methods are found, so a public handler name fails here with
            // a NullReferenceException; exceptions thrown by the handler arrive wrapped in
            // TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        // Runs act while a timer hands each modal form that opens to answer (default: closes it).
        static void Answering(Action act, Action<Form> answer = null)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal dialog runs its own
            // message loop, so the ticks keep firing while act is blocked inside ShowDialog.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // The modal forms are copied into a list first, because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    (answer ?? (m => m.Close()))(f);
            };
            // The timer is stopped in finally, so it never outlives act and never answers dialogs
            // opened by later steps.
            t.Start();
            try { act(); }
            finally { t.Stop(); }
        }

        // The ERP settings on this U8 stand-in as BM_Interface stores them, then a log-in.
        void LogInWithErp(string erpName)
        {
            // Connects to the script's database on localhost as SYSDBA; erpName chooses which ERP
            // page the tab shows.
            SaveErpAndLogIn("localhost", u8, "SYSDBA", pw, erpName);
        }

        /// <summary>
        /// values must hold at least one entry per Keys element, in the same order, or the loop
        /// throws IndexOutOfRangeException.
        /// </summary>
        static void SaveErpAndLogIn(params string[] values)
        {
            // The first log-in comes before any setting is read or written through
            // HG_dms_instanceCfgLogic.
            ClientStartTests.LogIn();
            HG_dms_instanceCfgLogic cfg = new HG_dms_instanceCfgLogic();
            for (int k = 0; k < Keys.Length; k++)
            {
                // Existing settings are updated and missing ones inserted, so each key ends up
                // with exactly the value given, however many times this runs.
                if (cfg.HaveCfg(Keys[k])) cfg.UpdateCommand(Keys[k], values[k]);
                else cfg.InsertCommand(0, Keys[k], values[k]);
            }
            // Logs in again after the settings are written.
            ClientStartTests.LogIn();
        }

        // The BOM module as HGMainInterface.Tab_click opens it, then its 制造BOM tab: the page that tab shows.
        static Control ManufacturingBom(out BM_BillOfMaterialInfo info)
        {
            // The control is placed on a shown host form so its handles exist and its load code
            // runs before the tab is clicked.
            BM_Index index = new BM_Index();
            Form host = new Form();
            host.Controls.Add(index);
            host.Show();
            Application.DoEvents();
            // Any modal dialog the tab opens, such as a connection message, is closed so the call
            // cannot block.
            Answering(() => { Call(index, "pic_DesignPage_MouseDown", index.pic_DesignPage, null); Application.DoEvents(); });
            info = index.binfo;
            // Single asserts that the tab left exactly one page in pan_main; that page is
            // returned, and the module's info control is passed back through info.
            return ((Panel)Field(info, "pan_main")).Controls.Cast<Control>().Single();
        }

        // A node under the expanded first level, by its text.
        static TreeNodeAdv Node(TreeViewAdv tree, string text)
        {
            // Searches only the second level (children of the root's children); First throws if no
            // node has that text.
            return tree.Root.Nodes.SelectMany(c => c.Nodes).First(n => ((BrameTo.BM.BM_Tree.BaseDataTree.BaseItem)n.Tag).Text == text);
        }

        // Clicks a node of the U8 page's tree and returns the component codes and names of its BOM page.
        static string[] ClickAndList(ArchivesMaterial_U8 page, TreeNodeAdv node)
        {
            TreeViewAdv tree = (TreeViewAdv)Field(page, "tree_List");
            // The node is selected before the handler runs, because the handler works on the
            // tree's selection and not on the mouse position.
            tree.SelectedNode = node;
            Call(page, "tree_List_MouseDown", tree, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            TreeViewAdv list = ((BM_BillOfMaterial_U8)Field(page, "bommaterial"))._treeView;
            // Each top-level row of the BOM list becomes "code name", for example "0201 钢板".
            return list.Root.Nodes.Select(n => (BrameTo.BM.BM_Tree.TreeList.U8.MaterialItem)n.Tag).Select(m => m.InvCode + " " + m.InvName).ToArray();
        }

        [Fact]
        public void ErpSettingsAreSavedAndTheirDatabaseOpensOnManufacturingBom()
        {
            // Empty settings make the tab show the settings page instead of a material archive,
            // which the IsType check below requires.
            SaveErpAndLogIn("", "", "", "", "");
            BM_BillOfMaterialInfo info;
            BM_Interface settings = Assert.IsType<BM_Interface>(ManufacturingBom(out info));
            ((BrameTo.BasicTextBox)Field(settings, "txt_Service")).Texts = "localhost";
            ((BrameTo.BasicTextBox)Field(settings, "txt_table")).Texts = u8;
            ((BrameTo.BasicTextBox)Field(settings, "txt_username")).Texts = "SYSDBA";
            ((BrameTo.BasicTextBox)Field(settings, "txt_pwd")).Texts = pw;
            ((ComboBox)Field(settings, "cob_erpType")).SelectedItem = "用友U8-ERP";
            // Saving may show a confirmation box, which Answering closes.
            Answering(() => ((Button)Field(settings, "btn_save")).PerformClick());
            // The database path read back from the stored settings proves the save reached
            // storage.
            Assert.Equal(u8, new HG_dms_instanceCfgLogic().SetDiskValue("erpdata"));

            // The tab now connects to the saved database and shows its U8 material archive.
            Answering(() => Call(info, "pic_DesignPage_MouseDown", info.pic_DesignPage, null));
            // Clicking the tab a second time reads the saved settings, so it now shows the archive
            // page.
            ArchivesMaterial_U8 page = Assert.IsType<ArchivesMaterial_U8>(((Panel)Field(info, "pan_main")).Controls.Cast<Control>().Single());
            Assert.Equal("(01)成品", ((BrameTo.BM.BM_Tree.BaseDataTree.BaseItem)((TreeViewAdv)Field(page, "tree_List")).Root.Nodes[0].Tag).Text);
        }

        [Fact]
        public void ManufacturingBomListsAU8BomWithItsComponents()
        {
            LogInWithErp("用友U8-ERP");
            BM_BillOfMaterialInfo info;
            ArchivesMaterial_U8 page = Assert.IsType<ArchivesMaterial_U8>(ManufacturingBom(out info));
            TreeNodeAdv bom = Node((TreeViewAdv)Field(page, "tree_List"), "(0101)减速机");
            // The BOM lists exactly one component, in the form that ClickAndList builds.
            Assert.Equal(new[] { "0201 钢板" }, ClickAndList(page, bom));
        }

        // A new effective date rebuilds the tree with nothing selected; the BOM tab then opens empty.
        [Fact]
        public void BomTabOpensAfterTheEffectiveDateChanges()
        {
            LogInWithErp("用友U8-ERP");
            BM_BillOfMaterialInfo info;
            ArchivesMaterial_U8 page = Assert.IsType<ArchivesMaterial_U8>(ManufacturingBom(out info));
            DateTimePicker date = (DateTimePicker)Field(page, "dateTime_EffDate");
            // One day later than the picker's current value, which rebuilds the tree so that no
            // node is selected.
            date.Value = date.Value.AddDays(1);
            // The handler is called with the page's picture box as sender; the assertion only
            // needs the BOM page to be shown, not any rows in it.
            Answering(() => Call(page, "pic_billMaterial_MouseDown", Field(page, "pic_billMaterial_test"), null));
            Assert.IsType<BM_BillOfMaterial_U8>(((Panel)Field(page, "pan_main")).Controls.Cast<Control>().Single());
        }

        [Fact]
        public void AU8MaterialIsTakenIntoTheBom()
        {
            LogInWithErp("用友U8-ERP");
            BM_BillOfMaterialInfo info;
            ArchivesMaterial_U8 page = Assert.IsType<ArchivesMaterial_U8>(ManufacturingBom(out info));
            TreeNodeAdv bom = Node((TreeViewAdv)Field(page, "tree_List"), "(0101)减速机");
            ((TreeViewAdv)Field(page, "tree_List")).SelectedNode = bom;
            // 增加子件 on the BOM: the U8 part 3 (螺栓), 4 per 1.
            Answering(() => Call(page, "AddBOMItems_Click_1", null, EventArgs.Empty), f =>
            {
                // The dialog holds one user control with one grid and one button; Single fails if
                // that layout differs.
                DataGridView grid = f.Controls.OfType<UserControl>().Single().Controls.OfType<DataGridView>().Single();
                // Rows are added only while the grid has its single starting row, so repeated
                // ticks on the same dialog add the component only once.
                if (grid.Rows.Count == 1) grid.Rows.Add("3", "4", "1");
                // Confirms the dialog; the timer's next ticks then close any message box this
                // opens.
                f.Controls.OfType<Button>().Single().PerformClick();
            });
            // Sorted before comparing, because the shown code does not fix the order of the list's
            // rows.
            Assert.Equal(new[] { "0201 钢板", "0202 螺栓" }, ClickAndList(page, bom).OrderBy(s => s));
        }

        [Fact]
        public void AU8MaterialOfTheMaterialsListIsEditedAndShown()
        {
            LogInWithErp("用友U8-ERP");
            BM_BillOfMaterialInfo info;
            ManufacturingBom(out info);
            // 基础数据, 物料档案: the U8 materials; a double-click edits one, 物料信息 shows it.
            Call(info, "pic_DesignPage_MouseDown", info.pic_DataBase, null);
            // Opens the materials list directly through the data page's link handler, and DoEvents
            // then lets it finish loading.
            info.bmdata.lb_bomInfo_LinkClicked(null, null);
            Application.DoEvents();
            BrameTo.BM.User_Controls.BaseData.Materials page = info.bmdata.mate;
            DataGridView list = page.materialsList.dgw_Computation;
            // The materials are listed by their code column, one row per material in the ERP
            // database.
            Assert.Equal(new[] { "0101", "0201", "0202" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["txt_cInvCode"].Value));
            bool edited = false;
            string shown = null, message = null;
            // Cell (0, 1) is column 0 of row 1, so the double-click edits the second material,
            // 0201.
            Answering(() => Call(page.materialsList, "dgw_Computation_CellDoubleClick", list, new DataGridViewCellEventArgs(0, 1)), f =>
            {
                // Any other modal form is treated as the message box: its text is kept and the
                // form closed.
                if (!(f is BrameTo.BM.WindowPopup.EditMaterials_U8)) { message = (string)Field(f, "msgbox_text"); f.Close(); }
                else if (!edited)
                {
                    // edited stops later ticks from editing again while the edit dialog is still
                    // open.
                    edited = true;
                    // The name box sits inside the dialog's materialInfoU81 control, so it is
                    // found by a recursive Find.
                    BrameTo.BasicTextBox name = (BrameTo.BasicTextBox)((Control)Field(f, "materialInfoU81")).Controls.Find("txt_cInvName", true).Single();
                    // shown records the name the dialog opened with, checked below.
                    shown = name.Texts;
                    name.Texts = "热轧钢板";
                    // 确定 after this tick: its message is answered by the next one.
                    f.BeginInvoke((Action)(() => { ((ToolStripButton)Field(f, "BtnOK")).PerformClick(); f.Close(); }));
                }
            });
            // The dialog opened on the right material only if it showed that material's name.
            Assert.Equal("钢板", shown);
            Assert.Equal("修改成功", message);
            // Switches the session's connection settings to the ERP configuration so that
            // InventoryLogic_U8 queries the ERP database.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // The edit must leave the material's PartId unchanged at 2.
            Assert.Equal(2, new InventoryLogic_U8().SelectInventory("0201").Rows[0]["PartId"]); // the BOM's link stays
            // Switches back to the main configuration before the page's own code runs again.
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // The list row is refreshed with the new name without reopening the page.
            Assert.Equal("热轧钢板", list.Rows[1].Cells["txt_cInvName"].Value);
            list.Rows[1].Selected = true;
            // selectList names the tab that TabClick opens; here it is the material information
            // tab for the selected row.
            page.selectList = "pic_MaterialInfo";
            page.TabClick();
            // The information tab places one BM_Attribute_U8 in panel_info; its materialInfoU81
            // holds the fields.
            Control info8 = (Control)Field(((Panel)Field(page, "panel_info")).Controls.OfType<BM_Attribute_U8>().Single(), "materialInfoU81");
            Assert.Equal("热轧钢板", ((BrameTo.BasicTextBox)info8.Controls.Find("txt_cInvName", true).Single()).Texts);
        }

        // 物料信息 of a U8 material: the supply-type box lists the supply types and the
        // requirement-tracking box keeps its own list.
        [Fact]
        public void U8MaterialInfoListsSupplyTypesAndTrackingStylesInTheirOwnBoxes()
        {
            LogInWithErp("用友U8-ERP");
            BM_BillOfMaterialInfo info;
            ManufacturingBom(out info);
            Call(info, "pic_DesignPage_MouseDown", info.pic_DataBase, null);
            info.bmdata.lb_bomInfo_LinkClicked(null, null);
            Application.DoEvents();
            BrameTo.BM.User_Controls.BaseData.Materials page = info.bmdata.mate;
            // Row 1 selects the second material, whose information tab is opened next.
            page.materialsList.dgw_Computation.Rows[1].Selected = true;
            page.selectList = "pic_MaterialInfo";
            page.TabClick();
            Control info8 = (Control)Field(((Panel)Field(page, "panel_info")).Controls.OfType<BM_Attribute_U8>().Single(), "materialInfoU81");
            // Each combo box is bound to DataRowView items; their key column gives the text
            // listed.
            Func<string, string[]> listed = box => ((ComboBox)info8.Controls.Find(box, true).Single()).Items.Cast<DataRowView>().Select(r => r["key"].ToString()).ToArray();
            Assert.Equal(new[] { "领用", "入库倒冲", "工序倒冲", "虚拟件", "直接供应" }, listed("cmb_iSupplyType"));
            Assert.Equal(new[] { "订单号", "订单行号", "需求分类代号" }, listed("cmb_iRequireTrackStyle"));
        }

        // 基础数据, 计量单位 before any unit group is defined: the tree still shows its root.
        [Fact]
        public void UnitPageWithoutGroupsShowsTheGroupTree()
        {
            // The unit groups are deleted directly in the database file before log-in, so the
            // module starts with no group.
            using (var c = new FirebirdSql.Data.FirebirdClient.FbConnection("database=localhost:" + u8 + ";user=SYSDBA;password=" + pw + ";charset=UTF8"))
            using (var cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM ComputationGroup", c))
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
            LogInWithErp("用友U8-ERP");
            BM_BillOfMaterialInfo info;
            ManufacturingBom(out info);
            Call(info, "pic_DesignPage_MouseDown", info.pic_DataBase, null);
            // Opens the units page; any dialog it shows is closed, and DoEvents lets the tree
            // fill.
            Answering(() => { Call(info.bmdata, "lb_unit_LinkClicked", null, null); Application.DoEvents(); });
            TreeViewAdv tree = (TreeViewAdv)Field(Field(info.bmdata, "com"), "tree_Computation");
            // Single asserts that the tree has exactly one top node, the root, even with no group
            // present.
            object root = tree.Root.Nodes.Single().Tag;
            // The root's tag is read through reflection, because its type is not referenced here.
            Assert.Equal("计量单位组别", root.GetType().GetProperty("Text").GetValue(root, null));
        }

        // With 畅捷通T6-ERP the tab opens the ProductStructure archive; its BOM list takes its columns from
        // the ERP's voucher fields (VoucherItems 8174, body, shown), after the list's own.
        [Fact]
        public void T6ArchiveOpensWithTheVoucherColumns()
        {
            // Stores the other ERP type, so the tab opens ArchivesMaterial instead of the archive
            // page used above.
            LogInWithErp("畅捷通T6-ERP");
            BM_BillOfMaterialInfo info;
            ArchivesMaterial page = Assert.IsType<ArchivesMaterial>(ManufacturingBom(out info));
            // Its Load shows the BOM list (BM_BillOfMaterial), whose constructor reads the columns.
            BM_BillOfMaterial bom = Assert.IsType<BM_BillOfMaterial>(Field(page, "bommaterial"));
            TreeViewAdv list = bom._treeView;
            // Only the last three headers are compared, so the columns before them can change
            // without failing this test.
            Assert.Equal(new[] { "损耗率%", "标准单价", "标准物料成本" }, list.Columns.Cast<TreeColumn>().Skip(list.Columns.Count - 3).Select(c => c.Header));
        }

        [Fact]
        public void BomExportWritesTheTemplateFilledWithTheBom()
        {
            LogInWithErp("畅捷通T6-ERP");
            BM_BillOfMaterialInfo info;
            ArchivesMaterial page = Assert.IsType<ArchivesMaterial>(ManufacturingBom(out info));
            TreeViewAdv tree = (TreeViewAdv)Field(page, "tree_List");
            // Selects the BOM that the export menu item works on.
            tree.SelectedNode = Node(tree, "(0101)减速机");

            // Template and output both go into the test's temporary directory, which Dispose
            // removes.
            string dir = Path.GetDirectoryName(u8), template = Path.Combine(dir, "template.xls"), file = Path.Combine(dir, "bom.xls");
            XlsDocument t = new XlsDocument { FileName = template };
            Worksheet ts = t.Workbook.Worksheets.Add("BOM");
            // Row 1 carries "row=" markers naming fields of the BOM header table.
            ts.Cells.Add(1, 1, "row=bom.CINVCODE");
            ts.Cells.Add(1, 2, "row=bom.CINVNAME");
            // Row 2 carries "col=" markers naming fields of the component table, each filled row
            // by row downwards.
            ts.Cells.Add(2, 1, "col=ID");
            ts.Cells.Add(2, 2, "col=CPSCODE");
            ts.Cells.Add(2, 3, "col=IPSQUANTITY");
            // Row 3 holds an empty cell, which the first test's template keeps below the column
            // markers.
            ts.Cells.Add(3, 1, "");
            t.Save();
            // 导出Excel opens ToExcel; its OK writes what DatatableToExcel makes of the template.
            Answering(() => Call(page, "cms_ToExcel_Click", null, EventArgs.Empty), f =>
            {
                // The test writes the file itself from the dialog's two tables and the template,
                // then closes the dialog.
                new DatatableToExcel().SaveBom((DataTable)Field(f, "dt_Bom"), (DataTable)Field(f, "dt_Son"), file, template);
                f.Close();
            });

            // MyXls rows and cells are 1-based here, so cell(1, 1) is the top-left cell.
            Worksheet sheet = new XlsDocument(file).Workbook.Worksheets[0];
            Func<int, int, object> cell = (r, c) => sheet.Rows[(ushort)r].GetCell((ushort)c).Value;
            Assert.Equal("0101", cell(1, 1));
            Assert.Equal("减速机", cell(1, 2));
            Assert.Equal(new object[] { "1", "0201", "2" }, new[] { cell(2, 1), cell(2, 2), cell(2, 3) });
            Assert.Equal(new object[] { "2", "0202", "4" }, new[] { cell(3, 1), cell(3, 2), cell(3, 3) });
        }

        // The template's last row holds the component field; it is exported too.
        [Fact]
        public void BomExportFillsTheFieldOfTheTemplatesLastRow()
        {
            // Builds the tables by hand, so this test needs neither the database nor a log-in.
            string dir = Path.GetDirectoryName(u8), template = Path.Combine(dir, "last.xls"), file = Path.Combine(dir, "out.xls");
            XlsDocument t = new XlsDocument { FileName = template };
            Worksheet ts = t.Workbook.Worksheets.Add("BOM");
            ts.Cells.Add(1, 1, "row=bom.cInvCode");
            // This row of column markers is the template's last row, with nothing written below
            // it.
            ts.Cells.Add(2, 1, "col=CPSCODE");
            t.Save();
            DataTable bom = new DataTable(), son = new DataTable();
            // The column name matches the text after "row=" exactly, which is how the exporter
            // finds the field.
            bom.Columns.Add("bom.cInvCode");
            bom.Rows.Add("0101");
            son.Columns.Add("CPSCODE");
            son.Rows.Add("0201");
            son.Rows.Add("0202");
            new DatatableToExcel().SaveBom(bom, son, file, template);
            Worksheet sheet = new XlsDocument(file).Workbook.Worksheets[0];
            // The header value lands in row 1 and the two component rows in rows 2 and 3, below
            // the last template row.
            Assert.Equal(new object[] { "0101", "0201", "0202" }, new[] { 1, 2, 3 }.Select(r => sheet.Rows[(ushort)r].GetCell(1).Value));
        }
    }
}
