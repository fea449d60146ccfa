using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.BM.User_Controls;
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
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        // Runs open while a timer answers its dialogs: each T shown gets act once; message boxes
        // are closed.
        static void Answer<T>(Action open, Action<T> act) where T : Form
        {
            HashSet<Form> done = new HashSet<Form>(), acting = new HashSet<Form>();
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f is T && done.Add(f))
                    {
                        acting.Add(f);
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

        static BM_Index Open()
        {
            ClientStartTests.LogIn();
            i main = HGSignin.main;
            ((Timer)Field(main, "timer_online")).Stop();
            Call(main, "pic_bomimg_MouseClick", main.pic_bomimg, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            ((Timer)Field(main, "timer_load")).Stop();
            main.Tab_click();
            Application.DoEvents();
            return main.BmIndex;
        }

        // 新建物料 on a product category, twice: both products show under it; the new product is in
        // a material category, so its 属性 tab shows it, and has its status, so 全部展开 shows its icon.
        [Fact]
        public void ProductMadeOnTheProductPageShowsItsPropertiesAndIcon()
        {
            ProductPage page = Open().bomIndex.ProductPage;
            string code = "PR-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int type = new RENTANEX_ProductTypeLogic().InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "泵组", ProductType_parentid = 0 });
            new RENTANEX_CategoryLogic().InsertCommand(new RENTANEX_CategoryEntity { Category_name = "整机", Category_parentid = 0 });
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            page.tree_Select.SelectedNode = root;
            page.treeBomRefresh();
            TreeNodeAdv category = root.Children.Single(n => ((BaseItem)n.Tag).BOMID == "T" + type);
            page.tree_Select.SelectedNode = category;
            foreach (string made in new[] { code, code + "-2" })
                Answer<CreateMaterials>(() => page.AddMaterialsItems_Click(null, null), f =>
                {
                    ((Control)Field(f, "txtcode")).Text = made;
                    ((Control)Field(f, "txtname")).Text = "离心泵";
                    ((Button)Field(f, "BtnOK")).PerformClick();
                });
            // Both products are listed (the user's rights on several products are read as a set).
            category.IsExpanded = true;
            Assert.Equal(2, category.Children.Count);
            page.tree_Select.SelectedNode = category.Children.First();

            Call(page, "TabClick");
            string shown = ((Label)Field(Field(page, "tbProperty"), "lbcode")).Text;
            Assert.StartsWith(code, shown);
            page.GetType().GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "pic_tbMain");
            Call(page, "TabClick");
            tbMain main = (tbMain)Field(page, "tbMain");
            Call(main, "btnExpand_Click", null, EventArgs.Empty);
            DataTable rows = (DataTable)((DataGridView)Field(main, "grdStructure")).DataSource;
            Assert.NotNull(rows.Rows.Cast<DataRow>().Single(r => r["Materials_code"].ToString() == shown)["imageicon"] as System.Drawing.Image);
        }
    }
}
