/*
 * Handles HG_dms_Perm rows. Each row ties a member and an author to an item given by file_id plus
 * file_type, with integer permission flags, a start and expiry time, and a perm_code. Whole
 * entities are inserted and updated through a per-instance BaseDal. Single rows are loaded into
 * caller-supplied entities either by perm_ID or by file id and type, while the list queries return
 * DataTables; deletion is by perm_ID. FileIsUsed does not touch the database and probes the file
 * system by renaming a path away and back.
 */
using System;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_PermLogic
    {
        /// <summary>
        /// Every query method in this class goes through this one BaseDal.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_PermEntity hg_dms_perm)
        {
            return dal.InsertCommand(hg_dms_perm, "HG_dms_Perm");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_PermEntity hg_dms_perm)
        {
            return dal.UpdateCommand(hg_dms_perm, "HG_dms_Perm");
        }

        public Calrivan.SQLServer.Entity.HG_dms_PermEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_PermEntity hg_dms_perm, string perm_ID)
        {
            Hashtable hs = new Hashtable();
            // perm_ID arrives as a string and is bound to @perm_ID as given, so the caller
            // supplies it in text form.
            hs["perm_ID"] = perm_ID;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_Perm where perm_ID=@perm_ID", hs);
            // Only the first row read is used. With no match, the entity comes back exactly as the
            // caller passed it.
            if (dr.Read())
            {
                try
                {
                    // Empty text stands for a NULL column, so that field of the entity is left as
                    // it was rather than reset to zero.
                    if (!String.IsNullOrEmpty(dr["perm_ID"].ToString()))
                    {
                        hg_dms_perm.perm_ID = Convert.ToInt32(dr["perm_ID"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["HG_M_ID"].ToString()))
                    {
                        hg_dms_perm.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_memberId"].ToString()))
                    {
                        hg_dms_perm.perm_memberId = Convert.ToInt32(dr["perm_memberId"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_memberType"].ToString()))
                    {
                        hg_dms_perm.perm_memberType = Convert.ToInt32(dr["perm_memberType"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_perm.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["file_type"].ToString()))
                    {
                        hg_dms_perm.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_startTime"].ToString()))
                    {
                        // Date columns are turned into text and parsed back with
                        // Convert.ToDateTime. Both steps use the current culture, so text that
                        // cannot be parsed throws and lands in the catch below.
                        hg_dms_perm.perm_startTime = Convert.ToDateTime(dr["perm_startTime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_expiredTime"].ToString()))
                    {
                        hg_dms_perm.perm_expiredTime = Convert.ToDateTime(dr["perm_expiredTime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_authorId"].ToString()))
                    {
                        hg_dms_perm.perm_authorId = Convert.ToInt32(dr["perm_authorId"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_inherit"].ToString()))
                    {
                        hg_dms_perm.perm_inherit = Convert.ToInt32(dr["perm_inherit"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_ifinherit"].ToString()))
                    {
                        hg_dms_perm.perm_ifinherit = Convert.ToInt32(dr["perm_ifinherit"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_All"].ToString()))
                    {
                        hg_dms_perm.perm_All = Convert.ToInt32(dr["perm_All"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_bottom"].ToString()))
                    {
                        hg_dms_perm.perm_bottom = Convert.ToInt32(dr["perm_bottom"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_code"].ToString()))
                    {
                        // perm_code is kept as text. An empty value leaves the entity's previous
                        // code in place.
                        hg_dms_perm.perm_code = Convert.ToString(dr["perm_code"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_perm;
        }

        #endregion
        /// <summary>
        /// 获取安全级别
        /// </summary>
        /// <returns></returns>
        /// 
        public DataTable Select()
        {
            // Runs the stored procedure HG_SelectUserInfo without parameters and returns its
            // result set as a DataTable.
            return dal.SelectCommandStored("HG_SelectUserInfo");
        }

        /// <summary>
        /// 删除文件夹权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int del(string id)
        {
            Hashtable table = new Hashtable();
            // The id is bound to @perm_ID. The data layer's result for the delete is returned
            // unchanged.
            table["perm_ID"] = id;
            return dal.DeleteCommand("delete from HG_dms_Perm where perm_ID=@perm_ID", table);
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable SelectFileFolderPerm(int fileID, int type)
        {
            Hashtable ht = new Hashtable();
            // Both keys must match the @fileID and @fileType placeholders. For example, fileID 12
            // with type 1 returns every permission row for item 12 of type 1, which may be several
            // rows or none.
            ht["fileID"] = fileID;
            ht["fileType"] = type;
            string sql = "select * from HG_dms_Perm where file_id=@fileID and file_type=@fileType";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }

        /// <summary>
        /// 获取指定文件的权限
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetReaderPerm(int fileID, int type)
        {
            Hashtable ht = new Hashtable();
            ht["fileID"] = fileID;
            ht["fileType"] = type;
            // Runs the same filtered query as SelectFileFolderPerm and returns all matching rows
            // in a DataTable.
            DataTable dt = dal.SelectCommand("select * from HG_dms_Perm where file_id=@fileID and file_type=@fileType", ht);
            return dt;
        }

        /// <summary>
        /// 获取所有权限
        /// </summary>
        /// <returns></returns>
        public DataTable  GetAllPerm()
        {
           
            // There is no filter and no parameter, so the whole permission table is loaded.
            DataTable dt = dal.SelectCommand("select * from HG_dms_Perm",null);
            return dt;
        }

        public Calrivan.SQLServer.Entity.HG_dms_PermEntity SelectReaderPerm(Calrivan.SQLServer.Entity.HG_dms_PermEntity hg_dms_perm, int fileID, int type)
        {
            Hashtable hs = new Hashtable();
            hs["fileID"] = fileID;
            hs["fileType"] = type;
            // Uses the same file id and type filter as GetReaderPerm, but only the first row the
            // reader returns is copied into the entity. The SQL has no order by, so which row
            // comes first is up to the database.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_Perm where file_id=@fileID and file_type=@fileType", hs);
            if (dr.Read())
            {
                try
                {
                    // The column rules match SelectCommandReader. Empty text skips a field, and a
                    // bad number or date throws after the reader is closed.
                    if (!String.IsNullOrEmpty(dr["perm_ID"].ToString()))
                    {
                        hg_dms_perm.perm_ID = Convert.ToInt32(dr["perm_ID"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["HG_M_ID"].ToString()))
                    {
                        hg_dms_perm.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_memberId"].ToString()))
                    {
                        hg_dms_perm.perm_memberId = Convert.ToInt32(dr["perm_memberId"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_memberType"].ToString()))
                    {
                        hg_dms_perm.perm_memberType = Convert.ToInt32(dr["perm_memberType"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_perm.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["file_type"].ToString()))
                    {
                        hg_dms_perm.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_startTime"].ToString()))
                    {
                        hg_dms_perm.perm_startTime = Convert.ToDateTime(dr["perm_startTime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_expiredTime"].ToString()))
                    {
                        hg_dms_perm.perm_expiredTime = Convert.ToDateTime(dr["perm_expiredTime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_authorId"].ToString()))
                    {
                        hg_dms_perm.perm_authorId = Convert.ToInt32(dr["perm_authorId"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_inherit"].ToString()))
                    {
                        hg_dms_perm.perm_inherit = Convert.ToInt32(dr["perm_inherit"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_ifinherit"].ToString()))
                    {
                        hg_dms_perm.perm_ifinherit = Convert.ToInt32(dr["perm_ifinherit"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_All"].ToString()))
                    {
                        hg_dms_perm.perm_All = Convert.ToInt32(dr["perm_All"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_bottom"].ToString()))
                    {
                        hg_dms_perm.perm_bottom = Convert.ToInt32(dr["perm_bottom"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_code"].ToString()))
                    {
                        hg_dms_perm.perm_code = Convert.ToString(dr["perm_code"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_perm;
        }
        /// <summary>
        /// Returns true when the path cannot be renamed away and back, and false when both moves
        /// succeed. A directory path uses Directory.Move, and a file path uses File.Move.
        /// </summary>
        public bool FileIsUsed(string fileFullName)
        {
            // A new GUID string is appended to form the temporary name. For example, C:\a.doc is
            // briefly renamed to C:\a.doc followed by the GUID text.
            string tempFileName = Guid.NewGuid().ToString();
            bool ExistIsOpen = false;
            // Directories are tested first. Directory.Exists is false for a file path, so files
            // fall through to the next branch.
            if (System.IO.Directory.Exists(fileFullName))
            {
                try
                {
                    System.IO.Directory.Move(fileFullName, fileFullName + tempFileName);
                    // The second move restores the original name. If it throws, the item stays
                    // under the temporary name and the method still returns true.
                    System.IO.Directory.Move(fileFullName + tempFileName, fileFullName);
                }
                catch
                {
                    // Any exception from either move counts as the directory being in use, whether
                    // from a handle held elsewhere or from missing rights.
                    ExistIsOpen = true;
                }
            }
            else if (System.IO.File.Exists(fileFullName))
            {
                try
                {
                    //(1).注意：请先对文件进行方法二的测试,也就是将"该文件"修改名字,修改完了之后，必须将所修改的名字改过来才算通过.

                    System.IO.File.Move(fileFullName, fileFullName + tempFileName);

                    //(2)
                    System.IO.File.Move(fileFullName + tempFileName, fileFullName);
                }
                catch
                {
                    ExistIsOpen = true;
                }
            }
            else
            {
                // A path that is neither an existing directory nor an existing file also yields
                // true.
                ExistIsOpen = true;
            }
            return ExistIsOpen;
        }
    }
}
