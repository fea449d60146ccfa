/*
 * Builds the same class-and-BOM tree from U8 views, but picks each branch from the node's type
 * rather than only from Strbm. The top level and FolderItems marked "0" expand into classes of the
 * next grade, other FolderItems expand into BomItems, and BomItems and components expand into the
 * components of a BOM. For each component, the BOM in force on the date given to the constructor
 * is looked up, and its ID is stored as ChildGUID so the component can itself be expanded. Every
 * new node passes through Add, which links Parent and Owner. Session.GetcfgString is switched to
 * "erpcfg" for the queries and restored to "vdmcfg" in finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using HG.Controls.TreeList;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.Properties;

namespace BrameTo.BM.BM_Tree.BaseDataTree.BMindex_U8
{
    /// <summary>
    /// U8物料档案树：存货分类 → BOM母件（v_BOM_BomParent）→ 子件（按生效日期取子件自身的BOM）
    /// </summary>
    public class BMFolderBrowserModel : TreeModelBase
    {
        /// <summary>
        /// This date, fixed at construction, selects which BOM of each component is used when that
        /// component is expanded.
        /// </summary>
        private DateTime _date;
        private InventoryClassLogic_U8 _classLogic = new InventoryClassLogic_U8();
        private SelectViewLogic _viewLogic = new SelectViewLogic();

        public BMFolderBrowserModel(DateTime date)
        {
            _date = date;
        }

        public override IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = new List<BaseItem>();
            BaseItem parent = treePath.IsEmpty() ? null : treePath.LastNode as BaseItem;
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            try
            {
                // A class is only expanded into sub-classes while it is a FolderItem with Strbm
                // "0". This type check keeps BomItems and components out of this branch.
                if (parent == null || (parent is FolderItem && parent.Strbm == "0"))
                {
                    // Grade 1 is used at the top level, otherwise the parent's grade plus one; for
                    // example, parent "1" gives grade 2.
                    int grade = parent == null ? 1 : int.Parse(parent.iInvCGrade) + 1;
                    foreach (DataRow r in _classLogic.BMTree_Class(grade, parent == null ? "" : parent.StrCode).Rows)
                    {
                        FolderItem item = new FolderItem();
                        item.StrCode = item.OnlyTag = r["cInvCCode"].ToString();
                        item.Text = "(" + item.StrCode + ")" + r["cInvCName"].ToString();
                        item.iInvCGrade = grade.ToString();
                        // Both "1" and "True" in bInvCEnd mark an end class, whose next expansion
                        // lists BOMs instead of sub-classes.
                        item.Strbm = r["bInvCEnd"].ToString() == "1" || r["bInvCEnd"].ToString() == "True" ? "1" : "0";
                        item.Icon = new Bitmap(Resources.folder, new Size(15, 15));
                        Add(items, item, parent);
                    }
                }
                else if (parent is FolderItem)
                {
                    foreach (DataRow r in _viewLogic.SelectBomByClassID(parent.StrCode).Rows)
                        Add(items, NewBom(r), parent);
                }
                else
                {
                    // A BomItem is expanded by its BomId, and a component by ChildGUID, which
                    // holds the BomId of its own BOM.
                    string bomId = parent is BomItem ? ((BomItem)parent).BomId : parent.ChildGUID;
                    foreach (DataRow r in _viewLogic.SelectBomChild(bomId).Rows)
                    {
                        MaterialItem item = new MaterialItem();
                        // The component row ID becomes the node key, and it is what the
                        // bill-of-material control matches against when selecting a node.
                        item.OpComponentId = item.OnlyTag = r["OpComponentId"].ToString();
                        item.StrCode = item.InvCode = r["InvCode"].ToString();
                        item.InvName = r["cInvName"].ToString();
                        item.Text = "(" + item.StrCode + ")" + item.InvName;
                        item.iInvCGrade = "-1";
                        item.Strbm = "3";
                        // ComponentId and _date find the component's own BOM; the first row's
                        // BomId is kept, and an empty result leaves ChildGUID null.
                        DataTable own = _viewLogic.SelectBomChildBom(r["ComponentId"].ToString(), _date);
                        item.ChildGUID = own.Rows.Count > 0 ? own.Rows[0]["BomId"].ToString() : null;
                        item.Icon = new Bitmap(Resources.table, new Size(15, 15));
                        Add(items, item, parent);
                    }
                }
            }
            finally
            {
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
            return items;
        }

        /// <summary>
        /// Builds a BOM parent node whose OnlyTag and BomId are both the view's BomId, with grade
        /// "-1" as used for all non-class nodes.
        /// </summary>
        private BomItem NewBom(DataRow r)
        {
            BomItem item = new BomItem();
            item.BomId = item.OnlyTag = r["BomId"].ToString();
            item.StrCode = r["InvCode"].ToString();
            item.Text = "(" + item.StrCode + ")" + r["cInvName"].ToString();
            item.iInvCGrade = "-1";
            item.Strbm = "2";
            item.Icon = new Bitmap(Resources.table, new Size(15, 15));
            return item;
        }

        /// <summary>
        /// Every node created by GetChildren passes through here, so Parent, Owner and a non-null
        /// CCheck are set in one place.
        /// </summary>
        private void Add(List<BaseItem> items, BaseItem item, BaseItem parent)
        {
            item.Parent = parent;
            item.Owner = this;
            // A CCheck that is still null becomes "", so code reading it does not have to test for
            // null.
            if (item.CCheck == null) item.CCheck = "";
            items.Add(item);
        }

        public override bool IsLeaf(TreePath treePath)
        {
            BaseItem item = treePath.LastNode as BaseItem;
            // Classes and BOMs are always expandable; a component is a leaf only when no BOM was
            // found for it on _date.
            return item is MaterialItem && item.ChildGUID == null;
        }
    }
}
