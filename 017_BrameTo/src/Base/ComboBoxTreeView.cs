// 下拉树选择框：下拉时显示树，选中节点即选中数据源中值等于节点 Name 的项。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo
{
    /// <summary>
    /// 下拉树
    /// </summary>
    public class ComboBoxTreeView : ComboBox
    {
        /// <summary>
        /// The tree sits in this ToolStripDropDown, which is shown in place of the combo's own
        /// list.
        /// </summary>
        private TreeView treeView = new TreeView();
        private ToolStripDropDown dropDown = new ToolStripDropDown();

        public ComboBoxTreeView()
        {
            treeView.BorderStyle = BorderStyle.None;
            ToolStripControlHost host = new ToolStripControlHost(treeView);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            // Only a double-click selects; single clicks just move the tree highlight and leave
            // the drop-down open.
            treeView.NodeMouseDoubleClick += delegate (object sender, TreeNodeMouseClickEventArgs e)
            {
                SelectNode(e.Node);
                dropDown.Close();
            };
        }

        /// <summary>
        /// 下拉中的树
        /// </summary>
        public TreeView TreeView
        {
            get { return treeView; }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // BeginInvoke defers ShowTree until the native list has finished opening, so it can
            // close that list and show the tree instead.
            BeginInvoke(new MethodInvoker(ShowTree));
        }

        private void ShowTree()
        {
            DroppedDown = false;
            // The tree takes the combo's width and a fixed 200-pixel height and opens just below
            // the box.
            dropDown.Items[0].Size = new Size(Width, 200);
            dropDown.Show(this, 0, Height);
        }

        private void SelectNode(TreeNode node)
        {
            for (int k = 0; k < Items.Count; k++)
            {
                // Matches as text: each item's ValueMember value is converted to a string and
                // compared with the node Name, so value 5 matches a node named "5"; the first
                // match wins.
                if (Convert.ToString(FilterItemOnProperty(Items[k], ValueMember)) == node.Name)
                {
                    SelectedIndex = k;
                    return;
                }
            }
            // No match clears the selection.
            SelectedIndex = -1;
        }
    }
}
