/*
 * Maps the HG_dms_filePerm table to HG_dms_filePermEntity through one BaseDal. Insert and update
 * hand the entity and table name to BaseDal. The select fills the caller's entity from the first
 * row: six integer columns and two date columns. The same object is then returned, so the caller
 * may pass in an entity with defaults already set.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_filePermLogic
    {
		/// <summary>
		/// Created with each logic object; every method here goes through it.
		/// </summary>
		private BaseDal dal = new BaseDal();
		/// <summary>
		/// Returns BaseDal's int result for the insert as is.
		/// </summary>
		public int InsertCommand(HG_dms_filePermEntity hg_dms_fileperm) {
		  return this.dal.InsertCommand((object)hg_dms_fileperm, "HG_dms_filePerm");
		}
		public int UpdateCommand(HG_dms_filePermEntity hg_dms_fileperm) {
		  return this.dal.UpdateCommand((object)hg_dms_fileperm, "HG_dms_filePerm");
		}
        /// <summary>
        /// The entity is filled in place and also returned; where is appended as SQL text after "
        /// where ", and an empty or null where reads the first row of the whole table.
        /// </summary>
        public HG_dms_filePermEntity SelectCommandReader(HG_dms_filePermEntity hg_dms_fileperm, string where)
        {
            // The second argument is null, so the query runs with no parameters.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_filePerm" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);        
            if (reader.Read())
            {
              try{
                      // Each column is checked through its string form: NULL becomes "" and is
                      // skipped, so that property keeps its prior value.
                      if (!string.IsNullOrEmpty(reader["filePerm_id"].ToString())) {
          hg_dms_fileperm.filePerm_id = Convert.ToInt32(reader["filePerm_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_memberId"].ToString())) {
          hg_dms_fileperm.perm_memberId = Convert.ToInt32(reader["perm_memberId"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_memberType"].ToString())) {
          hg_dms_fileperm.perm_memberType = Convert.ToInt32(reader["perm_memberType"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["file_id"].ToString())) {
          hg_dms_fileperm.file_id = Convert.ToInt32(reader["file_id"].ToString()); }
                      // The two time columns are parsed from their string form by
                      // Convert.ToDateTime. The parse follows the current culture's date format,
                      // and text it cannot read throws.
                      if (!string.IsNullOrEmpty(reader["perm_startTime"].ToString())) {
          hg_dms_fileperm.perm_startTime = Convert.ToDateTime(reader["perm_startTime"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_expiredTime"].ToString())) {
          hg_dms_fileperm.perm_expiredTime = Convert.ToDateTime(reader["perm_expiredTime"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_authorId"].ToString())) {
          hg_dms_fileperm.perm_authorId = Convert.ToInt32(reader["perm_authorId"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_bottom"].ToString())) {
          hg_dms_fileperm.perm_bottom = Convert.ToInt32(reader["perm_bottom"].ToString()); }
          }
      catch(Exception ex)
      {
        // Closing here covers the failure path, and the Close after the if covers the normal one.
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        // No matching row leaves every property as the caller set it.
        return hg_dms_fileperm;

        }
     
    }
}
