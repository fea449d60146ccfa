/*
 * Shows a department tree and, on OK, moves each user whose id is in publist to the selected
 * department, optionally moving that user's folder as well. The tree fills lazily: Load adds the
 * root departments, and BeforeExpand loads a node's children the first time it opens, using a
 * dummy child to mark nodes that have sub-departments. BtnOK_Click updates each user-department
 * record. When IFmove is 1, it also calls getnewpath to build the target directory from the
 * selected department's ancestor chain and the mapped drive rows, moves the directory and rewrites
 * the folder record. The caller must set publist, IFmove and strpath before OK is pressed.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;

namespace BrameTo.Manage.ManageTissue
{
    /// <summary>
    /// 用户移动部门   IFmove参数是判断是否移动文件夹
    /// </summary>
    public class WinUserinDept : BasicForm1
    {
        /// <summary>
        /// Set by the caller; only the value 1 makes BtnOK_Click move each user's folder along with
        /// the department change.
        /// </summary>
        public int IFmove;
        /// <summary>
        /// Directory that currently holds the users' folders, each named realName(loginName); it is
        /// the old base path that getnewpath's result replaces.
        /// </summary>
        public string strpath;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components;
        private BasicButton BtnCancel;
        private BasicButton BtnOK;
        private System.Windows.Forms.TreeView DepartTree;
        private System.Windows.Forms.ImageList imList;
        HG_M_FolderLogic mfolder = new HG_M_FolderLogic();
        private HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        /// <summary>
        /// getnewpath reloads this for each ancestor while climbing, so after a call it holds the
        /// last department read, not necessarily the selected one.
        /// </summary>
        private HG_oc_departmentEntity deptEntity = new HG_oc_departmentEntity();
        private HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        private HG_oc_userLogic userLogic = new HG_oc_userLogic();
        private HG_oc_userEntity userEntity = new HG_oc_userEntity();
        private HG_MappingInfoLogic MappingInfo = new HG_MappingInfoLogic();
        private DiskDatatable disk = new DiskDatatable();
        private HG_dms_PermLogic perm = new HG_dms_PermLogic();
        /// <summary>
        /// User ids as strings, filled by the caller; each must parse as an int or BtnOK_Click
        /// throws.
        /// </summary>
        public System.Collections.Generic.List<string> publist = new System.Collections.Generic.List<string>();
        /// <summary>
        /// FolderEntity holds the moved user's folder record and folderEntity the record for the
        /// new base path; both are reused for every user in BtnOK_Click.
        /// </summary>
        private HG_dms_folderEntity FolderEntity = new HG_dms_folderEntity();
        private HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
        private HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();

        public WinUserinDept()
        {
            InitializeComponent();
            // Becomes image 0, which the tree uses for both normal and selected nodes.
            imList.Images.Add(BrameTo.Properties.Resources.house);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinUserinDept));
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnCancel = new BasicButton();
            this.BtnOK = new BasicButton();
            this.DepartTree = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(252, 0);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.BtnCancel);
            this.panel1.Controls.Add(this.BtnOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 301);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 32);
            this.panel1.TabIndex = 0;
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnCancel.Location = new System.Drawing.Point(204, 3);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Texts = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnOK.Location = new System.Drawing.Point(123, 3);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Texts = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // DepartTree
            // 
            this.DepartTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DepartTree.ImageIndex = 0;
            this.DepartTree.ImageList = this.imList;
            this.DepartTree.Location = new System.Drawing.Point(2, 0);
            this.DepartTree.Name = "DepartTree";
            this.DepartTree.SelectedImageIndex = 0;
            this.DepartTree.Size = new System.Drawing.Size(288, 298);
            this.DepartTree.TabIndex = 1;
            this.DepartTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.DepartTree_BeforeExpand);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // WinUserinDept
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(292, 333);
            this.Controls.Add(this.DepartTree);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WinUserinDept";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更改部门";
            this.Load += new System.EventHandler(this.WinUserinDept_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.DepartTree, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void WinUserinDept_Load(object sender, System.EventArgs e)
        {
            BindDepart();
        }
        /// <summary>
        /// 初始显示树
        /// </summary>
        private void BindDepart()
        {
            DataTable dt = new DataTable();
            // Rows returned for "0" become the root nodes; the same call with a dept_id gives that
            // department's children in DepartTree_BeforeExpand.
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode deptnode = new TreeNode();
                deptnode.Text = dt.Rows[i]["dept_name"].ToString();
                // The node's Name carries the dept_id, which later code parses back into an int.
                deptnode.Name = dt.Rows[i]["dept_id"].ToString();
                DepartTree.Nodes.Add(deptnode);
                // One query per node looks a level ahead, so only departments with children get
                // the dummy and can be expanded.
                if (deptLogic.SelectCommandDeptInfo(deptnode.Name).Rows.Count > 0)
                {
                    disk.AddDummyNode(deptnode);
                }
                // Expanding raises BeforeExpand, so each root's children are loaded right after
                // the root is added.
                deptnode.Expand();
            }
        }
        /// <summary>
        /// 遍历树的文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            DepartTree.BeginUpdate();
            try
            {
                // With the dummy removed, Nodes.Count is 0 only for nodes whose children are not
                // loaded yet; a node expanded again keeps its children and skips the query.
                disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode chdeptnode = new TreeNode();
                        chdeptnode.Text = dt.Rows[i]["dept_name"].ToString();
                        chdeptnode.Name = dt.Rows[i]["dept_id"].ToString();
                        e.Node.Nodes.Add(chdeptnode);
                        // A failing look-ahead for one child only leaves that child without a
                        // dummy; the remaining children are still added.
                        try
                        {
                            if (deptLogic.SelectCommandDeptInfo(chdeptnode.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(chdeptnode);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // In finally so the tree resumes painting even when loading throws.
                DepartTree.EndUpdate();
            }
        }

        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确定修改用户的部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            // Without a selection nothing is changed and the user is asked to pick a department.
            if (DepartTree.SelectedNode != null)
            {
                for (int i = 0; i < publist.Count; i++)
                {
                    HG_oc_userDepartmentEntity userDeptEntity = new HG_oc_userDepartmentEntity();

                    userDeptEntity = userDeptLogic.SelectCommandReader(userDeptEntity, int.Parse(publist[i].ToString()));
                    // The user whose id equals the value CheckUserLogin returns for "admin" is
                    // skipped entirely, keeping both department and folder.
                    if (userDeptEntity.user_id != userLogic.CheckUserLogin("admin"))
                    {
                        // Only changed in memory here; the record is written by UpdateCommand
                        // after the optional folder move.
                        userDeptEntity.dept_id = int.Parse(DepartTree.SelectedNode.Name);
                        if (IFmove == 1)
                        {
                            string path = getnewpath();
                            userLogic.SelectCommandReaderByID(userEntity, userDeptEntity.user_id);
                            // The move happens only when a target path was built and
                            // realName(loginName) exists under strpath; otherwise only the
                            // department changes.
                            if (path != "" && Directory.Exists(strpath + "\\" + userEntity.user_realName + "(" + userEntity.user_loginName + ")"))
                            {
                                // When the old and new base paths are equal, the directory stays
                                // put but the folder record is still rewritten.
                                if (strpath != path)
                                {
                                    string oldpath = strpath + "\\" + userEntity.user_realName + "(" + userEntity.user_loginName + ")";
                                    // The destination realName(loginName) must not yet exist under
                                    // path, or Directory.Move throws.
                                    Directory.Move(oldpath, path + "\\" + userEntity.user_realName + "(" + userEntity.user_loginName + ")");
                                }
                                folderLogic.SelectCommandReader(FolderEntity, strpath + "\\" + userEntity.user_realName + "(" + userEntity.user_loginName + ")");
                                FolderEntity.folder_parentFolderId = path;
                                // Example: with strpath X\Root\A and path X\Root\B, a folder_path
                                // of X\Root\A\Name(login) becomes X\Root\B\Name(login).
                                FolderEntity.folder_path = FolderEntity.folder_path.Replace(strpath, path);

                                DataTable dt = new DataTable();
                                dt = MappingInfo.SelectAcceptDrive(1);
                                string oldP = "";
                                string newP = "";
                                // Each row strips its own HG_M_IP from both base paths, but the
                                // variables are overwritten, so only the last row's results are
                                // used below.
                                foreach (DataRow dr in dt.Rows)
                                {
                                    oldP = strpath.Replace(dr["HG_M_IP"].ToString(), "");
                                    
                                    newP = path.Replace(dr["HG_M_IP"].ToString(), "");
                                }
                                FolderEntity.folder_dirverPath = FolderEntity.folder_dirverPath.Replace(oldP, newP);
                                // Reads the folder record stored for the new base path so its
                                // folder_id can become the moved folder's parent ID.
                                folderLogic.SelectCommandReader(folderEntity, path);
                                FolderEntity.folder_parentID = folderEntity.folder_id;
                                folderLogic.UpdateCommand(FolderEntity);
                            }
                        }
                        // Runs for every user that was not skipped, whether or not a folder was
                        // moved.
                        userDeptLogic.UpdateCommand(userDeptEntity);
                    }
                }
                // Shown even when every user was skipped.
                MsgBox.Show(this, "更改成功");
                this.Close();
            }
            else
            {
                MsgBox.Show(this, "请选择部门");
            }
        }
        /// <summary>
        /// 获取移动的路径
        /// </summary>
        /// <returns></returns>
        private string getnewpath()
        {
            DataTable dt = new DataTable();
            dt = MappingInfo.SelectAcceptDrive(1);//查询映射的盘
            // Stays empty if no mapping row passes the selcount check, which makes BtnOK_Click
            // skip the folder move.
            string path = "";
            foreach (DataRow dr in dt.Rows)
            {
                // The record is reread for each mapping row because the climb below overwrites
                // deptEntity.
                deptLogic.SelectCommandReader(deptEntity, int.Parse(DepartTree.SelectedNode.Name));
                string dept_name = deptEntity.dept_name;

                if (mfolder.selcount(dr["HG_M_ID"].ToString(), "3") == "1")
                {
                    // When the parent id is 1 the name alone is used; otherwise the loop prepends
                    // each ancestor's name until it reaches one whose parent id is 1 or 0.
                    // Example: C under B under A, where A's parent is 1, gives A\B\C.
                    if (deptEntity.dept_parentId != 1)
                    {
                        path = deptEntity.dept_name;
                        while (deptEntity.dept_parentId != 1 && deptEntity.dept_parentId != 0)
                        {
                            deptLogic.SelectCommandReader(deptEntity, deptEntity.dept_parentId);
                            path = deptEntity.dept_name + "\\" + path;
                        }
                        // The chain gets the value selstr returns for this mapping row, then the
                        // row's HG_M_IP, in front: HG_M_IP\(selstr value)\A\B\C for the example
                        // above.
                        path = mfolder.selstr(dr["HG_M_ID"].ToString(), "3") + "\\" + path;
                        path = dr["HG_M_IP"].ToString() + "\\" + path;
                    }
                    else
                        path = dr["HG_M_IP"].ToString() + "\\" + mfolder.selstr(dr["HG_M_ID"].ToString(), "3") + "\\" + dept_name;
                }
            }
            // If several mapping rows pass the check, the last one determines the result.
            return path;
        }
    }
}
