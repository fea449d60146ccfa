/*
 * Feeds a tree control with roll-type categories. An empty path yields a single root node whose
 * BOMID is "0". Any deeper path loads the rows whose parent is the last node's BOMID and wraps
 * each row as a child node carrying its ID.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.Tree;

namespace BrameTo.ReadManage
{
    /// <summary>
    /// 卷分类树：根“全部档案”的ID为0，其下按ParentId逐级列出卷分类（节点BOMID为卷分类ID）
    /// </summary>
    public class ReadTreeModel : TreeModelBase
    {
        /// <summary>
        /// 定位节点后启动；卷分类没有要在后台读取的属性
        /// </summary>
        public BackgroundWorker _worker = new BackgroundWorker();
        HG_Read_RollTypeLogic rollTypeLogic = new HG_Read_RollTypeLogic();

        public override IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = new List<BaseItem>();
            if (treePath.IsEmpty())
            {
                RootItem root = new RootItem("全部档案");
                root.BOMID = "0";
                root.IpPath = "0";
                items.Add(root);
                return items;
            }
            BaseItem parent = treePath.LastNode as BaseItem;
            // The root passes "0" here, which matches the ParentId 0 that AddRollTypePage stores
            // for top-level categories.
            DataTable dt = rollTypeLogic.GetRollTypeByParentId(parent.BOMID);
            foreach (DataRow dr in dt.Rows)
            {
                RootItem item = new RootItem(dr["ReadRollTypeName"].ToString());
                item.Parent = parent;
                item.BOMID = dr["ID"].ToString();
                item.IpPath = item.BOMID;
                items.Add(item);
            }
            return items;
        }

        public override bool IsLeaf(TreePath treePath)
        {
            // No path is ever treated as a leaf, even one whose query returns no rows.
            return false;
        }
    }
}
