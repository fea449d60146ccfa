/*
 * Builds an inventory-class and BOM tree lazily, one level per GetChildren call, choosing the
 * query from the Strbm code of the path's last node. The top level and non-end classes ("0")
 * expand into classes of the next grade. End classes ("1") expand into BOM parents ("2"), and
 * parents and components expand into components ("3"). Each node carries the key its own expansion
 * needs: the class code, iAutoId or the component's own structure ID. While querying, the shared
 * Session.GetcfgString is switched to the "erpcfg" entry and set back to "vdmcfg" in finally, even
 * when a query throws.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using HG.Controls.TreeList;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.Properties;

namespace BrameTo.BM.BM_Tree.BaseDataTree
{
    /// <summary>
    /// 物料档案树：存货分类（按编码规则分级）→ BOM母件（ProductStructure）→ 子件（ProductStructures）
    /// </summary>
    public class BMFolderBrowserModel : TreeModelBase
    {
        private InventoryClassLogic _classLogic = new InventoryClassLogic();
        private ProductStructureLogic _psLogic = new ProductStructureLogic();

        public override IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = new List<BaseItem>();
            // An empty path means the top level, so parent is null and top-grade classes are
            // loaded.
            BaseItem parent = treePath.IsEmpty() ? null : treePath.LastNode as BaseItem;
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            try
            {
                if (parent == null || parent.Strbm == "0")
                {
                    // The grade starts at 1 for the top level and is otherwise the parent's grade
                    // plus one. For example, a parent with grade "2" queries grade 3 with the
                    // parent's class code.
                    int grade = parent == null ? 1 : int.Parse(parent.iInvCGrade) + 1;
                    foreach (DataRow r in _classLogic.BMTree_Class(grade, parent == null ? "" : parent.StrCode).Rows)
                    {
                        // Top-grade rows become RootItem and deeper ones become FolderItem; both
                        // go through the class branch when expanded.
                        BaseItem item = parent == null ? (BaseItem)new RootItem() : new FolderItem();
                        item.Parent = parent;
                        item.StrCode = item.OnlyTag = r["cInvCCode"].ToString();
                        item.Text = "(" + item.StrCode + ")" + r["cInvCName"].ToString();
                        item.iInvCGrade = grade.ToString();
                        // bInvCEnd can read as "1" or "True" depending on the column type, and
                        // either one marks an end class ("1") that lists BOM parents. Any other
                        // value gives "0", and the node expands into further classes.
                        item.Strbm = r["bInvCEnd"].ToString() == "1" || r["bInvCEnd"].ToString() == "True" ? "1" : "0";
                        item.CCheck = "";
                        item.Icon = new Bitmap(Resources.folder, new Size(15, 15));
                        items.Add(item);
                    }
                }
                else
                {
                    DataTable dt;
                    // The lookup key depends on the parent kind: an end class passes its class
                    // code, a BOM parent passes OnlyTag (its iAutoId), and a component passes
                    // ChildGUID (its own structure ID).
                    if (parent.Strbm == "1")
                        dt = _psLogic.BMTree_SonRoot(parent.StrCode, "1");
                    else if (parent.Strbm == "2")
                        dt = _psLogic.BMTree_SonRoot(parent.OnlyTag, "2");
                    else
                        dt = _psLogic.BMTree_SonRoot(parent.ChildGUID, "3");
                    foreach (DataRow r in dt.Rows)
                    {
                        MaterialItem item = new MaterialItem();
                        item.Parent = parent;
                        item.iInvCGrade = "-1";
                        item.CCheck = r["cCheck"].ToString();
                        // Children of an end class are BOM parents. Their iAutoId goes into both
                        // OnlyTag and ChildGUID, and the "2" branch above reads it back from
                        // OnlyTag.
                        if (parent.Strbm == "1")
                        {
                            item.Strbm = "2";
                            item.OnlyTag = item.ChildGUID = r["iAutoId"].ToString();
                            item.StrCsocode = r["csocode"].ToString();
                        }
                        else
                        {
                            // Components are keyed by their row AutoID. SelectMaterial runs once
                            // per row on the inventory code, and the first row's iAutoId becomes
                            // ChildGUID; with no rows, ChildGUID is null and the node is a leaf.
                            item.Strbm = "3";
                            item.OnlyTag = item.AutoId = r["AutoID"].ToString();
                            DataTable own = _psLogic.SelectMaterial(r["cInvCode"].ToString());
                            item.ChildGUID = own.Rows.Count > 0 ? own.Rows[0]["iAutoId"].ToString() : null;
                        }
                        item.StrCode = r["cInvCode"].ToString();
                        item.Text = "(" + item.StrCode + ")" + r["cInvName"].ToString();
                        item.Icon = new Bitmap(Resources.table, new Size(15, 15));
                        items.Add(item);
                    }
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
            BaseItem item = treePath.LastNode as BaseItem;
            // BOM parents and classes are never leaves, even if expanding them yields nothing.
            // Only components without their own structure count as leaves.
            return item.Strbm == "3" && item.ChildGUID == null;
        }
    }
}
