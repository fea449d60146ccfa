/*
 * Feeds a tree list with a two-level tree built from a DataTable: one fixed root node whose
 * children are one leaf node per table row. GetChildren builds the root when asked for the empty
 * path and builds the row nodes for any other path. IsLeaf reports a node without a row as
 * expandable, so the root is the only node that can open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using HG.Controls.TreeList;
using System.Drawing;
using BrameTo.Properties;

namespace BrameTo.BM.BM_Tree.BaseDataTree.Computation
{
    /// <summary>
    /// 实现具体的树形结构，从中自定外部表中每行数据特征，一个子节点作为外层子节点.
    /// </summary>
    internal class DataTableTreeModel : TreeModelBase
    {
        #region Fields
        
        private DataRowNode m_root;
        private DataTable m_table;

        #endregion

        #region Constructors

        /// <summary>
        /// The table is stored before it is checked.
        /// </summary>
        public DataTableTreeModel(DataTable table)
        {
            m_table = table;
            // A missing table is rejected here; an empty one is allowed, since the root node is built without any row.
            if (table == null)
            {
                throw new Exception("DataTableModel Requires a root Node");
            }
        }

        #endregion

        #region ITreeModel Members

        public override IEnumerable GetChildren(TreePath treePath)
        {
            List<DataRowNode> list = new List<DataRowNode>();

            // The root is recreated on every empty-path request, so m_root always refers to the
            // latest instance returned.
            if (treePath.IsEmpty()) //如果为空路径，则说明该节点无子级（第一次被调用，即创建根目录）
            {
                //设置根节点信息
                m_root = new DataRowNode(null, "计量单位组别");
                m_root.Row = null;
                m_root.StrCode = "";
                m_root.Icon = new Bitmap(Resources.folder, new Size(15, 15));
                list.Add(m_root);//添加根目录
                return list;
            }
            else //如果不为空路径，则说明已经存在实际子节点（第二次被调用，即将实际子节点信息集中设置并添加）
            {
                string name;
                DataRowNode dr;
                foreach (DataRow r in m_table.Rows)
                { //遍历外部数据源中具体的数据项，添加到集合中
                    // The label combines three columns. For example, cGroupCode "01", cGroupName
                    // "Length" and iGroupName "0" give "(01)Length<0>". A DBNull value becomes an
                    // empty string, and a missing column throws.
                    name = "(" + r["cGroupCode"].ToString() + ")" + r["cGroupName"].ToString() + "<" + r["iGroupName"].ToString() + ">";
                    dr = new DataRowNode(r, name);
                    dr.Row = r;
                    dr.StrCode = r["cGroupCode"].ToString();
                    dr.Icon = new Bitmap(Resources.table, new Size(15, 15));
                    list.Add(dr);
                }
                return list;
            }
        }

        public override bool IsLeaf(TreePath treePath)
        {
            DataRowNode node = treePath.LastNode as DataRowNode;
            // Only the root carries a null row, which makes it the single expandable node; every
            // row node is a leaf.
            if (node.Row == null) return false; //如果节点数据源为空，则定义该节点为分支点
            return true;//否则节点是一个叶子节点，不作跟踪
        }

        #endregion
    }
}
