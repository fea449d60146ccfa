/*
 * Supplies the product tree lazily: each expansion asks GetChildren for one level, read from the
 * database for the current session user. The root holds the top-level product types. A type node
 * holds its sub-types followed by its products, and a product node holds its component products.
 * The kind of node is told apart by BOMID alone: "0" for the root, "T" plus an ID for types and a
 * bare number for products.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using HG.Controls;
using HG.Controls.SelectTree;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    /// <summary>
    /// 产品（BOM）树：根（BOMID "0"）→ 产品类别（BOMID "T"+类别ID）→ 产品 → 子件。
    /// IpPath 为从根起的ID路径（如 "0\T1\12"），与 GetFullParent 给出的路径一致。
    /// </summary>
    public class BOMTree : ITreeModel
    {
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        /// <summary>
        /// 定位节点后运行的后台任务
        /// </summary>
        public BackgroundWorker _worker = new BackgroundWorker();

        #region ITreeModel 成员
        public IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = new List<BaseItem>();
            // An empty path asks for the top level, which is the single root node.
            if (treePath.IsEmpty())
            {
                RootItem root = new RootItem("0");
                root.Name = "产品";
                root.IpPath = "0";
                root.BOMID = "0";
                root.tag = "99";
                items.Add(root);
                return items;
            }
            BaseItem parent = treePath.LastNode as BaseItem;
            int userID = SQLServer.Session.Session.GetUserValue.user_id;
            // Root and type nodes both list sub-types; the root uses type ID 0 and "T12" uses 12.
            if (parent.BOMID == "0" || parent.BOMID.StartsWith("T"))
            {
                int typeID = parent.BOMID == "0" ? 0 : int.Parse(parent.BOMID.Substring(1));
                foreach (DataRow r in ProductTypeLogic.SelectCommand(userID, typeID).Rows)
                {
                    FolderItem folder = new FolderItem(r["ProductType_name"].ToString(), parent);
                    folder.BOMID = "T" + r["ProductType_id"].ToString();
                    folder.IpPath = parent.IpPath + @"\" + folder.BOMID;
                    folder.tag = "null";
                    items.Add(folder);
                }
                // Products hang only under a type, never directly under the root.
                if (parent.BOMID != "0")
                {
                    foreach (DataRow r in ProductCateLogic.SelectCommand(userID, typeID).Rows)
                        items.Add(NewProduct(r, parent));
                }
            }
            else
            {
                // Any other BOMID is a product ID whose components are listed; a non-numeric ID
                // here makes int.Parse throw.
                foreach (DataRow r in ProductLogic.SelectSonMaterials(userID, int.Parse(parent.BOMID)).Rows)
                    items.Add(NewProduct(r, parent));
            }
            return items;
        }

        /// <summary>
        /// 产品项：名称为 "编码：名称"（快速搜索按"："后的名称找），tag 为 "级别|状态|版本号"
        /// </summary>
        private BaseItem NewProduct(DataRow r, BaseItem parent)
        {
            FolderItem item = new FolderItem(r["Materials_code"] + "：" + r["Materials_name"], parent);
            item.BOMID = r["Product_id"].ToString();
            item.Materials_id = r["Materials_sonid"].ToString();
            item.IpPath = parent.IpPath + @"\" + item.BOMID;
            // For level 2, status 1 and version 3, the tag is "2|1|3".
            item.tag = r["Materials_level"] + "|" + r["Product_status"] + "|" + r["Pversion_num"];
            return item;
        }

        public bool IsLeaf(TreePath treePath)
        {
            // Every node reports that it has children, so the expander shows even on products with
            // no components.
            return false;
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;
        #endregion
    }
}
