/*
 * Maps rows of HG_dms_folderPerm, which tie a member id and type to a folder_id with a start and
 * expiry time and permission strings, to HG_dms_folderPermEntity. Inserts and updates go through a
 * shared BaseDal without a transaction. The read method copies the first row matching a
 * caller-supplied condition into the entity passed in and returns that same entity.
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
	/// 组和用户权限关系表	 HG_dms_folderPerm	 : 业务逻辑类
	/// </summary>
    public class HG_dms_folderPermLogic
	{
         /// <summary>
         /// This is the data-access object shared by the insert, update and read methods.
         /// </summary>
         BaseDal dal = new BaseDal();
        #region 组和用户权限关系表	 HG_dms_folderPerm：插入信息
        /// <summary>
		/// 组和用户权限关系表	 HG_dms_folderPerm Create Info
		/// </summary>
		/// <param name="hg_dms_folderperm">Entity：组和用户权限关系表	 HG_dms_folderPerm</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_folderPermEntity hg_dms_folderperm)
        {   
            // No transaction is passed, so the insert commits independently of any other work.
            return dal.InsertCommand(hg_dms_folderperm, "HG_dms_folderPerm",null,null);
        }
        #endregion

		#region 组和用户权限关系表	 HG_dms_folderPerm：修改信息
        /// <summary>
		/// 组和用户权限关系表	 HG_dms_folderPerm UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_folderperm">Entity：组和用户权限关系表	 HG_dms_folderPerm</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_folderPermEntity hg_dms_folderperm)
        {
             // The two typed null casts select the BaseDal overload taking a SQL Server and a
             // Firebird transaction.
             return dal.UpdateCommand(hg_dms_folderperm, "HG_dms_folderPerm", (Trans)null, (FbTrans)null);
        }
        #endregion
		
		#region 组和用户权限关系表	 HG_dms_folderPerm：查询信息（返回1行）
		/// <summary>
		/// 组和用户权限关系表	 HG_dms_folderPerm SelectCommandReader				
		/// </summary>
        /// <param name="hg_dms_folderperm">Entity：组和用户权限关系表	 HG_dms_folderPerm</param>
        /// <returns>HG_dms_folderPermEntity</returns>
        public HG_dms_folderPermEntity SelectCommandReader(HG_dms_folderPermEntity hg_dms_folderperm, string where)
		{
            // The where argument is appended after " where " unconditionally and must therefore be
            // a non-empty SQL condition.
            DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_folderPerm where " + where, null);
			// If the query returns no rows, none of the entity's properties are touched.
			if (Reader.Read())
			{
				try
				{
					// Each column is copied only if its text is non-empty, so NULL columns keep
					// whatever the caller's entity held.
					if (!string.IsNullOrEmpty(Reader["folderPerm_id"].ToString()))
					{ hg_dms_folderperm.folderPerm_id = Convert.ToInt32(Reader["folderPerm_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_memberId"].ToString()))
					{ hg_dms_folderperm.perm_memberId = Convert.ToInt32(Reader["perm_memberId"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_memberType"].ToString()))
					{ hg_dms_folderperm.perm_memberType = Convert.ToInt32(Reader["perm_memberType"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["folder_id"].ToString()))
					{ hg_dms_folderperm.folder_id = Convert.ToInt32(Reader["folder_id"].ToString()); }
					// The date columns go to text and back through Convert.ToDateTime, which
					// parses with the current culture's date format.
					if (!string.IsNullOrEmpty(Reader["perm_startTime"].ToString()))
					{ hg_dms_folderperm.perm_startTime = Convert.ToDateTime(Reader["perm_startTime"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_expiredTime"].ToString()))
					{ hg_dms_folderperm.perm_expiredTime = Convert.ToDateTime(Reader["perm_expiredTime"].ToString()); }
					// perm_permission, perm_permFolders and perm_permFiles are kept as raw
					// strings; no parsing is done here.
					if (!string.IsNullOrEmpty(Reader["perm_permission"].ToString()))
					{ hg_dms_folderperm.perm_permission = Convert.ToString(Reader["perm_permission"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_permFolders"].ToString()))
					{ hg_dms_folderperm.perm_permFolders = Convert.ToString(Reader["perm_permFolders"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_permFiles"].ToString()))
					{ hg_dms_folderperm.perm_permFiles = Convert.ToString(Reader["perm_permFiles"].ToString()); }
					// perm_authorId and perm_bottom are integer columns read the same way as the
					// ids above.
					if (!string.IsNullOrEmpty(Reader["perm_authorId"].ToString()))
					{ hg_dms_folderperm.perm_authorId = Convert.ToInt32(Reader["perm_authorId"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["perm_bottom"].ToString()))
					{ hg_dms_folderperm.perm_bottom = Convert.ToInt32(Reader["perm_bottom"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed before the exception propagates.
					Reader.Close();
					throw ex;
				}
			}
			// The entity is returned, filled or unchanged, after the reader is closed.
			Reader.Close();
			return hg_dms_folderperm;
		}
        #endregion
    }
}
