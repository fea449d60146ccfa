/*
 * Registers files and folders found on disk as records in the document database, keeping each
 * item's parent chain recorded. A path is expanded by PathArrayList into itself plus each ancestor
 * up to a drive root or a mapped share folder. The list is sorted shortest first and inserted one
 * level at a time through InsertDocuments, which hands the path to InsertForder when it is not an
 * existing file. Each new item gets a state row, and new files also get a first version row, while
 * items already recorded only have their timestamps refreshed. The class also copies folder
 * permissions onto new items, removes records by path and strips listed characters and keywords
 * from text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using HGActiveXLibrary.Docment;
using System.Windows.Forms;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
namespace SQLServerDAL.DriverDocment
{
    /// <summary>
    /// Holds one instance of each logic class it uses, so every DriveCom carries its own set;
    /// DriveDel creates one for registering paths before its checks.
    /// </summary>
    public class DriveCom
    {

        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_folderCommentLogic folderComLogic = new HG_dms_folderCommentLogic();
        HG_MappingInfoLogic mappine = new HG_MappingInfoLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        HG_M_FolderLogic MFolderLog = new HG_M_FolderLogic();
        HG_oc_userGroupLogic userGroup = new HG_oc_userGroupLogic();
        HG_oc_userLogic userlogic = new HG_oc_userLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        /// <summary>
        /// drive carries out the record deletions in SelFolderorFile.
        /// </summary>
        HgDrive drive = new HgDrive();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        /// <summary>
        /// Used only by the three-argument InsertDocuments, after the whole chain has been
        /// inserted.
        /// </summary>
        DriveTreeCreate treeCreate = new DriveTreeCreate();

       #region 插入单个文件夹
        /// <summary>
        /// 插入单个文件夹
        /// </summary>
        public int InsertDocuments(string strPath, int iUserID, int iType)
        {
            int iFolderid = 0;
            DirectoryInfo vDirInfo = new DirectoryInfo(strPath);
            ArrayList li = new ArrayList();
            // Collects strPath and its ancestors, innermost first: for D:\a\b\c.txt the list is
            // D:\a\b\c.txt, D:\a\b, D:\a.
            PathArrayList(strPath, li);
            // Sorting by length puts each ancestor before its descendants (D:\a, D:\a\b,
            // D:\a\b\c.txt), which InsertParenFolerFile needs because every insert looks up its
            // parent's record by path.
            li.Sort(new myEmployeeCompare());        
            // Only strPath itself is recorded with iUserID; the returned id is its record id, or 0
            // when that insert failed.
            iFolderid = InsertParenFolerFile(li, strPath, iUserID);
            // Runs after the records exist; iType is used only here.
            treeCreate.SessionDriverInfo(strPath, iType);
            return iFolderid;

        }

        /// <summary>
        /// Same insertion as the three-argument InsertDocuments but without the SessionDriverInfo
        /// step; iType is not read.
        /// </summary>
        public int InsertUPloadDocuments(string strPath, int iUserID, int iType)
        {
            int iFolderid = 0;
            DirectoryInfo vDirInfo = new DirectoryInfo(strPath);
            ArrayList li = new ArrayList();
            PathArrayList(strPath, li);
            li.Sort(new myEmployeeCompare());


            iFolderid = InsertParenFolerFile(li, strPath, iUserID);
            return iFolderid;

        }
        /// <summary>
        /// Inserts each path in list order; the entry equal to path gets userid and its id is
        /// returned, while ancestors get userid 0, which makes the insert methods skip the action
        /// log for them. If no entry equals path, 0 is returned.
        /// </summary>
        private int InsertParenFolerFile(ArrayList list, string path, int userid)
        {
            int iFolderid = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ToString() == path)
                {
                    iFolderid = InsertDocuments(list[i].ToString(), userid);
                }
                else
                {
                    InsertDocuments(list[i].ToString(), 0);
                }
            }
            return iFolderid;
        }
        /// <summary>
        /// Orders entries by string length only, and equal lengths compare as equal. A parent's
        /// FullName is always shorter than its child's, so the chain from PathArrayList sorts into
        /// parent-first order.
        /// </summary>
        public class myEmployeeCompare : IComparer
        {
            int IComparer.Compare(object x, object y) //顺序索引   
            {
                int a = x.ToString().Length;
                int b = y.ToString().Length;
                // Example: D:\a (4 characters) against D:\a\b (6 characters) gives -2, so D:\a
                // sorts first.
                return (a - b);
            }
        }
        #region 增加文档信息
        /// <summary>
        /// 增加文档信息
        /// </summary>
        public int InsertDocuments(string fullname, int userid)
        {
            // Locks on the fullname string object, so only calls passing that same string instance
            // wait for each other.
            lock (fullname)
            {
                try
                {
                    string strPath = fullname;
                    // A path that is not an existing file is passed to InsertForder at the end, so
                    // this method serves files and folders alike.
                    if (File.Exists(strPath))
                    {
                        FileInfo vFileInfo = new FileInfo(strPath);
                        HG_dms_fileEntity vdm_FileEntity = new HG_dms_fileEntity();
                        HG_dms_folderEntity vFolderEntity = new HG_dms_folderEntity();
                        DataTable DT = new DataTable();
                        // Fills the entity from the record stored for this path; file_id stays 0
                        // when there is none.
                        fileLogic.SelectCommandReader(vdm_FileEntity, fullname);
                        #region 文件存在,修改
                        // Existing record: only file_modifyTime (from disk) and file_createTime
                        // (now) change before the update.
                        if (vdm_FileEntity.file_id != 0)
                        {
                            vdm_FileEntity.file_modifyTime = vFileInfo.LastWriteTime;
                            vdm_FileEntity.file_createTime = DateTime.Now;
                            fileLogic.UpdateCommand(vdm_FileEntity);
                            return vdm_FileEntity.file_id;
                        }
                        #endregion
                        #region 6.11文件更改
                        else
                        {
                            DirectoryInfo directory = new DirectoryInfo(fullname);
                            // Finds the containing folder's record through StrContraryPath of the
                            // parent directory; with the parent-first order used by the callers,
                            // that record is already written when this runs.
                            folderLogic.SelectCommandReader(vFolderEntity, fileLogic.StrContraryPath(directory.Parent.FullName));
                            vdm_FileEntity.folder_id = vFolderEntity.folder_id;
                            vdm_FileEntity.file_typeflag = vFolderEntity.folder_typeflag;
                            vdm_FileEntity.file_M_ID = vFolderEntity.folder_M_ID;
                            // New files start with flag 999 and version 1; the version row written
                            // below matches it with number 1.00.
                            vdm_FileEntity.file_flag = 999;
                            vdm_FileEntity.file_curVerId = 1;
                            vdm_FileEntity.file_curVerNumStr = "1";
                            // Checked again because the file can vanish after the first check; in
                            // that case the method falls through to return 0.
                            if (File.Exists(strPath))
                            {
                                vdm_FileEntity.file_curSize = vFileInfo.Length;
                                vdm_FileEntity.file_name = vFileInfo.Name;
                                vdm_FileEntity.file_path = fullname;
                                vdm_FileEntity.file_extName = vFileInfo.Extension;
                                vdm_FileEntity.file_contentType = vFileInfo.Extension;
                                vdm_FileEntity.file_totalSize = vFileInfo.Length;
                                vdm_FileEntity.securityLevel_id = 1;
                                vdm_FileEntity.file_ownerId = userid;
                                vdm_FileEntity.file_state = 0;
                                vdm_FileEntity.file_createType = 1;
                                vdm_FileEntity.file_createTime = DateTime.Now;
                                vdm_FileEntity.file_createOperator = userid;
                                vdm_FileEntity.file_modifyTime = vFileInfo.LastWriteTime;
                                vdm_FileEntity.file_modifyOperator = userid;
                                vdm_FileEntity.file_archiveTime = vFileInfo.LastWriteTime;
                                vdm_FileEntity.file_archiveOperator = userid;
                                vdm_FileEntity.file_dirverPath = fileLogic.StrPathDrive(fullname).Replace("\\\\", "\\");
                                vdm_FileEntity.file_convertState = 0;

                                vdm_FileEntity.file_isshortcut = 0;
                                // file_id is still 0 in this branch, so file_mainFile is stored as
                                // 0.
                                vdm_FileEntity.file_mainFile = vdm_FileEntity.file_id;
                                vdm_FileEntity.file_display = 0;
                                vdm_FileEntity.file_perm = 1;
                                // Files under a folder with type flag 2 get no draft path; all
                                // others record their parent directory.
                                if (vdm_FileEntity.file_typeflag != 2)
                                {
                                    vdm_FileEntity.file_DraftPath = directory.Parent.FullName;
                                }
                              
                                // The new id keys the version row, the state row and the action
                                // log entry that follow.
                                int fileid = fileLogic.InsertCommand(vdm_FileEntity);


                                HG_dms_versionEntity modelVer = new HG_dms_versionEntity();
                                modelVer.appfile_id = fileid;
                                modelVer.file_id = fileid;
                                modelVer.version_flag = 1;
                                modelVer.version_num = "1.00";
                                modelVer.user_id = 0;
                                modelVer.version_fromfile = "0";
                                versionLogic.InsertCommand(modelVer);


                                HG_dms_fileStateEntity modelState = new HG_dms_fileStateEntity();

                                //HG_dms_file_state 
                                modelState.state_cycle = 0;
                                if (vdm_FileEntity.file_typeflag == 2)//基准库文件直接发布
                                {
                                    modelState.state_cycle = 2;
                                }

                                modelState.state_memberId = fileid;
                                // Member type 0 marks the state row as a file's; InsertForder
                                // writes 1 for folders.
                                modelState.state_membertype = 0;
                                modelState.state_apply = 0;
                                modelState.state_reset = 0;
                                fileStateLogic.InsertCommand(modelState);
                                // Ancestors inserted by InsertParenFolerFile arrive with userid 0
                                // and so get no action log entry.
                                if (userid != 0)
                                {
                                    string memo = "";
                                    memo = "FileInsert";
                                    FileActionLogic.InsertInfo(fileid, 0, memo);
                                }

                                return fileid;
                            }
                        } 
                        #endregion

                        return 0;
                    }
                    else
                    {
                        // Folders, and paths that do not exist on disk at all, are handled by
                        // InsertForder.
                        return InsertForder(fullname, userid);
                    }


                }
                catch (Exception e2)
                {
                    // Any exception ends the call with 0, the same value returned when nothing was
                    // inserted.
                    return 0;
                }
            }
        }
        #endregion
        #endregion

        #region 插入文件夹信息
        /// <summary>
        /// Returns a folder's record id: an existing record gets its modify time and parent id
        /// refreshed, otherwise a new record is built, linked to a matching configured folder if
        /// there is one, and given a state row.
        /// </summary>
        public int InsertForder(string fullname, int userid)
        {
            lock (fullname)
            {
                try
                {
                    string strFolder = fullname;
                    HG_dms_PermEntity permEntity = new HG_dms_PermEntity();
                    HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                    HG_dms_folderEntity parentFolderEntity = new HG_dms_folderEntity();
                    HG_MappingInfoEntity mapping = new HG_MappingInfoEntity();
                    HG_M_FolderEntity m_folder = new HG_M_FolderEntity();
                    bool isMFolder = false;
                    string mID = "";
                    DirectoryInfo subDriectory = new DirectoryInfo(strFolder);
                    DirectoryInfo directory = new DirectoryInfo(fullname);
                    DataTable dt_folder = new DataTable();
                    // Parent is read before any other step, so the parent path is available to
                    // both lookups below.
                    string parentPath = directory.Parent.FullName;
                    folderLogic.SelectCommandReader(folderEntity, fullname);
                    // Unlike the file branch, the parent is looked up by its raw path, without
                    // StrContraryPath.
                    folderLogic.SelectCommandReader(parentFolderEntity, parentPath);
                    #region 6.21
                    // Setting the parent id on update keeps folder_parentID current when the
                    // parent's record was written after this one.
                    if (folderEntity.folder_id != 0)
                    {
                        folderEntity.folder_modifyTime = subDriectory.LastWriteTime;
                        folderEntity.folder_parentID = parentFolderEntity.folder_id;
                        folderLogic.UpdateCommand(folderEntity);
                        return folderEntity.folder_id;
                    }
                    #endregion
                    #region 6.21else代码
                    else
                    {
                        folderEntity.area_id = 1;

                        if (subDriectory.Parent != null)
                        {
                            folderEntity.folder_parentID = parentFolderEntity.folder_id;
                            folderEntity.folder_parentFolderId = parentPath;
                            // Configured folder rows for this path; a row is used only when its
                            // mapping's HG_M_IP equals the parent path, that is when the folder
                            // sits directly under the mapped share folder.
                            DataTable dtM = MFolderLog.SelectForPath(fullname);
                            if (dtM.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtM.Rows)
                                {
                                    mappine.SelectCommandReader(mapping, dr["HG_M_ID"].ToString());
                                    if (mapping.HG_M_IP == parentPath)
                                    {
                                        // The matching row supplies flag, type flag, display and
                                        // M_ID, and its FolderID is kept for linking after the
                                        // insert; the loop stops at the first match.
                                        folderEntity.folder_flag = int.Parse(dr["FolderTypeID"].ToString());
                                        folderEntity.folder_typeflag = int.Parse(dr["FolderTypeID"].ToString());
                                        folderEntity.folder_display = int.Parse(dr["FolderEnable"].ToString());
                                        folderEntity.folder_M_ID = int.Parse(dr["HG_M_ID"].ToString());
                                        mID = dr["FolderID"].ToString();
                                        isMFolder = true;
                                        break;
                                    }
                                }

                            }
                            else
                            {
                                // No configured row: the folder inherits type flag and M_ID from
                                // its parent, with flag 999. When rows exist but none matches,
                                // neither branch sets these fields.
                                folderEntity.folder_typeflag = parentFolderEntity.folder_typeflag;
                                folderEntity.folder_M_ID = parentFolderEntity.folder_M_ID;
                                folderEntity.folder_flag = 999;

                            }

                        }
                        else
                        {
                            folderEntity.folder_parentID = 0;
                            folderEntity.folder_parentFolderId = "0";
                            // A folder without a parent is matched to a configured folder by its
                            // name, and the first row's HG_M_ID is used.
                            DataTable dt = MFolderLog.SelectCommandReader(subDriectory.Name);
                            if (dt.Rows.Count > 0)
                            {
                                folderEntity.folder_M_ID = int.Parse(dt.Rows[0]["HG_M_ID"].ToString());
                            }
                        }
                        folderEntity.folder_sortOrder = 0;
                        folderEntity.folder_name = subDriectory.Name;
                        folderEntity.folder_path = fullname;
                        folderEntity.folder_size = "1000";
                        folderEntity.folder_maxFolderSize = "1000";
                        folderEntity.folder_childFoldersCount = 0;
                        folderEntity.folder_childFilesCount = 0;
                        folderEntity.folder_maxFileSize = "1000";
                        folderEntity.folder_ownerId = userid;
                        folderEntity.folder_state = 0;
                        // Set to 0 for every new folder, after any value taken from FolderEnable
                        // above.
                        folderEntity.folder_display = 0;
                        folderEntity.folder_createOperator = userid;
                        // A path missing on disk gets the current time for both timestamps.
                        if (subDriectory.Exists)
                        {
                            folderEntity.folder_createTime = subDriectory.CreationTime;
                            folderEntity.folder_modifyTime = subDriectory.LastWriteTime;
                        }
                        else
                        {
                            folderEntity.folder_createTime = DateTime.Now;
                            folderEntity.folder_modifyTime = DateTime.Now;

                        }

                        folderEntity.folder_createType = 0;
                        folderEntity.folder_modifyOperator = userid;
                        folderEntity.folder_dirverPath = fileLogic.StrPathDrive(fullname).Replace("\\\\", "\\");
                        bool perFlag = true;
                        // The permission flag is 0 only when the recorded parent has flag 3;
                        // folders without a recorded parent and all others get 1.
                        if ((folderEntity.folder_parentID != 0) && (parentFolderEntity.folder_flag == 3))
                            perFlag = false;

                        if (perFlag)
                            folderEntity.folder_perm = 1;
                        else
                            folderEntity.folder_perm = 0;
                        int folderid = folderLogic.InsertCommand(folderEntity);
                        // Writes the new record id back into the configured folder entry so that
                        // entry points at the folder record.
                        if (isMFolder)
                        {
                            MFolderLog.SelectCommandReader(m_folder, int.Parse(mID));
                            m_folder.Folder_ID = folderid;
                            MFolderLog.UpdateCommand(m_folder);

                        }
                        HG_dms_fileStateEntity modelState = new HG_dms_fileStateEntity();
                        modelState.state_memberId = folderid;
                        // Member type 1 marks the state row as a folder's.
                        modelState.state_membertype = 1;
                        modelState.state_cycle = 0;
                        modelState.state_apply = 0;
                        modelState.state_reset = 0;
                        fileStateLogic.InsertCommand(modelState);
                        if (userid != 0)
                        {
                            string memo = "";
                            memo = "DirectoryInsert";
                            FileActionLogic.InsertInfo(folderid, 1, memo);
                        }

                        return folderid;
                    }
                    #endregion
                }
                catch (Exception e2)
                {
                    return 0;
                }
            }
        }
        #endregion

        #region 设置文件夹的文件权限
        /// <summary>
        /// 设置文件夹的文件权限
        /// </summary>
        public void SetUploadPerm(int folderID, HG_dms_folderEntity folderEntity, int fileID, int type)
        {
            // Copies each permission row of folder folderID onto the new item fileID of kind type;
            // what is written depends on the folder's flag, the row's member type and, under a
            // parent with flag 3, a user name in brackets within the folder name.
            DataTable dt_ParentPerm = perm.SelectFileFolderPerm(folderID, 1);
            for (int i = 0; i < dt_ParentPerm.Rows.Count; i++)
            {
                HG_dms_PermEntity filePerm = new HG_dms_PermEntity();
                HG_dms_PermEntity folderPerm = new HG_dms_PermEntity();
                HG_oc_userEntity user = new HG_oc_userEntity();
                perm.SelectCommandReader(folderPerm, dt_ParentPerm.Rows[i]["perm_ID"].ToString());
                // Assignment, not a copy: SelectCommandReader fills the entity passed to it, so
                // the entity is a reference type and both names point at one object; a change
                // through either shows in the other, and each InsertCommand writes the fields as
                // they stand at that moment.
                filePerm = folderPerm;
                if (folderEntity != null)
                {
                    string strName = folderEntity.folder_name;
                    // For a folder whose flag is not 999, rows with member type 1 are written with
                    // perm_bottom 115 under type flag 2, 119 otherwise, plus perm_All 1023 and a
                    // code of ten 1s.
                    if ((folderEntity.folder_flag != 999) && (dt_ParentPerm.Rows[i]["perm_memberType"].ToString() == "1"))
                    {



                        if (folderEntity.folder_typeflag == 2)
                        {
                            folderPerm.perm_bottom = 115;
                        }
                        else
                        {
                            folderPerm.perm_bottom = 119;
                        }
                        folderPerm.file_id = fileID;
                        folderPerm.file_type = type;
                        folderPerm.perm_All = 1023;
                        folderPerm.perm_code = "1111111111";
                        perm.InsertCommand(folderPerm);

                    }
                    else
                    {
                        folderPerm.file_id = fileID;
                        folderPerm.file_type = type;
                        // Loads the parent folder into its own entity, so the caller's object is
                        // kept; strName still holds the item's name.
                        HG_dms_folderEntity parentFolder = new HG_dms_folderEntity();
                        folderLogic.SelectCommandReader(parentFolder, folderID);
                        if (parentFolder.folder_flag == 3)
                        {
                            // Both brackets must sit after the first character; "Docs(u01)" has
                            // '(' at 4 and ')' at 8, so Substring(5, 3) yields "u01".
                            if ((strName.IndexOf('(') > 0) && (strName.IndexOf(')') > 0))
                            {
                                strName = strName.Substring(strName.IndexOf('(') + 1, strName.IndexOf(')') - strName.IndexOf('(') - 1);
                                userlogic.SelectCommandReader(user, strName);
                            }
                            else
                                user = null;

                            #region 如果是我的文件夹或者用户不存在文件夹  直接给文件拷贝文件夹权限
                            // user is a local passed by value, so the lookup cannot make it null;
                            // this branch runs whenever the name had both brackets.
                            if (user != null)
                            {
                                // file_type was set to type above, so the unchanged row is
                                // inserted only when it inherits and type is nonzero.
                                if ((filePerm.perm_ifinherit == 1) && (filePerm.file_type != 0))
                                    perm.InsertCommand(filePerm);
                                // The same object is then turned into a row for the named user on
                                // the new item: member type 0, bottom 55, inheriting.
                                filePerm.perm_memberId = user.user_id;
                                filePerm.perm_memberType = 0;
                                filePerm.perm_bottom = 55;
                                filePerm.file_id = fileID;
                                filePerm.file_type = type;
                                filePerm.perm_ifinherit = 1;
                                perm.InsertCommand(filePerm);

                                // A further row, for the folder itself (file_id becomes folderID),
                                // gives the user bottom 3, code 0011100011 and no inheritance;
                                // perm_All 227 is set through filePerm, which is the same object.
                                folderPerm.perm_memberId = user.user_id;

                                folderPerm.perm_memberType = 0;
                                folderPerm.perm_bottom = 3;
                                filePerm.perm_All = 227;
                                folderPerm.file_id = folderID;
                                folderPerm.file_type = type;
                                folderPerm.perm_code = "0011100011";
                                folderPerm.perm_ifinherit = 0;
                                perm.InsertCommand(folderPerm);
                            }
                            else if (filePerm.perm_ifinherit == 1)
                            {
                                // No bracketed name: only an inheriting row is copied, unchanged
                                // apart from item id and type.
                                perm.InsertCommand(filePerm);
                            }
                        }
                        else if (filePerm.perm_ifinherit == 1)
                        {
                            perm.InsertCommand(filePerm);
                        }
                        #endregion
                    }
                }
                else
                {
                    // No folder entity given: inheriting rows are copied onto the item, changed
                    // only in id and type.
                    filePerm.file_id = fileID;
                    filePerm.file_type = type;
                    if (filePerm.perm_ifinherit == 1)
                    {
                        perm.InsertCommand(filePerm);
                    }
                }
            }
        }
        #endregion

        //brief 获取文件夹的本地磁盘路径
        public void PathArrayList(string path, ArrayList li)
        {
            // Adds path and each ancestor to li, stopping at a drive root or a path recorded as a
            // share's HG_M_IP; neither of those is added. Quotes in the path are doubled because
            // it is embedded in a DataTable.Select filter string.
            DirectoryInfo pathDirectory = new DirectoryInfo(path);
            // Compares the raw string to the root's FullName, so a root given without its trailing
            // backslash is not matched and recursion reaches a null Parent. The share's folder
            // (HG_M_IP) ends the walk as well, being the root of its paths as \\server\share is.
            if (path != pathDirectory.Root.FullName && mappine.HG_DriveReturn().Select("HG_M_IP='" + path.Replace("'", "''") + "'").Length == 0)
            {
                // Each step adds the directory's FullName and recurses on its parent, so the list
                // ends with the outermost ancestor; callers sort it afterwards.
                li.Add(pathDirectory.FullName);
                PathArrayList(pathDirectory.Parent.FullName, li);
            }
        }

        #region 查询文件或文件夹根据路径
        /// <summary>
        /// Deletes the record for path through drive: a folder record when the folder lookup
        /// returns a non-empty id, otherwise a file record when the file id is nonzero; an
        /// unrecorded path changes nothing.
        /// </summary>
        public void SelFolderorFile(string path)
        {
            //文件夹处理
            string folderId = folderLogic.SelectFolderIdbyPath(path);
            if (folderId != "")
            {
                drive.DelFolderRecord(path);
            }
            else
            {
                if (fileLogic.GetfileIdByPath(path) != 0)
                {
                    string fileId = fileLogic.GetfileIdByPath(path).ToString();
                    drive.DelfileRecord(fileId);
                }
            }
        }
        /// <summary>
        /// 获取文件
        /// </summary>
        public void InsertAllSonDocuments(DirectoryInfo directory, int userid)
        {
            // Walks depth first below directory, which itself is not inserted: each subfolder is
            // recorded before its own contents, then the files of the current level, so every item
            // finds its parent's record. All items are recorded with userid.
            DirectoryInfo[] dirs = directory.GetDirectories();
            foreach (DirectoryInfo subdir in dirs)
            {
                // Paths go through StrContraryPath before insertion, the same form InsertDocuments
                // uses when looking up a file's parent.
                string fullname = fileLogic.StrContraryPath(subdir.FullName.Trim());
                InsertDocuments(fullname, userid);
                InsertAllSonDocuments(subdir, userid);
            }
            FileInfo[] files = directory.GetFiles();
            foreach (FileInfo f in files)
            {
                string fullname = fileLogic.StrContraryPath(f.FullName.Trim());
                InsertDocuments(fullname, userid);
            }
        }
        #endregion
        #region 6.20文件夹顶列
        /// <summary>
        /// True only when path has a folder record whose id equals its folder_mainFolder; an
        /// unrecorded path gives false.
        /// </summary>
        public bool GetFoldertrue(string path)
        {
            DirectoryInfo directory = new DirectoryInfo(path);
            string parentPath = directory.Parent.FullName;
            // An empty id from the lookup becomes "0", which skips the check.
            string folderid = folderLogic.SelectFolderIdbyPath(path) == "" ? "0" : folderLogic.SelectFolderIdbyPath(path);
            if (folderid != "0")
            {
                HG_dms_folderEntity folderentitse = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folderentitse, int.Parse(folderid));
                if (folderentitse.folder_id == folderentitse.folder_mainFolder)
                {
                    return true;
                }

            }
            return false;
        }
        #endregion
        /// <summary>
        /// Deletes each listed character and word from Acc, one Replace after another; matching is
        /// case-sensitive and ignores word boundaries, so "standard" loses "and" and becomes
        /// "stard", and "account" loses "count" and becomes "ac".
        /// </summary>
        public string CutStr(String Acc)
        {
            Acc = Acc.Replace("[", "");
            Acc = Acc.Replace("]", "");
            Acc = Acc.Replace("{", "");
            Acc = Acc.Replace("}", "");
            Acc = Acc.Replace("=", "");
            Acc = Acc.Replace("<", "");
            Acc = Acc.Replace(">", "");

            Acc = Acc.Replace(";", "");
            Acc = Acc.Replace(":", "");
            Acc = Acc.Replace("|", "");
            Acc = Acc.Replace("*", "");

            Acc = Acc.Replace("?", "");
            Acc = Acc.Replace("'", "");
            Acc = Acc.Replace("'", "");
            Acc = Acc.Replace("!", "");

            Acc = Acc.Replace("&", "");
            Acc = Acc.Replace("--", "");
            Acc = Acc.Replace("==", "");
            Acc = Acc.Replace("//", "");
            Acc = Acc.Replace("\\", "");
            Acc = Acc.Replace(",", "");

            Acc = Acc.Replace("【", "");
            Acc = Acc.Replace("】", "");
            Acc = Acc.Replace("｛", "");

            Acc = Acc.Replace("｝", "");
            Acc = Acc.Replace("《", "");
            Acc = Acc.Replace("》", "");
            Acc = Acc.Replace("；", "");

            Acc = Acc.Replace("：", "");
            Acc = Acc.Replace("？", "");
            Acc = Acc.Replace("‘", "");

            Acc = Acc.Replace("’", "");
            Acc = Acc.Replace("！", "");

            Acc = Acc.Replace("、", "");

            Acc = Acc.Replace("、", "");
            Acc = Acc.Replace("，", "");
            Acc = Acc.Replace("and", "");
            Acc = Acc.Replace("script", "");

            Acc = Acc.Replace("SCRIPT", "‘");
            Acc = Acc.Replace("Script", "");
            Acc = Acc.Replace("script", "");
            Acc = Acc.Replace("object", "");

            Acc = Acc.Replace("OBJECT", "");
            Acc = Acc.Replace("Object", "");
            Acc = Acc.Replace("object", "");
            Acc = Acc.Replace("applet", "");

            Acc = Acc.Replace("APPLET", "");
            Acc = Acc.Replace("Applet", "");
            Acc = Acc.Replace("applet", "");
            Acc = Acc.Replace("select", "");

            Acc = Acc.Replace("execute", "");
            // "execute" is removed before "exec"; in the other order "execute" would leave "ute".
            Acc = Acc.Replace("exec", "");
            Acc = Acc.Replace("join", "");
            Acc = Acc.Replace("union", "");

            Acc = Acc.Replace("where", "");
            Acc = Acc.Replace("insert", "");
            Acc = Acc.Replace("delete", "");
            Acc = Acc.Replace("update", "");

            Acc = Acc.Replace("like", "");
            Acc = Acc.Replace("drop", "");
            Acc = Acc.Replace("create", "");
            Acc = Acc.Replace("rename", "");

            Acc = Acc.Replace("count", "");
            Acc = Acc.Replace("chr", "");
            Acc = Acc.Replace("mid", "");
            Acc = Acc.Replace("truncate", "");

            // "nchar" goes before "char", which would otherwise leave a lone "n".
            Acc = Acc.Replace("nchar", "");
            Acc = Acc.Replace("char", "");
            Acc = Acc.Replace("alter", "");
            Acc = Acc.Replace("cast", "");

            Acc = Acc.Replace("exists", "");
            return Acc;

        }
    }
}
