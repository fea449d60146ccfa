/*
 * Wraps a BaseDal for the RENTANEX_Category table. Inserts and updates pass the entity and the
 * fixed table name straight through. SelectCommandReader turns an optional filter into a select *
 * query and copies the first returned row into the caller's object, which is changed in place and
 * returned.
 */
using System;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Passes RENTANEX_Category records to BaseDal by table name.
    /// </summary>
    public class RENTANEX_CategoryLogic
    {
        /// <summary>
        /// Each logic instance creates its own BaseDal.
        /// </summary>
        private BaseDal dal = new BaseDal();

	    public int InsertCommand(RENTANEX_CategoryEntity rentanex_category)
        {
            return dal.InsertCommand(rentanex_category, "RENTANEX_Category");
        }

	    public int UpdateCommand(RENTANEX_CategoryEntity rentanex_category)
        {
            return dal.UpdateCommand(rentanex_category, "RENTANEX_Category");
        }

	    /// <summary>
	    /// Fills the given object from the first row matching where only, and returns it.
	    /// </summary>
	    public RENTANEX_CategoryEntity SelectCommandReader(RENTANEX_CategoryEntity rentanex_category, string where)
        {
            // The where text is appended as given after " where "; null or empty selects the whole
            // table, of which only the first row is used.
            DbDataReader dbh = dal.SelectCommandReader("select * from RENTANEX_Category" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dbh.Read())
            {
                try
                {
                    // A database NULL reads as DBNull, whose ToString is empty, so that column is
                    // skipped and the property keeps its prior value.
                    if (!String.IsNullOrEmpty(dbh["Category_id"].ToString()))
                    {
                        rentanex_category.Category_id = Convert.ToInt32(dbh["Category_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Category_parentid"].ToString()))
                    {
                        rentanex_category.Category_parentid = Convert.ToInt32(dbh["Category_parentid"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Category_name"].ToString()))
                    {
                        rentanex_category.Category_name = Convert.ToString(dbh["Category_name"].ToString());
                    }
                }
                catch (Exception exp)
                {
                    dbh.Close();
					throw exp;
                }
            }
            dbh.Close();
            return  rentanex_category;
        }
    }
}
