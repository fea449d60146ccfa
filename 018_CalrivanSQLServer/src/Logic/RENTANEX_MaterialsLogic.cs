/*
 * Forwards inserts and updates of RENTANEX_Materials rows to a BaseDal with the fixed table name,
 * and loads one row into a caller's object. SelectCommandReader runs select * with an optional
 * where, reads at most one row and copies fifteen columns by name, converting each through its
 * string form to int, string or DateTime. A column is copied only when that string form is
 * non-empty, so NULL columns leave the property as the caller set it. Any conversion error closes
 * the reader before being rethrown.
 */
using System;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Passes RENTANEX_Materials records to BaseDal by table name.
    /// </summary>
    public class RENTANEX_MaterialsLogic
    {
        /// <summary>
        /// Created with the logic object and used by all three methods.
        /// </summary>
        private BaseDal dal = new BaseDal();

	    /// <summary>
	    /// Returns whatever int BaseDal.InsertCommand returns; the table name is fixed here, so
	    /// callers cannot pick another table.
	    /// </summary>
	    public int InsertCommand(RENTANEX_MaterialsEntity rentanex_materials)
        {
            return dal.InsertCommand(rentanex_materials, "RENTANEX_Materials");
        }

	    public int UpdateCommand(RENTANEX_MaterialsEntity rentanex_materials)
        {
            return dal.UpdateCommand(rentanex_materials, "RENTANEX_Materials");
        }

	    /// <summary>
	    /// Fills only the first row matching the where argument.
	    /// </summary>
	    public RENTANEX_MaterialsEntity SelectCommandReader(RENTANEX_MaterialsEntity rentanex_materials, string where)
        {
            // Passing null or "" for where yields "select * from RENTANEX_Materials" with no
            // filter; passing "Materials_id=5" yields "select * from RENTANEX_Materials where
            // Materials_id=5".
            DbDataReader dbh = dal.SelectCommandReader("select * from RENTANEX_Materials" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dbh.Read())
            {
                try
                {
                    // Each block reads its column by name, so a renamed or absent column makes the
                    // indexer throw and the copy stops part way, with earlier properties already
                    // set on the object.
                    if (!String.IsNullOrEmpty(dbh["Materials_id"].ToString()))
                    {
                        rentanex_materials.Materials_id = Convert.ToInt32(dbh["Materials_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["user_id"].ToString()))
                    {
                        rentanex_materials.user_id = Convert.ToInt32(dbh["user_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_code"].ToString()))
                    {
                        rentanex_materials.Materials_code = Convert.ToString(dbh["Materials_code"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_name"].ToString()))
                    {
                        rentanex_materials.Materials_name = Convert.ToString(dbh["Materials_name"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_specification"].ToString()))
                    {
                        rentanex_materials.Materials_specification = Convert.ToString(dbh["Materials_specification"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["MaterialsType_id"].ToString()))
                    {
                        rentanex_materials.MaterialsType_id = Convert.ToInt32(dbh["MaterialsType_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_status"].ToString()))
                    {
                        rentanex_materials.Materials_status = Convert.ToInt32(dbh["Materials_status"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_stage"].ToString()))
                    {
                        rentanex_materials.Materials_stage = Convert.ToInt32(dbh["Materials_stage"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_color"].ToString()))
                    {
                        rentanex_materials.Materials_color = Convert.ToString(dbh["Materials_color"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_texture"].ToString()))
                    {
                        rentanex_materials.Materials_texture = Convert.ToString(dbh["Materials_texture"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_weight"].ToString()))
                    {
                        // Weight is kept as text: the column's string form is stored without any
                        // numeric parsing.
                        rentanex_materials.Materials_weight = Convert.ToString(dbh["Materials_weight"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_units"].ToString()))
                    {
                        rentanex_materials.Materials_units = Convert.ToString(dbh["Materials_units"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_remarks"].ToString()))
                    {
                        rentanex_materials.Materials_remarks = Convert.ToString(dbh["Materials_remarks"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_starttime"].ToString()))
                    {
                        // The DateTime goes through ToString and Convert.ToDateTime, both using
                        // the current culture, so the time comes back at the precision of that
                        // text; with the default general format, fractions of a second are
                        // dropped.
                        rentanex_materials.Materials_starttime = Convert.ToDateTime(dbh["Materials_starttime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_stoptime"].ToString()))
                    {
                        rentanex_materials.Materials_stoptime = Convert.ToDateTime(dbh["Materials_stoptime"].ToString());
                    }
                }
                catch (Exception exp)
                {
                    // The reader is closed here because the normal Close below is skipped once an
                    // exception leaves the try.
                    dbh.Close();
					throw exp;
                }
            }
            dbh.Close();
            return  rentanex_materials;
        }
    }
}
