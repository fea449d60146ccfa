/*
 * Exercises the product, material and project-category features by opening their dialogs modeless,
 * filling their boxes by field name and pressing OK while a timer closes any message box, then
 * checking the resulting rows through the logic classes. MaterialsType makes sure a material type
 * and a material category exist before materials are created. Some tests use only the logic
 * classes or raw SQL through Sql.Run and BaseDal, for example to check sub-categories, permissions
 * and deletion. The last test builds a three-level product chain and expands it in BOMView.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.SelectTree;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// Jobs of the product and material modules (materials page, product/BOM tree, project categories),
    /// behind the licence check, on the seeded database.
    /// </summary>
    [Collection("Database")]
    public class ProductModuleTests
    {

        // Clicks OK while a timer closes the message box it shows (the dialog itself is shown modeless).
        static void PressOK(Form f, string button, params string[] boxesAndTexts)
        {
            // Showing the form creates its controls and runs its Load before any box is filled.
            f.Show();
            Application.DoEvents();
            // boxesAndTexts alternates field name and text; an odd count throws
            // IndexOutOfRangeException when n + 1 is read.
            for (int n = 0; n < boxesAndTexts.Length; n += 2)
                ((Control)Field(f, boxesAndTexts[n])).Text = boxesAndTexts[n + 1];
            // A UI-thread timer, so its ticks run inside the message loop of any modal box that
            // the OK click opens.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList())
                    m.Close();
            };
            t.Start();
            // The timer stops in finally even if the click throws.
            try { ((Button)Field(f, button)).PerformClick(); }
            finally { t.Stop(); }
        }

        /// <summary>
        /// Non-public instance fields only, unlike the ERP tests' Field, which also finds public
        /// ones.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Each insert runs only when its table is empty, so repeated calls add nothing.
        /// </summary>
        static void MaterialsType()
        {
            if (new RENTANEX_MaterialsTypeLogic().SelectCommand(0).Rows.Count == 0)
                new RENTANEX_MaterialsTypeLogic().InsertCommand(new RENTANEX_MaterialsTypeEntity { MaterialsType_name = "零件", MaterialsType_type = 3 });
            // 新建物料 on the product page puts the material into a material category.
            if (new RENTANEX_CategoryLogic().SelectAllCategory().Rows.Count == 0)
                new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "通用件" });
        }

        [Fact]
        public void NewMaterialGoesIntoTheChosenCategory()
        {
            ClientStartTests.LogIn();
            MaterialsType();
            // InsertCommand returns the new category's id, used as the dialog's "C" id and checked
            // below.
            int category = new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "标准件" });
            // As MaterialsPage.AddMaterials_Click opens it on a category node.
            CreateMaterials f = new CreateMaterials { IfMaterials = true, id = "C" + category };
            // Fills code and name, then presses BtnOK.
            PressOK(f, "BtnOK", "txtcode", "M-100", "txtname", "螺栓");
            DataTable rows = new RENTANEX_MaterialsLogic().SelectMaterialsCode("M-100");
            // Single asserts that exactly one material has that code.
            Assert.Equal("螺栓", rows.Rows.Cast<DataRow>().Single()["Materials_name"]);
            Assert.Equal(category, new RENTANEX_MCategoryLogic().SelectCategoryid(rows.Rows[0]["Materials_id"].ToString()));
            // A dialog that accepted its input is no longer visible; AnEmptyCategoryNameIsRefused
            // checks the opposite case.
            Assert.False(f.Visible);
        }

        [Fact]
        public void NewMaterialIsAddedAsSubPartOfTheBomNode()
        {
            ClientStartTests.LogIn();
            MaterialsType();
            // A product row at level 1 with version 1 acts as the BOM root that the new material
            // is added under.
            int product = new RENTANEX_ProductLogic().InsertCommand(new RENTANEX_ProductEntity { Materials_level = 1, Pversion_num = 1 });
            // As BOMView.AddMaterialsItems_Click (the BOM edit of a product in process) opens it on its root.
            CreateMaterials f = new CreateMaterials { id = product.ToString() };
            PressOK(f, "BtnOK", "txtcode", "M-200", "txtname", "垫圈");
            DataRow part = new RENTANEX_versionrecordLogic().SelectBOMView(product.ToString()).Rows.Cast<DataRow>().Single();
            Assert.Equal("M-200", part["Materials_code"]);
            // Both ids are compared as strings, so different numeric types from the two queries
            // still match.
            Assert.Equal(new RENTANEX_MaterialsLogic().SelectMaterialsCode("M-200").Rows[0]["Materials_id"].ToString(), part["Materials_sonid"].ToString());
        }

        [Fact]
        public void NewMaterialOnAProductCategoryBecomesAProductOfIt()
        {
            ClientStartTests.LogIn();
            MaterialsType();
            // A top-level product category, parent id 0.
            int type = new RENTANEX_ProductTypeLogic().InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "阀", ProductType_parentid = 0 });
            // As ProductPage.AddMaterialsItems_Click opens it on a category node (BOMID = "T" + id).
            PressOK(new CreateMaterials { id = "T" + type }, "BtnOK", "txtcode", "M-300", "txtname", "闸阀");
            // SelectInfo for the category returns 1 after one material is created on it.
            Assert.Equal(1, new RENTANEX_ProductCateLogic().SelectInfo(type.ToString()));
        }

        [Fact]
        public void ProductTreeListsTheRootAndItsProductTypes()
        {
            ClientStartTests.LogIn();
            // As ProductPage.AddfolderItems_Click on the root: the new category shows in the tree.
            PressOK(new AddFolder { id = "0" }, "btn_ok", "txt_name", "泵");
            BOMTree tree = new BOMTree();
            // At the empty path the tree returns exactly one item, the root, with BOMID "0".
            BaseItem root = tree.GetChildren(TreePath.Empty).Cast<BaseItem>().Single();
            Assert.Equal("0", root.BOMID);
            BaseItem item = tree.GetChildren(new TreePath(root)).Cast<BaseItem>().Single(i => i.Name == "泵");
            // Product categories get the prefix "T" before their id in BOMID.
            Assert.StartsWith("T", item.BOMID);
            // IpPath joins the parent's and the item's BOMID with a backslash.
            Assert.Equal(@"0\" + item.BOMID, item.IpPath);
        }

        [Fact]
        public void AnEmptyCategoryNameIsRefused()
        {
            ClientStartTests.LogIn();
            // Counts are taken before the refused attempts so they can be compared afterwards.
            int categories = new RENTANEX_CategoryLogic().SelectAllCategory().Rows.Count;
            int types = new RENTANEX_ProductTypeLogic().SelectSonType(0).Rows.Count;
            // 添加类别 on the root of the materials page and of the product page, the name left blank.
            AddMaterialsFolder materials = new AddMaterialsFolder { id = "0" };
            // A single space is refused like an empty name, so the name is not only checked for
            // being empty.
            PressOK(materials, "btn_ok", "txt_name", " ");
            AddFolder products = new AddFolder { id = "0" };
            PressOK(products, "btn_ok", "txt_name", "");
            // Both dialogs stay visible because neither accepted its input.
            Assert.True(materials.Visible && products.Visible);
            Assert.Equal(categories, new RENTANEX_CategoryLogic().SelectAllCategory().Rows.Count);
            Assert.Equal(types, new RENTANEX_ProductTypeLogic().SelectSonType(0).Rows.Count);
        }

        [Fact]
        public void AddFolderAddsACategoryUnderTheChosenNode()
        {
            ClientStartTests.LogIn();
            // As Project.AddfolderItems_Click: id is the node's BOMID.
            PressOK(new BrameTo.Project.AddFolder { id = "0" }, "btnOK", "txt_name", "阀门");
            HG_PJ_ProductTypeLogic logic = new HG_PJ_ProductTypeLogic();
            int user = Session.GetUserValue.user_id;
            // The new category is found among the user's root categories by its name; Single fails
            // on duplicates.
            int parent = Convert.ToInt32(logic.SelectCommand(user, 0).Rows.Cast<DataRow>().Single(r => r["ProductType_name"].ToString() == "阀门")["ProductType_id"]);
            // "T" plus the parent's id asks for a sub-category under that parent.
            PressOK(new BrameTo.Project.AddFolder { id = "T" + parent }, "btnOK", "txt_name", "球阀");
            // Single asserts that the new parent has exactly one child.
            Assert.Equal("球阀", logic.SelectCommand(user, parent).Rows.Cast<DataRow>().Single()["ProductType_name"]);
        }

        // Project.DeletefolderItems_Click refuses a category whose SelectSonType has rows.
        [Fact]
        public void ACategoryListsItsSubCategoryAsItsSon()
        {
            HG_PJ_ProductTypeLogic logic = new HG_PJ_ProductTypeLogic();
            // InsertCommand returns the new id, used as the child's parent id.
            int parent = logic.InsertCommand(new HG_PJ_ProductTypeEntity { ProductType_parentid = 0, ProductType_name = "泵" });
            logic.InsertCommand(new HG_PJ_ProductTypeEntity { ProductType_parentid = parent, ProductType_name = "离心泵" });
            Assert.Equal("离心泵", logic.SelectSonType(parent).Rows.Cast<DataRow>().Single()["ProductType_name"]);
        }

        // ProjectModel.DeletefolderItems_Click refuses a template category whose SelectSonType has rows.
        [Fact]
        public void ATemplateCategoryListsItsSubCategoryAsItsSon()
        {
            HG_PJM_ProductTypeLogic logic = new HG_PJM_ProductTypeLogic();
            int parent = logic.InsertCommand(new HG_PJM_ProductTypeEntity { ProductType_parentid = 0, ProductType_name = "模板" });
            logic.InsertCommand(new HG_PJM_ProductTypeEntity { ProductType_parentid = parent, ProductType_name = "子模板" });
            Assert.Equal("子模板", logic.SelectSonType(parent).Rows.Cast<DataRow>().Single()["ProductType_name"]);
        }

        // The template tree of a user other than admin lists the template categories granted to
        // that user (third place of the code "1").
        [Fact]
        public void ATemplateCategoryGrantedToAUserIsListedForThem()
        {
            // A random suffix keeps the name unique, so Contains cannot be satisfied by a row from
            // another test.
            string name = "授权模板" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int type = new HG_PJM_ProductTypeLogic().InsertCommand(new HG_PJM_ProductTypeEntity { ProductType_parentid = 0, ProductType_name = name });
            // Grants the category to member 2 with member type 0 and MP_type 0; the id comes from
            // the PERMISSIONS_PERMISSIONS_ID generator.
            Sql.Run("insert into RENTANEX_Permissions (Permissions_id, Permissions_memberid, Permissions_membertype, MP_id, MP_type, Permissions_code) values (gen_id(PERMISSIONS_PERMISSIONS_ID, 1), 2, 0, @p0, 0, '0010')", type);
            // SelectCommand(2, 0) is the root template list for user 2.
            Assert.Contains(name, new HG_PJM_ProductTypeLogic().SelectCommand(2, 0).Rows.Cast<DataRow>().Select(r => r["ProductType_name"].ToString()));
        }

        // 删除 of a product category (ProductPage.DeletefolderItems_Click) removes the category's
        // permissions (MP_type 0), not those of the product with the same id (MP_type 1).
        [Fact]
        public void DeletingACategoryRemovesItsOwnPermissions()
        {
            int type = new RENTANEX_ProductTypeLogic().InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_parentid = 0, ProductType_name = "删除类别" });
            // kind 0 and 1 insert one permission each with the same MP_id, one for the category
            // and one for the product.
            for (int kind = 0; kind < 2; kind++)
                Sql.Run("insert into RENTANEX_Permissions (Permissions_id, Permissions_memberid, Permissions_membertype, MP_id, MP_type, Permissions_code) values (gen_id(PERMISSIONS_PERMISSIONS_ID, 1), 2, 0, @p0, @p1, '0010')", type, kind);
            new RENTANEX_ProductTypeLogic().DeleteCommand(type.ToString());
            // Reads the MP_type of every permission left with that id.
            int[] left = new Calrivan.SQLServer.Dal.BaseDal().SelectCommand("select MP_type from RENTANEX_Permissions where MP_id=@id", new System.Collections.Hashtable { { "id", type } }).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
            Assert.DoesNotContain(0, left);
            // The product's permission must survive the category's deletion.
            Assert.Contains(1, left);
        }

        // A drafted BOM (version records) opened in BOMView: expanding a child assembly lists the
        // child's own parts, not the root's children again.
        [Fact]
        public void ExpandingAChildAssemblyOfADraftBomListsItsOwnParts()
        {
            ClientStartTests.LogIn();
            // A random name lets max(MaterialsType_id) below find only this type.
            string name = "装配" + Guid.NewGuid().ToString("N").Substring(0, 8);
            new RENTANEX_MaterialsTypeLogic().InsertCommand(new RENTANEX_MaterialsTypeEntity { MaterialsType_name = name, MaterialsType_type = 1 });
            int type = Convert.ToInt32(new Calrivan.SQLServer.Dal.BaseDal().SelectCommand("select max(MaterialsType_id) from RENTANEX_MaterialsType where MaterialsType_name=@name", new System.Collections.Hashtable { { "name", name } }).Rows[0][0]);
            int user = Session.GetUserValue.user_id, parent = 0;
            int[] products = new int[3];
            // Builds a chain of three products, each parented to the one before (the first to 0),
            // at levels 1 to 3.
            for (int n = 0; n < 3; n++)
            {
                int materials = new RENTANEX_MaterialsLogic().InsertCommand(new RENTANEX_MaterialsEntity { Materials_name = name + n, Materials_code = name + "-" + n, MaterialsType_id = type, user_id = user });
                products[n] = new RENTANEX_ProductLogic().InsertCommand(new RENTANEX_ProductEntity { Product_parentid = parent, Materials_sonid = materials, Product_status = 0, Pversion_num = 1, Materials_level = n + 1, Materials_num = 1 });
                // Each product also gets a version record pointing at its parent, which BOMView
                // reads for a drafted BOM.
                new RENTANEX_versionrecordLogic().InsertToBase(products[n], 0, parent, 1, 2, 0, 0, "");
                parent = products[n];
            }
            // The view opens on the chain's first product.
            BrameTo.BPM.BOMView view = new BrameTo.BPM.BOMView { nodeid = products[0].ToString(), ifpublished = true };
            view.Show();
            Application.DoEvents();
            System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)Field(view, "treeBom");
            // Expanding loads the root's children, and Single asserts there is exactly one.
            tree.Nodes[0].Expand();
            System.Windows.Forms.TreeNode child = tree.Nodes[0].Nodes.Cast<System.Windows.Forms.TreeNode>().Single();
            // Tree node names hold product ids.
            Assert.Equal(products[1].ToString(), child.Name);
            child.Expand();
            // The child's expansion must show only the third product, not the root's child again.
            Assert.Equal(new[] { products[2].ToString() }, child.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(c => c.Name));
            // Closed so the view does not stay open for later tests.
            view.Close();
        }
    }
}
