/*
 * Maps rows of HG_s_EncodingRulesStored to HG_s_EncodingRulesStoredEntity through one BaseDal per
 * instance. Insert and update pass the whole entity and the table name to the data layer. The
 * reader looks a row up by ERS_ID and copies its columns into the entity the caller passed in,
 * returning that entity whether or not a row matched.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
using System.Collections;
using SQLServerDAL;
namespace Calrivan.SQLServer.Logic
{
    public class HG_s_EncodingRulesStoredLogic
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="hg_s_encodingrulesstored"></param>
        /// <returns></returns>
        public int InsertCommand(HG_s_EncodingRulesStoredEntity hg_s_encodingrulesstored)
        {
            return dal.InsertCommand(hg_s_encodingrulesstored, "HG_s_EncodingRulesStored", null, null);
        }
        /// <summary>
        /// 改
        /// </summary>
        /// <param name="hg_s_encodingrulesstored"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_s_EncodingRulesStoredEntity hg_s_encodingrulesstored)
        {
            return dal.UpdateCommand(hg_s_encodingrulesstored, "HG_s_EncodingRulesStored", null, null);
        }

        /// <summary>
        /// read
        /// </summary>
        /// <param name="hg_s_encodingrulesstored"></param>
        /// <param name="ERS_ID"></param>
        /// <returns></returns>
        public HG_s_EncodingRulesStoredEntity SelectCommandReader(HG_s_EncodingRulesStoredEntity hg_s_encodingrulesstored, string ERS_ID)
        {
            Hashtable ht = new Hashtable();
            ht["ERS_ID"] = ERS_ID;
            // System.Data is not imported here, so the reader type is written out in full; ERS_ID
            // is bound as text.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_s_EncodingRulesStored where ERS_ID=@ERS_ID", ht);
            if (reader.Read())
            {
                try
                {
                    if (reader["ERS_ID"].ToString() != "")
                        hg_s_encodingrulesstored.ERS_ID = Convert.ToInt32(reader["ERS_ID"].ToString());
                    if (reader["ERS_Prefix"].ToString() != "")
                        hg_s_encodingrulesstored.ERS_Prefix = Convert.ToString(reader["ERS_Prefix"].ToString());
                    // ERS_Serialno is parsed as an int, so a value that is not numeric or does not
                    // fit Int32 throws into the catch, while a NULL reads as empty and is skipped.
                    if (reader["ERS_Serialno"].ToString() != "")
                        hg_s_encodingrulesstored.ERS_Serialno = Convert.ToInt32(reader["ERS_Serialno"].ToString());
                    if (reader["ERS_Postfix"].ToString() != "")
                        hg_s_encodingrulesstored.ERS_Postfix = Convert.ToString(reader["ERS_Postfix"].ToString());
                }
                catch (Exception exp)
                {
                    // The reader is closed before the exception is rethrown to the caller.
                    reader.Close();
                    throw exp;
                }
            }
            // Also reached when no row matched, which leaves the entity as it was given.
            reader.Close();
            return hg_s_encodingrulesstored;
        }
    }
}
