/*
 * Handles HG_dms_folderrecord rows, keyed by fileid plus a type that the SelDeRecord query joins
 * as 0 to HG_dms_file and as 1 to HG_dms_folder. Insert, update and single-row read pass through a
 * shared BaseDal as in the other logic classes. DeleteFileRecord picks a SQL Server or Firebird
 * transaction from SiteHelper.FactoryType and reports 1 or 0. SelDeRecord first checks whether the
 * user belongs to the system Administrators group and, if so, widens the record query to every
 * user.
 */
using System;
using System.Data.Common;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Helper;
using System.Windows.Forms;
using System.Collections;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// 文档记录 HG_dms_folderrecord : 业务逻辑类
	/// </summary>
    public class HG_dms_folderrecordLogic
	{
        /// <summary>
        /// This is the shared data-access object. DeleteFileRecord hands it the transactions it
        /// opens itself.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 文档记录 HG_dms_folderrecord：插入信息
        /// <summary>
		/// 文档记录 HG_dms_folderrecord Create Info
		/// </summary>
		/// <param name="hg_dms_folderrecord">Entity：文档记录 HG_dms_folderrecord</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_folderrecordEntity hg_dms_folderrecord)
        {   
            // Null transactions make the insert stand alone.
            return dal.InsertCommand(hg_dms_folderrecord, "HG_dms_folderrecord",null,null);
        }
        #endregion

		#region 文档记录 HG_dms_folderrecord：修改信息
        /// <summary>
		/// 文档记录 HG_dms_folderrecord UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_folderrecord">Entity：文档记录 HG_dms_folderrecord</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_folderrecordEntity hg_dms_folderrecord)
        {
            // The update also runs without a transaction.
            return dal.UpdateCommand(hg_dms_folderrecord, "HG_dms_folderrecord", (Trans)null, (FbTrans)null);
        }
        #endregion
		
		#region 文档记录 HG_dms_folderrecord：查询信息（返回1行）
		/// <summary>
		/// 文档记录 HG_dms_folderrecord SelectCommandReader				
		/// </summary>
        /// <param name="id">Entity：文档记录 HG_dms_folderrecord</param>
        /// <returns>HG_dms_folderrecordEntity</returns>
        public HG_dms_folderrecordEntity SelectCommandReader(HG_dms_folderrecordEntity hg_dms_folderrecord, string id,int type)
		{
            // id arrives as a string and is passed as such for @fileid, while type is an int.
            Hashtable htlParameters = new Hashtable();
            htlParameters["fileid"] = id;
            htlParameters["type"] = type;
            // Only the first matching row is read into the entity.
            DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_folderrecord where fileid=@fileid and type=@type", htlParameters);
			if (Reader.Read())
			{
				try
				{
					// Empty or NULL columns are skipped, leaving the entity's current values.
					if (!string.IsNullOrEmpty(Reader["id"].ToString()))
					{ hg_dms_folderrecord.id = Convert.ToInt32(Reader["id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["fileid"].ToString()))
					{ hg_dms_folderrecord.fileid = Convert.ToInt32(Reader["fileid"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["type"].ToString()))
					{ hg_dms_folderrecord.type = Convert.ToInt32(Reader["type"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["userid"].ToString()))
					{ hg_dms_folderrecord.userid = Convert.ToInt32(Reader["userid"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["filestate"].ToString()))
					{ hg_dms_folderrecord.filestate = Convert.ToInt32(Reader["filestate"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["adminid"].ToString()))
					{ hg_dms_folderrecord.adminid = Convert.ToInt32(Reader["adminid"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["sourcefilename"].ToString()))
					{ hg_dms_folderrecord.sourcefilename = Convert.ToString(Reader["sourcefilename"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["newfilename"].ToString()))
					{ hg_dms_folderrecord.newfilename = Convert.ToString(Reader["newfilename"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["sourcetype"].ToString()))
					{ hg_dms_folderrecord.sourcetype = Convert.ToInt32(Reader["sourcetype"].ToString()); }
					// del_date is parsed from its text form with Convert.ToDateTime under the
					// current culture.
					if (!string.IsNullOrEmpty(Reader["del_date"].ToString()))
					{ hg_dms_folderrecord.del_date = Convert.ToDateTime(Reader["del_date"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed before rethrowing so that a failed conversion does not
					// leave it open.
					Reader.Close();
					throw ex;
				}
			}
			Reader.Close();
			return hg_dms_folderrecord;
		}
        #endregion

        #region 删除文件回收站数据
        /// <summary>
        /// 文档记录 HG_dms_folderrecord 删除文件回收站数据
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="type"></param>
        /// <returns>int</returns>
        public int DeleteFileRecord(string fileid, int type)
        {
            Hashtable htlPatameters = new Hashtable();
            htlPatameters["fileid"] = fileid;
            htlPatameters["type"] = type;
            // The same parameterized statement serves both database branches below.
            string sql = "delete from HG_dms_folderrecord where fileid=@fileid and type=@type";
            // Only the values "SQLServer" and "Firebird" are handled. Any other FactoryType falls
            // through to return 0 without running the delete.
            switch (SiteHelper.FactoryType)
            {
                case "SQLServer":
                    // The using block disposes the transaction after commit or rollback. In this
                    // branch the Trans goes in the third argument slot and the Firebird slot stays
                    // null.
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            // The row count from DeleteCommand is not checked, so the method
                            // returns 1 even when no row matched.
                            dal.DeleteCommand(sql, htlPatameters, trans, null);
                            trans.Commit();
                            return 1;
                        }
                        catch
                        {
                            // Any exception rolls the transaction back and is turned into 0; the
                            // exception itself does not reach the caller.
                            trans.RollBack();
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans trans = new FbTrans())
                    {
                        try
                        {
                            // The Firebird branch swaps the slots, passing null for the SQL Server
                            // transaction and the FbTrans last.
                            dal.DeleteCommand(sql, htlPatameters, null, trans);
                            trans.Commit();
                            return 1;
                        }
                        catch
                        {
                            trans.RollBack();
                            return 0;
                        }
                    }
            }
            // This is reached only when FactoryType matched neither case.
            return 0;
        }
        #endregion

        #region 查看删除记录
        /// <summary>
        /// 查看删除记录
        /// </summary>
        /// <returns></returns>
        public DataTable SelDeRecord(int userid, int mid)
        {
            // The query returns the user's group rows only if that user is in the group named
            // 'Administrators' flagged group_isSystem=1. Any returned row counts as admin
            // membership.
            string sql = @"select gp.* from HG_oc_user u inner join
			              HG_oc_userInUserGroup uup on u.user_id=uup.user_id inner join 
			              HG_oc_userGroup gp on uup.group_id=gp.group_id
			              where gp.group_isSystem=1 and gp.group_name='Administrators'
			              and u.user_id=@userID";
            Hashtable htlPatameters = new Hashtable();
            htlPatameters["userID"] = userid;
            // @mid is added now so that the second query can reuse the same Hashtable; the first
            // query does not refer to it.
            htlPatameters["mid"] = mid;
            DataTable dt = dal.SelectCommand(sql, htlPatameters);
            // For an administrator, userID is reset to 0, which the next query reads as "any
            // user". For example, user 7 who is not an admin sees only records with userid 7,
            // while an admin sees every user's records.
            if (dt.Rows.Count > 0)
            {
                htlPatameters["userID"] = 0;
            }
            // Both halves limit results to the module id @mid and drop rows with filestate 1. The
            // file half also inner-joins HG_dms_folder on files.folder_id, so a file record whose
            // folder row is missing does not appear.
            string fsql = @"select record.*   
					from HG_dms_folderrecord record
					inner join HG_dms_file files on record.fileid=files.file_id and record.type=0 and files.file_m_id=@mid
                    inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                    left join HG_dms_fileState on state_memberId=files.file_id and state_membertype=0
                    where ((@userID=0) or userid=@userID) and filestate!=1
                    union
			        select record.*
					from HG_dms_folderrecord record
					inner join HG_dms_folder on folder_id=record.fileid and record.type=1 and folder_m_id=@mid
					left join HG_dms_fileState on state_memberId=folder_id and state_membertype=1 
					 where ((@userID=0) or userid=@userID) and filestate!=1";
            // The combined rows are returned as one DataTable of record columns.
            DataTable fileds = dal.SelectCommand(fsql, htlPatameters);
            return fileds;
        }
        #endregion
    }
}
