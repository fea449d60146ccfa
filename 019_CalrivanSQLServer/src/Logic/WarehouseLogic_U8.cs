/*
 * Reads and writes the Warehouse table for WarehouseEntity_U8 through a private BaseDal. Insert
 * and update pass the whole entity along with the table name. SelectCommandReader fills the
 * caller's entity from the first row of a select built from an optional where fragment, and it
 * closes the reader whether or not a conversion fails. SelectWhouse returns every warehouse with
 * an extra computed typeName column, and uses a Firebird-compatible form of the SQL when the
 * session is configured for it.
 */
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Each instance owns its own BaseDal and keeps no other state.
    /// </summary>
    public class WarehouseLogic_U8
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入仓库档案
        /// </summary>
        /// <param name="warehouse">仓库档案实体</param>
        /// <returns></returns>
        public int InsertCommand(WarehouseEntity_U8 warehouse)
        {
            // The table name is passed literally; the int result comes unchanged from BaseDal.
            return dal.InsertCommand(warehouse, "Warehouse");
        }

        /// <summary>
        /// Mirrors InsertCommand through BaseDal.UpdateCommand; how the row is matched is left to
        /// BaseDal.
        /// </summary>
        public int UpdateCommand(WarehouseEntity_U8 warehouse)
        {
            return dal.UpdateCommand(warehouse, "Warehouse");
        }

        /// <summary>
        /// Fills the entity passed in from the first Warehouse row matching the where argument and
        /// returns that same instance. With no such row the entity stays as it was.
        /// </summary>
        public WarehouseEntity_U8 SelectCommandReader(WarehouseEntity_U8 warehouse, string where)
        {
            // where is concatenated as raw SQL after " where ", so a null or empty value selects
            // from the whole table, and only the first row read below is copied.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from Warehouse" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // DBNull and empty strings both test as empty, so those properties keep
                    // whatever values the caller's entity already had.
                    if (!string.IsNullOrEmpty(dr["cWhCode"].ToString()))
                    {
                        warehouse.cWhCode = Convert.ToString(dr["cWhCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cWhName"].ToString()))
                    {
                        warehouse.cWhName = Convert.ToString(dr["cWhName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cDepCode"].ToString()))
                    {
                        warehouse.cDepCode = Convert.ToString(dr["cDepCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cWhAddress"].ToString()))
                    {
                        warehouse.cWhAddress = Convert.ToString(dr["cWhAddress"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cWhPhone"].ToString()))
                    {
                        warehouse.cWhPhone = Convert.ToString(dr["cWhPhone"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cWhPerson"].ToString()))
                    {
                        warehouse.cWhPerson = Convert.ToString(dr["cWhPerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cWhValueStyle"].ToString()))
                    {
                        warehouse.cWhValueStyle = Convert.ToString(dr["cWhValueStyle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bWhPos"].ToString()))
                    {
                        // The b-prefixed columns pass the raw value to Convert.ToInt32 rather than
                        // its text, so a boolean value becomes 1 or 0. Convert.ToInt32("True")
                        // would throw instead.
                        warehouse.bWhPos = Convert.ToInt32(dr["bWhPos"]);
                    }
                    if (!string.IsNullOrEmpty(dr["iWhFundQuota"].ToString()))
                    {
                        // Decimals round-trip through text. Both ToString and
                        // Convert.ToDecimal(string) use the current culture, so the decimal
                        // separator matches within one process.
                        warehouse.iWhFundQuota = Convert.ToDecimal(dr["iWhFundQuota"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cMonth"].ToString()))
                    {
                        warehouse.cMonth = Convert.ToString(dr["cMonth"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cWhMemo"].ToString()))
                    {
                        warehouse.cWhMemo = Convert.ToString(dr["cWhMemo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bFreeze"].ToString()))
                    {
                        warehouse.bFreeze = Convert.ToInt32(dr["bFreeze"]);
                    }
                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                    {
                        warehouse.cBarCode = Convert.ToString(dr["cBarCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bMRP"].ToString()))
                    {
                        warehouse.bMRP = Convert.ToInt32(dr["bMRP"]);
                    }
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        warehouse.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bROP"].ToString()))
                    {
                        warehouse.bROP = Convert.ToInt32(dr["bROP"]);
                    }
                    if (!string.IsNullOrEmpty(dr["iFrequency"].ToString()))
                    {
                        warehouse.iFrequency = Convert.ToString(dr["iFrequency"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFrequency"].ToString()))
                    {
                        warehouse.cFrequency = Convert.ToString(dr["cFrequency"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iDays"].ToString()))
                    {
                        warehouse.iDays = Convert.ToString(dr["iDays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dLastDate"].ToString()))
                    {
                        // The date is rebuilt from its default ToString text, which has no
                        // fractional seconds, so a stored 10:15:30.250 comes back as 10:15:30.
                        // Text that fails to parse throws into the catch.
                        warehouse.dLastDate = Convert.ToDateTime(dr["dLastDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iWHProperty"].ToString()))
                    {
                        warehouse.iWHProperty = Convert.ToString(dr["iWHProperty"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bShop"].ToString()))
                    {
                        warehouse.bShop = Convert.ToInt32(dr["bShop"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bControlSerial"].ToString()))
                    {
                        warehouse.bControlSerial = Convert.ToInt32(dr["bControlSerial"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bInCost"].ToString()))
                    {
                        warehouse.bInCost = Convert.ToInt32(dr["bInCost"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bInAvailCalcu"].ToString()))
                    {
                        warehouse.bInAvailCalcu = Convert.ToInt32(dr["bInAvailCalcu"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bProxyWh"].ToString()))
                    {
                        warehouse.bProxyWh = Convert.ToInt32(dr["bProxyWh"]);
                    }
                    if (!string.IsNullOrEmpty(dr["iSAConMode"].ToString()))
                    {
                        warehouse.iSAConMode = Convert.ToString(dr["iSAConMode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iEXConMode"].ToString()))
                    {
                        warehouse.iEXConMode = Convert.ToString(dr["iEXConMode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iSTConMode"].ToString()))
                    {
                        warehouse.iSTConMode = Convert.ToString(dr["iSTConMode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bBondedWh"].ToString()))
                    {
                        warehouse.bBondedWh = Convert.ToInt32(dr["bBondedWh"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bWhAsset"].ToString()))
                    {
                        warehouse.bWhAsset = Convert.ToInt32(dr["bWhAsset"]);
                    }
                    // Last mapped column; a new Warehouse column needs its own block and entity
                    // property here before it is read.
                    if (!string.IsNullOrEmpty(dr["fWhQuota"].ToString()))
                    {
                        warehouse.fWhQuota = Convert.ToDecimal(dr["fWhQuota"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing; properties already assigned from
                    // earlier columns stay set on the caller's entity.
                    dr.Close();
                    throw ex;
                }
            }
            // Shared exit for the no-row case and the successful copy.
            dr.Close();
            return warehouse;
        }
        /// <summary>
        /// 查询仓库实体
        /// </summary>
        /// <returns></returns>
        public DataTable SelectWhouse(string whousInfo)
        {
            Hashtable parameter = new Hashtable();
            parameter["whousInfo"] = whousInfo;
            
            // The CASE gives typeName one label when iWHProperty is 0, another when it is 1, and a
            // third for every other value. A NULL iWHProperty fails both comparisons and so also
            // gets the third label. The \r\n sequences are only whitespace inside the SQL.
            string sql = "SELECT *, case when iWHProperty=0 then '普通仓'   \r\n                                      else (case when iWHProperty=1 then '现场仓'   \r\n                                      else '委外仓' end) end as  typeName  FROM Warehouse";
            // Firebird does not accept a bare * followed by another select item and needs the
            // table-qualified Warehouse.*, so the select list is rewritten for that configuration.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Same CASE and labels as the default text, so typeName is computed identically on
                // both backends.
                sql = "SELECT Warehouse.*, case when iWHProperty=0 then '普通仓' else (case when iWHProperty=1 then '现场仓' else '委外仓' end) end as typeName FROM Warehouse";
            }
            // There is no WHERE or ORDER BY, so every warehouse row comes back in database order,
            // with all Warehouse columns plus typeName.
            return dal.SelectCommand(sql, parameter);
        }
    }
}
