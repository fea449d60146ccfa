/*
 * Loads every roll type from the logic layer and builds a tree, starting at rows with ParentId 0
 * and nesting each row under the row whose ID matches its ParentId. Confirming a selected node
 * reports its ID back and closes with DialogResult.Yes, while cancel closes with No. Callers set
 * opearType before showing the dialog, since the confirm branch depends on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.ReadManage.User_Controls
{
    public partial class ReadTypeTreePage : BasicForm1
    {
        /// <summary>
        /// Filled on confirm in every mode except "add"; callers read it after a Yes result.
        /// </summary>
        public int id;
        HG_Read_RollTypeLogic rollTypeLogic = new HG_Read_RollTypeLogic();
        private DataTable dt;
        /// <summary>
        /// "add" writes ReadInfoPage.names, "move" refuses the session's own roll type, and any
        /// other value just returns the selected ID.
        /// </summary>
        public string opearType = "add";

        public ReadTypeTreePage()
        {
            InitializeComponent();
        }

        private void ReadTypeTreePage_Load(object sender, EventArgs e)
        {
            treeView1.Nodes.Clear();           
            BindRoot();
        }

        private void BindRoot()
        {
            // Kept in a field so BindChildAreas can filter this same table for each node without
            // querying again.
            dt = rollTypeLogic.GetAllRollType();
            DataRow[] File_RootArea = dt.Select("ParentId=0");
            foreach (DataRow dr in File_RootArea)
            {
                TreeNode root = new TreeNode();
                root.Tag = dr;
                root.Text = dr["ReadRollTypeName"].ToString();
                root.Name = dr["ID"].ToString();
                root.Expand();
                this.treeView1.Nodes.Add(root);
                BindChildAreas(root);
            }
        }
        //递归地方
        private void BindChildAreas(TreeNode fNode)
        {
            DataRow dr = (DataRow)fNode.Tag;
            // The unboxing cast needs the ID column to hold int values, otherwise it throws
            // InvalidCastException.
            int pid = (int)dr["ID"];
            // For a node with ID 5 the filter reads "ParentId=5"; each match recurses, so the
            // whole subtree is built depth first.
            DataRow[] childDepts = dt.Select("ParentId=" + pid);
            if (childDepts.Length == 0)
            {
                return;
            }
            foreach (DataRow child in childDepts)
            {
                TreeNode node = new TreeNode();
                node.Tag = child;
                node.Text = child["ReadRollTypeName"].ToString();
                node.Name = child["ID"].ToString();
                fNode.Nodes.Add(node);
                BindChildAreas(node);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode == null)
            {
                return;
            }
            if (opearType.Equals("add"))
            {
                // Passes the choice as "ID_Text", e.g. node Name "12" and Text "A" give "12_A".
                ReadInfoPage.names = this.treeView1.SelectedNode.Name + "_" + this.treeView1.SelectedNode.Text;
                this.Close();
                this.DialogResult = DialogResult.Yes;
            }
            else if(string.IsNullOrEmpty(this.treeView1.SelectedNode.Name))
            {
                this.DialogResult = DialogResult.Yes;
                this.id = Convert.ToInt32(this.treeView1.Nodes[0].Name);
                this.Close();
            }
            else if (opearType.Equals("move"))
            {
                this.id = Convert.ToInt32(this.treeView1.SelectedNode.Name);
                // The target must differ from the session's roll type; otherwise the dialog stays
                // open.
                if (this.id == Convert.ToInt32(SQLServer.Session.Session.ReadRollTypeId))
                {
                    MsgBox.Show("提示", "选中分类与要删除分类相同!请重新换一个分类!!");
                    return;
                }
                DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.Yes;
                this.id = Convert.ToInt32(this.treeView1.SelectedNode.Name);
                this.Close();
            }
        
        }

    }
}
