/*
 * Drives the materials UI the way a user would and checks the results against the materials and
 * category tables. CreateMaterials makes a material under a category, and OpenMaterialsPage brings
 * up the materials page inside the main window. SelectMaterial then picks the material in the
 * tree, and its property panel is edited through private fields reached by reflection. Clicks that
 * may raise dialogs go through Answering, so a modal form cannot block the test. Each test calls
 * ClientStartTests.LogIn first, and OpenMaterialsPage needs an open HGMainInterface.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.BM.User_Controls;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// A material made with CreateMaterials in a category, selected in the materials page of the
    /// main window (as HGMainInterface.Tab_click, BM_Index and BomIndex open it) and edited in its property panel.
    /// </summary>
    [Collection("Database")]
    public class MaterialEditTests
    {
        /// <summary>
        /// Reads a private instance field by name from the object's runtime type and casts it to T.
        /// A wrong name makes GetField return null, so GetValue throws NullReferenceException; a
        /// wrong T throws InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // Clicks while a timer closes the message boxes the click shows.
        static void Answering(System.Action act)
        {
            // This is a Windows Forms timer, so it ticks on the UI thread inside whatever message
            // loop is running. While a modal form from act is open, that form's own loop runs the
            // Tick, and the Tick closes every modal form open at that moment. Stop in finally
            // keeps the timer from closing forms in later steps, even if act throws.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList())
                    m.Close();
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); }
        }

        // A material made with CreateMaterials in the category; its id.
        static string NewMaterial(int category, string code, string name)
        {
            // The id "C" plus the category number is the same key SelectMaterial uses to find the
            // category node in the tree.
            CreateMaterials f = new CreateMaterials { IfMaterials = true, id = "C" + category };
            f.Show();
            Field<Control>(f, "txtcode").Text = code;
            Field<Control>(f, "txtname").Text = name;
            Answering(() => Field<Button>(f, "BtnOK").PerformClick());
            // The id comes back from a lookup by code and takes the first row, so callers pass
            // codes that are unique, such as the Guid-based ones below.
            return new RENTANEX_MaterialsLogic().SelectMaterialsCode(code).Rows[0]["Materials_id"].ToString();
        }

        // The materials page of the main window, as HGMainInterface.Tab_click, BM_Index and BomIndex open it.
        static MaterialsPage OpenMaterialsPage()
        {
            // Last throws InvalidOperationException if no HGMainInterface is open. The new
            // BM_Index is added to pan_main before ErpTab and TabClick run on it.
            HGMainInterface main = Application.OpenForms.OfType<HGMainInterface>().Last();
            main.BmIndex = new BM_Index { Dock = DockStyle.Fill };
            main.pan_main.Controls.Add(main.BmIndex);
            main.BmIndex.ErpTab();
            // SelectList names the picture of the tab to open. Test 3 sets the same kind of value
            // on MaterialsPage before calling its TabClick.
            main.BmIndex.bomIndex.SelectList = "pic_MaterialsPage";
            main.BmIndex.bomIndex.TabClick();
            return main.BmIndex.bomIndex.MaterialsPage;
        }

        static void SelectMaterial(MaterialsPage page, int category, string id)
        {
            page.treeMaterials.Nodes[0].Expand();
            // Nodes[key] returns null when no child has that key, so a category missing from the
            // tree fails at the Expand below with NullReferenceException.
            TreeNode node = page.treeMaterials.Nodes[0].Nodes["C" + category];
            node.Expand();
            // Assigning SelectedNode raises the tree's select events, as a click does; the
            // material node is keyed by its Materials_id.
            page.treeMaterials.SelectedNode = node.Nodes[id];
        }

        [Fact]
        public void NewMaterialIsShownWithItsTypeStageAndCategoryAndItsEditIsSaved()
        {
            ClientStartTests.LogIn();
            int category = new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "紧固件", Category_parentid = 0 });
            CreateMaterials f = new CreateMaterials { IfMaterials = true, id = "C" + category };
            f.Show();
            Field<Control>(f, "txtcode").Text = "M-700";
            Field<Control>(f, "txtname").Text = "螺母";
            // The default type the creation form offers is read before saving, so the panel can be
            // checked against it later.
            int type = (int)Field<ComboBox>(f, "cobType").SelectedValue;
            Answering(() => Field<Button>(f, "BtnOK").PerformClick());
            string id = new RENTANEX_MaterialsLogic().SelectMaterialsCode("M-700").Rows[0]["Materials_id"].ToString();

            MaterialsPage page = OpenMaterialsPage();
            SelectMaterial(page, category, id);

            MaterialsProperty panel = Field<MaterialsProperty>(page, "MaterialsProperty");
            Assert.Equal(type, Field<ComboBox>(panel, "cbCatetypename").SelectedValue);
            Assert.Equal(category, Field<ComboBox>(panel, "cbCategory").SelectedValue);
            // A newly created material is expected to show stage 1.
            Assert.Equal(1, Field<ComboBox>(panel, "txtCatestage").SelectedValue);

            // The update button is clicked before the name is edited, and only then does save run.
            Field<ToolStripButton>(panel, "btnCateupdate").PerformClick();
            Field<Control>(panel, "txtCatename").Text = "六角螺母";
            Answering(() => Field<ToolStripButton>(panel, "btnCatesave").PerformClick());
            // The name is read back from the database by code, so this checks what was stored and
            // not just what the panel shows.
            Assert.Equal("六角螺母", new RENTANEX_MaterialsLogic().SelectMaterialsCode("M-700").Rows[0]["Materials_name"]);
        }

        // A category made by 添加类别 after the materials page opened: a material shown next can be moved
        // into it, and 保存 keeps it there.
        [Fact]
        public void AMaterialIsMovedToACategoryMadeAfterThePageOpened()
        {
            ClientStartTests.LogIn();
            int category = new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "原料", Category_parentid = 0 });
            // The first 8 hex digits of a new Guid make the code unique, and they also make the
            // new category name below unique.
            string code = "M-" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            string id = NewMaterial(category, code, "圆钢");

            MaterialsPage page = OpenMaterialsPage();
            // 添加类别 on the root, as MaterialsPage opens it.
            AddMaterialsFolder add = new AddMaterialsFolder { id = "0" };
            add.Show();
            Field<TextBox>(add, "txt_name").Text = "型材" + code;
            Field<Button>(add, "btn_ok").PerformClick();
            // Single needs exactly one category with this name; the code suffix keeps leftover
            // categories from earlier runs from matching.
            int moved = new RENTANEX_CategoryLogic().SelectAllCategory().Rows.Cast<DataRow>().Where(r => r["Category_name"].ToString() == "型材" + code).Select(r => System.Convert.ToInt32(r["Category_id"])).Single();

            SelectMaterial(page, category, id);
            MaterialsProperty panel = Field<MaterialsProperty>(page, "MaterialsProperty");
            Field<ToolStripButton>(panel, "btnCateupdate").PerformClick();
            // The selection only takes hold if the combo's list already holds the category that
            // was added after the page opened.
            Field<ComboBox>(panel, "cbCategory").SelectedValue = moved;
            Answering(() => Field<ToolStripButton>(panel, "btnCatesave").PerformClick());
            Assert.Equal(moved, new RENTANEX_MCategoryLogic().SelectCategoryid(id));
        }
        // 工程借用 on the materials page lists the BOMs that use the selected material, with
        // nothing selected in the product tree.
        [Fact]
        public void MaterialsLinkTabListsTheBomsUsingTheSelectedMaterial()
        {
            ClientStartTests.LogIn();
            int category = new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "标准件", Category_parentid = 0 });
            string id = NewMaterial(category, "M-" + System.Guid.NewGuid().ToString("N").Substring(0, 8), "垫圈");
            RENTANEX_ProductLogic products = new RENTANEX_ProductLogic();
            // The top product has parent 0. The second row, with parent top, links the new
            // material into that BOM with quantity 4.
            int top = products.InsertCommand(new RENTANEX_ProductEntity { Product_parentid = 0, Materials_sonid = 1, Product_status = 0 });
            products.InsertCommand(new RENTANEX_ProductEntity { Product_parentid = top, Materials_sonid = int.Parse(id), Materials_num = 4, Product_status = 0 });

            MaterialsPage page = OpenMaterialsPage();
            BomIndex bom = Application.OpenForms.OfType<HGMainInterface>().Last().BomIndex;
            // The product-tree selection is cleared, so the link tab's list can come only from the
            // selected material.
            if (bom.ProductPage != null)
                bom.ProductPage.tree_Select.SelectedNode = null;
            SelectMaterial(page, category, id);
            // SelectList and TabClick are private on MaterialsPage, so the tab switch is done by
            // reflection, the same way BomIndex was switched above.
            typeof(MaterialsPage).GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "pic_MaterialsLink");
            typeof(MaterialsPage).GetMethod("TabClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            DataTable uses = (DataTable)Field<DataGridView>(Field<tbLink>(page, "tbLink"), "grdBorrow").DataSource;
            // Single requires exactly one using row, so the new material must appear in no other
            // BOM; its parent must be the top product.
            Assert.Equal(top, System.Convert.ToInt32(uses.Rows.Cast<DataRow>().Single()["aProduct_parentid"]));
        }
    }
}
