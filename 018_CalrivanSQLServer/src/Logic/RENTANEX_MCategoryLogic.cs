/*
 * Forwards inserts and updates of RENTANEX_MCategory rows to a private BaseDal and reads one row
 * back into a caller-supplied object. The read builds select * on that table, adds the where text
 * when it is non-empty, and copies MCategory_id, Category_id and Materials_id from the first row
 * only.
 */
using System;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Passes RENTANEX_MCategory records, which link a category and a material, to BaseDal.
    /// </summary>
    public class RENTANEX_MCategoryLogic
    {
        private BaseDal dal = new BaseDal();

	    public int InsertCommand(RENTANEX_MCategoryEntity rentanex_mcategory)
        {
            return dal.InsertCommand(rentanex_mcategory, "RENTANEX_MCategory");
        }

	    public int UpdateCommand(RENTANEX_MCategoryEntity rentanex_mcategory)
        {
            return dal.UpdateCommand(rentanex_mcategory, "RENTANEX_MCategory");
        }

	    /// <summary>
	    /// Only the first row matching the where argument is copied.
	    /// </summary>
	    public RENTANEX_MCategoryEntity SelectCommandReader(RENTANEX_MCategoryEntity rentanex_mcategory, string where)
        {
            DbDataReader dbh = dal.SelectCommandReader("select * from RENTANEX_MCategory" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // When no row matches, Read returns false, nothing is copied, and the object comes
            // back as passed in.
            if (dbh.Read())
            {
                try
                {
                    if (!String.IsNullOrEmpty(dbh["MCategory_id"].ToString()))
                    {
                        // Convert.ToInt32 throws FormatException for non-numeric text such as
                        // "12a"; the catch below closes the reader and rethrows.
                        rentanex_mcategory.MCategory_id = Convert.ToInt32(dbh["MCategory_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Category_id"].ToString()))
                    {
                        rentanex_mcategory.Category_id = Convert.ToInt32(dbh["Category_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_id"].ToString()))
                    {
                        rentanex_mcategory.Materials_id = Convert.ToInt32(dbh["Materials_id"].ToString());
                    }
                }
                catch (Exception exp)
                {
                    dbh.Close();
					throw exp;
                }
            }
            // Closes the reader on the normal path, whether a row was copied or none matched.
            dbh.Close();
            return  rentanex_mcategory;
        }
    }
}
