/*
 * Keeps HG_dms_MyFile rows, each linking a user_id and a user_action text to a file_id whose
 * file_type separates files (0) from folders (1) in the listing query. Inserts and updates pass
 * entities to a shared BaseDal. Deletes and the single-row read pass values as named parameters in
 * a Hashtable. GetInfo joins these rows to the file and folder tables to list one user's entries
 * for a given action. InsertInfo builds an entity from raw values and sends it through
 * InsertCommand.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// 自己创建的文件	HG_dms_MyFile	 : 业务逻辑类
	/// </summary>
    public class HG_dms_MyFileLogic
    {
        /// <summary>
        /// This is the shared data-access object used by every method here, including the
        /// InsertCommand call made from InsertInfo.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 自己创建的文件	HG_dms_MyFile：插入信息
        /// <summary>
		/// 自己创建的文件	HG_dms_MyFile Create Info
		/// </summary>
		/// <param name="hg_dms_myfile">Entity：自己创建的文件	HG_dms_MyFile</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_MyFileEntity hg_dms_myfile)
        {   
            // Null transaction arguments mean the insert runs outside any caller transaction.
            return dal.InsertCommand(hg_dms_myfile, "HG_dms_MyFile", null, null);
        }
        #endregion

		#region 自己创建的文件	HG_dms_MyFile：修改信息
        /// <summary>
		/// 自己创建的文件	HG_dms_MyFile UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_myfile">Entity：自己创建的文件	HG_dms_MyFile</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_MyFileEntity hg_dms_myfile)
        {
            return dal.UpdateCommand(hg_dms_myfile, "HG_dms_MyFile", (Trans)null, (FbTrans)null);
        }
        #endregion

        #region 自己创建的文件	HG_dms_MyFile：删除
        /// <summary>
        /// 自己创建的文件	HG_dms_MyFile DeleteCommand	
        /// </summary>
        /// <param name="fileid">文件ID</param>
        /// <param name="filetype">文件类型</param>
        /// <returns>int</returns>
        public int DeleteCommand(int fileid,int filetype)
        {
            // The Hashtable keys are the parameter names without the @ sign, matching @fileid and
            // @filetype in the statement.
            Hashtable htlParameters = new Hashtable();
            htlParameters["fileid"] = fileid;
            htlParameters["filetype"] = filetype;
            // Rows whose user_action equals '新建文件' are kept. This overload therefore removes every
            // other action row for that file and type but leaves that one in place.
            return dal.DeleteCommand("delete from HG_dms_MyFile where file_id=@fileid and file_type=@filetype and user_action<>'新建文件'", htlParameters, null, null);
        }
        /// <summary>
        /// This overload deletes by the MyFile_id column alone and ignores user_action.
        /// </summary>
        public int DeleteCommand(int MyFile_id)
        {
            Hashtable htlParameters = new Hashtable();
            htlParameters["MyFile_id"] = MyFile_id;
            return dal.DeleteCommand("delete from HG_dms_MyFile where MyFile_id=@MyFile_id", htlParameters, null, null);
        }
        #endregion
		
		#region 自己创建的文件	HG_dms_MyFile：查询信息（返回1行）
		/// <summary>
		/// 自己创建的文件	HG_dms_MyFile SelectCommandReader				
		/// </summary>
        /// <param name="hg_dms_myfile">Entity：自己创建的文件	HG_dms_MyFile</param>
        /// <returns>HG_dms_MyFileEntity</returns>
        public HG_dms_MyFileEntity SelectCommandReader(HG_dms_MyFileEntity hg_dms_myfile, int fileid,int filetype)
		{
            // The lookup values go in as parameters, not as spliced text.
            Hashtable htlParameters = new Hashtable();
            htlParameters["fileid"] = fileid;
            htlParameters["filetype"] = filetype;
            // If several rows share the file_id and file_type, only the first one returned is read
            // into the entity.
            DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_MyFile where file_id=@fileid and file_type=@filetype", htlParameters);
			if (Reader.Read())
			{
				try
				{
					// Empty or DBNull columns are skipped, so the caller's existing values stay in
					// place for them.
					if (!string.IsNullOrEmpty(Reader["MyFile_id"].ToString()))
					{ hg_dms_myfile.MyFile_id = Convert.ToInt32(Reader["MyFile_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["file_id"].ToString()))
					{ hg_dms_myfile.file_id = Convert.ToInt32(Reader["file_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["file_type"].ToString()))
					{ hg_dms_myfile.file_type = Convert.ToInt32(Reader["file_type"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["user_id"].ToString()))
					{ hg_dms_myfile.user_id = Convert.ToInt32(Reader["user_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["user_action"].ToString()))
					{ hg_dms_myfile.user_action = Convert.ToString(Reader["user_action"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed before the rethrow so that a conversion error does not
					// leave it open.
					Reader.Close();
					throw ex;
				}
			}
			Reader.Close();
			return hg_dms_myfile;
		}
        #endregion

        #region 获取个人收藏夹
        /// <summary>
        /// 获取个人收藏夹
        /// </summary>
        /// <returns></returns>
        public DataTable GetInfo(int userid, string action)
        {
            // Both userid and action are reused in the two halves of the union below.
            Hashtable htl = new Hashtable();
            htl["userid"] = userid;
            htl["action"] = action;
            // The first branch takes file_type 0 rows joined to HG_dms_file, and the second takes
            // file_type 1 rows joined to HG_dms_folder. Both emit the same column aliases so UNION
            // can stack them, and folders get an empty versionnum. The left joins can give several
            // rows for one entry when it has several versions or comments. UNION drops exact
            // duplicates, and the outer query sorts by MyFile_id, highest first.
            string sql = @"select * from (select b.file_id id,a.file_type type,b.file_path path,b.file_name name,b.file_dirverPath dirverPath,
                        c.version_num versionnum,d.comment_content commentcontent,MyFile_id 
                        from HG_dms_MyFile a
                        inner join HG_dms_file b on a.file_id=b.file_id and a.file_type=0
                        left join HG_dms_version c on b.file_id=c.file_id
                        left join HG_dms_filecomment d on b.file_id=d.file_id
                        where a.user_id=@userid and user_action=@action
                        union
                        select b.folder_id id,a.file_type type,b.folder_path path,b.folder_name name,b.folder_dirverPath dirverPath,
                        '' versionnum,d.comment_content commentcontent,MyFile_id 
                        from HG_dms_MyFile a
                        inner join HG_dms_folder b on a.file_id=b.folder_id and a.file_type=1
                        left join HG_dms_foldercomment d on b.folder_id=d.folder_id
                        where a.user_id=@userid and user_action=@action) t
                        order by MyFile_id desc";
            // The DataTable is returned as BaseDal produced it, with columns id, type, path, name,
            // dirverPath, versionnum, commentcontent and MyFile_id.
            DataTable dt = dal.SelectCommand(sql, htl);
            return dt;
        }
        #endregion

        #region 新建文件默认加入收藏夹
        /// <summary>
        /// MyFile_id is not set on the new entity, and the int from InsertCommand is discarded.
        /// </summary>
        public void InsertInfo(int fileid, int filetype, int userid, string action)
        {
            HG_dms_MyFileEntity filemodel = new HG_dms_MyFileEntity();
            filemodel.file_id = fileid;
            filemodel.file_type = filetype;
            filemodel.user_id = userid;
            filemodel.user_action = action;
            InsertCommand(filemodel);
        } 
        #endregion
    }
}
