/*
 * Forwards inserts and updates of RENTANEX_Permissions rows to a BaseDal under the fixed table
 * name, and fills one object from a query. SelectCommandReader builds select * with the optional
 * where, reads only the first row and copies thirteen columns: ten as ints, two as DateTimes and
 * Permissions_code as a string. Each column is tested for empty text first, so database NULLs are
 * skipped rather than converted.
 */
using System;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Passes RENTANEX_Permissions records to BaseDal by table name.
    /// </summary>
    public class RENTANEX_PermissionsLogic
    {
        private BaseDal dal = new BaseDal();

	    public int InsertCommand(RENTANEX_PermissionsEntity rentanex_permissions)
        {
            return dal.InsertCommand(rentanex_permissions, "RENTANEX_Permissions");
        }

	    /// <summary>
	    /// Passes the whole entity and returns BaseDal's int result unchanged.
	    /// </summary>
	    public int UpdateCommand(RENTANEX_PermissionsEntity rentanex_permissions)
        {
            return dal.UpdateCommand(rentanex_permissions, "RENTANEX_Permissions");
        }

	    /// <summary>
	    /// Copies the first row matching where into the given object; a missing row returns
	    /// it unchanged.
	    /// </summary>
	    public RENTANEX_PermissionsEntity SelectCommandReader(RENTANEX_PermissionsEntity rentanex_permissions, string where)
        {
            DbDataReader dbh = dal.SelectCommandReader("select * from RENTANEX_Permissions" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dbh.Read())
            {
                try
                {
                    // For a row with Permissions_id 7 and a NULL Permissions_memberid,
                    // Permissions_id becomes 7 and Permissions_memberid keeps whatever the
                    // caller's object held.
                    if (!String.IsNullOrEmpty(dbh["Permissions_id"].ToString()))
                    {
                        rentanex_permissions.Permissions_id = Convert.ToInt32(dbh["Permissions_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_memberid"].ToString()))
                    {
                        rentanex_permissions.Permissions_memberid = Convert.ToInt32(dbh["Permissions_memberid"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_membertype"].ToString()))
                    {
                        rentanex_permissions.Permissions_membertype = Convert.ToInt32(dbh["Permissions_membertype"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["MP_id"].ToString()))
                    {
                        rentanex_permissions.MP_id = Convert.ToInt32(dbh["MP_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["MP_type"].ToString()))
                    {
                        rentanex_permissions.MP_type = Convert.ToInt32(dbh["MP_type"].ToString());
                    }
                    // Start and expiry times travel as culture-formatted text, so parsing relies
                    // on ToString and Convert.ToDateTime using the same current culture.
                    if (!String.IsNullOrEmpty(dbh["Permissions_startTime"].ToString()))
                    {
                        rentanex_permissions.Permissions_startTime = Convert.ToDateTime(dbh["Permissions_startTime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_expiredTime"].ToString()))
                    {
                        rentanex_permissions.Permissions_expiredTime = Convert.ToDateTime(dbh["Permissions_expiredTime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_authorId"].ToString()))
                    {
                        rentanex_permissions.Permissions_authorId = Convert.ToInt32(dbh["Permissions_authorId"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_inherit"].ToString()))
                    {
                        // Permissions_inherit and Permissions_ifinherit are two separate int
                        // columns; no check here ties their values together.
                        rentanex_permissions.Permissions_inherit = Convert.ToInt32(dbh["Permissions_inherit"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_ifinherit"].ToString()))
                    {
                        rentanex_permissions.Permissions_ifinherit = Convert.ToInt32(dbh["Permissions_ifinherit"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_All"].ToString()))
                    {
                        rentanex_permissions.Permissions_All = Convert.ToInt32(dbh["Permissions_All"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Permissions_bottom"].ToString()))
                    {
                        rentanex_permissions.Permissions_bottom = Convert.ToInt32(dbh["Permissions_bottom"].ToString());
                    }
                    // The code column is the only string copied; an empty string in the database
                    // is skipped just like NULL, so an existing value is not cleared.
                    if (!String.IsNullOrEmpty(dbh["Permissions_code"].ToString()))
                    {
                        rentanex_permissions.Permissions_code = Convert.ToString(dbh["Permissions_code"].ToString());
                    }
                }
                catch (Exception exp)
                {
                    // Closing here releases the reader before the exception leaves the method; the
                    // close at the end is not reached on this path.
                    dbh.Close();
					throw exp;
                }
            }
            dbh.Close();
            // The same object passed in is returned, changed in place when a row was found.
            return  rentanex_permissions;
        }
    }
}
