/*
 * Maps the HG_dms_fileType table to HG_dms_fileTypeEntity. Insert and update pass the entity and
 * table name to BaseDal. The select fills the caller's entity from the first row, which mixes
 * integer and string columns, and returns that entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_fileTypeLogic
    {
		/// <summary>
		/// Shared by the three methods; a new one is made for each logic object.
		/// </summary>
		private BaseDal dal = new BaseDal();
		public int InsertCommand(HG_dms_fileTypeEntity hg_dms_filetype) {
		  return this.dal.InsertCommand((object)hg_dms_filetype, "HG_dms_fileType");
		}
		public int UpdateCommand(HG_dms_fileTypeEntity hg_dms_filetype) {
		  return this.dal.UpdateCommand((object)hg_dms_filetype, "HG_dms_fileType");
		}
        /// <summary>
        /// where is spliced into the query after " where ", and an empty where selects from the
        /// whole table. Only the first row is mapped.
        /// </summary>
        public HG_dms_fileTypeEntity SelectCommandReader(HG_dms_fileTypeEntity hg_dms_filetype, string where)
        {
            // No parameters are passed; the second argument is null.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_fileType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);        
            if (reader.Read())
            {
              try{
                      if (!string.IsNullOrEmpty(reader["instance_id"].ToString())) {
          hg_dms_filetype.instance_id = Convert.ToInt32(reader["instance_id"].ToString()); }
                      // The string columns still go through the empty check. A NULL or empty
                      // extName therefore leaves the property as it was instead of setting it to
                      // "".
                      if (!string.IsNullOrEmpty(reader["extName"].ToString())) {
          hg_dms_filetype.extName = Convert.ToString(reader["extName"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["iconType"].ToString())) {
          hg_dms_filetype.iconType = Convert.ToString(reader["iconType"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["customIcon"].ToString())) {
          // customIcon and canExtEdit must hold integer text, or Convert.ToInt32 throws and the
          // reader is closed in the catch.
          hg_dms_filetype.customIcon = Convert.ToInt32(reader["customIcon"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["remark"].ToString())) {
          hg_dms_filetype.remark = Convert.ToString(reader["remark"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["contentType"].ToString())) {
          hg_dms_filetype.contentType = Convert.ToString(reader["contentType"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["canExtEdit"].ToString())) {
          hg_dms_filetype.canExtEdit = Convert.ToInt32(reader["canExtEdit"].ToString()); }
          }
      catch(Exception ex)
      {
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        // Returns the same entity the caller passed, whether or not a row was found.
        return hg_dms_filetype;

        }
     
    }
}
