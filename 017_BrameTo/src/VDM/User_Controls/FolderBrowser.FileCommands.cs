/*
 * Context-menu handlers for a folder browser that act on the current selection, kept mostly in
 * static Session fields such as Drive_Path, Drive_id and Drive_Type rather than in arguments. Copy
 * and paste take the source paths in SessionUser.copypath and the target path, swap the drive IP
 * for its mark, and send them as one message over Session.udpScocket. Delete, publish, subscribe,
 * notice, reference and relation actions first register the path in the database when it has no
 * id, then open the matching dialog. Fast release either marks files Published or runs REPLACE.exe
 * to rename the older file and moves the database records to the newer file id. Most handlers end
 * by reloading the tree or moving to the parent folder.
 */
using BrameTo.VDM.User_Controls;
using HG.Controls.TreeList;
using HG.Controls;
using CALRIVAN.Skins;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.Project;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BrameTo.VDM.User_Controls
{
    public partial class FolderBrowser : UserControl
    {
        /// <summary>
        /// Pastes into the directory named by the first selected list item, or into the current
        /// Drive_Path when nothing is selected or the item is not an existing directory. The
        /// selection is written back to Session.Drive_Path, so the target stays selected for later
        /// handlers.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                // The list item's Name holds a full path. Only an existing directory may replace
                // the target, so a selected file leaves Drive_Path unchanged.
                bool flag = Directory.Exists(this.listView1.SelectedItems[0].Name);
                if (flag)
                {
                    SQLServer.Session.Session.Drive_Path = this.listView1.SelectedItems[0].Name;
                }
            }
            string message = "";
            string drivePath = SQLServer.Session.Session.Drive_Path;
            string driveIp = "";
            string driveMark = "";
            // Looks for the drive whose IP occurs in the target path. This is a substring match
            // and the first matching row wins, so the order of the rows matters when one IP string
            // contains another.
            DataTable driveTable = this.Flogic.HG_DriveReturn();
            for (int row = 0; row < driveTable.Rows.Count; row++)
            {
                if (drivePath.IndexOf(driveTable.Rows[row]["HG_M_IP"].ToString()) > -1)
                {
                    driveIp = driveTable.Rows[row]["HG_M_IP"].ToString();
                    driveMark = driveTable.Rows[row]["HG_M_Mark"].ToString();
                    // Sets M_ID to the matched drive's id as a side effect. int.Parse throws if
                    // HG_M_ID is not an integer.
                    this.M_ID = int.Parse(driveTable.Rows[row]["HG_M_ID"].ToString());
                    break;
                }
            }
            // The message is a flat list of source;target pairs. Example: copypath "X\a;X\b",
            // target "X\dst", driveIp "X", mark "M" gives "M\a;M\dst;M\b;M\dst". An empty copypath
            // splits into one empty entry and gives ";M\dst".
            string[] copyPaths = SessionUser.copypath.Split(new char[] { ';' });
            for (int index = 0; index < copyPaths.Length; index++)
            {
                // The first pair is added without a leading separator. Every later pair is joined
                // with ";" so the pairs stay aligned.
                if (message == "")
                {
                    message = message + copyPaths[index].Replace(driveIp, driveMark) + ";" + drivePath.Replace(driveIp, driveMark);
                }
                else
                {
                    message = string.Concat(new string[]
                    {
                        message,
                        ";",
                        copyPaths[index].Replace(driveIp, driveMark),
                        ";",
                        drivePath.Replace(driveIp, driveMark)
                    });
                }
            }
            // Only a message is sent here. The copy happens at the receiver at Session.remoteIP,
            // and this handler waits for no reply.
            SQLServer.Session.Session.udpScocket.SendMsg(this.diskdatatable.SendKey((byte)NetType.CopyFile, message), SQLServer.Session.Session.remoteIP);
            // Reloads the listing right after sending, with no wait for the remote side.
            this.ListUpdate(SQLServer.Session.Session.Drive_Path);
        }

        /// <summary>
        /// Builds the same paste message as toolStripMenuItem5_Click. It always targets the current
        /// Session.Drive_Path and ignores the list selection.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            string message = "";
            string drivePath = SQLServer.Session.Session.Drive_Path;
            string driveIp = "";
            string driveMark = "";
            DataTable driveTable = this.Flogic.HG_DriveReturn();
            for (int row = 0; row < driveTable.Rows.Count; row++)
            {
                if (drivePath.IndexOf(driveTable.Rows[row]["HG_M_IP"].ToString()) > -1)
                {
                    driveIp = driveTable.Rows[row]["HG_M_IP"].ToString();
                    driveMark = driveTable.Rows[row]["HG_M_Mark"].ToString();
                    this.M_ID = int.Parse(driveTable.Rows[row]["HG_M_ID"].ToString());
                    break;
                }
            }
            string[] copyPaths = SessionUser.copypath.Split(new char[] { ';' });
            for (int index = 0; index < copyPaths.Length; index++)
            {
                if (message == "")
                {
                    message = message + copyPaths[index].Replace(driveIp, driveMark) + ";" + drivePath.Replace(driveIp, driveMark);
                }
                else
                {
                    message = string.Concat(new string[]
                    {
                        message,
                        ";",
                        copyPaths[index].Replace(driveIp, driveMark),
                        ";",
                        drivePath.Replace(driveIp, driveMark)
                    });
                }
            }
            SQLServer.Session.Session.udpScocket.SendMsg(this.diskdatatable.SendKey((byte)NetType.CopyFile, message), SQLServer.Session.Session.remoteIP);
            this.ListUpdate(SQLServer.Session.Session.Drive_Path);
        }

        /// <summary>
        /// Recursively copies the contents of srcPath into aimPath and creates aimPath if needed.
        /// Existing files are overwritten, subdirectories are handled by recursion, and the first
        /// exception stops the copy and leaves whatever was already copied.
        /// </summary>
        private void CopyDir(string srcPath, string aimPath)
        {
            try
            {
                // aimPath must be non-empty because its last character is read. A separator is
                // added so names can be joined by plain concatenation, e.g. "D:\dst" becomes
                // "D:\dst\".
                if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                {
                    aimPath += Path.DirectorySeparatorChar.ToString();
                }
                if (!Directory.Exists(aimPath))
                {
                    Directory.CreateDirectory(aimPath);
                }
                string[] fileSystemEntries = Directory.GetFileSystemEntries(srcPath);
                foreach (string entry in fileSystemEntries)
                {
                    if (Directory.Exists(entry))
                    {
                        // The subdirectory's name is kept under the target, so "src\sub" goes to
                        // "dst\sub".
                        this.CopyDir(entry, aimPath + Path.GetFileName(entry));
                    }
                    else
                    {
                        // The overwrite flag is true, so a file that already exists at the target
                        // is replaced instead of raising an IOException.
                        File.Copy(entry, aimPath + Path.GetFileName(entry), true);
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged so the caller sees where the copy
                // failed.
                throw;
            }
        }

        /// <summary>
        /// Opens DriveMove in copy mode (movetype 1) for the selected items. The tree type comes
        /// from the typeflag of the current path's permission row, and the parent tree is reloaded
        /// after the dialog closes.
        /// </summary>
        private void toolStripMenuItem11_Click_1(object sender, EventArgs e)
        {
            this.PermTb = this._Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 65536, -1, SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
            // Rows[0] is read with no row check, so GetSonDirInfo must return at least one row.
            // The int.Parse below also needs typeflag to be an integer.
            string typeFlag = this.PermTb.Rows[0]["typeflag"].ToString();
            DriveMove driveMove = new DriveMove();
            driveMove.MoveTb = this.GetSelLnkTb();
            driveMove.movetype = 1;
            driveMove.TreeType = int.Parse(typeFlag);
            driveMove.Text = "复制移动";
            driveMove.ShowDialog();
            this.DiskTreeParReload();
        }

        /// <summary>
        /// Opens DriveMove in cut mode (movetype 0). When the current item's state_cycle is 2, it
        /// also sets filetype to 1, and it moves to the parent folder afterwards.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            HG_dms_fileStateEntity stateEntity = new HG_dms_fileStateEntity();
            // With Drive_id 0 the state is never loaded, so stateEntity keeps its defaults and
            // filetype is not set.
            if (SQLServer.Session.Session.Drive_id != 0)
            {
                this._Vdm_StateLogic.SelectCommandReaderbyId(stateEntity, SQLServer.Session.Session.Drive_id, 0);
            }
            this.PermTb = this._Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 65536, -1, SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
            string typeFlag = this.PermTb.Rows[0]["typeflag"].ToString();
            DriveMove driveMove = new DriveMove();
            driveMove.MoveTb = this.GetSelLnkTb();
            driveMove.movetype = 0;
            if (stateEntity.state_cycle == 2)
            {
                driveMove.filetype = 1;
            }
            driveMove.TreeType = int.Parse(typeFlag);
            driveMove.Text = "剪切移动";
            driveMove.ShowDialog();
            this.tsbtnParent_Click(null, null);
        }

        /// <summary>
        /// Stores the current path in SessionUser for another tab. When the path exactly equals a
        /// drive's HG_M_IP it is flagged as "root" with aser 1, otherwise aflag stays null and aser
        /// 0. The containing form is then cast to HGMainInterface and its tab is switched.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            if (SQLServer.Session.Session.Drive_Path != "")
            {
                SessionUser.mpath = SQLServer.Session.Session.Drive_Path;
                SessionUser.aser = 0;
                SessionUser.aflag = null;
                DataTable driveTable = this.mappingInfo.HG_DriveReturn();
                for (int row = 0; row < driveTable.Rows.Count; row++)
                {
                    // This is an exact comparison, unlike the substring matches in the paste
                    // handlers, so only the drive root itself gets the root flag.
                    if (SessionUser.mpath == driveTable.Rows[row]["HG_M_IP"].ToString())
                    {
                        SessionUser.aflag = "root";
                        SessionUser.aser = 1;
                    }
                }
                (this.Parent.FindForm() as HGMainInterface).hgindex.TabClick();
            }
        }

        /// <summary>
        /// Publishes the current folder. It registers Drive_Path as a folder, passes one
        /// "id;1;IpPath" entry to GetPublishedPath, and if the dialog reports a published file id
        /// it deletes the tree selection in the background. Any exception is discarded.
        /// </summary>
        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> publist = new List<string>();
                // Returns the folder's id and registers the path first if it is missing. Example:
                // id 42 and node IpPath P give the entry "42;1;P".
                int folderId = this._Vdm_DriverCom.InsertUPloadDocuments(SQLServer.Session.Session.Drive_Path, 0, 1);
                publist.Add(folderId.ToString() + ";1;" + ((BaseItem)this._treeView.SelectedNode.Tag).IpPath);
                GetPublishedPath getPublishedPath = new GetPublishedPath();
                getPublishedPath.publist = publist;
                getPublishedPath.ifDraft = true;
                getPublishedPath.pubtype = 0;
                getPublishedPath.type = "9";
                getPublishedPath.ShowDialog();
                // A Pfileid of 0 means nothing was published, so nothing is deleted.
                if (getPublishedPath.Pfileid != 0)
                {
                    Thread thread = new Thread(new ParameterizedThreadStart(this.DeleteFileOrFolderByUpdate));
                    // Argument 0 makes the delete use the tree selection (GetSelLnkTreeTb) instead
                    // of the list selection.
                    thread.Start(0);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the selected rows. type 0 takes them from the tree, any other integer from the
        /// list. Rows whose type column is 0 are deleted through DeleteFile; every other row is
        /// sent as message code 108 with its path mapped from drive IP to mark.
        /// </summary>
        public void DeleteFileOrFolderByUpdate(object type)
        {
            // The whole body is posted to the UI thread through BeginInvoke, so a worker thread
            // that calls this method only queues the work and ends. All control and database
            // access then runs on the UI thread.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                try
                {
                    string message = "";
                    int result = 0;
                    DataTable dataTable = new DataTable();
                    // A non-integer type throws inside the try and is discarded by the empty
                    // catch, so nothing is deleted.
                    if (int.Parse(type.ToString()) == 0)
                    {
                        dataTable = this.GetSelLnkTreeTb();
                    }
                    else
                    {
                        dataTable = this.GetSelLnkTb();
                    }
                    if (dataTable.Rows.Count > 0)
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            string path = dataRow["path"].ToString();
                            if (Convert.ToInt32(dataRow["type"]) == 0)
                            {
                                bool canDelete = true;
                                HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                                // A path with no database record (file_id 0) is registered under
                                // the current user and then still deleted, because canDelete stays
                                // true.
                                if (this._Vdm_FileLogic.SelectCommandReader(fileEntity, path).file_id == 0)
                                {
                                    this._Vdm_DriverCom.InsertUPloadDocuments(path, SQLServer.Session.Session.GetUserValue.user_id, 0);
                                }
                                else if (this._Vdm_FileLogic.GetMainFileSum(fileEntity.file_id).Rows.Count > 0)
                                {
                                    // A file for which GetMainFileSum returns rows is kept. result
                                    // is set to 1 instead of being added to, and later successful
                                    // deletes add to that value.
                                    canDelete = false;
                                    result = 1;
                                }
                                if (canDelete)
                                {
                                    result += this.DeleteFile(path, out message);
                                }
                            }
                            else
                            {
                                HG_MappingInfoLogic mappingInfoLogic = new HG_MappingInfoLogic();
                                string driveIp = "";
                                string driveMark = "";
                                DataTable driveTable = mappingInfoLogic.HG_DriveReturn();
                                for (int row = 0; row < driveTable.Rows.Count; row++)
                                {
                                    // Uses the same first-substring-match drive lookup as the
                                    // paste handlers, but through a new HG_MappingInfoLogic
                                    // instead of the control's own mapping field.
                                    if (path.IndexOf(driveTable.Rows[row]["HG_M_IP"].ToString()) > -1)
                                    {
                                        driveIp = driveTable.Rows[row]["HG_M_IP"].ToString();
                                        driveMark = driveTable.Rows[row]["HG_M_Mark"].ToString();
                                        break;
                                    }
                                }
                                // Each folder is sent as its own message ending in ";", e.g.
                                // "M\dir;".
                                message = path.Replace(driveIp, driveMark) + ";";
                                SQLServer.Session.Session.udpScocket.SendMsg(this.diskdatatable.SendKey(108, message), SQLServer.Session.Session.remoteIP);
                            }
                        }
                    }
                    // Because this runs inside the BeginInvoke delegate, the one-second sleep
                    // blocks the UI thread before the tree reload.
                    Thread.Sleep(1000);
                    this.DiskTreeParReload();
                }
                catch
                {
                }
            }));
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After confirmation, sends a RefreshTree message for the current path and user. Example:
        /// path P with user id 7 sends "P;7;0".
        /// </summary>
        private void tm_Insert_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提醒", "是否批量入库？", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                string path = SQLServer.Session.Session.Drive_Path;
                SQLServer.Session.Session.udpScocket.SendMsg(this.disktree.SendKey((byte)NetType.RefreshTree, path + ";" + SQLServer.Session.Session.GetUserValue.user_id.ToString() + ";0"), SQLServer.Session.Session.remoteIP);
            }
        }

        /// <summary>
        /// Converts the current path with StrPathDrive and calls hide.show when the menu item's
        /// caption equals the first literal, otherwise hide.hide. The caption is not changed here,
        /// and the same message is shown in both branches.
        /// </summary>
        private void tm_hide_Click(object sender, EventArgs e)
        {
            string text = this._Vdm_FileLogic.StrPathDrive(SQLServer.Session.Session.Drive_Path);
            if (this.tm_hide.Text == "磁盘显示")
            {
                this.hide.show(text);
            }
            else
            {
                this.hide.hide(text);
            }
            MsgBox.Show("操作成功");
        }

        /// <summary>
        /// Opens GetPublishedPath in folder mode (pubtype 1) for Drive_Path. Whether or not the
        /// dialog throws, the selected tree node's tag is then set to "0" and the parent tree is
        /// reloaded.
        /// </summary>
        private void tool_folderpubmax_Click(object sender, EventArgs e)
        {
            try
            {
                GetPublishedPath getPublishedPath = new GetPublishedPath();
                getPublishedPath.ifDraft = true;
                getPublishedPath.pubtype = 1;
                getPublishedPath.path = SQLServer.Session.Session.Drive_Path;
                getPublishedPath.type = "9";
                getPublishedPath.ShowDialog();
            }
            catch
            {
            }
            ((BaseItem)this._treeView.SelectedNode.Tag).tag = "0";
            this.DiskTreeParReload();
        }

        /// <summary>
        /// Opens BatchPublished rooted at the current path. Exceptions from the dialog are
        /// discarded.
        /// </summary>
        private void tm_filepub_Click(object sender, EventArgs e)
        {
            try
            {
                BatchPublished batchPublished = new BatchPublished();
                batchPublished.rootpath = SQLServer.Session.Session.Drive_Path;
                batchPublished.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fast release of the current file. Nothing happens unless the current version's
        /// version_flag is 1. With state_cycle 0 the file is published: a version not derived from
        /// another file opens PublishedType, a source in the same folder marks the files Published,
        /// and a source in another folder runs REPLACE.exe and moves records to the newer file id.
        /// With state_cycle 2 it opens CheckOutType. It always ends at the parent folder unless
        /// REPLACE.exe fails to start.
        /// </summary>
        private void tm_RapidRelease_Click(object sender, EventArgs e)
        {
            HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
            this._Vdm_FileLogic.SelectCommandReader(fileEntity, SQLServer.Session.Session.Drive_Path);
            // An unregistered file is inserted and read again, so fileEntity.file_id is set before
            // the version lookup.
            if (fileEntity.file_id == 0)
            {
                this._Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
                this._Vdm_FileLogic.SelectCommandReader(fileEntity, SQLServer.Session.Session.Drive_Path);
            }
            HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();
            this._Vdm_versionLogic.SelectCommandByFileId(versionEntity, fileEntity.file_id);
            HG_dms_fileStateEntity stateEntity = new HG_dms_fileStateEntity();
            this._Vdm_StateLogic.SelectCommandReaderbyId(stateEntity, versionEntity.file_id, 0);
            if (versionEntity.version_flag == 1)
            {
                if (stateEntity.state_cycle == 0)
                {
                    DataTable fromversionid = this._Vdm_versionLogic.GetFromversionid(versionEntity.version_id.ToString());
                    // Rows[0] is read with no row check. A version_fromfile of "0" means the
                    // version has no source file and goes to the PublishedType dialog.
                    if (fromversionid.Rows[0]["version_fromfile"].ToString() == "0")
                    {
                        PublishedType publishedType = new PublishedType();
                        publishedType.versionid = versionEntity.version_id.ToString();
                        publishedType.ShowDialog();
                        if (this._treeView.SelectedNode.Parent != null)
                        {
                            this.DiskTreeParReload();
                        }
                    }
                    else
                    {
                        int fromFolderId = this._Vdm_FileLogic.GetFolderidByfileId(fromversionid.Rows[0]["version_fromfile"].ToString());
                        int folderId = this._Vdm_FileLogic.GetFolderidByfileId(fromversionid.Rows[0]["file_id"].ToString());
                        // Source and current file share a folder, so no rename is needed: each
                        // file returned by SelectProcess for appfile_id, and then the current
                        // file, is set to Published and logged.
                        if (fromFolderId == folderId)
                        {
                            DataTable dt = this._Vdm_versionLogic.SelectProcess(int.Parse(fromversionid.Rows[0]["appfile_id"].ToString()));
                            int i = 0;
                            int count = dt.Rows.Count;
                            while (i < count)
                            {
                                this._Vdm_StateLogic.UpdateFreeCycleState(int.Parse(dt.Rows[i]["file_id"].ToString()), 0, (int)fileState.Published);
                                i++;
                            }
                            this._Vdm_StateLogic.UpdateFreeCycleState(int.Parse(fromversionid.Rows[0]["file_id"].ToString()), 0, (int)fileState.Published);
                            this._Vdm_StateLogic.UpdateResetState(int.Parse(fromversionid.Rows[0]["file_id"].ToString()), 0, 0);
                            this.FileActionLogic.InsertInfo(int.Parse(fromversionid.Rows[0]["file_id"].ToString()), 0, "Published");
                            this.NoticeActionLogic.InsertInfo(int.Parse(fromversionid.Rows[0]["file_id"].ToString()), 0, "Published");
                            try
                            {
                                // Code 98 with "fileid,0" is sent after the status change. A send
                                // failure is ignored and the success message still appears.
                                SQLServer.Session.Session.udpScocket.SendMsg(this.disktree.SendKey(98, fromversionid.Rows[0]["file_id"].ToString() + ",0"), SQLServer.Session.Session.remoteIP);
                            }
                            catch
                            {
                            }
                            MsgBox.Show(this, "提示", "发布成功");
                        }
                        else
                        {
                            HG_dms_versionEntity fromVersion = new HG_dms_versionEntity();
                            HG_dms_versionEntity appVersion = new HG_dms_versionEntity();
                            this._Vdm_versionLogic.SelectComman(fromVersion, int.Parse(fromversionid.Rows[0]["version_fromfile"].ToString()));
                            this._Vdm_versionLogic.SelectComman(appVersion, fromVersion.appfile_id);
                            // version_num must contain a '.', because versionParts[1] is read.
                            // Example: "2.3" gives versionText "2-3".
                            string[] versionParts = appVersion.version_num.ToString().Split(new char[]
                            {
                                '.'
                            });
                            string filePathById = this._Vdm_FileLogic.GetfilePathById(appVersion.appfile_id);
                            string filePathById2 = this._Vdm_FileLogic.GetfilePathById(int.Parse(fromversionid.Rows[0]["file_id"].ToString()));
                            string versionText = versionParts[0] + "-" + versionParts[1];
                            // Inserts the version tag before the last extension and keeps earlier
                            // dots. Example: "part.v1.dwg" with "2-3" becomes
                            // "part.v1[HG][2-3].dwg" in the same directory as the app file.
                            string[] nameParts = filePathById.Substring(filePathById.LastIndexOf("\\") + 1).Split(new char[]
                            {
                                '.'
                            });
                            string newFileName = nameParts[0];
                            if (nameParts.Length > 2)
                            {
                                for (int j = 1; j < nameParts.Length - 1; j++)
                                {
                                    newFileName = newFileName + "." + nameParts[j];
                                }
                            }
                            newFileName = newFileName + "[HG][" + versionText + "]." + nameParts[nameParts.Length - 1];
                            string newFilePath = filePathById.Substring(0, filePathById.LastIndexOf("\\") + 1) + newFileName;
                            // This flag update runs before REPLACE.exe starts, so it stays in
                            // place even when the launch fails and the method returns at the
                            // catch.
                            this._Vdm_versionLogic.UpdateCommandFlag(appVersion.appfile_id, 0);
                            try
                            {
                                string providerName = "";
                                if (SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                                {
                                    providerName = SQLServer.Session.Session.GetcfgProviderName + " ";
                                }
                                else
                                {
                                    providerName = "FB ";
                                }
                                // REPLACE.exe gets the renamed target path, the newer file's path
                                // and the app file's path, each quoted, followed by cfgType, the
                                // provider name and the quoted connection setting. The UI thread
                                // waits until it exits, and its exit code is not read.
                                Process process = Process.Start(Application.StartupPath + "\\REPLACE.exe", "\"" + newFilePath + "\" \"" + filePathById2 + "\" \"" + filePathById + "\" " + SQLServer.Session.Session.GetcfgType + " " + providerName + " \"" + SQLServer.Session.Session.GetcfgString + "\"");
                                process.WaitForExit();
                                process.Close();
                            }
                            catch (Exception ex2)
                            {
                                MsgBox.Show(this, "启动应用程序时出错！原因：" + ex2.Message);
                                // The early return also skips the final move to the parent folder.
                                return;
                            }
                            // Success is judged only by the files on disk: the app file's path
                            // must exist and the newer file's old path must be gone. Otherwise no
                            // record changes and no message follow.
                            if (File.Exists(filePathById) && !File.Exists(filePathById2))
                            {
                                int newFileId = int.Parse(fromversionid.Rows[0]["file_id"].ToString());
                                HG_dms_MyFileLogic myFileLogic = new HG_dms_MyFileLogic();
                                myFileLogic.DeleteCommand(newFileId, 0);
                                HG_dms_fileEntity oldFileEntity = new HG_dms_fileEntity();
                                // The old app record is kept under its id but now points at the
                                // renamed file, with file_perm and file_mainFile cleared.
                                oldFileEntity.file_id = fromVersion.appfile_id;
                                oldFileEntity.file_name = newFileName;
                                oldFileEntity.file_path = newFilePath;
                                oldFileEntity.file_perm = 0;
                                oldFileEntity.file_isshortcut = 0;
                                oldFileEntity.file_mainFile = 0;
                                // Collapses doubled backslashes in the drive-relative path, e.g.
                                // "M\\a" becomes "M\a".
                                oldFileEntity.file_dirverPath = this._Vdm_FileLogic.StrPathDrive(newFilePath).Replace("\\\\", "\\");
                                this._Vdm_FileLogic.UpdateCommand(oldFileEntity);
                                HG_dms_fileEntity newFileEntity = new HG_dms_fileEntity();
                                newFileEntity.file_id = newFileId;
                                // The newer record takes over the app file's original name and
                                // path. Its folder id comes from registering that directory, and
                                // file_mainFile is set to its own id only when GetMainFileSum
                                // returns rows.
                                newFileEntity.folder_id = this._Vdm_DriverCom.InsertUPloadDocuments(filePathById.Substring(0, filePathById.LastIndexOf("\\")), 0, 1);
                                newFileEntity.file_name = filePathById.Substring(filePathById.LastIndexOf("\\") + 1);
                                newFileEntity.file_path = filePathById;
                                newFileEntity.file_perm = 1;
                                if (this._Vdm_FileLogic.GetMainFileSum(newFileId).Rows.Count > 0)
                                {
                                    newFileEntity.file_mainFile = newFileId;
                                }
                                newFileEntity.file_typeflag = this._Vdm_FolderLogic.SelectCommandTypeFlag(filePathById.Substring(0, filePathById.LastIndexOf("\\")));
                                newFileEntity.file_dirverPath = this._Vdm_FileLogic.StrPathDrive(filePathById).Replace("\\\\", "\\");
                                this._Vdm_FileLogic.UpdateCommand(newFileEntity);
                                // newFileId's permission rows are deleted before UpdateCommand is
                                // called with the old and new ids, so the update's result is not
                                // removed by the delete.
                                this._Vdm_Perm.DeletePermByFileid(newFileId, 0);
                                this._Vdm_Perm.UpdateCommand(newFileId, 0, fromVersion.appfile_id, 0);
                                // From here, links keyed by the old app id move to newFileId:
                                // version app link, relevance, attachments, notice users, user
                                // actions and bom relevance. The old relevance rows are deleted
                                // only when UpdateRelevance returns true.
                                this._Vdm_versionLogic.UpdateCommandApp(fromVersion.appfile_id, newFileId);
                                this._Vdm_StateLogic.UpdateFreeCycleState(appVersion.appfile_id, 0, (int)fileState.Published);
                                this._Vdm_StateLogic.UpdateFreeCycleState(newFileId, 0, (int)fileState.Published);
                                this._Vdm_StateLogic.UpdateResetState(newFileId, 0, 0);
                                if (this._Vdm_FileRelevance.UpdateRelevance(fromVersion.appfile_id, 0, newFileId, 0))
                                {
                                    this._Vdm_FileRelevance.DeleteRelevance(fromVersion.appfile_id, 0);
                                }
                                this.AttFileLogic.UpdateAttFile(fromVersion.appfile_id, 0, newFileId, 0);
                                this.NoticeUserLogic.UpdateFile(fromVersion.appfile_id, 0, newFileId, 0);
                                this.UserActionLogic.UpdateFile(fromVersion.appfile_id, 0, newFileId, 0);
                                this.bomfileLogic.UpdateRelevance(fromVersion.appfile_id, 0, newFileId, 0);
                                this.FileActionLogic.InsertInfo(newFileId, 0, "Published");
                                this.NoticeActionLogic.InsertInfo(newFileId, 0, "Published");
                                try
                                {
                                    SQLServer.Session.Session.udpScocket.SendMsg(this.disktree.SendKey(98, fromversionid.Rows[0]["file_id"].ToString() + ",0"), SQLServer.Session.Session.remoteIP);
                                }
                                catch
                                {
                                }
                                MsgBox.Show(this, "提示", "发布成功");
                            }
                        }
                    }
                }
                else if (stateEntity.state_cycle == 2)
                {
                    HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                    // CheckOutType gets isFolder2 false only when the containing folder's typeflag
                    // is 2, and true for every other value, including a folder that is not found.
                    this._Vdm_FolderLogic.SelectCommandReader(folderEntity, this._Vdm_FileLogic.GetFolderidByfileId(versionEntity.file_id.ToString()));
                    CheckOutType checkOutType = new CheckOutType();
                    checkOutType.versionid = versionEntity.version_id.ToString();
                    if (folderEntity.folder_typeflag == 2)
                    {
                        checkOutType.isFolder2 = false;
                    }
                    else
                    {
                        checkOutType.isFolder2 = true;
                    }
                    checkOutType.ShowDialog();
                }
            }
            // Moves to the parent folder in every path except the REPLACE.exe launch failure.
            this.tsbtnParent_Click(null, null);
        }

        /// <summary>
        /// Opens SubscribeList for the current item and registers the path first when Drive_id is
        /// 0. The id passed on is read from Session.Drive_id after that registration call.
        /// </summary>
        private void tm_subscribe_Click(object sender, EventArgs e)
        {
            SubscribeList subscribeList = new SubscribeList();
            if (SQLServer.Session.Session.Drive_id == 0)
            {
                this._Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, SQLServer.Session.Session.Drive_Type);
            }
            subscribeList.fileid = SQLServer.Session.Session.Drive_id;
            subscribeList.filetype = SQLServer.Session.Session.Drive_Type;
            subscribeList.ShowDialog();
        }

        /// <summary>
        /// Same pattern as tm_subscribe_Click, but opens NoticeList.
        /// </summary>
        private void tm_notice_Click(object sender, EventArgs e)
        {
            NoticeList noticeList = new NoticeList();
            if (SQLServer.Session.Session.Drive_id == 0)
            {
                this._Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, SQLServer.Session.Session.Drive_Type);
            }
            noticeList.fileid = SQLServer.Session.Session.Drive_id;
            noticeList.filetype = SQLServer.Session.Session.Drive_Type;
            noticeList.ShowDialog();
        }

        /// <summary>
        /// Opens LinkRecord with the tree selection as the table of referenced items.
        /// </summary>
        private void tm_quote_Click(object sender, EventArgs e)
        {
            LinkRecord linkRecord = new LinkRecord();
            linkRecord.Text = "引用文件";
            linkRecord.LnkTb = this.GetSelLnkTreeTb();
            linkRecord.ShowDialog();
        }

        /// <summary>
        /// Makes sure the current item has a database record before opening FileRelevance. A file
        /// (Drive_Type 0) is checked by file id, anything else by folder id, which comes back as
        /// the string "0" when missing. The dialog receives no arguments from here.
        /// </summary>
        private void tm_relation_Click(object sender, EventArgs e)
        {
            if (SQLServer.Session.Session.Drive_Type == 0)
            {
                if (this._Vdm_FileLogic.GetfileIdByPath(SQLServer.Session.Session.Drive_Path) == 0)
                {
                    this._Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
                }
            }
            else if (this._Vdm_FolderLogic.SelectFolderIdbyPath(SQLServer.Session.Session.Drive_Path) == "0")
            {
                this._Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 1);
            }
            FileRelevance fileRelevance = new FileRelevance();
            fileRelevance.ShowDialog();
        }

        /// <summary>
        /// Registers the current file if needed, runs SaveRed.exe on it, waits for it to exit,
        /// sends code 98 with "id,type", and reports success only for exit code 0. A failure to
        /// start the process is reported with its message.
        /// </summary>
        private void tm_process_Click(object sender, EventArgs e)
        {
            try
            {
                if (SQLServer.Session.Session.Drive_id == 0)
                {
                    this._Vdm_DriverCom.InsertUPloadDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
                }
                string providerName = "";
                if (SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                {
                    providerName = SQLServer.Session.Session.GetcfgProviderName + " ";
                }
                else
                {
                    providerName = "FB ";
                }
                Process process = Process.Start(Application.StartupPath + "\\SaveRed.exe", "\"" + SQLServer.Session.Session.Drive_Path + "\" 0 " + SQLServer.Session.Session.GetcfgType + " " + providerName + " \"" + SQLServer.Session.Session.GetcfgString + "\"");
                process.WaitForExit();
                // ExitCode is read before Close, because after Close the process information is
                // released and reading ExitCode throws InvalidOperationException.
                int exitCode = process.ExitCode;
                process.Close();
                try
                {
                    // A failed notification is ignored; the message follows SaveRed's exit code.
                    SQLServer.Session.Session.udpScocket.SendMsg(this.disktree.SendKey(98, SQLServer.Session.Session.Drive_id.ToString() + "," + SQLServer.Session.Session.Drive_Type.ToString()), SQLServer.Session.Session.remoteIP);
                }
                catch
                {
                }
                MsgBox.Show(this, exitCode == 0 ? "保存成功" : "保存失败");
            }
            catch (Exception ex2)
            {
                MsgBox.Show(this, "启动应用程序时出错！原因：" + ex2.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit Dispose call (disposing
        /// true), then lets UserControl release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
