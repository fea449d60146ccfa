/*
 * Builds the workflow tree one level per expansion. Fixed section nodes carry IDs that start with
 * "S". Below the to-do and done sections, template nodes carry "P" or "O" plus the template GUID.
 * That prefix is passed down so nested templates stay in the same section. Each template label
 * shows a count for the current user, and IsLeaf uses the S prefix or the template type to decide
 * where expansion stops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using HG.Controls;
using HG.Controls.SelectTree;
using Calrivan.SQLServer.Logic;
using BrameTo.Properties;
using Session = SQLServer.Session.Session;

namespace BrameTo.BPM
{
    /// <summary>
    /// 工作流左侧树的模型：根 S1 下为我的发起(S7)、我的待办(S2)、我的已办(S3)、我的旁观(S5)、
    /// 流程监控(S4)、流程记录(S6)；待办、已办下按流程模板分类，BOMID 为 "P"/"O" 加 PlateGUID，
    /// tag 为模板的 plate_type（"0"类别，"1"流程）
    /// </summary>
    public class BPMTree : ITreeModel
    {
        private HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        private HG_dms_CateMenuLogic catemenu = new HG_dms_CateMenuLogic();

        private FolderItem NewItem(string id, string name, string tag, BaseItem parent)
        {
            FolderItem item = new FolderItem(id, parent);
            item.BOMID = id;
            item.Name = name;
            item.tag = tag;
            item.Icon = Resources.folder;
            return item;
        }

        #region ITreeModel 成员
        public IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = new List<BaseItem>();
            if (treePath.IsEmpty())
            {
                items.Add(NewItem("S1", "工作流程", "null", null));
                return items;
            }
            BaseItem parent = treePath.LastNode as BaseItem;
            if (parent.BOMID == "S1")
            {
                items.Add(NewItem("S7", "我的发起", "null", parent));
                items.Add(NewItem("S2", "我的待办", "null", parent));
                items.Add(NewItem("S3", "我的已办", "null", parent));
                items.Add(NewItem("S5", "我的旁观", "null", parent));
                // 与工作流页的选项卡一样，监控和流程记录只对有 Monitoring 权限的用户显示
                if (catemenu.Selectperm(Session.GetUserValue.user_id.ToString(), "Monitoring"))
                {
                    items.Add(NewItem("S4", "流程监控", "null", parent));
                    items.Add(NewItem("S6", "流程记录", "null", parent));
                }
                return items;
            }
            // 待办(P)、已办(O)下的流程模板，根模板的上级为 "0"
            string prefix = parent.BOMID == "S2" ? "P" : parent.BOMID == "S3" ? "O" : parent.BOMID.Substring(0, 1);
            // Section nodes ask for root templates, whose parent is "0"; a template node strips
            // its one-letter prefix to get its GUID.
            string parid = parent.BOMID.Substring(0, 1) == "S" ? "0" : parent.BOMID.Substring(1);
            int userid = Session.GetUserValue.user_id;
            foreach (DataRow row in PlateLogic.SelectSon(parid).Rows)
            {
                string plateid = row["PlateGUID"].ToString();
                // To-do counts use GetTypeRows with 0, while the done section uses
                // GetTypeRowsCount with 1; a template with 3 items shows as "name(3)".
                int count = prefix == "P" ? PlateLogic.GetTypeRows(userid, 0, plateid) : PlateLogic.GetTypeRowsCount(userid, 1, plateid);
                items.Add(NewItem(prefix + plateid, row["Plate_name"].ToString() + "(" + count + ")", row["plate_type"].ToString(), parent));
            }
            return items;
        }

        public bool IsLeaf(TreePath treePath)
        {
            BaseItem item = treePath.LastNode as BaseItem;
            // Section nodes are leaves except the root and the two sections that hold templates,
            // so S4 to S7 never expand.
            if (item.BOMID.Substring(0, 1) == "S")
                return item.BOMID != "S1" && item.BOMID != "S2" && item.BOMID != "S3";
            // Template nodes of type "1" are leaves, while type "0" categories expand.
            return item.tag == "1";
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;
        #endregion
    }
}
