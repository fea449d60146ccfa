/*
 * A dialog lets the user pick a target folder from a tree and then either hands the chosen path
 * back to the caller or checks a file version out into that folder. On load, the tree is filled
 * from a selection module set to show draft and personal folders only. When OK is pressed, the
 * selected folder's path must pass a permission check, and the folder is registered if the
 * database has no record of it. If `type` is non-empty, the path is stored in `parentfolder`.
 * Otherwise the version named by `versionid` is copied into the folder, registered as a new file
 * with a new version number, comment and relations, and its id is stored in `Pfileid`.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DriverDocment;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using System.Diagnostics;
using Microsoft.VisualBasic;
using HGActiveXLibrary.Msync;
using Calrivan.SQLServer.Log;
using System.IO;
using HGActiveXLibrary.Docment;
using BrameTo.SelectTree;

namespace BrameTo
{
    /// <summary>
    /// Callers set `versionid` or `type` before showing the form, and read `parentfolder` or
    /// `Pfileid` after it closes.
    /// </summary>
    public class GetDraftpath : BasicForm1
    {
        private System.ComponentModel.IContainer components;
        private BasicButton btnOK;
        private BasicButton btnCancel;
        private System.Windows.Forms.ImageList imList;
        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
        private HG.Controls.SelectTree.TreeViewAdv tree_Select;
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        /// <summary>
        /// Used in the OK handler to read the user's permissions on the chosen folder.
        /// </summary>
        DriveTreeCreate create = new DriveTreeCreate();
        HG_MappingInfoLogic mappServer = new HG_MappingInfoLogic();
        HG_ConnectEdit addConnection = new HG_ConnectEdit();
        DiskDatatable disktada = new DiskDatatable();
        SystemLogger log = new SystemLogger();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        DriveTreeCreate createdisk = new DriveTreeCreate();
        HG_dms_PermLogic PermLogic = new HG_dms_PermLogic();
        /// <summary>
        /// Registers folders and the copied file in the database, and returns a folder id when
        /// called with a folder path.
        /// </summary>
        DriveCom drivecom = new DriveCom();
        List<TreeNode> RootList = new List<TreeNode>();
        HG_ReadWrite ReadWrite = new HG_ReadWrite();
        HG.Comm.SocketTable.Serialization serialization = new HG.Comm.SocketTable.Serialization();
        SelectTreeModule seModule = new SelectTreeModule();
        /// <summary>
        /// Parsed with int.Parse during a check-out, so a non-numeric value throws and is shown by
        /// the outer catch as a failed check-out.
        /// </summary>
        public string versionid = "";
        /// <summary>
        /// Any non-empty value turns OK into a plain folder pick with no copy.
        /// </summary>
        public string type = "";
        private string _parentfolder;

        public GetDraftpath()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned only on the `type` branch of OK, with the selected node's IpPath.
        /// </summary>
        public string parentfolder
        {
            get
            {
                return _parentfolder;
            }
            set
            {
                this._parentfolder = value;
            }
        }
        private int _Pfileid;
        /// <summary>
        /// Set to the new copy's file id only after a successful check-out; otherwise it keeps
        /// whatever value it had.
        /// </summary>
        public int Pfileid
        {
            get
            {
                return _Pfileid;
            }
            set
            {
                this._Pfileid = value;
            }
        }

        private void GetDraftpath_Load(object sender, EventArgs e)
        {
            // Images are added in this order, so they get indexes 0, 1 and 2.
            imList.Images.Add(BrameTo.Properties.Resources.computer);
            imList.Images.Add(BrameTo.Properties.Resources.report_edit);
            imList.Images.Add(BrameTo.Properties.Resources.folder);
            FolderBrowser();
        }

        /// <summary>
        /// 绑定树
        /// </summary>
        private void FolderBrowser()
        {
            _name.ToolTipProvider = new ToolTipProvider();
            // These flags are set on the module before it is wrapped, so the model the tree reads
            // already carries them.
            seModule.Draft = true;
            seModule.Personal = true;
            seModule.IfFolder = true;
            tree_Select.Model = new HG.Controls.SelectTree.SortedTreeModel(seModule);
            // Only the top-level nodes are expanded; because LoadOnDemand is on, deeper levels
            // load when the user opens them.
            foreach (HG.Controls.SelectTree.TreeNodeAdv node in tree_Select.Root.Nodes)
            {
                node.IsExpanded = true;
            }

        }

        /// <summary>
        /// Hides the form without closing it, so the form is kept rather than closed and disposed
        /// as on OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                // The root is rejected because its Tag is not a folder item with a path.
                if (tree_Select.SelectedNode == tree_Select.Root)
                {
                    MsgBox.Show(this, "提示", "不能选择根节点和区域");
                    return;
                }

                HG.Controls.BaseItem ds = (HG.Controls.BaseItem)tree_Select.SelectedNode.Tag;
                // This path is used three ways: for the permission lookup, for the folder record,
                // and as the copy's destination.
                string Path = ds.IpPath;
                DataTable dt = create.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, (int)ROLE_OBJECT.FOLDER, -1, Path, 1);
                // An empty result counts as no permission; otherwise the first row's permBottom
                // must be at least 32, so 16 is refused and 32 or 48 is accepted.
                if (!(dt.Rows.Count > 0 && int.Parse(dt.Rows[0]["permBottom"].ToString()) >= 32))
                {
                    MsgBox.Show(this, "提示", "您无权限签出文件到此文件夹");
                    return;
                }
                // Registers the folder when no folder id is found for its path, so that later
                // lookups by path succeed.
                if (folderLogic.SelectFolderIdbyPath(Path) == "")
                {
                    drivecom.InsertUPloadDocuments(Path, 0, (int)TypeFile.在线磁盘);
                }
                // Returns before any version data is read, so `versionid` is never parsed on this
                // branch.
                if (type != "")
                {
                    if (tree_Select.SelectedNode != null)
                    {
                        parentfolder = Path;
                    }
                    this.Close();
                    return;
                }
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                try
                {
                    HG_dms_fileCommentLogic filecommentLogic = new HG_dms_fileCommentLogic();
                    HG_dms_fileEntity newfile = new HG_dms_fileEntity();
                    HG_dms_fileEntity file = new HG_dms_fileEntity();
                    HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
                    HG_dms_versionEntity versionentiy = new HG_dms_versionEntity(); ;
                    versionLogic.SelectCommandReader(versionentiy, int.Parse(versionid));
                    // newfile is the version's own file record, and its file_path is the source of
                    // the copy.
                    fileLogic.SelectCommandReader(newfile, versionentiy.file_id);
                    // A version with no owning user is assigned to the current user before the
                    // copy.
                    if (versionentiy.user_id == 0)
                    {
                        versionLogic.UpdateCommand(versionentiy.file_id, Session.GetUserValue.user_id);
                    }
                    // file is the approved file record; its name becomes the copy's name and its
                    // comment is copied to the new file.
                    fileLogic.SelectCommandReader(file, versionentiy.appfile_id);
                    // Takes the integer part of the approved file's highest version number and
                    // adds one, so "3.07" gives 4 and the copy is registered as "4.00". Only the
                    // first row is read, so an empty result throws here and is reported by the
                    // outer catch.
                    string[] getBigNum = versionLogic.GetBigNum(versionentiy.appfile_id).Rows[0]["version_num"].ToString().Split('.'); ;
                    int getV_num = int.Parse(getBigNum[0]) + 1;
                    folderLogic.SelectCommandReader(folder, Path);
                    string foldepath;
                    // Ensures the folder path ends with a separator before the file name is
                    // appended, so "D:\Docs" and "D:\Docs\" both give "D:\Docs\name.ext". An empty
                    // folder_path makes Substring throw.
                    if (folder.folder_path.Substring(folder.folder_path.Length - 1, 1) == @"\")
                    {
                        foldepath = folder.folder_path;
                    }
                    else
                    {
                        foldepath = folder.folder_path + System.IO.Path.DirectorySeparatorChar;
                    }
                    string Apppath = foldepath + file.file_name;
                    // When the name is taken, only a message is shown, nothing is copied and the
                    // dialog stays open.
                    if (File.Exists(Apppath))
                    {
                        MsgBox.Show(this, "提示", "目标路径存在同名文件");
                    }
                    else
                    {
                        HG_dms_fileEntity file1 = new HG_dms_fileEntity();
                        // file1 supplies the creator that the new file inherits below.
                        fileLogic.SelectCommandReader(file1, versionentiy.file_id);
                        HG_dms_fileCommentEntity filecomentEntity = new HG_dms_fileCommentEntity();
                        filecommentLogic.SelectCommandReader(filecomentEntity, file.file_id);
                        int oldfile_id = fileLogic.GetfileIdByPath(newfile.file_path);
                        try
                        {
                            // The copy is done by an external COPY.exe, with the source and target
                            // paths each quoted so spaces survive. The call waits until that
                            // process exits. If it fails to start, an error is shown and the
                            // method returns.
                            Process process = Process.Start(Application.StartupPath + "\\COPY.exe", "\"" + newfile.file_path + "\" \"" + Apppath + "\"");
                            process.WaitForExit();
                            process.Close();
                        }
                        catch (Exception ex)
                        {
                            MsgBox.Show(this, "启动应用程序时出错！原因：" + ex.Message);
                            return;
                        }
                        // Success is judged only by whether the target file now exists, not by the
                        // copy process's exit code.
                        if (File.Exists(Apppath))
                        {
                            // Registers the copy, then looks up its new id by the same path.
                            drivecom.InsertUPloadDocuments(Apppath, 0, (int)TypeFile.单机模式);
                            int AppfileId = fileLogic.GetfileIdByPath(Apppath);
                            Pfileid = AppfileId;
                            fileStateLogic.UpdateFreeCycleState(versionentiy.appfile_id, 0, 1);
                            fileStateLogic.UpdateResetState(AppfileId, 0, 1);
                            // The copy's version record gets the computed number (for example
                            // "4.00"), the current user and the source file id.
                            versionLogic.UpdateCommand(versionLogic.GetVerIdByfileID(AppfileId), AppfileId, getV_num.ToString() + ".00", SQLServer.Session.Session.GetUserValue.user_id, versionentiy.file_id);
                            HG_dms_fileEntity file2 = new HG_dms_fileEntity();
                            file2.file_id = AppfileId;
                            // Calling this again on the folder path returns the folder id that the
                            // new file record is attached to.
                            file2.folder_id = drivecom.InsertUPloadDocuments(Path, 0, (int)TypeFile.在线磁盘);
                            // Keeps the source file's creator when one is recorded (non-zero);
                            // otherwise the current user becomes the creator.
                            if (file1.file_createOperator != 0)
                            {
                                file2.file_createOperator = file1.file_createOperator;
                            }
                            else
                            {
                                file2.file_createOperator = SQLServer.Session.Session.GetUserValue.user_id;
                            }
                            file2.file_modifyOperator = Session.GetUserValue.user_id;

                            fileLogic.UpdateCommand(file2);

                            // The approved file's comment fields are copied one by one onto a new
                            // comment row for the copy.
                            HG_dms_fileCommentEntity filecomentEntity2 = new HG_dms_fileCommentEntity();
                            filecomentEntity2.file_id = AppfileId;
                            filecomentEntity2.comment_code = filecomentEntity.comment_code;
                            filecomentEntity2.comment_time = filecomentEntity.comment_time;
                            filecomentEntity2.Keywords = filecomentEntity.Keywords;
                            filecomentEntity2.comment_content = filecomentEntity.comment_content;
                            filecomentEntity2.user_id = filecomentEntity.user_id;
                            filecomentEntity2.comment_anonymous = filecomentEntity.comment_anonymous;
                            filecomentEntity2.code_key = filecomentEntity.code_key;
                            filecommentLogic.InsertCommand(filecomentEntity2);

                            HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
                            // Each relation where the approved file is on the first side is
                            // duplicated with the copy on that side, with the copy's type as 0.
                            DataTable getFileRelevance = fileRelevanceLogic.SelectRelevanceFfile(versionentiy.appfile_id, 0);
                            for (int i = 0; i < getFileRelevance.Rows.Count; i++)
                            {
                                HG_dms_fileRelevanceEntity fileRelevEntity = new HG_dms_fileRelevanceEntity();
                                fileRelevEntity.firstFile_id = AppfileId;
                                fileRelevEntity.secondFile_id = int.Parse(getFileRelevance.Rows[i]["secondFile_id"].ToString());
                                fileRelevEntity.firstFile_type = 0;
                                fileRelevEntity.secondFile_type = int.Parse(getFileRelevance.Rows[i]["secondFile_type"].ToString());
                                fileRelevanceLogic.InsertCommand(fileRelevEntity);
                            }
                            // Mirrors the previous loop for relations where the approved file is
                            // on the second side.
                            DataTable UpdateRelevanceSfile = fileRelevanceLogic.SelectRelevanceSfile(versionentiy.appfile_id, 0);
                            for (int i = 0; i < UpdateRelevanceSfile.Rows.Count; i++)
                            {
                                HG_dms_fileRelevanceEntity fileRelevEntity = new HG_dms_fileRelevanceEntity();
                                fileRelevEntity.firstFile_id = int.Parse(UpdateRelevanceSfile.Rows[i]["firstFile_id"].ToString());
                                fileRelevEntity.secondFile_id = AppfileId;
                                fileRelevEntity.firstFile_type = int.Parse(UpdateRelevanceSfile.Rows[i]["firstFile_type"].ToString());
                                fileRelevEntity.secondFile_type = 0;
                                fileRelevanceLogic.InsertCommand(fileRelevEntity);
                            }

                            FileActionLogic.InsertInfo(AppfileId, 0, "CheckOut");
                            try
                            {
                                // Sends code 98 with "id,0" to the remote address. Any send error
                                // is swallowed, so the check-out is still reported as a success.
                                Session.udpScocket.SendMsg(serialization.SendKey((byte)98, AppfileId.ToString() + "," + 0), Session.remoteIP);
                            }
                            catch
                            {
                            }
                            MsgBox.Show(this, "提示", "签出成功");
                            Close();
                        }
                        else
                        {
                            MsgBox.Show(this, "提示", "签出失败");
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown after the permission check ends up here, including a
                    // bad versionid, a missing version number or an empty folder path. Database
                    // changes made before the exception are not undone.
                    MsgBox.Show(this, "提示", "签出失败：" + ex.Message);
                }
            }
            else
            {
                // Shown when OK is pressed with no node selected.
                MsgBox.Show(this, "提示", "请选择保存的路径");
            }

        }

        /// <summary>
        /// Releases the designer components, including the image list, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tree with an icon column and a name column, places the two buttons and moves
        /// the inherited ButtonClose. It also hooks up the Load and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.tree_Select = new HG.Controls.SelectTree.TreeViewAdv();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(252, 0);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(125, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(206, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.SelectTree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // tree_Select
            // 
            this.tree_Select.AllowColumnReorder = true;
            this.tree_Select.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Select.AutoRowHeight = true;
            this.tree_Select.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_Select.DefaultToolTipProvider = null;
            this.tree_Select.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Select.FullRowSelect = true;
            this.tree_Select.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Select.LoadOnDemand = true;
            this.tree_Select.Location = new System.Drawing.Point(1, 0);
            this.tree_Select.Model = null;
            this.tree_Select.Name = "tree_Select";
            this.tree_Select.NodeControls.Add(this._icon);
            this.tree_Select.NodeControls.Add(this._name);
            this.tree_Select.SelectedNode = null;
            this.tree_Select.ShowNodeToolTips = true;
            this.tree_Select.Size = new System.Drawing.Size(290, 253);
            this.tree_Select.TabIndex = 26;
            this.tree_Select.Text = "treeViewAdv1";
            // 
            // GetDraftpath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 278);
            this.Controls.Add(this.tree_Select);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "GetDraftpath";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "草稿路径";
            this.Load += new System.EventHandler(this.GetDraftpath_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.tree_Select, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns no tooltip for the root item and the item's Name for every other node; any other
        /// Tag is cast to BaseItem.
        /// </summary>
        private class ToolTipProvider : HG.Controls.SelectTree.IToolTipProvider
        {
            public string GetToolTip(HG.Controls.SelectTree.TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                if (node.Tag is HG.Controls.RootItem) return null;
                HG.Controls.BaseItem folder = (HG.Controls.BaseItem)node.Tag;
                return folder.Name;
            }
        }
    }
}
