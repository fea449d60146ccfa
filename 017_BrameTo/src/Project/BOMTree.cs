/*
 * Feeds a lazily loaded tree: the view passes the path being expanded to GetChildren, and an empty
 * path yields one fixed root built without any query. Expanding the root lists top-level
 * categories. Expanding a category, whose BOMID starts with "T", lists its subcategories and then
 * its items. For any other node, the BOMID is parsed as a number and that node's child rows are
 * listed. A subclass swaps the data by overriding Types, Items and Children and by resetting
 * RootName and Prefix, while the traversal stays the same.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using HG.Controls;
using HG.Controls.SelectTree;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project
{
    /// <summary>
    /// 项目树：根（BOMID "0"，tag "99"）→ 项目类别 HG_PJ_ProductType（BOMID "T"+类别ID，tag "1"）
    /// → 项目 HG_PJ_Project（Project_IF=0，BOMID 为 ProjectID，tag "2"）→ 项目节点（Project_IF=1，tag "3"）。
    /// IpPath 为从根起的ID路径（如 "0\T1\12"）。
    /// </summary>
    public class BOMTree : ITreeModel
    {
        HG_PJ_ProductTypeLogic ProductTypeLogic = new HG_PJ_ProductTypeLogic();
        HG_PJ_ProjectLogic ProjectLogic = new HG_PJ_ProjectLogic();
        /// <summary>
        /// 根名称与项的列名前缀（Project → ProjectNumer、ProjectName、ProjectID）
        /// </summary>
        protected string RootName = "项目", Prefix = "Project";
        /// <summary>
        /// 定位节点后运行的后台任务
        /// </summary>
        public BackgroundWorker _worker = new BackgroundWorker();

        #region ITreeModel 成员
        public IEnumerable GetChildren(TreePath treePath)
        {
            // A new list is built on every call and nothing is cached, so each expansion re-runs
            // its queries.
            List<BaseItem> items = new List<BaseItem>();
            if (treePath.IsEmpty())
            {
                RootItem root = new RootItem("0");
                root.Name = RootName;
                root.IpPath = "0";
                root.BOMID = "0";
                root.tag = "99";
                items.Add(root);
                return items;
            }
            BaseItem parent = treePath.LastNode as BaseItem;
            int userID = SQLServer.Session.Session.GetUserValue.user_id;
            if (parent.BOMID == "0" || parent.BOMID.StartsWith("T"))
            {
                // For the root the category number is 0. For "T12", Substring(1) gives "12", so
                // 12. A non-numeric suffix makes int.Parse throw.
                int typeID = parent.BOMID == "0" ? 0 : int.Parse(parent.BOMID.Substring(1));
                foreach (DataRow r in Types(userID, typeID).Rows)
                {
                    FolderItem folder = new FolderItem(r["ProductType_name"].ToString(), parent);
                    folder.BOMID = "T" + r["ProductType_id"].ToString();
                    folder.IpPath = parent.IpPath + @"\" + folder.BOMID;
                    folder.tag = "1";
                    items.Add(folder);
                }
                // Items are added after all subfolders, so categories always list first, and the
                // root shows categories only.
                if (parent.BOMID != "0")
                {
                    foreach (DataRow r in Items(userID, typeID).Rows)
                        items.Add(NewProject(r, parent, "2"));
                }
            }
            else
            {
                foreach (DataRow r in Children(userID, int.Parse(parent.BOMID)).Rows)
                    items.Add(NewProject(r, parent, "3"));
            }
            return items;
        }

        protected virtual DataTable Types(int userID, int typeID)
        {
            return ProductTypeLogic.SelectCommand(userID, typeID);
        }

        protected virtual DataTable Items(int userID, int typeID)
        {
            return ProjectLogic.SelectCommand(userID, typeID);
        }

        protected virtual DataTable Children(int userID, int id)
        {
            return ProjectLogic.SelectCommandz(userID, id);
        }

        /// <summary>
        /// 项目项：名称为 "编号：名称"
        /// </summary>
        private BaseItem NewProject(DataRow r, BaseItem parent, string tag)
        {
            // With Prefix "Project" the columns read are ProjectNumer, ProjectName and ProjectID;
            // with "Model" they become ModelNumer, ModelName and ModelID. For example, number
            // "P01" and name "Alpha" give the label "P01：Alpha".
            FolderItem item = new FolderItem(r[Prefix + "Numer"] + "：" + r[Prefix + "Name"], parent);
            item.BOMID = r[Prefix + "ID"].ToString();
            // Under a category at "0\T5", an item with ID 12 gets IpPath "0\T5\12".
            item.IpPath = parent.IpPath + @"\" + item.BOMID;
            item.tag = tag;
            return item;
        }

        /// <summary>
        /// Returning false makes every node expandable; a node with no rows simply expands to an
        /// empty list.
        /// </summary>
        public bool IsLeaf(TreePath treePath)
        {
            return false;
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;
        #endregion
    }
}
