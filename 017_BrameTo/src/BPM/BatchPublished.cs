/*
 * Shows a checkable tree of the draft and personal areas, with the release area left out, and
 * turns the user's checked items into ids stored in the static SessionList.List. FolderBrowser
 * builds the tree from either a path-rooted module or the default module, depending on rootpath.
 * tree_chkNodes_MouseDown enforces which nodes may stay checked. BtnOK_Click walks the tree
 * through GetCheckd, which registers each checked item with drivecom and gathers "id;type;path"
 * strings in the list field, then copies only the ids into the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HG.Controls;
using HG.Controls.SelectTree;
using BrameTo.SelectTree;

namespace BrameTo.BPM
{
    public partial class BatchPublished : BasicForm1
    {
        #region 属性

        private int _Pfileid;
        public int Pfileid
        {
            get { return _Pfileid; }
            set { _Pfileid = value; }
        }

        #endregion

        #region 业务逻辑层
        Calrivan.SQLServer.Logic.HG_dms_folderLogic folderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();//文件夹
        Calrivan.SQLServer.Logic.HG_dms_fileLogic fileLogic = new Calrivan.SQLServer.Logic.HG_dms_fileLogic();//文件
        Calrivan.SQLServer.Logic.HG_dms_fileStateLogic fileStateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();//文件状态
        Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic fileRelevanceLogic = new Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic();//文件相关联
        Calrivan.SQLServer.Logic.HG_PR_TrendLogic TrendLogic = new Calrivan.SQLServer.Logic.HG_PR_TrendLogic();//发布趋势图
        SQLServerDAL.DiskOperation.DiskDatatable diskdata = new SQLServerDAL.DiskOperation.DiskDatatable();
        SQLServerDAL.DriverDocment.DriveTreeCreate create = new SQLServerDAL.DriverDocment.DriveTreeCreate();
        SQLServerDAL.DriverDocment.DriveCom drivecom = new SQLServerDAL.DriverDocment.DriveCom();
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();//日志
        #endregion

        #region 变量
        /// <summary>
        /// Holds entries of the form "id;type;path", where type is 0 for a file and 1 for a folder.
        /// It is never cleared, so entries build up across repeated OK clicks, and the Contains
        /// check in GetCheckd keeps them from repeating.
        /// </summary>
        List<string> list = new List<string>();
        public string fileid = "";
        public string filetype = "";
        /// <summary>
        /// A non-empty value makes FolderBrowser root the tree at this path through PathTreeModule;
        /// an empty string falls back to SelectTreeModule.
        /// </summary>
        public string rootpath = "";
        #endregion

        public BatchPublished()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the icon the designer code loaded
            // from the form's resources.
            this.Icon = BrameTo.Properties.Resources.Logo;
        }

        #region 方法

        #region 加载
        private void FileRelevance_Load(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible = true;
            FolderBrowser();
        }
        #endregion

        //查看文件夹
        BrameTo.SelectTree.SelectTreeModule seModule = new BrameTo.SelectTree.SelectTreeModule();
        BrameTo.SelectTree.PathTreeModule pathModule = new BrameTo.SelectTree.PathTreeModule();
        public void FolderBrowser() //加载树
        {
            // A new provider is attached on every call, so a reload does not keep a provider from
            // an earlier load.
            _name.ToolTipProvider = new ToolTipProvider();
            if (rootpath != "")
            {
                #region pathmodule

                // Both branches set the same flags: drafts and personal documents are listed, the
                // release area is not, and both files and folders appear.
                pathModule.rootpath = rootpath;
                pathModule.Draft = true;
                pathModule.Release = false;
                pathModule.Personal = true;
                pathModule.IfFile = true;
                pathModule.IfFolder = true;
                // The module is wrapped in SortedTreeModel, so the nodes are shown in sorted order
                // instead of the order the module returns them.
                tree_chkNodes.Model = new SortedTreeModel(pathModule);

                #endregion
            }
            else
            {
                #region seModule

                seModule.Draft = true; //草稿箱
                seModule.Release = false;//发布区
                seModule.Personal = true;//我的文档   
                seModule.IfFile = true;//文件
                seModule.IfFolder = true;//文件夹
                tree_chkNodes.Model = new SortedTreeModel(seModule);

                #endregion
            }
            // Only the top-level nodes are expanded here; every deeper level starts collapsed.
            foreach (HG.Controls.SelectTree.TreeNodeAdv tnode in tree_chkNodes.Root.Nodes)
            {
                tnode.IsExpanded = true;//是否展开子节点
            }

        }
        /// <summary>
        /// 鼠标按下
        /// </summary>
        private void tree_chkNodes_MouseDown(object sender, MouseEventArgs e)
        {
            Point point = new Point(e.X, e.Y);
            // A click that misses every node gives null and is ignored, as is a node whose item
            // tag is null.
            HG.Controls.SelectTree.TreeNodeAdv tn = this.tree_chkNodes.GetNodeAtRight(point);
            if (tn != null && ((BaseItem)tn.Tag).tag != null)
            {
                // The tag "null" is compared as text. Checking such a node clears the checks on
                // all its ancestors and loaded descendants, so it is never picked together with a
                // folder above it or items below it.
                if (((BaseItem)tn.Tag).tag == "null")
                {
                    if (((BaseItem)tn.Tag).CheckState == CheckState.Checked)
                    {
                        tree_chkNodes.SelectedNode = tn;//选择节点--设置为选中状态
                        CancelParentCheckd(tn);
                        CancelCheckd(tn);
                    }
                }
                else if (((BaseItem)tn.Tag).tag == "0" && ((BaseItem)tn.Tag).Name.Substring(((BaseItem)tn.Tag).Name.LastIndexOf('.') + 1) != "lnk")
                {
                    #region file
                    if (((BaseItem)tn.Tag).CheckState == CheckState.Checked)
                    {
                        tree_chkNodes.SelectedNode = tn;
                        // Looks up the path for the current session user; an empty result unchecks
                        // the node. The Substring above takes the text after the last dot, so
                        // "report.lnk" gives "lnk" and is refused, while a name with no dot is
                        // compared whole.
                        DataTable dt = create.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 0x10000, -1, ((BaseItem)tn.Tag).IpPath, 0);
                        if (dt.Rows.Count > 0)
                        {
                            // A permBottom value below 32 unchecks the node.
                            if (int.Parse(dt.Rows[0]["permBottom"].ToString()) >= 32)
                            {
                                int fileid = fileLogic.GetfileIdByPath(((BaseItem)tn.Tag).IpPath);
                                Calrivan.SQLServer.Entity.HG_dms_fileStateEntity fileStateEntity = new Calrivan.SQLServer.Entity.HG_dms_fileStateEntity();
                                fileStateLogic.SelectCommandReaderbyId(fileStateEntity, fileid, 0);
                                // A file stays checked only if its state_cycle is 0 and
                                // FileIfRecords returns no rows. In that case its ancestors are
                                // unchecked, so a checked file never leaves a folder above it
                                // checked too. Every other outcome unchecks the file.
                                if (fileStateEntity.state_cycle == 0)
                                {
                                    if (TrendLogic.FileIfRecords(fileid, 0, 0).Rows.Count > 0)
                                    {
                                        ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                                    }
                                    else
                                        CancelParentCheckd(tn);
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
                    #endregion
                }
                else
                {
                    ((BaseItem)tn.Tag).CheckState = CheckState.Unchecked;
                }
            }
        }
        /// <summary>
        /// 取消父节点的勾选状态
        /// </summary>
        /// <param name="tn"></param>
        private void CancelParentCheckd(HG.Controls.SelectTree.TreeNodeAdv tn)
        {
            // Climbs one parent per call and stops at the first ancestor whose Tag is null. That
            // ancestor is left unchanged.
            if (tn.Parent.Tag != null)
            {
                if (((BaseItem)tn.Parent.Tag).CheckState == CheckState.Checked)
                {
                    ((BaseItem)tn.Parent.Tag).CheckState = CheckState.Unchecked;
                }
                CancelParentCheckd(tn.Parent);
            }
        }
        /// <summary>
        /// 取消子节点的勾选状态
        /// </summary>
        /// <param name="tn"></param>
        private void CancelCheckd(HG.Controls.SelectTree.TreeNodeAdv tn)
        {
            // Depth-first, so descendants at every level are unchecked, but only those already
            // loaded as nodes.
            foreach (HG.Controls.SelectTree.TreeNodeAdv t in tn.Nodes)
            {
                if (((BaseItem)t.Tag).CheckState == CheckState.Checked)
                {
                    ((BaseItem)t.Tag).CheckState = CheckState.Unchecked;
                }
                CancelCheckd(t);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtnOK_Click(object sender, EventArgs e)
        {
            SessionList sessionList = new SessionList();
            // Visits every loaded node, as GetCheckd walks down through the children, also those
            // under a collapsed branch; nodes that were never loaded into the tree are not visited.
            foreach (HG.Controls.SelectTree.TreeNodeAdv tnode in tree_chkNodes.Root.Nodes)
            {
                GetCheckd(tnode);
            }
            //循环成功则存session
            if (list.Count > 0)
            {
                SessionList.List.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    // Keeps the text before the first ';', so "42;0;path" stores "42" and the type
                    // and path are dropped. SessionList.List is cleared first, so it ends up
                    // holding only this selection.
                    SessionList.List.Add(list[i].ToString().Remove(list[i].ToString().IndexOf(";")));
                }
                this.Close();
            }
            else
            {
                // The form stays open when nothing was collected, so the user can check items and
                // try again.
                MsgBox.Show(this, "提示", "未选择任何文件或文件夹");
            }
        }
        /// <summary>
        /// 获取checkd项
        /// </summary>
        private void GetCheckd(HG.Controls.SelectTree.TreeNodeAdv tnode)
        {
            // Children are visited whether or not this node is checked, so a checked folder and
            // checked items inside it are each collected.
            if (((BaseItem)tnode.Tag).CheckState == CheckState.Checked)
            {
                if (tnode.Tag is FileItem)
                {
                    // The last argument is 0 for a FileItem and 1 for any other item, which
                    // matches the type code written into the entry. An id equal to
                    // Session.Drive_id is left out of the list.
                    int id = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 0);
                    if (!list.Contains(id.ToString() + ";" + 0 + ";" + ((BaseItem)tnode.Tag).IpPath) && id != SQLServer.Session.Session.Drive_id)
                    {
                        list.Add(id.ToString() + ";0" + ";" + ((BaseItem)tnode.Tag).IpPath);
                    }
                }
                else
                {
                    int id = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 1);
                    if (!list.Contains(id.ToString() + ";" + 1 + ";" + ((BaseItem)tnode.Tag).IpPath) && id != SQLServer.Session.Session.Drive_id)
                    {
                        list.Add(id.ToString() + ";1" + ";" + ((BaseItem)tnode.Tag).IpPath);
                    }
                }
            }
            foreach (HG.Controls.SelectTree.TreeNodeAdv node in tnode.Nodes)
            {
                GetCheckd(node);
            }
        }
        #endregion

        #region 提示路径
        private class ToolTipProvider : HG.Controls.SelectTree.IToolTipProvider
        {
            #region IToolTipProvider 成员

            public string GetToolTip(TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                // Root items get no tooltip; every other node shows its item's Name.
                if (node.Tag is RootItem)
                    return null;
                else
                    return ((BaseItem)node.Tag).Name;
            }

            #endregion
        }
        #endregion

    }
}
