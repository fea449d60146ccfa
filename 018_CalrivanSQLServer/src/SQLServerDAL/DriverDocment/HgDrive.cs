/*
 * Mirrors a folder tree on disk into the document tables. InsertForder registers a directory after
 * recursively registering every missing ancestor, and hands any path that is not an existing
 * directory to UpdateInsertTemp, which registers the path as a file once its directory is
 * registered. Both then call SetUploadPerm to copy the parent folder's permission rows onto the
 * new id. FileLnk, FolderLnk and the tail of InsertForder repeat a new item into each folder that
 * selFolderlnk lists for a main folder, as a .lnk file or a directory, and link the copy back to
 * its source through mainFolder or mainFile. Most methods log exceptions and return 0 in place of
 * an id; SetUploadPerm has no catch, so its exceptions reach the caller's handler.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Log;
using System.IO;

using System.Windows.Forms;

using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.AutoAttribute;

namespace SQLServerDAL.DriverDocment
{
    public class HgDrive
    {
        /// <summary>
        /// Used only for the raw query in InsertForder that lists the root folders.
        /// </summary>
        private BaseDal dal = new BaseDal();
        public ArrayList a1 = new ArrayList();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_folderCommentLogic folderComLogic = new HG_dms_folderCommentLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        /// <summary>
        /// SelectComandDriverFile writes version rows through this instance; UpdateInsertTemp
        /// declares a local of the same name that hides it.
        /// </summary>
        HG_dms_versionLogic version = new HG_dms_versionLogic();
        HG_MappingInfoLogic mappine = new HG_MappingInfoLogic();
        HG_oc_userLogic user = new HG_oc_userLogic();
        HG_M_FolderLogic mfolder = new HG_M_FolderLogic();
        HG_oc_userGroupLogic userGroup = new HG_oc_userGroupLogic();
        SystemLogger log = new SystemLogger();
        public int Count = 0;

        #region  创建快捷方式方法（文件）
        /// <summary>
        /// For a file added under a main folder, creates a .lnk shortcut to it in every folder that
        /// selFolderlnk returns and registers each shortcut as a file row.
        /// </summary>
        public void FileLnk(int folderid, string filepath, int userid)
        {
            // Files whose extension is exactly ".hgoo" are skipped, and the comparison is
            // case-sensitive. A path with no dot has no extension, so it is processed.
            if (filepath.LastIndexOf('.') < 0 || filepath.Substring(filepath.LastIndexOf('.')) != ".hgoo")
            {
                Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folderEntity, folderid);
                // Only a folder that is its own main folder has shortcut copies to fill; shortcut
                // folders point their mainFolder at another id and fall through.
                if (folderEntity.folder_id == folderEntity.folder_mainFolder)
                {
                    DataTable dtb = folderLogic.selFolderlnk(folderEntity.folder_mainFolder);
                    string newpath = "";

                    foreach (DataRow dr in dtb.Rows)
                    {

                        // The main folder's path is stripped from the file path and the rest is
                        // appended to the copy's path. For example, folder_path "D:\Lib\A", file
                        // "D:\Lib\A\x.doc" and row path "E:\S\A" give "E:\S\A\x.doc.lnk". Replace
                        // removes every occurrence of folder_path, not just the leading one.
                        newpath = dr["folder_path"].ToString() + filepath.Replace(folderEntity.folder_path, "") + ".lnk";

                        string SourceFile = newpath;
                        string ExistingFile = filepath;

                        // A link is made only while the target still exists and no link is already
                        // at that path, so running this again for the same file creates no second
                        // shortcut.
                        if (File.Exists(ExistingFile))
                        {
                            if (!File.Exists(SourceFile))
                            {
                                // The try covers one row, so a failure on one copy is logged and
                                // the loop goes on to the next folder.
                                try
                                {
                                    IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
                                    IWshRuntimeLibrary.IWshShortcut shortCut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(SourceFile);
                                    shortCut.TargetPath = ExistingFile;
                                    shortCut.Save();

                                    //添加原文件Icon覆盖信息
                                    Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                                    fileLogic.SelectCommandReader(fileEntity, ExistingFile);
                                    // The source row is first loaded by its path and marked as its
                                    // own main file. It is then passed to SelectComandDriverFile,
                                    // which changes the same object into the row for the shortcut.
                                    fileLogic.UpdateFileMainFile(fileEntity.file_id, fileEntity.file_id);

                                    //添加快捷方式文件覆盖Icon
                                    SelectComandDriverFile(fileEntity, newpath, userid);

                                }
                                catch (Exception s)
                                {
                                    log.WriterLog(@"C:\HGLogInfo\HGServiceInfo\", "HgDrive.FileLnk",s.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 删除文件夹数据方法
        /// <summary>
        /// Returns the count from DeleteFolderAll, or 0 when it throws, so a 0 alone does not tell
        /// a failure from a delete that matched nothing.
        /// </summary>
        public int DelFolderRecord(string path)
        {
            try
            {
                return folderLogic.DeleteFolderAll(path);
            }
            catch (Exception s)
            {
                log.WriterLog(@"C:\HGLogInfo", "HgDrive.DelFolderRecord",s.ToString());
                return 0;
            }
        }
        #endregion

        #region 删除文件的方法

        /// <summary>
        /// Same pattern as DelFolderRecord for files, with 0 on any exception. The log entry is
        /// tagged "DriveCom.DelfileRecord".
        /// </summary>
        public int DelfileRecord(string id)
        {
            try
            {
                return fileLogic.DeleteFileAll(id);
            }
            catch (Exception s)
            {
                log.WriterLog(@"C:\HGLogInfo", "DriveCom.DelfileRecord",s.ToString());
                return 0;
            }
        }
        #endregion
        
        #region  创建快捷方式方法文件夹
        /// <summary>
        /// 创建快捷方式方法文件夹
        /// </summary>
        public void FolderLnk(int folderparid, string folderpath, int userid)
        {
            // One try wraps the whole loop, so a failure in any copy, such as int.Parse on an id
            // lookup, stops the remaining copies.
            try
            {
                Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folderEntity, folderparid);
                // Only a folder that is its own main folder has shortcut copies to fill; shortcut
                // folders point their mainFolder at another id and fall through.
                if (folderEntity.folder_id == folderEntity.folder_mainFolder)
                {
                    Calrivan.SQLServer.Entity.HG_dms_PermEntity permEntity = new Calrivan.SQLServer.Entity.HG_dms_PermEntity();
                    DataTable dtb = folderLogic.selFolderlnk(folderEntity.folder_mainFolder);
                    string newpath = "";
                    foreach (DataRow dr in dtb.Rows)
                    {
                        // The parent folder's path is swapped for the copy's path. For example,
                        // parent "D:\Lib\A", new folder "D:\Lib\A\B" and row "E:\S\A" give
                        // "E:\S\A\B". The directory is created and then registered through
                        // InsertForder, which returns at once if the path is already known.
                        newpath = dr["folder_path"].ToString() + folderpath.Replace(folderEntity.folder_path, "");
                        Directory.CreateDirectory(newpath);

                        //插入文件夹目录的方法
                        InsertForder(newpath, userid);

                        // SelectFolderIdbyPath returns a string, and it is parsed below. The new
                        // path must already be registered by the InsertForder call above for this
                        // lookup to yield an id.
                        string temp1 = folderLogic.SelectFolderIdbyPath(folderpath);
                        string temp2 = folderLogic.SelectFolderIdbyPath(newpath);

                        Calrivan.SQLServer.Entity.HG_dms_folderEntity fEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                        folderLogic.SelectCommandReader(fEntity, int.Parse(temp1));
                        // The source is marked as a real folder that is its own main folder, and
                        // the copy as a shortcut whose mainFolder is the source's id. This
                        // reverses the source's own check on 428, so the copy is never treated as
                        // a main folder here.
                        fEntity.folder_isshortcut = 0;
                        fEntity.folder_mainFolder = int.Parse(temp1);//源文件路径的id
                        folderLogic.UpdateCommand(fEntity);

                        folderLogic.SelectCommandReader(fEntity, int.Parse(temp2));
                        fEntity.folder_isshortcut = 1;
                        fEntity.folder_mainFolder = int.Parse(temp1);
                        folderLogic.UpdateCommand(fEntity);

                        // The copy's folder permission row (type 1) gets perm_All 227 with code
                        // "0011100011". 227 is that ten-digit code read as binary (128+64+32+2+1),
                        // and the two are set as a pair throughout this class.
                        perm.SelectReaderPerm(permEntity, int.Parse(temp2), 1);
                        permEntity.perm_All = 227;
                        permEntity.perm_code = "0011100011";
                        perm.UpdateCommand(permEntity);

                        Calrivan.SQLServer.Entity.HG_dms_folderCommentEntity fcEntity = new Calrivan.SQLServer.Entity.HG_dms_folderCommentEntity();

                        // The source folder's comment row is loaded, re-pointed at the copy's id
                        // and the given user, and inserted as a new row, so the copy carries the
                        // same comment fields.
                        folderComLogic.SelectCommandReader(fcEntity, int.Parse(folderLogic.SelectFolderIdbyPath(folderpath)));
                        fcEntity.folder_id = int.Parse(folderLogic.SelectFolderIdbyPath(newpath));
                        fcEntity.user_id = userid;           //userid字段是必须的

                        if (fcEntity != null)
                        {
                            folderComLogic.InsertCommand(fcEntity);
                        }

                    }

                }
            }
            catch (Exception s)
            {
                log.WriterLog(@"C:\HGLogInfo\HGServiceInfo\", "HgDrive.FolderLnk",s.ToString());
            }
        }


        #endregion

        #region 插入文件夹方法
        /// <summary>
        /// Returns the folder id for a directory path, inserting rows for it and any unregistered
        /// ancestors. A path that is not an existing directory is registered as a file instead, and
        /// that file's id is returned.
        /// </summary>
        public int InsertForder(string fullname, int userid)
        {
            try
            {
                //监控文件夹是否存在
                if (Directory.Exists(fullname))
                {
                    bool mapping = false;
                    string folderPathId = "";
                    //获取文件夹对象
                    DirectoryInfo info = new DirectoryInfo(fullname);
                    Calrivan.SQLServer.Entity.HG_dms_PermEntity permEntity = new Calrivan.SQLServer.Entity.HG_dms_PermEntity();
                    Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                    Calrivan.SQLServer.Entity.HG_MappingInfoEntity mapping1 = new Calrivan.SQLServer.Entity.HG_MappingInfoEntity();
                    Calrivan.SQLServer.Entity.HG_M_FolderEntity mfolder1 = new Calrivan.SQLServer.Entity.HG_M_FolderEntity();
                    DataTable dtbmapeing = new DataTable();

                    //根据路劲查询这个目录是否已经存在
                    folderLogic.SelectCommandReader(folderEntity, fullname);

                    // An already registered folder only gets its modify time refreshed from disk.
                    // This is also where the recursion below stops, at the nearest ancestor that
                    // already has a row.
                    if (folderEntity.folder_id != 0)
                    {
                        folderEntity.folder_modifyTime = info.LastWriteTime;
                        folderLogic.UpdateCommand(folderEntity);
                        return folderEntity.folder_id;
                    }
                    //赋说明字段
                    folderEntity.area_id = 1;
                    Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity1;
                    //获取该文件所在文件夹的主文件
                    if (info.Parent != null)//使用递归循环判断文件夹的层次
                    {
                        // The recursion registers ancestors from the top down before this folder's
                        // row is built. If the call fails it returns 0, and that 0 becomes this
                        // folder's parent id, the same value a drive root gets.
                        folderEntity.folder_parentID = InsertForder(info.Parent.FullName.ToString(), userid);

                        //赋值父文件ID、
                        //直接调用之前写的插入文件夹方法，循环调用，实现目录创建
                        folderEntity.folder_parentFolderId = info.Parent.FullName;
                        Calrivan.SQLServer.Entity.HG_M_FolderEntity mfolderEntity = new Calrivan.SQLServer.Entity.HG_M_FolderEntity();
                        DataTable mapFolder = mfolder.SelectForPath(info.FullName);
                        // Mapping rows for this path decide the folder's flag, type, display and
                        // M_ID, but only when a row's mapping HG_M_IP equals the parent's path. If
                        // rows exist and none match, none of those fields is set in this block.
                        if (mapFolder.Rows.Count > 0)
                        {
                            foreach (DataRow dm in mapFolder.Rows)
                            {
                                mappine.SelectCommandReader(mapping1, dm["HG_M_ID"].ToString());
                                if (mapping1.HG_M_IP == info.Parent.FullName)
                                {
                                    folderEntity.folder_flag = int.Parse(dm["FolderTypeID"].ToString());
                                    folderEntity.folder_typeflag = int.Parse(dm["FolderTypeID"].ToString());
                                    folderEntity.folder_display = int.Parse(dm["FolderEnable"].ToString());
                                    folderEntity.folder_M_ID = int.Parse(dm["HG_M_ID"].ToString());
                                    folderPathId = dm["FolderID"].ToString();
                                    mapping = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //获取父文件就是在哪个库里
                            folderEntity1 = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                            // With no mapping row, the folder inherits its parent's library type
                            // and M_ID and takes the ordinary flag 999.
                            folderLogic.SelectCommandReader(folderEntity1, folderEntity.folder_parentID);
                            //库类型=父文件类型
                            //平行=父文件类型
                            folderEntity.folder_typeflag = folderEntity1.folder_typeflag;
                            folderEntity.folder_M_ID = folderEntity1.folder_M_ID;
                            //文件夹类型普通类型
                            folderEntity.folder_flag = 999;
                        }
                    }
                    else
                    {
                        //空处理
                        folderEntity.folder_parentID = 0;
                        // A drive root has no parent, so its parent id is 0 and its M_ID comes
                        // from the first mapping row found by the directory name, if any.
                        folderEntity.folder_parentFolderId = "0";
                        Calrivan.SQLServer.Entity.HG_M_FolderEntity mfolderEntity = new Calrivan.SQLServer.Entity.HG_M_FolderEntity();
                        //根据匹配路径查询文件表属于哪个库
                        DataTable dm = mfolder.SelectCommandReader(info.Name);
                        if (dm.Rows.Count > 0)
                        {
                            folderEntity.folder_M_ID = int.Parse(dm.Rows[0]["HG_M_ID"].ToString());
                        }
                    }
                    folderEntity.folder_sortOrder = 0;
                    folderEntity.folder_name = info.Name;
                    folderEntity.folder_path = info.FullName;
                    folderEntity.folder_size = "1000";
                    folderEntity.folder_maxFolderSize = "1000";
                    folderEntity.folder_childFoldersCount = 0;
                    folderEntity.folder_childFilesCount = 0;
                    folderEntity.folder_maxFileSize = "1000";
                    folderEntity.folder_ownerId = userid;
                    folderEntity.folder_state = 0;
                    // This overwrites the folder_display value copied from a matching mapping row.
                    folderEntity.folder_display = 0;
                    folderEntity.folder_createOperator = userid;
                    folderEntity.folder_createTime = info.CreationTime;
                    folderEntity.folder_createType = 0;
                    folderEntity.folder_modifyTime = info.LastWriteTime;
                    folderEntity.folder_modifyOperator = userid;
                    // The drive path is cleaned by collapsing doubled backslashes after
                    // StrPathDrive.
                    folderEntity.folder_dirverPath = fileLogic.StrPathDrive(fullname).Replace(@"\\", @"\");
                    string sql = "select folder_id from HG_dms_folder where folder_parentID=0";
                    DataTable dtb1 = dal.SelectCommand(sql, null);
                    bool a = true;
                    for (int i = 0; i < dtb1.Rows.Count; i++)
                    {
                        // folder_perm is 0 only for a flag-3 folder directly under a root folder.
                        // For example, a parent id of 5 where folder 5 has parent id 0, with flag
                        // 3, gives 0; every other folder gets 1.
                        if (folderEntity.folder_parentID.ToString() == dtb1.Rows[i]["folder_id"].ToString() && folderEntity.folder_flag == 3)
                        {
                            a = false;
                        }
                    }
                    if (a)
                    {
                        folderEntity.folder_perm = 1;
                    }
                    else
                    {
                        folderEntity.folder_perm = 0;
                    }


                    int insfolderid = folderLogic.InsertCommand(folderEntity);
                    if (mapping)
                    {
                        // When a mapping row matched, its Folder_ID is pointed at the new row so
                        // that the mapping refers to the registered folder.
                        mfolder.SelectCommandReader(mfolder1, int.Parse(folderPathId));
                        mfolder1.Folder_ID = insfolderid;
                        mfolder.UpdateCommand(mfolder1);
                    }

                    //插入权限表
                    if (folderEntity.folder_parentID == 0)
                    {
                        // A root folder gets a permission row for the "Administrators" group,
                        // which inherits from itself (perm_inherit is the folder's own id) and
                        // uses the 227 and "0011100011" pair.
                        Calrivan.SQLServer.Entity.HG_oc_userGroupEntity userGroupEntity = new Calrivan.SQLServer.Entity.HG_oc_userGroupEntity();
                        userGroup.SelectCommandReader(userGroupEntity, "Administrators");
                        permEntity.file_id = insfolderid;
                        permEntity.file_type = 1;
                        permEntity.perm_All = (227);
                        permEntity.perm_bottom = 3;
                        permEntity.perm_code = "0011100011";
                        //超级用户所在部门
                        permEntity.perm_memberId = userGroupEntity.group_id;
                        permEntity.perm_memberType = 1;
                        permEntity.perm_authorId = userid;
                        permEntity.perm_inherit = insfolderid;
                        permEntity.perm_ifinherit = 1;
                        permEntity.HG_M_ID = fileLogic.StrPathID(folderEntity.folder_path);
                        perm.InsertCommand(permEntity);
                    }
                    folderEntity.folder_id = insfolderid;
                    // The parent's permission rows are copied to the new folder. The folder id is
                    // set first because SetUploadPerm reads the entity.
                    SetUploadPerm(folderEntity.folder_parentID, folderEntity, insfolderid, 1);

                    //文件夹根快捷方式
                    folderEntity1 = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(folderEntity1, folderEntity.folder_id);
                    // Same shortcut mirroring as FolderLnk, run for every newly inserted folder
                    // whose reloaded row is its own main folder. An exception here makes the
                    // method return 0 even though the folder row is already inserted.
                    if (folderEntity1.folder_id == folderEntity1.folder_mainFolder)
                    {
                        DataTable dtb = folderLogic.selFolderlnk(folderEntity1.folder_mainFolder);
                        string newpath = "";
                        foreach (DataRow dr in dtb.Rows)
                        {
                            // Doubled backslashes are collapsed both in the built path and before
                            // the directory is created.
                            newpath = dr["folder_path"].ToString() + info.FullName.Replace(folderEntity1.folder_path, "").Replace(@"\\", @"\");
                            Directory.CreateDirectory(newpath.Replace(@"\\", @"\"));

                            //插入文件夹目录的方法
                            InsertForder(newpath, userid);

                            string temp1 = folderLogic.SelectFolderIdbyPath(info.FullName);
                            string temp2 = folderLogic.SelectFolderIdbyPath(newpath);

                            Calrivan.SQLServer.Entity.HG_dms_folderEntity fEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                            folderLogic.SelectCommandReader(fEntity, int.Parse(temp1));
                            fEntity.folder_isshortcut = 0;
                            fEntity.folder_mainFolder = int.Parse(temp1);//源文件路径的id
                            folderLogic.UpdateCommand(fEntity);

                            folderLogic.SelectCommandReader(fEntity, int.Parse(temp2));
                            fEntity.folder_isshortcut = 1;
                            fEntity.folder_mainFolder = int.Parse(temp1);
                            folderLogic.UpdateCommand(fEntity);

                            perm.SelectReaderPerm(permEntity, int.Parse(temp2), 1);
                            permEntity.perm_All = 227;
                            permEntity.perm_code = "0011100011";
                            perm.UpdateCommand(permEntity);

                            Calrivan.SQLServer.Entity.HG_dms_folderCommentEntity fcEntity = new Calrivan.SQLServer.Entity.HG_dms_folderCommentEntity();

                            folderComLogic.SelectCommandReader(fcEntity, int.Parse(folderLogic.SelectFolderIdbyPath(info.FullName)));
                            fcEntity.folder_id = int.Parse(folderLogic.SelectFolderIdbyPath(newpath));
                            fcEntity.user_id = userid;           //userid字段是必须的

                            if (fcEntity != null)
                            {
                                folderComLogic.InsertCommand(fcEntity);
                            }
                        }
                    }

                    return insfolderid;
                }

                // Reached when the path is not an existing directory; it is then handled as a file
                // path.
                return UpdateInsertTemp(fullname, userid);
            }
            catch (Exception s)
            {
                log.WriterLog(@"C:\HGLogInfo", "DriveCom.InsertForder",s.ToString());
                return 0;
            }
        }

        #endregion

        #region 设置权限
        /// <summary>
        /// Copies the permission rows of folder folderID onto item fileID with the given type (1
        /// for folders, 0 for files). With a folder entity, member-type-1 rows of non-999 folders
        /// become full rights, and a flag-3 parent adds per-user rows taken from the folder name.
        /// Without one, only inherited rows are copied.
        /// </summary>
        public void SetUploadPerm(int folderID, Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity, int fileID, int type)
        {
            // Only the parent folder's rows (type 1) are read, one perm entity per row.
            DataTable dtb = perm.SelectFileFolderPerm(folderID, 1);

            for (int i = 0; i < dtb.Rows.Count; i++)
            {
                Calrivan.SQLServer.Entity.HG_dms_PermEntity permEntity = new Calrivan.SQLServer.Entity.HG_dms_PermEntity();
                Calrivan.SQLServer.Entity.HG_dms_PermEntity permeEntity = new Calrivan.SQLServer.Entity.HG_dms_PermEntity();
                Calrivan.SQLServer.Entity.HG_oc_userEntity userEntity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                Calrivan.SQLServer.Entity.HG_dms_folderEntity folder = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                perm.SelectCommandReader(permeEntity, dtb.Rows[i]["perm_ID"].ToString());
                // After this line permEntity and permeEntity refer to one object, so each write
                // below, through either name, changes the same entity. The object created on 702
                // is dropped.
                permEntity = permeEntity;
                if (folderEntity != null)
                {
                    string typecode = folderEntity.folder_name;
                    // For a non-ordinary folder, a group row (memberType "1") is copied with
                    // perm_All 1023 and code "1111111111", ten ones. Its bottom is 115 when the
                    // folder's typeflag is 2 and 119 otherwise.
                    if (folderEntity.folder_flag != 999 && dtb.Rows[i]["perm_memberType"].ToString() == "1")
                    {

                        if (folderEntity.folder_typeflag == 2)
                        {
                            permeEntity.perm_bottom = 115;
                        }
                        else
                        {
                            permeEntity.perm_bottom = 119;
                        }
                        permeEntity.file_id = fileID;
                        permeEntity.file_type = type;
                        permeEntity.perm_All = 1023;
                        permeEntity.perm_code = "1111111111";
                        perm.InsertCommand(permeEntity);
                    }
                    else
                    {
                        // The row is re-targeted at the new item before any insert. The parent
                        // folder is then read to test whether its flag is 3.
                        permeEntity.file_id = fileID;
                        permeEntity.file_type = type; //对于文件和文件夹有影响
                        // This loads the parent folder into folder, so the flag-3 test
                        // below checks the parent. typecode still holds the new folder's name.
                        folderLogic.SelectCommandReader(folder, folderID);
                        if (folder.folder_flag == 3)
                        {
                            // The user code is the text between the first '(' and the first ')' of
                            // the new folder's name. For example, "Design (U001)" gives "U001". A
                            // name with either bracket missing, or starting at index 0, sets
                            // userEntity to null.
                            if ((typecode.IndexOf('(') > 0) && (typecode.IndexOf(')') > 0))
                            {
                                typecode = typecode.Substring(typecode.IndexOf('(') + 1, typecode.IndexOf(')') - typecode.IndexOf('(') - 1);

                            }
                            else
                            {
                                userEntity = null;
                            }
                            user.SelectCommandReader(userEntity, typecode); //根据用户编码查询出用户信息
                            // userEntity can be null only through the branch on 745, since
                            // SelectCommandReader receives the reference by value.
                            if (userEntity != null) //判断用户信息是否为空
                            {
                                // The inherited row is copied first. Because file_type was just
                                // set to type, the test amounts to type being non-zero.
                                if (permeEntity.perm_ifinherit == 1 && permeEntity.file_type != 0)
                                {
                                    perm.InsertCommand(permeEntity);
                                }
                                //文件夹的权限分配
                                permeEntity.perm_memberId = userEntity.user_id;
                                // Two more rows follow, both built on the one shared entity. The
                                // first gives the user bottom 55 on the new item. The second
                                // re-targets the entity to the parent folder (file_id = folderID)
                                // with bottom 3, the 227 pair and no inheritance.
                                permeEntity.perm_memberType = 0;
                                permeEntity.perm_bottom = 55;  //获取用户信息设置权限
                                permeEntity.file_id = fileID;
                                permeEntity.file_type = type;
                                permeEntity.perm_ifinherit = 1;
                                perm.InsertCommand(permeEntity);
                                permEntity.perm_memberId = userEntity.user_id;
                                permEntity.perm_memberType = 0;  //对于权限所属用户类别
                                permEntity.perm_bottom = 3;//文件夹的权限
                                permeEntity.perm_All = 227;
                                permEntity.file_id = folderID;
                                permEntity.file_type = type;
                                permEntity.perm_code = "0011100011";
                                permEntity.perm_ifinherit = 0;
                                perm.InsertCommand(permEntity);
                            }
                            else
                            {
                                // No user was resolved, so only an inherited row is carried over.
                                if (permeEntity.perm_ifinherit == 1)
                                {
                                    perm.InsertCommand(permeEntity);
                                }
                            }
                        }
                        else if (permeEntity.perm_ifinherit == 1)
                        {
                            perm.InsertCommand(permeEntity);
                        }
                    }
                }
                else
                {
                    // Files (a null entity) receive only the parent rows marked as inherited,
                    // re-targeted at the new id and type.
                    permeEntity.file_id = fileID;
                    permeEntity.file_type = type; //对于文件和文件夹有影响

                    if (permeEntity.perm_ifinherit == 1)
                    {
                        perm.InsertCommand(permeEntity);
                    }
                }
            }

        }
        #endregion

        #region 文件追加方法
        /// <summary>
        /// Returns the file id for a path, inserting a file row with an initial version when none
        /// exists. Its directory chain is registered first through InsertForder.
        /// </summary>
        public int UpdateInsertTemp(string fullname, int userid)
        {
            try
            {
                Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                DataTable dttep = new DataTable();
                fileLogic.SelectCommandReader(fileEntity, fullname);

                // A known file keeps its row, and only its modify time is set to now.
                if (fileEntity.file_id != 0)
                {
                    //在最初版次上进行存储
                    fileEntity.file_modifyTime = DateTime.Now;
                    fileLogic.UpdateCommand(fileEntity);
                    return fileEntity.file_id;
                }
                //添加文件主键字段值，赋值关联文件夹ID
                fileEntity.folder_id = InsertForder(Path.GetDirectoryName(fullname), userid);
                // folder_id came from InsertForder on the file's directory; that folder's typeflag
                // and M_ID are copied onto the file.
                Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folderEntity, fileEntity.folder_id);
                fileEntity.file_typeflag = folderEntity.folder_typeflag;
                fileEntity.file_M_ID = folderEntity.folder_M_ID;
                fileEntity.file_flag = 999;
                fileEntity.file_curVerId = 1;
                fileEntity.file_curVerNumStr = "1";
                fileEntity.file_curSize = 0;
                fileEntity.file_name = Path.GetFileName(fullname);
                fileEntity.file_path = fullname;
                fileEntity.file_extName = Path.GetExtension(fullname);
                fileEntity.file_contentType = Path.GetExtension(fullname);
                fileEntity.file_totalSize = 0;
                fileEntity.securityLevel_id = 1;
                fileEntity.file_ownerId = userid;//当前用户
                fileEntity.file_state = 0;
                fileEntity.file_createType = 1;//文件是从驱动器上传的
                fileEntity.file_createTime = DateTime.Now;
                fileEntity.file_createOperator = userid;//当前用户
                fileEntity.file_modifyTime = DateTime.Now;
                fileEntity.file_modifyOperator = userid;
                fileEntity.file_archiveTime = DateTime.Now;
                fileEntity.file_archiveOperator = userid;
                fileEntity.file_dirverPath = fileLogic.StrPathDrive(fullname);
                fileEntity.file_convertState = 0;
                fileEntity.file_isshortcut = 0;
                // file_id is 0 here, since the branch on 810 returned otherwise, so a file added
                // this way stores 0 as its main file.
                fileEntity.file_mainFile = fileEntity.file_id;
                fileEntity.file_display = 0;
                //插入文件表
                int id = fileLogic.InsertCommand(fileEntity);

                //添加文件权限表
                SetUploadPerm(fileEntity.folder_id, null, id, 0); //权限表

                //文件所属版次
                Calrivan.SQLServer.Entity.HG_dms_versionEntity fileVerEntity = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();
                HG_dms_versionLogic version = new HG_dms_versionLogic();
                // Each new file gets a version row "1.00" whose appfile_id and file_id are both
                // the new id.
                fileVerEntity.appfile_id = id;
                fileVerEntity.file_id = id;
                fileVerEntity.version_flag = 1;
                fileVerEntity.version_num = "1.00";
                fileVerEntity.user_id = 0;
                fileVerEntity.version_fromfile = "0";
                version.InsertCommand(fileVerEntity);

                return id;
            }
            catch (Exception s)
            {
                log.WriterLog(@"C:\HGLogInfo", "HGDrive.UpdateInsertTemp", s.ToString());
                return 0;
            }
        }
        #endregion

        #region  文件追加方法
        /// <summary>
        /// Inserts a shortcut file row at newpath by reusing the source file's entity. It then
        /// copies the source's first state cycle, copies inherited folder permissions, sets the 227
        /// pair and adds a "1.00" version. The caller's fileEntity object is changed in place.
        /// </summary>
        public int SelectComandDriverFile(Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity, string newpath, int userid)
        {
            try
            {
                DataTable dttep = new DataTable();

                Calrivan.SQLServer.Entity.HG_dms_PermEntity permEntity = new Calrivan.SQLServer.Entity.HG_dms_PermEntity();
                //将要插入的新文件修改成原文件所在的路径
                int str = newpath.LastIndexOf("\\");
                DirectoryInfo info = new DirectoryInfo(newpath);
                string parentpath = info.Parent.FullName;
                // The link's parent directory must already have a folder row; otherwise int.Parse
                // fails and the method logs and returns 0 before anything is inserted.
                fileEntity.folder_id = int.Parse(folderLogic.SelectFolderIdbyPath(parentpath));
                fileEntity.file_path = newpath;
                fileEntity.file_dirverPath = fileLogic.StrPathDrive(newpath).Replace(@"\\", @"\");
                fileEntity.file_createTime = DateTime.Now;
                fileEntity.file_createOperator = userid;
                fileEntity.file_modifyTime = DateTime.Now;
                fileEntity.file_modifyOperator = userid;
                fileEntity.file_archiveTime = DateTime.Now;
                fileEntity.file_display = 0;
                fileEntity.file_isshortcut = 1;
                // file_id still holds the source's id here, so the shortcut row records the source
                // as its main file.
                fileEntity.file_mainFile = fileEntity.file_id;
                int id = fileLogic.InsertCommand(fileEntity);
                // A state row is added only when the insert returned a positive id. The row copies
                // the state_cycle read for fileEntity.file_id, with apply 1, reset 0 and the new
                // id as member.
                if (id > 0)
                {
                    Calrivan.SQLServer.Entity.HG_dms_fileStateEntity fileStateEntity = new Calrivan.SQLServer.Entity.HG_dms_fileStateEntity();
                    fileStateLogic.SelectCommandReaderbyId(fileStateEntity, fileEntity.file_id, 0);
                    Calrivan.SQLServer.Entity.HG_dms_fileStateEntity fse1 = new Calrivan.SQLServer.Entity.HG_dms_fileStateEntity();
                    fse1.state_apply = 1;
                    fse1.state_cycle = fileStateEntity.state_cycle;
                    fse1.state_reset = 0;
                    fse1.state_memberId = id;
                    fse1.state_membertype = 0;
                    fileStateLogic.InsertCommand(fse1);
                }
                // Inherited permissions from the shortcut's folder are copied first. Then one
                // permission row of the new file (type 0) is read back and set to the 227 pair.
                SetUploadPerm(fileEntity.folder_id, null, id, 0); //权限表
                perm.SelectReaderPerm(permEntity, id, 0);
                permEntity.perm_All = 227;
                permEntity.perm_code = "0011100011";
                perm.UpdateCommand(permEntity);
                //文件所属版次
                Calrivan.SQLServer.Entity.HG_dms_versionEntity fileVerEntity = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();
                fileVerEntity.appfile_id = id;
                fileVerEntity.file_id = id;
                fileVerEntity.version_flag = 1;
                fileVerEntity.version_num = "1.00";
                fileVerEntity.user_id = 0;
                fileVerEntity.version_fromfile = "0";
                version.InsertCommand(fileVerEntity);

                return id;
            }
            catch (Exception s)
            {
                log.WriterLog(@"C:\HGLogInfo", "HGDrive.SelectComandDriverFile",s.ToString());
                return 0;
            }
        }
        #endregion

    }
}
