/*
 * Passes inserts and updates of RENTANEX_MaterialsType rows through to BaseDal and fills a
 * caller's object from a filtered select. Only MaterialsType_id, MaterialsType_name and
 * MaterialsType_type are copied, each only when its column text is non-empty.
 */
using System;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Passes RENTANEX_MaterialsType records to BaseDal by table name.
    /// </summary>
    public class RENTANEX_MaterialsTypeLogic
    {
        /// <summary>
        /// Not shared between logic instances; each instance makes its own BaseDal.
        /// </summary>
        private BaseDal dal = new BaseDal();

	    public int InsertCommand(RENTANEX_MaterialsTypeEntity rentanex_materialstype)
        {
            return dal.InsertCommand(rentanex_materialstype, "RENTANEX_MaterialsType");
        }

	    public int UpdateCommand(RENTANEX_MaterialsTypeEntity rentanex_materialstype)
        {
            return dal.UpdateCommand(rentanex_materialstype, "RENTANEX_MaterialsType");
        }

	    /// <summary>
	    /// Reads only the first row matching where.
	    /// </summary>
	    public RENTANEX_MaterialsTypeEntity SelectCommandReader(RENTANEX_MaterialsTypeEntity rentanex_materialstype, string where)
        {
            // The second argument to SelectCommandReader is null, so no query parameters are
            // passed and any filter values must already be inside the where text.
            DbDataReader dbh = dal.SelectCommandReader("select * from RENTANEX_MaterialsType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dbh.Read())
            {
                try
                {
                    if (!String.IsNullOrEmpty(dbh["MaterialsType_id"].ToString()))
                    {
                        rentanex_materialstype.MaterialsType_id = Convert.ToInt32(dbh["MaterialsType_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["MaterialsType_name"].ToString()))
                    {
                        // Convert.ToString of a string returns the same text, so the name is
                        // stored as read.
                        rentanex_materialstype.MaterialsType_name = Convert.ToString(dbh["MaterialsType_name"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["MaterialsType_type"].ToString()))
                    {
                        rentanex_materialstype.MaterialsType_type = Convert.ToInt32(dbh["MaterialsType_type"].ToString());
                    }
                }
                catch (Exception exp)
                {
                    dbh.Close();
					throw exp;
                }
            }
            // Reached whether or not a row was read, so the reader is closed on both normal paths.
            dbh.Close();
            return  rentanex_materialstype;
        }
    }
}
