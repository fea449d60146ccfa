/*
 * Dialog for picking a knowledge-map view from a tree that loads lazily. Load fills the top level
 * using parent id "0". Each node that has children gets a placeholder child, so it shows an
 * expander. BeforeExpand swaps the placeholder for the real children. OK returns the selected
 * node's Att_ID in Attid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.OA
{
    /// <summary>
    /// 选择知识地图（视图）
    /// </summary>
    public class TreeMap : BasicForm1
    {
        /// <summary>
        /// 选中视图的 Att_ID
        /// </summary>
        public string Attid = "";

        private HG_KL_AttLogic AttLogic = new HG_KL_AttLogic();
        private TreeView treemap;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public TreeMap()
        {
            InitializeComponent();
        }

        private void TreeMap_Load(object sender, EventArgs e)
        {
            AddSonNode(treemap.Nodes, "0");
        }

        //加载子视图，子节点在展开时加载
        private void AddSonNode(TreeNodeCollection nodes, string parentid)
        {
            DataTable dt = AttLogic.SelectSonNode(parentid);
            foreach (DataRow row in dt.Rows)
            {
                // The node's Name holds Att_ID and its Text holds the view name. Name is later
                // used as the parent id for loading children and as the returned Attid.
                TreeNode node = nodes.Add(row["Att_ID"].ToString(), row["Att_name"].ToString());
                // This issues one extra query per node, only to decide whether the node gets a
                // placeholder child.
                if (AttLogic.SelectSonNode(node.Name).Rows.Count > 0)
                    node.Nodes.Add("");
            }
        }

        private void treemap_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // A single child with an empty Name is the placeholder. Once it is replaced by real
            // children, later expansions skip reloading.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Name == "")
            {
                e.Node.Nodes.Clear();
                AddSonNode(e.Node.Nodes, e.Node.Name);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (treemap.SelectedNode == null)
            {
                MsgBox.Show(this, "提示", "请选择视图");
                return;
            }
            Attid = treemap.SelectedNode.Name;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.treemap = new TreeView();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.SuspendLayout();
            this.treemap.Location = new Point(10, 35);
            this.treemap.Size = new Size(280, 300);
            this.treemap.HideSelection = false;
            this.treemap.BeforeExpand += new TreeViewCancelEventHandler(this.treemap_BeforeExpand);
            this.btnOK.Location = new Point(60, 345);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(160, 345);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(300, 380);
            this.Controls.Add(this.treemap);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "TreeMap";
            this.Text = "知识地图";
            this.Load += new EventHandler(this.TreeMap_Load);
            this.ResumeLayout(false);
        }
    }
}
