/*
 * Reads, searches, updates and deletes file records in HG_dms_file and the rows tied to them:
 * comments, versions, states, permissions, relevance links and folders. Every statement goes
 * through one BaseDal instance, with a Hashtable of named parameters whose keys match the @names
 * in the SQL. Session.GetcfgType picks the backend on each call: the delete helpers run one
 * statement inside a SQL Server Trans or a Firebird FbTrans, and the search methods emit either a
 * T-SQL table-variable batch paged with TOP or a Firebird FIRST/SKIP query. Search criteria are
 * first widened by SetLikeParams, and user-defined attribute criteria are folded in as an id list
 * by where. Path helpers rewrite paths from the drive-mapping rows of HG_MappingInfoLogic, and
 * SelectPrem resolves one item's effective permissions in a single T-SQL batch.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Calrivan.SQLServer.Dal;

using Calrivan.SQLServer.Entity;
using System.IO;
using Calrivan.SQLServer.Log;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using SQLServerDAL.Helper;
using global::SQLServer.Session;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Keeps no query results between calls: every method builds fresh parameters and asks the
    /// database again through the helper objects below, so each answer reflects the rows as they
    /// are at that moment.
    /// </summary>
    public class HG_dms_fileLogic
    {
        /// <summary>
        /// Source of the drive-mapping rows read through SelectAcceptDrive(1); their HG_M_IP,
        /// HG_M_Mark, HG_M_Name and HG_M_ID columns drive StrContraryPath, VpathtoIpPath,
        /// StrPathRoot, StrPathID and StrPathDrive, and the table is fetched again on each of those
        /// calls rather than kept.
        /// </summary>
        private HG_MappingInfoLogic mappingInfo = new HG_MappingInfoLogic();
        /// <summary>
        /// Resolves user-defined attribute criteria to rows with a fileId column whose second
        /// underscore-separated part is the numeric id; where uses it for SerchAllFile, and
        /// SearchFiles uses it for keyword matches on attributes.
        /// </summary>
        private HG_dms_fileDefinedLogic _fileDefinedLogic = new HG_dms_fileDefinedLogic();

        private DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// Written to only from DeleteFileAll's catch block; the other methods either return a
        /// fallback value or rethrow without logging.
        /// </summary>
        SystemLogger log = new SystemLogger();
        /// <summary>
        /// Data-access object behind every insert, update, select and delete in this class;
        /// parameters travel as a Hashtable whose keys are the parameter names without the @ sign.
        /// </summary>
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Used only by SelectPrem, which has it fill a folder-record entity from a path and a type
        /// and then reads that entity's fileid as the target id.
        /// </summary>
        HG_dms_folderrecordLogic folderrecored = new HG_dms_folderrecordLogic();
        //插入
        public int InsertCommand(HG_dms_fileEntity hg_dms_file)
        {


            // Passes the entity and the table name to BaseDal, which builds the INSERT. The two
            // nulls sit in the slots where the delete methods pass a Trans and an FbTrans, so no
            // transaction object is given here.
            return dal.InsertCommand(hg_dms_file, "HG_dms_file", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_dms_file"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_dms_fileEntity hg_dms_file)
        {

            // Same shape as InsertCommand: BaseDal derives the UPDATE for HG_dms_file from the
            // entity, with no transaction object passed. The int overload further down moves files
            // between folders instead.
            return dal.UpdateCommand(hg_dms_file, "HG_dms_file", null, null);
        }
        /// <summary>
        /// 最近查看
        /// </summary>
        /// <param name="dnow"></param>
        /// <returns></returns>
        public DataSet selectBytime(DateTime dnow)
        {
            // The union below mentions @dnow twice, in the file half and in the folder half, and
            // both refer to this single entry.
            Hashtable hash = new Hashtable();
            hash["dnow"] = dnow;
            // Merges files and folders created strictly after dnow into one list, newest first.
            // Folder ids are renamed file_id, so a row does not say whether it is a file or a
            // folder. UNION, not UNION ALL, also collapses a file and a folder that share both id
            // and creation time into one row.
            string sql = "select * from (select file_id,file_createTime from HG_dms_file where file_createTime>@dnow " +
                           "union " +
                           @"select folder_id file_id,folder_createTime file_createTime from HG_dms_folder where folder_createTime>@dnow) a" +
                           @"
                           order by file_createTime desc";
            // Only the id and the creation time come back; names or paths must be looked up
            // separately by the caller.
            DataTable dtable = dal.SelectCommand(sql, hash);
            // The table is named file before being wrapped, so callers reach it as
            // DS.Tables["file"]; the DataSet holds only this one table.
            dtable.TableName = "file";
            DataSet DS = new DataSet();
            DS.Tables.Add(dtable);
            return DS;


        }

        //根据文件ID查询
        public HG_dms_fileEntity SelectCommandReader(HG_dms_fileEntity hg_dms_file, int id)
        {
            // Fills the caller's entity in place from the row whose file_id equals id and returns
            // the same instance. When no row matches, the entity comes back unchanged, so a caller
            // passing a fresh entity has to inspect a key field such as file_id to know whether
            // anything was found.
            Hashtable hash = new Hashtable();
            hash["id"] = id;
            // The reader is not wrapped in using; it stays open until one of the explicit Close
            // calls below.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_file where file_id=@id", hash);
            // Only the first returned row is used; further rows, if any, are never read before the
            // reader is closed.
            if (reader.Read())
            {
                try
                {
                    // Each column is copied only when its text form is non-empty. A database NULL
                    // arrives as DBNull, whose ToString() is an empty string, so NULL columns
                    // leave whatever value the entity already held instead of resetting it.
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        // Values are converted through their string form, so a column whose text
                        // is not a valid integer throws a FormatException; the catch below closes
                        // the reader and rethrows it.
                        hg_dms_file.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        // folder_id ties the file to its HG_dms_folder row; GetFolderidByfileId
                        // and selfolderid read this same column directly.
                        hg_dms_file.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerId"].ToString()))
                    {
                        hg_dms_file.file_curVerId = Convert.ToInt32(reader["file_curVerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerNumStr"].ToString()))
                    {
                        hg_dms_file.file_curVerNumStr = Convert.ToString(reader["file_curVerNumStr"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curSize"].ToString()))
                    {
                        // file_curSize and file_totalSize are read as Int64, so sizes above
                        // 2,147,483,647 bytes survive the conversion.
                        hg_dms_file.file_curSize = Convert.ToInt64(reader["file_curSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_name"].ToString()))
                    {
                        hg_dms_file.file_name = Convert.ToString(reader["file_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_path"].ToString()))
                    {
                        hg_dms_file.file_path = Convert.ToString(reader["file_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_dirverPath"].ToString()))
                    {
                        // file_dirverPath is the column searched by SelectCommandReader1 and
                        // GetfileIdBydirverPath, while file_path serves exit, GetfileIdByPath and
                        // the string overload of this method.
                        hg_dms_file.file_dirverPath = Convert.ToString(reader["file_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_extName"].ToString()))
                    {
                        hg_dms_file.file_extName = Convert.ToString(reader["file_extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_contentType"].ToString()))
                    {
                        hg_dms_file.file_contentType = Convert.ToString(reader["file_contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_totalSize"].ToString()))
                    {
                        hg_dms_file.file_totalSize = Convert.ToInt64(reader["file_totalSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_file.securityLevel_id = Convert.ToInt32(reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_ownerId"].ToString()))
                    {
                        hg_dms_file.file_ownerId = Convert.ToInt32(reader["file_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_state"].ToString()))
                    {
                        hg_dms_file.file_state = Convert.ToInt32(reader["file_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createType"].ToString()))
                    {
                        hg_dms_file.file_createType = Convert.ToInt32(reader["file_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createTime"].ToString()))
                    {
                        // DateTime columns also pass through ToString(). The general format keeps
                        // only whole seconds, so a stored 10:15:30.750 comes back as 10:15:30, and
                        // the text is parsed again with the current culture.
                        hg_dms_file.file_createTime = Convert.ToDateTime(reader["file_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createOperator"].ToString()))
                    {
                        hg_dms_file.file_createOperator = Convert.ToInt32(reader["file_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyTime"].ToString()))
                    {
                        hg_dms_file.file_modifyTime = Convert.ToDateTime(reader["file_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyOperator"].ToString()))
                    {
                        hg_dms_file.file_modifyOperator = Convert.ToInt32(reader["file_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveTime"].ToString()))
                    {
                        hg_dms_file.file_archiveTime = Convert.ToDateTime(reader["file_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveOperator"].ToString()))
                    {
                        hg_dms_file.file_archiveOperator = Convert.ToInt32(reader["file_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_convertState"].ToString()))
                    {
                        hg_dms_file.file_convertState = Convert.ToInt32(reader["file_convertState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_isshortcut"].ToString()))
                    {
                        hg_dms_file.file_isshortcut = Convert.ToInt32(reader["file_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_mainFile"].ToString()))
                    {
                        // file_mainFile holds another file's id; GetMainFileSum and
                        // GetFileByMainFile select on it, and UpdateFileMainFile writes it.
                        hg_dms_file.file_mainFile = Convert.ToInt32(reader["file_mainFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_flag"].ToString()))
                    {
                        hg_dms_file.file_flag = Convert.ToInt32(reader["file_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_delflag"].ToString()))
                    {
                        hg_dms_file.file_delflag = Convert.ToInt32(reader["file_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_typeflag"].ToString()))
                    {
                        // file_typeflag is the column the parameterless DeleteFile and
                        // GetDeleteFile filter on, with the value 4.
                        hg_dms_file.file_typeflag = Convert.ToInt32(reader["file_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_display"].ToString()))
                    {
                        hg_dms_file.file_display = Convert.ToInt32(reader["file_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_M_ID"].ToString()))
                    {
                        // file_M_ID is the key GetFile searches on.
                        hg_dms_file.file_M_ID = Convert.ToInt32(reader["file_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_sourcetype"].ToString()))
                    {
                        hg_dms_file.file_sourcetype = Convert.ToInt32(reader["file_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_perm"].ToString()))
                    {
                        hg_dms_file.file_perm = Convert.ToInt32(reader["file_perm"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_DraftPath"].ToString()))
                    {
                        hg_dms_file.file_DraftPath = Convert.ToString(reader["file_DraftPath"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closing before rethrowing releases the reader even when a conversion fails.
                    // The entity may already hold the columns copied before the failing one.
                    reader.Close();
                    throw (ex);
                }
            }
            // Normal close, reached both when a row was copied and when none matched.
            reader.Close();


            return hg_dms_file;
        }
        //查找
        public HG_dms_fileEntity SelectCommandReader1(HG_dms_fileEntity hg_dms_file, string path)
        {
            // Same column copy as SelectCommandReader(entity, id), but the row is located by
            // file_dirverPath. If several files share that value, only the first row the database
            // returns is used, and the query fixes no order.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            // The argument must equal the stored file_dirverPath exactly; unlike
            // GetfileIdBydirverPath, no backslash collapsing is applied first.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_file where file_dirverPath=@path", hash);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_file.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        hg_dms_file.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerId"].ToString()))
                    {
                        hg_dms_file.file_curVerId = Convert.ToInt32(reader["file_curVerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerNumStr"].ToString()))
                    {
                        hg_dms_file.file_curVerNumStr = Convert.ToString(reader["file_curVerNumStr"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curSize"].ToString()))
                    {
                        hg_dms_file.file_curSize = Convert.ToInt64(reader["file_curSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_name"].ToString()))
                    {
                        hg_dms_file.file_name = Convert.ToString(reader["file_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_path"].ToString()))
                    {
                        hg_dms_file.file_path = Convert.ToString(reader["file_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_dirverPath"].ToString()))
                    {
                        hg_dms_file.file_dirverPath = Convert.ToString(reader["file_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_extName"].ToString()))
                    {
                        hg_dms_file.file_extName = Convert.ToString(reader["file_extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_contentType"].ToString()))
                    {
                        hg_dms_file.file_contentType = Convert.ToString(reader["file_contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_totalSize"].ToString()))
                    {
                        hg_dms_file.file_totalSize = Convert.ToInt64(reader["file_totalSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_file.securityLevel_id = Convert.ToInt32(reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_ownerId"].ToString()))
                    {
                        hg_dms_file.file_ownerId = Convert.ToInt32(reader["file_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_state"].ToString()))
                    {
                        hg_dms_file.file_state = Convert.ToInt32(reader["file_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createType"].ToString()))
                    {
                        hg_dms_file.file_createType = Convert.ToInt32(reader["file_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createTime"].ToString()))
                    {
                        hg_dms_file.file_createTime = Convert.ToDateTime(reader["file_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createOperator"].ToString()))
                    {
                        hg_dms_file.file_createOperator = Convert.ToInt32(reader["file_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyTime"].ToString()))
                    {
                        hg_dms_file.file_modifyTime = Convert.ToDateTime(reader["file_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyOperator"].ToString()))
                    {
                        hg_dms_file.file_modifyOperator = Convert.ToInt32(reader["file_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveTime"].ToString()))
                    {
                        hg_dms_file.file_archiveTime = Convert.ToDateTime(reader["file_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveOperator"].ToString()))
                    {
                        hg_dms_file.file_archiveOperator = Convert.ToInt32(reader["file_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_convertState"].ToString()))
                    {
                        hg_dms_file.file_convertState = Convert.ToInt32(reader["file_convertState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_isshortcut"].ToString()))
                    {
                        hg_dms_file.file_isshortcut = Convert.ToInt32(reader["file_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_mainFile"].ToString()))
                    {
                        hg_dms_file.file_mainFile = Convert.ToInt32(reader["file_mainFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_flag"].ToString()))
                    {
                        hg_dms_file.file_flag = Convert.ToInt32(reader["file_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_delflag"].ToString()))
                    {
                        hg_dms_file.file_delflag = Convert.ToInt32(reader["file_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_typeflag"].ToString()))
                    {
                        hg_dms_file.file_typeflag = Convert.ToInt32(reader["file_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_display"].ToString()))
                    {
                        hg_dms_file.file_display = Convert.ToInt32(reader["file_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_M_ID"].ToString()))
                    {
                        hg_dms_file.file_M_ID = Convert.ToInt32(reader["file_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_sourcetype"].ToString()))
                    {
                        hg_dms_file.file_sourcetype = Convert.ToInt32(reader["file_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_perm"].ToString()))
                    {
                        hg_dms_file.file_perm = Convert.ToInt32(reader["file_perm"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_DraftPath"].ToString()))
                    {
                        hg_dms_file.file_DraftPath = Convert.ToString(reader["file_DraftPath"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // As in the id lookup, the reader is closed before the exception propagates to
                    // the caller.
                    reader.Close();
                    throw (ex);
                }
            }
            reader.Close();


            return hg_dms_file;
        }
        //查找是否存在这个地址。
        public int exit(string path)
        {
            // Returns 1 when at least one HG_dms_file row has exactly this file_path, otherwise 0;
            // only the existence of a first row is tested, so the columns fetched by select * are
            // not read.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            // The body of this using statement is the if that follows, so the reader is disposed
            // on both return paths.
            using (DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_file where file_path=@path", hash))
            if (reader.Read())
            {
                return 1;
            }
            return 0;
        }
        //文件属性查找
        public HG_dms_fileEntity SelectCommandReaderName(HG_dms_fileEntity hg_dms_file, string path)
        {
            // Looks the file up by file_name, with the parameter named path. Names are not tied to
            // a folder here, so when the same name exists in two folders the first row returned
            // wins; the copy logic matches the id lookup.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_file where file_name=@path", hash);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_file.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        hg_dms_file.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerId"].ToString()))
                    {
                        hg_dms_file.file_curVerId = Convert.ToInt32(reader["file_curVerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerNumStr"].ToString()))
                    {
                        hg_dms_file.file_curVerNumStr = Convert.ToString(reader["file_curVerNumStr"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curSize"].ToString()))
                    {
                        hg_dms_file.file_curSize = Convert.ToInt64(reader["file_curSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_name"].ToString()))
                    {
                        hg_dms_file.file_name = Convert.ToString(reader["file_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_path"].ToString()))
                    {
                        hg_dms_file.file_path = Convert.ToString(reader["file_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_dirverPath"].ToString()))
                    {
                        hg_dms_file.file_dirverPath = Convert.ToString(reader["file_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_extName"].ToString()))
                    {
                        hg_dms_file.file_extName = Convert.ToString(reader["file_extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_contentType"].ToString()))
                    {
                        hg_dms_file.file_contentType = Convert.ToString(reader["file_contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_totalSize"].ToString()))
                    {
                        hg_dms_file.file_totalSize = Convert.ToInt64(reader["file_totalSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_file.securityLevel_id = Convert.ToInt32(reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_ownerId"].ToString()))
                    {
                        hg_dms_file.file_ownerId = Convert.ToInt32(reader["file_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_state"].ToString()))
                    {
                        hg_dms_file.file_state = Convert.ToInt32(reader["file_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createType"].ToString()))
                    {
                        hg_dms_file.file_createType = Convert.ToInt32(reader["file_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createTime"].ToString()))
                    {
                        hg_dms_file.file_createTime = Convert.ToDateTime(reader["file_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createOperator"].ToString()))
                    {
                        hg_dms_file.file_createOperator = Convert.ToInt32(reader["file_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyTime"].ToString()))
                    {
                        hg_dms_file.file_modifyTime = Convert.ToDateTime(reader["file_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyOperator"].ToString()))
                    {
                        hg_dms_file.file_modifyOperator = Convert.ToInt32(reader["file_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveTime"].ToString()))
                    {
                        hg_dms_file.file_archiveTime = Convert.ToDateTime(reader["file_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveOperator"].ToString()))
                    {
                        hg_dms_file.file_archiveOperator = Convert.ToInt32(reader["file_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_convertState"].ToString()))
                    {
                        hg_dms_file.file_convertState = Convert.ToInt32(reader["file_convertState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_isshortcut"].ToString()))
                    {
                        hg_dms_file.file_isshortcut = Convert.ToInt32(reader["file_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_mainFile"].ToString()))
                    {
                        hg_dms_file.file_mainFile = Convert.ToInt32(reader["file_mainFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_flag"].ToString()))
                    {
                        hg_dms_file.file_flag = Convert.ToInt32(reader["file_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_delflag"].ToString()))
                    {
                        hg_dms_file.file_delflag = Convert.ToInt32(reader["file_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_typeflag"].ToString()))
                    {
                        hg_dms_file.file_typeflag = Convert.ToInt32(reader["file_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_display"].ToString()))
                    {
                        hg_dms_file.file_display = Convert.ToInt32(reader["file_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_M_ID"].ToString()))
                    {
                        hg_dms_file.file_M_ID = Convert.ToInt32(reader["file_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_sourcetype"].ToString()))
                    {
                        hg_dms_file.file_sourcetype = Convert.ToInt32(reader["file_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_perm"].ToString()))
                    {
                        hg_dms_file.file_perm = Convert.ToInt32(reader["file_perm"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_DraftPath"].ToString()))
                    {
                        hg_dms_file.file_DraftPath = Convert.ToString(reader["file_DraftPath"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing, as in the other entity readers.
                    reader.Close();
                    throw (ex);
                }
            }
            reader.Close();


            return hg_dms_file;
        }

        /// <summary>
        /// 根据文件标识查找文件
        /// </summary>
        /// <param name="hg_dms_file">文件实体</param>
        /// <param name="path">标识</param>
        /// <returns></returns>
        public HG_dms_fileEntity SelectCommandReaderNamer(HG_dms_fileEntity hg_dms_file, string path)
        {
            // Matches on the delete_filename column rather than on file_name. delete_filename
            // itself is not among the columns copied into the entity, so a caller sees the match
            // only through the other fields.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            // Only the first row matching delete_filename is used.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_file where delete_filename=@path", hash);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_file.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        hg_dms_file.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerId"].ToString()))
                    {
                        hg_dms_file.file_curVerId = Convert.ToInt32(reader["file_curVerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerNumStr"].ToString()))
                    {
                        hg_dms_file.file_curVerNumStr = Convert.ToString(reader["file_curVerNumStr"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curSize"].ToString()))
                    {
                        hg_dms_file.file_curSize = Convert.ToInt64(reader["file_curSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_name"].ToString()))
                    {
                        hg_dms_file.file_name = Convert.ToString(reader["file_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_path"].ToString()))
                    {
                        hg_dms_file.file_path = Convert.ToString(reader["file_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_dirverPath"].ToString()))
                    {
                        hg_dms_file.file_dirverPath = Convert.ToString(reader["file_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_extName"].ToString()))
                    {
                        hg_dms_file.file_extName = Convert.ToString(reader["file_extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_contentType"].ToString()))
                    {
                        hg_dms_file.file_contentType = Convert.ToString(reader["file_contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_totalSize"].ToString()))
                    {
                        hg_dms_file.file_totalSize = Convert.ToInt64(reader["file_totalSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_file.securityLevel_id = Convert.ToInt32(reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_ownerId"].ToString()))
                    {
                        hg_dms_file.file_ownerId = Convert.ToInt32(reader["file_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_state"].ToString()))
                    {
                        hg_dms_file.file_state = Convert.ToInt32(reader["file_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createType"].ToString()))
                    {
                        hg_dms_file.file_createType = Convert.ToInt32(reader["file_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createTime"].ToString()))
                    {
                        hg_dms_file.file_createTime = Convert.ToDateTime(reader["file_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createOperator"].ToString()))
                    {
                        hg_dms_file.file_createOperator = Convert.ToInt32(reader["file_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyTime"].ToString()))
                    {
                        hg_dms_file.file_modifyTime = Convert.ToDateTime(reader["file_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyOperator"].ToString()))
                    {
                        hg_dms_file.file_modifyOperator = Convert.ToInt32(reader["file_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveTime"].ToString()))
                    {
                        hg_dms_file.file_archiveTime = Convert.ToDateTime(reader["file_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveOperator"].ToString()))
                    {
                        hg_dms_file.file_archiveOperator = Convert.ToInt32(reader["file_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_convertState"].ToString()))
                    {
                        hg_dms_file.file_convertState = Convert.ToInt32(reader["file_convertState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_isshortcut"].ToString()))
                    {
                        hg_dms_file.file_isshortcut = Convert.ToInt32(reader["file_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_mainFile"].ToString()))
                    {
                        hg_dms_file.file_mainFile = Convert.ToInt32(reader["file_mainFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_flag"].ToString()))
                    {
                        hg_dms_file.file_flag = Convert.ToInt32(reader["file_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_delflag"].ToString()))
                    {
                        hg_dms_file.file_delflag = Convert.ToInt32(reader["file_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_typeflag"].ToString()))
                    {
                        hg_dms_file.file_typeflag = Convert.ToInt32(reader["file_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_display"].ToString()))
                    {
                        hg_dms_file.file_display = Convert.ToInt32(reader["file_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_M_ID"].ToString()))
                    {
                        hg_dms_file.file_M_ID = Convert.ToInt32(reader["file_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_sourcetype"].ToString()))
                    {
                        hg_dms_file.file_sourcetype = Convert.ToInt32(reader["file_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_perm"].ToString()))
                    {
                        hg_dms_file.file_perm = Convert.ToInt32(reader["file_perm"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_DraftPath"].ToString()))
                    {
                        hg_dms_file.file_DraftPath = Convert.ToString(reader["file_DraftPath"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw (ex);
                }
            }
            reader.Close();


            return hg_dms_file;
        }

        //查找
        public HG_dms_fileEntity SelectCommandReader(HG_dms_fileEntity hg_dms_file, string path)
        {
            // Overload chosen by argument type: a string selects this file_path lookup, an int the
            // file_id lookup. The path is compared exactly, the same way exit and GetfileIdByPath
            // compare it.
            Hashtable hash = new Hashtable();
            hash["path"] = path;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_file where file_path=@path", hash);
            if (reader.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_file.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        hg_dms_file.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerId"].ToString()))
                    {
                        hg_dms_file.file_curVerId = Convert.ToInt32(reader["file_curVerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curVerNumStr"].ToString()))
                    {
                        hg_dms_file.file_curVerNumStr = Convert.ToString(reader["file_curVerNumStr"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_curSize"].ToString()))
                    {
                        hg_dms_file.file_curSize = Convert.ToInt64(reader["file_curSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_name"].ToString()))
                    {
                        hg_dms_file.file_name = Convert.ToString(reader["file_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_path"].ToString()))
                    {
                        hg_dms_file.file_path = Convert.ToString(reader["file_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_dirverPath"].ToString()))
                    {
                        hg_dms_file.file_dirverPath = Convert.ToString(reader["file_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_extName"].ToString()))
                    {
                        hg_dms_file.file_extName = Convert.ToString(reader["file_extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_contentType"].ToString()))
                    {
                        hg_dms_file.file_contentType = Convert.ToString(reader["file_contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_totalSize"].ToString()))
                    {
                        hg_dms_file.file_totalSize = Convert.ToInt64(reader["file_totalSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_file.securityLevel_id = Convert.ToInt32(reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_ownerId"].ToString()))
                    {
                        hg_dms_file.file_ownerId = Convert.ToInt32(reader["file_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_state"].ToString()))
                    {
                        hg_dms_file.file_state = Convert.ToInt32(reader["file_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createType"].ToString()))
                    {
                        hg_dms_file.file_createType = Convert.ToInt32(reader["file_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createTime"].ToString()))
                    {
                        hg_dms_file.file_createTime = Convert.ToDateTime(reader["file_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_createOperator"].ToString()))
                    {
                        hg_dms_file.file_createOperator = Convert.ToInt32(reader["file_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyTime"].ToString()))
                    {
                        hg_dms_file.file_modifyTime = Convert.ToDateTime(reader["file_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_modifyOperator"].ToString()))
                    {
                        hg_dms_file.file_modifyOperator = Convert.ToInt32(reader["file_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveTime"].ToString()))
                    {
                        hg_dms_file.file_archiveTime = Convert.ToDateTime(reader["file_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_archiveOperator"].ToString()))
                    {
                        hg_dms_file.file_archiveOperator = Convert.ToInt32(reader["file_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_convertState"].ToString()))
                    {
                        hg_dms_file.file_convertState = Convert.ToInt32(reader["file_convertState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_isshortcut"].ToString()))
                    {
                        hg_dms_file.file_isshortcut = Convert.ToInt32(reader["file_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_mainFile"].ToString()))
                    {
                        hg_dms_file.file_mainFile = Convert.ToInt32(reader["file_mainFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_flag"].ToString()))
                    {
                        hg_dms_file.file_flag = Convert.ToInt32(reader["file_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_delflag"].ToString()))
                    {
                        hg_dms_file.file_delflag = Convert.ToInt32(reader["file_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_typeflag"].ToString()))
                    {
                        hg_dms_file.file_typeflag = Convert.ToInt32(reader["file_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_display"].ToString()))
                    {
                        hg_dms_file.file_display = Convert.ToInt32(reader["file_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_M_ID"].ToString()))
                    {
                        hg_dms_file.file_M_ID = Convert.ToInt32(reader["file_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_sourcetype"].ToString()))
                    {
                        hg_dms_file.file_sourcetype = Convert.ToInt32(reader["file_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_perm"].ToString()))
                    {
                        hg_dms_file.file_perm = Convert.ToInt32(reader["file_perm"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_DraftPath"].ToString()))
                    {
                        hg_dms_file.file_DraftPath = Convert.ToString(reader["file_DraftPath"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Reader closed before the exception leaves, matching the other three readers.
                    reader.Close();
                    throw (ex);
                }
            }
            reader.Close();


            return hg_dms_file;




        }
        //删除其中的文件的所有信息
        public Int32 DeleteFileAll(string id)
        {
            // Deletes a file's dependent rows first and its HG_dms_file row last: permissions with
            // file_type 0, states with membertype 0, all versions, comments, then the file. Each
            // step runs and commits in its own transaction, so when one step reports 0 the chain
            // stops and the steps already done stay committed.
            try
            {


                // Each helper returns 1 whenever its DELETE completes, even if no row matched,
                // because the count from DeleteCommand is not used. A 0 therefore means the
                // statement threw or the backend setting was neither SQLServer nor Firebird.
                if (DeletePermtr(id, 0) > 0)
                {
                    // The state rows removed are those with membertype 0, the kind the joins in
                    // this class use for files.
                    if (DeleteFileState(id, 0) > 0)
                    {
                        // Every version row of the file goes, not just the one flagged
                        // version_flag=1.
                        if (DeleteFileVersion(id) > 0)
                        {
                            // Comments are removed before the file row, so the file row is deleted
                            // only after every dependent table was handled.
                            if (DeleteFileCom(id) > 0)
                            {
                                if (DeleteFile(id) > 0)
                                {
                                    // 1 only when all five deletes ran without an exception.
                                    return 1;
                                }
                                else
                                {
                                    return 0;
                                }
                            }
                            else
                            {
                                return 0;
                            }

                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {

                // Exceptions reaching here come from code outside the helpers' own try blocks,
                // such as the transaction constructors or the backend lookup. Their text goes to
                // the logger, and the caller just sees 0.
                log.WriterLog(@"C:\HGLogInfo\", "HgDrive.DelFileRecord", "ServiceDeleteFile---" + ex.ToString());
                return 0;
            }

        }
        /// <summary>
        /// 删除备注
        /// </summary>
        /// <param name="file_id"></param>
        public Int32 DeleteFileCom(string file_id)
        {
            // Removes every comment row of the file; file_id arrives as a string and is bound as
            // given.
            Hashtable hash = new Hashtable();
            hash["file_id"] = file_id;
            string sql = "delete from HG_dms_fileComment where file_id=@file_id";
            // Transaction pattern shared by every delete method here. The backend name chooses
            // between a SQL Server Trans, passed as the third DeleteCommand argument, and a
            // Firebird FbTrans, passed as the fourth; the unused slot stays null.
            if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, tran, null);
                    // Commit precedes the return, so 1 means the delete was committed; the using
                    // block then disposes the transaction.
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    // Any exception from the delete or the commit triggers a rollback and yields
                    // 0; the exception itself is dropped.
                    tran.RollBack();
                    return 0;
                }
            }}
            else if(Session.GetcfgType=="Firebird"){
                 using (FbTrans tran = new FbTrans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            // Reached only when the backend name is neither SQLServer nor Firebird; no statement
            // is executed in that case.
            return 0;
        }
        /// <summary>
        /// 删除版本
        /// </summary>
        /// <param name="file_id"></param>
        public Int32 DeleteFileVersion(string file_id)
        {
            // Removes all version rows of the file, including the one flagged version_flag=1.
            // Transaction handling is the same as in DeleteFileCom.
            Hashtable hash = new Hashtable();
            hash["file_id"] = file_id;
            string sql = "delete from HG_dms_version where file_id=@file_id";
                       if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    // SQL Server path: the Trans goes in the third slot and the Firebird slot is
                    // null.
                    dal.DeleteCommand(sql, hash, tran, null);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }}
            else if(Session.GetcfgType=="Firebird"){
                using (FbTrans tran = new FbTrans())
            {
                try
                {
                    // Firebird path: the FbTrans goes in the fourth slot and the SQL Server slot
                    // is null.
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            return 0;
        }
        /// <summary>
        /// 显示文件夹下的所有文件
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public DataTable SelectFileAllInfo(string filepath)
        {
            // Lists the files of the folder whose FOLDER_PATH equals filepath, with their state
            // flags and the number of the version flagged version_flag=1. Both of those tables are
            // left-joined, so a file with no state row or no flagged version still appears with
            // nulls, and several matching rows yield several rows for one file.
            Hashtable hash = new Hashtable();
            hash["filepath"] = filepath;
            string sql = @"select file_path,b.state_cycle cycle,b.state_apply apply,b.state_reset reset,c.version_num version
                            from hg_dms_file a  inner join
                            hg_dms_folder folder on a.folder_id=folder.folder_id and FOLDER_PATH=@filepath 
                            left join HG_dms_fileState b on a.file_id=b.state_memberId and b.state_membertype=0
                           left join HG_dms_version c on a.file_id=c.file_id and c.version_flag=1";
            return dal.SelectCommand(sql, hash);
        }
        /// <summary>
        /// 将路径转换成普通地址
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string StrContraryPath(string path)
        {
            // Rewrites a path that contains a mapping's HG_M_Mark so that it uses that mapping's
            // HG_M_IP instead. Rows are tried in the order SelectAcceptDrive(1) returns them, and
            // the first row that changes the path ends the search.
            try
            {
                DataTable dt = new DataTable();
                dt = mappingInfo.SelectAcceptDrive(1);

                // Two passes of collapsing doubled backslashes: a run of four becomes two after
                // the first Replace and one after the second, and a run of eight ends as two.
                string str = path.Replace(@"\\", @"\").Replace(@"\\", @"\");
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // HG_M_IP is the replacement text; the name column is read but plays no part
                    // in the result.
                    string localtion = dt.Rows[i]["HG_M_IP"].ToString();
                    // The mark gets a single pass of the same collapse, which halves each run of
                    // doubled backslashes.
                    string file_saveid = dt.Rows[i]["HG_M_Mark"].ToString().Replace(@"\\", @"\");
                    string name = dt.Rows[i]["HG_M_Name"].ToString();
                    // Replacements accumulate in str. For example, with input M1\docs\a.txt and a
                    // row whose HG_M_Mark is M1 and HG_M_IP is R, str becomes R\docs\a.txt and is
                    // returned by the check below.
                    str = str.Replace(file_saveid, localtion);

                    // Compares against a freshly normalised copy of the original, so the first row
                    // that actually replaces something ends the loop; rows whose mark does not
                    // occur leave str unchanged and the loop moves on.
                    if (path.Replace(@"\\", @"\").Replace(@"\\", @"\") != str)
                    {
                        return str;

                    }
                }
                // When no mark occurs, the original argument comes back, not the
                // backslash-collapsed copy.
                return path;
            }
            catch (Exception ex)
            {
                // On any exception, including one from the mapping query, the caller receives the
                // exception's text where a path is expected.
                return ex.ToString();
            }
        }

        /// <summary>
        /// 通过文件的路径返回文件的Id
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public int GetfileIdByPath(string path)
        {
            // Returns the file_id of the first row whose file_path equals path exactly, or 0 when
            // there is no row, the value is NULL, or it does not convert to an int.
            Hashtable ht = new Hashtable();
            ht["path"] = path;
            string sql = "select file_id from HG_dms_file where file_path = @path";

            // The using covers the whole if/else, so the reader is disposed before each return.
            using (DbDataReader reader = dal.SelectCommandReader(sql, ht))
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        return Convert.ToInt32(reader["file_id"].ToString());
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 通过文件的虚拟路径返回文件的Id
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public int GetfileIdBydirverPath(string path)
        {
            Hashtable ht = new Hashtable();

            // One pass of collapsing doubled backslashes before the exact comparison: a run of two
            // becomes one and a run of four becomes two, so the stored file_dirverPath must equal
            // that result.
            ht["path"] = path.Replace(@"\\", @"\");
            string sql = "select file_id from HG_dms_file where file_dirverPath= @path";

            // As in GetfileIdByPath, the reader is disposed on every return.
            using (DbDataReader reader = dal.SelectCommandReader(sql, ht))
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        return Convert.ToInt32(reader["file_id"].ToString());
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 通过文件的Id返回文件夹的Id
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        public int GetFolderidByfileId(string fileId)
        {
            // Returns the id of the folder holding the file. Whatever SelectCommandScalar yields
            // that int.Parse cannot read, whether null, empty or non-numeric text, ends in the
            // catch and gives 0.
            Hashtable hs = new Hashtable();
            hs["fileId"] = fileId;

            try
            {
                string sql = "select folder_id from HG_dms_file where file_Id = @fileId";
                int id = int.Parse(dal.SelectCommandScalar(sql, hs));
                return id;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 转换文件的虚拟路径
        /// </summary>
        /// <param name="vpath"></param>
        /// <returns></returns>
        public string VpathtoIpPath(string vpath)
        {
            // Same algorithm as StrContraryPath: a two-pass backslash collapse, cumulative
            // HG_M_Mark to HG_M_IP replacement, the first row that changes the path wins, the
            // untouched argument when nothing matches, and exception text on failure.
            try
            {
                DataTable dt = new DataTable();
                dt = mappingInfo.SelectAcceptDrive(1);
                string pathO;
                pathO = vpath.Replace(@"\\", @"\").Replace(@"\\", @"\");
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // HG_M_IP replaces the mark; the name column is read without being used in the
                    // result.
                    string localtion = dt.Rows[i]["HG_M_IP"].ToString();
                    // Single collapse pass on the mark, as in StrContraryPath.
                    string file_saveid = dt.Rows[i]["HG_M_Mark"].ToString().Replace(@"\\", @"\");
                    string name = dt.Rows[i]["HG_M_Name"].ToString();
                    // Replacements accumulate across rows; the comparison below decides whether
                    // this row changed anything.
                    pathO = pathO.Replace(file_saveid, localtion);

                    if (vpath.Replace(@"\\", @"\").Replace(@"\\", @"\") != pathO)
                    {
                        return pathO;

                    }
                }
                return vpath;
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        //删除文档其他关联。
        public Int32 DeleteRelevance(string file_id)
        {
            // Deletes relevance links on either side: a row goes when the file is firstFile_id or
            // secondFile_id, so both directions of a link are removed by one statement.
            // Transaction handling is as in DeleteFileCom.
            Hashtable hash = new Hashtable();
            hash["file_id"] = file_id;
            string sql = "delete from HG_dms_fileRelevance where firstFile_id=@file_id or secondFile_id=@file_id";
            if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, tran, null);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }}
            else  if(Session.GetcfgType=="Firebird"){
                 using (FbTrans tran = new FbTrans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            return 0;
        }
        /// <summary>
        /// 查询文件夹下的文件夹
        /// </summary>
        /// <param name="folder_parentID"></param>
        /// <returns></returns>
        public DataTable SelectFolderInFolders(int folder_parentID)
        {
            // Direct children only: folders whose folder_parentID equals the given id. Deeper
            // levels need repeated calls.
            Hashtable hash = new Hashtable();
            hash["folder_parentID"] = folder_parentID;
            string sql = "select * from HG_dms_folder where folder_parentID=@folder_parentID";
            return dal.SelectCommand(sql, hash);
        }
        /// <summary>
        /// 查询文件夹下的所有的文件
        /// </summary>
        /// <param name="folder_id"></param>
        /// <returns></returns>
        public DataTable SelectFileInFolder(int folder_id)
        {
            // Files directly inside the folder; getsubroot runs the same query.
            Hashtable hash = new Hashtable();
            hash["folder_id"] = folder_id;
            string sql = "select * from HG_dms_file where folder_id=@folder_id";
            return dal.SelectCommand(sql, hash);
        }
        /// <summary>
        /// 将虚拟的地址转换成
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string StrPathRoot(string path)
        {
            // Finds which mapping row a path belongs to and returns that row's HG_M_IP, or an
            // empty string when nothing matches. A row matches when path equals its HG_M_IP, or
            // when the path's directory, with HG_M_IP replaced by HG_M_Name, has the same text
            // before its first colon as HG_M_Name, compared case-insensitively.
            try
            {
                DataTable dt = new DataTable();
                dt = mappingInfo.SelectAcceptDrive(1);
                // FileInfo throws for an empty path or one with invalid characters, and the catch
                // turns that into an empty result. A relative path is resolved against the
                // process's current directory.
                FileInfo FInfo = new System.IO.FileInfo(path);
                string FPath = FInfo.DirectoryName;
                // DirectoryName is null for a root such as C:\, so the whole path is tested
                // instead.
                if (string.IsNullOrEmpty(FInfo.DirectoryName))
                {
                    FPath = path;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // int.Parse runs on HG_M_ID for every visited row, so a non-numeric id in any
                    // row reached before a match sends the method to its catch.
                    int id = int.Parse(dt.Rows[i]["HG_M_ID"].ToString());
                    string localtion = dt.Rows[i]["HG_M_IP"].ToString();
                    string file_saveid = dt.Rows[i]["HG_M_Mark"].ToString();
                    string name = dt.Rows[i]["HG_M_Name"].ToString();
                    // FPath is rewritten cumulatively, so a replacement made by an earlier row is
                    // still present when later rows test it.
                    FPath = FPath.Replace(localtion, name);
                    if (path == localtion)
                    {
                        return localtion;
                    }
                    else if (FPath.Split(':').Length > 1)
                    {
                        // Example: with HG_M_Name Z: and path Z:\docs\a.txt, FPath is Z:\docs,
                        // both sides give Z, and the row's HG_M_IP is returned. A row that fails
                        // this test lets the loop continue, unlike in StrPathID.
                        if (FPath.Split(':')[0].ToUpper() == name.Split(':')[0].ToUpper())
                        {
                            return localtion;
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                // Every failure, whether a bad path or a data-layer error, gives the same empty
                // string as no match.
                return "";
            }
        }
        /// <summary>
        /// 文件路径转换
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public int StrPathID(string path)
        {
            // Returns the HG_M_ID of the mapping row whose HG_M_IP contains the path, or 0. The
            // first row that reaches the colon test decides: if the test fails, 0 is returned
            // without trying later rows.
            try
            {
                DataTable dt = new DataTable();
                dt = mappingInfo.SelectAcceptDrive(1);
                FileInfo FInfo = new System.IO.FileInfo(path);
                string FPath = FInfo.DirectoryName;
                if (string.IsNullOrEmpty(FInfo.DirectoryName))
                {
                    FPath = path;
                }
                string path1 = path;
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // HG_M_ID is parsed on every visited row; a non-numeric value ends in the
                    // catch and 0.
                    int id = int.Parse(dt.Rows[i]["HG_M_ID"].ToString());
                    string localtion = dt.Rows[i]["HG_M_IP"].ToString();
                    string file_saveid = dt.Rows[i]["HG_M_Mark"].ToString();
                    string name = dt.Rows[i]["HG_M_Name"].ToString();
                    FPath = FPath.Replace(localtion, name);
                    // An exact match of the whole path with HG_M_IP returns the id at once, before
                    // any colon test.
                    if (path == localtion)
                    {
                        return id;
                    }
                    else if (FPath.Split(':').Length > 1)
                    {
                        // Passes only when some row's HG_M_IP was replaced in FPath, so it differs
                        // from the directory name, and what follows the first colon is empty or
                        // begins with a backslash. Example: HG_M_IP C:\store and HG_M_Name Z: turn
                        // C:\store\sub\a.txt into directory C:\store\sub, FPath Z:\sub and text
                        // \sub after the colon, whose first segment is empty, so the id is
                        // returned.
                        if (FPath != FInfo.DirectoryName && (FPath.Split(':')[1] == "" || FPath.Split(':')[1].Split('\\')[0] == ""))
                        {
                            path1 = path1.Replace(localtion, file_saveid).Replace("\\", @"\\");
                            return id;
                        }
                        else
                        {
                            // Example: D:\other\a.txt with no replacement leaves FPath equal to
                            // D:\other, which contains a colon, so 0 is returned at the first row.
                            return 0;
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        //删除文件权限
        public Int32 DeletePermtr(string file_id, int file_type)
        {
            // Deletes the permission rows of one item. file_type says what file_id refers to:
            // DeleteFileAll passes 0 for a file, and SelectPrem treats 1 as a folder.
            Hashtable hash = new Hashtable();

            hash["file_id"] = file_id;
            hash["file_type"] = file_type;
            // Both conditions must hold, so a file and a folder that share an id keep their
            // separate permission rows.
            string sql = "delete from HG_dms_Perm where file_id=@file_id and file_type=@file_type";
            if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    // SQL Server slot; see DeleteFileCom for the commit and rollback rules.
                    dal.DeleteCommand(sql, hash, tran, null);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            else  if(Session.GetcfgType=="Firebird"){
                 using (FbTrans tran = new FbTrans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            return 0;
        }
        //删除文件状态
        public Int32 DeleteFileState(string file_id, int type)
        {
            // state_memberId holds the item id and state_membertype its kind, 0 for files and 1
            // for folders in the joins of this class; DeleteFileAll passes 0.
            Hashtable hash = new Hashtable();

            hash["state_memberId"] = file_id;
            hash["state_membertype"] = type;
            // Filtering on the member type too keeps a folder's state row intact when its id
            // equals the file's.
            string sql = "delete from HG_dms_fileState where state_memberId=@state_memberId and state_membertype=@state_membertype";
                       if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, tran, null);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }}
            else  if(Session.GetcfgType=="Firebird"){
                 using (FbTrans tran = new FbTrans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            return 0;
        }
        /// <summary>
        /// 将虚拟的地址转换成
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string StrPathDrive(string path)
        {
            // Turns a path under a mapping's HG_M_IP into the same path under its HG_M_Name; with
            // HG_M_IP C:\store and HG_M_Name Z:, C:\store\sub\a.txt becomes Z:\sub\a.txt. A path
            // equal to HG_M_IP returns the bare name, and as in StrPathID the first row reaching
            // the colon test decides.
            try
            {
                DataTable dt = new DataTable();
                dt = mappingInfo.SelectAcceptDrive(1);
                // FileInfo resolves relative paths against the current directory and throws on
                // invalid ones, which sends the method to its catch.
                FileInfo FInfo = new System.IO.FileInfo(path);
                string FPath = FInfo.DirectoryName;
                if (string.IsNullOrEmpty(FInfo.DirectoryName))
                {
                    FPath = path;
                }
                string returnfpath = path;
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    string localtion = dt.Rows[i]["HG_M_IP"].ToString();
                    string name = dt.Rows[i]["HG_M_Name"].ToString();
                    FPath = FPath.Replace(localtion, name);
                    if (path == localtion)
                    {
                        return name;
                    }
                    else if (FPath.Split(':').Length > 1)
                    {
                        // Same acceptance test as StrPathID, except that the text after the colon
                        // is split on both backslash and forward slash.
                        if (FPath != FInfo.DirectoryName && (FPath.Split(':')[1] == "" || FPath.Split(':')[1].Split('\\', '/')[0] == ""))
                        {
                            // The replacement is applied to the original path, not to FPath, so
                            // the file name part is kept.
                            returnfpath = returnfpath.Replace(localtion, name).Replace("\\", @"\");
                            return returnfpath;
                        }
                        else
                        {
                            // A failed test returns the argument unchanged without trying the
                            // remaining rows.
                            return path;
                        }
                    }
                }
                // Reached when no row decided, for example a colon-free path that equals no
                // HG_M_IP; the input comes back as given.
                return returnfpath;
            }
            catch (Exception ex)
            {
                // Failures return the exception's text where a path is expected.
                return ex.ToString();
            }

        }
        /// <summary>
        /// 删除文件夹桌面的文件夹
        /// </summary>
        /// <returns></returns>
        public int DeleteFolder()
        {
            // Removes in one statement every folder with folder_typeflag 4 except the one whose
            // name equals the literal in the filter; GetDeleteFolder lists exactly this set. The
            // statement touches only HG_dms_folder rows.
            Hashtable hash = new Hashtable();
            string sql = "delete from HG_dms_folder where folder_typeflag=4  and folder_name!='回收站'";
                                   if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    // Same commit and rollback rules as DeleteFileCom; the empty Hashtable is
                    // passed because the statement has no parameters.
                    dal.DeleteCommand(sql, hash, tran, null);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }}
            else  if(Session.GetcfgType=="Firebird"){
                 using (FbTrans tran = new FbTrans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            return 0;
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <returns></returns>
        public int DeleteFile()
        {
            // Bulk form of DeleteFile(file_id): deletes every HG_dms_file row with file_typeflag
            // 4, the same set GetDeleteFile returns. Related comment, version, state and
            // permission rows are not touched by this statement.
            Hashtable hash = new Hashtable();
            string sql = "delete from HG_dms_file where file_typeflag=4";
                                  if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, tran, null);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }}
            else  if(Session.GetcfgType=="Firebird"){
                 using (FbTrans tran = new FbTrans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            return 0;
        }
        //删除文件
        public int DeleteFile(string file_id)
        {
            // Deletes just the file row; DeleteFileAll calls it last, after the dependent rows are
            // gone.
            Hashtable hash = new Hashtable();
            hash["file_id"] = file_id;
            // Only HG_dms_file is touched; rows in other tables keyed by this id stay unless
            // removed separately.
            string sql = "delete from HG_dms_file where file_id=@file_id";
									if(Session.GetcfgType=="SQLServer"){
            using (Trans tran = new Trans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, tran, null);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }}
            else  if(Session.GetcfgType=="Firebird"){
                 using (FbTrans tran = new FbTrans())
            {
                try
                {
                    dal.DeleteCommand(sql, hash, null, tran);
                    tran.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    tran.RollBack();
                    return 0;
                }
            }
            }
            return 0;
        }
        /// <summary>
        /// 通过唯一的标识表找到文件
        /// </summary>
        /// <param name="mid"></param>
        /// <returns></returns>
        public DataTable GetFile(string mid)
        {
            // May return several rows when more than one file carries the same file_M_ID; the
            // table holds only the file_id column.
            Hashtable hs = new Hashtable();
            hs["file_M_ID"] = mid;
            string sql = "select file_id from HG_dms_file where file_M_ID=@file_M_ID";
            DataTable dt = dal.SelectCommand(sql, hs);
            return dt;
        }
        //根据文件夹Id获取文件夹属性
        public DataTable SelectFolderInfo(int id)
        {
            // All columns of the folder with this id; the string overload below selects folders by
            // parent path instead.
            Hashtable hash = new Hashtable();
            hash["folder_id"] = id;
            string sql = "select * from HG_dms_folder where folder_id=@folder_id";
            return dal.SelectCommand(sql, hash);




        }
        //搜索获取所有文件的详细信息
        public DataTable SerchAllFile(Hashtable ht, int flag)
        {
            // SetLikeParams runs first so that every like_ key exists before the SQL refers to it;
            // a criterion missing from ht becomes %%, which matches any non-NULL value.
            SetLikeParams(ht);
            string sql = "";
            // flag picks the shape: 1 searches folders only, with all filters applied and no
            // paging; 0 searches files only; any other value searches folders and files together.
            // For 0 and other values the dialect follows Session.GetcfgType, and ht must hold
            // count and page, both read with int.Parse.
            if (flag == 1)
            {//属性查找

                // Plain SQL shared by both backends. Each row describes a folder but takes its
                // comment code, keywords, user names and state columns from the parent folder,
                // since those joins are on pfolder. The outer WHERE applies all six LIKE filters;
                // for a folder with no parent those columns are empty strings, which still match
                // %% but fail any real pattern.
                sql = @"select * from(select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                            ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                            ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                            ,'1.00' version
                                            ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                            ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                            ,(case when fileState.state_apply is NULL then '' else fileState.state_apply end) as state_apply
                                            ,(case when fileState.state_cycle is NULL then '' else fileState.state_cycle end) as state_cycle
                                            ,(case when fileState.state_reset is NULL then '' else fileState.state_reset end) as state_reset
                                             from HG_dms_folder folder 
                                             left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id 
                                             
                                             left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                            left join HG_dms_fileState as fileState  on fileState.state_memberId=pfolder.folder_id and fileState.state_membertype=1
                                           )files  where dirverPath like @like_parename and name like  @like_name 
                                            and code like @like_code and keyword like @like_keyword and ext like @like_ext
                                            and (ModifyLoginName like @like_author or  ModifyRealName like @like_author or  CreateLoginName like @like_author or CreateRealName like @like_author)
                                            ";
            }
            else
            {//正常一般查找，包括定义类型的查找
                // Any backend name other than SQLServer or Firebird leaves sql empty, and it is
                // passed to SelectCommand that way.
                switch (Session.GetcfgType)
                {
                
                    case "SQLServer":
                        if (flag == 0)
                        {//第一个连接是定义类型的关系表
                            // Offset of the page: count*(page-1), so count 20 and page 3 skip 40
                            // rows, and page 1 skips none.
                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            // The batch declares table variable @dt, fills it with every matching
                            // file, then selects one page from it; it runs as one command, so @dt
                            // lives only for this call.
                            sql = @"declare @dt table (id int,parentID int,parentFile nvarchar(1000), name nvarchar(100),
                            fullname nvarchar(1000),dirverPath nvarchar(1000),modifyTime datetime,createTime datetime,
                            type int,ext nvarchar(50),size int,version nvarchar(50),code nvarchar(100),keyword nvarchar(300),
                            ModifyLoginName nvarchar(100),ModifyRealName nvarchar(100),CreateLoginName nvarchar(100),CreateRealName nvarchar(100))
                            insert into @dt 
                                           select files.file_id id,folder.folder_id parentID,folder_path parentFile
                                           ,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime
                                           ,file_createTime createTime, 0 type
                                           ,(case when file_extName is NULL then '' else file_extName end) as ext
                                           ,file_totalSize Size,version_num version
                                            ,(case when com.comment_code is NULL then '' else com.comment_code end) code
                                            ,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                           from  HG_dms_file files 
                                            left join HG_dms_fileComment com on com.file_id=files.file_id
                                            inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator
                                            inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1
                                            where 1=1";
                                       
                            
                            // A criterion is added only when its raw value in ht is a non-empty
                            // string; ht[key] as string yields null for a missing key or a
                            // non-string value, so such criteria are skipped.
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                // like_parename is wrapped in % on both sides, so any
                                // file_dirverPath containing the text matches, including files in
                                // subfolders.
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                // The name filter targets file_name only; paths are matched
                                // through the parename criterion.
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and com.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                // The extension filter also excludes files ending in .hgoo, .bak
                                // and .tmp, but only when an extension criterion is given.
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                // Author matches the modifier's login or real name or the
                                // creator's login name. Each test also passes when the value is
                                // NULL, so a file with no matching modifier row passes regardless
                                // of the author text.
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL)";
                            }

                            // Pages by id: the inner TOP takes the first startline1 ids in
                            // ascending order, and the outer TOP returns the next count rows not
                            // among them. Count 20 and page 3 exclude ranks 1 to 40 and return
                            // ranks 41 to 60. count is written into the SQL as text, so it must be
                            // a plain integer for the batch to parse.
                            sql = sql + @"select top " + ht["count"] + @" * from @dt where
                            id not in (select top " + startline1 + @" id from @dt order by id asc) 
                            order by id asc";
                          
                        }
                        else
                        {//第一个连接是文件夹的连接，因为文件夹没有定义类型

                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            // Here @dt receives folders and files together through a UNION, marked
                            // by the type column, 1 for folders and 0 for files; UNION also drops
                            // rows duplicated across the two halves.
                            sql = @"declare @dt table (id int,parentID int,parentFile nvarchar(1000), name nvarchar(100),
                            fullname nvarchar(1000),dirverPath nvarchar(1000),modifyTime datetime,createTime datetime,
                            type int,ext nvarchar(50),size int,version nvarchar(50),code nvarchar(100),keyword nvarchar(300),
                            ModifyLoginName nvarchar(100),ModifyRealName nvarchar(100),CreateLoginName nvarchar(100),CreateRealName nvarchar(100))
                            insert into @dt 
                                            select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                            ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                            ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                            ,'1.00' version
                                            ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                            ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                             from HG_dms_folder folder 
                                             left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id                                              
                                             left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                            where 1=1";
                            
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                // Folder criteria are tested on the folder's own dirverPath and
                                // name, but on the parent folder's comment and users.
                                sql += " and folder.folder_dirverPath like @like_parename";
                            }

                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and folder.folder_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                // A folder with no comment row still passes the code filter,
                                // because the NULL test is part of the condition.
                                sql += " and (comment.comment_code is NULL or comment.comment_code like @like_code)";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            //以上写了文件夹的条件(包括属性)
                            sql = sql + @" union select files.file_id id,folder.folder_id parentID,folder_path parentFile,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime,file_createTime createTime, 0 type,";
                            // The file half repeats the file-only query's columns in the same
                            // order, which UNION needs in order to line them up with the folder
                            // half.
                            sql = sql + "(case when file_extName is NULL then '' else file_extName end) as ext,file_totalSize Size,version_num version,";
                            sql = sql + "(case when com.comment_code is NULL then '' else com.comment_code end) code,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword,";
                            sql = sql + "(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,";
                            sql = sql + "(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,";
                            sql = sql + "(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,";
                            sql = sql + "(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName from  HG_dms_file files ";
                            sql = sql + @"          left join HG_dms_fileComment com on com.file_id=files.file_id";
                            sql = sql + @"          inner join HG_dms_folder folder on folder.folder_id=files.folder_id";
                            sql = sql + @"          left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator";
                            sql = sql + @"          left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator";
                            // The inner join on the flagged version means a file with no
                            // version_flag=1 row never appears among the file rows of these
                            // searches.
                            sql = sql + @"          inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1 where 1=1";
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                // The code filter also accepts an exact match on the raw @code
                                // value, beside the wildcard match.
                                sql += " and (com.comment_code=@code or com.comment_code like @like_code)";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @"and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            // Same TOP/NOT IN paging as in the file-only branch, now over the
                            // combined rows; folder ids and file ids share the one ordering by id.
                            sql = sql + @"select top " + ht["count"] + @" * from @dt where
                            id not in (select top " + startline1 + @" id from @dt order by id asc) 
                            order by id asc";
                            //以上为文件夹和文件的组合,并没有定义属性
                        }
                        break;
                    case "Firebird":
                        if (flag == 0)
                        {//第一个连接是定义类型的关系表
                            // Firebird pages with FIRST count SKIP startline1 over the derived
                            // table allfile. There is no ORDER BY, so which rows fall on a page
                            // follows the order the server produces.
                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            // ht["count"] and the computed offset are written into the text after
                            // FIRST and SKIP.
                            sql = @"select FIRST " + ht["count"] + @" SKIP  " + startline1 + @" * from( select files.file_id id,folder.folder_id parentID,folder_path parentFile
                                           ,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime
                                           ,file_createTime createTime, 0 type
                                           ,(case when file_extName is NULL then '' else file_extName end) as ext
                                           ,file_totalSize Size,version_num version
                                            ,(case when com.comment_code is NULL then '' else com.comment_code end) code
                                            ,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                           from  HG_dms_file files 
                                            left join HG_dms_fileComment com on com.file_id=files.file_id
                                            inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator
                                            inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1
                                            where 1=1";
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and com.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            // Closes the derived table opened after FIRST/SKIP, so the filters sit
                            // inside it and paging counts only filtered rows.
                            sql = sql + ")allfile";
                        }
                        else
                        {//第一个连接是文件夹的连接，因为文件夹没有定义类型

                            // Same offset arithmetic as the SQL Server branch.
                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            sql = @"select FIRST " + ht["count"] + @" SKIP  " + startline1 + @" * from(select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                            ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                            ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                            ,'1.00' version
                                            ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                            ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                             from HG_dms_folder folder 
                                             left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id 
                                             left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                            where 1=1";
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and folder.folder_dirverPath like @like_parename";
                            }

                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and folder.folder_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                // Here a folder without a comment row fails the code filter, since
                                // NULL LIKE never matches; the SQL Server folder branch lets such
                                // folders through.
                                sql += " and comment.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            //以上写了文件夹的条件(包括属性)
                            sql = sql + @" union select files.file_id id,folder.folder_id parentID,folder_path parentFile,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime,file_createTime createTime, 0 type";
                            sql = sql + ",(case when file_extName is NULL then '' else file_extName end) as ext,file_totalSize Size,version_num version,(case when com.comment_code is NULL then '' else com.comment_code end) code,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword";
                            sql = sql + ",(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName";
                            sql = sql + " from  HG_dms_file files left join HG_dms_fileComment com on com.file_id=files.file_id";
                            sql = sql + @"              inner join HG_dms_folder folder on folder.folder_id=files.folder_id";
                            sql = sql + @"              left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator";
                            sql = sql + @"              left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator";
                            sql = sql + @"              inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1";
                            sql = sql + @"  where 1=1 ";
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and com.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            // Closing the derived table after the union makes FIRST/SKIP page the
                            // combined folder and file rows.
                            sql = sql + @")allfile";
                            //以上为文件夹和文件的组合,并没有定义属性
                        }
                        break;
                }

            }
            // ht is passed whole as the parameter set, holding the raw criteria, count, page and
            // the like_ copies.
            return dal.SelectCommand(sql, ht);
        }

        //搜索获取所有文件的详细信息
        public DataTable SerchAllFile(Hashtable ht, Hashtable ht_defined, int flag)
        {
            // Same search as the overload above plus user-defined attribute criteria: when
            // ht_defined has entries, where turns them into an id IN list, or into the never-true
            // 1=2, appended to the outer query.
            SetLikeParams(ht);
            string sql = "";
            if (flag == 1)
            {//属性查找

                sql = @"select * from(select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                            ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                            ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                            ,'1.00' version
                                            ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                            ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                            ,(case when fileState.state_apply is NULL then '' else fileState.state_apply end) as state_apply
                                            ,(case when fileState.state_cycle is NULL then '' else fileState.state_cycle end) as state_cycle
                                            ,(case when fileState.state_reset is NULL then '' else fileState.state_reset end) as state_reset
                                             from HG_dms_folder folder 
                                             left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id 
                                             
                                             left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                            left join HG_dms_fileState as fileState  on fileState.state_memberId=pfolder.folder_id and fileState.state_membertype=1
                                           )files  where dirverPath like @like_parename and name like  @like_name 
                                            and code like @like_code and keyword like @like_keyword and ext like @like_ext
                                            and (ModifyLoginName like @like_author or  ModifyRealName like @like_author or  CreateLoginName like @like_author or CreateRealName like @like_author)
                                            ";
                // In the folder-only search the list is checked against the id column, which holds
                // folder_id there.
                if (ht_defined != null && ht_defined.Count > 0)
                {
                    sql = sql + where(ht_defined);

                }
            }
            else
            {//正常一般查找，包括定义类型的查找

                switch (Session.GetcfgType)
                {
                    case "SQLServer":
                        if (flag == 0)
                        {//第一个连接是定义类型的关系表
                            // Offset as in the first overload: count*(page-1).
                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            sql = @"declare @dt table (id int,parentID int,parentFile nvarchar(1000), name nvarchar(100),
                            fullname nvarchar(1000),dirverPath nvarchar(1000),modifyTime datetime,createTime datetime,
                            type int,ext nvarchar(50),size int,version nvarchar(50),code nvarchar(100),keyword nvarchar(300),
                            ModifyLoginName nvarchar(100),ModifyRealName nvarchar(100),CreateLoginName nvarchar(100),CreateRealName nvarchar(100))
                            insert into @dt 
                                           select files.file_id id,folder.folder_id parentID,folder_path parentFile
                                           ,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime
                                           ,file_createTime createTime, 0 type
                                           ,(case when file_extName is NULL then '' else file_extName end) as ext
                                           ,file_totalSize Size,version_num version
                                            ,(case when com.comment_code is NULL then '' else com.comment_code end) code
                                            ,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                           from  HG_dms_file files 
                                            left join HG_dms_fileComment com on com.file_id=files.file_id
                                            inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator
                                            inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1
                                            where 1=1";
 
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and com.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL)";
                            }
                            
                            // The excluded ids come from all of @dt, while the attribute list
                            // appended next applies only to the outer selection. where's text ends
                            // in a parenthesis or a space, so order by can follow without a
                            // separator.
                            sql = sql + @"select top " + ht["count"] + @" * from @dt where
                            id not in (select top " + startline1 + @" id from @dt order by id asc) ";
                            // Without attribute criteria the batch is the same as in the first
                            // overload.
                            if (ht_defined != null && ht_defined.Count > 0)
                            {
                                sql = sql + where(ht_defined);
                               
                            }
                            sql = sql + "order by id asc";
                        }
                        else
                        {//第一个连接是文件夹的连接，因为文件夹没有定义类型

                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            sql = @"declare @dt table (id int,parentID int,parentFile nvarchar(1000), name nvarchar(100),
                            fullname nvarchar(1000),dirverPath nvarchar(1000),modifyTime datetime,createTime datetime,
                            type int,ext nvarchar(50),size int,version nvarchar(50),code nvarchar(100),keyword nvarchar(300),
                            ModifyLoginName nvarchar(100),ModifyRealName nvarchar(100),CreateLoginName nvarchar(100),CreateRealName nvarchar(100))
                            insert into @dt 
                                            select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                            ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                            ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                            ,'1.00' version
                                            ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                            ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                             from HG_dms_folder folder 
                                             left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id                                              
                                             left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                            where 1=1";
                            
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and folder.folder_dirverPath like @like_parename";
                            }

                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and folder.folder_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                // As in the first overload, a missing folder comment passes the
                                // code filter.
                                sql += " and (comment.comment_code is NULL or comment.comment_code like @like_code)";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            
                            // File half of the union, with the same column order as the folder
                            // half.
                            sql = sql + @" union select files.file_id id,folder.folder_id parentID,folder_path parentFile,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime,file_createTime createTime, 0 type,";
                            sql = sql + "(case when file_extName is NULL then '' else file_extName end) as ext,file_totalSize Size,version_num version,";
                            sql = sql + "(case when com.comment_code is NULL then '' else com.comment_code end) code,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword,";
                            sql = sql + "(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,";
                            sql = sql + "(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,";
                            sql = sql + "(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,";
                            sql = sql + "(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName from  HG_dms_file files ";
                            sql = sql + @"          left join HG_dms_fileComment com on com.file_id=files.file_id";
                            sql = sql + @"          inner join HG_dms_folder folder on folder.folder_id=files.folder_id";
                            sql = sql + @"          left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator";
                            sql = sql + @"          left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator";
                            sql = sql + @"          inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1 where 1=1";
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and (com.comment_code=@code or com.comment_code like @like_code)";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @"and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            // Same paging as above; the attribute list and ORDER BY are appended
                            // next.
                            sql = sql + @"select top " + ht["count"] + @" * from @dt where
                            id not in (select top " + startline1 + @" id from @dt order by id asc)";
                            //以上为文件夹和文件的组合,并没有定义属性
                            if (ht_defined != null && ht_defined.Count > 0)
                            {
                                // The id list restricts the outer TOP selection over the combined
                                // folder and file rows.
                                sql = sql + where(ht_defined);

                            }
                            sql = sql + "order by id asc";
                        }
                        break;
                    case "Firebird":
                        if (flag == 0)
                        {//第一个连接是定义类型的关系表
                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            // Firebird file-only search; the attribute list is added after the
                            // derived table, below the if/else.
                            sql = @"select FIRST " + ht["count"] + @" SKIP  " + startline1 + @" * from( select files.file_id id,folder.folder_id parentID,folder_path parentFile
                                           ,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime
                                           ,file_createTime createTime, 0 type
                                           ,(case when file_extName is NULL then '' else file_extName end) as ext
                                           ,file_totalSize Size,version_num version
                                            ,(case when com.comment_code is NULL then '' else com.comment_code end) code
                                            ,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                           from  HG_dms_file files 
                                            left join HG_dms_fileComment com on com.file_id=files.file_id
                                            inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator
                                            inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1
                                            where 1=1";
                            
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and com.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            
                            // Closes the derived table; any attribute list follows outside it.
                            sql = sql + ")allfile";
                        }
                        else
                        {//第一个连接是文件夹的连接，因为文件夹没有定义类型

                            int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                            // Firebird folder-and-file union, paged by FIRST/SKIP over the whole
                            // union.
                            sql = @"select FIRST " + ht["count"] + @" SKIP  " + startline1 + @" * from(select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                            ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                            ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                            ,'1.00' version
                                            ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                            ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                            ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                            ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                            ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                            ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                             from HG_dms_folder folder 
                                             left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id 
                                             left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                            left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                            left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                            where 1=1";
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and folder.folder_dirverPath like @like_parename";
                            }

                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and folder.folder_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and comment.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            
                            sql = sql + @" union select files.file_id id,folder.folder_id parentID,folder_path parentFile,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime,file_createTime createTime, 0 type";
                            sql = sql + ",(case when file_extName is NULL then '' else file_extName end) as ext,file_totalSize Size,version_num version,(case when com.comment_code is NULL then '' else com.comment_code end) code,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword";
                            sql = sql + ",(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName";
                            sql = sql + " from  HG_dms_file files left join HG_dms_fileComment com on com.file_id=files.file_id";
                            sql = sql + @"              inner join HG_dms_folder folder on folder.folder_id=files.folder_id";
                            sql = sql + @"              left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator";
                            sql = sql + @"              left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator";
                            sql = sql + @"              inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1";
                            sql = sql + @"  where 1=1 ";
                            if (!string.IsNullOrEmpty(ht["parename"] as string))
                            {
                                sql += " and file_dirverPath like @like_parename";
                            }
                            if (!string.IsNullOrEmpty(ht["name"] as string))
                            {
                                sql += " and files.file_name like  @like_name";
                            }
                            if (!string.IsNullOrEmpty(ht["code"] as string))
                            {
                                sql += " and com.comment_code like @like_code";
                            }
                            if (!string.IsNullOrEmpty(ht["ext"] as string))
                            {
                                sql += " and file_extName like @like_ext and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp'";
                            }
                            if (!string.IsNullOrEmpty(ht["author"] as string))
                            {
                                sql += @" and (modify.user_loginName like @like_author or modify.user_loginName is NULL
                                            or  modify.user_realName like @like_author  or modify.user_realName is NULL
                                            or  createuser.user_loginName like @like_author  or createuser.user_loginName is NULL
                                            or createuser.user_realName like @like_author or createuser.user_realName is NULL)";
                            }
                            sql = sql + @")allfile";
                            //以上为文件夹和文件的组合,并没有定义属性
                        }
                        // For Firebird the attribute list sits outside the derived table, after
                        // )allfile, with its own WHERE 1=1 to carry the AND; FIRST/SKIP then count
                        // only rows that pass it.
                        if (ht_defined != null && ht_defined.Count > 0)
                        {
                            sql = sql + " where 1=1" + where(ht_defined);
                        }
                        break;
                }

            }
            return dal.SelectCommand(sql, ht);
        }
        //组合新建或外部属性的条件
        private string where(Hashtable ht_defined)
        {
            string sql;
            // Search yields one row per matching attribute per file, in a fileId column. A file
            // satisfies every criterion only if it appears at least as many times as ht_defined
            // has entries.
            DataTable dt = _fileDefinedLogic.Search(ht_defined);//搜索定义类型相关联的文件Id
            // dt.Select() returns a copy array, so rows can be removed from dt inside this loop
            // without disturbing the enumeration.
            foreach (DataRow row in dt.Select())
            {
                // Counts the rows sharing this row's fileId, whose value is quoted into the filter
                // expression. Rows are removed as they are visited, so once a group falls short,
                // its later rows fall short too. Example: with two criteria and rows A_5, A_5,
                // A_7, both 5s see two rows and stay, and 7 sees one and is removed.
                DataRow[] rowss = dt.Select("fileId='" + row["fileId"] + "'");
                if (rowss.Length < ht_defined.Count)
                {
                    dt.Rows.Remove(row);
                    // Nothing is left to keep, so the remaining rows need no check.
                    if (dt.Rows.Count == 0)
                        break;
                }
            }
            sql = "";
            if (dt.Rows.Count > 0)
            {
                // Builds the list from the second underscore-separated part of each remaining
                // fileId, written into the SQL as text; duplicates repeat in the list, which IN
                // accepts. Example: rows A_5 and A_5 give " and id in (5,5)".
                sql = " and id in (" + dt.Rows[0]["fileId"].ToString().Split('_')[1];
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    sql = sql + "," + dt.Rows[i]["fileId"].ToString().Split('_')[1];
                }
                sql = sql + ")";
            }
            else
            {
                // No file meets every criterion; 1=2 is never true, so the query returns no rows
                // rather than ignoring the attribute filter.
                sql = " and 1=2 ";
            }
            return sql;
        }

        //准备模糊查询的参数
        private void SetLikeParams(Hashtable ht)
        {
            // A null table is accepted and left as is.
            if (ht == null)
            {
                return;
            }
            foreach (string key in new string[] { "parename", "name", "code", "keyword", "ext", "author" })
            {
                // Each of the six criteria gets a like_ copy wrapped in %, so name report gives
                // like_name %report%, and a missing or null criterion gives %%. The raw keys stay
                // in ht beside the copies. Any % or _ the user typed keeps its wildcard meaning.
                ht["like_" + key] = "%" + ht[key] + "%";
            }
        }

        //关键字搜索  //搜索获取所有文件的详细信息
        public DataTable SearchFiles(Hashtable ht)
        {
            // The only pattern the keyword search uses is like_name, built here from ht["name"];
            // ht must also hold count and page.
            SetLikeParams(ht);
            string sql = "";
            switch (Session.GetcfgType)
            {
                case "SQLServer":
                    {
                        // Page offset count*(page-1), as in SerchAllFile.
                        int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                        {
                            //在文档库中搜索 json解析比较后面因为之前的搜索要保存历史所以在引用搜索
                            sql = @"declare @dt table (id int,parentID int,parentFile nvarchar(1000), name nvarchar(100),
                                    fullname nvarchar(1000),dirverPath nvarchar(1000),modifyTime datetime,createTime datetime,
                                    type int,ext nvarchar(50),size int,version nvarchar(50),code nvarchar(100),keyword nvarchar(300),
                                    ModifyLoginName nvarchar(100),ModifyRealName nvarchar(100),CreateLoginName nvarchar(100),CreateRealName nvarchar(100))
                                    insert into @dt 
                                                    select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                                    ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                                    ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                                    ,'1.00' version
                                                    ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                                    ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                                    ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                                    ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                                    ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                                    ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                                     from HG_dms_folder folder 
                                                     left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id                                              
                                                     left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                                    left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                                    left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                                    where";
                            // Folder conditions are joined only by OR, so any single match
                            // includes the folder; as in SerchAllFile, the comment and user
                            // columns come from the parent folder's joins.
                            sql += " folder.folder_dirverPath like @like_name";
                            sql += " or folder.folder_name like  @like_name";
                            sql += " or comment.comment_code like @like_name";
                            sql += @" or (modify.user_loginName like @like_name or  modify.user_realName like @like_name or  createuser.user_loginName like @like_name or createuser.user_realName like @like_name)";

                            // File half of the union, with the same columns in the same order as
                            // the folder half.
                            sql += @" union select files.file_id id,folder.folder_id parentID,folder_path parentFile,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime,file_createTime createTime, 0 type,";
                            sql += "(case when file_extName is NULL then '' else file_extName end) as ext,file_totalSize Size,version_num version,";
                            sql += "(case when com.comment_code is NULL then '' else com.comment_code end) code,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword,";
                            sql += "(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,";
                            sql += "(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,";
                            sql += "(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,";
                            sql += "(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName from  HG_dms_file files ";
                            sql += @"          left join HG_dms_fileComment com on com.file_id=files.file_id";
                            sql += @"          inner join HG_dms_folder folder on folder.folder_id=files.folder_id";
                            sql += @"          left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator";
                            sql += @"          left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator";
                            sql += @"          inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1 where";
                            // The file half also matches the version number and the modifier's and
                            // creator's real names. Some user tests repeat in the final OR group,
                            // which does not change the result.
                            sql += " file_dirverPath like @like_name";
                            sql += " or files.file_name like  @like_name";
                            sql += " or modify.user_realName like  @like_name";
                            sql += " or createuser.user_realName like  @like_name";
                            // Only the version flagged version_flag=1 is joined, so older version
                            // numbers are not searched.
                            sql += " or ver.version_num like  @like_name";
                            // Files whose user-defined attributes match the raw term are added by
                            // id; ht["name"] must be present because ToString() is called on it.
                            DataTable dt = _fileDefinedLogic.SelectFileByAttribute(ht["name"].ToString());
                            if (dt.Rows.Count > 0)
                            {
                                // Each id is followed by a comma, and -1 closes the list, so the
                                // text stays valid for any number of ids. Example: fileIds A_3 and
                                // A_8 give "or files.file_id in (3,8,-1)".
                                sql += " or files.file_id in (";
                                foreach (DataRow row in dt.Rows)
                                {
                                    sql = sql + row["fileId"].ToString().Split('_')[1];
                                    sql = sql + ",";
                                }
                                sql = sql + "-1) ";
                            }

                            // The comment code is tested against the same term as the names.
                            sql += " or com.comment_code like @like_name";
                            // The extension branch excludes .hgoo, .bak and .tmp files, but such
                            // files can still match through any other OR branch.
                            sql += " or (file_extName like @like_name and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp')";
                            sql += @" or (modify.user_loginName like @like_name or  modify.user_realName like @like_name or  createuser.user_loginName like @like_name or createuser.user_realName like @like_name)";
                            // Same TOP/NOT IN paging by ascending id as SerchAllFile.
                            sql = sql + @"select top " + ht["count"] + @" * from @dt where
                                        id not in (select top " + startline1 + @" id from @dt order by id asc) 
                                        order by id asc";
                        }
                        break;
                    }
                case "Firebird":
                    //在文档库中搜索
                    {
                        // The Firebird keyword search has no version-number or attribute-id
                        // branch; otherwise it is the same folder and file union, paged by
                        // FIRST/SKIP.
                        int startline1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                        {
                            // Offset and count are written into the text after FIRST and SKIP.
                            sql = @"select FIRST " + ht["count"] + @" SKIP  " + startline1 + @" * from(select folder.folder_id id,folder.folder_parentID parentID,folder.folder_parentFolderId parentFile
                                        ,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath dirverPath,folder.folder_modifyTime modifyTime
                                        ,folder.folder_createTime createTime,1 type,'' ext,0 Size
                                        ,'1.00' version
                                        ,(case when comment.comment_code is NULL then '' else comment.comment_code end) as code
                                        ,(case when comment.Keywords is NULL then '' else comment.Keywords end) as keyword
                                        ,(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName
                                        ,(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName
                                        ,(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName
                                        ,(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                         from HG_dms_folder folder 
                                         left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id 
                                         left join HG_dms_folderComment comment on  comment.folder_id= pfolder.folder_id
                                        left join HG_oc_user as modify  on modify.user_id=pfolder.folder_modifyOperator
                                        left join HG_oc_user as createuser  on createuser.user_id=pfolder.folder_createOperator
                                        where";

                            sql += " folder.folder_dirverPath like @like_name";
                            sql += " or folder.folder_name like  @like_name";
                            sql += " or comment.comment_code like @like_name";
                            sql += @" or (modify.user_loginName like @like_name or  modify.user_realName like @like_name or  createuser.user_loginName like @like_name or createuser.user_realName like @like_name)";


                            sql += @" union select files.file_id id,folder.folder_id parentID,folder_path parentFile,files.file_name name,files.file_path fullname,file_dirverPath dirverPath,file_modifyTime modifyTime,file_createTime createTime, 0 type,";
                            sql += "(case when file_extName is NULL then '' else file_extName end) as ext,file_totalSize Size,version_num version,";
                            sql += "(case when com.comment_code is NULL then '' else com.comment_code end) code,(case when com.Keywords is NULL then '' else com.Keywords end)  keyword,";
                            sql += "(case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,";
                            sql += "(case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,";
                            sql += "(case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,";
                            sql += "(case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName from  HG_dms_file files ";
                            sql += @"          left join HG_dms_fileComment com on com.file_id=files.file_id";
                            sql += @"          inner join HG_dms_folder folder on folder.folder_id=files.folder_id";
                            sql += @"          left join HG_oc_user as modify  on modify.user_id=files.file_modifyOperator";
                            sql += @"          left join HG_oc_user as createuser  on createuser.user_id=files.file_createOperator";
                            sql += @"          inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1";
                            // The WHERE is written as one string here, where the SQL Server branch
                            // adds it in pieces.
                            sql += @" where file_dirverPath like @like_name";
                            sql += @" or files.file_name like  @like_name";

                            sql += " or com.comment_code like @like_name";
                            sql += " or (file_extName like @like_name and file_extName<>'.hgoo'and file_extName<>'.bak'and file_extName<>'.tmp')";
                            sql += @" or (modify.user_loginName like @like_name or  modify.user_realName like @like_name  or  createuser.user_loginName like @like_name or createuser.user_realName like @like_name)";

                            // Closing the derived table makes FIRST/SKIP page the whole union.
                            sql += ")allfile";
                        }
                        break;
                    }
            }
            return dal.SelectCommand(sql, ht);

        }
        /// <summary>
        /// 获取文件详细。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable SelectFileProperties(int id)
        {
            // One row per file, joined with its comment fields and the number of its version
            // flagged version_flag=1. Both joins are left joins, so a missing comment or version
            // leaves nulls, while several comment rows repeat the file.
            Hashtable hash = new Hashtable();
            hash["file_id"] = id;
            string sql = @"select file1.*,fileCom.comment_content,fileCom.comment_time,fileCom.code_key,fileCom.comment_code,fileCom.Keywords,version.version_num from HG_dms_file file1 
                            left join HG_dms_fileComment fileCom on file1.file_id=fileCom.file_id 
                            left join HG_dms_version version on file1.file_id=version.file_id and version.version_flag=1 where file1.file_id=@file_id";
            return dal.SelectCommand(sql, hash);
        }
        //转换ID
        public string selfolderid(int id)
        {
            // Same lookup as GetFolderidByfileId, but the scalar text is returned unparsed, so the
            // caller handles a missing row.
            Hashtable hash = new Hashtable();
            hash["file_id"] = id;
            string sql = "select folder_id from HG_dms_file where file_id=@file_id";
            return dal.SelectCommandScalar(sql, hash);
        }

        /// <summary>
        /// Returns the stored file_path, or null for an unknown id, a NULL or empty value, or a
        /// read error; an empty stored path is therefore reported as null.
        /// </summary>
        public string GetfilePathById(int Id)
        {
            Hashtable ht = new Hashtable();
            ht["Id"] = Id;
            string sql = "select file_path from HG_dms_file where file_id = @Id";

            // The body of this using statement is the whole if/else, so the reader is disposed
            // before each return.
            using (DbDataReader reader = dal.SelectCommandReader(sql, ht))
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["file_path"].ToString()))
                    {
                        return reader["file_path"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns file_typeflag as text, for example "4", the value GetDeleteFile filters on, or
        /// null under the same conditions as GetfilePathById.
        /// </summary>
        public string GetfiletypeflagById(int Id)
        {
            Hashtable ht = new Hashtable();
            ht["Id"] = Id;
            string sql = "select file_typeflag from HG_dms_file where file_id = @Id";

            using (DbDataReader reader = dal.SelectCommandReader(sql, ht))
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["file_typeflag"].ToString()))
                    {
                        return reader["file_typeflag"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same query as SelectFileInFolder: every file whose folder_id equals id.
        /// </summary>
        public DataTable getsubroot(int id)
        {
            Hashtable hash = new Hashtable();
            hash["folder_id"] = id;
            string sql = "select * from HG_dms_file where folder_id=@folder_id";
            return dal.SelectCommand(sql, hash);
        }

        /// <summary>
        /// 返回文件捆绑信息
        /// </summary>
        /// <param name="id">文件id</param>
        /// <returns>捆绑文件ID</returns>
        public int GetMainFileByFileId(int id)
        {
            // Returns file_mainFile for the file.
            string sql = "select file_mainFile from HG_dms_file  WHERE file_id = @id";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            string fhash = dal.SelectCommandScalar(sql, ht);
            // An empty scalar result gives 0; any other text must parse as an integer, because
            // int.Parse here is not inside a try.
            if (fhash != "")
            {
                return int.Parse(fhash);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新文件捆绑信息
        /// </summary>
        /// <param name="mainfile">捆绑文件</param>
        /// <param name="id">文件id</param>
        public void UpdateFileMainFile(int mainfile, int id)
        {
            // Points the file at another file through file_mainFile; the result of UpdateCommand
            // is discarded, so the caller cannot tell whether the id existed.
            string sql = "UPDATE HG_dms_file SET file_mainFile = @mainfile WHERE file_id = @file_id";
            Hashtable ht = new Hashtable();
            ht.Add("mainfile", mainfile);
            ht.Add("file_id", id);
            dal.UpdateCommand(sql, ht, null, null);
        }

        /// <summary>
        /// 判断是否存在重名文件
        /// </summary>
        /// <param name="folderid"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string IsFileInFolder(int folderid, string filename)
        {
            // Exact name match within one folder, returning the first matching file_id as text;
            // what a no-match result looks like is whatever SelectCommandScalar gives.
            string sql = "select file_id from HG_dms_file  WHERE file_name = @filename and folder_id = @folderid";
            Hashtable ht = new Hashtable();
            ht["filename"] = filename;
            ht["folderid"] = folderid;
            string id = dal.SelectCommandScalar(sql, ht);
            return id;
        }

        /// <summary>
        /// 更新文件所在的路径
        /// </summary>
        /// <param name="folderid">新路径</param>
        /// <param name="oldfolderid">原路径</param>
        /// <returns></returns>
        public int UpdateCommand(int folderid, int oldfolderid)
        {
            // Moves every file from oldfolderid to folderid in one statement and returns the data
            // layer's result; the folders themselves and the files' path columns are not changed.
            Hashtable ht = new Hashtable();
            ht["folderid"] = folderid;
            ht["oldfolderid"] = oldfolderid;
            return dal.UpdateCommand("update HG_dms_file set folder_id=@folderid where folder_id=@oldfolderid", ht, null, null);
        }

        /// <summary>
        /// 获取捆绑文件的快捷方式
        /// </summary>
        /// <param name="mainfile">捆绑文件ID</param>
        /// <returns></returns>
        public DataTable GetMainFileSum(int mainfile)
        {
            // Only rows flagged file_isshortcut=1 that point at mainfile; GetFileByMainFile drops
            // the shortcut filter.
            Hashtable ht = new Hashtable();
            ht.Add("mainfile", mainfile);
            string sql = "select * from HG_dms_file  WHERE file_mainFile = @mainfile and file_isshortcut=1";
            return dal.SelectCommand(sql, ht);
        }
        /// <summary>
        /// 获取文件捆绑信息
        /// </summary>
        /// <param name="mainfile"></param>
        /// <returns></returns>
        public DataTable GetFileByMainFile(int mainfile)
        {
            // Every file whose file_mainFile equals mainfile, shortcut or not.
            string sql = "select * from HG_dms_file  WHERE file_mainFile = @mainfile";
            Hashtable ht = new Hashtable();
            ht.Add("mainfile", mainfile);
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据taskid获取进程相应的file信息 表信息在HG_WF_Pfile关系表
        /// </summary>
        /// <param name="taskid">taskid的值</param>
        /// <returns></returns>
        public DataTable Processfileinfo(string taskid)
        {
            // Lists the items attached to a task in HG_WF_Pfile: rows with file_type 0 join
            // HG_dms_file, and rows with file_type 1 join HG_dms_folder, both shaped into the same
            // columns. For a folder, folder_id fills both file_id and folder_id, and ty is 1 for
            // folders and 0 for files.
            Hashtable hash = new Hashtable();
            hash["taskid"] = taskid;
            string sql = @"select HG_dms_file.file_id file_id,HG_dms_file.file_name file_name,HG_dms_file.folder_id folder_id,HG_dms_file.file_path file_path,HG_dms_file.file_dirverPath file_dirverPath,0 ty 
                            from HG_WF_Pfile inner join HG_dms_file on HG_WF_Pfile.file_id=HG_dms_file.file_id where HG_WF_Pfile.file_type=0 and HG_WF_Pfile.taskid=@taskid
                            union
                            select HG_dms_folder.folder_id file_id,HG_dms_folder.folder_name file_name,HG_dms_folder.folder_id folder_id,HG_dms_folder.folder_path file_path,HG_dms_folder.folder_dirverPath file_dirverPath,1 ty 
                            from HG_WF_Pfile inner join HG_dms_folder on HG_WF_Pfile.file_id=HG_dms_folder.folder_id where HG_WF_Pfile.file_type=1 and HG_WF_Pfile.taskid=@taskid
                            ";
            return dal.SelectCommand(sql, hash);
        }

        /// <summary>
        /// 根据文件ID 显示文件的详细信息
        /// </summary>
        /// <param name="fileid">文件id</param>
        /// <returns></returns>
        public DataTable Selectfileinfo(int fileid)
        {
            // The constant ty 0 gives the row the same marker column that Processfileinfo uses for
            // files.
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            string sql = @"select a.*,0 ty from HG_dms_file a where file_id=@fileid";
            return dal.SelectCommand(sql, ht);
        }


        /// <summary>
        /// 根据File Path查找File状态
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public DataTable SelectFileStatus(string strPath)
        {
            // Files in the folder whose folder_path equals strPath, each with its state row of
            // membertype 0; the inner join leaves out files without a state row.
            Hashtable hashtable = new Hashtable();
            hashtable["filepath"] = strPath;
            string sql = @"select fi.*,states.* from HG_dms_file fi
                inner  join HG_dms_fileState states on state_membertype=0 and state_memberId=file_id
                inner  join HG_dms_folder folder on folder.folder_id=fi.folder_id
                where folder_path=@filepath";
            return dal.SelectCommand(sql, hashtable);
        }
        /// <summary>
		/// 根据File Path查找File 属性
		/// </summary>
		/// <param name="strPath"></param>
		/// <returns></returns>
		public DataTable SelectFileInfo(string strPath)
        {
            // Like SelectFileStatus plus the flagged version, the creator's names and the comment.
            // The state and folder joins are inner and the rest left, so a file needs a state row
            // to appear, and several comment rows repeat it.
            Hashtable hashtable = new Hashtable();
            hashtable["filepath"] = strPath;
            string sql = @"select   fi.*,states.*,v.*,fc.*,u.user_loginName,u.user_realName from HG_dms_file fi
                            inner  join HG_dms_fileState states on state_membertype=0 and state_memberId=file_id
                            inner  join HG_dms_folder folder on folder.folder_id=fi.folder_id
                            left   join HG_dms_version v on fi.file_id=v.file_id and v.version_flag=1
                            left   join HG_oc_user u on u.user_id=file_createOperator
                            left   join HG_dms_fileComment fc on fc.file_id=fi.file_id
                where folder_path=@filepath";
            return dal.SelectCommand(sql, hashtable);
        }

        /// <summary>
        /// 根据文件夹Path查找文件夹属性
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public DataTable SelectFolderInfo(string strPath)
        {
            // Folders whose folder_parentFolderId equals strPath, so the result is the folders
            // directly under that path, each with its state row of membertype 1, comment and
            // creator names; folders without a state row are left out.
            Hashtable hashtable = new Hashtable();
            hashtable["filepath"] = strPath;
            string sql = @" select fi.*,states.*,fc.*,u.user_loginName,u.user_realName from HG_dms_folder fi
                            inner  join HG_dms_fileState states on state_membertype=1 and state_memberId=folder_id
                            left   join HG_dms_folderComment fc on fc.folder_id=fi.folder_id
                            left   join HG_oc_user u on u.user_id=folder_createOperator
                            where folder_parentFolderId=@filepath";
            return dal.SelectCommand(sql, hashtable);
        }
        /// <summary>
        /// 根据权限获取文件的信息最大的值是200
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="max"></param>
        /// <param name="min"></param>
        /// <param name="path"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        /// fileorfolder等于0查文档/文件夹信息 等于1  查文件路径的文件，folder=0查文件 folder=1查文件夹 folder=2查询文档和文件夹
        public DataTable SelectPrem(int userid, int max, int min, string path, int type)
        {
            // The entity is filled by folderrecored from path and type, and its fileid becomes @e,
            // the single item whose permissions the batch resolves.
            HG_dms_folderrecordEntity hg_dms_folder = new HG_dms_folderrecordEntity();
            // The batch uses only T-SQL (table variables, WHILE, @@ROWCOUNT and dbo functions),
            // and this method does not consult Session.GetcfgType.
            folderrecored.SelectCommandReaderPath(hg_dms_folder, path, type);//返回folder或者file id。
            // Step one fills @pl with the item's own permission rows and its file_perm or
            // folder_perm value; @d picks the file or the folder query. The left join keeps a row
            // with NULL permission columns when the item has none. The fixed locals @filePath
            // empty, @permBottom 0 and @HG_M_ID 0 make their later filters always true.
            Hashtable ht = new Hashtable();
            // Parameter map: @a is the user id, where 0 keeps every user; @b and @c are exclusive
            // bounds on the combined permission value, so min 0 and max 200 keep 1 to 199; @d is 0
            // for a file, 1 for a folder and 2 for either in the final filter; @e is the item id.
            ht["a"] = userid;
            // Step two runs when the item's perm flag is 1: @tl starts with the file's folder, or
            // the folder itself. Each pass copies ancestors' perm_ifinherit=1 rows into @pl with
            // Inherit 1, then adds parent folders, until a pass adds no parent. A member already
            // listed for the item is skipped, so the item's own entry, then the nearest
            // ancestor's, is kept.
            ht["b"] = max;
            // Step three expands group, position and department entries (perm_memberType 1, 2 and
            // 3). Each seeds a table with the named unit and repeats an insert of child units
            // until none is new. It then writes one @dPerm row per user belonging to any unit
            // reached, limited to user @a unless @a is 0.
            ht["c"] = min;
            // Step four builds @rPerm. Direct user entries (perm_memberType 0) go in first. Then
            // @dPerm rows are grouped per item, kind, user and HG_M_ID and combined through
            // dbo.to2 and dbo.Bin2Dec, but only for keys that no direct entry covers, so a direct
            // grant to a user takes precedence.
            ht["d"] = type;
            // Step five collects into @t the folders of every item whose value lies strictly
            // between @c and @b, plus their ancestors. The final select unions those folders with
            // permitted files that have a flagged version, except the one named ECM.hgoo,
            // left-joins HG_M_Folder on HG_M_ID and name, keeps the row whose id is @e and whose
            // type fits @d, and orders by M.Space_Num.
            ht["e"] = hg_dms_folder.fileid;
            //SQLServer 在弹出文件时候开始查询查询用户的权限，首先查找到file
            string sql = @"declare @filePath varchar(100) set @filePath=''
                                    declare @permBottom int set @permBottom=0
                                    declare @HG_M_ID int set @HG_M_ID=0
                                    declare @pl table(feid int,fety int,fInher int,permid int,p_mt int,p_mid int,Inherit int)
									declare @tl table(fe_id int)
									declare @rrows int
										insert @pl  
										select f.file_id,0,file_perm,perm_id,perm_memberType,perm_memberId,0 from HG_dms_file f left join 
										HG_dms_Perm p on f.file_id=p.file_id and p.file_type=0  where f.file_id=@e   and @d=0
										insert @pl  
										select folder_id,1,folder_perm,perm_id,perm_memberType,perm_memberId,0 from HG_dms_folder f left join 
										HG_dms_Perm p on f.folder_id=p.file_id and p.file_type=1   where f.folder_id=@e  and @d=1
										insert  @tl select folder_id from HG_dms_file where file_id=@e	and  file_perm=1 and @d=0
												union	
												select folder_id from HG_dms_folder where folder_id=@e	and  folder_perm=1 and @d=1
										while @@ROWCOUNT > 0
										begin
											insert @pl select feid,fety,fInher, perm_id,perm_memberType,perm_memberId,1 from @tl 
											inner join HG_dms_Perm  on fe_id=file_id and file_type=1 and perm_ifinherit=1
											inner join	(select distinct feid,fety,fInher from @pl where fInher=1) p on p.fInher=1
											where 	 not exists(select 1 from @pl where p_mid=perm_memberId and p_mt=perm_memberType and p.feid=feid and fety=p.fety)
											insert @tl select folder_parentID				
											from HG_dms_folder inner join @tl
											on folder_id= fe_id and  folder_parentID not in(select fe_id from @tl) 
										end 
									begin declare @dPerm table(perm_ID int,file_id int,file_type int,userID int,permSum int,permBottom int,permValue  nvarchar(50),HG_M_ID int,flag int)
            							begin
                                            declare @tg table(group_id int,permID int,CountNum int)
                                            insert into @tg select distinct group_id,Perm.perm_ID,1 from (select p.perm_id
																							,p.perm_bottom
																							,p.perm_All
																							,p.perm_code
																							,p.perm_memberId
																							,p.perm_memberType
																							,p.HG_M_ID
																							,pl.feid file_id
																							,pl.fety file_type 
																				from [HG_dms_Perm] p inner join @pl pl on p.perm_ID=pl.permid) Perm
                                                 inner join [HG_oc_userGroup] userGroup on userGroup.group_id=Perm.perm_memberId 
                                                 where Perm.perm_memberType=1
                                             while @@rowcount > 0
                                             insert @tg select a.group_id,b.permID,
                                              (select count(info.group_id) from [HG_oc_userGroup] info where info.group_parentId = a.group_id) as countNum   
                                              from [HG_oc_userGroup] a inner join @tg as b
                                              on a.group_parentId = b.group_id and a.group_id not in(select group_id from @tg)
                                           end 
                                           insert into @dPerm select Perm.perm_ID,file_id,file_type,uu.user_id,perm_All,perm_bottom,perm_code,HG_M_ID,1 
                                              from (select p.perm_id
																							,p.perm_bottom
																							,p.perm_All
																							,p.perm_code
																							,p.perm_memberId
																							,p.perm_memberType
																							,p.HG_M_ID
																							,pl.feid file_id
																							,pl.fety file_type  
																				from [HG_dms_Perm] p inner join @pl pl on p.perm_ID=pl.permid)   Perm
                                              inner join @tg     userGroup on userGroup.permID=Perm.perm_ID
                                              inner join [HG_oc_userInUserGroup]ug   on userGroup.group_id=ug.group_id
                                              inner join [HG_oc_user]   uu   on ug.user_id=uu.user_id
                                              where ((@a=0) or uu.user_id=@a)
                                            begin
                                            declare @tp table(position_id int,permID int,CountNum int)
                                            insert into @tp select distinct position_id,Perm.perm_ID,1 from (select p.perm_id
																							,p.perm_bottom
																							,p.perm_All
																							,p.perm_code
																							,p.perm_memberId
																							,p.perm_memberType
																							,p.HG_M_ID
																							,pl.feid file_id
																							,pl.fety file_type  
																				from [HG_dms_Perm] p inner join @pl pl on p.perm_ID=pl.permid) Perm
                                                 inner join [HG_oc_position]  position on position.position_id=Perm.perm_memberId 
                                                 where Perm.perm_memberType=2
                                             while @@rowcount > 0
                                             insert @tp select a.position_id,b.permID,
                                              (select count(info.position_id) from [HG_oc_position] info where info.position_parentId = a.position_id) as countNum   
                                              from [HG_oc_position] a inner join @tp as b
                                              on a.position_parentId = b.position_id and a.position_id not in(select position_id from @tp)
                                           end 
                                           insert into @dPerm select Perm.perm_ID,file_id,file_type,uu.user_id,perm_All,perm_bottom,perm_code,HG_M_ID,1 
                                              from (select p.perm_id
																							,p.perm_bottom
																							,p.perm_All
																							,p.perm_code
																							,p.perm_memberId
																							,p.perm_memberType
																							,p.HG_M_ID
																							,pl.feid file_id
																							,pl.fety file_type  
																				from [HG_dms_Perm] p inner join @pl pl on p.perm_ID=pl.permid)   Perm
                                              inner join @tp     position on position.permID=Perm.perm_ID
                                              inner join [HG_oc_userPosition] up   on position.position_id=up.position_id
                                              inner join [HG_oc_user]   uu   on up.user_id=uu.user_id
                                              where ((@a=0) or uu.user_id=@a)
                                            begin
                                            declare @td table(dept_id int,permID int,CountNum int)
                                            insert into @td select distinct dept_id,Perm.perm_ID,1 from (select p.perm_id
																							,p.perm_bottom
																							,p.perm_All
																							,p.perm_code
																							,p.perm_memberId
																							,p.perm_memberType
																							,p.HG_M_ID
																							,pl.feid file_id
																							,pl.fety file_type  
																				from [HG_dms_Perm] p inner join @pl pl on p.perm_ID=pl.permid) Perm
                                                 inner join HG_oc_department dept on dept.dept_id=Perm.perm_memberId 
                                                 where Perm.perm_memberType=3
                                             while @@rowcount > 0
                                             insert @td select a.dept_id,b.permID,
                                              (select count(info.dept_id) from HG_oc_department info where info.dept_parentId = a.dept_id) as countNum   
                                              from HG_oc_department a inner join @td as b
                                              on a.dept_parentId = b.dept_id and a.dept_id not in(select dept_id from @td)
                                           end      
                                           insert into @dPerm select Perm.perm_ID,file_id,file_type,uu.user_id,perm_All,perm_bottom,perm_code,HG_M_ID,1 
                                              from (select p.perm_id
																							,p.perm_bottom
																							,p.perm_All
																							,p.perm_code
																							,p.perm_memberId
																							,p.perm_memberType
																							,p.HG_M_ID
																							,pl.feid file_id
																							,pl.fety file_type  
																				from [HG_dms_Perm] p inner join @pl pl on p.perm_ID=pl.permid)   Perm
                                              inner join @td     dept  on dept.permID=Perm.perm_ID
                                              inner join [HG_oc_userDepartment] ud   on dept.dept_id=ud.dept_id
                                              inner join [HG_oc_user]   uu   on ud.user_id=uu.user_id
                                              where  ((@a=0) or uu.user_id=@a)
            					                   declare @rPerm table(file_id int,file_type int,userID int,permSum int,permBottom int,permValue  nvarchar(50),HG_M_ID int)
										   insert into @rPerm select file_id,file_type,uu.user_id,perm_All,perm_bottom,perm_code,HG_M_ID 
                                              from (select p.perm_id
																							,p.perm_bottom
																							,p.perm_All
																							,p.perm_code
																							,p.perm_memberId
																							,p.perm_memberType
																							,p.HG_M_ID
																							,pl.feid file_id
																							,pl.fety file_type  
																				from [HG_dms_Perm] p inner join @pl pl on p.perm_ID=pl.permid)   Perm
                                              inner join [HG_oc_user]   uu   on uu.user_id=Perm.perm_memberId
                                              where Perm.perm_memberType=0 and ((@a=0) or uu.user_id=@a)
											insert into @rPerm 
											select file_id,file_type,userID,dbo.Bin2Dec(max(dbo.to2(permSum))) permApp,
																dbo.Bin2Dec(max(dbo.to2(permBottom))) permBtt,
																max(dbo.to2(permSum)) [permvalue],
																HG_M_ID
											from @dPerm d where  not exists(select 1 from @rPerm r where r.file_id=d.file_id and r.file_type=d.file_type and r.userID=d.userID and r.HG_M_ID=d.HG_M_ID) group by file_id,file_type,userID,HG_M_ID 
											
                                          	declare @t table(folder_id int,folder_parentID int)
            								insert @t
                                            select distinct folder_id,folder_parentID from (
                                            (select p.file_id ,folder_id,folder_parentID,p.file_type ,p.userID ,p.permSum,p.permBottom ,p.permValue  ,folder.folder_path name,HG_M_ID from    @rPerm p
                                            inner join HG_dms_folder folder on p.file_id=folder.folder_id
                                            where p.file_type=1 and  @c<permSum and permSum<@b and ((@filePath='') or folder_path=@filePath) and ((@HG_M_ID=0) or HG_M_ID=@HG_M_ID)
                                            and ((@permBottom=0) or permBottom=@permBottom)
                                            )
                                            union
                                            (select p.file_id ,folder.folder_id,folder_parentID,p.file_type ,p.userID ,p.permSum,p.permBottom ,p.permValue  ,files.file_path name,HG_M_ID from   @rPerm p
                                            inner join HG_dms_file files on p.file_id=files.file_id
                                            inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                                            where p.file_type=0 and  @c<permSum and permSum<@b and ((@filePath='') or file_path=@filePath) and ((@HG_M_ID=0) or HG_M_ID=@HG_M_ID)
                                            and ((@permBottom=0) or permBottom=@permBottom)
                                            )) permend
                                            while @@rowcount > 0
                                            insert @t select a.folder_id,a.folder_parentID from HG_dms_folder a inner join @t as b
            								on a.folder_id = b.folder_parentID and a.folder_id not in(select folder_id from @t)
                                          
                                            select * from((
            								 select folder.folder_id id,folder.folder_parentID parentID,pfolder.folder_flag pflag,folder.folder_parentFolderId parentFile
												,folder.folder_name name,folder.folder_path fullname,folder.folder_dirverPath driverPath
												,folder.folder_createTime createTime,1 type,null ext,0 Size,state_cycle cycle,state_apply apply,state_reset [reset],folder.folder_state states,folder.folder_flag flag,folder.folder_typeflag typeflag,folder.folder_display display
												,perm.*,'0' version 
            								 from HG_dms_folder folder left join HG_dms_fileState on state_memberId=folder_id and state_membertype=1
            								 left  join HG_dms_folder pfolder on folder.folder_parentID=pfolder.folder_id 
            								 left join @rPerm perm on folder.folder_id=perm.file_id and file_type=1 
                                            where folder.folder_id in 
            								(select distinct folder_id from @t))
            								union
                                            (select files.file_id id,folder.folder_id parentID,folder.folder_flag pflag,folder_path parentFile
													   ,files.file_name name,files.file_path fullname,file_dirverPath dirverPath
													   ,file_createTime createTime, 0 type,file_extName ext,file_totalSize Size,state_cycle cycle,state_apply apply,state_reset [reset],file_state states,file_flag flag,file_typeflag typeflag,file_display display
													   ,p.*,version_num version 
                                            from   @rPerm p
                                            inner join HG_dms_file files on p.file_id=files.file_id
                                            inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                                            inner join HG_dms_version ver on ver.file_id=files.file_id and version_flag=1
                                            left join HG_dms_fileState on state_memberId=files.file_id and state_membertype=0
                                            where files.file_name!='ECM.hgoo' and p.file_type=0 and  @c<permSum and permSum<@b and ((@filePath='') or file_path=@filePath) and ((@HG_M_ID=0) or HG_M_ID=@HG_M_ID)
                                            and ((@permBottom=0) or permBottom=@permBottom))) files 
                                             left join HG_M_Folder M on M.HG_M_ID=files.HG_M_ID and M.FolderName=files.name where ((@d=2) or type=@d) and id=@e 
                                             order by M.Space_Num
            					            end";
            // The whole batch runs as one command. Its last SELECT is the result, with the union's
            // columns, the @rPerm columns and the HG_M_Folder columns.
            return dal.SelectCommand(sql, ht); ;
        }
        /// <summary>
        /// 返回已删除的文件信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetDeleteFile()
        {
            // Rows with file_typeflag 4, the same set the parameterless DeleteFile removes; null
            // is passed because the query has no parameters.
            DataTable dt = dal.SelectCommand("select * from HG_dms_file where file_typeflag=4", null);
            return dt;
        }
        /// <summary>
        /// 返回已删除的文件夹信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetDeleteFolder()
        {
            // Same filter as DeleteFolder, including the excluded name, so the two list and remove
            // the same folders.
            DataTable dt = dal.SelectCommand("select * from HG_dms_folder where folder_typeflag=4 and folder_name!='回收站'", null);
            return dt;
        }
    }
}
