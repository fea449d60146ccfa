/*
 * Maps rows of the HG_dms_FunctionCate table to and from HG_dms_FunctionCateEntity objects through
 * one shared BaseDal instance. Inserts and updates pass the entity and the table name to BaseDal
 * with no transaction. The read method builds a select, copies the first returned row into the
 * entity the caller supplies, and returns that same object.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Helper;
using System.Windows.Forms;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// 系统权限分类表 HG_dms_FunctionCate : 业务逻辑类
	/// </summary>
    public class HG_dms_FunctionCateLogic
	{
         /// <summary>
         /// Each logic object creates its own BaseDal, and every method in this class goes through
         /// it.
         /// </summary>
         BaseDal dal = new BaseDal();
        #region 系统权限分类表 HG_dms_FunctionCate：插入信息
        /// <summary>
		/// 系统权限分类表 HG_dms_FunctionCate Create Info
		/// </summary>
		/// <param name="hg_dms_functioncate">Entity：系统权限分类表 HG_dms_FunctionCate</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_FunctionCateEntity hg_dms_functioncate)
        {   
            // Both transaction arguments are null, so the insert runs on its own and does not join
            // any caller transaction.
            return dal.InsertCommand(hg_dms_functioncate, "HG_dms_FunctionCate",  null,null);
        }
        #endregion

		#region 系统权限分类表 HG_dms_FunctionCate：修改信息
        /// <summary>
		/// 系统权限分类表 HG_dms_FunctionCate UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_functioncate">Entity：系统权限分类表 HG_dms_FunctionCate</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_FunctionCateEntity hg_dms_functioncate)
        {
            return dal.UpdateCommand(hg_dms_functioncate, "HG_dms_FunctionCate", (Trans)null, (FbTrans)null);
        }
        #endregion
		
		#region 系统权限分类表 HG_dms_FunctionCate：查询信息（返回1行）
		/// <summary>
		/// 系统权限分类表 HG_dms_FunctionCate SelectCommandReader				
		/// </summary>
        /// <param name="hg_dms_functioncate">Entity：系统权限分类表 HG_dms_FunctionCate</param>
        /// <returns>HG_dms_FunctionCateEntity</returns>
        public HG_dms_FunctionCateEntity SelectCommandReader(HG_dms_FunctionCateEntity hg_dms_functioncate,string where)
		{
            // The where text is appended as it is after " where ". A null or empty value selects
            // the whole table; for example, where "fc_id=3" produces "select * from
            // HG_dms_FunctionCate where fc_id=3".
            DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_FunctionCate" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			// Only the first row is read. If nothing matches, the entity comes back with the
			// values it already had.
			if (Reader.Read())
			{
				try
				{
					// A column is copied only when its text is non-empty. A DBNull column turns
					// into "" through ToString, so it leaves the entity's current property value
					// in place.
					if (!string.IsNullOrEmpty(Reader["fc_id"].ToString()))
					{ hg_dms_functioncate.fc_id = Convert.ToInt32(Reader["fc_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["parent_id"].ToString()))
					{ hg_dms_functioncate.parent_id = Convert.ToInt32(Reader["parent_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["fc_lvvel"].ToString()))
					{ hg_dms_functioncate.fc_lvvel = Convert.ToInt32(Reader["fc_lvvel"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["fc_name"].ToString()))
					{ hg_dms_functioncate.fc_name = Convert.ToString(Reader["fc_name"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["fc_connet"].ToString()))
					{ hg_dms_functioncate.fc_connet = Convert.ToString(Reader["fc_connet"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed before the exception is rethrown, so a failed Convert
					// call does not leave it open.
					Reader.Close();
					throw ex;
				}
			}
			// This close covers both the normal path and the case where no row was found.
			Reader.Close();
			return hg_dms_functioncate;
		}
        #endregion
    }
}
