/*
 * Maps rows of HG_dms_folderPermAll to HG_dms_folderPermAllEntity through a shared BaseDal.
 * Inserts and updates hand over the whole entity and the table name with no transaction. The read
 * method fills the caller's entity from the first row that matches a caller-supplied condition.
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
	/// 用户与用户组权限关系表 HG_dms_folderPermAll : 业务逻辑类
	/// </summary>
    public class HG_dms_folderPermAllLogic
	{
         /// <summary>
         /// This is the single data-access object used by all three methods.
         /// </summary>
         BaseDal dal = new BaseDal();
        #region 用户与用户组权限关系表 HG_dms_folderPermAll：插入信息
        /// <summary>
		/// 用户与用户组权限关系表 HG_dms_folderPermAll Create Info
		/// </summary>
		/// <param name="hg_dms_folderpermall">Entity：用户与用户组权限关系表 HG_dms_folderPermAll</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_folderPermAllEntity hg_dms_folderpermall)
        {   
            // Passing null for both transaction slots runs the insert on its own.
            return dal.InsertCommand(hg_dms_folderpermall, "HG_dms_folderPermAll",null,null);
        }
        #endregion

		#region 用户与用户组权限关系表 HG_dms_folderPermAll：修改信息
        /// <summary>
		/// 用户与用户组权限关系表 HG_dms_folderPermAll UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_folderpermall">Entity：用户与用户组权限关系表 HG_dms_folderPermAll</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_folderPermAllEntity hg_dms_folderpermall)
        {
            // The casts pick which BaseDal.UpdateCommand overload receives the two null
            // transactions.
            return dal.UpdateCommand(hg_dms_folderpermall, "HG_dms_folderPermAll", (Trans)null, (FbTrans)null);
        }
        #endregion
		
		#region 用户与用户组权限关系表 HG_dms_folderPermAll：查询信息（返回1行）
		/// <summary>
		/// 用户与用户组权限关系表 HG_dms_folderPermAll SelectCommandReader				
		/// </summary>
        /// <param name="hg_dms_folderpermall">Entity：用户与用户组权限关系表 HG_dms_folderPermAll</param>
        /// <returns>HG_dms_folderPermAllEntity</returns>
        public HG_dms_folderPermAllEntity SelectCommandReader(HG_dms_folderPermAllEntity hg_dms_folderpermall, string where)
		{
			// " where " is always appended, so the where argument must hold a condition; its text
			// goes into the SQL as it is.
			DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_folderPermAll where " + where,null);
			// Only the first row is used. With no match, the entity is returned unchanged.
			if (Reader.Read())
			{
				try
				{
					// All seven columns are read through Convert.ToInt32 on their text, so a
					// non-numeric value throws FormatException, which the catch below rethrows.
					// Empty or DBNull columns are skipped and keep the entity's existing values.
					if (!string.IsNullOrEmpty(Reader["folderPermAll_id"].ToString()))
					{ hg_dms_folderpermall.folderPermAll_id = Convert.ToInt32(Reader["folderPermAll_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["folderPerm_id"].ToString()))
					{ hg_dms_folderpermall.folderPerm_id = Convert.ToInt32(Reader["folderPerm_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_memberId"].ToString()))
					{ hg_dms_folderpermall.perm_memberId = Convert.ToInt32(Reader["perm_memberId"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_memberType"].ToString()))
					{ hg_dms_folderpermall.perm_memberType = Convert.ToInt32(Reader["perm_memberType"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_index"].ToString()))
					{ hg_dms_folderpermall.perm_index = Convert.ToInt32(Reader["perm_index"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["fpa_ifhandle"].ToString()))
					{ hg_dms_folderpermall.fpa_ifhandle = Convert.ToInt32(Reader["fpa_ifhandle"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_type"].ToString()))
					{ hg_dms_folderpermall.perm_type = Convert.ToInt32(Reader["perm_type"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed first so that the rethrow does not leave it open.
					Reader.Close();
					throw ex;
				}
			}
			// This reached on both the found and the not-found paths.
			Reader.Close();
			return hg_dms_folderpermall;
		}
        #endregion
    }
}
