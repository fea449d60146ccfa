using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using HG.Controls;
using HG.Controls.SelectTree;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project.Model
{
    /// <summary>
    /// 项目模板树：根（BOMID "0"，tag "99"）→ 模板类别 HG_PJM_ProductType（BOMID "T"+类别ID，tag "1"）
    /// → 模板 HG_PJM_Model（Model_IF=0，BOMID 为 ModelID，tag "2"）→ 子节（Model_IF=1，tag "3"）。
    /// IpPath 为从根起的ID路径（如 "0\T1\12"）。
    /// </summary>
    public class BOMTree : ITreeModel
    {
        HG_PJM_ProductTypeLogic ProductTypeLogic = new HG_PJM_ProductTypeLogic();
        HG_PJM_ModelLogic ModelLogic = new HG_PJM_ModelLogic();
        /// <summary>
        /// 定位节点后运行的后台任务
        /// </summary>
        public BackgroundWorker _worker = new BackgroundWorker();

        #region ITreeModel 成员
        public IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = new List<BaseItem>();
            if (treePath.IsEmpty())
            {
                RootItem root = new RootItem("0");
                root.Name = "项目模板";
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
                int typeID = parent.BOMID == "0" ? 0 : int.Parse(parent.BOMID.Substring(1));
                foreach (DataRow r in ProductTypeLogic.SelectCommand(userID, typeID).Rows)
                {
                    FolderItem folder = new FolderItem(r["ProductType_name"].ToString(), parent);
                    folder.BOMID = "T" + r["ProductType_id"].ToString();
                    folder.IpPath = parent.IpPath + @"\" + folder.BOMID;
                    folder.tag = "1";
                    items.Add(folder);
                }
                if (parent.BOMID != "0")
                {
                    foreach (DataRow r in ModelLogic.SelectCommand(userID, typeID).Rows)
                        items.Add(NewModel(r, parent, "2"));
                }
            }
            else
            {
                foreach (DataRow r in ModelLogic.SelectCommandz(userID, int.Parse(parent.BOMID)).Rows)
                    items.Add(NewModel(r, parent, "3"));
            }
            return items;
        }

        /// <summary>
        /// 模板项：名称为 "编码：名称"
        /// </summary>
        private BaseItem NewModel(DataRow r, BaseItem parent, string tag)
        {
            FolderItem item = new FolderItem(r["ModelNumer"] + "：" + r["ModelName"], parent);
            item.BOMID = r["ModelID"].ToString();
            item.IpPath = parent.IpPath + @"\" + item.BOMID;
            item.tag = tag;
            return item;
        }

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
