/*
 * Shows a checkable tree of files and folders, lets the user tick the ones to publish, and hands
 * them to a GetPublishedPath dialog. Loading builds the tree model through FolderBrowser, and each
 * mouse press on a node runs the checkbox rules, which can clear the node or its relatives. OK
 * walks the tree, turning each checked node into an "id;kind;path" string in the shared list
 * field. It then opens the dialog with that list and copies the dialog's Pfileid into this form's
 * Pfileid before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using HG.Controls;
using HG.Controls.SelectTree;
using HG.Controls.SelectTree.NodeControls;
#region 引用空间-Juntions

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;

#endregion
namespace BrameTo
{
    public partial class BatchPublished : BasicForm1
    {
        #region --  Declare --
        //数据业务类
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        //磁盘操作
        DiskDatatable diskdata = new DiskDatatable();
        /// <summary>
        /// Used only for the permission lookup (GetSonDirInfo) when a file node is clicked.
        /// </summary>
        DriveTreeCreate create = new DriveTreeCreate();
        /// <summary>
        /// Maps a node's IpPath to a database id when OK gathers the checked nodes.
        /// </summary>
        DriveCom drivecom = new DriveCom();
        SystemLogger log = new SystemLogger();
        //定义list
        List<string> list = new List<string>();
        //选择树
        SelectTree.SelectTreeModule seModule = new SelectTree.SelectTreeModule();
        /// <summary>
        /// Used instead of seModule when rootpath is set.
        /// </summary>
        SelectTree.PathTreeModule pathModule = new SelectTree.PathTreeModule();

        //参数
        //文件ID
        public string fileid = "";
        //文件类型
        public string filetype = "";
        /// <summary>
        /// Empty means the whole tree from seModule; otherwise pathModule is rooted at this path.
        /// </summary>
        public string rootpath = "";
        /// <summary>
        /// Result read back from GetPublishedPath; 0 means the dialog returned no id.
        /// </summary>
        private int _Pfileid = 0;
        public int Pfileid
        {
            get { return _Pfileid; }
            set { _Pfileid = value; }
        }
        #endregion
        public BatchPublished()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces the icon the designer loaded from
            // resources.
            Icon = BrameTo.Properties.Resources.Logo;
        }
        private void FileRelevance_Load(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible = true;
            FolderBrowser();
        }
        #region 展示文件夹
        /// <summary>
        /// 展示文件夹
        /// </summary>
        public void FolderBrowser()
        {
            this._name.ToolTipProvider = new ToolTipProvider();

            // Both branches set the same flags; only the module type and the rootpath differ.
            if (rootpath != "")
            {
                pathModule.rootpath = rootpath;
                pathModule.Draft = true;
                pathModule.Release = false;
                pathModule.Personal = true;
                pathModule.IfFile = true;
                pathModule.IfFolder = true;
                // Wrapping the module in SortedTreeModel gives the tree its sorted node order.
                tree_chkNodes.Model = new SortedTreeModel(pathModule);
            }
            else
            {
                seModule.Draft = true;
                seModule.Release = false;
                seModule.Personal = true;
                seModule.IfFile = true;
                seModule.IfFolder = true;
                tree_chkNodes.Model = new SortedTreeModel(seModule);
            }
            // Only the top-level nodes are expanded; deeper levels stay collapsed until the user
            // opens them, since the tree has LoadOnDemand set.
            foreach (TreeNodeAdv node in tree_chkNodes.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }


        /// <summary>
        /// 选中树节点的选择框
        /// </summary>
        private void tree_chkNodes_MouseDown(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            //获得点住的节点
            TreeNodeAdv tn = tree_chkNodes.GetNodeAtRight(p);
            // Nodes whose BaseItem.tag is null skip these rules, but the check after this block
            // still unchecks any node whose tag is not "0", so only file nodes can stay checked.
            if (tn != null && ((BaseItem)tn.Tag).tag != null)
            {
                // The tag value "null" here is a literal string. Such a node clears its whole
                // ancestor chain and subtree, and the check after this block then unchecks it as
                // well.
                if (((BaseItem)tn.Tag).tag == "null")//根节点
                {
                    if (((BaseItem)tn.Tag).CheckState == CheckState.Checked)
                    {
                        tree_chkNodes.SelectedNode = tn;
                        //级联取消父级节点的选择
                        CancelParentCheckd(tn);
                        //级联取消子级节点的选择
                        CancelCheckd(tn);
                    }

                }
                else if (((BaseItem)tn.Tag).tag == "0")//文件节点 - 不可以选择快捷方式
                {
                    // Takes the text after the last '.', so "report.lnk" gives "lnk" and the
                    // shortcut is unchecked; a name with no dot yields the whole name.
                    if (((BaseItem)tn.Tag).Name.Substring(((BaseItem)tn.Tag).Name.LastIndexOf('.') + 1) != "lnk")
                    {
                        if (((BaseItem)tn.Tag).CheckState == CheckState.Checked)
                        {
                            tree_chkNodes.SelectedNode = tn;
                            //判断是否有权限
                            DataTable dt = create.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 0x10000, -1, ((BaseItem)tn.Tag).IpPath, 0);
                            // No row returned means the node gets no permission, so it is
                            // unchecked.
                            if (dt.Rows.Count > 0)
                            {
                                // A checked file stays checked only if permBottom is at least 32.
                                if (int.Parse(dt.Rows[0]["permBottom"].ToString()) >= 32)
                                {
                                    // The tag is cast to FileItem here, so a node tagged "0" has
                                    // to carry a FileItem.
                                    int fileid = fileLogic.GetfileIdByPath(((FileItem)tn.Tag).IpPath);
                                    HG_dms_fileStateEntity fileState = new HG_dms_fileStateEntity();
                                    fileStateLogic.SelectCommandReaderbyId(fileState, fileid, 0);
                                    // Any state_cycle other than 0 unchecks the file.
                                    if (fileState.state_cycle == 0)
                                    {
                                        // If FileIfRecords returns any row, the file is unchecked.
                                        DataTable dt1 = TrendLogic.FileIfRecords(fileid, 0, 0);
                                        if (dt1.Rows.Count > 0)
                                        {
                                            ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                                        }
                                        else
                                        { //级联取消父级节点的选择
                                            // The file stays checked and its checked ancestors are
                                            // cleared, so a folder and a file inside it are never
                                            // both selected.
                                            CancelParentCheckd(tn);
                                        }
                                    }
                                    else
                                    {
                                        ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                                }
                            }
                            else
                            {
                                ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                            }
                        }
                        else
                        {
                            ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                        }
                    }
                    else
                    {
                        ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                    }
                }
                else
                {
                    ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                }
            }
            //判断当 tag 不等于0时选择框为不可选择状态
            if (tn != null && ((BaseItem)tn.Tag).tag != "0")
            {
                ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// 级联取消父级节点的选择
        /// </summary>
        /// <param name="tn">节点</param>
        private void CancelParentCheckd(TreeNodeAdv tn)
        {
            // The climb stops at the first ancestor whose Tag is null, which is the tree's root.
            if (tn.Parent.Tag != null)
            {
                if(((BaseItem)tn.Parent.Tag).CheckState == CheckState.Checked)
                {
                    ((BaseItem)tn.Parent.Tag).CheckState = CheckState.Unchecked;
                }

                CancelParentCheckd(tn.Parent);//迭代
            }

        }

        /// <summary>
        /// 级联取消子级节点的选择
        /// </summary>
        /// <param name="tn">树节点</param>
        private void CancelCheckd(TreeNodeAdv tn)
        {
            // Depth-first over the child nodes already in the tree; each checked one is cleared
            // and its own children are then visited.
            foreach (TreeNodeAdv node in tn.Nodes)
            {
                if (((BaseItem)node.Tag).CheckState == CheckState.Checked)
                {
                    ((BaseItem)node.Tag).CheckState = CheckState.Unchecked;//取消选择
               
                }
                CancelCheckd(node);//迭代
            }
        }
        #endregion
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 确定
        /// <summary>
        /// 确定发布
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Every loaded node is visited (GetCheckd walks down through the children), so a checked
            // node under a collapsed branch is collected too.
            foreach (TreeNodeAdv node in tree_chkNodes.Root.Nodes)
            {
                // Each checked node appends to the list field, and entries already present are
                // skipped.
                GetCheckd(node);
            }
            // An empty list keeps the form open and shows a notice instead.
            if (list.Count > 0)
            {
                //查询选择路径
                //树选择
                GetPublishedPath getP = new GetPublishedPath();
                // The "id;kind;path" strings are passed straight to the dialog.
                getP.publist = list;
                getP.ifDraft = true;
                getP.type = "9";
                // ShowDialog is modal, so Pfileid is read only after the dialog has closed.
                getP.ShowDialog();
                // Both branches give the same result as Pfileid = getP.Pfileid.
                if(getP.Pfileid!=0)
                {
                    Pfileid = getP.Pfileid;
                }
                else
                {
                    Pfileid = 0;
                }
                // The form closes whether or not the dialog returned an id.
                this.Close();
            }
            else
            {
                MsgBox.Show(this, "提示", "未选择任何文件或文件夹");
            }
        }
        #endregion
        #region 获取选中节点的id
        /// <summary>
        /// 获取选中节点的id
        /// </summary>
        private void GetCheckd(TreeNodeAdv tnode)
        {
            // An unchecked node adds nothing but is still descended, so checked nodes below it are
            // collected.
            if (((BaseItem)tnode.Tag).CheckState == CheckState.Checked)
            {
                if (tnode.Tag is FileItem)
                {
                    // The third argument is 0 for files and 1 for folders, and the same digit
                    // becomes the middle field, e.g. "15;0;" followed by the node's IpPath.
                    int fileid = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 0);//获取文件的id
                    // Exact-string check, so the same path reached twice is stored once.
                    if (!list.Contains(fileid.ToString() + ";0;" + ((BaseItem)tnode.Tag).IpPath))
                    {
                        // An id equal to Session.Drive_id is not added.
                        if (fileid != SQLServer.Session.Session.Drive_id) { list.Add(fileid.ToString() + ";0;" + ((BaseItem)tnode.Tag).IpPath); }//存入数组
                    }
                }
                else
                {
                    int folderid = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 1);//获取文件夹的id
                    if (!list.Contains(folderid.ToString() + ";1;" + ((BaseItem)tnode.Tag).IpPath))
                    {
                        // As for files, a folder whose id equals Session.Drive_id is left out.
                        if (folderid != SQLServer.Session.Session.Drive_id) { list.Add(folderid.ToString() + ";1;" + ((BaseItem)tnode.Tag).IpPath); }//存入数组
                    }
                }
            }
            // Recurses into every child, whether or not this node was checked.
            foreach (TreeNodeAdv node in tnode.Nodes)
            {
                GetCheckd(node);
            }
        }

        #endregion
        private class ToolTipProvider : IToolTipProvider
        {
            #region IToolTipProvider Members
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                // The root item gets no tooltip; every other node shows its Name, which is useful
                // for names too long to display in full.
                if (node.Tag is HG.Controls.RootItem)
                    return null;
                else
                    return ((BaseItem)node.Tag).Name;
            }

            #endregion
        }
    }
}
