/*
 * Maps HG_BM_AutoSetTableInf rows to entities through a BaseDal. Insert and update pass the whole
 * entity with the table name. The reader fills an entity from the first row matching a
 * caller-supplied SQL condition.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_AutoSetTableInfLogic
    {
        BaseDal dal = new BaseDal();

        public int InsertCommand(HG_BM_AutoSetTableInfEntity hg_bm_autosettableinf)
        {
            return this.dal.InsertCommand(hg_bm_autosettableinf, "HG_BM_AutoSetTableInf",null,null);
        }

        public int UpdateCommand(HG_BM_AutoSetTableInfEntity hg_bm_autosettableinf)
        {
            return this.dal.UpdateCommand(hg_bm_autosettableinf, "HG_BM_AutoSetTableInf",null,null);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument, and is returned
        /// unchanged if there is none.
        /// </summary>
        public HG_BM_AutoSetTableInfEntity SelectCommandReader(HG_BM_AutoSetTableInfEntity hg_bm_autosettableinf , string where)
        {
            // The where text goes in verbatim as a full SQL condition. Null or empty reads the
            // whole table, and only the first row the database returns is used.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_BM_AutoSetTableInf" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
            if (dr.Read())
            {
                try
                {
                   
                    // Columns that are NULL read as empty text and are skipped, leaving those
                    // properties as the caller set them.
                    if (!string.IsNullOrEmpty(dr["AutoID"].ToString()))
                        hg_bm_autosettableinf.AutoID = Convert.ToInt32(dr["AutoID"].ToString());
                    if (!string.IsNullOrEmpty(dr["CTableCode"].ToString()))
                        hg_bm_autosettableinf.CTableCode = Convert.ToString(dr["CTableCode"].ToString());
                    if (!string.IsNullOrEmpty(dr["CTableEName"].ToString()))
                        hg_bm_autosettableinf.CTableEName = Convert.ToString(dr["CTableEName"].ToString());
                    if (!string.IsNullOrEmpty(dr["CTableCName"].ToString()))
                        hg_bm_autosettableinf.CTableCName = Convert.ToString(dr["CTableCName"].ToString());
                    if (!string.IsNullOrEmpty(dr["CTableRemark"].ToString()))
                        hg_bm_autosettableinf.CTableRemark = Convert.ToString(dr["CTableRemark"].ToString());
                    // isDefined and isUsed stay as the text read, without conversion to numbers or
                    // booleans.
                    if (!string.IsNullOrEmpty(dr["isDefined"].ToString()))
                        hg_bm_autosettableinf.isDefined = Convert.ToString(dr["isDefined"].ToString());
                    if (!string.IsNullOrEmpty(dr["isUsed"].ToString()))
                        hg_bm_autosettableinf.isUsed = Convert.ToString(dr["isUsed"].ToString());
                }
                catch (Exception E)
                {
                    // A conversion failure, such as AutoID text that is not an int, ends here
                    // after the reader is closed.
                    dr.Close();
                    throw E;
                }
            }
            // Normal exit, including when no row matched.
            dr.Close();
            return hg_bm_autosettableinf;
        }

    }
}
