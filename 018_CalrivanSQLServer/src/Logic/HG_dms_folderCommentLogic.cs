/*
 * Stores and reads HG_dms_folderComment rows. Insert and update delegate to BaseDal with the table
 * name. Two SelectCommandReader overloads fill a caller-supplied entity from the first matching
 * row. One takes a raw SQL condition; the other binds a folder id as a parameter. The two
 * overloads read the keyword column into differently cased members, Keywords and keywords, so
 * which member gets filled depends on the overload called.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_folderCommentLogic
    {
		/// <summary>
		/// One BaseDal per logic object, used by every method below.
		/// </summary>
		private BaseDal dal = new BaseDal();
		/// <summary>
		/// Passes the entity as object with the table name; BaseDal's int result is returned
		/// directly.
		/// </summary>
		public int InsertCommand(HG_dms_folderCommentEntity hg_dms_foldercomment) {
		  return this.dal.InsertCommand((object)hg_dms_foldercomment, "HG_dms_folderComment");
		}
		public int UpdateCommand(HG_dms_folderCommentEntity hg_dms_foldercomment) {
		  return this.dal.UpdateCommand((object)hg_dms_foldercomment, "HG_dms_folderComment");
		}
        /// <summary>
        /// Fills the entity in place from the first row only and returns it; where is SQL text
        /// without the "where" keyword.
        /// </summary>
        public HG_dms_folderCommentEntity SelectCommandReader(HG_dms_folderCommentEntity hg_dms_foldercomment, string where)
        {
            // An empty or null where calls BaseDal's overload that takes only the table name.
            System.Data.Common.DbDataReader reader = string.IsNullOrEmpty(where)
                ? dal.SelectCommandReader("HG_dms_folderComment")
                : dal.SelectCommandReader("select * from HG_dms_folderComment where " + where, new Hashtable());        
            if (reader.Read())
            {
              try{
                      // Each column is skipped when it is NULL or empty text, so the caller's
                      // prior value survives. Integer and date columns that hold unparsable text
                      // throw.
                      if (!string.IsNullOrEmpty(reader["comment_id"].ToString())) {
          hg_dms_foldercomment.comment_id = Convert.ToInt32(reader["comment_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["folder_id"].ToString())) {
          hg_dms_foldercomment.folder_id = Convert.ToInt32(reader["folder_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["user_id"].ToString())) {
          hg_dms_foldercomment.user_id = Convert.ToInt32(reader["user_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["comment_anonymous"].ToString())) {
          hg_dms_foldercomment.comment_anonymous = Convert.ToInt32(reader["comment_anonymous"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["comment_content"].ToString())) {
          hg_dms_foldercomment.comment_content = Convert.ToString(reader["comment_content"].ToString()); }
                      // comment_time is parsed from its string form with the current culture, the
                      // same way other date columns here are read.
                      if (!string.IsNullOrEmpty(reader["comment_time"].ToString())) {
          hg_dms_foldercomment.comment_time = Convert.ToDateTime(reader["comment_time"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["code_key"].ToString())) {
          hg_dms_foldercomment.code_key = Convert.ToInt32(reader["code_key"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["comment_code"].ToString())) {
          hg_dms_foldercomment.comment_code = Convert.ToString(reader["comment_code"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["prefix"].ToString())) {
          hg_dms_foldercomment.prefix = Convert.ToString(reader["prefix"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["postfix"].ToString())) {
          hg_dms_foldercomment.postfix = Convert.ToString(reader["postfix"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["date_flag"].ToString())) {
          hg_dms_foldercomment.date_flag = Convert.ToInt32(reader["date_flag"].ToString()); }
                      // This overload writes the keyword column into Keywords with a capital K.
                      if (!string.IsNullOrEmpty(reader["Keywords"].ToString())) {
          hg_dms_foldercomment.Keywords = Convert.ToString(reader["Keywords"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["inherit"].ToString())) {
          hg_dms_foldercomment.inherit = Convert.ToInt32(reader["inherit"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["cover"].ToString())) {
          hg_dms_foldercomment.cover = Convert.ToInt32(reader["cover"].ToString()); }
          }
      catch(Exception ex)
      {
        // The reader is closed before the rethrow, so a conversion error does not leave it open.
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        // No matching row means the entity is returned exactly as passed in.
        return hg_dms_foldercomment;

        }

        public HG_dms_folderCommentEntity SelectCommandReader(HG_dms_folderCommentEntity hg_dms_foldercomment, int id)
        {
            // The key "folder_id" matches the @folder_id placeholder in the query below.
            Hashtable ht = new Hashtable();
            ht["folder_id"] = id;
            // The folder id is bound as a parameter rather than joined into the SQL text.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_folderComment where folder_id=@folder_id",ht);        
            // If the folder has several comment rows, only the first returned is copied.
            if (reader.Read())
            {
              try{
                      if (!string.IsNullOrEmpty(reader["comment_id"].ToString())) {
          hg_dms_foldercomment.comment_id = Convert.ToInt32(reader["comment_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["folder_id"].ToString())) {
          hg_dms_foldercomment.folder_id = Convert.ToInt32(reader["folder_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["user_id"].ToString())) {
          hg_dms_foldercomment.user_id = Convert.ToInt32(reader["user_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["comment_anonymous"].ToString())) {
          hg_dms_foldercomment.comment_anonymous = Convert.ToInt32(reader["comment_anonymous"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["comment_content"].ToString())) {
          hg_dms_foldercomment.comment_content = Convert.ToString(reader["comment_content"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["comment_time"].ToString())) {
          hg_dms_foldercomment.comment_time = Convert.ToDateTime(reader["comment_time"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["code_key"].ToString())) {
          hg_dms_foldercomment.code_key = Convert.ToInt32(reader["code_key"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["comment_code"].ToString())) {
          hg_dms_foldercomment.comment_code = Convert.ToString(reader["comment_code"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["prefix"].ToString())) {
          hg_dms_foldercomment.prefix = Convert.ToString(reader["prefix"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["postfix"].ToString())) {
          hg_dms_foldercomment.postfix = Convert.ToString(reader["postfix"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["date_flag"].ToString())) {
          hg_dms_foldercomment.date_flag = Convert.ToInt32(reader["date_flag"].ToString()); }
                      // inherit and cover come before keywords here, but the order of the column
                      // reads does not change the result.
                      if (!string.IsNullOrEmpty(reader["inherit"].ToString())) {
          hg_dms_foldercomment.inherit = Convert.ToInt32(reader["inherit"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["cover"].ToString())) {
          hg_dms_foldercomment.cover = Convert.ToInt32(reader["cover"].ToString()); }
                      // This overload fills the lowercase keywords member, not Keywords, so
                      // callers must read the member that matches the overload they used.
                      if (!string.IsNullOrEmpty(reader["keywords"].ToString())) {
          hg_dms_foldercomment.keywords = Convert.ToString(reader["keywords"].ToString()); }
          }
      catch(Exception ex)
      {
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        // The caller's entity is returned after the reader is closed, filled or unchanged.
        return hg_dms_foldercomment;

        }
     
    }
}
