/*
 * A user control that lists the version records of the file selected on the current drive in a
 * read-only grid, with toolbar actions on the chosen row: restore, delete, edit comment, open,
 * preview and refresh. VersionBind loads the rows from the static Session state and turns off the
 * row-dependent buttons. A click on a row turns them back on, so those actions only run once a row
 * has been picked. Delete first checks permission bits and then sends a rename request over UDP.
 * Restore starts an external program and waits for it to exit.
 */
namespace BrameTo.VDM.User_Controls
{
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;
    using BrameTo.Properties;
    using BrameTo.VDM.WindowPopup;
    using Microsoft.VisualBasic;
    using SQLServer.Session;
    using SQLServerDAL.DiskOperation;
    using SQLServerDAL.DriverDocment;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class ProcessVersion : UserControl
    {
        private IContainer components;
        private DataGridView ProcessVersionGrd;
        private ToolStrip ProcessVersiontool;
        private ToolStripButton btnReduction;
        private ToolStripButton btnDelete;
        private ToolStripButton VersionOutOpen;
        private ToolStripButton VersionInOpen;
        private ToolStripButton VersionRefresh;
        private ToolStripButton VersionUpdateMark;
        /// <summary>
        /// Helper used for the permission-table check at load and for opening application versions.
        /// </summary>
        private PubMethod se = new PubMethod();
        private DataGridViewTextBoxColumn clversionid;
        private DataGridViewTextBoxColumn clfilepath;
        private DataGridViewTextBoxColumn clappfileid;
        private DataGridViewTextBoxColumn clfileid;
        private DataGridViewTextBoxColumn clfname;
        private DataGridViewTextBoxColumn clversionnum;
        private DataGridViewTextBoxColumn clcomment_content;
        private DataGridViewTextBoxColumn cluserrealName;
        private DataGridViewTextBoxColumn clversionflag;
        private DataGridViewTextBoxColumn clversionfromfile;
        private DataGridViewTextBoxColumn clversionstarttime;
        private DataGridViewTextBoxColumn clversionstoptime;
        private DataGridViewTextBoxColumn file_createTime;
        private HG_dms_versionLogic _Vdm_versionLogic = new HG_dms_versionLogic();
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        private HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        private DriveTreeCreate _Vdm_treeCreate = new DriveTreeCreate();
        private HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
        private HG_dms_PermLogic perm = new HG_dms_PermLogic();
        private HG_dms_UserPermLogic uplLogic = new HG_dms_UserPermLogic();
        /// <summary>
        /// Builds the keyed message that the delete action sends through Session.udpScocket.
        /// </summary>
        private DiskDatatable disktree = new DiskDatatable();

        public ProcessVersion()
        {
            this.InitializeComponent();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Loads the permission row for the current drive path. Only row 0 is read below. An
            // empty result shows the no-permission message.
            DataTable treeInfoView = this._Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 0x10000, -1, SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
            string s = "000000000";
            if (treeInfoView.Rows.Count > 0)
            {
                // permSum is turned into binary, left-padded to 9 digits and then reversed, so
                // index i holds bit i. For example, 8 gives "1000", then "000001000", then
                // "000100000", and Substring(3,1) is "1". An empty permSum counts as 0. Values
                // above 511 give more than 9 digits, because PadLeft never shortens the string.
                s = Convert.ToString(Convert.ToInt32(treeInfoView.Rows[0]["permSum"].ToString() == "" ? "0" : treeInfoView.Rows[0]["permSum"].ToString()), 2).PadLeft(9, '0');
                s = Strings.StrReverse(s);
            }
            if (treeInfoView.Rows.Count > 0)
            {
                // The first test needs flag to be "999". After that, delete is allowed when bit 3
                // of permSum is set or when typeflag is "2". Otherwise a message is shown.
                if (treeInfoView.Rows[0]["flag"].ToString() != "999")
                {
                    MsgBox.Show(this, "提示", "对所选文件或文件夹没有删除权限");
                }
                else if (!(s.Substring(3, 1).ToString() == "1") && !(treeInfoView.Rows[0]["typeflag"].ToString() == "2"))
                {
                    MsgBox.Show(this, "提示", "没有删除权限");
                }
                else if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The path comes from the hidden file_path column of the current row.
                    string path = this.ProcessVersionGrd.Rows[this.ProcessVersionGrd.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString();
                    FileInfo info = new FileInfo(path);
                    string guid = Guid.NewGuid().ToString();
                    // The new name keeps the directory and the extension but replaces the base
                    // name with "[HGDel]" plus a fresh GUID. For example, D:\a\b.doc becomes
                    // D:\a\[HGDel]<guid>.doc.
                    string deletedPath = path.Substring(0, path.LastIndexOf("\\") + 1) + "[HGDel]" + guid + info.Extension;
                    // The payload is "0;old path;new path;user id", wrapped by SendKey with key 5
                    // and sent to Session.remoteIP. No reply is awaited before the grid is
                    // rebound.
                    SQLServer.Session.Session.udpScocket.SendMsg(this.disktree.SendKey(5, string.Concat(new object[] { "0;", path, ";", deletedPath, ";", SQLServer.Session.Session.GetUserValue.user_id })), SQLServer.Session.Session.remoteIP);
                    this.VersionBind();
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "没有删除权限");
            }
        }

        private void btnReduction_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要还原吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    string str = this.ProcessVersionGrd.Rows[this.ProcessVersionGrd.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString();
                    string str2 = "";
                    // The provider name is passed to SaveRed.exe followed by a space. When none is
                    // configured, "FB " is used.
                    if (SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                    {
                        str2 = SQLServer.Session.Session.GetcfgProviderName + " ";
                    }
                    else
                    {
                        str2 = "FB ";
                    }
                    // The arguments are the quoted version path, a literal 1, the config type, the
                    // provider and the quoted connection string, in that order.
                    Process process = Process.Start("SaveRed.exe", "\"" + str + "\" 1 " + SQLServer.Session.Session.GetcfgType + " " + str2 + " \"" + SQLServer.Session.Session.GetcfgString + "\"");
                    // This blocks the UI thread until the restore process exits. The success
                    // message follows only a zero exit code.
                    process.WaitForExit();
                    int exitCode = process.ExitCode;
                    process.Close();
                    MsgBox.Show(this, exitCode == 0 ? "还原成功！" : "还原失败！");
                }
                catch (Exception exception)
                {
                    MsgBox.Show(this, "启动应用程序时出错！原因：" + exception.Message);
                }
            }
        }

        private void ProcessVersion_Load(object sender, EventArgs e)
        {
            try
            {
                // The UpdateMark button is enabled only when SysTab finds "UpdateMark" for the
                // user's permission table. An exception is swallowed and leaves the designer
                // default, which is enabled.
                DataTable table = this.uplLogic.SelectUserAllUpid(SQLServer.Session.Session.GetUserValue.user_id.ToString());
                if (this.se.SysTab(table, "UpdateMark"))
                {
                    this.VersionUpdateMark.Enabled = true;
                }
                else
                {
                    this.VersionUpdateMark.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
            // The grid is bound even when the permission lookup fails.
            this.VersionBind();
        }

        private void ProcessVersionGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                HG_dms_fileStateEntity entity = new HG_dms_fileStateEntity();
                // The state is read for Session.Drive_id, not for the clicked row. Restore is
                // offered only when state_cycle is 0.
                this.fileStateLogic.SelectCommandReaderbyId(entity, SQLServer.Session.Session.Drive_id, 0);
                if (entity.state_cycle == 0)
                {
                    this.btnReduction.Enabled = true;
                }
                else
                {
                    this.btnReduction.Enabled = false;
                }
                this.btnDelete.Enabled = true;
                this.VersionOutOpen.Enabled = true;
                this.VersionInOpen.Enabled = true;
            }
        }

        private void ProcessVersionGrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ProcessVersionGrd.CurrentCell != null)
            {
                // VersionOutOpen_Click does not use its arguments, so passing nulls is enough.
                this.VersionOutOpen_Click(null, null);
            }
        }

        private void ProcessVersionGrd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.ProcessVersionGrd.Rows.Count > 0)
            {
                // The first row is deselected after each bind, so no row looks chosen until the
                // user clicks one.
                this.ProcessVersionGrd.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Switches the main window's index panel to its preview tab, swaps the background images
        /// and previews the selected version's path. The parent form must be an HGMainInterface, or
        /// the as-cast gives null. The button is hidden in the designer.
        /// </summary>
        private void VersionInOpen_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).hgindex.SelectList = "pic_Preview";
            (this.Parent.FindForm() as HGMainInterface).hgindex.pic_Preview.BackgroundImage = (Image) ResClass.GetResObj("tabcontrolSelectBackRound");
            this.BackgroundImage = (Image) ResClass.GetResObj("tabcontrolBackRound");
            string str = this.ProcessVersionGrd.Rows[this.ProcessVersionGrd.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString();
            (this.Parent.FindForm() as HGMainInterface).hgindex.SrcAutoView(str, 0);
        }

        private void VersionOutOpen_Click(object sender, EventArgs e)
        {
            // Nothing happens when no drive path is set.
            if (SQLServer.Session.Session.Drive_Path != "")
            {
                string srcPath = this.ProcessVersionGrd.Rows[this.ProcessVersionGrd.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString();
                // Rows whose versionflag is "否" open through HGTemp.exe, which receives the full
                // path and the file name after the last backslash. For example, D:\a\b.doc passes
                // "b.doc". Other rows go through PubMethod.OutOpen.
                if (this.ProcessVersionGrd.Rows[this.ProcessVersionGrd.CurrentCell.RowIndex].Cells["clversionflag"].Value.ToString() == "否")
                {
                    Process.Start("HGTemp.exe", "\"" + srcPath + "\" \"" + srcPath.Substring(srcPath.LastIndexOf('\\') + 1) + "\"");
                }
                else
                {
                    this.se.OutOpen(this.ProcessVersionGrd.Rows[this.ProcessVersionGrd.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), 0);
                }
            }
        }

        private void VersionRefresh_Click(object sender, EventArgs e)
        {
            this.VersionBind();
        }

        private void VersionUpdateMark_Click(object sender, EventArgs e)
        {
            // The edit-comment dialog gets the file ID of the current row. The grid is rebound
            // only when the dialog returns OK.
            if (this.ProcessVersionGrd.RowCount > 0)
            {
                string id = this.ProcessVersionGrd.Rows[this.ProcessVersionGrd.CurrentCell.RowIndex].Cells["clfileid"].Value.ToString();
                FileMark mark = new FileMark {
                    fileid = id
                };
                mark.ShowDialog();
                if (mark.DialogResult == DialogResult.OK)
                {
                    this.VersionBind();
                }
            }
        }

        public void VersionBind()
        {
            // Columns are not generated, so only the designer columns show, each matched to the
            // data by DataPropertyName.
            this.ProcessVersionGrd.AutoGenerateColumns = false;
            // Rows load only for drive type 0 with a nonzero Drive_id. Every other case clears the
            // grid.
            if (SQLServer.Session.Session.Drive_Type == 0)
            {
                if (SQLServer.Session.Session.Drive_id != 0)
                {
                    this.ProcessVersionGrd.DataSource = this._Vdm_versionLogic.SelectCommandProcess(SQLServer.Session.Session.Drive_id);
                }
                else
                {
                    this.ProcessVersionGrd.DataSource = null;
                }
            }
            else
            {
                this.ProcessVersionGrd.DataSource = null;
            }
            // The row-dependent buttons are turned off after each bind, so a stale selection
            // cannot act. ProcessVersionGrd_CellClick turns them back on.
            this.btnReduction.Enabled = false;
            this.btnDelete.Enabled = false;
            this.VersionOutOpen.Enabled = false;
            this.VersionInOpen.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid. The hidden columns version_id, file_path and appfile_id
        /// carry values that the handlers read by column name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.ProcessVersionGrd = new DataGridView();
            this.ProcessVersiontool = new ToolStrip();
            this.btnReduction = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.VersionUpdateMark = new ToolStripButton();
            this.VersionOutOpen = new ToolStripButton();
            this.VersionInOpen = new ToolStripButton();
            this.VersionRefresh = new ToolStripButton();
            this.clversionid = new DataGridViewTextBoxColumn();
            this.clfilepath = new DataGridViewTextBoxColumn();
            this.clappfileid = new DataGridViewTextBoxColumn();
            this.clfileid = new DataGridViewTextBoxColumn();
            this.clfname = new DataGridViewTextBoxColumn();
            this.clversionnum = new DataGridViewTextBoxColumn();
            this.clcomment_content = new DataGridViewTextBoxColumn();
            this.cluserrealName = new DataGridViewTextBoxColumn();
            this.clversionflag = new DataGridViewTextBoxColumn();
            this.clversionfromfile = new DataGridViewTextBoxColumn();
            this.clversionstarttime = new DataGridViewTextBoxColumn();
            this.clversionstoptime = new DataGridViewTextBoxColumn();
            this.file_createTime = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.ProcessVersionGrd).BeginInit();
            this.ProcessVersiontool.SuspendLayout();
            base.SuspendLayout();
            this.ProcessVersionGrd.AllowUserToAddRows = false;
            this.ProcessVersionGrd.AllowUserToDeleteRows = false;
            this.ProcessVersionGrd.AllowUserToResizeRows = false;
            this.ProcessVersionGrd.BackgroundColor = SystemColors.Window;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.White;
            headerStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            this.ProcessVersionGrd.ColumnHeadersDefaultCellStyle = headerStyle;
            this.ProcessVersionGrd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProcessVersionGrd.Columns.AddRange(new DataGridViewColumn[] { this.clversionid, this.clfilepath, this.clappfileid, this.clfileid, this.clfname, this.clversionnum, this.clcomment_content, this.cluserrealName, this.clversionflag, this.clversionfromfile, this.clversionstarttime, this.clversionstoptime, this.file_createTime });
            this.ProcessVersionGrd.Dock = DockStyle.Fill;
            this.ProcessVersionGrd.GridColor = Color.WhiteSmoke;
            this.ProcessVersionGrd.Location = new Point(0, 25);
            this.ProcessVersionGrd.Name = "ProcessVersionGrd";
            this.ProcessVersionGrd.ReadOnly = true;
            this.ProcessVersionGrd.RowHeadersVisible = false;
            this.ProcessVersionGrd.RowTemplate.Height = 23;
            this.ProcessVersionGrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ProcessVersionGrd.Size = new Size(710, 518);
            this.ProcessVersionGrd.TabIndex = 5;
            this.ProcessVersionGrd.CellDoubleClick += new DataGridViewCellEventHandler(this.ProcessVersionGrd_CellDoubleClick);
            this.ProcessVersionGrd.CellClick += new DataGridViewCellEventHandler(this.ProcessVersionGrd_CellClick);
            this.ProcessVersionGrd.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.ProcessVersionGrd_DataBindingComplete);
            this.ProcessVersiontool.BackColor = Color.Transparent;
            this.ProcessVersiontool.GripStyle = ToolStripGripStyle.Hidden;
            this.ProcessVersiontool.Items.AddRange(new ToolStripItem[] { this.btnReduction, this.btnDelete, this.VersionUpdateMark, this.VersionOutOpen, this.VersionInOpen, this.VersionRefresh });
            this.ProcessVersiontool.Location = new Point(0, 0);
            this.ProcessVersiontool.Name = "ProcessVersiontool";
            this.ProcessVersiontool.Size = new Size(710, 25);
            this.ProcessVersiontool.TabIndex = 6;
            this.ProcessVersiontool.Text = "toolStrip1";
            this.btnReduction.Enabled = false;
            this.btnReduction.Image = Resources.application_get;
            this.btnReduction.ImageTransparentColor = Color.Magenta;
            this.btnReduction.Name = "btnReduction";
            this.btnReduction.Size = new Size(52, 22);
            this.btnReduction.Text = "还原";
            this.btnReduction.ToolTipText = "覆盖现有最新版本";
            this.btnReduction.Click += new EventHandler(this.btnReduction_Click);
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Resources.delete;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.VersionUpdateMark.Image = Resources.page_edit;
            this.VersionUpdateMark.ImageTransparentColor = Color.Magenta;
            this.VersionUpdateMark.Name = "VersionUpdateMark";
            this.VersionUpdateMark.Size = new Size(76, 22);
            this.VersionUpdateMark.Text = "修改备注";
            this.VersionUpdateMark.Click += new EventHandler(this.VersionUpdateMark_Click);
            this.VersionOutOpen.Enabled = false;
            this.VersionOutOpen.Image = Resources.application_get;
            this.VersionOutOpen.ImageTransparentColor = Color.Magenta;
            this.VersionOutOpen.Name = "VersionOutOpen";
            this.VersionOutOpen.Size = new Size(52, 22);
            this.VersionOutOpen.Text = "打开";
            this.VersionOutOpen.Click += new EventHandler(this.VersionOutOpen_Click);
            this.VersionInOpen.Enabled = false;
            this.VersionInOpen.Image = Resources.application_osx_get;
            this.VersionInOpen.ImageTransparentColor = Color.Magenta;
            this.VersionInOpen.Name = "VersionInOpen";
            this.VersionInOpen.Size = new Size(52, 22);
            this.VersionInOpen.Text = "预览";
            this.VersionInOpen.Visible = false;
            this.VersionInOpen.Click += new EventHandler(this.VersionInOpen_Click);
            this.VersionRefresh.Image = Resources.arrow_refresh;
            this.VersionRefresh.ImageTransparentColor = Color.Magenta;
            this.VersionRefresh.Name = "VersionRefresh";
            this.VersionRefresh.Size = new Size(52, 22);
            this.VersionRefresh.Text = "刷新";
            this.VersionRefresh.Click += new EventHandler(this.VersionRefresh_Click);
            this.clversionid.DataPropertyName = "version_id";
            this.clversionid.HeaderText = "version_id";
            this.clversionid.Name = "clversionid";
            this.clversionid.ReadOnly = true;
            this.clversionid.Visible = false;
            this.clfilepath.DataPropertyName = "file_path";
            this.clfilepath.HeaderText = "file_path";
            this.clfilepath.Name = "clfilepath";
            this.clfilepath.ReadOnly = true;
            this.clfilepath.Visible = false;
            this.clappfileid.DataPropertyName = "appfile_id";
            this.clappfileid.HeaderText = "appfile_id";
            this.clappfileid.Name = "clappfileid";
            this.clappfileid.ReadOnly = true;
            this.clappfileid.Visible = false;
            this.clfileid.DataPropertyName = "file_id";
            this.clfileid.HeaderText = "文件ID";
            this.clfileid.Name = "clfileid";
            this.clfileid.ReadOnly = true;
            this.clfileid.Width = 70;
            this.clfname.DataPropertyName = "fname";
            this.clfname.HeaderText = "文件名";
            this.clfname.Name = "clfname";
            this.clfname.ReadOnly = true;
            this.clfname.Width = 200;
            this.clversionnum.DataPropertyName = "version_num";
            this.clversionnum.HeaderText = "版本号";
            this.clversionnum.Name = "clversionnum";
            this.clversionnum.ReadOnly = true;
            this.clversionnum.Width = 80;
            this.clcomment_content.DataPropertyName = "comment_content";
            this.clcomment_content.HeaderText = "备注";
            this.clcomment_content.Name = "clcomment_content";
            this.clcomment_content.ReadOnly = true;
            this.clcomment_content.Width = 200;
            this.cluserrealName.DataPropertyName = "user_realName";
            this.cluserrealName.HeaderText = "更改人";
            this.cluserrealName.Name = "cluserrealName";
            this.cluserrealName.ReadOnly = true;
            this.clversionflag.DataPropertyName = "versionflag";
            this.clversionflag.HeaderText = "是否为应用版本";
            this.clversionflag.Name = "clversionflag";
            this.clversionflag.ReadOnly = true;
            this.clversionflag.Width = 120;
            this.clversionfromfile.DataPropertyName = "version_fromfile";
            this.clversionfromfile.HeaderText = "来源文件ID";
            this.clversionfromfile.Name = "clversionfromfile";
            this.clversionfromfile.ReadOnly = true;
            this.clversionstarttime.DataPropertyName = "version_starttime";
            this.clversionstarttime.HeaderText = "生效时间";
            this.clversionstarttime.Name = "clversionstarttime";
            this.clversionstarttime.ReadOnly = true;
            this.clversionstarttime.Visible = false;
            this.clversionstoptime.DataPropertyName = "version_stoptime";
            this.clversionstoptime.HeaderText = "失效时间";
            this.clversionstoptime.Name = "clversionstoptime";
            this.clversionstoptime.ReadOnly = true;
            this.clversionstoptime.Visible = false;
            this.file_createTime.DataPropertyName = "file_createTime";
            this.file_createTime.HeaderText = "日期";
            this.file_createTime.Name = "file_createTime";
            this.file_createTime.ReadOnly = true;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.ProcessVersionGrd);
            base.Controls.Add(this.ProcessVersiontool);
            base.Name = "ProcessVersion";
            base.Size = new Size(710, 543);
            base.Load += new EventHandler(this.ProcessVersion_Load);
            ((ISupportInitialize) this.ProcessVersionGrd).EndInit();
            this.ProcessVersiontool.ResumeLayout(false);
            this.ProcessVersiontool.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
