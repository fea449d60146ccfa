/*
 * Reads and writes the HG_dms_fileRelevance table, whose rows hold two file ids and two type
 * values. Insert and update delegate straight to BaseDal with the table name. SelectCommandReader
 * copies the first row's five integer columns into the entity passed in and returns it.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_fileRelevanceLogic
    {
		private BaseDal dal = new BaseDal();
		/// <summary>
		/// BaseDal receives the entity cast to object plus the table name; its int result is passed
		/// back.
		/// </summary>
		public int InsertCommand(HG_dms_fileRelevanceEntity hg_dms_filerelevance) {
		  return this.dal.InsertCommand((object)hg_dms_filerelevance, "HG_dms_fileRelevance");
		}
		public int UpdateCommand(HG_dms_fileRelevanceEntity hg_dms_filerelevance) {
		  return this.dal.UpdateCommand((object)hg_dms_filerelevance, "HG_dms_fileRelevance");
		}
        /// <summary>
        /// Only the first row of the result is used; later rows are ignored. An empty where selects
        /// from the whole table.
        /// </summary>
        public HG_dms_fileRelevanceEntity SelectCommandReader(HG_dms_fileRelevanceEntity hg_dms_filerelevance, string where)
        {
            // The condition text is joined onto the query as is, with no parameter list.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_fileRelevance" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);        
            if (reader.Read())
            {
              try{
                      // A NULL column yields "" from ToString and is skipped. A present value must
                      // parse as an Int32 or the catch below runs.
                      if (!string.IsNullOrEmpty(reader["Rele_id"].ToString())) {
          hg_dms_filerelevance.Rele_id = Convert.ToInt32(reader["Rele_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["firstFile_id"].ToString())) {
          hg_dms_filerelevance.firstFile_id = Convert.ToInt32(reader["firstFile_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["secondFile_id"].ToString())) {
          hg_dms_filerelevance.secondFile_id = Convert.ToInt32(reader["secondFile_id"].ToString()); }
                      // The two type columns are read as integers just like the two id columns.
                      if (!string.IsNullOrEmpty(reader["firstFile_type"].ToString())) {
          hg_dms_filerelevance.firstFile_type = Convert.ToInt32(reader["firstFile_type"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["secondFile_type"].ToString())) {
          hg_dms_filerelevance.secondFile_type = Convert.ToInt32(reader["secondFile_type"].ToString()); }
          }
      catch(Exception ex)
      {
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        // The same instance the caller passed in is returned, filled or not.
        return hg_dms_filerelevance;

        }
     
    }
}
