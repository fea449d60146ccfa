using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.Manage.CodeCustom;
using Calrivan.SQLServer.Dal;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// Jobs of 系统管理 (ManIndex) found broken by trying them as the administrator: each panel
    /// created as ManIndex.TabClick creates it, hosted in a plain Form (the main window i stops at
    /// its licence check).
    /// </summary>
    [Collection("Database")]
    public class ManageSweepTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // Presses a tool-strip button while a timer answers OK to the message boxes it shows.
        static void Press(Control page, string button)
        {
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
            Application.DoEvents();
            TreeView tree = Field<TreeView>(page, "treeCode");
            TreeNode root = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "编码规则");
            string name = "图纸" + Guid.NewGuid().ToString("N").Substring(0, 6);
            tree.SelectedNode = root;
            Press(page, "tsbtnaddclass");
            Field<BasicTextBox>(page, "pnlclass_txtname").Texts = name;
            Field<ComboBox>(page, "pnlclass_cbbsource").SelectedValue = "1";
            Press(page, "tsbtnsavetr");
            TreeNode category = root.Nodes.Cast<TreeNode>().Single(n => n.Text == name);

            tree.SelectedNode = category;
            Press(page, "tsbtnaddcode");
            Field<BasicTextBox>(page, "pnlcode_txtname").Texts = "前缀";
            Field<BasicTextBox>(page, "pnlcode_txtvalue").Texts = "AB";
            Press(page, "tsbtnsavetr");
            tree.SelectedNode = category;
            Press(page, "tsbtnaddlsm");
            Field<BasicTextBox>(page, "pnllsm_txtname").Texts = "流水";
            Field<BasicTextBox>(page, "pnllsm_txtstart").Texts = "1";
            Field<BasicTextBox>(page, "pnllsm_txtend").Texts = "9999";
            Field<BasicTextBox>(page, "pnllsm_txtlenght").Texts = "4";
            Field<BasicTextBox>(page, "pnllsm_txtadd").Texts = "1";
            Press(page, "tsbtnsavetr");
            DataTable rows = new BaseDal().SelectCommand("select c.CCL_Name, c.CCL_Value, c.CCL_Flag, c.CCL_Level, c.Soure_ID from HG_s_CodeCustomList c join HG_s_CodeCustomList p on p.CCL_ID = c.CCL_ParentId where p.CCL_Name = '" + name + "' order by c.CCL_ID", null);
            Assert.Equal(new[] { "前缀 AB  2 1", "流水  1 2 1" }, rows.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));

            category.Expand();
            tree.SelectedNode = category.Nodes.Cast<TreeNode>().Single(n => n.Text == "前缀");
            Assert.Equal("AB", Field<BasicTextBox>(page, "pnlcode_txtvalue").Texts);
            Press(page, "tsbtndelstr");
            Assert.Equal(new[] { "流水" }, category.Nodes.Cast<TreeNode>().Select(n => n.Text));
            host.Close();
        }
    }
}
