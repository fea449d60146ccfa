/*
 * Reads and changes folder rows in HG_dms_folder and the rows tied to them: permissions, states,
 * comments, versions, files, mapping entries and folder records. Lookups go by id, logical path,
 * drive path, name or folder_M_ID. They either fill an entity the caller passes in from the first
 * matching row, or return a DataTable or a scalar string. Deletes run as ordered chains in which
 * each step must return a value above zero before the next one runs, and they choose a SQL Server
 * or Firebird transaction from Session.GetcfgType. Renames start from the name that is already on
 * disk and write the new path into the renamed row, then into the files and child folders below
 * it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using SQLServerDAL.Helper;
using SQLServer.Session;
using System.IO; //文件包涵5个类File   、Directory、Path、FileSystemInfo、DirectoryInfo
using System.Collections;  //用来存储数据
using System.Data.OleDb;
using SQLServerDAL;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Every instance builds its own helper objects in its field initializers. No other state is
    /// kept between calls, so the methods can be called in any order, and one call does not change
    /// what another returns except through the database.
    /// </summary>
    public class HG_dms_folderLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        HG_MappingInfoLogic mappingInfo = new HG_MappingInfoLogic();
        /// <summary>
        /// File-level logic. This class uses it to delete permission and state rows, to list and
        /// load the files of a folder, to derive drive paths with StrPathDrive, and to save renamed
        /// file rows.
        /// </summary>
        HG_dms_fileLogic file = new HG_dms_fileLogic();
        HG_oc_userLogic users = new HG_oc_userLogic();
        HG_dms_convertLogic convertLogic = new HG_dms_convertLogic();
        /// <summary>
        /// Only the two DeleteFolderAll overloads write to this logger. They write the full
        /// exception text under the method name to C:\HGLogInfo.
        /// </summary>
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        /// <summary>
        /// Used only by the directory branch of FilesRename(oldName, newName), which reads and
        /// renames the HG_M_Folder entry of a space and looks up FolderEnable by folder name.
        /// </summary>
        HG_M_FolderLogic mfolder = new HG_M_FolderLogic();
        HG_dms_DocumentsChangeLogic documentsLogic = new HG_dms_DocumentsChangeLogic();

        /// <summary>
        /// Holds the folder-record rows whose sourcefilename and newfilename are rewritten when
        /// UpdateAllFile and UpdateAllFolder move paths.
        /// </summary>
        HG_dms_folderrecordLogic _Vdm_RecordLogic = new HG_dms_folderrecordLogic();
        /// <summary>
        /// Commits or rolls back the transactions in DelSpaceFile and DelSpaceFolder.
        /// DeleteFolderCom and DeleteFolder instead call Commit and RollBack on the transaction
        /// object itself.
        /// </summary>
        DBTrans dbtrans = new DBTrans();

        #region 带回收站文件夹
        /// <summary>
        /// Returns every type-4 folder row except the one whose name is the literal '回收站'. The
        /// query has no parameters, so null is passed for the Hashtable.
        /// </summary>
        public System.Data.DataTable GetDeleteFolder()
        {
            System.Data.DataTable dt = dal.SelectCommand("select * from HG_dms_folder where folder_typeflag=4 and folder_name!='回收站'", null);
            return dt;
        }
        #endregion 

        #region 新增数据
        /// <summary>
        /// 插入一条新数据。
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_folderEntity hg_dms_folder)
        {
            // Passes the entity and the table name to the data layer, which builds the insert. The
            // returned int is the data layer's result and is not checked here.
            return dal.InsertCommand(hg_dms_folder, "HG_dms_folder");
        }
        #endregion

        #region 修改数据
        /// <summary>
        /// 修改一条数据。无事务
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_folderEntity hg_dms_folder)
        {

            // Writes the entity back by way of the data layer with no transaction. FilesRename and
            // UpdateAllFolder call it once per folder, so a failure partway through a tree leaves
            // the rows already saved in their new state.
            return dal.UpdateCommand(hg_dms_folder, "HG_dms_folder");
        }
        #endregion 

        #region 按条件查询数据 SelectCommandReader
        /// <summary>
        /// Fills the given entity from the first row whose folder_id equals id and returns the same
        /// object. When no row matches, the entity comes back exactly as it was passed in.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_folderEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_folderEntity hg_dms_folder, int id)
        {
            // The key "id" binds to @id in the query. folder_id is unique only if the table
            // enforces it, and the code reads just the first row either way.
            Hashtable hash = new Hashtable();
            hash["id"] = id;
            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_folder where folder_id=@id", hash);
            // Read() returns false when the id has no row. The block is skipped in that case, and
            // the reader is still closed below before the entity is returned.
            if (dr.Read())
            {
                try
                {
                    // A DBNull column turns into "" through ToString(), so each null column is
                    // skipped and the matching field keeps whatever value the caller's entity had.
                    // The same guard repeats for every column below.
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                        hg_dms_folder.folder_id = Convert.ToInt32(dr["folder_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["area_id"].ToString()))
                        hg_dms_folder.area_id = Convert.ToInt32(dr["area_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentID"].ToString()))
                        hg_dms_folder.folder_parentID = Convert.ToInt32(dr["folder_parentID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentFolderId"].ToString()))
                        hg_dms_folder.folder_parentFolderId = Convert.ToString(dr["folder_parentFolderId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_guid"].ToString()))
                        hg_dms_folder.folder_guid = Convert.ToString(dr["folder_guid"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_code"].ToString()))
                        hg_dms_folder.folder_code = Convert.ToString(dr["folder_code"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sortOrder"].ToString()))
                        hg_dms_folder.folder_sortOrder = Convert.ToInt32(dr["folder_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_name"].ToString()))
                        hg_dms_folder.folder_name = Convert.ToString(dr["folder_name"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_path"].ToString()))
                        hg_dms_folder.folder_path = Convert.ToString(dr["folder_path"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_dirverPath"].ToString()))
                        hg_dms_folder.folder_dirverPath = Convert.ToString(dr["folder_dirverPath"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_size"].ToString()))
                        hg_dms_folder.folder_size = Convert.ToString(dr["folder_size"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFolderSize"].ToString()))
                        hg_dms_folder.folder_maxFolderSize = Convert.ToString(dr["folder_maxFolderSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFoldersCount"].ToString()))
                        hg_dms_folder.folder_childFoldersCount = Convert.ToInt32(dr["folder_childFoldersCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFilesCount"].ToString()))
                        hg_dms_folder.folder_childFilesCount = Convert.ToInt32(dr["folder_childFilesCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["securityLevel_id"].ToString()))
                        hg_dms_folder.securityLevel_id = Convert.ToInt32(dr["securityLevel_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFileSize"].ToString()))
                        hg_dms_folder.folder_maxFileSize = Convert.ToString(dr["folder_maxFileSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_ownerId"].ToString()))
                        hg_dms_folder.folder_ownerId = Convert.ToInt32(dr["folder_ownerId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_state"].ToString()))
                        hg_dms_folder.folder_state = Convert.ToInt32(dr["folder_state"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createOperator"].ToString()))
                        hg_dms_folder.folder_createOperator = Convert.ToInt32(dr["folder_createOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createTime"].ToString()))
                        hg_dms_folder.folder_createTime = Convert.ToDateTime(dr["folder_createTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createType"].ToString()))
                        hg_dms_folder.folder_createType = Convert.ToInt32(dr["folder_createType"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyTime"].ToString()))
                        hg_dms_folder.folder_modifyTime = Convert.ToDateTime(dr["folder_modifyTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyOperator"].ToString()))
                        hg_dms_folder.folder_modifyOperator = Convert.ToInt32(dr["folder_modifyOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveTime"].ToString()))
                        hg_dms_folder.folder_archiveTime = Convert.ToDateTime(dr["folder_archiveTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveOperator"].ToString()))
                        hg_dms_folder.folder_archiveOperator = Convert.ToInt32(dr["folder_archiveOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_isshortcut"].ToString()))
                        hg_dms_folder.folder_isshortcut = Convert.ToInt32(dr["folder_isshortcut"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_mainFolder"].ToString()))
                        hg_dms_folder.folder_mainFolder = Convert.ToInt32(dr["folder_mainFolder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_flag"].ToString()))
                        hg_dms_folder.folder_flag = Convert.ToInt32(dr["folder_flag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_delflag"].ToString()))
                        hg_dms_folder.folder_delflag = Convert.ToInt32(dr["folder_delflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_typeflag"].ToString()))
                        hg_dms_folder.folder_typeflag = Convert.ToInt32(dr["folder_typeflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_display"].ToString()))
                        hg_dms_folder.folder_display = Convert.ToInt32(dr["folder_display"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_M_ID"].ToString()))
                        hg_dms_folder.folder_M_ID = Convert.ToInt32(dr["folder_M_ID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sourcetype"].ToString()))
                        hg_dms_folder.folder_sourcetype = Convert.ToInt32(dr["folder_sourcetype"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_perm"].ToString()))
                        hg_dms_folder.folder_perm = Convert.ToInt32(dr["folder_perm"].ToString());
                }
                catch (Exception e)
                {
                    // Closes the reader before the conversion error leaves the method, so a bad
                    // row does not leave the reader open for the caller.
                    dr.Close();
                    throw e;
                }
            }
            // Reached both when the row was mapped and when there was no row. The reader is
            // released on both paths before the entity goes back.
            dr.Close();
            return hg_dms_folder;

        }
        #endregion

        #region 根据目录路径查找对应的文件包
        /// <summary>
        /// Maps a physical drive path to the folder's logical folder_path. Only the first matching
        /// row counts.
        /// </summary>
        public string GetFolderPathByFolderDirverPath(string diverpath)
        {
            Hashtable hash = new Hashtable();
            hash["path"] = diverpath;
            DbDataReader dr = dal.SelectCommandReader("select folder_path from HG_dms_folder where folder_dirverPath=@path", hash);
            // Starts as empty, so a drive path with no row gives "" to the caller.
            string str = string.Empty;
            if (dr.Read())
            {
                // The as cast turns a DBNull column into null. A row whose folder_path is null
                // therefore returns null, while a missing row returns "".
                str = dr["folder_path"] as string;
            }
            dr.Close();
            return str;
        }
        #endregion 

        #region 获取单条文件夹记录
        /// <summary>
        /// 获取单条文件夹记录
        /// </summary>
        /// <param name="hg_dms_folder"></param>
        /// <param name="path"></param>
        /// <returns>文件夹对象</returns>
        public Calrivan.SQLServer.Entity.HG_dms_folderEntity SelectCommandReadername(Calrivan.SQLServer.Entity.HG_dms_folderEntity hg_dms_folder, string path)
        {
            // Same mapping as SelectCommandReader(entity, int), but the row is found by
            // folder_name and must have folder_typeflag 4. The path parameter is a plain name, not
            // a path.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            // When several type-4 folders share a name, only the first row the database returns is
            // used. When none match, the entity is returned unchanged.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_folder where folder_name=@path and folder_typeflag=4", hash);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                        hg_dms_folder.folder_id = Convert.ToInt32(dr["folder_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["area_id"].ToString()))
                        hg_dms_folder.area_id = Convert.ToInt32(dr["area_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentID"].ToString()))
                        hg_dms_folder.folder_parentID = Convert.ToInt32(dr["folder_parentID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentFolderId"].ToString()))
                        hg_dms_folder.folder_parentFolderId = Convert.ToString(dr["folder_parentFolderId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_guid"].ToString()))
                        hg_dms_folder.folder_guid = Convert.ToString(dr["folder_guid"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_code"].ToString()))
                        hg_dms_folder.folder_code = Convert.ToString(dr["folder_code"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sortOrder"].ToString()))
                        hg_dms_folder.folder_sortOrder = Convert.ToInt32(dr["folder_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_name"].ToString()))
                        hg_dms_folder.folder_name = Convert.ToString(dr["folder_name"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_path"].ToString()))
                        hg_dms_folder.folder_path = Convert.ToString(dr["folder_path"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_dirverPath"].ToString()))
                        hg_dms_folder.folder_dirverPath = Convert.ToString(dr["folder_dirverPath"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_size"].ToString()))
                        hg_dms_folder.folder_size = Convert.ToString(dr["folder_size"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFolderSize"].ToString()))
                        hg_dms_folder.folder_maxFolderSize = Convert.ToString(dr["folder_maxFolderSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFoldersCount"].ToString()))
                        hg_dms_folder.folder_childFoldersCount = Convert.ToInt32(dr["folder_childFoldersCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFilesCount"].ToString()))
                        hg_dms_folder.folder_childFilesCount = Convert.ToInt32(dr["folder_childFilesCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["securityLevel_id"].ToString()))
                        hg_dms_folder.securityLevel_id = Convert.ToInt32(dr["securityLevel_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFileSize"].ToString()))
                        hg_dms_folder.folder_maxFileSize = Convert.ToString(dr["folder_maxFileSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_ownerId"].ToString()))
                        hg_dms_folder.folder_ownerId = Convert.ToInt32(dr["folder_ownerId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_state"].ToString()))
                        hg_dms_folder.folder_state = Convert.ToInt32(dr["folder_state"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createOperator"].ToString()))
                        hg_dms_folder.folder_createOperator = Convert.ToInt32(dr["folder_createOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createTime"].ToString()))
                        hg_dms_folder.folder_createTime = Convert.ToDateTime(dr["folder_createTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createType"].ToString()))
                        hg_dms_folder.folder_createType = Convert.ToInt32(dr["folder_createType"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyTime"].ToString()))
                        hg_dms_folder.folder_modifyTime = Convert.ToDateTime(dr["folder_modifyTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyOperator"].ToString()))
                        hg_dms_folder.folder_modifyOperator = Convert.ToInt32(dr["folder_modifyOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveTime"].ToString()))
                        hg_dms_folder.folder_archiveTime = Convert.ToDateTime(dr["folder_archiveTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveOperator"].ToString()))
                        hg_dms_folder.folder_archiveOperator = Convert.ToInt32(dr["folder_archiveOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_isshortcut"].ToString()))
                        hg_dms_folder.folder_isshortcut = Convert.ToInt32(dr["folder_isshortcut"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_mainFolder"].ToString()))
                        hg_dms_folder.folder_mainFolder = Convert.ToInt32(dr["folder_mainFolder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_flag"].ToString()))
                        hg_dms_folder.folder_flag = Convert.ToInt32(dr["folder_flag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_delflag"].ToString()))
                        hg_dms_folder.folder_delflag = Convert.ToInt32(dr["folder_delflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_typeflag"].ToString()))
                        hg_dms_folder.folder_typeflag = Convert.ToInt32(dr["folder_typeflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_display"].ToString()))
                        hg_dms_folder.folder_display = Convert.ToInt32(dr["folder_display"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_M_ID"].ToString()))
                        hg_dms_folder.folder_M_ID = Convert.ToInt32(dr["folder_M_ID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sourcetype"].ToString()))
                        hg_dms_folder.folder_sourcetype = Convert.ToInt32(dr["folder_sourcetype"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_perm"].ToString()))
                        hg_dms_folder.folder_perm = Convert.ToInt32(dr["folder_perm"].ToString());
                }
                catch (Exception e)
                {
                    // Same close-then-rethrow handling as the id lookup: a conversion failure
                    // closes the reader before the exception goes on.
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_dms_folder;

        }
        #endregion

        #region 获取回收站中对应文件夹
        /// <summary>
        /// 获取单条文件夹记录
        /// </summary>
        /// <param name="hg_dms_folder"></param>
        /// <param name="path"></param>
        /// <returns>文件夹对象</returns>
        public Calrivan.SQLServer.Entity.HG_dms_folderEntity SelectCommandReadernamer(Calrivan.SQLServer.Entity.HG_dms_folderEntity hg_dms_folder, string path)
        {
            // Finds a type-4 folder by the delete_foldername column rather than folder_name. This
            // column is not copied onto the entity, and the mapping below is the same as in the
            // other lookups.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            // A null path makes the = comparison match no row in SQL, so the entity comes back as
            // it was passed in.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_folder where delete_foldername=@path and folder_typeflag=4", hash);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                        hg_dms_folder.folder_id = Convert.ToInt32(dr["folder_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["area_id"].ToString()))
                        hg_dms_folder.area_id = Convert.ToInt32(dr["area_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentID"].ToString()))
                        hg_dms_folder.folder_parentID = Convert.ToInt32(dr["folder_parentID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentFolderId"].ToString()))
                        hg_dms_folder.folder_parentFolderId = Convert.ToString(dr["folder_parentFolderId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_guid"].ToString()))
                        hg_dms_folder.folder_guid = Convert.ToString(dr["folder_guid"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_code"].ToString()))
                        hg_dms_folder.folder_code = Convert.ToString(dr["folder_code"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sortOrder"].ToString()))
                        hg_dms_folder.folder_sortOrder = Convert.ToInt32(dr["folder_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_name"].ToString()))
                        hg_dms_folder.folder_name = Convert.ToString(dr["folder_name"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_path"].ToString()))
                        hg_dms_folder.folder_path = Convert.ToString(dr["folder_path"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_dirverPath"].ToString()))
                        hg_dms_folder.folder_dirverPath = Convert.ToString(dr["folder_dirverPath"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_size"].ToString()))
                        hg_dms_folder.folder_size = Convert.ToString(dr["folder_size"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFolderSize"].ToString()))
                        hg_dms_folder.folder_maxFolderSize = Convert.ToString(dr["folder_maxFolderSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFoldersCount"].ToString()))
                        hg_dms_folder.folder_childFoldersCount = Convert.ToInt32(dr["folder_childFoldersCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFilesCount"].ToString()))
                        hg_dms_folder.folder_childFilesCount = Convert.ToInt32(dr["folder_childFilesCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["securityLevel_id"].ToString()))
                        hg_dms_folder.securityLevel_id = Convert.ToInt32(dr["securityLevel_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFileSize"].ToString()))
                        hg_dms_folder.folder_maxFileSize = Convert.ToString(dr["folder_maxFileSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_ownerId"].ToString()))
                        hg_dms_folder.folder_ownerId = Convert.ToInt32(dr["folder_ownerId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_state"].ToString()))
                        hg_dms_folder.folder_state = Convert.ToInt32(dr["folder_state"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createOperator"].ToString()))
                        hg_dms_folder.folder_createOperator = Convert.ToInt32(dr["folder_createOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createTime"].ToString()))
                        hg_dms_folder.folder_createTime = Convert.ToDateTime(dr["folder_createTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createType"].ToString()))
                        hg_dms_folder.folder_createType = Convert.ToInt32(dr["folder_createType"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyTime"].ToString()))
                        hg_dms_folder.folder_modifyTime = Convert.ToDateTime(dr["folder_modifyTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyOperator"].ToString()))
                        hg_dms_folder.folder_modifyOperator = Convert.ToInt32(dr["folder_modifyOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveTime"].ToString()))
                        hg_dms_folder.folder_archiveTime = Convert.ToDateTime(dr["folder_archiveTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveOperator"].ToString()))
                        hg_dms_folder.folder_archiveOperator = Convert.ToInt32(dr["folder_archiveOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_isshortcut"].ToString()))
                        hg_dms_folder.folder_isshortcut = Convert.ToInt32(dr["folder_isshortcut"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_mainFolder"].ToString()))
                        hg_dms_folder.folder_mainFolder = Convert.ToInt32(dr["folder_mainFolder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_flag"].ToString()))
                        hg_dms_folder.folder_flag = Convert.ToInt32(dr["folder_flag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_delflag"].ToString()))
                        hg_dms_folder.folder_delflag = Convert.ToInt32(dr["folder_delflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_typeflag"].ToString()))
                        hg_dms_folder.folder_typeflag = Convert.ToInt32(dr["folder_typeflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_display"].ToString()))
                        hg_dms_folder.folder_display = Convert.ToInt32(dr["folder_display"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_M_ID"].ToString()))
                        hg_dms_folder.folder_M_ID = Convert.ToInt32(dr["folder_M_ID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sourcetype"].ToString()))
                        hg_dms_folder.folder_sourcetype = Convert.ToInt32(dr["folder_sourcetype"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_perm"].ToString()))
                        hg_dms_folder.folder_perm = Convert.ToInt32(dr["folder_perm"].ToString());
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_dms_folder;

        }
        #endregion

        #region 获取单条文件夹记录
        /// <summary>
        /// 获取单条文件夹记录
        /// </summary>
        /// <param name="hg_dms_folder"></param>
        /// <param name="path"></param>
        /// <returns>文件夹对象</returns>
        public Calrivan.SQLServer.Entity.HG_dms_folderEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_folderEntity hg_dms_folder, string path)
        {
            // Looks a folder up by its logical path. FilesRename and UpdateAllFolder rely on this
            // overload to reload rows by the old path.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            // Rows named 'recycle' are left out, so that folder cannot be loaded through this path
            // lookup even when its folder_path matches.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_folder where folder_path=@path and folder_name!='recycle'", hash);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                        hg_dms_folder.folder_id = Convert.ToInt32(dr["folder_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["area_id"].ToString()))
                        hg_dms_folder.area_id = Convert.ToInt32(dr["area_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentID"].ToString()))
                        hg_dms_folder.folder_parentID = Convert.ToInt32(dr["folder_parentID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentFolderId"].ToString()))
                        hg_dms_folder.folder_parentFolderId = Convert.ToString(dr["folder_parentFolderId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_guid"].ToString()))
                        hg_dms_folder.folder_guid = Convert.ToString(dr["folder_guid"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_code"].ToString()))
                        hg_dms_folder.folder_code = Convert.ToString(dr["folder_code"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sortOrder"].ToString()))
                        hg_dms_folder.folder_sortOrder = Convert.ToInt32(dr["folder_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_name"].ToString()))
                        hg_dms_folder.folder_name = Convert.ToString(dr["folder_name"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_path"].ToString()))
                        hg_dms_folder.folder_path = Convert.ToString(dr["folder_path"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_dirverPath"].ToString()))
                        hg_dms_folder.folder_dirverPath = Convert.ToString(dr["folder_dirverPath"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_size"].ToString()))
                        hg_dms_folder.folder_size = Convert.ToString(dr["folder_size"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFolderSize"].ToString()))
                        hg_dms_folder.folder_maxFolderSize = Convert.ToString(dr["folder_maxFolderSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFoldersCount"].ToString()))
                        hg_dms_folder.folder_childFoldersCount = Convert.ToInt32(dr["folder_childFoldersCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFilesCount"].ToString()))
                        hg_dms_folder.folder_childFilesCount = Convert.ToInt32(dr["folder_childFilesCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["securityLevel_id"].ToString()))
                        hg_dms_folder.securityLevel_id = Convert.ToInt32(dr["securityLevel_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFileSize"].ToString()))
                        hg_dms_folder.folder_maxFileSize = Convert.ToString(dr["folder_maxFileSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_ownerId"].ToString()))
                        hg_dms_folder.folder_ownerId = Convert.ToInt32(dr["folder_ownerId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_state"].ToString()))
                        hg_dms_folder.folder_state = Convert.ToInt32(dr["folder_state"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createOperator"].ToString()))
                        hg_dms_folder.folder_createOperator = Convert.ToInt32(dr["folder_createOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createTime"].ToString()))
                        hg_dms_folder.folder_createTime = Convert.ToDateTime(dr["folder_createTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createType"].ToString()))
                        hg_dms_folder.folder_createType = Convert.ToInt32(dr["folder_createType"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyTime"].ToString()))
                        hg_dms_folder.folder_modifyTime = Convert.ToDateTime(dr["folder_modifyTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyOperator"].ToString()))
                        hg_dms_folder.folder_modifyOperator = Convert.ToInt32(dr["folder_modifyOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveTime"].ToString()))
                        hg_dms_folder.folder_archiveTime = Convert.ToDateTime(dr["folder_archiveTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveOperator"].ToString()))
                        hg_dms_folder.folder_archiveOperator = Convert.ToInt32(dr["folder_archiveOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_isshortcut"].ToString()))
                        hg_dms_folder.folder_isshortcut = Convert.ToInt32(dr["folder_isshortcut"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_mainFolder"].ToString()))
                        hg_dms_folder.folder_mainFolder = Convert.ToInt32(dr["folder_mainFolder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_flag"].ToString()))
                        hg_dms_folder.folder_flag = Convert.ToInt32(dr["folder_flag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_delflag"].ToString()))
                        hg_dms_folder.folder_delflag = Convert.ToInt32(dr["folder_delflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_typeflag"].ToString()))
                        hg_dms_folder.folder_typeflag = Convert.ToInt32(dr["folder_typeflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_display"].ToString()))
                        hg_dms_folder.folder_display = Convert.ToInt32(dr["folder_display"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_M_ID"].ToString()))
                        hg_dms_folder.folder_M_ID = Convert.ToInt32(dr["folder_M_ID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sourcetype"].ToString()))
                        hg_dms_folder.folder_sourcetype = Convert.ToInt32(dr["folder_sourcetype"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_perm"].ToString()))
                        hg_dms_folder.folder_perm = Convert.ToInt32(dr["folder_perm"].ToString());
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_dms_folder;

        }
        #endregion

        # region 同步修改文件创建时间
        /// <summary>
        /// 修改文件创建时间
        /// </summary>
        /// <param name="id"></param>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public int UpDateCreatetime(int id, DateTime datetime)
        {
            // Sets the creation time of one folder by id. The datetime parameter binds to
            // @datetime in the update.
            Hashtable hash = new Hashtable();
            hash.Add("id", id);
            hash.Add("datetime", datetime);
            string sql = "UPDATE HG_dms_folder SET folder_createTime = @datetime  WHERE folder_id = @id ";
            // Returns the data layer's result for the update. It is not checked here, and it is
            // not shown whether an unknown id gives 0.
            return dal.UpdateCommand(sql, hash);
        }
        #endregion

        #region 根据名称查询文件夹信息(权限使用)
        /// <summary>
        /// 根据文件夹名称查询
        /// </summary>
        /// <param name="hg_dms_folder"></param>
        /// <param name="folder_name"></param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_dms_folderEntity SelectCommandReaderbyfolder(Calrivan.SQLServer.Entity.HG_dms_folderEntity hg_dms_folder, string folder_name)
        {
            // Loads a folder by exact folder_name across all types, unlike
            // SelectCommandReadername, which also requires folder_typeflag 4.
            Hashtable hash = new Hashtable();
            hash["folder_name"] = folder_name;
            // With duplicate names, the first row returned is used, and no ORDER BY fixes which
            // one that is.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_folder where folder_name=@folder_name", hash);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                        hg_dms_folder.folder_id = Convert.ToInt32(dr["folder_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["area_id"].ToString()))
                        hg_dms_folder.area_id = Convert.ToInt32(dr["area_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentID"].ToString()))
                        hg_dms_folder.folder_parentID = Convert.ToInt32(dr["folder_parentID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_parentFolderId"].ToString()))
                        hg_dms_folder.folder_parentFolderId = Convert.ToString(dr["folder_parentFolderId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_guid"].ToString()))
                        hg_dms_folder.folder_guid = Convert.ToString(dr["folder_guid"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_code"].ToString()))
                        hg_dms_folder.folder_code = Convert.ToString(dr["folder_code"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sortOrder"].ToString()))
                        hg_dms_folder.folder_sortOrder = Convert.ToInt32(dr["folder_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_name"].ToString()))
                        hg_dms_folder.folder_name = Convert.ToString(dr["folder_name"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_path"].ToString()))
                        hg_dms_folder.folder_path = Convert.ToString(dr["folder_path"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_dirverPath"].ToString()))
                        hg_dms_folder.folder_dirverPath = Convert.ToString(dr["folder_dirverPath"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_size"].ToString()))
                        hg_dms_folder.folder_size = Convert.ToString(dr["folder_size"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFolderSize"].ToString()))
                        hg_dms_folder.folder_maxFolderSize = Convert.ToString(dr["folder_maxFolderSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFoldersCount"].ToString()))
                        hg_dms_folder.folder_childFoldersCount = Convert.ToInt32(dr["folder_childFoldersCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_childFilesCount"].ToString()))
                        hg_dms_folder.folder_childFilesCount = Convert.ToInt32(dr["folder_childFilesCount"].ToString());

                    if (!string.IsNullOrEmpty(dr["securityLevel_id"].ToString()))
                        hg_dms_folder.securityLevel_id = Convert.ToInt32(dr["securityLevel_id"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_maxFileSize"].ToString()))
                        hg_dms_folder.folder_maxFileSize = Convert.ToString(dr["folder_maxFileSize"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_ownerId"].ToString()))
                        hg_dms_folder.folder_ownerId = Convert.ToInt32(dr["folder_ownerId"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_state"].ToString()))
                        hg_dms_folder.folder_state = Convert.ToInt32(dr["folder_state"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createOperator"].ToString()))
                        hg_dms_folder.folder_createOperator = Convert.ToInt32(dr["folder_createOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createTime"].ToString()))
                        hg_dms_folder.folder_createTime = Convert.ToDateTime(dr["folder_createTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_createType"].ToString()))
                        hg_dms_folder.folder_createType = Convert.ToInt32(dr["folder_createType"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyTime"].ToString()))
                        hg_dms_folder.folder_modifyTime = Convert.ToDateTime(dr["folder_modifyTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_modifyOperator"].ToString()))
                        hg_dms_folder.folder_modifyOperator = Convert.ToInt32(dr["folder_modifyOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveTime"].ToString()))
                        hg_dms_folder.folder_archiveTime = Convert.ToDateTime(dr["folder_archiveTime"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_archiveOperator"].ToString()))
                        hg_dms_folder.folder_archiveOperator = Convert.ToInt32(dr["folder_archiveOperator"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_isshortcut"].ToString()))
                        hg_dms_folder.folder_isshortcut = Convert.ToInt32(dr["folder_isshortcut"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_mainFolder"].ToString()))
                        hg_dms_folder.folder_mainFolder = Convert.ToInt32(dr["folder_mainFolder"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_flag"].ToString()))
                        hg_dms_folder.folder_flag = Convert.ToInt32(dr["folder_flag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_delflag"].ToString()))
                        hg_dms_folder.folder_delflag = Convert.ToInt32(dr["folder_delflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_typeflag"].ToString()))
                        hg_dms_folder.folder_typeflag = Convert.ToInt32(dr["folder_typeflag"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_display"].ToString()))
                        hg_dms_folder.folder_display = Convert.ToInt32(dr["folder_display"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_M_ID"].ToString()))
                        hg_dms_folder.folder_M_ID = Convert.ToInt32(dr["folder_M_ID"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_sourcetype"].ToString()))
                        hg_dms_folder.folder_sourcetype = Convert.ToInt32(dr["folder_sourcetype"].ToString());

                    if (!string.IsNullOrEmpty(dr["folder_perm"].ToString()))
                        hg_dms_folder.folder_perm = Convert.ToInt32(dr["folder_perm"].ToString());
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_dms_folder;

        }
        #endregion

        #region  属性对话框
        /// <summary>
        /// Lists the child folders whose FOLDER_PARENTFOLDERID equals filepath, each with its
        /// lifecycle state fields for a properties view.
        /// </summary>
        public System.Data.DataTable SelectFileAllInfo(string filepath)
        {
            Hashtable hash = new Hashtable();
            hash["filepath"] = filepath;

            // The left join keeps folders that have no state row, and their cycle, apply and reset
            // columns come back null. state_membertype=1 limits the join to folder states, and
            // every row gets the constant version '1.00'.
            string sql = @"select FOLDER_PATH,b.state_cycle cycle,b.state_apply apply,b.state_reset reset,'1.00' version
                            from hg_dms_folder a left join HG_dms_fileState b on a.folder_id=b.state_memberId and b.state_membertype=1
                            where FOLDER_PARENTFOLDERID=@filepath";
            return this.dal.SelectCommand(sql, hash);

        }
        #endregion

        #region 根据文件夹路径获取文件夹Id
        /// <summary>
        /// 获取文件夹Id 004
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string SelectFolderIdbyPath(string path)
        {
            // Returns folder_id as a string through the scalar helper. DeleteFolderAll(string)
            // passes this value straight on as the id to delete.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            string sql = "select folder_id from HG_dms_folder where folder_path=@path";
            return dal.SelectCommandScalar(sql, hash);
        }
        /// <summary>
        /// 根据路径查询文件夹Id
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public int GetfolderByName(string path)
        {
            // Returns folder_id as an int for an exact folder_path match, with 0 standing for
            // every kind of miss.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            string sql = "select folder_id from HG_dms_folder where folder_path= @path";
            // The using statement covers the whole if/else, so the reader is disposed on each of
            // the return paths below.
            using (DbDataReader dr = dal.SelectCommandReader(sql, hash))
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                        return Convert.ToInt32(dr["folder_id"].ToString());
                    else
                        return 0;
                }
                catch
                {
                    // An id that cannot be converted gives 0, the same as a missing row or a null
                    // folder_id. Callers cannot tell these cases apart.
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取文件夹Id 005
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string SelectFolderIdbydirverPath(string path)
        {
            // Finds a folder id by physical path after collapsing doubled backslashes.
            Hashtable hash = new Hashtable();
            // String.Replace turns each pair of backslashes into one in a single pass. For
            // example, D:\\Space\\a becomes D:\Space\a, and a run of four backslashes becomes two,
            // not one.
            hash["path"] = path.Replace(@"\\", @"\");
            string sql = "select folder_id from HG_dms_folder where folder_dirverPath=@path";
            return dal.SelectCommandScalar(sql, hash);
        }
        /// <summary>
        /// 获取物理路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string SelectFolderDirverPathbyPath(string path)
        {
            // Returns the physical folder_dirverPath of the folder at a logical path. The lookup
            // keys on folder_path only.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            string sql = "select folder_dirverPath from HG_dms_folder where folder_path=@path";
            return dal.SelectCommandScalar(sql, hash);
        }
        #endregion 

        #region 删除三层空间下对应的数据
        /// <summary>
        /// Lists folders of one type and one folder_M_ID that lie under path.
        /// </summary>
        public System.Data.DataTable SelectDriveFolder(int typeflag, int mid, string path)
        {
            Hashtable hash = new Hashtable();
            hash["typeflag"] = typeflag;
            hash["mid"] = mid;
            // Appending \% makes LIKE match only entries below path. For path D:\S it matches
            // D:\S\a and D:\S\a\b, but not D:\S itself or D:\S2\a. Any % or _ inside path also
            // acts as a LIKE wildcard.
            hash["path"] = path + @"\%";
            string sql = "select * from HG_dms_folder where FOLDER_TYPEFLAG=@typeflag and FOLDER_M_ID=@mid and folder_path like @path";
            return dal.SelectCommand(sql, hash);
        }
        /// <summary>
        /// 文件记录
        /// </summary>
        /// <param name="typeflag"></param>
        /// <param name="mid"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectDriveFile(int typeflag, int mid, string path)
        {
            // Same filter as SelectDriveFolder, but on HG_dms_file with its File_TYPEFLAG,
            // File_M_ID and file_path columns.
            Hashtable hash = new Hashtable();
            hash["typeflag"] = typeflag;
            hash["mid"] = mid;
            hash["path"] = path + @"\%";
            string sql = "select * from HG_dms_file where File_TYPEFLAG=@typeflag and File_M_ID=@mid and file_path like @path";
            return dal.SelectCommand(sql, hash);
        }
        #endregion

        #region 删除文件夹及文件夹中的文件
        /// <summary>
        /// 删除文件夹及文件夹中的文件--数据库所关联数据
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public int DeleteFolderAll(string path)
        {
            // Deletes a folder found by logical path, and its own rows, in a fixed order:
            // permissions, states, comments, and then the folder row. It returns 1 only when every
            // step returns more than 0.
            try
            {
                // The path is resolved to an id string first. Every later step keys on this id, so
                // an unmatched path passes on whatever the scalar helper gives for no row.
                string folder_id = SelectFolderIdbyPath(path);
                // The second argument 1 is passed to both file-level deletes here, in the same way
                // that DelSpaceFolder uses file_type=1 and state_membertype=1 for folder rows.
                if (file.DeletePermtr(folder_id, 1) > 0)
                {
                    if (file.DeleteFileState(folder_id, 1) > 0)
                    {
                        // DeleteFolderCom and DeleteFolder each commit their own transaction. A
                        // stop at a later step does not undo what the earlier ones removed, and
                        // the chain does not roll back as a whole.
                        if (DeleteFolderCom(folder_id) > 0)
                        {
                            // The folder row is removed last, so the comment, state and permission
                            // rows that point at its id are gone before it.
                            if (DeleteFolder(folder_id) > 0)
                                return 1;
                            return 0;
                        }
                        return 0;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception e)
            {
                // Any exception in the chain is written to the log and turned into 0. Steps that
                // have already committed stay committed.
                log.WriterLog(@"C:\HGLogInfo", "HG_dms_folderLogic.DeleteFolderAll", e.ToString());
                return 0;
            }
        }
        /// <summary>
        /// 根据Id删除文件夹及相关数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteFolderAll(int id)
        {
            // Same chain and order as the path overload, for a caller that already has the folder
            // id. The int is turned into a string for each step.
            try
            {
                if (file.DeletePermtr(id.ToString(), 1) > 0)
                {
                    if (file.DeleteFileState(id.ToString(), 1) > 0)
                    {
                        if (DeleteFolderCom(id.ToString()) > 0)
                        {
                            if (DeleteFolder(id.ToString()) > 0)
                                return 1;
                            return 0;
                        }
                        return 0;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception e)
            {
                log.WriterLog(@"C:\HGLogInfo", "HG_dms_folderLogic.DeleteFolderAll", e.ToString());
                return 0;
            }
        }
        /// <summary>
        /// 删除空间中所有文件
        /// </summary>
        /// <returns></returns>
        public int DelSpaceFile(int typeflag, int mid, string path)
        {
            // Deletes every file of one type and one folder_M_ID below path, together with the
            // file's permissions, states, versions and comments, in a single transaction.
            Hashtable hash = new Hashtable();
            hash["typeflag"] = typeflag;
            hash["mid"] = mid;
            // Uses the same \% suffix as SelectDriveFile. For D:\S this covers files in D:\S\a but
            // not a file whose path is D:\S exactly.
            hash["path"] = path + @"\%";
            // This select is spliced into each dependent delete as an IN subquery, so all of them
            // resolve the same file ids from the shared @typeflag, @mid and @path values.
            string sql = "select file_id from HG_dms_file where File_TYPEFLAG=@typeflag and File_M_ID=@mid and file_path like @path";
            int i = 0;
            // file_type=0 and state_membertype=0 limit these deletes to file rows. DelSpaceFolder
            // uses 1 for folder rows.
            string perm = "delete from HG_dms_Perm where file_type=0 and file_id in (" + sql + ")";
            string state = "delete from HG_dms_fileState where state_membertype=0 and state_memberId in (" + sql + ")";
            string version = "delete from HG_dms_version where file_id in (" + sql + ")";
            string comment = "delete from HG_dms_fileComment where file_id in (" + sql + ")";
            // The file rows must be deleted last. The four subqueries above read file ids from
            // HG_dms_file, and deleting the files first would leave them with nothing to match.
            string delFile = "delete from HG_dms_file where File_TYPEFLAG=@typeflag and File_M_ID=@mid and file_path like @path";
            #region sqlserver
            // The branch depends on the configured database type. Any value other than "SQLServer"
            // or "Firebird" skips both branches and returns 0 without deleting anything.
            if (Session.GetcfgType == "SQLServer")
            {
                // Each of the five deletes runs on this one transaction, so a rollback at any step
                // undoes every delete already run in this call.
                using (Trans tran = new Trans())
                {
                    try
                    {
                        i = dal.DeleteCommand(perm, hash, tran);
                        // DeleteCommand returns 1 whenever a statement runs, also when it removes no
                        // row, so only a failed statement rolls the whole transaction back.
                        if (i > 0)
                        {
                            i = dal.DeleteCommand(state, hash, tran);
                            if (i > 0)
                            {
                                i = dal.DeleteCommand(version, hash, tran);
                                if (i > 0)
                                {
                                    i = dal.DeleteCommand(comment, hash, tran);
                                    if (i > 0)
                                    {
                                        i = dal.DeleteCommand(delFile, hash, tran);
                                        if (i > 0)
                                        {
                                            // Commits only after all five deletes have returned
                                            // more than 0. The method then returns 1.
                                            dbtrans.TransCommit(tran);
                                            return 1;

                                        }
                                        else
                                        {
                                            dbtrans.TransRollBack(tran);
                                            return 0;
                                        }
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(tran);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(tran);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(tran);
                                return 0;
                            }
                        }
                        else
                        {
                            dbtrans.TransRollBack(tran);
                            return 0;
                        }
                    }
                    catch (Exception e1)
                    {
                        // An exception in any delete rolls back everything done on this
                        // transaction and returns 0. The exception is not logged.
                        dbtrans.TransRollBack(tran);
                        return 0;
                    }
                }
            }
            #endregion
            #region Firebird数据库
            else if (Session.GetcfgType == "Firebird")
            {
                // The Firebird path runs the same five deletes in the same order. It passes null
                // in the SQL Server transaction slot and the Firebird transaction after it.
                using (FbTrans fbTran = new FbTrans())
                {
                    try
                    {
                        // Each Firebird delete uses the same shared Hashtable, so the typeflag,
                        // mid and path values are bound the same way for all five statements.
                        i = dal.DeleteCommand(perm, hash, null, fbTran);
                        if (i > 0)
                        {
                            i = dal.DeleteCommand(state, hash, null, fbTran);
                            if (i > 0)
                            {
                                i = dal.DeleteCommand(version, hash, null, fbTran);
                                if (i > 0)
                                {
                                    i = dal.DeleteCommand(comment, hash, null, fbTran);
                                    if (i > 0)
                                    {
                                        i = dal.DeleteCommand(delFile, hash, null, fbTran);
                                        if (i > 0)
                                        {
                                            dbtrans.TransCommit(null, fbTran);
                                            return 1;

                                        }
                                        else
                                        {
                                            dbtrans.TransRollBack(null, fbTran);
                                            return 0;
                                        }
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(null, fbTran);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(null, fbTran);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(null, fbTran);
                                return 0;
                            }
                        }
                        else
                        {
                            dbtrans.TransRollBack(null, fbTran);
                            return 0;
                        }
                    }
                    catch (Exception e1)
                    {
                        dbtrans.TransRollBack(null, fbTran);
                        return 0;
                    }
                }
            }
            #endregion
            // Reached only when the configured type matches neither branch.
            return 0;
        }
        /// <summary>
        /// 删除空间中文件目录
        /// </summary>
        /// <returns></returns>
        public int DelSpaceFolder(int typeflag, int mid, string path)
        {
            // Folder counterpart of DelSpaceFile. It removes the permissions, states and comments
            // of folders below path, and then the folders themselves, in one transaction.
            Hashtable hash = new Hashtable();
            hash["typeflag"] = typeflag;
            hash["mid"] = mid;
            // Same LIKE rule as DelSpaceFile. The folder at path itself does not match, only
            // folders below it.
            hash["path"] = path + @"\%";
            string sql = "select folder_id from HG_dms_folder where FOLDER_TYPEFLAG=@typeflag and FOLDER_M_ID=@mid and folder_path like @path";
            int i = 0;
            // file_type=1 and state_membertype=1 pick out folder rows in the shared permission and
            // state tables.
            string perm = "delete from HG_dms_Perm where file_type=1 and file_id in (" + sql + ")";
            string state = "delete from HG_dms_fileState where state_membertype=1 and state_memberId in (" + sql + ")";
            string fodComment = "delete from HG_dms_folderComment where folder_id in (" + sql + ")";
            // Deletes the folder rows after the three dependent deletes, because the IN subqueries
            // read folder ids from HG_dms_folder.
            string delFolder = "delete from HG_dms_folder where FOLDER_TYPEFLAG=@typeflag and FOLDER_M_ID=@mid and folder_path like @path";
            #region SQLServer
            // As in DelSpaceFile, an unknown database type returns 0 and nothing is deleted.
            if (Session.GetcfgType == "SQLServer")
            {
                using (Trans tran = new Trans())
                {
                    try
                    {
                        // Four steps here instead of five, since folders have no version rows. A
                        // result of 0 or less at any step rolls back all of them.
                        i = dal.DeleteCommand(perm, hash, tran);
                        if (i > 0)
                        {
                            i = dal.DeleteCommand(state, hash, tran);
                            if (i > 0)
                            {
                                i = dal.DeleteCommand(fodComment, hash, tran);
                                if (i > 0)
                                {
                                    i = dal.DeleteCommand(delFolder, hash, tran);
                                    if (i > 0)
                                    {
                                        dbtrans.TransCommit(tran);
                                        return 1;
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(tran);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(tran);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(tran);
                                return 0;
                            }
                        }
                        else
                        {
                            dbtrans.TransRollBack(tran);
                            return 0;
                        }
                    }
                    catch (Exception e1)
                    {
                        dbtrans.TransRollBack(tran);
                        return 0;
                    }
                }
            }
            #endregion
            #region Firebird数据库
            else if (Session.GetcfgType == "Firebird")
            {
                using (FbTrans fbTran = new FbTrans())
                {
                    try
                    {
                        i = dal.DeleteCommand(perm, hash, null, fbTran);
                        if (i > 0)
                        {
                            i = dal.DeleteCommand(state, hash, null, fbTran);
                            if (i > 0)
                            {
                                i = dal.DeleteCommand(fodComment, hash, null, fbTran);
                                if (i > 0)
                                {
                                    i = dal.DeleteCommand(delFolder, hash, null, fbTran);
                                    if (i > 0)
                                    {
                                        dbtrans.TransCommit(null, fbTran);
                                        return 1;
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(null, fbTran);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(null, fbTran);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(null, fbTran);
                                return 0;
                            }
                        }
                        else
                        {
                            dbtrans.TransRollBack(null, fbTran);
                            return 0;
                        }
                    }
                    catch (Exception e1)
                    {
                        dbtrans.TransRollBack(null, fbTran);
                        return 0;
                    }
                }
            }
            #endregion
            // Reached only for a database type that matches neither branch.
            return 0;
        }
        /// <summary>
        /// 04
        /// </summary>
        /// <param name="folder_id"></param>
        /// <returns></returns>
        public int DeleteFolderCom(string folder_id)
        {
            // Removes every comment row of one folder in its own transaction.
            Hashtable hash = new Hashtable();
            hash["folder_id"] = folder_id;
            string sql = "delete from HG_dms_folderComment where folder_id=@folder_id";
            if (Session.GetcfgType == "SQLServer")
            {
                using (Trans t = new Trans())
                {
                    try
                    {
                        // The delete's result is discarded. The method returns 1 whenever no
                        // exception is thrown, including when the folder had no comment rows.
                        dal.DeleteCommand(sql, hash, t);
                        t.Commit();
                        // Returning 1 without rows to delete is what lets DeleteFolderAll go on
                        // for folders that never had comments.
                        return 1;
                    }
                    catch
                    {
                        t.RollBack();
                        return 0;
                    }
                }
            }
            else if (Session.GetcfgType == "Firebird")
            {
                using (FbTrans fbt = new FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, hash, null, fbt);
                        fbt.Commit();
                        return 1;
                    }
                    catch
                    {
                        fbt.RollBack();
                        return 0;
                    }
                }
            }
            // An unknown database type returns 0, which stops the DeleteFolderAll chain before the
            // folder row is deleted.
            return 0;
        }
        /// <summary>
        /// 删除文件夹自身的信息
        /// </summary>
        /// <param name="folder_id"></param>
        /// <returns></returns>
        public int DeleteFolder(string folder_id)
        {
            // Removes only the folder's own row, committed in its own transaction. Child folders
            // and files are not touched here.
            Hashtable hash = new Hashtable();
            hash["folder_id"] = folder_id;
            string sql = "delete from HG_dms_folder where folder_id=@folder_id";
            if (Session.GetcfgType == "SQLServer")
            {
                using (Trans t = new Trans())
                {
                    try
                    {
                        // As in DeleteFolderCom, 1 means no exception was thrown, not that a row
                        // existed for this id.
                        dal.DeleteCommand(sql, hash, t);
                        t.Commit();
                        return 1;
                    }
                    catch
                    {
                        t.RollBack();
                        return 0;
                    }
                }
            }
            else if (Session.GetcfgType == "Firebird")
            {
                using (FbTrans fbt = new FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, hash, null, fbt);
                        fbt.Commit();
                        return 1;
                    }
                    catch
                    {
                        fbt.RollBack();
                        return 0;
                    }
                }
            }
            return 0;
        }
        #endregion 

        #region 获取到文件的父文件夹的ID
        /// <summary>
        /// 获取到文件的父文件夹的ID
        /// </summary>
        ///  <returns></returns>
        public string GetFolderidByfileId(string fileId)
        {
            // Returns the folder_id column of a file row as a string. An exception from the query
            // is turned into null.
            try
            {
                Hashtable hash = new Hashtable();
                hash["fileId"] = fileId;
                string sql = "select folder_id from HG_dms_file where file_Id = @fileId";
                string value = dal.SelectCommandScalar(sql, hash);
                return value;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region 根据文件夹路径得到文件夹类型
        /// <summary>
        /// 根据路径查询文件夹类型
        /// </summary>
        /// <param name="path"></param>
        /// <returns>文件夹类型 </returns>
        public int SelectCommandTypeFlag(string path)
        {
            // Returns the folder_typeflag stored for a logical path, with 0 for a missing row, a
            // null flag or a value that cannot be converted.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            using (DbDataReader dr = dal.SelectCommandReader("select folder_typeflag from HG_dms_folder where folder_path=@path", hash))
            if (dr.Read())
            {

                try
                {
                    // When the flag is empty, control falls out of the if and reaches the final
                    // return 0 after the using block has disposed the reader.
                    if (!string.IsNullOrEmpty(dr["folder_typeflag"].ToString()))
                        return Convert.ToInt32(dr["folder_typeflag"].ToString());

                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            return 0;
        }
        #endregion 

        #region 修改空间名称，修改对应文件夹的存储位置
        /// <summary>
        /// Lists every folder row that has the given folder_M_ID. DeleteOth walks this list.
        /// </summary>
        public System.Data.DataTable SelectCommandFolder(int id)
        {
            Hashtable hash = new Hashtable();
            hash["folder_M_ID"] = id;
            string sql = "select * from HG_dms_folder where folder_M_ID=@folder_M_ID";
            return dal.SelectCommand(sql, hash);
        }

        /// <summary>
        /// 得到版本信息
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectCommanfile(string fileid)
        {
            // Returns all version rows of one file. DeleteOth uses it to find versions before
            // removing the file.
            Hashtable hash = new Hashtable();
            hash["fileid"] = fileid;
            return dal.SelectCommand("select * from HG_dms_version where file_id=@fileid", hash);
        }
        /// <summary>
        /// 删除版本信息
        /// </summary>
        /// <returns></returns>
        public int DeleteCommand(int fileid)
        {
            // Deletes every version row of a file in one statement and returns the data layer's
            // result.
            Hashtable hash = new Hashtable();
            hash.Add("fileid", fileid);
            string sqlCommand = "Delete from HG_dms_version where file_id=@fileid";
            return dal.DeleteCommand(sqlCommand, hash);
        }
        /// <summary>
        /// 删除其余数据
        /// </summary>
        /// <returns></returns>
        public void DeleteOth(int id)
        {
            // Deletes each folder under a folder_M_ID with its files and their versions. Deletion
            // goes from the deepest rows up: versions, then the file, then, after all its files,
            // the folder row.
            try
            {
                // Folders are taken from one snapshot. An exception at any point ends the whole
                // walk and is dropped by the empty catch, so the rows already removed stay removed
                // and the caller gets no signal.
                System.Data.DataTable folderTable = SelectCommandFolder(id);
                foreach (System.Data.DataRow folderRow in folderTable.Rows)
                {
                    // folder_id is parsed with Int32.Parse. A null or non-numeric value throws,
                    // which ends the walk in the catch.
                    System.Data.DataTable fileTable = file.SelectFileInFolder(Int32.Parse(folderRow["folder_id"].ToString()));
                    foreach (System.Data.DataRow fileRow in fileTable.Rows)
                    {
                        System.Data.DataTable historyTable = SelectCommanfile(fileRow["file_id"].ToString());
                        foreach (System.Data.DataRow historyRow in historyTable.Rows)
                        {
                            // Versions are removed before their file, using file_id from the
                            // history table.
                            DeleteCommand(Int32.Parse(historyRow["file_id"].ToString()));
                        }
                        // The file is deleted only after the loop over its versions has finished.
                        file.DeleteFile(fileRow["file_id"].ToString());
                    }
                    // DeleteFolder runs in its own transaction for each folder. Comments,
                    // permissions and states of these folders are not removed here.
                    DeleteFolder(folderRow["folder_id"].ToString());
                }
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// 根据中间表ID得到文件夹
        /// </summary>
        /// <param name="mid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetFolder(string mid)
        {
            // Returns only the folder_id column of folders with the given folder_M_ID. The
            // parameter is a string and binds to @folder_M_ID.
            Hashtable hash = new Hashtable();
            hash["folder_M_ID"] = mid;
            string sql = "select folder_id from HG_dms_folder where folder_M_ID=@folder_M_ID";
            return dal.SelectCommand(sql, hash);
        }

        /// <summary>
        /// 根据路径得到文件夹
        /// </summary>
        /// <param name="mid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetFolderbypath(string mid)
        {
            // Despite its name, the parameter mid holds a logical path here and binds to @path.
            // Every row with that folder_path is returned.
            Hashtable hash = new Hashtable();
            hash["path"] = mid;
            string sql = "select * from HG_dms_folder where folder_path=@path ";
            return dal.SelectCommand(sql, hash);
        }

        /// <summary>
        /// The parameter mid holds a folder name here. Every folder with that exact name is
        /// returned, of any type.
        /// </summary>
        public System.Data.DataTable GetFolderbyname(string mid)
        {
            Hashtable hash = new Hashtable();
            hash["path"] = mid;
            string sql = "select * from HG_dms_folder where folder_name=@path ";
            return dal.SelectCommand(sql, hash);
        }
        /// <summary>
        /// 查询根目录的信息
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelParRoot()
        {
            // Rows with folder_parentID 0 are the top-level folders that this query treats as
            // roots.
            string sql = "select * from HG_dms_folder where folder_parentID=0";
            return dal.SelectCommand(sql, null);
        }
        /// <summary>
        /// 根据路劲删除数据
        /// </summary>
        /// <param name="str"></param>
        public void Delete(string str)
        {
            // Deletes only the folder row at this exact logical path. Its comments, permissions,
            // states and children stay, and the data layer's result is discarded.
            Hashtable hash = new Hashtable();
            hash["str"] = str;
            string sqlCommand = "delete from HG_dms_folder where folder_path=@str";
            dal.DeleteCommand(sqlCommand, hash);

        }

        /// <summary>
        /// 根据id获取路径
        /// </summary>
        /// <param name="Id"></param>
        public string SelectFolderPathbyId(int Id)
        {
            // Returns the logical path for a folder id as a string from the scalar helper.
            Hashtable hash = new Hashtable();
            hash["Id"] = Id;
            string sql = "select folder_path from HG_dms_folder where folder_Id=@Id";
            return dal.SelectCommandScalar(sql, hash);
        }
        #endregion

        #region  文件属性
        /// <summary>
        /// Returns a folder row joined with its comment columns, for a properties view.
        /// </summary>
        public System.Data.DataTable SelectFolderProperties(int id)
        {

            Hashtable hash = new Hashtable();
            hash["folder_id"] = id;

            // The left join keeps a folder that has no comment, with its comment columns null. A
            // folder with several comment rows gives one result row per comment.
            string sql = @"select folder.*,folderCom.comment_content,folderCom.comment_time,folderCom.code_key,folderCom.comment_code,folderCom.Keywords from HG_dms_folder folder 
                            left join HG_dms_folderComment folderCom on folder.folder_id=folderCom.folder_id where folder.folder_id=@folder_id";
            return this.dal.SelectCommand(sql, hash);

        }

        #endregion

        #region 删除子节点
        /// <summary>
        /// Returns the direct children of a folder, that is, the rows whose folder_parentID equals
        /// id. FilesRename(id, newpath, oldpath) recurses through this list.
        /// </summary>
        public System.Data.DataTable folderparent(string id)
        {
            Hashtable hash = new Hashtable();
            hash["folder_parentID"] = id;
            string sql = "select * from HG_dms_folder where folder_parentID=@folder_parentID";
            return dal.SelectCommand(sql, hash);
        }
        #endregion

        #region  判断文件夹重名

        /// <summary>
        /// 查询同名文件夹  非DMS刷新
        /// </summary>
        public string IsFolderInFolder(int folderid, string foldername)
        {
            // Both conditions apply to the same row, so the result is that folder's own id only
            // when the folder with this id is named foldername, and otherwise whatever the scalar
            // helper gives for no row.
            string sql = "select folder_id from HG_dms_folder  WHERE folder_name = @foldername and folder_id = @folderid";
            Hashtable has = new Hashtable();
            has["foldername"] = foldername;
            has["folderid"] = folderid;
            return dal.SelectCommandScalar(sql, has);
        }
        #endregion

        #region 根据父目录查物理路径
        /// <summary>
        /// Returns the physical path of the folder whose folder_id is id.
        /// </summary>
        public string SelDirPar(string id)
        {
            Hashtable hash = new Hashtable();
            hash["folder_id"] = id;
            string sql = "select folder_dirverpath from HG_dms_folder where folder_id=@folder_id";
            return dal.SelectCommandScalar(sql, hash);
        }

        #endregion

        #region 回收站统计

        public System.Data.DataTable GetMainFileSum(int mainfile)
        {
            Hashtable hash = new Hashtable();
            hash.Add("mainfile", mainfile);
            // Lists folders flagged folder_isshortcut=1 whose folder_mainFolder is mainfile. The
            // rows come back as a table for the caller to count.
            string sql = "select * from HG_dms_folder  WHERE folder_mainFolder = @mainfile and folder_isshortcut=1";

            return dal.SelectCommand(sql, hash);
        }

        public System.Data.DataTable selFolderlnk(int folder_mainFolder)
        {
            Hashtable ht = new Hashtable();
            ht["folder_mainFolder"] = folder_mainFolder;
            // One value fills both placeholders, so the folder whose own id equals
            // folder_mainFolder is left out and only the other rows pointing at it are returned.
            string str = "select * from HG_dms_folder  where folder_mainFolder = @folder_mainFolder and folder_id!=@folder_mainFolder";
            return this.dal.SelectCommand(str, ht);
        }
        #endregion

        #region 修改文件夹名称
        /// <summary>
        /// 修改文件夹名称
        /// </summary>
        /// <param name="id"></param>
        /// <param name="newpath"></param>
        /// <param name="oldpath"></param>
        public void FilesRename(string id, string newpath, string oldpath)
        {
            // newPath holds the drive form of oldpath and oldPath holds the drive form of newpath.
            // The Replace calls below swap the old drive path for the new one. Doubled backslashes
            // are collapsed to one first.
            string newPath = file.StrPathDrive(oldpath).Replace("\\\\", "\\");
            string oldPath = file.StrPathDrive(newpath).Replace("\\\\", "\\");
            
            Calrivan.SQLServer.Entity.HG_dms_folderEntity hgfolder = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
            // Loads the folder by id into a fresh entity. When the id has no row, the entity's
            // path fields keep their default values.
            this.SelectCommandReader(hgfolder, Int32.Parse(id));
            // Replace changes every occurrence. With oldpath D:\A and newpath D:\B, a folder_path
            // of D:\A\x becomes D:\B\x, and the same happens to the parent path string.
            hgfolder.folder_path = hgfolder.folder_path.Replace(oldpath, newpath);
            hgfolder.folder_dirverPath = hgfolder.folder_dirverPath.Replace(newPath, oldPath);
            hgfolder.folder_parentFolderId = hgfolder.folder_parentFolderId.Replace(oldpath, newpath);
            // The folder row is saved before its files and child folders, each through its own
            // separate update.
            this.UpdateCommand(hgfolder);

            //修改文件夹下的文件
            foreach (System.Data.DataRow dataRowFile in file.SelectFileInFolder(Int32.Parse(id)).Rows)
            {
                Calrivan.SQLServer.Entity.HG_dms_fileEntity hgfile = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                file.SelectCommandReader(hgfile, Int32.Parse(dataRowFile["file_id"].ToString()));
                hgfile.file_path = hgfile.file_path.Replace(oldpath, newpath);
                hgfile.file_dirverPath = hgfile.file_dirverPath.Replace(newPath, oldPath);
                file.UpdateCommand(hgfile);
            }

            //递归修改子文件夹
            foreach (DataRow dr in folderparent(id).Rows)
            {
                // Recurses into each direct child with the same old and new paths, so every folder
                // below id is rewritten depth-first by way of folderparent.
                this.FilesRename(dr["folder_id"].ToString(), newpath, oldpath);
            }
        }

        /// <summary>
        /// Renames the record of something that is already renamed on disk. The method looks at
        /// newName to decide whether a file or a folder row, found under oldName, gets the new
        /// path, and returns that row's id.
        /// </summary>
        public int FilesRename(string oldName, string newName)
        {
            // newName existing as a file means the disk rename has already happened. The file's
            // record is still found by its old path.
            if (File.Exists(newName))
            {
                FileInfo f = new FileInfo(newName);
                Calrivan.SQLServer.Entity.HG_dms_fileEntity currentFile = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                file.SelectCommandReader(currentFile, oldName);
                currentFile.file_path = newName;
                if (File.Exists(newName))
                {
                    // A file in state 4 keeps its stored name, and only its path, size and time
                    // fields follow the disk.
                    if (currentFile.file_state != 4)
                    {
                        currentFile.file_name = f.Name;
                    }
                    // Current and total size both take the file's length on disk, and the modify
                    // time takes its last write time. Extension and content type both get the
                    // extension, including the dot.
                    currentFile.file_curSize = Convert.ToInt64(f.Length.ToString());
                    currentFile.file_dirverPath = file.StrPathDrive(newName);
                    currentFile.file_extName = f.Extension;
                    currentFile.file_contentType = f.Extension;
                    currentFile.file_totalSize = Convert.ToInt64(f.Length.ToString());
                    currentFile.file_modifyTime = f.LastWriteTime;
                    file.UpdateCommand(currentFile);
                    return currentFile.file_id;
                }
                else
                {
                    if (currentFile.file_state != 4)
                    {
                        currentFile.file_name = Path.GetFileName(newName);
                    }
                    currentFile.file_dirverPath = file.StrPathDrive(newName);
                    file.UpdateCommand(currentFile);
                    return currentFile.file_id;
                }
            }
            else if (Directory.Exists(newName))
            {
                // The directory branch: the folder row found under oldName takes newName as its
                // path and the drive path derived from it.
                DirectoryInfo f = new DirectoryInfo(newName);
                Calrivan.SQLServer.Entity.HG_dms_folderEntity currentFolder = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                this.SelectCommandReader(currentFolder, oldName);
                currentFolder.folder_path = newName;
                currentFolder.folder_dirverPath = file.StrPathDrive(newName);
                // For folder_flag other than 999 and 0, the matching HG_M_Folder entry is also
                // renamed. It is found by folder_M_ID and by the last segment of oldName.
                if (currentFolder.folder_flag != 999 && currentFolder.folder_flag != 0)
                {
                    Calrivan.SQLServer.Entity.HG_M_FolderEntity mFolder = new Calrivan.SQLServer.Entity.HG_M_FolderEntity();
                    DirectoryInfo oldFolder = new DirectoryInfo(oldName);
                    Calrivan.SQLServer.Entity.HG_MappingInfoEntity mappingInfoEntity = new Calrivan.SQLServer.Entity.HG_MappingInfoEntity();
                    this.mappingInfo.SelectCommandReader(mappingInfoEntity, currentFolder.folder_M_ID.ToString());
                    // For example, oldName D:\S\Old gives the lookup name Old, and newName
                    // D:\S\New gives f.Name New.
                    this.mfolder.SelectCommandReader(mFolder, currentFolder.folder_M_ID,oldFolder.Name);
                    mFolder.FolderName = f.Name;
                    // SpacePath becomes the mapping's HG_M_IP value, a backslash and the new name,
                    // for example HG_M_IP + "\New".
                    mFolder.SpacePath = mappingInfoEntity.HG_M_IP + "\\" + f.Name;
                    this.mfolder.UpdateCommand(mFolder);
                }
                // As with files, a folder in state 4 keeps its stored name while its path fields
                // change.
                if (currentFolder.folder_state != 4)
                {
                    currentFolder.folder_name = f.Name;
                }
             
                Calrivan.SQLServer.Entity.HG_M_FolderEntity mFolder_version = new Calrivan.SQLServer.Entity.HG_M_FolderEntity();
                // Looks up HG_M_Folder rows by the new name. When one exists, its FolderEnable
                // value, which must parse as an int, becomes folder_display.
                DataTable dt_folder_version = this.mfolder.SelectCommandReader(f.Name);
                if (dt_folder_version.Rows.Count > 0)
                {
                    currentFolder.folder_display = Int32.Parse(dt_folder_version.Rows[0]["FolderEnable"].ToString());
                }
                // Rewrites the stored parent path. A renamed folder's parent path does not contain
                // its own old path, so for D:\S with oldName D:\S\Old it normally stays D:\S.
                currentFolder.folder_parentFolderId = currentFolder.folder_parentFolderId.Replace(oldName, newName);
                this.UpdateCommand(currentFolder);
                //递归修改文件夹中文件以及文件夹本身
                this.UpdateAllFile(oldName, newName, currentFolder.folder_id);
                // The order is: the folder row first, then its direct files, then the child
                // folders that UpdateAllFolder reaches. Each update runs alone, with no
                // transaction around them.
                this.UpdateAllFolder(f, oldName, newName, currentFolder.folder_id);
                return currentFolder.folder_id;
            }
            else
            {
                // Neither a file nor a folder exists at newName, so the record under oldName is
                // treated as a file row. Only its path, name and drive path change, and its size
                // and times are not read from disk.
                Calrivan.SQLServer.Entity.HG_dms_fileEntity currentFile = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                file.SelectCommandReader(currentFile, oldName);
                currentFile.file_path = newName;
                if (currentFile.file_state != 4)
                {
                    currentFile.file_name = System.IO.Path.GetFileName(newName);
                }
                currentFile.file_dirverPath = file.StrPathDrive(newName);
                file.UpdateCommand(currentFile);
                return currentFile.file_id;
            }
        }

        #region 递归修改文件夹下的所有文件
        /// <summary>
        /// 递归修改文件夹下的所有文件
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="folderID"></param>
        private void UpdateAllFile(string oldName, string newName, int folderID)
        {
            // Rewrites the paths of every file whose folder_id is folderID, together with each
            // file's folder record.
            Hashtable hash = new Hashtable();
            hash["folder_id"] = folderID;
            string sql = "select * from HG_dms_file where folder_id=@folder_id";
            // The table is only a list of ids. Each file is reloaded in full through
            // file.SelectCommandReader before it is changed.
            DataTable table = dal.SelectCommand(sql,hash);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                int fileID = Int32.Parse(table.Rows[i]["file_id"].ToString());
                Calrivan.SQLServer.Entity.HG_dms_fileEntity hgfile = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                file.SelectCommandReader(hgfile, fileID);
                // Replace swaps oldName for newName anywhere in the path. D:\S\Old\a.txt becomes
                // D:\S\New\a.txt.
                hgfile.file_path = hgfile.file_path.Replace(oldName, newName);
                // The drive path is derived again from the new logical path by StrPathDrive,
                // rather than being edited with Replace as in the three-argument FilesRename.
                hgfile.file_dirverPath = file.StrPathDrive(hgfile.file_path);
                file.UpdateCommand(hgfile);


                Calrivan.SQLServer.Entity.HG_dms_folderrecordEntity folderrecord = new Calrivan.SQLServer.Entity.HG_dms_folderrecordEntity();
                // The file's folder record is fetched by file id with 0 as the third argument.
                // UpdateAllFolder passes 1 for folders. Both stored file names are then rewritten
                // with the same Replace.
                _Vdm_RecordLogic.SelectCommandReader(folderrecord, hgfile.file_id.ToString(),0);
                folderrecord.sourcefilename = folderrecord.sourcefilename.Replace(oldName, newName);
                folderrecord.newfilename = folderrecord.newfilename.Replace(oldName, newName);
                _Vdm_RecordLogic.UpdateCommand(folderrecord);
            }
        }
        #endregion

        #region 递归修改文件夹及文件夹下级文件夹
        /// <summary>
        /// 递归修改文件夹及文件夹下级
        /// </summary>
        public void UpdateAllFolder(DirectoryInfo directory, string oldName, string newName, int folderID)
        {
            // Rewrites the folders returned for folderID by the stored procedure, their files, and
            // their folder records, all with the same old-to-new path Replace.
            Hashtable hash = new Hashtable();
            hash["PARENTID"] = folderID;
            // HG_PRO_SONFOLDER receives the id as PARENTID. Whatever rows it returns must carry a
            // folder_path column, because each row is reloaded by that path.
            DataTable table = dal.SelectCommandStored("HG_PRO_SONFOLDER", hash);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                Calrivan.SQLServer.Entity.HG_dms_folderEntity hgfolder = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                // Reloads by path through SelectCommandReader(entity, string). A folder named
                // 'recycle' cannot load through it, and its entity would keep its default fields.
                this.SelectCommandReader(hgfolder, table.Rows[i]["folder_path"].ToString());
                hgfolder.folder_path = hgfolder.folder_path.Replace(oldName, newName);
                hgfolder.folder_parentFolderId = hgfolder.folder_parentFolderId.Replace(oldName, newName);
                hgfolder.folder_dirverPath = file.StrPathDrive(hgfolder.folder_path);
                // The folder row is saved before its files, and its drive path is derived from the
                // rewritten logical path, as is done for files.
                this.UpdateCommand(hgfolder);
                // The files of each returned folder are updated here, so every folder the
                // procedure returns has its files rewritten as well.
                this.UpdateAllFile(oldName, newName, hgfolder.folder_id);

                Calrivan.SQLServer.Entity.HG_dms_folderrecordEntity folderrecord = new Calrivan.SQLServer.Entity.HG_dms_folderrecordEntity();
                // The folder's record is read by folder id with 1 as the third argument, and its
                // two stored file names get the same old-to-new Replace.
                _Vdm_RecordLogic.SelectCommandReader(folderrecord, hgfolder.folder_id.ToString(),1);
                folderrecord.sourcefilename = folderrecord.sourcefilename.Replace(oldName, newName);
                folderrecord.newfilename = folderrecord.newfilename.Replace(oldName, newName);
                _Vdm_RecordLogic.UpdateCommand(folderrecord);
            }
        }
        #endregion
        #endregion

        #region 获取个人空间节点
        /// <summary>
        /// Returns the personal-space folder of a user. The folder must sit directly under a
        /// SpacePath of a type-3 HG_m_folder entry and be named realName(loginName).
        /// </summary>
        public System.Data.DataTable SelectPersonalArea(int user_id)
        {
            Hashtable hash = new Hashtable();
            hash["user_id"] = user_id;
            // The SQL Server form builds the name with +. A user with real name Admin and login
            // admin matches the folder named Admin(admin).
            string sql = @"select * from hg_dms_folder where folder_parentFolderid in(select SpacePath from hg_m_folder where foldertypeid=3)
and folder_name in(select user_realName+'('+user_loginName+')' from hg_oc_user where user_id=@user_id) ";
            // Firebird joins strings with || instead of +, so the same query is rebuilt in that
            // syntax. Any other configured type uses the SQL Server text.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = @"select * from hg_dms_folder where folder_parentFolderid in(select SpacePath from hg_m_folder where foldertypeid=3)
and folder_name in(select user_realName || '(' || user_loginName || ')' from hg_oc_user where user_id=@user_id)";
            }
            return dal.SelectCommand(sql, hash);

        }
        #endregion 

    }
}
