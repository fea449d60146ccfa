/*
 * Maps the AutoSetTableInf table to AutoSetTableInfEntity. Insert and update pass the entity and
 * table name straight to BaseDal. The reader method runs a select built from a caller-supplied
 * filter and copies one row's columns onto the entity.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class AutoSetTableInfLogic
    {
        /// <summary>
        /// Each instance owns its own BaseDal, and no state is shared with the other logic classes.
        /// </summary>
        private BaseDal dal = new BaseDal();
        public int InsertCommand(AutoSetTableInfEntity autosettableinf)
        {
            return dal.InsertCommand(autosettableinf, "AutoSetTableInf",null,null);
        }
        public int UpdateCommand(AutoSetTableInfEntity autosettableinf)
        {
            return dal.UpdateCommand(autosettableinf, "AutoSetTableInf",null,null);
        }
        /// <summary>
        /// Only the first row matching the where argument is mapped onto the caller's entity, which
        /// is returned unchanged if there are no rows.
        /// </summary>
        public AutoSetTableInfEntity SelectCommandReader(AutoSetTableInfEntity autosettableinf, string where)
        {
            // The where text is appended verbatim after " where ", so it must be a complete SQL
            // condition. A null or empty filter selects the whole table, and only its first row is
            // used.
            DbDataReader sdr = dal.SelectCommandReader("select * from AutoSetTableInf" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (sdr.Read())
            {
                try
                {
                    // A NULL column becomes an empty string through ToString, so the entity keeps
                    // whatever value it already had for that field.
                    if (!string.IsNullOrEmpty(sdr["AutoID"].ToString()))
                        autosettableinf.AutoID = Convert.ToInt32(sdr["AutoID"].ToString());
                    if (!string.IsNullOrEmpty(sdr["CTableCode"].ToString()))
                        autosettableinf.CTableCode = Convert.ToString(sdr["CTableCode"].ToString());
                    if (!string.IsNullOrEmpty(sdr["CTableEName"].ToString()))
                        autosettableinf.CTableEName = Convert.ToString(sdr["CTableEName"].ToString());
                    if (!string.IsNullOrEmpty(sdr["CTableCName"].ToString()))
                        autosettableinf.CTableCName = Convert.ToString(sdr["CTableCName"].ToString());
                    if (!string.IsNullOrEmpty(sdr["CTableRemark"].ToString()))
                        autosettableinf.CTableRemark = Convert.ToString(sdr["CTableRemark"].ToString());
                    if (!string.IsNullOrEmpty(sdr["isDefined"].ToString()))
                        autosettableinf.isDefined = Convert.ToString(sdr["isDefined"].ToString());
                    if (!string.IsNullOrEmpty(sdr["isUsed"].ToString()))
                        autosettableinf.isUsed = Convert.ToString(sdr["isUsed"].ToString());

                }
                catch (Exception ex)
                {
                    // A conversion failure, such as a non-numeric AutoID, closes the reader here
                    // before the exception is rethrown, so the reader is not left open.
                    sdr.Close();
                    throw ex;
                }
            }
            sdr.Close();
            return autosettableinf;
        }
    }
}
