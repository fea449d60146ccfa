using System;
using System.Collections.Generic;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using System.IO;
using System.Data;
using System.Collections;
using IWshRuntimeLibrary;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Log;
using SQLServerDAL.Helper;
using SQLServerDAL.Bottom;

namespace SQLServerDAL.DriverDocment
{
    /// <summary>
    /// Holds one instance of every logic and data-access helper it uses, created together with the
    /// DriveCom object and shared by all of its instance methods.
    /// </summary>
    public class DriveCom
    {
        static int errorIndex;
        /// <summary>
        /// 文件逻辑
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// 文件夹逻辑
        /// </summary>
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// 文件夹注释逻辑
        /// </summary>
        HG_dms_folderCommentLogic folderComLogic = new HG_dms_folderCommentLogic();
        /// <summary>
        /// 映射逻辑
        /// </summary>
        HG_MappingInfoLogic mappine = new HG_MappingInfoLogic();
        /// <summary>
        /// 权限逻辑
        /// </summary>
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        /// <summary>
        /// 机构映射逻辑
        /// </summary>
        HG_M_FolderLogic MFolderLog = new HG_M_FolderLogic();
        /// <summary>
        /// 用户组逻辑
        /// </summary>
        HG_oc_userGroupLogic userGroup = new HG_oc_userGroupLogic();
        /// <summary>
        /// 用户逻辑
        /// </summary>
        HG_oc_userLogic userlogic = new HG_oc_userLogic();
        /// <summary>
        /// 生命周期逻辑
        /// </summary>
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        /// <summary>
        /// 机构逻辑
        /// </summary>
        HgDrive  drive = new HgDrive();
        /// <summary>
        /// 版本信息
        /// </summary>
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        /// <summary>
        /// 树型图实体类
        /// </summary>
        DriveTreeCreate treeCreate = new DriveTreeCreate();
        /// <summary>
        /// Receives the exception text from DriveInsert, written under a fixed log directory
        /// together with the method name.
        /// </summary>
        SystemLogger log = new SystemLogger();
        /// <summary>
        /// 权限添加
        /// </summary>
        PermBottom bottom = new PermBottom();
        /// <summary>
        /// Writes the file, version and lifecycle rows of InsertDocuments into named tables, each
        /// insert taking the same Trans.
        /// </summary>
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Commits or rolls back the Trans used by InsertDocuments once its inserts have reported
        /// their ids.
        /// </summary>
        DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// 文件夹ID
        /// </summary>
        private int fid;
        /// <summary>
        /// 文件类型
        /// </summary>
        private int ftype;
        /// <summary>
        /// 文件ID
        /// </summary>
        private int fnum;


        /// <summary>
        /// 创建文件夹转化
        /// </summary>
        /// <param name="fullname">文件路径</param>
        /// <param name="userid">用户ID</param>
        /// <returns></returns>
        public int InsertForder(string fullname,int userid)
        {
            // Returns the id of the folder record for fullname, creating it when none exists, and
            // 0 when anything throws. An existing record only gets its modify time and parent id
            // refreshed. A new record takes its parent id from the parent path's record, and its
            // type flag and mapping id from a matching mapping row or else from the parent. It
            // then gets a lifecycle row of member type 1. The parent must already be registered
            // for folder_parentID to be non-zero, which is why InsertUPloadDocuments inserts
            // ancestors first.
            try
            {
                string strFullName = fullname;
               

                HG_dms_PermEntity entityPerm = new HG_dms_PermEntity();
                HG_dms_folderEntity entity = new HG_dms_folderEntity();
                HG_dms_folderEntity entityP = new HG_dms_folderEntity();
                HG_MappingInfoEntity mapperEntity = new HG_MappingInfoEntity();
                HG_M_FolderEntity Mapper = new HG_M_FolderEntity();
                bool ifbool=false;
                string folderID = "";
                // d1 and d2 describe the same path; d1 supplies the parent path, and d2 the name,
                // times and existence checks.
                DirectoryInfo d2 = new DirectoryInfo(strFullName);
                DirectoryInfo d1 = new DirectoryInfo(fullname);
                DataTable dt = new DataTable();
                // This is read before any branch, so a path with no parent, such as a drive root,
                // throws here and the method returns 0 from the catch.
                string parentpath = d1.Parent.FullName;
                // Both lookups fill the entity in place; an entity whose folder_id stays 0 means
                // no record exists for that path.
                folderLogic.SelectCommandReader(entity, fullname);
                folderLogic.SelectCommandReader(entityP, parentpath);
                // For an already registered folder, only the modify time and the parent link are
                // refreshed, so type flags, mapping and permissions set earlier are kept.
                if (entity.folder_id != 0)
                {
                    entity.folder_modifyTime = d2.LastWriteTime;
                    entity.folder_parentID = entityP.folder_id;
                    folderLogic.UpdateCommand(entity);
                    return entity.folder_id;
                }
                else
                {
                    // area_id is fixed at 1 for each folder created here.
                    entity.area_id = 1;
                    if (d2.Parent != null)
                    {
                        entity.folder_parentID = entityP.folder_id;
                        entity.folder_parentFolderId = parentpath;

                        // Mapping rows for this path are checked against the mapping whose HG_M_IP
                        // equals the parent path. The first match supplies the flags and mapping
                        // id, and its FolderID is kept so the mapping row can be linked to the new
                        // folder after the insert.
                        DataTable dt1 = MFolderLog.SelectForPath(fullname);
                        if (dt1.Rows.Count > 0)
                        {
                            // If rows exist but none matches the parent path, flag, type flag and
                            // mapping id are not set here and are not inherited from the parent
                            // either.
                            foreach (DataRow row  in dt1.Rows)
                            {
                                mappine.SelectCommandReader(mapperEntity, row["HG_M_ID"].ToString());
                                // For example, fullname D:\Org\Dept matches a mapping whose
                                // HG_M_IP is D:\Org.
                                if (mapperEntity.HG_M_IP == parentpath)
                                {
                                    entity.folder_flag = int.Parse(row["FolderTypeID"].ToString());
                                    entity.folder_typeflag = int.Parse(row["FolderTypeID"].ToString());
                                    entity.folder_display = int.Parse(row["FolderEnable"].ToString());
                                    entity.folder_M_ID = int.Parse(row["HG_M_ID"].ToString());
                                    folderID = row["FolderID"].ToString();
                                    ifbool = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With no mapping row, the folder inherits the parent's type flag and
                            // mapping id and gets flag 999, the value SetUploadPerm tests to pick
                            // its permission branch.
                            entity.folder_typeflag = entityP.folder_typeflag;
                            entity.folder_M_ID = entityP.folder_M_ID;
                            entity.folder_flag = 999;
                        }
                    }
                    else
                    {
                        entity.folder_parentID = 0;
                        entity.folder_parentFolderId = "0";
                        DataTable dt2 = MFolderLog.SelectCommandReader(d2.Name);
                        if (dt2.Rows.Count > 0)
                        {
                            entity.folder_M_ID = int.Parse(dt2.Rows[0]["HG_M_ID"].ToString());
                        }
                    }
                    // Sizes are stored as the fixed string 1000 and child counts start at 0,
                    // whatever is on disk.
                    entity.folder_sortOrder = 0;
                    entity.folder_name = d2.Name;
                    entity.folder_path = fullname;
                    entity.folder_size = "1000";
                    entity.folder_maxFolderSize = "1000";
                    entity.folder_childFoldersCount = 0;
                    entity.folder_childFilesCount = 0;
                    entity.folder_maxFileSize = "1000";
                    entity.folder_ownerId = userid;
                    entity.folder_state = 0;
                    entity.folder_display = 0;
                    entity.folder_createOperator = userid;
                    // A path not yet on disk still gets timestamps, taken from the current clock.
                    if (d2.Exists)
                    {
                        entity.folder_createTime = d2.CreationTime;
                        entity.folder_modifyTime = d2.LastWriteTime;
                    }
                    else
                    {
                        entity.folder_createTime = System.DateTime.Now;
                        entity.folder_modifyTime = System.DateTime.Now;
                    }
                    entity.folder_createType = 0;
                    entity.folder_modifyOperator = userid;
                    // The drive-form path from StrPathDrive has each doubled backslash collapsed
                    // into a single one.
                    entity.folder_dirverPath = fileLogic.StrPathDrive(fullname).Replace("\\\\", "\\");
                    // folder_perm is 0 only when the folder has a registered parent whose flag is
                    // 3. For example, parent id 12 with flag 3 gives 0, parent id 12 with flag 999
                    // gives 1, and a missing parent (id 0) gives 1.
                    if (entity.folder_parentID == 0 || entityP.folder_flag != 3)
                    {
                        entity.folder_perm = 1;
                    }
                    else
                    {
                        entity.folder_perm = 0;
                    }
                    // Both the mapping link and the lifecycle row need the id returned here, so
                    // they must come after the insert.
                    int ID = folderLogic.InsertCommand(entity);

                    // Points the matched HG_M_Folder row at the new folder's id; the row is
                    // reloaded by its FolderID and then updated.
                    if (ifbool)
                    {
                        MFolderLog.SelectCommandReader(Mapper, int.Parse(folderID));
                        Mapper.Folder_ID = ID;
                        MFolderLog.UpdateCommand(Mapper);
                    }

                    #region 添加生命周期
                    // Each folder created here gets a lifecycle row with member type 1 (file rows
                    // use 0) and with cycle, apply and reset all at 0.
                    HG_dms_fileStateEntity entitystate = new HG_dms_fileStateEntity();
                    entitystate.state_memberId = ID;
                    entitystate.state_membertype = 1;
                    entitystate.state_cycle = 0;
                    entitystate.state_apply = 0;
                    entitystate.state_reset = 0;
                    fileStateLogic.InsertCommand(entitystate);
                    #endregion
                    return ID;
                }
            }
            catch (Exception)
            {
                // Any exception, including one from a missing parent, is reported as id 0.
                return 0;
            }
        }


        /// <summary>
        /// 生成文件或者文件夹上传时权限
        /// </summary>
        /// <param name="folderID">文件夹ID</param>
        /// <param name="folderEntity">文件夹实体类</param>
        /// <param name="fileID">存储文件ID</param>
        /// <param name="type">类型</param>
        public void SetUploadPerm(int folderID, HG_dms_folderEntity folderEntity, int fileID, int type)
        {
            // Copies the permission rows of folder folderID (read with selector 1) onto item
            // fileID of kind type. Each row is loaded into entityPerm and rewritten before it is
            // inserted. With folderEntity null, only inherited rows (perm_ifinherit 1) are copied.
            // For a folder whose flag is not 999, rows of member type 1 get perm_All 1023 and an
            // all-ones perm_code. Otherwise inherited rows are copied, and under a parent with
            // flag 3, a user named in the folder name also gets rows of their own.
            DataTable dtPerm = perm.SelectFileFolderPerm(folderID, 1);
            for (int i = 0; i < dtPerm.Rows.Count; i++)
            {
                // entity is then assigned the same object as entityPerm, so every field later set
                // through entity also changes entityPerm, and the object created on this line is
                // dropped.
                HG_dms_PermEntity entity = new HG_dms_PermEntity();
                HG_dms_PermEntity entityPerm = new HG_dms_PermEntity();
                HG_oc_userEntity userEntity = new HG_oc_userEntity();
                perm.SelectCommandReader(entityPerm, dtPerm.Rows[i]["perm_ID"].ToString());
                entity = entityPerm;
                if (folderEntity != null)
                {
                    // _memberid starts as the folder's name and is cut down to the text in
                    // parentheses when a user is named there.
                    string _memberid = folderEntity.folder_name;
                    if (folderEntity.folder_flag != 999 && dtPerm.Rows[i]["perm_memberType"].ToString() == "1")
                    {
                        // The bottom value depends only on the folder's type flag: 115 for type
                        // flag 2, and 119 for any other.
                        if (folderEntity.folder_typeflag == 2) { entityPerm.perm_bottom = 115; }
                        else
                        {
                            entityPerm.perm_bottom = 119;
                        }
                        entityPerm.file_id = fileID;
                        entityPerm.file_type = type;
                        // 1023 has its ten low bits set, the same pattern as the ten-character
                        // perm_code of all 1s.
                        entityPerm.perm_All = 1023;                        
                        entityPerm.perm_code = "1111111111";
                        perm.InsertCommand(entityPerm);
                    }
                    else
                    {
                        entityPerm.file_id = fileID;
                        entityPerm.file_type = type;
                        // Loads the parent folder's current record into its own entity, so the
                        // caller's object is kept.
                        HG_dms_folderEntity parentFolder = new HG_dms_folderEntity();
                        folderLogic.SelectCommandReader(parentFolder, folderID);
                        // Only a parent with flag 3 triggers the per-user rows; any other parent
                        // just passes inherited rows on.
                        if (parentFolder.folder_flag == 3)
                        {
                            //继承的权限
                            if (_memberid.IndexOf('(') > 0 && _memberid.IndexOf(')') > 0)
                            {
                                // Takes the text between the first '(' and the first ')'. For
                                // example, name Docs(u01) has '(' at 4 and ')' at 8, giving
                                // Substring(5, 3) = u01, which is then looked up as a user. Both
                                // characters must sit after position 0.
                                _memberid = _memberid.Substring(_memberid.IndexOf('(') + 1, _memberid.IndexOf(')') - _memberid.IndexOf('(') - 1);
                                userlogic.SelectCommandReader(userEntity, _memberid);
                            }
                            else
                            {
                                // Setting userEntity to null is what selects the inherited-only
                                // branch below; after a lookup it cannot be null, since the lookup
                                // fills the existing object.
                                userEntity = null;
                            }
                            if (userEntity != null)
                            {
                                // For a named user, up to three rows are inserted from the same
                                // object. The first is the loaded row, only when it is inherited
                                // and type is not 0. The second is a row for the user on fileID
                                // with bottom 55 and inherit 1. The third is a row for the user on
                                // folderID itself with bottom 3 and inherit 0.
                                if (entityPerm.perm_ifinherit == 1 && entityPerm.file_type != 0)
                                {
                                    perm.InsertCommand(entityPerm);
                                }
                                entityPerm.perm_memberId = userEntity.user_id;
                                entityPerm.perm_memberType = 0;
                                entityPerm.perm_bottom = 55;
                                entityPerm.file_id = fileID;
                                entityPerm.file_type = type;
                                entityPerm.perm_ifinherit = 1;
                                perm.InsertCommand(entityPerm);
                                // Because entity and entityPerm are one object, these assignments
                                // overwrite the values just inserted, and perm_All 227 set through
                                // entityPerm applies to this insert too; 227 is binary 0011100011,
                                // matching the perm_code below.
                                entity.perm_memberId = userEntity.user_id;
                                entity.perm_memberType = 0;
                                entity.perm_bottom = 3;
                                entityPerm.perm_All = 227;
                                // This row targets the folder folderID, not fileID.
                                entity.file_id = folderID;
                                entity.file_type = type;
                                entity.perm_code = "0011100011";
                                entity.perm_ifinherit = 0;
                                perm.InsertCommand(entity);
                            }
                            else
                            {
                                if (entityPerm.perm_ifinherit == 1)
                                {
                                    perm.InsertCommand(entityPerm);
                                }
                            }
                        }
                        else
                        {
                            if (entityPerm.perm_ifinherit == 1)
                            {
                                perm.InsertCommand(entityPerm);
                            }
                        }
                    }
                }
                else
                {
                    // Without a folder entity, only inherited rows are carried over, unchanged
                    // apart from the target id and type.
                    entityPerm.file_id = fileID;
                    entityPerm.file_type = type;
                    if (entityPerm.perm_ifinherit == 1)
                    {
                        perm.InsertCommand(entityPerm);
                    }
                }
            }
        }



        /// <summary>
        /// 文件夹或者文件是否转化
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public bool GetFoldertrue(string path,int type)
        {
            // Returns true only when path has a record that is its own main record. Type 1 checks
            // folders, type 0 checks files, and any other type gives false. CreatFoldershortcut
            // and CreateShortCut set the source's main id to its own id and a copy's main id to
            // the source's id, so a copy gives false, as does a path with no record.
            if (type == 1)
            {
                // An empty id string is mapped to 0, the not-found value tested next; when it is
                // not empty, the lookup runs a second time.
                string str = folderLogic.SelectFolderIdbyPath(path) == "" ? "0" : folderLogic.SelectFolderIdbyPath(path);
                if (str != "0")
                {
                    HG_dms_folderEntity entity = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(entity, int.Parse(str));
                    if (entity.folder_id == entity.folder_mainFolder)
                    {
                        return true;
                    }
                }
            }
            else if (type == 0)
            {
                // A file counts as registered when the path query returns at least one row; its
                // record is then loaded by the same path.
                int iCount = fileLogic.SelectfilePath(path).Rows.Count;
                if (iCount > 0)
                {
                    HG_dms_fileEntity entity = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(entity, path);
                    if (entity.file_id == entity.file_mainFile)
                    {
                        return true;
                    }
                }
            }
            return false;
        }



        #region 文件和文件夹的删除
        /// <summary>
        /// 删除文件和文件夹
        /// </summary>
        /// <param name="dir">目录</param>
        /// <param name="type">类型</param>
        public void DeleteFolderAndFile(string dir,int type)
        {

          
            // Deletes dir from disk and removes the matching database records. Type 1 treats dir
            // as a directory and empties it depth first; any other type treats it as a single
            // file. A path that does not exist is ignored, and exceptions from the file system or
            // the record calls are not caught here.
            if (type == 1)
            {
                if (Directory.Exists(dir))
                {
                    string[] fileList = Directory.GetFileSystemEntries(dir);
                    foreach (string file in fileList)
                    {
                        // Each entry is either a file, which is deleted and then has its record
                        // removed by its converted path, or a subdirectory, which is handled by
                        // recursion before its relevance rows are removed.
                        if (File.Exists(file))
                        {
                            File.Delete(file);
                            SelFolderorFile(fileLogic.StrContraryPath(file));
                        }
                        else
                        {
                            // The recursion gets the path as StrContraryPath converts it, so the
                            // Directory.Exists check in that call runs on the converted form.
                            DeleteFolderAndFile(fileLogic.StrContraryPath(file), 1);
                            string str = fileLogic.GetfileIdByPath(fileLogic.StrContraryPath(file)).ToString();
                            fileLogic.DeleteRelevance(str);
                        }
                    }
                    // Directory.Delete without the recursive flag throws unless the directory is
                    // empty, so the loop above has to have removed every entry; the record is
                    // removed only after the directory is gone.
                    Directory.Delete(dir);
                    SelFolderorFile(dir);
                }
            }
            else
            {
                if (File.Exists(dir))
                {
                    File.Delete(dir);
                    SelFolderorFile(dir);
                }
            }
        }

        /// <summary>
        /// 查找文件或者文件夹
        /// </summary>
        /// <param name="path"></param>
        public void SelFolderorFile(string path)
        {
            // A folder record for path takes precedence. A file record is looked up only when
            // there is no folder record, and a path with neither is left alone. The file id lookup
            // runs twice, once to test it and once to pass on its string form.
            if (folderLogic.SelectFolderIdbyPath(path) != "")
            {
                drive.DelFolderRecord(path);
            }
            else if (fileLogic.GetfileIdByPath(path) != 0)
            {
                string fileid = fileLogic.GetfileIdByPath(path).ToString();
                drive.DelfileRecord(fileid);
            }
        }


        #endregion

        #region 拷贝文件或文件夹
        /// <summary>
        /// 创建OTW文件
        /// </summary>
        /// <param name="newpath">新地址</param>
        /// <param name="path">地址</param>
        public void CreatFoldershortcut(string newpath, string path,int userid)
        {
            // Mirrors the tree at path under newpath. Each subdirectory becomes a real directory
            // with its own folder record, marked as a copy of the source. Each file becomes a .lnk
            // shortcut with its own file record, made through CreateShortCut. Items in state 4 are
            // skipped, and so are files whose version flag is 0. An exception silently ends the
            // work on the current directory, but each recursive call catches its own, so a failing
            // subdirectory does not stop its caller's loop.
            try
            {
                HG_dms_PermEntity permEntity = new HG_dms_PermEntity();
                // The directory and its records are created only when newpath is new; for an
                // existing newpath, its records are kept and only the children are walked.
                if (!Directory.Exists(newpath))
                {
                    Directory.CreateDirectory(newpath);
                    // The source folder must be registered: an empty id makes int.Parse below
                    // throw, and the catch swallows it.
                    string fid = folderLogic.SelectFolderIdbyPath(path);
                    // Registers newpath and any unregistered ancestors, and returns the new
                    // folder's id as a string for the parse below.
                    string i = InsertUPloadDocuments(newpath, userid, 1).ToString();

                    // The same entity is reused. First the source is marked as a main folder
                    // pointing at itself, then the copy is loaded over it and marked as a shortcut
                    // pointing at the source. For example, source id 10 and copy id 25 give 10
                    // with main 10 and isshortcut 0, and 25 with main 10 and isshortcut 1.
                    HG_dms_folderEntity modEntity = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(modEntity, int.Parse(fid));
                    modEntity.folder_isshortcut = 0;
                    modEntity.folder_mainFolder = int.Parse(fid);
                    folderLogic.UpdateCommand(modEntity);

                    folderLogic.SelectCommandReader(modEntity, int.Parse(i));
                    modEntity.folder_isshortcut = 1;
                    modEntity.folder_mainFolder = int.Parse(fid);
                    folderLogic.UpdateCommand(modEntity);


                    //文件夹注释
                    HG_dms_folderCommentEntity modfid = new HG_dms_folderCommentEntity();
                    // The source's comment row is copied to the new folder: its folder id is
                    // swapped for the copy's, a user id of 0 is replaced with userid, and the
                    // result is inserted as a new row.
                    folderComLogic.SelectCommandReader(modfid, int.Parse(folderLogic.SelectFolderIdbyPath(path)));
                    modfid.folder_id = int.Parse(folderLogic.SelectFolderIdbyPath(newpath));
                    if (modfid.user_id == 0)
                    {
                        modfid.user_id = userid;
                    }
                    if (modfid != null)
                    {
                        folderComLogic.InsertCommand(modfid);
                    }
                }
                int folderState = 0;
                int versionFlag = 1;

                DirectoryInfo d2 = new DirectoryInfo(path);
                // Subdirectories are walked before files, and each recursion keeps the same user.
                foreach (DirectoryInfo d in d2.GetDirectories())
                {
                    HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                    HG_dms_fileStateEntity stateEntity = new HG_dms_fileStateEntity();
                    folderLogic.SelectCommandReader(folderEntity, d.FullName);
                    fileStateLogic.SelectCommandReaderbyId(stateEntity, folderEntity.folder_id, 1);
                    int createoperator = folderEntity.folder_createOperator;
                    folderState = folderEntity.folder_state;
                    int cycleID = stateEntity.state_cycle;
                    // A folder in state 4 is not copied, and neither is anything beneath it.
                    if (folderState != 4)
                    {
                        CreatFoldershortcut(newpath + "\\" + d.Name, d.FullName, userid);
                    }
                }
                foreach (FileInfo f in d2.GetFiles())
                {

                    HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                    HG_dms_fileStateEntity stateEntity = new HG_dms_fileStateEntity();
                    HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();
                    fileLogic.SelectCommandReader(fileEntity, f.FullName);
                    fileStateLogic.SelectCommandReaderbyId(stateEntity, fileEntity.file_id, 0);
                    versionLogic.SelectComman(versionEntity, fileEntity.file_id);
                    int percode = fileEntity.file_isshortcut == 0 ? 0 : 2;
                    percode = fileEntity.file_createOperator == 0 ? percode : percode + 1;
                    folderState = fileEntity.file_state;
                    int cycleID = stateEntity.state_cycle;

                    versionFlag = versionEntity.version_flag;

                    // A file is linked only when its state is not 4 and its version record's flag
                    // is not 0; CreateShortCut names the link after the file plus .lnk.
                    if (folderState != 4 && versionFlag != 0)
                    {
                        CreateShortCut(newpath + "\\" + f.Name, f.FullName, userid);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion


        /// <summary>
        /// 把文件存到数据库中
        /// </summary>
        /// <param name="strPath">文件路径</param>
        public int InsertUPloadDocuments(string strPath,int iUserID,int iType)
        {
            // Registers strPath together with every ancestor directory below the drive root, and
            // returns the id created or found for strPath itself; ancestors are registered with
            // user 0.
            int  iReturn=0;

            DirectoryInfo d1 = new DirectoryInfo(strPath);
            ArrayList list = new ArrayList();
            PathArrayList(strPath, list);
            // Sorting by string length puts the topmost ancestor first, so each parent gets its
            // record before its children look it up. For example, D:\A\B\c.txt yields
            // [D:\A\B\c.txt, D:\A\B, D:\A], sorted to [D:\A, D:\A\B, D:\A\B\c.txt]. Ancestors
            // differ in length, so the order is fixed.
            list.Sort(new myEmployeeCompare());
            iReturn = InsertParenFolerFile(list, strPath, iUserID);
          
            return iReturn;
        }

        //返回所有层级目录
        public void PathArrayList(string path, ArrayList li)
        {
            // Adds path and then each parent in turn, stopping once the string equals the root's
            // full name, so the root itself is never added. For example, D:\A\B adds D:\A\B and
            // D:\A, then stops at D:\. Each parent is passed on in DirectoryInfo's full-name form,
            // the same form the root test compares against.
            DirectoryInfo d = new DirectoryInfo(path);
            if (path != d.Root.FullName)
            {
                li.Add(d.FullName);
                PathArrayList(d.Parent.FullName,li);
            }
        }

        /// <summary>
        /// 把文件存到数据库中
        /// </summary>
        /// <param name="strPath">文件路径</param>
        private int InsertParenFolerFile(ArrayList list,string path,int userid)
        {
            // Inserts each listed path in order. Only the path equal to path gets userid and has
            // its id returned; the others get user 0. If path is not in the list, as with a drive
            // root that PathArrayList never adds, 0 is returned.
            int iReturn = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ToString() == path)
                {
                    iReturn = InsertDocuments(list[i].ToString(), userid);
                }
                else
                {
                    InsertDocuments(list[i].ToString(), 0);
                }
            }
            return iReturn;
        }

        /// <summary>
        /// 把文件存到数据库中2
        /// </summary>
        /// <param name="fullname">文件路径</param>
        public int InsertDocuments1(string fullname,int userid)
        {
            // Returns the id of the file record for fullname, creating it with version and
            // lifecycle rows when it is missing; a path that is not an existing file is passed to
            // InsertForder as a folder. Unlike InsertDocuments, the three inserts go through the
            // logic objects one by one and are not grouped in a transaction. Any exception returns
            // 0.
            try
            {
                string strFullName = fullname;
                if (File.Exists(strFullName))
                {
                    FileInfo fileInfo = new FileInfo(strFullName);
                    HG_dms_fileEntity entity = new HG_dms_fileEntity();
                    HG_dms_folderEntity entityP = new HG_dms_folderEntity();
                    DataTable dt = new DataTable();
                    fileLogic.SelectCommandReader(entity, fullname);
                    // An existing record only gets its modify time refreshed from disk.
                    if (entity.file_id != 0)
                    {
                        entity.file_modifyTime = fileInfo.LastWriteTime;
                        fileLogic.UpdateCommand(entity);
                        return entity.file_id;
                    }
                    else
                    {
                        DirectoryInfo d2 = new DirectoryInfo(fullname);
                        // The parent folder record is found by the converted form of the parent
                        // directory path, and its id, type flag and mapping id are copied to the
                        // file.
                        folderLogic.SelectCommandReader(entityP, fileLogic.StrContraryPath(d2.Parent.FullName));
                        entity.folder_id = entityP.folder_id;

                        entity.file_typeflag = entityP.folder_typeflag;
                        entity.file_M_ID = entityP.folder_M_ID;
                        // This is the same flag 999 that InsertForder gives a folder with no
                        // mapping row.
                        entity.file_flag = 999;

                        entity.file_curVerId = 1;
                        entity.file_curVerNumStr = "1";
                        // The second existence check covers a file that vanished since the first
                        // one; in that case 0 is returned without inserting.
                        if (File.Exists(strFullName))
                        {
                            entity.file_curSize = fileInfo.Length.ToString();
                            entity.file_name = fileInfo.Name;
                            entity.file_path =fullname;
                            entity.file_extName = fileInfo.Extension;
                            entity.file_contentType = fileInfo.Extension;
                            entity.file_totalSize = fileInfo.Length.ToString();
                            entity.securityLevel_id = 1;
                            entity.file_ownerId = userid;
                            entity.file_state = 0;
                            entity.file_createType = 1;
                            entity.file_createTime = fileInfo.CreationTime;
                            entity.file_createOperator = userid;
                            entity.file_modifyTime = fileInfo.LastWriteTime;
                            entity.file_modifyOperator = userid;
                            entity.file_archiveTime = fileInfo.LastWriteTime;
                            entity.file_archiveOperator = userid;
                            entity.file_dirverPath = fileLogic.StrPathDrive(fullname).Replace("\\\\", "\\");
                        
                            entity.file_convertState = 0;
                            entity.file_isshortcut = 0;
                            entity.file_mainFile = entity.file_id;
                        
                            entity.file_display = 0;
                            entity.file_perm = 1;
                            int iID = fileLogic.InsertCommand(entity);

                            // Each new file starts with one version row, numbered 1.00 with flag
                            // 1, whose two ids both point at the new file.
                            HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();
                            versionEntity.appfile_id = iID;
                            versionEntity.file_id = iID;
                            versionEntity.version_flag = 1;
                            versionEntity.version_num = "1.00";
                            versionEntity.user_id = 0;
                            versionEntity.version_fromfile = "0";
                            versionLogic.InsertCommand(versionEntity);

                            #region 添加生命周期
                            HG_dms_fileStateEntity entitystate = new HG_dms_fileStateEntity();
                            entitystate.state_memberId = iID;
                            entitystate.state_membertype = 0;
                            entitystate.state_cycle = 0;
                            // Files under a folder with type flag 2 start in lifecycle cycle 2;
                            // all others start in cycle 0.
                            if (entity.file_typeflag == 2) { entitystate.state_cycle = 2; }
                            entitystate.state_apply = 0;
                            entitystate.state_reset = 0;
                            fileStateLogic.InsertCommand(entitystate);
                            #endregion
                           return iID;
                        }
                        return 0;
                    }
                }
                else
                    return InsertForder(fullname,userid);
            }
            catch (Exception)
            {
                return 0; ;
            }
        }


        /// <summary>
        /// 创建快捷方式
        /// </summary>
        /// <param name="newpath">新路径</param>
        /// <param name="path">地址</param>
        public int CreateShortCut(string newpath, string path,int userid)
        {
            // Creates a Windows shortcut at newpath pointing to path, registers it as a file
            // record linked to the target, and returns 0 on success and 1 otherwise. .hgoo files
            // are never linked. The target must exist and newpath must not, so running a copy
            // again leaves existing links alone. An exception after Save still returns 1, with the
            // .lnk already written.
            int imainfileid;
            if (Path.GetExtension(path) != ".hgoo")
            {
                // When the source is itself a shortcut, the link points at the main file it stands
                // for: the shortcut's record id leads to its main file id, and that id leads to
                // the main file's path. newpath already ends in .lnk from the source name and is
                // kept as it is.
                if (Path.GetExtension(path) == ".lnk")
                {
                    imainfileid = fileLogic.GetfileIdByPath(path);
                    imainfileid = fileLogic.GetMainFileByFileId(imainfileid);
                    path = fileLogic.GetfilePathById(imainfileid);
                }
                else
                {
                    // Other files get .lnk appended, so newpath E:\copy\a.docx becomes
                    // E:\copy\a.docx.lnk.
                    newpath += ".lnk";
                }
                if (File.Exists(path))
                {
                    if (!File.Exists(newpath))
                    {
                        try
                        {
                            // The shortcut is created through the Windows Script Host COM object,
                            // and Save writes the .lnk file to disk.
                            WshShell shell = new WshShellClass();
                            IWshShortcut ish = (IWshShortcut)shell.CreateShortcut(newpath);
                            ish.TargetPath = path;
                            ish.Save();
                            HG_dms_fileEntity entity = new HG_dms_fileEntity();
                            // The target's record is loaded, marked as its own main file, and then
                            // reused as the template for the shortcut's record.
                            fileLogic.SelectCommandReader(entity, path);
                            fileLogic.UpdateFileMainFile(entity.file_id, entity.file_id);
                            SelectComandDriverFile(entity, newpath, userid);
                            return 0;
                        }
                        catch (Exception)
                        {
                            return 1;

                        }
                    }
                    else
                        return 1;
                }
                else
                    return 1;
            }
            else
            {
                return 1;
            }
        }

        #region 把文件存到数据库中
        /// <summary>
        /// 把文件存到数据库中
        /// </summary>
        /// <param name="fileEntity">文件实体</param>
        /// <param name="newpath">新路径</param>
        public int SelectComandDriverFile(HG_dms_fileEntity fileEntity, string newpath,int userid)
        {
            // Inserts a shortcut record at newpath, built from the target's record in fileEntity,
            // which is changed in place. It also adds lifecycle and version rows and returns the
            // new id. Fields not set here, such as name, size and type flags, keep the target's
            // values.
            DataTable da = new DataTable();
            HG_dms_PermEntity entityperm = new HG_dms_PermEntity();
            // The parent folder is the text before the last backslash. For example,
            // E:\copy\a.docx.lnk gives E:\copy, which must have a folder record, or int.Parse
            // throws.
            int index = newpath.LastIndexOf("\\");
            string str = newpath.Substring(0,index);
            fileEntity.folder_id = int.Parse(folderLogic.SelectFolderIdbyPath(str));
            fileEntity.file_path = newpath;
            fileEntity.file_dirverPath = fileLogic.StrPathDrive(newpath).Replace("\\\\", "\\");
            fileEntity.file_createTime = System.DateTime.Now;
            fileEntity.file_createOperator = userid;
            fileEntity.file_modifyTime = System.DateTime.Now;
            fileEntity.file_modifyOperator = userid;
            fileEntity.file_archiveTime = System.DateTime.Now;
            fileEntity.file_display = 0;
            fileEntity.file_isshortcut = 1;
            // file_mainFile keeps the target's own id, so the new record points back to the
            // target, and file_isshortcut 1 marks it as the copy.
            fileEntity.file_mainFile = fileEntity.file_id;
           
            int id = fileLogic.InsertCommand(fileEntity);
            // The lifecycle row copies the cycle of the row found for fileEntity.file_id and sets
            // state_apply to 1, unlike the 0 used for files registered from disk.
            if (id > 0)
            {
                #region 添加生命周期
                HG_dms_fileStateEntity entitypre = new HG_dms_fileStateEntity();
                fileStateLogic.SelectCommandReaderbyId(entitypre, fileEntity.file_id, 0);
                HG_dms_fileStateEntity entitystate = new HG_dms_fileStateEntity();
                entitystate.state_apply = 1;
                entitystate.state_cycle = entitypre.state_cycle;
                entitystate.state_reset = 0;
                entitystate.state_memberId = id;
                entitystate.state_membertype = 0;
                fileStateLogic.InsertCommand(entitystate);
                #endregion
            }
            HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();
            versionEntity.appfile_id = id;
            versionEntity.file_id = id;
            versionEntity.version_flag = 1;
            versionEntity.version_num = "1.00";
            versionEntity.user_id = 0;
            versionEntity.version_fromfile = "0";
            versionLogic.InsertCommand(versionEntity);
            return id;
        }

        #endregion

        /// <summary>
        /// 插入文件
        /// </summary>
        /// <param name="path">路径</param>
        public int insertfile(string path)
        {
            // Returns the main file id for path. An unregistered path is registered with its
            // ancestors under user 0, and the new id is returned. A main record returns its own
            // id. A shortcut record returns its main file's id; for example, record 40 with main
            // 12 returns 12. 0 comes back when the main record cannot be loaded.
            HG_dms_fileEntity entity = new HG_dms_fileEntity();
            fileLogic.SelectCommandReader(entity, path);
            if (entity.file_id == 0)
            {
                return InsertUPloadDocuments(path, 0, 0);
            }
            else
            {
                if (entity.file_id != entity.file_mainFile)
                {
                    fileLogic.SelectCommandReader(entity, entity.file_mainFile);
                    if (entity.file_id > 0)
                    {
                        return entity.file_id;
                    }
                }
                else
                {
                    return entity.file_id;
                }
            }
            return 0;
        }


        /// <summary>
        /// 插入文件夹
        /// </summary>
        /// <param name="path">路径</param>
        public int insertfolder(string path)
        {
            // Works the same way as insertfile, but for folders. An unregistered path is
            // registered through InsertUPloadDocuments. A shortcut folder whose main folder exists
            // returns -1 instead of the main id.
            HG_dms_folderEntity entity = new HG_dms_folderEntity();
            folderLogic.SelectCommandReader(entity, path);
            if (entity.folder_id == 0)
            {
                return InsertUPloadDocuments(path, 0, 1);
            }
            else
            {
                if (entity.folder_id != entity.folder_mainFolder)
                {
                    folderLogic.SelectCommandReader(entity, entity.folder_mainFolder);
                    if (entity.folder_id > 0)
                    {
                        return -1;
                    }
                }
                else
                {
                    return entity.folder_id;
                }
            }
            return 0;
        }


        /// <summary>
        /// Registers everything under path for type 1, or a single file for any other type, and
        /// writes the ECM.hgoo marker through PermBottom. Records created here carry user 0, since
        /// insertfile and insertfolder pass 0. Each call logs and swallows its own exceptions, so a
        /// failure in one subdirectory ends only that subdirectory's walk, and its caller carries
        /// on.
        /// </summary>
        public void DriveInsert(string path, int type,int userid)
        {
            try
            {
                int fileId = 0;
                if (type == 1)
                {

                    int index = 0;
                    DirectoryInfo d = new DirectoryInfo(path);
                    DirectoryInfo[] dirs = d.GetDirectories();

                    // Each subdirectory is registered before the recursion, so its record exists
                    // when its own files and subdirectories look up their parent.
                    foreach (DirectoryInfo df1 in dirs)
                    {
                        insertfolder(df1.FullName);
                        DriveInsert(df1.FullName, type,userid);
                    }
                    FileInfo[] fiArr = d.GetFiles();  //目录文件
                    foreach (FileInfo f in fiArr)
                    {
                        // Files named ECM.hgoo are skipped.
                        if (f.Name != "ECM.hgoo")
                        {
                            index = insertfile(f.FullName);
                        }
                    }
                    // Called once per directory with the id of the last file registered in it, or
                    // with 0 when the directory has no other files.
                    bottom.WriteEcmHgoo(index,0);
                }
                else
                {
                    if (File.Exists(path))
                    {
                        fileId=insertfile(path);
                        // For a single file, the marker is written only when a positive id came
                        // back.
                        if (fileId > 0)
                        {
                            bottom.WriteEcmHgoo(fileId,0); 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry names the method and carries the full exception text.
                log.WriterLog("C:\\HGLogInfo\\", "DriveCom.DriveInsert", ex.ToString());
            }
        }
        /// <summary>
        /// Gives the same result as InsertDocuments1: the id of the file record for fullname,
        /// created when missing, with folders handed to InsertForder. Here, though, the file,
        /// version and lifecycle rows go through BaseDal under one Trans. That Trans is committed
        /// only when all three inserts return a positive id, and rolled back as soon as one does
        /// not. Any failure returns 0.
        /// </summary>
        public int InsertDocuments(string fullname,int userid)
        {
            try
            {
                string strFullName = fullname;
                if (File.Exists(strFullName))
                {
                    FileInfo fileInfo = new FileInfo(strFullName);
                    HG_dms_fileEntity entity = new HG_dms_fileEntity();
                    HG_dms_folderEntity entityP = new HG_dms_folderEntity();
                    DataTable dt = new DataTable();
                    fileLogic.SelectCommandReader(entity, fullname);
                    if (entity.file_id != 0)
                    {
                        entity.file_modifyTime = fileInfo.LastWriteTime;
                        fileLogic.UpdateCommand(entity);
                        return entity.file_id;
                    }
                    else
                    {
                        DirectoryInfo d2 = new DirectoryInfo(fullname);
                        folderLogic.SelectCommandReader(entityP, fileLogic.StrContraryPath(d2.Parent.FullName));
                        entity.folder_id = entityP.folder_id;

                        entity.file_typeflag = entityP.folder_typeflag;
                        entity.file_M_ID = entityP.folder_M_ID;
                        entity.file_flag = 999;

                        entity.file_curVerId = 1;
                        entity.file_curVerNumStr = "1";
                        if (File.Exists(strFullName))
                        {
                            entity.file_curSize = fileInfo.Length.ToString();
                            entity.file_name = fileInfo.Name;
                            entity.file_path = fullname;
                            entity.file_extName = fileInfo.Extension;
                            entity.file_contentType = fileInfo.Extension;
                            entity.file_totalSize = fileInfo.Length.ToString();
                            entity.securityLevel_id = 1;
                            entity.file_ownerId = userid;
                            entity.file_state = 0;
                            entity.file_createType = 1;
                            entity.file_createTime = fileInfo.CreationTime;
                            entity.file_createOperator = userid;
                            entity.file_modifyTime = fileInfo.LastWriteTime;
                            entity.file_modifyOperator = userid;
                            entity.file_archiveTime = fileInfo.LastWriteTime;
                            entity.file_archiveOperator = userid;
                            entity.file_dirverPath = fileLogic.StrPathDrive(fullname).Replace("\\\\", "\\");

                            entity.file_convertState = 0;
                            entity.file_isshortcut = 0;
                            entity.file_mainFile = entity.file_id;

                            entity.file_display = 0;
                            entity.file_perm = 1;
                            Trans tx = new Trans();
                            try
                            {
                                // The file insert returns the new id, which the version and
                                // lifecycle rows below need, so the three inserts must run in this
                                // order.
                                int fileid = dal.InsertCommand(entity,"HG_dms_file",  tx);
                                if (fileid > 0)
                                {
                                    HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();
                                    versionEntity.appfile_id = fileid;
                                    versionEntity.file_id = fileid;
                                    versionEntity.version_flag = 1;
                                    versionEntity.version_num = "1.00";
                                    versionEntity.user_id = 0;
                                    versionEntity.version_fromfile = "0";
                                    int versionid = dal.InsertCommand(versionEntity, "HG_dms_version",  tx);
                                    if (versionid > 0)
                                    {
                                        //添加生命周期
                                        HG_dms_fileStateEntity stateEntity = new HG_dms_fileStateEntity();
                                        stateEntity.state_memberId = fileid;
                                        stateEntity.state_membertype = 0;
                                        stateEntity.state_cycle = 0;
                                        if (entity.file_typeflag == 2) { stateEntity.state_cycle = 2; }
                                        stateEntity.state_apply = 0;
                                        stateEntity.state_reset = 0;
                                        int stateId = dal.InsertCommand(stateEntity, "HG_dms_fileState", tx);
                                        if (stateId > 0)
                                        {
                                            // The commit happens only here, after the third
                                            // insert. For example, file id 50, version id 80 and
                                            // state id 0 roll back all three rows and return 0.
                                            dbtrans.TransCommit(tx);
                                            return fileid;
                                        }
                                        else
                                        {
                                            dbtrans.TransRollBack(tx);
                                            return 0;
                                        }
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(tx);
                                        return 0;
                                    }                                
                                }
                                else
                                {
                                    dbtrans.TransRollBack(tx);
                                    return 0;
                                }                                
                            }
                            catch (Exception)
                            {
                                // An exception lands here and returns 0; the finally then disposes
                                // tx on every path out of the try.
                                return 0;
                            }
                            finally
                            {
                                if (tx != null) { ((IDisposable)tx).Dispose(); }
                            }     
                        }
                        return 0;
                    }
                }
                else
                    return InsertForder(fullname, userid);
            }
            catch (Exception)
            {
                return 0; ;
            }
        }

        /// <summary>
        /// Orders objects by the length of their ToString text, shortest first;
        /// InsertUPloadDocuments uses it so ancestor paths sort before their descendants.
        /// </summary>
        public class myEmployeeCompare : IComparer
        {
            int IComparer.Compare(object x, object y)
            {
                // Returns a negative value when x is shorter; for example, D:\A (length 4) against
                // D:\A\B (length 6) gives -2. Equal lengths compare as equal whatever the text.
                return x.ToString().Length - y.ToString().Length;
            }
        }
    }
}
