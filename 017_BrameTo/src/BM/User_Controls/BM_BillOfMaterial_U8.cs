/*
 * A user control that shows the components of one U8 BOM in a column tree, with a toolbar button
 * above it. RefreshTree_test installs a fresh BomChildModel for the given BOM ID and date_EffDate,
 * then selects the top-level node whose MaterialItem Name equals the OpComponentId of the item
 * chosen in the archive tree. The model loads one level per expansion. While loading a level, it
 * records in _childBom the BOM in force on the date for each component, and that BOM both makes
 * the component expandable and supplies its children. Session.GetcfgString is switched to "erpcfg"
 * during loading and restored to "vdmcfg" in finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using HG.Controls.TreeList;
using HG.Controls.TreeList.NodeControls;
using BrameTo.BM.BM_Tree.TreeList.U8;

namespace BrameTo.BM.User_Controls
{
    /// <summary>
    /// U8物料清单：一个BOM的子件树（子件自身有BOM时可展开）
    /// </summary>
    public class BM_BillOfMaterial_U8 : UserControl
    {
        /// <summary>
        /// A public field, so containing forms can reach the tree and its selection directly.
        /// </summary>
        public TreeViewAdv _treeView = new TreeViewAdv();
        public ToolStripButton DepartUpdate = new ToolStripButton("进入修改状态");
        /// <summary>
        /// 生效日期，取子件的BOM版本用
        /// </summary>
        public DateTime date_EffDate = DateTime.Today;

        /// <summary>
        /// The tree is added before the toolbar, so the later-added toolbar is docked first and the
        /// Fill tree takes the remaining space.
        /// </summary>
        public BM_BillOfMaterial_U8()
        {
            ToolStrip bar = new ToolStrip();
            bar.Items.Add(DepartUpdate);
            _treeView.Dock = DockStyle.Fill;
            _treeView.UseColumns = true;
            AddColumn("InvCode", "子件编码");
            AddColumn("InvName", "子件名称");
            AddColumn("InvStd", "规格型号");
            AddColumn("BaseQtyN", "基本用量分子");
            AddColumn("BaseQtyD", "基本用量分母");
            Controls.Add(_treeView);
            Controls.Add(bar);
        }

        /// <summary>
        /// Each column shows one property of the node's MaterialItem, named by DataPropertyName, in
        /// a 100-pixel column with the given header.
        /// </summary>
        private void AddColumn(string field, string header)
        {
            TreeColumn tc = new TreeColumn();
            tc.Header = header;
            tc.Width = 100;
            NodeTextBox ntb = new NodeTextBox();
            ntb.DataPropertyName = field;
            ntb.ParentColumn = tc;
            _treeView.Columns.Add(tc);
            _treeView.NodeControls.Add(ntb);
        }

        /// <summary>
        /// 显示BOM的子件，并选中所选的子件
        /// </summary>
        /// <param name="BomId">母件BOM ID</param>
        /// <param name="selectItem">物料档案树中选中的项</param>
        public void RefreshTree_test(string BomId, BrameTo.BM.BM_Tree.BaseDataTree.BMindex_U8.BaseItem selectItem)
        {
            // A new model per call starts with an empty _childBom and takes date_EffDate as it is
            // now; set the date before calling.
            _treeView.Model = new BomChildModel(BomId, date_EffDate);
            // Only top-level nodes are compared. If none match, the selection is left as it was;
            // if several match, the last one is selected.
            foreach (TreeNodeAdv node in _treeView.Root.Nodes)
            {
                if ((node.Tag as MaterialItem).Name == selectItem.OpComponentId)
                    _treeView.SelectedNode = node;
            }
        }

        /// <summary>
        /// 子件树模型：节点项的 ItemPath 为子件行ID
        /// </summary>
        private class BomChildModel : TreeModelBase
        {
            SelectViewLogic _viewLogic = new SelectViewLogic();
            string _bomId;
            DateTime _date;
            /// <summary>
            /// Maps each component item to the ID of its own BOM. Only components that have one get
            /// an entry, and IsLeaf relies on this.
            /// </summary>
            Dictionary<MaterialItem, string> _childBom = new Dictionary<MaterialItem, string>();

            public BomChildModel(string bomId, DateTime date)
            {
                _bomId = bomId;
                _date = date;
            }

            public override IEnumerable GetChildren(TreePath treePath)
            {
                List<MaterialItem> items = new List<MaterialItem>();
                MaterialItem parent = treePath.IsEmpty() ? null : treePath.LastNode as MaterialItem;
                // The top level uses the BOM passed in; a deeper node uses the BOM recorded for it
                // when its level was loaded.
                string bomId = parent == null ? _bomId : _childBom[parent];
                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                try
                {
                    foreach (DataRow r in _viewLogic.SelectBomChild(bomId).Rows)
                    {
                        MaterialItem item = new MaterialItem(r["OpComponentId"].ToString(), null);
                        item.InvCode = r["InvCode"].ToString();
                        item.InvName = r["cInvName"].ToString();
                        item.InvStd = r["cInvStd"].ToString();
                        item.BaseQtyN = r["BaseQtyN"].ToString();
                        item.BaseQtyD = r["BaseQtyD"].ToString();
                        // Queries once per component row. The first row's BomId is kept, and when
                        // there are no rows the item gets no entry and stays a leaf.
                        DataTable own = _viewLogic.SelectBomChildBom(r["ComponentId"].ToString(), _date);
                        if (own.Rows.Count > 0)
                            _childBom[item] = own.Rows[0]["BomId"].ToString();
                        items.Add(item);
                    }
                }
                finally
                {
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                }
                return items;
            }

            public override bool IsLeaf(TreePath treePath)
            {
                // A component with no recorded BOM is a leaf, so it is never expanded and the
                // dictionary lookup above always finds its key.
                return !_childBom.ContainsKey(treePath.LastNode as MaterialItem);
            }
        }
    }
}
