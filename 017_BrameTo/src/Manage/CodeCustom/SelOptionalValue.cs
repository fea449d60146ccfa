/*
 * Shows a tree of custom-list entries that starts at the children of a given parent ID and lets
 * the user pick one. Root rows are loaded with their children, and deeper levels get a placeholder
 * node that BeforeExpand swaps for the real children on demand. For a CodeCustom owner, OK yields
 * PubOptionalID and PubOptionaltxt, and only nodes whose count query is above zero are accepted.
 * For any other owner, the node's DataRow is appended to DR. Owner can only be set after the
 * constructor has already built the tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo.Manage.CodeCustom
{
    public partial class SelOptionalValue : BasicForm1 
    {
        /// <summary>
        /// Set by treeOptional_AfterSelect from the selected node's Name, which holds its SCL_ID,
        /// when Owner is CodeCustom; it stays null until a selection passes the count check.
        /// </summary>
        public string PubOptionalID
        {
            get { return _pubOptionalID; }
            set { _pubOptionalID = value; }
        }
        public string PubOptionaltxt
        {
            get { return _pubOptionaltxt; }
            set { _pubOptionaltxt = value; }
        }
        private string _pubOptionalID;
        private string _pubOptionaltxt;
        private DiskDatatable disk = new DiskDatatable();
        private HG_s_SelectCustomListLogic selectcustom = new HG_s_SelectCustomListLogic();

        /// <summary>
        /// Decides which result checksave_Click produces; the "" default makes every `is
        /// CodeCustom` test false until the caller assigns an owner.
        /// </summary>
        public object Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }
        /// <summary>
        /// Receives the selected node's DataRow on OK when Owner is not CodeCustom; rows are
        /// appended and never cleared here.
        /// </summary>
        public List<DataRow> DR
        {
            get { return _dr; }
            set { _dr = value; }
        }
        private object _owner = "";
        private List<DataRow> _dr = new List<DataRow>();

        public SelOptionalValue(string ParentID)
        {
            InitializeComponent();
            BindtreeServer(ParentID);
            // Replaces the Cancel result the designer gives checksave, so OK is what
            // checksave_Click copies into DialogResult.
            this.checksave.DialogResult = DialogResult.OK;
            this.cheakcancel.DialogResult = DialogResult.Cancel;
            // Nodes already refer to indexes 0–2; the tree resolves them against this list when
            // drawing, so adding images after binding still gives gear for roots, cdr for level-1
            // children and cd for the rest.
            this.imList.Images.Add(global::BrameTo.Properties.Resources.page_white_gear);
            this.imList.Images.Add(global::BrameTo.Properties.Resources.page_white_cdr);
            this.imList.Images.Add(global::BrameTo.Properties.Resources.page_white_cd);
            
        }
        #region Tree相关操作
        /// <summary>
        /// 选择栏目树
        /// </summary>
        public void BindtreeServer(string ParentID)
        {
            this.treeOptional.Nodes.Clear();
            TreeNode treeNodez;
            // An empty table leaves the tree empty; otherwise the last row's node ends up
            // selected.
            DataTable dss = selectcustom.SelectCustom(ParentID);
            foreach (DataRow dr in dss.Rows)
            {
                treeNodez = new TreeNode();
                treeNodez.Name = dr["SCL_ID"].ToString();
                treeNodez.Text = dr["SCL_Name"].ToString();
                treeNodez.Tag = dr;
                treeNodez.ImageIndex = 0;
                treeNodez.SelectedImageIndex = 0;
                this.treeOptional.Nodes.Add(treeNodez);
                // Raises AfterSelect, but during construction Owner is still "" so nothing is
                // recorded; checksave_Click makes up for that.
                this.treeOptional.SelectedNode = treeNodez;
                BindCodeSonNode(treeNodez); //把子功能加进去
                treeNodez.Expand();
            }
        }
        /// <summary>
        /// 给指定节点绑定子节点
        /// </summary>
        /// <param name="node">要绑定的节点</param>
        private void BindCodeSonNode(TreeNode node)
        {
            try
            {
                node.Nodes.Clear();
                // Clearing first lets expand and refresh rerun this on the same node without
                // duplicating children.
                DataTable dts = selectcustom.SelectCustomSub(node.Name);               
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Name = dts.Rows[i]["SCL_ID"].ToString();
                    tn.Text = dts.Rows[i]["SCL_Name"].ToString();
                    tn.Tag = dts.Rows[i];
                    
                    // SCL_Level "1" picks image 1; any other value, including an empty one, picks
                    // image 2.
                    if (dts.Rows[i]["SCL_Level"].ToString()=="1")
                    {
                        tn.ImageIndex = 1;
                        tn.SelectedImageIndex = 1;
                    }
                    else 
                    {
                        tn.ImageIndex = 2;
                        tn.SelectedImageIndex = 2;
                    }
                    node.Nodes.Add(tn);
                    // One extra query per child: a child with sub-rows gets a placeholder so the
                    // tree shows an expand glyph without loading the next level.
                    if (selectcustom.SelectCustomSub(tn.Name).Rows.Count > 0)
                    {
                        disk.AddDummyNode(tn);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 展开节点前加载子节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeOptional_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Removes the placeholder from BindCodeSonNode and loads the real children just before
            // they are shown.
            disk.RemoveDummyNode(e.Node);
            BindCodeSonNode(e.Node);
        }
        #endregion    
        /// <summary>
        /// 选中节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeOptional_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reads treeOptional.SelectedNode rather than e, so checksave_Click can call this with
            // null event args.
            if (Owner is CodeCustom)
            {
                // A count of 3 accepts the node; 0 disables OK but leaves any earlier
                // PubOptionalID in place. Non-numeric text makes int.Parse throw.
                if (int.Parse(selectcustom.SelectCustomCount(this.treeOptional.SelectedNode.Name)) > 0)
                {
                    PubOptionalID = this.treeOptional.SelectedNode.Name;
                    PubOptionaltxt = this.treeOptional.SelectedNode.Text;
                    this.checksave.Enabled = true;
                }
                else
                { 
                    this.checksave.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checksave_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open.
            if (!(Owner is CodeCustom))
            {
                if (this.treeOptional.SelectedNode == null)
                {
                    return;
                }
                DataRow DR1 = this.treeOptional.SelectedNode.Tag as DataRow;
                DR.Add(DR1);
            }
            else if (PubOptionalID == null && this.treeOptional.SelectedNode != null)
            {
                // Covers a selection made in the constructor before Owner was set: rerun the count
                // check and stay open if it fails.
                treeOptional_AfterSelect(this.treeOptional, null);
                if (!this.checksave.Enabled)
                {
                    return;
                }
            }
            
            DialogResult = this.checksave.DialogResult;
            this.Close();
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cheakcancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves PubOptionalID, PubOptionaltxt and DR as they were.
            DialogResult = this.cheakcancel.DialogResult;
            this.Close();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkrefresh_Click(object sender, EventArgs e)
        {
            // Reloads only the selected node's direct children and placeholders, so a node must be
            // selected.
            BindCodeSonNode(treeOptional.SelectedNode);
        }
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void basicButton1_Click(object sender, EventArgs e)
        {
            HG_s_SelectCustomListEntity scl = new HG_s_SelectCustomListEntity();
            // The entity is filled by a name lookup; only an exact SCL_Name match with the typed
            // text counts as found.
            selectcustom.SelectCommandBySCL_Name(scl, Pnltxt_txtname.Texts);
            if (scl.SCL_Name==Pnltxt_txtname.Texts)
            {
                // Rebuilds the whole tree from the found entry's children. The images are appended
                // again, so imList grows by three per search while indexes 0–2 keep pointing at
                // the first set.
                BindtreeServer(scl.SCL_ID.ToString());
                this.checksave.DialogResult = DialogResult.OK;
                this.cheakcancel.DialogResult = DialogResult.Cancel;
                this.imList.Images.Add(global::BrameTo.Properties.Resources.page_white_gear);
                this.imList.Images.Add(global::BrameTo.Properties.Resources.page_white_cdr);
                this.imList.Images.Add(global::BrameTo.Properties.Resources.page_white_cd);
            }
            else 
            {
                MsgBox.Show(this,Pnltxt_txtname.Texts + "不存在");
            }
            
        }
 
    }
}
