/*
 * Inserts, updates and reads HG_BM_Category rows through a BaseDal. The reader copies the first
 * matching row's four columns into the caller's entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_CategoryLogic
    {
        BaseDal dal = new BaseDal();

        public int InsertCommand(HG_BM_CategoryEntity hg_bm_category)
        {
            return this.dal.InsertCommand(hg_bm_category, "HG_BM_Category",null,null);
        }

        public int UpdateCommand(HG_BM_CategoryEntity hg_bm_category)
        {
            return this.dal.UpdateCommand(hg_bm_category, "HG_BM_Category",null,null);
        }

        /// <summary>
        /// The first row matching the where argument fills the entity, and empty columns leave its
        /// properties as they were.
        /// </summary>
        public HG_BM_CategoryEntity SelectCommandReader(HG_BM_CategoryEntity hg_bm_category , string where)
        {
            // The where text is a raw SQL condition placed after " where ". Null or empty reads
            // all rows and keeps the first.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_BM_Category" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
            if (dr.Read())
            {
                try
                {
                   
                    if (!string.IsNullOrEmpty(dr["C_ID"].ToString()))
                        hg_bm_category.C_ID = Convert.ToInt32(dr["C_ID"].ToString());
                    // C_ID and C_Type are parsed from text, so a non-integer or out-of-range value
                    // throws. The catch closes the reader before rethrowing.
                    if (!string.IsNullOrEmpty(dr["C_Type"].ToString()))
                        hg_bm_category.C_Type = Convert.ToInt32(dr["C_Type"].ToString());
                    if (!string.IsNullOrEmpty(dr["C_Code"].ToString()))
                        hg_bm_category.C_Code = Convert.ToString(dr["C_Code"].ToString());
                    if (!string.IsNullOrEmpty(dr["C_Name"].ToString()))
                        hg_bm_category.C_Name = Convert.ToString(dr["C_Name"].ToString());
                }
                catch (Exception E)
                {
                    dr.Close();
                    throw E;
                }
            }
            // Also runs when no row matched.
            dr.Close();
            return hg_bm_category;
        }

    }
}
