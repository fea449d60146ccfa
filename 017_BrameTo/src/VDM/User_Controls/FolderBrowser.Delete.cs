/*
 * Handles recycle-bin deletion, restore, emptying the bin and starting a workflow for the items
 * selected in the FolderBrowser control. DeleteFileOrFolder walks the selected rows and builds a
 * timestamped recycle path for each one. It stores that path in the shared members tl, filename
 * and movepath, then calls DeleteFile or DeleteFolder. Those two methods read the members to mark
 * the database record as recycled (typeflag 4), either by updating it or by inserting a new one.
 * Permanent deletion, emptying the bin and restoring delete nothing locally; they send command
 * strings over the session's UDP socket to the remote IP. tm_Official_Click checks a file's state
 * and opens a process page as a tab, so every handler that casts Parent.FindForm() needs this
 * control hosted inside HGMainInterface.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CALRIVAN.Controls.TreeList;
using BrameTo.Project;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System.Collections.Generic;
using System.Drawing;
using CALRIVAN.Controls;
using HG.Controls;
using System.IO;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using SQLServer.Session;
using Calrivan.SQLServer.DataBackUp;

namespace BrameTo.VDM.User_Controls
{
    public partial class FolderBrowser : UserControl
    {
        #region 删除文件

        /// <summary>
        /// 逻辑删除
        /// </summary>
        /// <param name="type">0为GRID；1为TREE</param>
        public void DeleteFileOrFolder(object type) {
            // The whole body is queued onto the UI thread with BeginInvoke, so the method returns
            // at once. Every message box, the one-second sleep and the reloads below run on that
            // thread, and exceptions end in the catch at the bottom rather than reaching the
            // caller.
            this.BeginInvoke(new MethodInvoker(delegate {
                try {
                    // msg is overwritten by each DeleteFile or DeleteFolder call, so after the
                    // loop it holds only the text from the last item that reached one of them.
                    string msg = "";
                    // A referenced file sets flag to 1 and each file adds DeleteFile's 0 or 1. The
                    // folder branch assigns DeleteFolder's result instead of adding it.
                    int flag = 0;     //0 不删  1 可删
                    DataTable dt = new DataTable();
                    // type is parsed from its string form, so a non-numeric value throws into the
                    // catch. A value of 0 reads the rows from GetSelLnkTreeTb and any other number
                    // reads them from GetSelLnkTb. Each row needs path and type columns.
                    if (int.Parse(type.ToString()) == 0) {
                        dt = GetSelLnkTreeTb();
                    }
                    else {
                        dt = GetSelLnkTb();
                    }
                    // An empty selection skips the loop and shows the no-selection message, but
                    // the sleep and reloads after it still run.
                    if (dt.Rows.Count > 0) {
                        foreach (DataRow pClass in dt.Rows) {
                            string dir = pClass["path"].ToString();
                            // tl is a member that receives the timestamp below; it is reset to the
                            // raw path for every row before that insert.
                            tl = dir;
                            // A type of 0 marks a file; every other value takes the folder branch.
                            if (Convert.ToInt32(pClass["type"]) == 0) {
                                bool ifsuccess = true;
                                HG_dms_fileEntity _Vdm_fileEntity1 = new HG_dms_fileEntity();
                                // Loads the record for this path into a fresh entity so that its
                                // file_id can be checked for references.
                                _Vdm_FileLogic.SelectCommandReader(_Vdm_fileEntity1, dir);
                                //根据ID查相应的引用记录
                                if (_Vdm_FileLogic.GetMainFileSum(_Vdm_fileEntity1.file_id).Rows.Count > 0) {
                                    // A referenced file is skipped entirely: no recycle path is
                                    // built and DeleteFile is not called for it.
                                    MsgBox.Show(this, "系统提示", "此文件已被引用，请先删除引用");
                                    ifsuccess = false;
                                    flag = 1;
                                }

                                if (ifsuccess) {
                                    string dir_path = dir;
                                    string beforepath = "", newfilename = "", newfilepath = "";
                                    //取得所有的回收站路径表
                                    DataTable drivemapping = Flogic.HG_DriveReturn();
                                    // The first mapping whose HG_M_IP occurs anywhere in the path
                                    // is used. If none matches, beforepath stays empty and the
                                    // String.Replace calls below throw ArgumentException on an
                                    // empty old value, which ends in the outer catch.
                                    for (int i = 0; i < drivemapping.Rows.Count; i++) {
                                        //如果该路径下的字符串与驱动器的字符串IP相匹配，则取该映射记录
                                        if (dir.IndexOf(drivemapping.Rows[i]["HG_M_IP"].ToString()) > -1) {
                                            //网上邻居Ip，如：\\192.168.1.242
                                            beforepath = drivemapping.Rows[i]["HG_M_IP"].ToString();
                                            //网上邻居挂载名，如：AAA
                                            newfilename = drivemapping.Rows[i]["HG_M_Mark"].ToString();

                                            // Recycle root for this share is the mount name with
                                            // "recycle" appended, so AAA becomes AAArecycle. It
                                            // later replaces the IP prefix in movepath.
                                            newfilepath = newfilename + "recycle";
                                            break;
                                        }
                                    }

                                    //得到 \ 出现的位置
                                    List<int> HG_filecount_List = new List<int>();
                                    // Each position is stored 1-based, so the last entry is the
                                    // index just after the final backslash or '/'. For
                                    // "\\srv\a\b.doc" the last '\' is at index 7, so 8 is stored.
                                    int HG_filecount = 0;
                                    // A path with neither leaves the list empty. Reading
                                    // Count - 1 then throws and lands in the outer catch.
                                    foreach (var d in dir) {
                                        HG_filecount++;
                                        if (d == '\\' || d == '/') {
                                            HG_filecount_List.Add(HG_filecount);
                                        }
                                    }
                                    //得到最后一个 \ 出现的位置
                                    int HG_DriverIp = HG_filecount_List[HG_filecount_List.Count - 1];
                                    // Builds a stamp of the form [yyyyMMdd-HHmm] from local time,
                                    // padding month, day, hour and minute to two digits, so month
                                    // 3 is written as 03. With a four-digit year the stamp is
                                    // always 15 characters including the brackets.
                                    DateTime DT = new System.DateTime();
                                    DT = System.DateTime.Now;
                                    string HG_month = "[" + DT.Year.ToString();
                                    if (DT.Month > 9) {
                                        HG_month += DT.Month.ToString();
                                    }
                                    else {
                                        HG_month = HG_month + "0" + DT.Month.ToString();
                                    }
                                    if (DT.Day > 9) {
                                        HG_month = HG_month + DT.Day.ToString() + "-";
                                    }
                                    else {
                                        HG_month = HG_month + "0" + DT.Day.ToString() + "-";
                                    }
                                    if (DT.Hour > 9) {
                                        HG_month += DT.Hour.ToString();
                                    }
                                    else {
                                        HG_month = HG_month + "0" + DT.Hour.ToString();
                                    }
                                    if (DT.Minute > 9) {
                                        HG_month = HG_month + DT.Minute.ToString() + "]";
                                    }
                                    else {
                                        HG_month = HG_month + "0" + DT.Minute.ToString() + "]";
                                    }
                                    // The stamp goes right after the last separator, in front of
                                    // the name: "\\srv\a\b.doc" becomes "\\srv\a\" + stamp +
                                    // "b.doc", with the stamp starting at index 8.
                                    tl = tl.Insert(HG_DriverIp, HG_month);

                                    // filename keeps everything from the insert point on, which is
                                    // the stamp plus the original name. It is a member that
                                    // DeleteFile stores as delete_filename.
                                    filename = tl.Substring(HG_DriverIp, tl.Length - HG_DriverIp);

                                    // movepath swaps the share IP for the recycle root. With
                                    // HG_M_IP "\\srv" and mount AAA, "\\srv\a\" + stamp + "b.doc"
                                    // becomes "AAArecycle\a\" + stamp + "b.doc".
                                    movepath = tl.Replace(beforepath, newfilepath);

                                    // filename and movepath must be assigned before this call,
                                    // because DeleteFile reads those members rather than taking
                                    // them as arguments.
                                    flag += DeleteFile(dir_path, out msg);
                                    // str is a member that is not cleared here, so it grows across
                                    // calls. Each item appends a pair made of the original path
                                    // with the IP replaced by the mount name and the stamped path
                                    // with the IP replaced by the recycle root, and all entries
                                    // are joined with ';'.
                                    if (str == "") {
                                        str = str + dir.Replace(beforepath, newfilename) + ";" + tl.Replace(beforepath, newfilepath);
                                    }
                                    else {
                                        str = str + ";" + dir.Replace(beforepath, newfilename) + ";" + tl.Replace(beforepath, newfilepath);
                                    }
                                }
                            }
                            else {
                                // This local is separate from the member of the same name that
                                // DeleteFolder fills in.
                                HG_dms_folderEntity _Vdm_FolderEntity = new HG_dms_folderEntity();
                                string dir_path = dir;

                                // Folders get the same mapping lookup, stamp and member
                                // assignments as files, but with no reference check first.
                                string beforepath = "", newfilename = "", newfilepath = "";
                                //取得所有的回收站路径表
                                DataTable drivemapping = Flogic.HG_DriveReturn();
                                //取得所有的挂载路径表和回收站路径表
                                for (int i = 0; i < drivemapping.Rows.Count; i++) {
                                    //如果该路径下的字符串与驱动器的字符串IP相匹配，则取该映射记录
                                    if (dir.IndexOf(drivemapping.Rows[i]["HG_M_IP"].ToString()) > -1) {
                                        //网上邻居Ip，如：\\192.168.1.242
                                        beforepath = drivemapping.Rows[i]["HG_M_IP"].ToString();
                                        //网上邻居挂载名，如：AAA
                                        newfilename = drivemapping.Rows[i]["HG_M_Mark"].ToString();

                                        newfilepath = newfilename + "recycle";
                                        break;
                                    }
                                }

                                //得到 \ 出现的位置
                                List<int> HG_filecount_List = new List<int>();
                                int HG_filecount = 0;
                                foreach (var d in dir) {
                                    HG_filecount++;
                                    if (d == '\\' || d == '/') {
                                        HG_filecount_List.Add(HG_filecount);
                                    }
                                }
                                //得到最后一个 \ 出现的位置
                                int HG_DriverIp = HG_filecount_List[HG_filecount_List.Count - 1];

                                DateTime DT = new System.DateTime();
                                DT = System.DateTime.Now;
                                string HG_month = "[" + DT.Year.ToString();
                                if (DT.Month > 9) {
                                    HG_month += DT.Month.ToString();
                                }
                                else {
                                    HG_month = HG_month + "0" + DT.Month.ToString();
                                }
                                if (DT.Day > 9) {
                                    HG_month = HG_month + DT.Day.ToString() + "-";
                                }
                                else {
                                    HG_month = HG_month + "0" + DT.Day.ToString() + "-";
                                }
                                if (DT.Hour > 9) {
                                    HG_month += DT.Hour.ToString();
                                }
                                else {
                                    HG_month = HG_month + "0" + DT.Hour.ToString();
                                }
                                if (DT.Minute > 9) {
                                    HG_month = HG_month + DT.Minute.ToString() + "]";
                                }
                                else {
                                    HG_month = HG_month + "0" + DT.Minute.ToString() + "]";
                                }
                                tl = tl.Insert(HG_DriverIp, HG_month);

                                filename = tl.Substring(HG_DriverIp, tl.Length - HG_DriverIp);

                                movepath = tl.Replace(beforepath, newfilepath);

                                // Unlike the file branch, the result is assigned here, so after
                                // the loop flag reflects only the last folder plus any files
                                // processed after it.
                                flag = DeleteFolder(dir_path, out msg);
                                if (str == "") {
                                    str = str + dir.Replace(beforepath, newfilename) + ";" + tl.Replace(beforepath, newfilepath);
                                }
                                else {
                                    str = str + ";" + dir.Replace(beforepath, newfilename) + ";" + tl.Replace(beforepath, newfilepath);
                                }
                            }
                        }

                        // Only a non-empty msg produces a box. Because msg comes from the last
                        // item processed, text from earlier items is not shown here.
                        if (flag != 0 || msg != "") {
                            if (msg != "") {
                                MsgBox.Show(this, "系统提示", msg);
                            }
                        }
                    }
                    else {
                        MsgBox.Show(this, "系统提示", "未选中文件");
                    }
                    // This runs on the UI thread, so the control does not respond for this second
                    // before DiskTreeReload rebuilds the tree.
                    Thread.Sleep(1000);
                    DiskTreeReload();
                    // The tab is refreshed only while a current drive path is set.
                    // Parent.FindForm() is cast to HGMainInterface, so this control must be hosted inside
                    // that form.
                    if (Session.Drive_Path != "") {
                        (Parent.FindForm() as  HGMainInterface).hgindex.TabClick();
                    }
                }
                catch {
                    // Any exception above ends here with one generic message, including a
                    // non-numeric type, an unmatched mapping or a path with no separator.
                    MsgBox.Show(this, "系统提示", "文件正在使用中或删除出错");
                }
                return;
            }));
        }
        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="count"></param>
        void msgtitle(int count) {
            // Shows the no-permission message for any non-zero count; a zero count shows nothing.
            if (count != 0)
                MsgBox.Show(this, "系统提示", "无权限删除此文件或文件夹");
        }
        #region 逻辑删除后续处理Start

        /// <summary>
        /// 将指定的文件删除
        /// </summary>
        /// <param name="IpPath">文件路径</param>
        public int DeleteFile(string IpPath, out string msg) {
            // Returns 0 when the record was marked recycled and 1 otherwise. msg carries the title
            // text from cyclefile when the check is denied and is empty in every other case.
            try {
                int userid = Session.GetUserValue.user_id;
                HG_dms_PermEntity _Vdm_PermEntity = new HG_dms_PermEntity();
                HG_dms_folderrecordEntity _Vdm_FolderrecordEntity = new HG_dms_folderrecordEntity();
                string title = "";
                // Loads the record into the member _Vdm_fileEntity; its file_id drives the state
                // lookup that follows.
                _Vdm_FileLogic.SelectCommandReader(_Vdm_fileEntity, IpPath);
                HG_dms_fileStateEntity _Vdm_fileStateEntity = new HG_dms_fileStateEntity();
                // The state row is looked up with file_id and 0. Only state_cycle 0 allows
                // deletion; any other state returns 1 with an empty msg.
                _Vdm_StateLogic.SelectCommandReaderbyId(_Vdm_fileStateEntity, _Vdm_fileEntity.file_id, 0);
                //若为审核中，则检出状态不能删除
                if (_Vdm_fileStateEntity.state_cycle == 0) {
                    //判断有无回收站权限
                    if (_Vdm_Perm.cyclefile(userid, IpPath, 3, out title)) {
                        // A non-zero id means a record exists for the path. It is reloaded into
                        // the member fileEntity, state_cycle is checked again, and the record is
                        // updated in place with typeflag 4, the user's real name, filename,
                        // movepath and dirver_path.
                        if (_Vdm_FileLogic.GetfileIdByPath(IpPath) != 0) {
                            _Vdm_FileLogic.SelectCommandReader(fileEntity, IpPath);
                            // The recheck uses _Vdm_fileEntity.file_id from the top of the method,
                            // not fileEntity.file_id.
                            _Vdm_StateLogic.SelectCommandReaderbyId(_Vdm_fileStateEntity, _Vdm_fileEntity.file_id, 0);
                            if (_Vdm_fileStateEntity.state_cycle == 0) {
                                fileEntity.file_typeflag = 4;
                                fileEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;
                                // file_name is overwritten with a fixed one-character value, while
                                // the stamped name is kept in delete_filename.
                                fileEntity.file_name = "厷";
                                fileEntity.delete_filename = filename;
                                fileEntity.file_path = movepath;
                                fileEntity.file_archiveTime = DateTime.Now;
                                fileEntity.file_dirverPath = dirver_path;
                                _Vdm_FileLogic.UpdateCommand(fileEntity);
                            }
                        }
                        else {
                            // With no record for the path, a new one is inserted. It carries the
                            // same recycle fields plus fixed defaults: version 1, size 0, .txt
                            // extension and content type, owner, creator and modifier 1, state 4,
                            // and M_ID from the member.
                            fileEntity.file_typeflag = 4;
                            fileEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;
                            fileEntity.file_name = "厷";
                            fileEntity.delete_filename = filename;
                            fileEntity.file_path = movepath;
                            fileEntity.file_dirverPath = dirver_path;
                            fileEntity.file_archiveTime = DateTime.Now;
                            fileEntity.file_curVerId = 1;
                            fileEntity.file_curVerNumStr = "1";
                            fileEntity.file_curSize = 0;
                            fileEntity.file_extName = ".txt";
                            fileEntity.file_contentType = ".txt";
                            fileEntity.file_totalSize = 0;
                            fileEntity.file_ownerId = 1;
                            fileEntity.file_state = 4;
                            fileEntity.file_M_ID = M_ID;
                            fileEntity.file_createType = 1;
                            fileEntity.file_createTime = DateTime.Now;
                            fileEntity.file_createOperator = 1;
                            fileEntity.file_modifyTime = DateTime.Now;
                            fileEntity.file_modifyOperator = 1;
                            _Vdm_FileLogic.InsertCommand(fileEntity);
                        }
                        // Success is returned for both branches, including when the second
                        // state_cycle check skipped the update.
                        msg = "";
                        return 0;
                    }
                    else {
                        // A denied cyclefile check passes its title text back as msg, and the
                        // caller shows that text.
                        msg = title;
                        return 1;
                    }

                }
                else {
                    msg = "";
                    return 1;
                }
            }
            catch (Exception e) {
                // Any exception returns 1 with an empty msg, so the caller shows no message for
                // it.
                msg = "";
                return 1;
            }

        }

        /// <summary>
        /// 将指定的文件夹直接删除
        /// </summary>
        /// <param name="dir">文件夹全路径</param>
        public int DeleteFolder(string dir, out string msg) {
            // Returns 0 when the folder record was marked recycled. Otherwise it returns 1 with a
            // message for a missing folder, a denied permission or an exception.
            try {
                string ParentPath = dir;
                int userid = Session.GetUserValue.user_id;

                string path = SessionUser.path;

                DataTable drivemapping = Flogic.HG_DriveReturn();
                for (int i = 0; i < drivemapping.Rows.Count; i++) {
                    //如果该路径下的字符串与驱动器的字符串IP相匹配，则取该映射记录
                    if (dir.IndexOf(drivemapping.Rows[i]["HG_M_Path"].ToString()) > -1) {
                        //网上邻居Ip，如：\\192.168.1.242\\pub
                        string beforepath = drivemapping.Rows[i]["HG_M_Path"].ToString();
                        //网上邻居挂载名，如：AAA
                        string newfilename = drivemapping.Rows[i]["HG_M_Name"].ToString();
                        break;
                    }
                }
                // The folder must currently exist as a directory on disk; otherwise nothing is
                // written.
                if (System.IO.Directory.Exists(ParentPath)) {
                    // StrPerm's result is parsed as an int and must equal 1. A non-numeric result
                    // throws, so the catch returns its generic error message.
                    if (int.Parse(_Vdm_Perm.StrPerm(userid, dir, 1, 3)) == 1) {

                        // When a folder record already exists, it is loaded, marked recycled
                        // (typeflag 4), and written back with an update.
                        if (_Vdm_FolderLogic.GetfolderByName(dir) != 0) {
                            _Vdm_FolderLogic.SelectCommandReader(_Vdm_FolderEntity, dir);
                            _Vdm_FolderEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;
                            _Vdm_FolderEntity.folder_typeflag = 4;
                            // movepath, filename and dirver_path are members; DeleteFileOrFolder
                            // sets movepath and filename just before calling this method.
                            _Vdm_FolderEntity.folder_path = movepath;
                            _Vdm_FolderEntity.folder_dirverPath = dirver_path;
                            _Vdm_FolderEntity.folder_name = "厹";
                            _Vdm_FolderEntity.delete_foldername = filename;
                            _Vdm_FolderEntity.folder_archiveTime = DateTime.Now;
                            _Vdm_FolderLogic.UpdateCommand(_Vdm_FolderEntity);
                        }
                        else {
                            // With no record for this path, a new one is inserted through the
                            // member entity. Besides the recycle fields it gets fixed defaults:
                            // area 1, parent 0, parent folder id "100", sizes "1000", no children,
                            // owner and operators 1, and state 4.
                            _Vdm_FolderEntity.area_id = 1;
                            _Vdm_FolderEntity.folder_parentID = 0;
                            _Vdm_FolderEntity.folder_parentFolderId = "100";
                            _Vdm_FolderEntity.folder_typeflag = 4;
                            _Vdm_FolderEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;
                            _Vdm_FolderEntity.folder_name = "厹";
                            _Vdm_FolderEntity.delete_foldername = filename;
                            _Vdm_FolderEntity.folder_path = movepath;
                            _Vdm_FolderEntity.folder_dirverPath = dirver_path;
                            _Vdm_FolderEntity.folder_archiveTime = DateTime.Now;
                            _Vdm_FolderEntity.folder_sortOrder = 0;
                            _Vdm_FolderEntity.folder_size = "1000";
                            _Vdm_FolderEntity.folder_maxFolderSize = "1000";
                            _Vdm_FolderEntity.folder_childFoldersCount = 0;
                            _Vdm_FolderEntity.folder_childFilesCount = 0;
                            _Vdm_FolderEntity.folder_maxFileSize = "1000";
                            _Vdm_FolderEntity.folder_ownerId = 1;
                            _Vdm_FolderEntity.folder_state = 4;
                            _Vdm_FolderEntity.folder_M_ID = M_ID;
                            _Vdm_FolderEntity.folder_createType = 1;
                            _Vdm_FolderEntity.folder_createTime = DateTime.Now;
                            _Vdm_FolderEntity.folder_createOperator = 1;
                            _Vdm_FolderEntity.folder_modifyTime = DateTime.Now;
                            _Vdm_FolderEntity.folder_modifyOperator = 1;
                            _Vdm_FolderLogic.InsertCommand(_Vdm_FolderEntity);

                        }
                        msg = "";
                        return 0;
                    }
                    else {
                        msg = "文件无权限删除";
                        return 1;
                    }
                }
                else {
                    msg = "此文件不存在";
                    return 1;
                }
            }
            catch (Exception e) {
                msg = "文件删除出错";
                return 1;
            }
        }
        /// <summary>
        /// 清空回收站(之前版本)
        /// </summary>
        public void delallfolderandfile() {
            try {
                // Needs a selected tree node whose Tag is a BaseItem. With no selection, the
                // NullReferenceException is caught and reported as a connection failure.
                string recyclePath = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                // Sends command byte 15 with "recyclePath;userId" to the session's remote IP.
                // Nothing is deleted locally, and the method only sends the message.
                SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((byte)15, recyclePath + ";" + SQLServer.Session.Session.GetUserValue.user_id), SQLServer.Session.Session.remoteIP);

            }
            catch (Exception ex) {
                MsgBox.Show(this, "系统提示", "连接不上服务端，请重新链接!");
            }

        }
        //清空回收站
        private void tsalldeleteItems_Click(object sender, EventArgs e) {

            // Only an OK answer sends the clear request.
            if (MsgBox.Show(this, "系统提示", "是否清空回收站", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                delallfolderandfile();

            }

        }
        //打开相应的流程文件
        private void tm_Official_Click(object sender, EventArgs e) {
            // Starts a workflow for the file at Session.Drive_Path. A file with no record is first
            // registered through InsertUPloadDocuments and then read again, so that file_id is
            // set.
            HG_dms_fileEntity _Vdm_fileEntity = new HG_dms_fileEntity();
            _Vdm_FileLogic.SelectCommandReader(_Vdm_fileEntity, SQLServer.Session.Session.Drive_Path);
            if (_Vdm_fileEntity.file_id == 0) {
                _Vdm_DriverCom.InsertUPloadDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
                _Vdm_FileLogic.SelectCommandReader(_Vdm_fileEntity, SQLServer.Session.Session.Drive_Path);
            }
            // fileid is read after the optional insert, so it holds the id of the registered
            // record.
            int fileid = _Vdm_fileEntity.file_id;
            HG_dms_fileStateEntity _Vdm_fileState = new HG_dms_fileStateEntity();
            _Vdm_StateLogic.SelectCommandReaderbyId(_Vdm_fileState, fileid, 0);
            string flag;
            //判断文件是否已提交
            if (_Vdm_fileState.state_cycle == 1) {
                MsgBox.Show(this, "提示", "所选文件已在审核中");
                return;
            }
            else {
                // FileIfRecords is checked only when state_cycle is not 1; any returned row stops
                // the handler with the in-process message.
                if (TrendLogic.FileIfRecords(fileid, 0, 0).Rows.Count > 0) {
                    MsgBox.Show(this, "提示", "所选文件已在流程中");
                    return;
                }
            }
            //判断有无流程
            HG_dms_versionEntity _Vdm_versionEntity = new HG_dms_versionEntity();
            // Only version_flag 1 continues; any other value ends the handler without a message.
            _Vdm_versionLogic.SelectCommandByFileId(_Vdm_versionEntity, _Vdm_fileEntity.file_id);
            if (_Vdm_versionEntity.version_flag == 1) {
                // state_cycle 2 maps to FileCheckout and 0 to FilePublished. State 1 has already
                // returned, so null is passed for any other state.
                if (_Vdm_fileState.state_cycle == 2) {
                    flag = "FileCheckout";
                }
                else if (_Vdm_fileState.state_cycle == 0) {
                    flag = "FilePublished";
                }
                else {
                    flag = null;
                }

                HG_PR_PlateLogic HG_PR_PlateLogic = new HG_PR_PlateLogic();
                HG_PR_NodeUserLogic HG_PR_NodeUserLogic = new HG_PR_NodeUserLogic();
                HG_PR_PlateNodeLogic _HG_PR_PlateNodeLogic = new HG_PR_PlateNodeLogic();
                HG_PR_NodeLogic _HG_PR_NodeLogic = new HG_PR_NodeLogic();
                // The number of plates returned for this feature and user decides the path.
                // Several plates open a SelectProcess chooser, exactly one goes straight to its
                // Start node, and none shows the not-bound message.
                DataTable dtPlate = HG_PR_PlateLogic.SelectPlate(flag, Session.GetUserValue.user_id);
                if (dtPlate.Rows.Count > 1) {
                    BasicPictureBox pic = new BasicPictureBox();
                    // The tab's Name is the drive path; the code below uses that name to find an
                    // existing tab and panel again.
                    pic.Name = SQLServer.Session.Session.Drive_Path;
                    pic.Texts = "发起流程";
                    // When ShowChildrenForm returns false, a new tab is added to pan_top with the
                    // main index's mouse handlers and highlighted. A SelectProcess panel carrying
                    // the file id and flag then fills pan_Vdm. Every cast to HGMainInterface here
                    // needs this control hosted in that form; otherwise a NullReferenceException
                    // escapes the handler.
                    if (!se.ShowChildrenForm((Control)(Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm, pic)) {
                        (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Add(pic);
                        pic.MouseDown += new MouseEventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseDown);
                        pic.MouseEnter += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseEnter);
                        pic.MouseLeave += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseLeave);
                        pic.DoubleClick += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_DoubleClick);
                        pic.Dock = DockStyle.Left;
                        pic.BringToFront();
                        (Parent.FindForm() as HGMainInterface).hgindex.SelectList = pic.Name;
                        (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");

                        // The chooser gets the same Name as the tab so both can be found together
                        // later.
                        SelectProcess http = new SelectProcess();
                        http.Name = pic.Name;
                        http.fileid = fileid.ToString();
                        http.PFeatures = flag;
                        http.Dock = DockStyle.Fill;
                        http.Parent = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm;
                        http.BringToFront();
                    }
                    else {
                        // When ShowChildrenForm returns true, the tab with the same name is
                        // highlighted and the matching panel is brought to the front. No new
                        // controls are created.
                        for (int i = 0; i < (Parent.FindForm() as  HGMainInterface).hgindex.pan_top.Controls.Count; i++) {
                            if ((Parent.FindForm() as  HGMainInterface).hgindex.pan_top.Controls[i].Name == pic.Name) {
                                (Parent.FindForm() as  HGMainInterface).hgindex.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                                break;
                            }
                        }
                        (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        for (int i = 0; i < (Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_Vdm.Controls.Count; i++) {
                            if ((Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_Vdm.Controls[i].Name == pic.Name) {
                                (Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_Vdm.Controls[i].BringToFront();
                                break;
                            }
                        }
                    }
                }
                else if (dtPlate.Rows.Count == 1) {
                    // For a single plate, its Start node id is fetched. The node record named by
                    // NodePage then gives the page path used to pick the form below.
                    string nodeid = _HG_PR_PlateNodeLogic.GetPlatenodeID(dtPlate.Rows[0]["PlateGUID"].ToString(), "Start");
                    HG_PR_PlateNodeEntity _HG_PR_PlateNodeEntity = new HG_PR_PlateNodeEntity();
                    _HG_PR_PlateNodeLogic.SelectCommandReader(_HG_PR_PlateNodeEntity, nodeid);
                    HG_PR_NodeEntity _HG_PR_NodeEntity = new HG_PR_NodeEntity();
                    _HG_PR_NodeLogic.SelectCommandReader(_HG_PR_NodeEntity, _HG_PR_PlateNodeEntity.NodePage);
                    // The user must be linked to the Start node through GetRows; otherwise the
                    // no-permission message names the plate.
                    if (HG_PR_NodeUserLogic.GetRows(nodeid, SQLServer.Session.Session.GetUserValue.user_id)) {
                        BasicPictureBox pic = new BasicPictureBox();
                        pic.Texts = "发起流程";
                        pic.Name = SQLServer.Session.Session.Drive_Path;
                        if (!se.ShowChildrenForm((Control)(Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm, pic)) {
                            (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Add(pic);
                            pic.MouseDown += new MouseEventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseDown);
                            pic.MouseEnter += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseEnter);
                            pic.MouseLeave += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseLeave);
                            pic.DoubleClick += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_DoubleClick);

                            pic.Dock = DockStyle.Left;
                            pic.BringToFront();
                            (Parent.FindForm() as HGMainInterface).hgindex.SelectList = pic.Name;

                            (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");

                            // Only Filapply.aspx and Filepublished.aspx open a panel. Any other
                            // page path still leaves the new tab in place with no panel behind it.
                            switch (_HG_PR_NodeEntity.Pnode_pagepath) {
                                case "Filapply.aspx":
                                    BrameTo.BPM.Filapply filapply = new BrameTo.BPM.Filapply();
                                    filapply.Name = pic.Name;
                                    filapply.fileid = fileid.ToString();
                                    filapply.flag = "1";
                                    filapply.plateid = dtPlate.Rows[0]["PlateGUID"].ToString();
                                    filapply.Dock = DockStyle.Fill;
                                    filapply.Parent = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm;
                                    filapply.BringToFront();
                                    break;
                                case "Filepublished.aspx":
                                    BrameTo.BPM.Filepublished filepublished = new BrameTo.BPM.Filepublished();
                                    filepublished.Name = pic.Name;
                                    filepublished.fileid = fileid.ToString();
                                    filepublished.flag = "1";
                                    filepublished.plateid = dtPlate.Rows[0]["PlateGUID"].ToString();
                                    filepublished.Dock = DockStyle.Fill;
                                    filepublished.Parent = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm;
                                    filepublished.BringToFront();
                                    break;
                                default:
                                    break;
                            }

                        }
                        else {
                            // Reuses the existing tab and panel the same way as the multi-plate
                            // case.
                            for (int i = 0; i < (Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_top.Controls.Count; i++) {
                                if ((Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_top.Controls[i].Name == pic.Name) {
                                    (Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                                    break;
                                }
                            }
                            (Parent.FindForm() as HGMainInterface).hgindex.pic_Version.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            for (int i = 0; i < (Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_Vdm.Controls.Count; i++) {
                                if ((Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_Vdm.Controls[i].Name == pic.Name) {
                                    (Parent.FindForm() as BrameTo.HGMainInterface).hgindex.pan_Vdm.Controls[i].BringToFront();
                                    break;
                                }
                            }
                        }
                    }
                    else {
                        MsgBox.Show(this, "提示", "您没有[" + dtPlate.Rows[0]["Plate_name"].ToString() + "]权限，请与管理员联系");
                    }
                }
                else {
                    MsgBox.Show(this, "提示", "功能未绑定流程或流程未发布");
                }
            }
        }
        //清空回收站
        private void alldeleteGrid_Click(object sender, EventArgs e) {
            if (MsgBox.Show(this, "系统提示", "是否清空回收站", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                // TabClick runs right after the UDP send, without waiting for any reply.
                delallfolderandfile();
                (Parent.FindForm() as HGMainInterface).hgindex.TabClick();
            }
            // The drive view is refreshed after the dialog, whether the answer was OK or Cancel.
            tsbtnRefreshDriver_Click(null, null);
        }
        /// <summary>
        /// 永久删除文件
        /// </summary>
        private void fullyDeleteItems_Click(object sender, EventArgs e) {
            if (MsgBox.Show(this, "系统提示", "是否确定永久删除，删除后将无法还原", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                // delfolderandfile reports its own errors and returns nothing, so this success box
                // appears whatever the sends did.
                delfolderandfile();
                MsgBox.Show("永久删除成功！");
            }
            // The refresh runs whether or not the deletion was confirmed.
            tsbtnRefreshDriver_Click(null, null);
        }
        /// <summary>
        /// 还原文件
        /// </summary>
        private void RestoreItems_Click(object sender, EventArgs e) {
            if (MsgBox.Show(this, "系统提示", "确认还原选中的文件吗", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                // With no selected node this throws, and no handler in this method catches it.
                string name = ((BaseItem)_treeView.SelectedNode.Tag).FileCode;
                Restorefolderandfile();

            }
            (Parent.FindForm() as  HGMainInterface).main.HGIndex.DiskTreeParReload();
            // The parent tree and drive view are reloaded after the dialog, whether the answer was
            // OK or Cancel.
            tsbtnRefreshDriver_Click(null, null);
            // The selection is read again after the reloads; when rows remain, the tree moves to
            // the folder holding the first one.
            DataTable dt = GetSelLnkTb();
            if (dt.Rows.Count == 0) {
                return;
            }
            HG_dms_fileEntity htgentity = new HG_dms_fileEntity();
            string path;
            path = dt.Rows[0]["path"].ToString();
            List<int> HG_filecount_List = new List<int>();
            int HG_filecount = 0;
            // Only '\' counts here, not '/'. A path with no backslash makes the index below -1,
            // which throws.
            foreach (var d in path) {
                HG_filecount++;
                if (d == '\\') {
                    HG_filecount_List.Add(HG_filecount);
                }

            }
            // Positions are 1-based, so subtracting 1 gives the index of the last backslash, and
            // Substring drops that backslash. For "\\srv\a\b.doc" the last stored position is 8,
            // giving Substring(0, 7) = "\\srv\a".
            string dir = path.Substring(0, HG_filecount_List[HG_filecount_List.Count - 1] - 1);
            (Parent.FindForm() as HGMainInterface).main.HGIndex.TreeLocation(dir);
        }

        /// <summary>
        /// 永久删除文件（直接从浏览器中删除，而不是逻辑删除）
        /// </summary>
        /// 
        public void delfolderandfile() {
            try {
                // dt only decides whether anything is selected; the loop calls GetSelLnkTb again
                // and iterates that second table.
                DataTable dt = GetSelLnkTb();
                if (dt.Rows.Count > 0) {
                    foreach (DataRow pClass in GetSelLnkTb().Rows) {

                        // Each row becomes one command byte 7 message "path;kind;userId", with
                        // kind 0 for a file and 1 for a folder. Nothing is removed locally.
                        if (Convert.ToInt32(pClass["type"]) == 0) //为文件时
                        {
                            HG_dms_fileEntity _Vdm_fileEntity = new HG_dms_fileEntity();
                            // A send failure for one row is swallowed, so the remaining rows are
                            // still sent and no message is shown for it.
                            try {
                                 SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((byte)7, (pClass["path"].ToString() + ";0;" + SQLServer.Session.Session.GetUserValue.user_id)), SQLServer.Session.Session.remoteIP);
                                continue;
                            }
                            catch {

                            }
                        }
                        else //为文件夹时
                        {
                            HG_dms_folderEntity _Vdm_FolderEntity = new HG_dms_folderEntity();
                            try {

                                SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((byte)7, (pClass["path"].ToString() + ";1;" + SQLServer.Session.Session.GetUserValue.user_id)), SQLServer.Session.Session.remoteIP);
                                continue;
                            }
                            catch {

                            }
                        }
                    }
                }
                else {
                    MsgBox.Show(this, "系统提示", "未选中文件");
                }
            }
            catch (Exception ex) {
                // Reached only by errors outside the per-row sends, such as reading the selection
                // or converting the type column.
                MsgBox.Show(this, "连接不上服务端，请重新链接!");
            }

        }
        /// <summary>
        /// 还原文件
        /// </summary>
        protected void Restorefolderandfile() {
            // Restores each selected row by its numeric id column. Files go through RestoreFile
            // and folders through RestoreFolder, and each is followed by an action log entry.
            DataTable dt = GetSelLnkTb();
            if (dt.Rows.Count > 0) {

                foreach (DataRow pClass in dt.Rows) {
                    if (Convert.ToInt32(pClass["type"]) == 0) //为文件时
                    {
                        HG_dms_fileEntity _Vdm_fileEntity = new HG_dms_fileEntity();
                        // The record is read by id rather than by path; the branch below treats a
                        // file_id of 0 as not found.
                        _Vdm_FileLogic.SelectCommandReader(_Vdm_fileEntity, Convert.ToInt32(pClass["id"]));
                        if (_Vdm_fileEntity.file_id != 0) {
                            RestoreFile(_Vdm_fileEntity.file_id);
                            // The log entry is written as soon as RestoreFile returns. RestoreFile
                            // reports problems only through its own message boxes, so the entry is
                            // written even when no restore message was sent.
                            FileActionLogic.InsertInfo(_Vdm_fileEntity.file_id, 0, "FileReduction");
                            continue;
                        }
                        else {
                            // A missing record shows one message for that row, and the loop moves
                            // on to the next row.
                            MsgBox.Show(this, "系统提示", "无法还原，打不到此文件");
                        }


                    }
                    else //为文件夹时
                    {
                        HG_dms_folderEntity _Vdm_FolderEntity = new HG_dms_folderEntity();
                        _Vdm_FolderLogic.SelectCommandReader(_Vdm_FolderEntity, Convert.ToInt32(pClass["id"]));
                        if (_Vdm_FolderEntity.folder_id != 0) {
                            RestoreFolder(_Vdm_FolderEntity.folder_id);
                            // Folders are logged with kind 1 and DirectoryReduction, files with
                            // kind 0 and FileReduction.
                            FileActionLogic.InsertInfo(_Vdm_FolderEntity.folder_id, 1, "DirectoryReduction");
                            continue;
                        }
                        else {
                            MsgBox.Show(this, "系统提示", "无法还原，打不到此文件夹");
                        }

                    }
                }

            }
            else {
                MsgBox.Show(this, "系统提示", "未选中文件");
            }


        }
        /// <summary>
        /// 还原文件
        /// </summary>
        /// <param name="id"></param>
        private void RestoreFile(int id) {
            // Looks up the recycle record for the id with kind 0. It sends the restore request
            // only when no file exists at sourcefilename.
            try {
                HG_dms_PermEntity _Vdm_Perm = new HG_dms_PermEntity();
                HG_dms_fileEntity _Vdm_fileEntity = new HG_dms_fileEntity();
                HG_dms_folderrecordEntity _Vdm_FolderrecordEntity = new HG_dms_folderrecordEntity();
                // sourcefilename is the path tested for an existing file; type, newfilename,
                // sourcefilename and the id all go into the message.
                folderrecord.SelectCommandReader(_Vdm_FolderrecordEntity, id.ToString(), 0);
                if (!File.Exists(_Vdm_FolderrecordEntity.sourcefilename)) //删除后文件夹中没有此文件名，进行还原
                {
                    try {
                        FileInfo svrFile = new FileInfo(_Vdm_FolderrecordEntity.newfilename);
                        // Command byte 13 carries "type;newfilename;sourcefilename;id", and
                        // hide.show is then called with sourcefilename. Any failure in this block
                        // is swallowed without a message, including the FileInfo constructor
                        // rejecting the path.
                        SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((byte)13, _Vdm_FolderrecordEntity.type + ";" + _Vdm_FolderrecordEntity.newfilename + ";" + _Vdm_FolderrecordEntity.sourcefilename + ";" + id), SQLServer.Session.Session.remoteIP);
                        hide.show(_Vdm_FolderrecordEntity.sourcefilename);
                    }
                    catch {

                    }
                }
                else //若文件夹中有重名文件名则不进行还原
                {

                    // Paths longer than 15 characters are cut to their first 15 plus "..." in the
                    // clash message, so a 40-character path shows only its first 15.
                    if (_Vdm_FolderrecordEntity.sourcefilename.Length > 15) {
                        MsgBox.Show(this, "系统提示", "在" + _Vdm_FolderrecordEntity.sourcefilename.Substring(0, 15) + "...路径中已存在同名文件，请先将同名文件重命名之后再还原");
                    }
                    else {
                        MsgBox.Show(this, "系统提示", "在" + _Vdm_FolderrecordEntity.sourcefilename + "路径中已存在同名文件，请先将同名文件重命名之后再还原");
                    }
                }

            }
            catch (Exception ex) {
                // Errors outside the send block, such as the record lookup, end here with the
                // connection message.
                MsgBox.Show(this,"连接不上服务端，请重新链接!");
            }


        }
        #endregion

        #endregion
    }
}
