/*
 * Inserts, updates and looks up rows of the ProductStructureEx table through a BaseDal instance.
 * The lookup appends the caller's condition and reads only the first row. It copies that row's
 * non-empty cPSPCode, cDepCode and pubufts values into the passed entity, which it returns whether
 * or not a row matched.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 套料件辅助表
    /// </summary>
    public class ProductStructureExLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

		/// <summary>
        /// 添加套料件辅助表
        /// </summary>
        public int InsertCommand(ProductStructureExEntity productstructureex)
        {
            return dal.InsertCommand(productstructureex, "ProductStructureEx");
        }

		/// <summary>
        /// 修改套料件辅助表
        /// </summary>
        public int UpdateCommand(ProductStructureExEntity productstructureex)
        {
            return dal.UpdateCommand(productstructureex, "ProductStructureEx");
        }

		/// <summary>
        /// 查询单个套料件辅助表
        /// </summary>
        public ProductStructureExEntity SelectCommandReader(ProductStructureExEntity productstructureex, string where)
        {
            // The table name and the where argument are passed on; the first row
            // returned fills the entity.
            DbDataReader dr = dal.SelectCommandReader("select * from ProductStructureEx" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // When no row matches, the returned entity still holds the values the caller set.
            if (dr.Read())
            {
                try
                {
                    // The guard skips DBNull and empty strings, so an existing value in the entity
                    // is not overwritten by a null column.
                    if (!string.IsNullOrEmpty(dr["cPSPCode"].ToString()))
                    {
                        productstructureex.cPSPCode = Convert.ToString(dr["cPSPCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cDepCode"].ToString()))
                    {
                        productstructureex.cDepCode = Convert.ToString(dr["cDepCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        productstructureex.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                }
                catch (Exception E)
                {
                    // The reader is closed before rethrowing, so the failure path also releases
                    // it.
                    dr.Close();
                    throw E;
                }
            }
            // This line is reached after a successful mapping or when no row was read, so both
            // paths close the reader.
            dr.Close();
            return productstructureex;
        }
    }
}
