/*
 * Presents a flat DataTable of inventory classes as a tree, both to the HG tree list and through
 * the CALRIVAN ITreeModel interface, and both routes share the private Children and Leaf helpers.
 * A row belongs under the node whose code, taken from the key column, equals the row's pid;
 * top-level rows have pid "0". Each expansion scans all rows and creates new DataRowNode objects.
 * The CALRIVAN change events have empty accessors, so handlers added to them are dropped and later
 * changes to the table are not reported.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using HG.Controls.TreeList;
using BrameTo.Properties;

namespace BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification
{
    /// <summary>
    /// 存货分类树：表中每行一个节点，上级由列 pid 给出（一级分类的 pid 为 "0"），本级编码在关键列中。
    /// 也可交给 CALRIVAN.Controls.TreeList 的树使用。
    /// </summary>
    public class DataTableTreeModel : TreeModelBase, CALRIVAN.Controls.TreeList.ITreeModel
    {
        #region Fields

        private DataTable m_table;
        /// <summary>
        /// The name of the column that holds each row's own class code, which child rows refer to
        /// through pid.
        /// </summary>
        private string m_key;

        #endregion

        #region Constructors

        public DataTableTreeModel(DataTable table, string key)
        {
            m_table = table;
            m_key = key;
        }

        #endregion

        /// <summary>
        /// For example, a parent with code "01" at level 1 collects every row whose pid is "01", as
        /// level-2 nodes labelled "(code)name".
        /// </summary>
        private List<DataRowNode> Children(DataRowNode parent)
        {
            List<DataRowNode> list = new List<DataRowNode>();
            string pid = parent == null ? "0" : parent.StrCode;
            foreach (DataRow r in m_table.Rows)
            {
                if (r["pid"].ToString() != pid) continue;
                DataRowNode dr = new DataRowNode(r, "(" + r[m_key].ToString() + ")" + r["cInvCName"].ToString());
                dr.StrCode = r[m_key].ToString();
                dr.Level = parent == null ? 1 : parent.Level + 1;
                dr.Icon = new Bitmap(Resources.folder, new Size(15, 15));
                list.Add(dr);
            }
            return list;
        }

        private bool Leaf(DataRowNode node)
        {
            // A node is a leaf when no row names its code as pid. Quotes are doubled so that a
            // code containing an apostrophe still forms a valid Select filter.
            return m_table.Select("pid = '" + node.StrCode.Replace("'", "''") + "'").Length == 0;
        }

        #region ITreeModel Members

        public override IEnumerable GetChildren(TreePath treePath)
        {
            return Children(treePath.IsEmpty() ? null : treePath.LastNode as DataRowNode);
        }

        public override bool IsLeaf(TreePath treePath)
        {
            return Leaf(treePath.LastNode as DataRowNode);
        }

        #endregion

        #region CALRIVAN.Controls.TreeList.ITreeModel Members（给 CALRIVAN.Controls.TreeList 的树用）

        /// <summary>
        /// The explicit implementations route the CALRIVAN tree's calls to the same helpers, so
        /// both trees show the same structure.
        /// </summary>
        IEnumerable CALRIVAN.Controls.TreeList.ITreeModel.GetChildren(CALRIVAN.Controls.TreeList.TreePath treePath)
        {
            return Children(treePath.IsEmpty() ? null : treePath.LastNode as DataRowNode);
        }

        bool CALRIVAN.Controls.TreeList.ITreeModel.IsLeaf(CALRIVAN.Controls.TreeList.TreePath treePath)
        {
            return Leaf(treePath.LastNode as DataRowNode);
        }

        /// <summary>
        /// The add and remove accessors are empty, so subscribers are never stored or notified.
        /// </summary>
        event System.EventHandler<CALRIVAN.Controls.TreeList.TreeModelEventArgs> CALRIVAN.Controls.TreeList.ITreeModel.NodesChanged { add { } remove { } }
        event System.EventHandler<CALRIVAN.Controls.TreeList.TreeModelEventArgs> CALRIVAN.Controls.TreeList.ITreeModel.NodesInserted { add { } remove { } }
        event System.EventHandler<CALRIVAN.Controls.TreeList.TreeModelEventArgs> CALRIVAN.Controls.TreeList.ITreeModel.NodesRemoved { add { } remove { } }
        event System.EventHandler<CALRIVAN.Controls.TreeList.TreePathEventArgs> CALRIVAN.Controls.TreeList.ITreeModel.StructureChanged { add { } remove { } }

        #endregion
    }
}
