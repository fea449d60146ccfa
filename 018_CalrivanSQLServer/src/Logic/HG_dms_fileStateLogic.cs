/*
 * Loads and saves HG_dms_fileState rows, which are keyed in the lookup by a member id and a member
 * type. Insert and update delegate to BaseDal with the table name. There are two ways to read a
 * row. SelectCommandReader takes a SQL condition, and SelectCommandReaderbyId binds the member id
 * and type as named parameters. Both copy the first row's six integer columns into the caller's
 * entity and return it.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_fileStateLogic
    {
		/// <summary>
		/// One BaseDal serves all methods of this object.
		/// </summary>
		private BaseDal dal = new BaseDal();
		public int InsertCommand(HG_dms_fileStateEntity hg_dms_filestate) {
		  return this.dal.InsertCommand((object)hg_dms_filestate, "HG_dms_fileState");
		}
		public int UpdateCommand(HG_dms_fileStateEntity hg_dms_filestate) {
		  return this.dal.UpdateCommand((object)hg_dms_filestate, "HG_dms_fileState");
		}
        /// <summary>
        /// The entity is filled in place from the first row only and is also the return value.
        /// </summary>
        public HG_dms_fileStateEntity SelectCommandReader(HG_dms_fileStateEntity hg_dms_filestate, string where)
        {
            // An empty where uses BaseDal's single-argument overload with just the table name.
            // Unlike the other logic classes, this one does not build a select string for that
            // case.
            System.Data.Common.DbDataReader reader = string.IsNullOrEmpty(where)
                ? dal.SelectCommandReader("HG_dms_fileState")
                : dal.SelectCommandReader("select * from HG_dms_fileState where " + where, new Hashtable());
            if (reader.Read())
            {
              try{
                      // NULL columns give "" and are skipped, leaving the existing property value.
                      // Non-numeric text throws and reaches the catch.
                      if (!string.IsNullOrEmpty(reader["state_id"].ToString())) {
          hg_dms_filestate.state_id = Convert.ToInt32(reader["state_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_memberId"].ToString())) {
          hg_dms_filestate.state_memberId = Convert.ToInt32(reader["state_memberId"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_membertype"].ToString())) {
          hg_dms_filestate.state_membertype = Convert.ToInt32(reader["state_membertype"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_cycle"].ToString())) {
          hg_dms_filestate.state_cycle = Convert.ToInt32(reader["state_cycle"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_apply"].ToString())) {
          hg_dms_filestate.state_apply = Convert.ToInt32(reader["state_apply"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_reset"].ToString())) {
          hg_dms_filestate.state_reset = Convert.ToInt32(reader["state_reset"].ToString()); }
          }
      catch(Exception ex)
      {
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        return hg_dms_filestate;

        }


        public HG_dms_fileStateEntity SelectCommandReaderbyId(HG_dms_fileStateEntity hg_dms_filestate, int id, int type)
        {
            // The Hashtable keys are the placeholder names without the @ sign, as the query below
            // uses them.
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;
            // Binding the values as parameters means id and type never become part of the SQL
            // text.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_fileState where state_memberId=@id and state_membertype=@type",ht);        
            // With several matching rows only the first is copied; with none the entity is
            // returned unchanged.
            if (reader.Read())
            {
              try{
                      if (!string.IsNullOrEmpty(reader["state_id"].ToString())) {
          hg_dms_filestate.state_id = Convert.ToInt32(reader["state_id"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_memberId"].ToString())) {
          hg_dms_filestate.state_memberId = Convert.ToInt32(reader["state_memberId"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_membertype"].ToString())) {
          hg_dms_filestate.state_membertype = Convert.ToInt32(reader["state_membertype"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_cycle"].ToString())) {
          hg_dms_filestate.state_cycle = Convert.ToInt32(reader["state_cycle"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_apply"].ToString())) {
          hg_dms_filestate.state_apply = Convert.ToInt32(reader["state_apply"].ToString()); }
                      if (!string.IsNullOrEmpty(reader["state_reset"].ToString())) {
          hg_dms_filestate.state_reset = Convert.ToInt32(reader["state_reset"].ToString()); }
          }
      catch(Exception ex)
      {
        // The reader is closed on failure too, before the exception is rethrown.
        reader.Close();
        throw ex;
      }
            }
        reader.Close();
        // Returns the caller's own entity instance.
        return hg_dms_filestate;

        }
     
    }
}
