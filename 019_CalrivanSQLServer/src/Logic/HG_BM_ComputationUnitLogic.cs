/*
 * Inserts, updates and reads HG_BM_ComputationUnit rows through a BaseDal. The reader copies the
 * first row matching a raw SQL condition into the entity, skipping NULL columns.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_ComputationUnitLogic
    {
        BaseDal dal = new BaseDal();

        public int InsertCommand(HG_BM_ComputationUnitEntity hg_bm_computationunit)
        {
            return this.dal.InsertCommand(hg_bm_computationunit, "HG_BM_ComputationUnit", null, null);
        }

        public int UpdateCommand(HG_BM_ComputationUnitEntity hg_bm_computationunit)
        {
            return this.dal.UpdateCommand(hg_bm_computationunit, "HG_BM_ComputationUnit", null, null);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument.
        /// </summary>
        public HG_BM_ComputationUnitEntity SelectCommandReader(HG_BM_ComputationUnitEntity hg_bm_computationunit , string where)
        {
            // The where text is used verbatim after " where ". Null or empty reads the whole
            // table, and the first row wins.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_BM_ComputationUnit" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
            if (dr.Read())
            {
                try
                {
                   
                    if (!string.IsNullOrEmpty(dr["cComunitCode"].ToString()))
                        hg_bm_computationunit.cComunitCode = Convert.ToString(dr["cComunitCode"].ToString());
                    if (!string.IsNullOrEmpty(dr["cComUnitName"].ToString()))
                        hg_bm_computationunit.cComUnitName = Convert.ToString(dr["cComUnitName"].ToString());
                    if (!string.IsNullOrEmpty(dr["cGroupCode"].ToString()))
                        hg_bm_computationunit.cGroupCode = Convert.ToString(dr["cGroupCode"].ToString());
                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                        hg_bm_computationunit.cBarCode = Convert.ToString(dr["cBarCode"].ToString());
                    // Convert.ToInt32 takes the raw value, so a bit column's true and false become
                    // 1 and 0 and a numeric column passes through. Unlike the ComputationUnitLogic
                    // reader, there is no cast to bool.
                    if (!string.IsNullOrEmpty(dr["bMainUnit"].ToString()))
                        hg_bm_computationunit.bMainUnit = Convert.ToInt32(dr["bMainUnit"]);
                    // Both ToString and Convert.ToDecimal use the current culture, so the decimal
                    // text round-trips under the same culture.
                    if (!string.IsNullOrEmpty(dr["iChangRate"].ToString()))
                        hg_bm_computationunit.iChangRate = Convert.ToDecimal(dr["iChangRate"].ToString());
                    if (!string.IsNullOrEmpty(dr["iProportion"].ToString()))
                        hg_bm_computationunit.iProportion = Convert.ToDecimal(dr["iProportion"].ToString());
                    if (!string.IsNullOrEmpty(dr["iNumber"].ToString()))
                        hg_bm_computationunit.iNumber = Convert.ToString(dr["iNumber"].ToString());
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                        hg_bm_computationunit.pubufts = Convert.ToString(dr["pubufts"].ToString());
                }
                catch (Exception E)
                {
                    // Closes the reader before the conversion error is rethrown.
                    dr.Close();
                    throw E;
                }
            }
            // Normal path, including no matching row.
            dr.Close();
            return hg_bm_computationunit;
        }

    }
}
