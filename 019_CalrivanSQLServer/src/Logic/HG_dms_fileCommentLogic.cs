/*
 * Handles comments on files stored in HG_dms_fileComment, each with a user, an anonymity flag,
 * content, time, codes and keywords. Inserts and updates go through the shared BaseDal. Reads fill
 * one entity from a file's first comment, return tables by file_id or comment_code, or count a
 * file's comments. DeleteFileCom removes all comments of a file inside a transaction whose type is
 * chosen from Session.GetcfgType.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 4.逻辑类
    /// </summary>

    public class HG_dms_fileCommentLogic
    {
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        
    #region 新建用户插入
        /// <summary>
        /// 新建插入
        /// </summary>
        /// <param name="hg_dms_filecomment"></param>
        /// <returns></returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity hg_dms_filecomment)
        {
            return dal.InsertCommand(hg_dms_filecomment, "HG_dms_fileComment");
        }
        #endregion

    #region 修改用户
        /// <summary>
        /// 修改方法 
        /// </summary> 
        /// <param name="hg_dms_filecomment"></param>
        /// <returns></returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity hg_dms_filecomment)
        {
            return dal.UpdateCommand(hg_dms_filecomment, "HG_dms_fileComment");
        }
        
        #endregion
    #region 查询用户信息
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_dms_filecomment"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity hg_dms_filecomment, int id)
        {
            //ht
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // Unlike the readers in the other logic classes, this one takes a file id and binds it
            // as a parameter instead of accepting where text.
            ht["file_id"] = id;

            //执行sql
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_fileComment where file_id=@file_id", ht);
            // For a file with several comments, only the first row the database returns is used;
            // with none, the entity comes back unchanged.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["comment_id"].ToString())) { hg_dms_filecomment.comment_id = Convert.ToInt32(dr["comment_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString())) { hg_dms_filecomment.file_id = Convert.ToInt32(dr["file_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString())) { hg_dms_filecomment.user_id = Convert.ToInt32(dr["user_id"].ToString()); }
                    // comment_anonymous and code_key are stored as ints and parsed from their text
                    // form.
                    if (!string.IsNullOrEmpty(dr["comment_anonymous"].ToString())) { hg_dms_filecomment.comment_anonymous = Convert.ToInt32(dr["comment_anonymous"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["comment_content"].ToString())) { hg_dms_filecomment.comment_content = Convert.ToString(dr["comment_content"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["comment_time"].ToString())) { hg_dms_filecomment.comment_time = Convert.ToDateTime(dr["comment_time"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["code_key"].ToString())) { hg_dms_filecomment.code_key = Convert.ToInt32(dr["code_key"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["comment_code"].ToString())) { hg_dms_filecomment.comment_code = Convert.ToString(dr["comment_code"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["Keywords"].ToString())) { hg_dms_filecomment.Keywords = Convert.ToString(dr["Keywords"].ToString()); }
      }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filecomment;
        }
  #endregion

        public System.Data.DataTable selCode(string code, int fileid)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["file_id"] = fileid;
            ht["comment_code"] = code;
            try
            {
                // Returns every comment whose comment_code equals code.
                string sql = "select * from HG_dms_fileComment where comment_code = @comment_code";
                return dal.SelectCommand(sql, ht);
            }
            catch
            {
                // Any exception from the query becomes a null table, so callers must check for
                // null before reading Rows.
                return null;
            }
                

        }

        public int DeleteFileCom(string file_id)
        {
            //Hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["file_id"] = file_id;

            //sql
            string sql = "delete from HG_dms_fileComment where file_id=@file_id";


            // The transaction class depends on the configured database: Trans for "SQLServer",
            // FbTrans for "Firebird". Any other setting returns 0 without deleting.
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                using (SQLServerDAL.Helper.Trans tran = new SQLServerDAL.Helper.Trans())
                {
                    try
                    {
                        // The transaction goes in the third argument for SQL Server and the fourth
                        // for Firebird, with the other left null.
                        dal.DeleteCommand(sql, ht, tran, null);
                        tran.Commit();
                        // 1 means the transaction committed, not that rows were removed; a file
                        // with no comments also gives 1, because DeleteCommand's result is not
                        // used.
                        return 1;
                    }
                    catch
                    {
                        // Any failure in the delete or the commit rolls back and returns 0; the
                        // using block then disposes the transaction.
                        tran.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (SQLServerDAL.Helper.FbTrans tran = new SQLServerDAL.Helper.FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, ht, null, tran);
                        tran.Commit();
                        return 1;
                    }
                    catch
                    {
                        tran.RollBack();
                        return 0;
                    }
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据文档id获取文档评论数量
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string validata(int id)
        {
            //Hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["file_id"] = id;

            //sql
            string sql = "select count(*) from HG_dms_fileComment where file_id=@file_id";
            // The count comes back as text from SelectCommandScalar, e.g. "3" for a file with
            // three comments.
            return dal.SelectCommandScalar(sql, ht);
        }

        public System.Data.DataTable SelectfileCommand(int id)
        {
            //ht
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["file_id"] = id;

            string sql = "select * from HG_dms_fileComment where file_id=@file_id";
            // Returns all comments of the file, whereas SelectCommandReader keeps only the first.
            return dal.SelectCommand(sql, ht);
        }
    }
}
