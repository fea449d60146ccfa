/*
 * Wraps the HG_dms_filePermAll table behind a BaseDal instance. InsertCommand and UpdateCommand
 * pass the whole entity and the table name to BaseDal. SelectCommandReader runs a select, copies
 * the first returned row's six integer columns into the entity the caller supplied, and returns
 * that same object.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_filePermAllLogic
    {
		/// <summary>
		/// One BaseDal is created per logic object and is used by all three methods.
		/// </summary>
		private BaseDal dal = new BaseDal();
		/// <summary>
		/// The entity goes to BaseDal as a plain object together with the table name, and BaseDal's
		/// int result is returned unchanged.
		/// </summary>
		public int InsertCommand(HG_dms_filePermAllEntity hg_dms_filepermall) {
		  return this.dal.InsertCommand((object)hg_dms_filepermall, "HG_dms_filePermAll");
		}
		public int UpdateCommand(HG_dms_filePermAllEntity hg_dms_filepermall) {
		  return this.dal.UpdateCommand((object)hg_dms_filepermall, "HG_dms_filePermAll");
		}
        /// <summary>
        /// where is raw SQL text placed after " where "; "filePerm_id=3" gives "select * from
        /// HG_dms_filePermAll where filePerm_id=3", and null or empty selects the whole table. Only
        /// the first row is read.
        /// </summary>
        public HG_dms_filePermAllEntity SelectCommandReader(HG_dms_filePermAllEntity hg_dms_filepermall, string where)
        {
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_filePermAll" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);        
            if (reader.Read())
            {
              try{
                      // A NULL column turns into an empty string here, so the field keeps whatever
                      // value the caller's entity already held. A non-numeric value makes
                      // Convert.ToInt32 throw.
                      if (!string.IsNullOrEmpty(reader["filePermAll_id"].ToString())) {
          hg_dms_filepermall.filePermAll_id = Convert.ToInt32(reader["filePermAll_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["filePerm_id"].ToString())) {
          hg_dms_filepermall.filePerm_id = Convert.ToInt32(reader["filePerm_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_memberId"].ToString())) {
          hg_dms_filepermall.perm_memberId = Convert.ToInt32(reader["perm_memberId"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_memberType"].ToString())) {
          hg_dms_filepermall.perm_memberType = Convert.ToInt32(reader["perm_memberType"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["perm_index"].ToString())) {
          hg_dms_filepermall.perm_index = Convert.ToInt32(reader["perm_index"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["fpa_ifhandle"].ToString())) {
          hg_dms_filepermall.fpa_ifhandle = Convert.ToInt32(reader["fpa_ifhandle"].ToString()); }
          }
      catch(Exception ex)
      {
        // The reader is closed before rethrowing, so a failed conversion does not leave it open.
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        // If no row matched, the caller's entity comes back untouched.
        return hg_dms_filepermall;

        }
     
    }
}
