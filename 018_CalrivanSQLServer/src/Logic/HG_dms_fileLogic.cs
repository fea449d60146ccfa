/*
 * Provides data access for document rows in HG_dms_file and the tables tied to them, and
 * translates paths between server locations and mapped drive names. Every query and statement goes
 * through the shared BaseDal instance. Reads come back as DataTables, scalar strings or readers
 * copied column by column into an HG_dms_fileEntity. Deletes pick a SQL Server or Firebird
 * transaction from SiteHelper.FactoryType and commit each statement on its own, so the chain in
 * DeleteFileAll is not one atomic unit. The three path methods reload the mapping rows from
 * SelectAcceptDrive(1) on every call and scan them in the order returned.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Entity;
using System.Security;
using System.Security.Cryptography;
using System.Collections;
using Calrivan.SQLServer.Helper;
using Calrivan.SQLServer.Log;
using SQLServerDAL.Helper;
using System.IO;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_fileLogic
    {
        /// <summary>
        /// Source of the mapping rows (HG_M_ID, HG_M_IP, HG_M_Mark, HG_M_Name) scanned by
        /// StrContraryPath, StrPathDrive and StrPathID. Each of those methods queries it again on
        /// every call, so no mapping data is kept in this class between calls.
        /// </summary>
        HG_MappingInfoLogic mappingInfo = new HG_MappingInfoLogic(); //本身服务器和映射盘符关系类
        DBTrans dbtrans = new DBTrans();   //事务操作
        /// <summary>
        /// Shared data-access object behind every read and write here. DeleteCommand takes a SQL
        /// Server transaction as its third argument and a Firebird one as its fourth, and the
        /// unused one is passed as null.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();  //调用操作基类
        /// <summary>
        /// Used only by DeleteFileAll, which writes the exception text under a fixed log folder and
        /// then returns 0.
        /// </summary>
        SystemLogger log = new SystemLogger();  //写日志
        //文档备注信息表 
        HG_dms_fileCommentLogic filecom = new HG_dms_fileCommentLogic(); //文档备注操作类
        #region 文档表HG_dms_file


        #region 增加文档表HG_dms_file数据操作类
        /// <summary>
        /// 增加文档表HG_dms_file数据
        /// </summary>
        /// <param name="hg_dms_file">文档表实体类</param>
        /// <returns></returns>
        public int InsertCommand(HG_dms_fileEntity hg_dms_file)
        {

            // BaseDal maps the entity's properties onto HG_dms_file columns. The two trailing
            // nulls mean no SQL Server or Firebird transaction object is supplied, and BaseDal's
            // int result is passed straight back to the caller.
            return dal.InsertCommand(hg_dms_file, "HG_dms_file", null, null);//<--调用基类的insert语句，通过实体增加数据
        }
        #endregion

        #region 修改文档表HG_dms_file数据操作类
        /// <summary>
        /// 修改文档表HG_dms_file数据
        /// </summary>
        /// <param name="hg_dms_file">文档表实体类</param>
        /// <returns></returns>
        public int UpdateCommand(HG_dms_fileEntity hg_dms_file)
        {
            // Same pattern as InsertCommand: no transaction object is passed, and BaseDal's result
            // is returned unchanged.
            return dal.UpdateCommand(hg_dms_file, "HG_dms_file", null, null);//<--调用基类的update语句
        }
        #endregion

        #region Reader方式返回文档表HG_dms_file数据操作类
        /// <summary>
        /// Reader方式返回文档表HG_dms_file数据
        /// </summary>
        /// <param name="hg_dms_file">文档表实体类</param>
        /// <returns>Reader</returns>
        public HG_dms_fileEntity SelectCommandReader(HG_dms_fileEntity hg_dms_file, string path)
        {
            // The path is sent as a parameter rather than spliced into the SQL text, so quotes or
            // backslashes in it need no escaping here.
            Hashtable h = new Hashtable();
            h["path"] = path;
            // Matches file_path exactly. If several rows share the same path, only the first row
            // the reader yields is copied into the entity.
            System.Data.Common.DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_file where file_path=@path", h);//拿到Reader赋值給实体类
            // When no row matches, the entity is returned exactly as the caller passed it in.
            // Callers can only detect "not found" by checking a field they preset, such as
            // file_id.
            if (Reader.Read())
            {
                try
                {
                    // A column is copied only when its text is non-empty. A database NULL converts
                    // to an empty string, so NULL columns leave the entity's existing value in
                    // place rather than clearing it. Int columns go through Convert.ToInt32 on the
                    // string form, so a value that does not parse throws into the catch below.
                    if (!string.IsNullOrEmpty(Reader["file_id"].ToString()))
                    {
                        hg_dms_file.file_id = Convert.ToInt32(Reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["folder_id"].ToString()))
                    {
                        hg_dms_file.folder_id = Convert.ToInt32(Reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_curVerId"].ToString()))
                    {
                        hg_dms_file.file_curVerId = Convert.ToInt32(Reader["file_curVerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_curVerNumStr"].ToString()))
                    {
                        hg_dms_file.file_curVerNumStr = Convert.ToString(Reader["file_curVerNumStr"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_curSize"].ToString()))
                    {
                        hg_dms_file.file_curSize = Convert.ToString(Reader["file_curSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_name"].ToString()))
                    {
                        hg_dms_file.file_name = Convert.ToString(Reader["file_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_path"].ToString()))
                    {
                        hg_dms_file.file_path = Convert.ToString(Reader["file_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_dirverPath"].ToString()))
                    {
                        hg_dms_file.file_dirverPath = Convert.ToString(Reader["file_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_extName"].ToString()))
                    {
                        hg_dms_file.file_extName = Convert.ToString(Reader["file_extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_contentType"].ToString()))
                    {
                        hg_dms_file.file_contentType = Convert.ToString(Reader["file_contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_totalSize"].ToString()))
                    {
                        hg_dms_file.file_totalSize = Convert.ToString(Reader["file_totalSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_file.securityLevel_id = Convert.ToInt32(Reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_ownerId"].ToString()))
                    {
                        hg_dms_file.file_ownerId = Convert.ToInt32(Reader["file_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_state"].ToString()))
                    {
                        hg_dms_file.file_state = Convert.ToInt32(Reader["file_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_createType"].ToString()))
                    {
                        hg_dms_file.file_createType = Convert.ToInt32(Reader["file_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_createTime"].ToString()))
                    {
                        // Date columns are converted to text and parsed back with
                        // Convert.ToDateTime, so both steps use the current culture.
                        hg_dms_file.file_createTime = Convert.ToDateTime(Reader["file_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_createOperator"].ToString()))
                    {
                        hg_dms_file.file_createOperator = Convert.ToInt32(Reader["file_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_modifyTime"].ToString()))
                    {
                        hg_dms_file.file_modifyTime = Convert.ToDateTime(Reader["file_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_modifyOperator"].ToString()))
                    {
                        hg_dms_file.file_modifyOperator = Convert.ToInt32(Reader["file_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_archiveTime"].ToString()))
                    {
                        hg_dms_file.file_archiveTime = Convert.ToDateTime(Reader["file_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_archiveOperator"].ToString()))
                    {
                        hg_dms_file.file_archiveOperator = Convert.ToInt32(Reader["file_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_convertState"].ToString()))
                    {
                        hg_dms_file.file_convertState = Convert.ToInt32(Reader["file_convertState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_isshortcut"].ToString()))
                    {
                        hg_dms_file.file_isshortcut = Convert.ToInt32(Reader["file_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_mainFile"].ToString()))
                    {
                        hg_dms_file.file_mainFile = Convert.ToInt32(Reader["file_mainFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_flag"].ToString()))
                    {
                        hg_dms_file.file_flag = Convert.ToInt32(Reader["file_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_delflag"].ToString()))
                    {
                        hg_dms_file.file_delflag = Convert.ToInt32(Reader["file_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_typeflag"].ToString()))
                    {
                        hg_dms_file.file_typeflag = Convert.ToInt32(Reader["file_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_display"].ToString()))
                    {
                        hg_dms_file.file_display = Convert.ToInt32(Reader["file_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_M_ID"].ToString()))
                    {
                        hg_dms_file.file_M_ID = Convert.ToInt32(Reader["file_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_sourcetype"].ToString()))
                    {
                        hg_dms_file.file_sourcetype = Convert.ToInt32(Reader["file_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_perm"].ToString()))
                    {
                        hg_dms_file.file_perm = Convert.ToInt32(Reader["file_perm"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is not in a using block, so it is closed here before the
                    // exception is rethrown. Without this, a conversion error would leave the
                    // reader open.
                    Reader.Close(); //关闭Reader
                    throw ex;
                }
            }
            // Closes the reader on both the found and the not-found path.
            Reader.Close();//关闭Reader
            return hg_dms_file;
        }
        #endregion

        #region 获取服务器映射盘符路径
        /// <summary>
        /// 获取服务器映射盘符路径
        /// </summary>
        /// <param name="path">本身路径</param>
        /// <returns>映射盘符路径</returns>
        public string StrContraryPath(string path)
        {
            try
            {
                DataTable dt = new DataTable();
                // Mapping rows are tried in table order, and the first row that changes the path
                // decides the result.
                dt = mappingInfo.SelectAcceptDrive(1); //获取本机盘符关系表
                // In C# source "\\\\" is two backslashes and "\\" is one, so each Replace
                // collapses doubled separators. Doing it twice reduces a run of four to one (4 → 2
                // → 1) and a run of three to one (3 → 2 → 1).
                string strPath = path.Replace("\\\\", "\\").Replace("\\\\", "\\");//计算机所有路径，每个转换，先把替换回正常路径   
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string strP = dt.Rows[i]["HG_M_IP"].ToString();  //映射盘路径
                    // HG_M_Mark gets a single collapse pass so it can match the normalised path.
                    // HG_M_IP is substituted exactly as stored.
                    string strImageCenter = dt.Rows[i]["HG_M_Mark"].ToString().Replace("\\\\", "\\"); //服务器盘路径
                    string strImageCenterName = dt.Rows[i]["HG_M_Name"].ToString();
                    strPath = strPath.Replace(strImageCenter, strP);
                    // A row counts as a match only when the replacement changed the normalised
                    // text. strPath is unchanged until a match, so rows that do not match leave
                    // nothing behind for later rows.
                    if (path.Replace("\\\\", "\\").Replace("\\\\", "\\") != strPath) //如果路径不一样的话，则转换返回，否则转换下一个路径
                    {
                        return strPath;
                    }
                }
                // With no match, the caller's original text is returned rather than the normalised
                // form, so doubled backslashes survive on this path.
                return path;
            }
            catch (Exception e)
            {
                // Any exception, such as a null path or a missing column, is returned as its full
                // text in place of a path. Callers receive it as an ordinary string.
                return e.ToString();
            }
        }
        #endregion

        #region 判断是否存在该文档，如果存在则把id返回
        /// <summary>
        /// 判断是否存在该文档，如果存在则把id返回
        /// </summary>
        /// <param name="path">文档路径</param>
        /// <returns>id</returns>
        public int GetfileIdByPath(string path)
        {
            Hashtable h = new Hashtable();
            h["path"] = path;
            string sql = "select file_id from HG_dms_file where file_path = @path";
            // This using has no braces, so it covers the whole if/else below and the reader is
            // disposed on every return path.
            using (System.Data.Common.DbDataReader Reader = dal.SelectCommandReader(sql, h))//拿到Reader赋值給实体类
            if (Reader.Read())
            {
                try
                {
                    // 0 is the "no id" result. It is returned for no matching row, for a NULL
                    // file_id, and for a value that fails to convert. Only the first matching row
                    // is read.
                    if (!string.IsNullOrEmpty(Reader["file_id"].ToString()))
                    {
                        return Convert.ToInt32(Reader["file_id"].ToString());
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
        #endregion
        
        #region 删除文档相关关系
        /// <summary>
        /// 删除文档相关关系
        /// </summary>
        /// <param name="file_id">文档Id</param>
        /// <returns>执行结果</returns>
        public int DeleteRelevance(string file_id)
        {
            Hashtable h = new Hashtable();
            h["file_id"] = file_id;
            // One parameter serves both sides, so every relation row where this file is either the
            // first or the second member is removed.
            string sql = "delete from HG_dms_fileRelevance where firstFile_id=@file_id or secondFile_id=@file_id";
            // The configured backend name selects the transaction type. Any value other than these
            // two strings skips the delete entirely and falls through to return 0.
            if (Calrivan.SQLServer.Helper.SiteHelper.FactoryType == "SQLServer")
            {
                using (SQLServerDAL.Helper.Trans tran = new SQLServerDAL.Helper.Trans())
                {
                    try
                    {
                        // The count from DeleteCommand is ignored, so 1 means the statement ran
                        // and committed, even if no row matched.
                        dal.DeleteCommand(sql, h, tran, null);
                        tran.Commit();//提交
                        return 1;
                    }
                    catch
                    {
                        // Any exception is rolled back and swallowed, and the caller sees only 0.
                        tran.RollBack();//回滚
                        return 0;
                    }
                }
            }
            else if (Calrivan.SQLServer.Helper.SiteHelper.FactoryType == "Firebird")
            {
                using (SQLServerDAL.Helper.FbTrans tran = new SQLServerDAL.Helper.FbTrans())
                {
                    try
                    {
                        // On Firebird the transaction goes in the fourth argument and the SQL
                        // Server slot is null, mirroring the branch above.
                        dal.DeleteCommand(sql, h, null, tran);
                        tran.Commit();//提交
                        return 1;
                    }
                    catch
                    {
                        tran.RollBack();//回滚
                        return 0;
                    }
                }
            }
            return 0;
        }

        #endregion

        #region 获取服务器映射盘符
        /// <summary>
        /// 获取服务器映射盘符
        /// </summary>
        /// <param name="path">服务器路径</param>
        /// <returns>映射盘符路径</returns>
        public string StrPathDrive(string path)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = mappingInfo.SelectAcceptDrive(1); //获取本机盘符关系表
                // FileInfo is used only to split off the directory part of the path. It throws on
                // a null or malformed path, and that exception lands in the catch and is returned
                // as text.
                FileInfo fileInfo = new FileInfo(path);
                string s = fileInfo.DirectoryName;
                // A path with no directory part, such as a drive root, is used whole.
                if (string.IsNullOrEmpty(fileInfo.DirectoryName))
                {
                    s = path;
                }
                string filepath = path;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string strP = dt.Rows[i]["HG_M_IP"].ToString();  //映射盘路径
                    string strImageCenterName = dt.Rows[i]["HG_M_Name"].ToString();
                    // Replacements accumulate in s across rows, so each later row is applied to
                    // text that earlier rows may already have rewritten.
                    s = s.Replace(strP, strImageCenterName);
                    // An input equal to a row's HG_M_IP returns that row's HG_M_Name on its own,
                    // without a trailing separator.
                    if (path == strP)
                    {
                        return strImageCenterName;
                    }
                    else if (s.Split(':').Length > 1)
                    {
                        if (s != fileInfo.DirectoryName)
                        {
                            // After the first colon, s must be empty or begin with a backslash, so
                            // the mapped name must have produced a drive-style prefix. Example:
                            // HG_M_IP Q:\pool, HG_M_Name M:, path Q:\pool\a\b.txt. The directory
                            // Q:\pool\a becomes M:\a, the part after the colon is \a, and the
                            // method returns M:\\a\\b.txt.
                            if (s.Split(':')[1] == "" || s.Split(':')[1].Split('\\')[0] == "")
                            {
                                // Backslashes in the returned path are doubled, the reverse of the
                                // collapsing done in StrContraryPath.
                                filepath = filepath.Replace(strP, strImageCenterName).Replace("\\", "\\\\");
                                return filepath;
                            }

                        }
                        // Reached when s holds a colon but the test above fails, for instance when
                        // the first row does not match a path that already carries a drive letter.
                        // The input comes back unchanged.
                        return path;
                    }
                }
                // Reached only when no row left a colon in s. filepath still holds the input at
                // this point.
                return filepath;
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }
        #endregion

        #region 判断服务器存否改文档存否
        /// <summary>
        /// 判断服务器存否改文档存否
        /// </summary>
        /// <param name="path">硬盘路径</param>
        /// <returns></returns>
        public DataTable SelectfilePath(string path)
        {
            Hashtable h = new Hashtable();
            h["path"] = path;
            string strSql = "select * from HG_dms_file where file_path=@path";
            // Uses the same exact-path match as the reader overload but returns every matching
            // row. An empty table means no document is recorded at that path.
            return dal.SelectCommand(strSql, h);
        }
        #endregion

        #region 获取主文件数量
        /// <summary>
        /// Returns the shortcut rows (file_isshortcut=1) whose file_mainFile points at the given
        /// id. The method returns the rows themselves, and any count is taken by the caller from
        /// Rows.Count.
        /// </summary>
        public DataTable GetMainFileSum(int mainfile)
        {
            Hashtable h = new Hashtable();
            h.Add("mainfile", mainfile);
            string strSql = "select * from HG_dms_file  WHERE file_mainFile = @mainfile and file_isshortcut=1";
            return dal.SelectCommand(strSql, h);
        }

        #endregion

        #region  删除所有相关文件文件信息
        /// <summary>
        /// 删除所有相关文件文件信息
        /// </summary>
        /// <param name="id">文件id</param>
        /// <returns></returns>
        public int DeleteFileAll(string id)
        {
            // Steps run in a fixed order: permissions, state rows, versions, comments, then the
            // file row. The chain stops at the first step that returns 0. Each delete helper in
            // this class commits its own transaction, so a stop part-way leaves the earlier
            // deletes in place.
            try
            {
                // The 0 passed to DeletePermtr and DeleteFileState selects rows recorded for
                // files. The folder queries further down use state_membertype 1 when joining
                // folders.
                if (DeletePermtr(id, 0) > 0)
                {
                    if (DeleteFileState(id, 0) > 0)
                    {
                        if (DeleteFileVersion(id) > 0)
                        {
                            //删除文档备注信息表 
                            if (filecom.DeleteFileCom(id) > 0)
                            {
                                // The HG_dms_file row is removed last, after the permission,
                                // state, version and comment rows.
                                if (DeleteFile(id) > 0)
                                {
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
                // Only exceptions that escape the helpers reach this log call. The delete helpers
                // in this class catch database errors themselves and just return 0, which is not
                // logged.
                log.WriterLog("C:\\HGLogInfo", "HG_dms_fileLogic.DeleteFileAll", ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Runs DeleteFileAll for each document directly in the folder and stops at the first
        /// failure; subfolders are not visited. Returns 1 for a null or empty table, otherwise the
        /// result of the last file tried. A 0 therefore means some file failed, and the files
        /// before it are already deleted.
        /// </summary>
        public int DeleteFileAllByFolderId(int folderID)
        {
            int i = 0;
            DataTable fileIdTable = SelectFileInFolder(folderID);
            if (fileIdTable != null && fileIdTable.Rows.Count > 0)
            {
                foreach (DataRow dr in fileIdTable.Rows)
                {
                    // file_id is passed as text because DeleteFileAll and its helpers take string
                    // ids.
                    i = DeleteFileAll(dr["file_id"].ToString());
                    if (i == 0)
                    {
                        break;
                    }
                }
            }
            else
            {
                i = 1;
            }
            return i;
        }

        #endregion

        #region  删除相关文件文件权限信息
        /// <summary>
        /// 删除相关文件文件权限信息
        /// </summary>
        /// <param name="file_id">文件id</param>
        /// <returns></returns>
        public int DeletePermtr(string file_id, int file_type)
        {
            Hashtable h = new Hashtable();
            h["file_id"] = file_id;
            // file_type chooses which kind of permission row is removed; DeleteFileAll passes 0.
            h["file_type"] = file_type;
            string sql = "delete from HG_dms_Perm where file_id=@file_id and file_type=@file_type";
            // Each case returns from inside its using block, so the final return 0 is reached only
            // for a backend name not listed here.
            switch (Calrivan.SQLServer.Helper.SiteHelper.FactoryType)
            {
                case "SQLServer":
                    using (Trans tran = new Trans())
                    {
                        try
                        {
                            // As in DeleteRelevance, success means the statement committed, not
                            // that any row matched.
                            dal.DeleteCommand(sql, h, tran, null);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans tran = new FbTrans())
                    {
                        try
                        {
                            dal.DeleteCommand(sql, h, null, tran);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
            }
            return 0;
        }
        #endregion

        #region  删除相关文件文件状态
        /// <summary>
        /// 删除相关文件文件状态
        /// </summary>
        /// <param name="file_id">文件id</param>
        /// <returns></returns>
        public int DeleteFileState(string file_id, int type)
        {
            Hashtable h = new Hashtable();
            // The file id is matched against state_memberId. type distinguishes file rows (0, as
            // DeleteFileAll passes) from folder rows (1, as the folder queries below join on).
            h["state_memberId"] = file_id;
            h["state_membertype"] = type;
            string sql = "delete from HG_dms_fileState where state_memberId=@state_memberId and state_membertype=@state_membertype";
            switch (Calrivan.SQLServer.Helper.SiteHelper.FactoryType)
            {
                case "SQLServer":
                    using (Trans tran = new Trans())
                    {
                        try
                        {
                            dal.DeleteCommand(sql, h, tran, null);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans tran = new FbTrans())
                    {
                        try
                        {
                            dal.DeleteCommand(sql, h, null, tran);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
            }
            return 0;
        }
        #endregion

        #region  删除相关文件文件
        /// <summary>
        /// 删除相关文件文件
        /// </summary>
        /// <param name="file_id">文件id</param>
        /// <returns></returns>
        public int DeleteFile(string file_id)
        {
            Hashtable h = new Hashtable();
            h["file_id"] = file_id;
            // Removes the document row itself. Inside DeleteFileAll this runs only after every
            // dependent delete reported 1.
            string sql = "delete from HG_dms_file where file_id=@file_id";
            switch (Calrivan.SQLServer.Helper.SiteHelper.FactoryType)
            {
                case "SQLServer":
                    using (Trans tran = new Trans())
                    {
                        try
                        {
                            dal.DeleteCommand(sql, h, tran, null);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans tran = new FbTrans())
                    {
                        try
                        {
                            dal.DeleteCommand(sql, h, null, tran);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
            }

            return 0;
        }
        #endregion

        #region  删除相关文件文件版本
        /// <summary>
        /// 删除相关文件文件版本
        /// </summary>
        /// <param name="file_id">文件id</param>
        /// <returns></returns>
        public int DeleteFileVersion(string file_id)
        {
            Hashtable h = new Hashtable();
            h["file_id"] = file_id;
            // Removes every version row for the file. It reports 1 even when the file had no
            // versions, so DeleteFileAll continues past this step in that case.
            string sql = "delete from HG_dms_version where file_id=@file_id";
            switch (Calrivan.SQLServer.Helper.SiteHelper.FactoryType)
            {
                case "SQLServer":
                    using (Trans tran = new Trans())
                    {
                        try
                        {
                            dal.DeleteCommand(sql, h, tran, null);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans tran = new FbTrans())
                    {
                        try
                        {
                            dal.DeleteCommand(sql, h, null, tran);
                            tran.Commit();//提交
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            tran.RollBack();//回滚
                            return 0;
                        }
                    }
            }
            return 0;
        }
        #endregion

        #region Reader方式返回文档表HG_dms_file数据操作类
        /// <summary>
        /// Reader方式返回文档表HG_dms_file数据
        /// </summary>
        /// <param name="hg_dms_file">文档表实体类</param>
        /// <returns>Reader</returns>
        public HG_dms_fileEntity SelectCommandReader(HG_dms_fileEntity hg_dms_file, int id)
        {
            Hashtable h = new Hashtable();
            h["id"] = id;
            // Same column-by-column copy as the path overload, keyed on file_id. NULL columns keep
            // the entity's existing values, a missing row returns the entity untouched, and
            // conversion errors close the reader and rethrow.
            System.Data.Common.DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_file where file_id=@id", h);//拿到Reader赋值給实体类
            if (Reader.Read())
            {

                try
                {
                    if (!string.IsNullOrEmpty(Reader["file_id"].ToString()))
                    {
                        hg_dms_file.file_id = Convert.ToInt32(Reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["folder_id"].ToString()))
                    {
                        hg_dms_file.folder_id = Convert.ToInt32(Reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_curVerId"].ToString()))
                    {
                        hg_dms_file.file_curVerId = Convert.ToInt32(Reader["file_curVerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_curVerNumStr"].ToString()))
                    {
                        hg_dms_file.file_curVerNumStr = Convert.ToString(Reader["file_curVerNumStr"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_curSize"].ToString()))
                    {
                        hg_dms_file.file_curSize = Convert.ToString(Reader["file_curSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_name"].ToString()))
                    {
                        hg_dms_file.file_name = Convert.ToString(Reader["file_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_path"].ToString()))
                    {
                        hg_dms_file.file_path = Convert.ToString(Reader["file_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_dirverPath"].ToString()))
                    {
                        hg_dms_file.file_dirverPath = Convert.ToString(Reader["file_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_extName"].ToString()))
                    {
                        hg_dms_file.file_extName = Convert.ToString(Reader["file_extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_contentType"].ToString()))
                    {
                        hg_dms_file.file_contentType = Convert.ToString(Reader["file_contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_totalSize"].ToString()))
                    {
                        hg_dms_file.file_totalSize = Convert.ToString(Reader["file_totalSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_file.securityLevel_id = Convert.ToInt32(Reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_ownerId"].ToString()))
                    {
                        hg_dms_file.file_ownerId = Convert.ToInt32(Reader["file_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_state"].ToString()))
                    {
                        hg_dms_file.file_state = Convert.ToInt32(Reader["file_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_createType"].ToString()))
                    {
                        hg_dms_file.file_createType = Convert.ToInt32(Reader["file_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_createTime"].ToString()))
                    {
                        hg_dms_file.file_createTime = Convert.ToDateTime(Reader["file_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_createOperator"].ToString()))
                    {
                        hg_dms_file.file_createOperator = Convert.ToInt32(Reader["file_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_modifyTime"].ToString()))
                    {
                        hg_dms_file.file_modifyTime = Convert.ToDateTime(Reader["file_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_modifyOperator"].ToString()))
                    {
                        hg_dms_file.file_modifyOperator = Convert.ToInt32(Reader["file_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_archiveTime"].ToString()))
                    {
                        hg_dms_file.file_archiveTime = Convert.ToDateTime(Reader["file_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_archiveOperator"].ToString()))
                    {
                        hg_dms_file.file_archiveOperator = Convert.ToInt32(Reader["file_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_convertState"].ToString()))
                    {
                        hg_dms_file.file_convertState = Convert.ToInt32(Reader["file_convertState"].ToString());
                    }

                    if (!string.IsNullOrEmpty(Reader["file_isshortcut"].ToString()))
                    {
                        hg_dms_file.file_isshortcut = Convert.ToInt32(Reader["file_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_mainFile"].ToString()))
                    {
                        hg_dms_file.file_mainFile = Convert.ToInt32(Reader["file_mainFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_flag"].ToString()))
                    {
                        hg_dms_file.file_flag = Convert.ToInt32(Reader["file_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_delflag"].ToString()))
                    {
                        hg_dms_file.file_delflag = Convert.ToInt32(Reader["file_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_typeflag"].ToString()))
                    {
                        hg_dms_file.file_typeflag = Convert.ToInt32(Reader["file_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_display"].ToString()))
                    {
                        hg_dms_file.file_display = Convert.ToInt32(Reader["file_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_M_ID"].ToString()))
                    {
                        hg_dms_file.file_M_ID = Convert.ToInt32(Reader["file_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_sourcetype"].ToString()))
                    {
                        hg_dms_file.file_sourcetype = Convert.ToInt32(Reader["file_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["file_perm"].ToString()))
                    {
                        hg_dms_file.file_perm = Convert.ToInt32(Reader["file_perm"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closed before rethrowing because the reader is not in a using block.
                    Reader.Close(); //关闭Reader
                    throw ex;
                }
            }
            Reader.Close();//关闭Reader
            return hg_dms_file;
        }
        #endregion

        #region 返回文件夹下面的所有文件夹ID
        /// <summary>
        /// 返回文件夹下面的所有文件夹ID
        /// </summary>
        /// <param name="folder_parentID">查询ID</param>
        /// <returns>所有文件夹ID</returns>
        public DataTable SelectFolderInFolders(int folder_parentID)
        {
            Hashtable h = new Hashtable();
            h["folder_parentID"] = folder_parentID;
            // Returns only direct children. A caller that needs the whole subtree has to call this
            // again for each child returned.
            string strSql = "select * from HG_dms_folder where folder_parentID=@folder_parentID";
            return dal.SelectCommand(strSql, h);
        }
        #endregion

        #region 返回所有文件ID
        /// <summary>
        /// 返回所有文件ID
        /// </summary>
        /// <param name="mid">查询ID</param>
        /// <returns>所有文件ID</returns>
        public DataTable GetFile(string mid)
        {
            Hashtable h = new Hashtable();
            h["file_M_ID"] = mid;
            // Returns just the file_id column for every document whose file_M_ID equals mid. The
            // string is passed to the query as a parameter, unconverted.
            string strSql = "select file_id from HG_dms_file where file_M_ID=@file_M_ID";
            return dal.SelectCommand(strSql, h);
        }
        #endregion

        #region 返回文件夹下的所有文档
        /// <summary>
        /// 返回文件夹下的所有文档
        /// </summary>
        /// <param name="folder_id">查询ID</param>
        /// <returns>所有文档</returns>
        public DataTable SelectFileInFolder(int folder_id)
        {
            Hashtable h = new Hashtable();
            h["folder_id"] = folder_id;
            // Returns direct contents only, with all columns. DeleteFileAllByFolderId reads
            // file_id from these rows.
            string strSql = "select * from HG_dms_file where folder_id=@folder_id";
            return dal.SelectCommand(strSql, h);
        }
        #endregion

        #region 获取服务器映射盘符id
        /// <summary>
        /// 获取服务器映射盘符id
        /// </summary>
        /// <param name="path">服务器路径</param>
        /// <returns>映射盘符服务器id</returns>
        public int StrPathID(string path)
        {
            // Runs the same scan as StrPathDrive but returns the matching row's HG_M_ID instead of
            // a path. 0 means no match, and any exception, including an HG_M_ID that does not
            // parse as int, also yields 0.
            try
            {
                DataTable dt = new DataTable();
                dt = mappingInfo.SelectAcceptDrive(1); //获取本机盘符关系表
                FileInfo fileInfo = new FileInfo(path);
                string s = fileInfo.DirectoryName;
                if (string.IsNullOrEmpty(fileInfo.DirectoryName))
                {
                    s = path;
                }
                string filepath = path;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int HG_M_id = int.Parse(dt.Rows[i]["HG_M_ID"].ToString());
                    string strP = dt.Rows[i]["HG_M_IP"].ToString();  //映射盘路径
                    string s1 = dt.Rows[i]["HG_M_Mark"].ToString();
                    string strImageCenterName = dt.Rows[i]["HG_M_Name"].ToString();
                    // As in StrPathDrive, replacements build up in s across rows.
                    s = s.Replace(strP, strImageCenterName);
                    // An input equal to a row's HG_M_IP returns that row's id at once.
                    if (path == strP)
                    {
                        return HG_M_id;
                    }
                    else if (s.Split(':').Length > 1)
                    {
                        if (s != fileInfo.DirectoryName)
                        {
                            // Same drive-prefix test as StrPathDrive. With the Q:\pool → M:
                            // example given there, this returns that row's HG_M_ID.
                            if (s.Split(':')[1] == "" || s.Split(':')[1].Split('\\')[0] == "")
                            {
                                filepath = filepath.Replace(strP, s1).Replace("\\", "\\\\");
                                return HG_M_id;
                            }

                        }
                        // As in StrPathDrive, the first row that leaves a colon in s ends the
                        // search, here with 0.
                        return 0;
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                return 0;
            }
        }
        #endregion

        public void UpdateFileMainFile(int mainfile, int id)
        {
            // Points a document's file_mainFile at another file id. No transaction is passed and
            // BaseDal's result is discarded, so the caller gets no count of affected rows.
            string strSql = "UPDATE HG_dms_file SET file_mainFile = @mainfile WHERE file_id = @file_id";
            Hashtable h = new Hashtable();
            h.Add("mainfile", mainfile);
            h.Add("file_id", id);
            dal.UpdateCommand(strSql, h, null,null);

        }

        public int GetMainFileByFileId(int id)
        {
            string strSql = "select file_mainFile from HG_dms_file  WHERE file_id = @id";
            Hashtable h = new Hashtable();
            h.Add("id", id);
            // BaseDal returns the scalar as a string. An empty string yields 0; otherwise the text
            // is parsed with int.Parse, which throws FormatException on non-numeric text.
            string strReader = dal.SelectCommandScalar(strSql, h);
            if (strReader != "")
            {
                return int.Parse(strReader);
            }
            return 0;
        }

        public string GetfilePathById(int Id)
        {
            Hashtable h = new Hashtable();
            h["Id"] = Id;
            string sql = "select file_path from HG_dms_file where file_id = @Id";
            // The using spans the whole if/else. null is returned for no row, for an empty or NULL
            // path, and for an error while reading the column.
            using (System.Data.Common.DbDataReader Reader = dal.SelectCommandReader(sql, h))//拿到Reader赋值給实体类
            if (Reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(Reader["file_path"].ToString()))
                    {
                        return Reader["file_path"].ToString();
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
        /// 根据文件目录获取文档
        /// </summary>
        /// <returns></returns>
        public DataTable SelectFile()
        {
            // Builds one id list from two sources: the parents of folders that match the filter,
            // and the folders holding files that match it. state_membertype sits in the ON clause,
            // so items with no state row still appear with NULL state_cycle and can match on the
            // other conditions. The version join can repeat a file row; distinct and union remove
            // the duplicates, and both halves name their column id.
            string strSql = @"select distinct folder_parentID id from HG_dms_folder f
                left join  HG_dms_fileState s on f.folder_id=state_memberId and state_membertype=1  where folder_perm=0 or folder_state=4
                 or state_cycle=1
                 union
                 select distinct folder_id id from HG_dms_file
                f left join HG_dms_version v
                on f.file_id=v.file_id
                left join  HG_dms_fileState s on f.file_id=state_memberId and state_membertype=0  where file_perm=0 or file_state=4
                or version_flag=0 or state_cycle=1";
            // Passes null for the parameter table because the query has no placeholders.
            return dal.SelectCommand(strSql, null);
        }

        /// <summary>
        /// 根据文件目录关联查询删除的文件夹
        /// </summary>
        /// <returns></returns>
        public DataTable SelectFolder()
        {
            // Same folder filter as the first half of SelectFile(), but returns each matching
            // folder's own id. There is no distinct, so a folder joined to several state rows can
            // appear more than once.
            string strSql = @"select folder_id from HG_dms_folder f
                            left join  HG_dms_fileState s on f.folder_id=state_memberId and state_membertype=1  where folder_perm=0 or folder_state=4
                            or state_cycle=1";
            return dal.SelectCommand(strSql, null);
        }

        /// <summary>
        /// 根据文件目录关联查询删除的文件夹
        /// </summary>
        /// <returns></returns>
        public DataTable SelectFolder1()
        {
            // Same filter as SelectFolder, but returns all columns of both the folder and the
            // joined state row. Those state columns are NULL when a folder has no state row.
            string strSql = @"select * from HG_dms_folder f
                            left join  HG_dms_fileState s on f.folder_id=state_memberId and state_membertype=1  where folder_perm=0 or folder_state=4
                            or state_cycle=1";
            return dal.SelectCommand(strSql, null);
        }

        /// <summary>
        /// 通过硬盘路径查询文件
        /// </summary>
        /// <param name="diskPatch"></param>
        /// <returns></returns>
        public DataTable SelectFile(string diskPatch)
        {
            Hashtable h = new Hashtable();
            h["diskPatch"] = diskPatch;
            // Substring match: the parameter is wrapped in % wildcards, so any path that contains
            // the text matches. A % or _ inside diskPatch also acts as a wildcard.
            string strSql = @"select * from HG_dms_file
                                  where file_path like '%'+@diskPatch+'%' ";
            return dal.SelectCommand(strSql, h);
        }


        /// <summary>
        /// 获取所有已删除文件
        /// </summary>
        /// <returns></returns>
        public DataTable GetDeleteFile()
        {
            // Filters only on file_typeflag=4 and returns the rows as fetched, with no ordering.
            DataTable dt = dal.SelectCommand("select * from HG_dms_file where file_typeflag=4", null);
            return dt;
        }


        /// <summary>
        /// 获取所有已删除文件夹
        /// </summary>
        /// <returns></returns>
        public DataTable GetDeleteFolder()
        {
            // Applies the same flag to folders and excludes the folder whose name equals the
            // literal in the query.
            DataTable dt = dal.SelectCommand("select * from HG_dms_folder where folder_typeflag=4 and folder_name!='回收站'", null);
            return dt;
        }


        #endregion
    }
}
