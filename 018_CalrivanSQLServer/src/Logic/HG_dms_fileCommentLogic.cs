/*
 * Manages rows of the HG_dms_fileComment table. Insert and update hand the entity and table name
 * to a shared BaseDal, and a single-row read copies the first row matching a raw SQL condition
 * onto the caller's entity. A per-file delete runs inside a transaction chosen by
 * SiteHelper.FactoryType: SQL Server and Firebird each get their own transaction object, and any
 * other setting deletes nothing. The delete reports success as 1 and failure as 0 instead of
 * throwing.
 */
using System;
using System.Data.Common;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Helper;

namespace Calrivan.SQLServer.Logic
{
	/**数据表 HG_dms_fileComment的逻辑类 **/
	public class HG_dms_fileCommentLogic 
	{
		private BaseDal dal=new BaseDal();
		
		 /// <summary>
        /// 插入一条记录
        /// </summary>
		public int  InsertCommand(HG_dms_fileCommentEntity hg_dms_filecomment)
		{
		    return dal.InsertCommand(hg_dms_filecomment,"HG_dms_fileComment");

		}
		
		/// <summary>
        /// 更新一条记录
        /// </summary>
		public int  UpdateCommand(HG_dms_fileCommentEntity hg_dms_filecomment)
		{
		    return dal.UpdateCommand(hg_dms_filecomment,"HG_dms_fileComment");
		}
			
		/// <summary>
        /// 查询一条
        /// </summary>
		public HG_dms_fileCommentEntity  SelectCommandReader(HG_dms_fileCommentEntity hg_dms_filecomment, string where)
		{
		    
		    // where is raw SQL placed after " where ", e.g. "comment_id=12"; null or empty selects
		    // from the whole table.
		    DbDataReader dr=dal.SelectCommandReader("select * from HG_dms_fileComment" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
		    if(dr.Read())
			{
			    try
			    {
                    if (!string.IsNullOrEmpty(dr["comment_id"].ToString()))
                    {
                        hg_dms_filecomment.comment_id = Convert.ToInt32(dr["comment_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_filecomment.file_id = Convert.ToInt32(dr["file_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_dms_filecomment.user_id = Convert.ToInt32(dr["user_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["comment_anonymous"].ToString()))
                    {
                        hg_dms_filecomment.comment_anonymous = Convert.ToInt32(dr["comment_anonymous"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["comment_content"].ToString()))
                    {
                        hg_dms_filecomment.comment_content =Convert.ToString(dr["comment_content"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["comment_time"].ToString()))
                    {
                        // comment_time is parsed from its string form with the current culture's
                        // date rules.
                        hg_dms_filecomment.comment_time = Convert.ToDateTime(dr["comment_time"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["code_key"].ToString()))
                    {
                        hg_dms_filecomment.code_key = Convert.ToInt32(dr["code_key"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["comment_code"].ToString()))
                    {
                        hg_dms_filecomment.comment_code =Convert.ToString(dr["comment_code"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["Keywords"].ToString()))
                    {
                        hg_dms_filecomment.Keywords =Convert.ToString(dr["Keywords"].ToString()); 
                    }
                    
			    } 
			    catch(Exception ex)
			    {
			        dr.Close();
			        throw ex;
			    }
			}
			dr.Close();
			return hg_dms_filecomment;
		} 
		
		 /// <summary>
		 /// Deletes every comment for file_id, which is bound as a parameter; 1 means the delete
		 /// committed, not that any rows existed, since DeleteCommand's result is ignored.
		 /// </summary>
		 public int DeleteFileCom(string file_id)
	        {
	            Hashtable list=new Hashtable();
	            list["file_id"]=file_id;
	            string sql = "delete from HG_dms_fileComment where file_id=@file_id";
	            // The factory type is compared by exact, case-sensitive string match, so only
	            // "SQLServer" and "Firebird" reach a delete.
	            switch (SiteHelper.FactoryType)
	            {
	                case "SQLServer":
	                    SQLServerDAL.Helper.Trans db = new SQLServerDAL.Helper.Trans();
	                    try
	                    {
	                        // The SQL Server transaction is passed as the third argument; the
	                        // Firebird branch below passes null there and its own transaction
	                        // fourth.
	                        dal.DeleteCommand(sql,list,db);
	                        db.Commit();
	                        // The return runs after the finally block, so the transaction is
	                        // disposed after Commit but before the caller gets 1.
	                        return 1;
	                    }
	                    catch
	                    {
	                        // Any exception from the delete or the commit is swallowed here after
	                        // rollback, and the caller only sees 0.
	                        db.RollBack();
	                        return 0;
	                    }
	                    finally
	                    {
	                        if (db != null)
	                            db.Dispose();
	                    }
	                case "Firebird":
	                    SQLServerDAL.Helper.FbTrans fdb = new SQLServerDAL.Helper.FbTrans();
	                    try
	                    {
	                        dal.DeleteCommand(sql, list, null, fdb);
	                        fdb.Commit();
	                        return 1;
	                    }
	                    catch
	                    {
	                        fdb.RollBack();
	                        return 0;
	                    }
	                    finally
	                    {
	                        if (fdb != null)
	                            fdb.Dispose();
	                    }
	                // An unrecognised factory type returns 0 without opening a transaction or
	                // touching the table.
	                default:
	                    return 0;
	            }
	        }
    } 
}
