/*
 * Data access for the flat HG_PJ_Type lookup table of Type_id and Type_name, through the shared
 * BaseDal instance. It covers insert, update, mapping one row into an entity, and listing either
 * all types or those with one id.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{

    public class HG_PJ_TypeLogic
    {

        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PJ_TypeEntity hg_pj_type)
        {
            return dal.InsertCommand(hg_pj_type, "HG_PJ_Type", null, null);

        }


        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PJ_TypeEntity hg_pj_type)
        {
            return dal.UpdateCommand(hg_pj_type, "HG_PJ_Type", null, null);

        }


        /// <summary>
        /// Fills the entity from the first row of HG_PJ_Type matching the where argument.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PJ_TypeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJ_TypeEntity hg_pj_type, string where)
        {

            // The where text is raw SQL. A NULL column leaves the entity's value as it was. A
            // non-integer Type_id makes Convert.ToInt32 throw, and the catch closes the reader
            // before passing the exception on.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_Type" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(reader["Type_id"].ToString()))
                        hg_pj_type.Type_id = Convert.ToInt32(reader["Type_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["Type_name"].ToString()))
                        hg_pj_type.Type_name = Convert.ToString(reader["Type_name"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_pj_type;

        }
        public System.Data.DataTable SelectAllType()
        {
            string sql = "select * from HG_PJ_Type";
            // The query has no parameters, so null is passed instead of a Hashtable.
            return dal.SelectCommand(sql, null);

        }
        public System.Data.DataTable SelectTypeByID(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            string sql = "select * from HG_PJ_Type where Type_id=@id";
            // id arrives as a string, is bound to @id, and selects the rows whose Type_id equals
            // it.
            return dal.SelectCommand(sql, ht);

        }
    }

}
