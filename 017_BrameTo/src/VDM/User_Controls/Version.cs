/*
 * Shows the version records for the virtual drive position held in the session in a grid, and
 * offers rapid release, process release, open, preview and remark editing on the selected row.
 * Version_Load sets button visibility and the remark permission, then calls VersionBind, which
 * fills the grid from Session.Drive_Type, Drive_id and Drive_Path; when Drive_id is 0,
 * VirtualRecord adds a synthetic root row. VersionBind leaves four toolbar buttons disabled, and
 * VersionGrd_CellClick re-enables them per row from the version, file and file-state records, so a
 * row must be clicked before those actions work. The two release handlers read the current row
 * again and change file, version, state and relation records or open workflow pages in the main
 * form. Most handlers reach the main window through Parent.FindForm() cast to HGMainInterface and
 * its hgindex member.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using Calrivan.SQLServer.Entity;
using BrameTo.BPM;

namespace BrameTo.VDM.User_Controls
{
    public partial class Version : UserControl
    {
        /// <summary>
        /// Logic objects are created with the control and shared by all handlers below; none of
        /// them is passed the grid, so each handler reads the ids it needs from the current row
        /// first.
        /// </summary>
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        HG_OA_NoticeActionLogic NoticeActionLogic = new HG_OA_NoticeActionLogic();
        HG_dms_versionLogic _Vdm_versionLogic = new HG_dms_versionLogic();
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        HG_dms_CateMenuLogic _Vdm_catemenu = new HG_dms_CateMenuLogic();
        HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        Calrivan.SQLServer.Logic.RENTANEX_bomfileLogic _Vdm_bomfileLogic = new Calrivan.SQLServer.Logic.RENTANEX_bomfileLogic();
        HG_dms_fileRelevanceLogic _Vdm_FileRelevance = new HG_dms_fileRelevanceLogic();
        HG_dms_fileStateLogic _Vdm_StateLogic = new HG_dms_fileStateLogic();
        HG_dms_fileCommentLogic _Vdm_FileComLogic = new HG_dms_fileCommentLogic();
        SQLServerDAL.DriverDocment.DriveTreeCreate _Vdm_treeCreate = new SQLServerDAL.DriverDocment.DriveTreeCreate();
        /// <summary>
        /// Builds the message that the publish paths send over the session UDP socket to
        /// Session.remoteIP, as SendKey(98, "&lt;file_id&gt;,0").
        /// </summary>
        HG.Comm.SocketTable.Serialization serialization = new HG.Comm.SocketTable.Serialization();
        SQLServerDAL.DriverDocment.DriveCom _Vdm_DriverCom = new SQLServerDAL.DriverDocment.DriveCom();
        /// <summary>
        /// Used only by the rapid-release catch block, which writes the full exception text under
        /// C:\HGLogInfo\ with the name PublishedError.
        /// </summary>
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        public Version()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//不闪烁
            InitializeComponent();
        }
        /// <summary>
        /// Used only in Version_Load, to fetch the permission table for the logged-in user.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_dms_UserPermLogic uplLogic = new Calrivan.SQLServer.Logic.HG_dms_UserPermLogic();
        PubMethod se = new PubMethod();
        /// <summary>
        /// Runs once when the control loads. The parent form must be an HGMainInterface: otherwise
        /// the `as` cast yields null and reading ifhasbpm throws.
        /// </summary>
        private void Version_Load(object sender, EventArgs e)
        {
            // The main form's ifhasbpm flag decides whether the process-release button is shown at
            // all.
            if ((Parent.FindForm() as HGMainInterface).ifhasbpm)
            {
                Officialveredition.Visible = true;
            }
            else
            {
                Officialveredition.Visible = false;
            }
            // If the permission lookup throws, the exception is dropped and VersionUpdateMark
            // keeps whatever Enabled state it had, the designer default when the control is first
            // loaded.
            try
            {
                DataTable dtupl = uplLogic.SelectUserAllUpid(SQLServer.Session.Session.GetUserValue.user_id.ToString());
                // The remark button is enabled only when se.SysTab finds "UpdateMark" in the
                // user's permission table.
                if (se.SysTab(dtupl, "UpdateMark"))
                {
                    VersionUpdateMark.Enabled = true;
                }
                else
                {
                    VersionUpdateMark.Enabled = false;
                }
            }
            catch (Exception ex)
            {
            }
            // The grid is bound even when the permission step failed.
            VersionBind();
        }

        /// <summary>
        /// 判断是否启用审核是否启用发布按钮
        /// </summary>
        bool ifProcess = true;

        #region 虚拟驱动根目录出现对应记录
        /// <summary>
        /// Builds the grid source for the drive root. It loads the rows for version id 0 and
        /// appends one row with file_id 0, version_num "1.00", versionflag "是" and version_fromfile
        /// 0. version_id stays unset, so its grid cell reads as an empty string, and that is what
        /// sends VersionGrd_CellClick into its root-row branch.
        /// </summary>
        private DataTable VirtualRecord()
        {
            // Because VersionBind calls this after Version_Load, the ifProcess field here
            // overrides the visibility that Version_Load set from ifhasbpm.
            if (ifProcess)
            {
                Officialveredition.Visible = true;
            }
            else
            {
                Officialveredition.Visible = false;
            }
            DataTable dt = new DataTable();
            // The query result replaces the empty table; it provides the columns (versionflag,
            // file_id, version_num, version_fromfile, fname) that the new row's indexers need, and
            // those indexers throw if a column is missing.
            dt = _Vdm_versionLogic.SelectCommandOfficial(0);
            DataRow drow = dt.NewRow();
            drow["versionflag"] = "是";
            drow["file_id"] = 0;
            drow["version_num"] = "1.00";
            drow["version_fromfile"] = 0;
            // The display name is the text after the last backslash of Drive_Path: "D:\Work\ProjA"
            // gives "ProjA". With no backslash, LastIndexOf returns -1 and the whole path is used.
            drow["fname"] = SQLServer.Session.Session.Drive_Path.Substring(SQLServer.Session.Session.Drive_Path.LastIndexOf("\\") + 1);
            dt.Rows.Add(drow);
            return dt;
        }
        #endregion

        #region 刷新版本
        /// <summary>
        /// With an empty Drive_Path the click does nothing, and the grid keeps its current rows.
        /// </summary>
        private void VersionRefresh_Click(object sender, EventArgs e)
        {
            if (SQLServer.Session.Session.Drive_Path != "")
            {
                VersionBind();
            }
        }

        /// <summary>
        /// Chooses the data source from the session: a drive type other than 0 empties the grid,
        /// Drive_id 0 shows the synthetic root record, and any other id shows that id's versions.
        /// Release, open and preview are then disabled until a row is clicked.
        /// </summary>
        public void VersionBind()
        {
            // Without this the grid would add a column for every DataTable column. With it, only
            // the designer columns appear, each matched to the data by its DataPropertyName.
            VersionGrd.AutoGenerateColumns = false;

            if (SQLServer.Session.Session.Drive_Type == 0)
            {
                if (SQLServer.Session.Session.Drive_id != 0)
                {
                    VersionGrd.DataSource = _Vdm_versionLogic.SelectCommandOfficial(SQLServer.Session.Session.Drive_id);
                }
                else
                {
                    VersionGrd.DataSource = VirtualRecord();
                }
            }
            else
            {
                VersionGrd.DataSource = null;
            }
            // DataBindingComplete clears the row selection, so the buttons are disabled here to
            // match. CellClick enables them again from the state of the clicked row.
            btnRapidRelease.Enabled = false;
            Officialveredition.Enabled = false;
            VersionOutOpen.Enabled = false;
            VersionInOpen.Enabled = false;
        }
        #endregion

        #region 取消选中第一行
        /// <summary>
        /// After binding, the grid selects row 0 on its own. Clearing that selection means no row
        /// looks chosen until the user clicks one, which matches the buttons that VersionBind
        /// disabled.
        /// </summary>
        private void VersionGrd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (VersionGrd.Rows.Count > 0)
            {
                VersionGrd.Rows[0].Selected = false;
            }
        }
        #endregion

        /// <summary>
        /// Sets the enabled state and captions of the toolbar buttons for the clicked row. Header
        /// clicks arrive with RowIndex -1 and are ignored. An empty version id marks the synthetic
        /// root row.
        /// </summary>
        private void VersionGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string VersionId = VersionGrd.Rows[e.RowIndex].Cells["clversionid"].Value.ToString();
                if (VersionId != "")
                {
                    #region 获取版本实体
                    HG_dms_versionEntity veEntity = new HG_dms_versionEntity();
                    #endregion

                    #region 获取文件状态实体
                    HG_dms_fileStateEntity fsEnetity = new HG_dms_fileStateEntity();
                    #endregion

                    #region 获取文件实体
                    HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                    #endregion

                    // The version is read first, because the state and file lookups that follow
                    // are keyed by its appfile_id.
                    _Vdm_versionLogic.SelectCommandReader(veEntity, int.Parse(VersionId));
                    _Vdm_StateLogic.SelectCommandReaderbyId(fsEnetity, veEntity.appfile_id, 0);
                    _Vdm_FileLogic.SelectCommandReader(fileEntity, veEntity.appfile_id);
                    // A file_state of 4 disables every action, including open and preview, and
                    // returns before any other check runs.
                    if (fileEntity.file_state == 4)
                    {
                        Officialveredition.Enabled = false;
                        btnRapidRelease.Enabled = false;
                        VersionOutOpen.Enabled = false;
                        VersionInOpen.Enabled = false;
                        return;
                    }
                    // A shortcut row that is not its own main file can still be opened or
                    // previewed, but neither release button is allowed.
                    if (fileEntity.file_id != fileEntity.file_mainFile && fileEntity.file_isshortcut == 1)//根据当前是否是主文件并且引用文件列值判断
                    {
                        Officialveredition.Enabled = false;
                        btnRapidRelease.Enabled = false;
                        VersionOutOpen.Enabled = true;
                        VersionInOpen.Enabled = true;
                        return;
                    }

                    // A state_cycle or state_apply of 1 blocks both releases. The captions keep
                    // whatever text they had, and open and preview are set by the shared code
                    // after the branch.
                    if (fsEnetity.state_cycle == 1 || fsEnetity.state_apply == 1)
                    {
                        btnRapidRelease.Enabled = false;
                        Officialveredition.Enabled = false;
                    }
                    else
                    {
                        // Any existing trend record for the file also blocks both releases.
                        // Officialveredition_Click repeats this check and reports it to the user
                        // as already in a process.
                        if (TrendLogic.FileIfRecords(veEntity.appfile_id, 0, 0).Rows.Count > 0)
                        {
                            btnRapidRelease.Enabled = false;
                            Officialveredition.Enabled = false;
                        }
                        else
                        {
                            // state_reset 1 turns off process release only. In both branches,
                            // rapid release depends on the user holding the "RapidVersion " menu
                            // permission.
                            if (fsEnetity.state_reset == 1)
                            {
                                Officialveredition.Enabled = false;
                                if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "RapidVersion "))
                                {
                                    btnRapidRelease.Enabled = true;
                                }
                                else
                                {
                                    btnRapidRelease.Enabled = false;
                                }
                            }
                            else
                            {
                                Officialveredition.Enabled = true;
                                if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "RapidVersion "))
                                {
                                    btnRapidRelease.Enabled = true;
                                }
                                else
                                {
                                    btnRapidRelease.Enabled = false;
                                }
                            }
                        }
                        // This branch is reached only when state_cycle is not 1. Value 0 shows the
                        // publish captions; any other value, such as 2, shows the check-out and
                        // upgrade captions. This matches the 0 and 2 branches of
                        // btnRapidRelease_Click.
                        if (fsEnetity.state_cycle == 0)
                        {
                            btnRapidRelease.Text = "快速发布";
                            Officialveredition.Text = "流程发布";
                        }
                        else
                        {
                            btnRapidRelease.Text = "快速签出";
                            Officialveredition.Text = "流程升级";
                        }
                    }
                    // Every non-shortcut row that passes the early returns can be opened. Preview
                    // is refused only when the row's versionflag cell reads exactly "否".
                    VersionOutOpen.Enabled = true;
                    if (VersionGrd.Rows[e.RowIndex].Cells["clversionflag"].Value.ToString() == "否")
                    {
                        VersionInOpen.Enabled = false;
                    }
                    else
                    {
                        VersionInOpen.Enabled = true;
                    }
                }
                else
                {
                    // Root row: the drive folder has no file or state record yet, so no state
                    // checks are made. Visibility follows ifProcess, rapid release follows the
                    // permission, and every other action is enabled.
                    if (ifProcess)
                    {
                        Officialveredition.Visible = true;
                    }
                    else
                    {
                        Officialveredition.Visible = false;
                    }
                    if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "RapidVersion "))
                    {
                        btnRapidRelease.Enabled = true;
                    }
                    else
                    {
                        btnRapidRelease.Enabled = false;
                    }
                    // The caption is reset because an earlier row may have switched it to the
                    // upgrade text.
                    Officialveredition.Text = "流程发布";
                    Officialveredition.Enabled = true;
                    VersionOutOpen.Enabled = true;
                    VersionInOpen.Enabled = true;
                }
            }
        }


        #region 快速发布
        /// <summary>
        /// Rapid release for the current row. state_cycle 0 publishes, either through a dialog, in
        /// place, or by swapping the source and current files. state_cycle 2 checks out through a
        /// dialog. Any other value does nothing. Every exception inside is shown to the user and
        /// logged.
        /// </summary>
        private void btnRapidRelease_Click(object sender, EventArgs e)
        {
            if (SQLServer.Session.Session.Drive_Path != "")
            {
                try
                {
                    // If there is no current cell, this throws and the outer catch logs it.
                    string fileid = VersionGrd.Rows[VersionGrd.CurrentCell.RowIndex].Cells["clfileid"].Value.ToString();
                    if (fileid == "0")
                    {
                        // File id "0" is the synthetic root row. InsertDocuments returns a real
                        // file id for the drive path, so the lookups below have a key.
                        fileid = _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 0).ToString();
                    }
                    #region 获取版本实体
                    HG_dms_versionEntity veEntity = new HG_dms_versionEntity();
                    // versionid is passed both to GetFromversionid and to the publish and
                    // check-out dialogs.
                    _Vdm_versionLogic.SelectCommandByFileId(veEntity, int.Parse(fileid));
                    string versionid = veEntity.version_id.ToString();
                    #endregion

                    #region 获取文件状态实体
                    HG_dms_fileStateEntity fsEnetity = new HG_dms_fileStateEntity();
                    // Here the state is keyed by the version's file_id, whereas CellClick reads it
                    // through appfile_id.
                    _Vdm_StateLogic.SelectCommandReaderbyId(fsEnetity, veEntity.file_id, 0);
                    #endregion

                    #region 判断快速发布的快捷方式
                    if (fsEnetity.state_cycle == 0)
                    {
                        // Only Rows[0] is read. An empty result throws IndexOutOfRangeException,
                        // which the outer catch logs.
                        DataTable fromversionid = _Vdm_versionLogic.GetFromversionid(versionid);
                        // A version_fromfile of "0" means the version has no source file, so
                        // PublishedType asks how to publish. Afterwards the tree's parent level is
                        // reloaded unless the selected node is a root, and the tree moves to the
                        // file id the dialog returns, if any.
                        if (fromversionid.Rows[0]["version_fromfile"].ToString() == "0")
                        {
                            PublishedType pt = new PublishedType();
                            pt.versionid = versionid;
                            pt.ShowDialog();
                            if ((this.Parent.FindForm() as HGMainInterface).hgindex._treeView.SelectedNode.Parent != null)
                            {
                                (this.Parent.FindForm() as HGMainInterface).hgindex.DiskTreeParReload();
                            }
                            if (pt.Pfileid != 0)
                            {
                                (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(_Vdm_FileLogic.GetfilePathById(pt.Pfileid));
                            }

                        }
                        else
                        {
                            // Both calls return folder ids: one for the source file and one for
                            // the current file. The same folder means an in-place publish with no
                            // file swap.
                            int oldfileId = _Vdm_FileLogic.GetFolderidByfileId(fromversionid.Rows[0]["version_fromfile"].ToString());
                            int NewFileId = _Vdm_FileLogic.GetFolderidByfileId(fromversionid.Rows[0]["file_id"].ToString());
                            #region 判断是进行发布、打开原地签出
                            if (oldfileId == NewFileId)
                            {
                                // Marks the file Published and clears state_reset. The check-out
                                // branch treats state_reset 1 with state_cycle 0 in the same
                                // folder as already checked out in place.
                                _Vdm_StateLogic.UpdateFreeCycleState(int.Parse(fromversionid.Rows[0]["file_id"].ToString()), 0, (int)fileState.Published);
                                _Vdm_StateLogic.UpdateResetState(int.Parse(fromversionid.Rows[0]["file_id"].ToString()), 0, 0);
                                // A failed UDP notice is ignored, so the records already written
                                // still end with the success message.
                                try
                                {
                                    SQLServer.Session.Session.udpScocket.SendMsg(serialization.SendKey(98, (fromversionid.Rows[0]["file_id"].ToString() + ",0")), SQLServer.Session.Session.remoteIP);
                                }
                                catch
                                {
                                }
                                MsgBox.Show(this, "提示", "发布成功");
                                (this.Parent.FindForm() as HGMainInterface).hgindex.DiskTreeParReload();
                            }
                            #endregion
                            else
                            {
                                #region 获取来源文件实体
                                // Different folders: FromveEntity is read by the source file id,
                                // and YuanImgveEntity is then read by FromveEntity.appfile_id. Its
                                // appfile_id names the original file that will be renamed.
                                HG_dms_versionEntity FromveEntity = new HG_dms_versionEntity();
                                HG_dms_versionEntity YuanImgveEntity = new HG_dms_versionEntity();
                                _Vdm_versionLogic.SelectComman(FromveEntity, int.Parse(fromversionid.Rows[0]["version_fromfile"].ToString()));
                                _Vdm_versionLogic.SelectComman(YuanImgveEntity, FromveEntity.appfile_id);
                                #endregion
                                // The version number becomes part of the archive name, for example
                                // "1.02" gives "1-02". A number without a dot makes newvesion[1]
                                // throw, which the outer catch logs.
                                string[] newvesion = YuanImgveEntity.version_num.ToString().Split('.');
                                string oldFile = _Vdm_FileLogic.GetfilePathById(YuanImgveEntity.appfile_id);//绝对路径
                                string NewFile = _Vdm_FileLogic.GetfilePathById(int.Parse(fromversionid.Rows[0]["file_id"].ToString()));//绝对路径

                                string enewvision = newvesion[0] + "-" + newvesion[1];
                                // Builds the archive file name: everything before the last dot is
                                // kept, then "[HG][<version>]" and the extension are added. For
                                // example "part.v2.dwg" with version 1.02 becomes
                                // "part.v2[HG][1-02].dwg".
                                string[] Ename = oldFile.Substring(oldFile.LastIndexOfAny(new[] { '\\', '/' }) + 1).Split('.');
                                string Ename1 = Ename[0];
                                if (Ename.Length > 2)
                                {
                                    for (int i = 1; i < Ename.Length - 1; i++)
                                    {
                                        Ename1 = Ename1 + "." + Ename[i];
                                    }
                                }
                                Ename1 = Ename1 + "[HG][" + enewvision + "]." + Ename[Ename.Length-1];
                                // The archive path stays in the original file's folder; only the
                                // file name changes.
                                string papath = oldFile.Substring(0, oldFile.LastIndexOfAny(new[] { '\\', '/' }) + 1) + Ename1;
                                // This runs before the external process. If that process fails to
                                // start, the handler returns with the flag already changed.
                                _Vdm_versionLogic.UpdateCommandFlag(YuanImgveEntity.appfile_id, 0);//被发布之前修改发布标记
                                try
                                {
                                    // The provider token is the configured provider name followed
                                    // by a space, or "FB " when no name is configured.
                                    string DBProvider = "";
                                    if (SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                                    {
                                        DBProvider = SQLServer.Session.Session.GetcfgProviderName + " ";
                                    }
                                    else
                                    {
                                        DBProvider = "FB ";
                                    }
                                    // Runs REPLACE.exe with the quoted archive path, new file path
                                    // and old file path, then the config type, the provider and
                                    // the quoted connection string. The UI thread blocks until the
                                    // process exits. A start failure shows the reason and returns.
                                    System.Diagnostics.Process exep = System.Diagnostics.Process.Start("REPLACE.exe", "\"" + papath + "\" \"" + NewFile + "\" \"" + oldFile + "\" " + SQLServer.Session.Session.GetcfgType + " " + DBProvider + " \"" + SQLServer.Session.Session.GetcfgString + "\"");
                                    exep.WaitForExit();
                                    exep.Close();
                                }
                                catch (Exception ex)
                                {
                                    MsgBox.Show(this, "启动应用程序时出错！原因：" + ex.Message);
                                    return;
                                }
                                // The records are switched only when the old path still exists and
                                // the new path no longer exists on disk. In any other case the
                                // handler ends here with no more record changes and no message.
                                if (System.IO.File.Exists(oldFile) && !System.IO.File.Exists(NewFile))//原图存在，目标不存在进入
                                {
                                    // xiaotuid is the current file, which takes over the original
                                    // file's path.
                                    int xiaotuid = int.Parse(fromversionid.Rows[0]["file_id"].ToString());//源文件
                                    HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                                    // The source file's record is renamed to the archive name and
                                    // path and marked as not a shortcut. Its drive-relative path
                                    // comes from StrPathDrive, with doubled backslashes collapsed
                                    // to one.
                                    fileEntity.file_id = FromveEntity.appfile_id;
                                    fileEntity.file_name = Ename1;
                                    fileEntity.file_path = papath;
                                    fileEntity.file_perm = 0;
                                    fileEntity.file_isshortcut = 0;
                                    fileEntity.file_mainFile = 0;
                                    fileEntity.file_dirverPath = _Vdm_FileLogic.StrPathDrive(papath).Replace("\\\\", "\\");
                                    _Vdm_FileLogic.UpdateCommand(fileEntity);//给原来的文件修改主件状态等于0

                                    // The current file's record moves to the original path, under
                                    // the folder id returned by InsertUPloadDocuments for that
                                    // directory, with file_perm 1.
                                    HG_dms_fileEntity fileSingEntity = new HG_dms_fileEntity();
                                    fileSingEntity.file_id = xiaotuid;
                                    fileSingEntity.folder_id = _Vdm_DriverCom.InsertUPloadDocuments(oldFile.Substring(0, oldFile.LastIndexOfAny(new[] { '\\', '/' })), 0, 1);
                                    fileSingEntity.file_name = oldFile.Substring(oldFile.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                                    fileSingEntity.file_path = oldFile;
                                    fileSingEntity.file_perm = 1;
                                    // file_mainFile is set to the file's own id only when
                                    // GetMainFileSum returns rows; otherwise the entity keeps its
                                    // default value.
                                    if (_Vdm_FileLogic.GetMainFileSum(xiaotuid).Rows.Count > 0)
                                    {
                                        fileSingEntity.file_mainFile = xiaotuid;
                                    }
                                    fileSingEntity.file_typeflag = _Vdm_FolderLogic.SelectCommandTypeFlag(oldFile.Substring(0, oldFile.LastIndexOfAny(new[] { '\\', '/' })));
                                    fileSingEntity.file_dirverPath = _Vdm_FileLogic.StrPathDrive(oldFile).Replace("\\\\", "\\");
                                    _Vdm_FileLogic.UpdateCommand(fileSingEntity);//将原图路径写入源文件

                                    // Next the version is reassigned to the current file, both
                                    // files are marked Published and the reset flag is cleared.
                                    // Reference relations move from the source id to the current
                                    // id, and the old ones are deleted only when the update
                                    // reports success. BOM relations are moved as well.
                                    _Vdm_versionLogic.UpdateCommandApp(FromveEntity.appfile_id, xiaotuid);//修改版本id
                                    _Vdm_StateLogic.UpdateFreeCycleState(YuanImgveEntity.appfile_id, 0, (int)fileState.Published);
                                    _Vdm_StateLogic.UpdateFreeCycleState(xiaotuid, 0, (int)fileState.Published);
                                    _Vdm_StateLogic.UpdateResetState(xiaotuid, 0, 0);
                                    if (_Vdm_FileRelevance.UpdateRelevance(FromveEntity.appfile_id, 0, xiaotuid, 0))
                                    {
                                        _Vdm_FileRelevance.DeleteRelevance(FromveEntity.appfile_id, 0);//引用
                                    }
                                    _Vdm_bomfileLogic.UpdateRelevance(FromveEntity.appfile_id, 0, xiaotuid, 0);//BOM
                                    // Both logs record the publish under the current file id.
                                    FileActionLogic.InsertInfo(xiaotuid, 0, "Published");
                                    NoticeActionLogic.InsertInfo(xiaotuid, 0, "Published");
                                    try
                                    {
                                        SQLServer.Session.Session.udpScocket.SendMsg(serialization.SendKey(98, (fromversionid.Rows[0]["file_id"].ToString() + ",0")), SQLServer.Session.Session.remoteIP);
                                    }
                                    catch
                                    {
                                    }
                                    MsgBox.Show(this, "提示", "发布成功");
                                    (this.Parent.FindForm() as HGMainInterface).hgindex.DiskTreeParReload();
                                    (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(oldFile);

                                }
                            }
                        }
                    }
                    #endregion
                    #region 快速签出
                    else if (fsEnetity.state_cycle == 2)
                    {
                        // Check-out path: compares the folders of the application file and of this
                        // version's file, then reads the application file's state.
                        int folderA = _Vdm_FileLogic.GetFolderidByfileId(veEntity.appfile_id.ToString());
                        int folderB = _Vdm_FileLogic.GetFolderidByfileId(veEntity.file_id.ToString());
                        HG_dms_fileStateEntity statereturn = new HG_dms_fileStateEntity();
                        _Vdm_StateLogic.SelectCommandReaderbyId(statereturn, veEntity.appfile_id, 0);

                        // Same folder, cycle 0 and reset 1 means an in-place check-out already
                        // exists, so the user is told and nothing else happens.
                        if (folderA == folderB && statereturn.state_cycle == 0 && statereturn.state_reset == 1)
                        {
                            MsgBox.Show(this, "提示", "已原地签出。");
                            return;
                        }
                        else
                        {
                            #region 判断文件夹类型
                            // Folder type flag 2 sends the user to GetDraftpath; any other type
                            // opens CheckOutType. After either dialog, the tree is refreshed and
                            // repositioned the same way as after PublishedType.
                            HG_dms_folderEntity ddEntity = new HG_dms_folderEntity();
                            _Vdm_FolderLogic.SelectCommandReader(ddEntity, _Vdm_FileLogic.GetFolderidByfileId(veEntity.file_id.ToString()));
                            if (ddEntity.folder_typeflag == 2)
                            {
                                GetDraftpath gd = new GetDraftpath();
                                gd.versionid = versionid;
                                gd.ShowDialog();
                                if ((this.Parent.FindForm() as HGMainInterface).hgindex._treeView.SelectedNode.Parent != null)
                                {
                                    (this.Parent.FindForm() as HGMainInterface).hgindex.DiskTreeParReload();
                                }
                                if (gd.Pfileid != 0)
                                {
                                    (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(_Vdm_FileLogic.GetfilePathById(gd.Pfileid));
                                }
                            }
                            else
                            {
                                CheckOutType checkOutForm = new CheckOutType();
                                checkOutForm.versionid = versionid;
                                checkOutForm.ShowDialog();
                                if ((this.Parent.FindForm() as HGMainInterface).hgindex._treeView.SelectedNode.Parent != null)
                                {
                                    (this.Parent.FindForm() as HGMainInterface).hgindex.DiskTreeParReload();
                                }
                                if (checkOutForm.Pfileid != 0)
                                {
                                    (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(_Vdm_FileLogic.GetfilePathById(checkOutForm.Pfileid));
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Every exception in the rapid-release flow ends here, including failed parses
                    // and lookups. The user gets a fixed message pointing at the log file that the
                    // next line writes.
                    MsgBox.Show(this, "提示", "操作失败，请至C盘HGLogInfo文件夹PublishedError文档查看原因！");
                    log.WriterLog(@"C:\HGLogInfo\", "PublishedError", ex.ToString());
                }
            }
        }
        #endregion

        #region 流程发布 流程升级
        /// <summary>
        /// Starts a workflow for the current row. This handler has no drive-path check and no try
        /// block. File id 0 is the root row and is first turned into a real file id. The number of
        /// plates returned for the user decides whether a plate picker opens, the single plate
        /// starts directly, or a message is shown.
        /// </summary>
        private void Officialveredition_Click(object sender, EventArgs e)
        {
            // Reads the file id of the current cell's row; int.Parse needs the cell to hold
            // digits.
            int fileid = int.Parse(VersionGrd.Rows[VersionGrd.CurrentCell.RowIndex].Cells["clfileid"].Value.ToString());
            if (fileid == 0)
            {
                fileid = _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
            }
            string PFeatures = null;
            HG_dms_fileStateEntity FileState = new HG_dms_fileStateEntity();
            _Vdm_StateLogic.SelectCommandReaderbyId(FileState, fileid, 0);
            // state_cycle 1 and existing trend records both stop the request with a message, the
            // same conditions that made CellClick disable this button.
            if (FileState.state_cycle == 1)
            {
                MsgBox.Show(this, "提示", "所选文件已在审核中");
                return;
            }
            if (TrendLogic.FileIfRecords(fileid, 0, 0).Rows.Count > 0)
            {
                MsgBox.Show(this, "提示", "所选文件已在流程中");
                return;
            }
            // The feature name picks which plates apply: 2 gives check-out and 0 gives publish.
            // Any other cycle leaves PFeatures null when it is passed to SelectPlate.
            if (FileState.state_cycle == 2)
            {
                PFeatures = "FileCheckout";
            }
            if (FileState.state_cycle == 0)
            {
                PFeatures = "FilePublished";
            }

            HG_PR_PlateLogic plateLogic = new HG_PR_PlateLogic();
            Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic nuLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic();
            HG_PR_PlateNodeLogic plateNodeLogic = new HG_PR_PlateNodeLogic();
            Calrivan.SQLServer.Logic.HG_PR_NodeLogic nodeLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeLogic();
            //查询发起流程的维度
            DataTable dt = plateLogic.SelectPlate(PFeatures,SQLServer.Session.Session.GetUserValue.user_id);
            // More than one plate: a tab is added to pan_top and a SelectProcess page to pan_Vdm,
            // both with the same name, taken from the selected tree node's IpPath. When
            // ShowChildrenForm returns true, the existing tab and page with that name are brought
            // forward instead.
            if (dt.Rows.Count > 1)
            {
                BasicPictureBox ip = new BasicPictureBox();
                ip.Name = (((Parent.FindForm() as HGMainInterface).hgindex._treeView.SelectedNode.Tag as HG.Controls.BaseItem).IpPath);
                ip.Texts = "发起流程";
                if (!se.ShowChildrenForm((Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm, ip))
                {
                    (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Add(ip);
                    // Wiring the tab to hgindex's list handlers makes it behave like the other
                    // tabs in pan_top.
                    ip.MouseDown += new MouseEventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseDown);
                    ip.MouseEnter += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseEnter);
                    ip.MouseLeave += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseLeave);
                    ip.DoubleClick += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_DoubleClick);
                    ip.Dock = DockStyle.Left;
                    ip.BringToFront();
                    (Parent.FindForm() as HGMainInterface).hgindex.SelectList = ip.Name;
                    (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    // The new tab gets the selected background, and the version tab is reset to
                    // the unselected one.
                    ip.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    // Setting Parent adds the page to pan_Vdm, and BringToFront shows it above the
                    // other pages.
                    SelectProcess selectProcess = new SelectProcess();
                    selectProcess.Name = ip.Name;
                    selectProcess.fileid = fileid.ToString();
                    selectProcess.PFeatures = PFeatures;
                    selectProcess.Dock = DockStyle.Fill;
                    selectProcess.Parent = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm;
                    selectProcess.BringToFront();
                }
                else
                {
                    // The tab and the page are matched only by Name, and each loop stops at the
                    // first match.
                    for (int j = 0; j < (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Count; j++)
                    {
                        if ((Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls[j].Name == ip.Name)
                        {
                            (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            break;
                        }
                    }
                    (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    for (int j = 0; j < (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls.Count; j++)
                    {
                        if ((Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls[j].Name == ip.Name)
                        {
                            (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls[j].BringToFront();
                            break;
                        }
                    }

                }
                // The return ends the handler after the multi-plate case, so the plate-count
                // checks below do not run.
                return;
            }
            #region 如果只有一个维度流程的话可以不用选取维度直接发起
            else if (dt.Rows.Count == 1)
            {
                // Single plate: the "Start" node of the plate is resolved to a plate node and then
                // to its node definition. nuLogic.GetRows decides whether this user may start at
                // that node; if not, the user is told the plate name.
                string nodeid = plateNodeLogic.GetPlatenodeID(dt.Rows[0]["PlateGUID"].ToString(), "Start");
                HG_PR_PlateNodeEntity pnEntity = new HG_PR_PlateNodeEntity();
                plateNodeLogic.SelectCommandReader(pnEntity, nodeid);
                HG_PR_NodeEntity nodeEntity = new HG_PR_NodeEntity();
                nodeLogic.SelectCommandReader(nodeEntity, pnEntity.NodePage);
                if (nuLogic.GetRows(nodeid, SQLServer.Session.Session.GetUserValue.user_id))
                {
                    BasicPictureBox ip = new BasicPictureBox();
                    ip.Texts = "发起流程";
                    ip.Name = (((Parent.FindForm() as HGMainInterface).hgindex._treeView.SelectedNode.Tag as HG.Controls.BaseItem).IpPath);
                    if (!se.ShowChildrenForm((Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm, ip))
                    {
                        (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Add(ip);
                        ip.MouseDown += new MouseEventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseDown);
                        ip.MouseEnter += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseEnter);
                        ip.MouseLeave += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseLeave);
                        ip.DoubleClick += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_DoubleClick);
                        ip.Dock = DockStyle.Left;
                        ip.BringToFront();
                        (Parent.FindForm() as HGMainInterface).hgindex.SelectList = ip.Name;
                        (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        ip.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                        // The page is chosen by the start node's page path. Only the two values
                        // below create a page; for any other value, only the tab added above is
                        // left.
                        switch (nodeEntity.Pnode_pagepath)
                        {
                            case "Filapply.aspx":
                                Filapply filAppForm = new Filapply();
                                filAppForm.Name = ip.Name;
                                filAppForm.fileid = fileid.ToString();
                                // Both pages get the same fields: file id, flag "1" and the plate
                                // GUID.
                                filAppForm.flag = "1";
                                filAppForm.plateid = dt.Rows[0]["PlateGUID"].ToString();
                                filAppForm.Dock = DockStyle.Fill;
                                filAppForm.Parent = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm;
                                filAppForm.BringToFront();
                                break;
                            case "Filepublished.aspx":
                                Filepublished FilepublishedForm = new Filepublished();
                                FilepublishedForm.Name = ip.Name;
                                FilepublishedForm.fileid = fileid.ToString();
                                FilepublishedForm.flag = "1";
                                FilepublishedForm.plateid = dt.Rows[0]["PlateGUID"].ToString();
                                FilepublishedForm.Dock = DockStyle.Fill;
                                FilepublishedForm.Parent = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm;
                                FilepublishedForm.BringToFront();
                                break;
                        }
                    }
                    else
                    {
                        for (int j = 0; j < (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Count; j++)
                        {
                            if ((Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls[j].Name == ip.Name)
                            {
                                (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                                break;
                            }
                        }
                        (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        for (int j = 0; j < (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls.Count; j++)
                        {
                            if ((Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls[j].Name == ip.Name)
                            {
                                (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls[j].BringToFront();
                                break;
                            }
                        }

                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "您没有[" + dt.Rows[0]["Plate_name"].ToString() + "]权限，请与管理员联系");
                }
            }
            #endregion
            else
            {
                // No plate is bound to this feature for the user.
                MsgBox.Show(this, "提示", "功能未绑定流程或流程未发布");
            }
        }
        #endregion

        #region 双击后打开所在路径
        /// <summary>
        /// Double-click does the same as the open button, but only when a current cell exists. The
        /// handler ignores its arguments, so nulls are passed.
        /// </summary>
        private void VersionGrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (VersionGrd.CurrentCell != null)
            {
                VersionOutOpen_Click(null, null);
            }
        }
        #endregion

        #region 打开
        /// <summary>
        /// Opens the path from the hidden file_path column through se.OutOpen. Nothing happens when
        /// no drive path is set.
        /// </summary>
        private void VersionOutOpen_Click(object sender, EventArgs e)
        {
            if (SQLServer.Session.Session.Drive_Path != "")
            {
                string fpath = VersionGrd.Rows[VersionGrd.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString();
                se.OutOpen(fpath, 0);
            }
        }
        #endregion

        #region 获取预览方式 方法
        /// <summary>
        /// Returns the appSettings value for the key "Preview" from ELLEVEL.exe.config in the
        /// startup folder. A missing file, an unreadable file or a missing key makes xe null or
        /// Load throw, and then "PreviewOld" is returned.
        /// </summary>
        private string ShowPreview()
        {
            try
            {
                /* 
                     * 读取项目根目录 config,的属性
                    */
                System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                // A null resolver keeps XmlDocument from fetching external resources, such as
                // DTDs, that the config file might reference.
                xd.XmlResolver = null;
                xd.Load(Application.StartupPath + @"\ELLEVEL.exe.config");//项目根目录

                //根据Key值获取相应的Value值
                System.Xml.XmlElement xe = (System.Xml.XmlElement)xd.SelectSingleNode(@"/configuration/appSettings/add[@key='Preview']");
                return xe.GetAttribute("value");
            }
            catch
            {
                return "PreviewOld";
            }
        }
        #endregion

        #region 文件预览
        /// <summary>
        /// Marks the preview tab as selected in the main form, resets this control's background,
        /// and previews the hidden file_path of the current row. "PreviewNew" uses SrcAutoViewNew;
        /// every other setting uses SrcAutoView.
        /// </summary>
        private void VersionInOpen_Click(object sender, EventArgs e)
        {
            (Parent.FindForm() as HGMainInterface).hgindex.SelectList = "pic_Preview";
            (Parent.FindForm() as HGMainInterface).hgindex.pic_Preview.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            this.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            string fpath = VersionGrd.Rows[VersionGrd.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString();
            //选择预览方式（NEW为最新方式；OLD为传统方式） 
            string Preview = ShowPreview();
            if (Preview == "PreviewNew")
            {
                (Parent.FindForm() as HGMainInterface).hgindex.SrcAutoViewNew(fpath, 0);
            }
            else
            {
                (Parent.FindForm() as HGMainInterface).hgindex.SrcAutoView(fpath, 0);
            }

        }
        #endregion
        #region  修改备注
        /// <summary>
        /// Edits the remark of the current row's file in the FileMark dialog. The root row first
        /// gets a file id from InsertUPloadDocuments, unlike the release handlers, which use
        /// InsertDocuments. Only an OK result rebinds the grid, which also disables the
        /// row-dependent buttons again.
        /// </summary>
        private void VersionUpdateMark_Click(object sender, EventArgs e)
        {
            if (VersionGrd.RowCount > 0)
            {
                string fileid = VersionGrd.Rows[VersionGrd.CurrentCell.RowIndex].Cells["clfileid"].Value.ToString();
                BrameTo.VDM.WindowPopup.FileMark fileMark = new BrameTo.VDM.WindowPopup.FileMark();
                if (fileid == "0")
                {
                    fileMark.fileid = _Vdm_DriverCom.InsertUPloadDocuments(SQLServer.Session.Session.Drive_Path, 0, 0).ToString();
                }
                else
                {
                    fileMark.fileid = fileid;
                }
                fileMark.ShowDialog();
                if (fileMark.DialogResult == DialogResult.OK)
                {
                    VersionBind();
                }
            }
        }
        #endregion
    }
}
