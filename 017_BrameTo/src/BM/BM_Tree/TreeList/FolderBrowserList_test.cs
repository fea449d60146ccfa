/*
 * Builds a BOM list tree below one node chosen in the material archive tree. An empty path yields
 * a single RootItem that copies the chosen node's text, keys, Strbm, CCheck and icon. Nodes whose
 * Strbm is "1", "2" or "3" are expanded through BMTree_List, each row becoming a FolderItem whose
 * tag holds all its columns as strings. Leaves are recorded in _leaves while their parent is
 * expanded, and IsLeaf only checks that list. Session.GetcfgString is switched to "erpcfg" for the
 * queries and restored to "vdmcfg" in finally.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using HG.Controls.TreeList;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.Properties;

namespace BrameTo.BM.BM_Tree.TreeList
{
    /// <summary>
    /// 物料清单树：根为物料档案树中选中的分类或母件，其下为母件（ProductStructure）、子件（ProductStructures）
    /// </summary>
    public class FolderBrowserList_test : TreeModelBase
    {
        private ProductStructureLogic _psLogic = new ProductStructureLogic();
        /// <summary>
        /// The archive-tree node the list was opened on; only its fields are copied into the
        /// RootItem, never the object itself.
        /// </summary>
        private BrameTo.BM.BM_Tree.BaseDataTree.BaseItem _root;
        /// <summary>
        /// Items are only added here, and matching uses reference equality because BaseItem does
        /// not override Equals.
        /// </summary>
        private List<BaseItem> _leaves = new List<BaseItem>();

        public FolderBrowserList_test(BrameTo.BM.BM_Tree.BaseDataTree.BaseItem root)
        {
            _root = root;
        }

        public override IEnumerable GetChildren(TreePath treePath)
        {
            List<BaseItem> items = new List<BaseItem>();
            if (treePath.IsEmpty())
            {
                RootItem root = new RootItem();
                root.Text = _root.Text;
                root.OnlyTag = _root.OnlyTag;
                root.StrCode = _root.StrCode;
                root.Strbm = _root.Strbm;
                root.CCheck = _root.CCheck;
                root.Icon = _root.Icon;
                items.Add(root);
                return items;
            }
            BaseItem parent = treePath.LastNode as BaseItem;
            // Any other Strbm, such as "0" for a non-end class, gives an empty list without
            // running a query.
            if (parent.Strbm != "1" && parent.Strbm != "2" && parent.Strbm != "3")
                return items;
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            try
            {
                // A BOM parent is queried by OnlyTag, which holds its iAutoId; classes and
                // components are queried by their code.
                string strid = parent.Strbm == "2" ? parent.OnlyTag : parent.StrCode;
                foreach (DataRow r in _psLogic.BMTree_List(strid, parent.Strbm).Rows)
                {
                    FolderItem item = new FolderItem();
                    item.Parent = parent;
                    // Each column value is stored as text, and DBNull becomes "", so tag always
                    // holds strings.
                    Hashtable ht = new Hashtable();
                    foreach (DataColumn c in r.Table.Columns)
                        ht[c.ColumnName] = r[c].ToString();
                    item.tag = ht;
                    item.StrCode = r["cInvCode"].ToString();
                    item.Text = "(" + item.StrCode + ")" + r["cInvName"].ToString();
                    item.CCheck = r["cCheck"].ToString();
                    // Under a class the rows are BOM parents; under a parent or component they are
                    // components keyed by AutoID.
                    if (parent.Strbm == "1")
                    {
                        item.Strbm = "2";
                        item.OnlyTag = r["iAutoId"].ToString();
                    }
                    else
                    {
                        item.Strbm = "3";
                        item.OnlyTag = item.AutoID = r["AutoID"].ToString();
                        // SelectMaterial runs once per component. A component whose code has no
                        // structure of its own is recorded as a leaf.
                        if (_psLogic.SelectMaterial(item.StrCode).Rows.Count == 0)
                            _leaves.Add(item);
                    }
                    item.fbzdj = Value(ht, "fbzdj");
                    item.iwasterate = Value(ht, "iwasterate");
                    item.fbzwlcb = Value(ht, "fbzwlcb");
                    item.Icon = new Bitmap(Resources.table, new Size(15, 15));
                    items.Add(item);
                }
            }
            finally
            {
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
            return items;
        }

        private static string Value(Hashtable ht, string name)
        {
            // A missing column gives "0". For example, a result without fbzwlcb yields "0", while
            // a column holding DBNull yields "".
            return ht.ContainsKey(name) ? (string)ht[name] : "0";
        }

        public override bool IsLeaf(TreePath treePath)
        {
            // Nodes never recorded in _leaves, including the root, parents and components with
            // their own structure, stay expandable.
            return _leaves.Contains(treePath.LastNode as BaseItem);
        }
    }
}
