/*
 * Reads and writes the Warehouse table, whose key is the text code cWhCode. Insert and update pass
 * the entity and the table name to BaseDal. SelectCommandReader fills an entity the caller
 * supplies from the row with a given code, turning bit columns into 1 or 0 and the fund quota into
 * a decimal. SelectWhouse lists warehouses with an extra typeName column derived from iWHProperty
 * and uses a separate query text for Firebird configurations. SelectWhouseByWhCode returns the
 * rows for a single code.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Logic:WarehouseLogic
    /// 仓库档案
    /// </summary>
    public class WarehouseLogic
    {
        /// <summary>
        /// One BaseDal is created per instance and shared by all of its methods.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="warehouse"></param> 
        /// <returns></returns>
        public int InsertCommand(WarehouseEntity warehouse)
        {
            // The entity and the table name are passed to BaseDal together, and its result is
            // returned unchanged.
            int iResul = dal.InsertCommand(warehouse, "Warehouse");
            return iResul;
        }
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="warehouse"></param> 
        /// <returns></returns>
        public int UpdateCommand(WarehouseEntity warehouse)
        {
            int iResul = dal.UpdateCommand(warehouse, "Warehouse");
            return iResul;
        }

        public WarehouseEntity SelectCommandReader(WarehouseEntity warehouse, string strCode)
        {
            Hashtable hs = new Hashtable();
            hs.Add("cCode", strCode);
            // The code is bound through the key cCode to the @cCode placeholder and compared with
            // cWhCode.
            DbDataReader dataReader = dal.SelectCommandReader("select * from Warehouse where cWhCode=@cCode", hs);
            if (dataReader.Read())
            {
                try
                {
                    // NULL columns read as empty strings and are skipped, so the entity keeps its
                    // earlier values for them.
                    if (!string.IsNullOrEmpty(dataReader["cWhCode"].ToString())) { warehouse.cWhCode = Convert.ToString(dataReader["cWhCode"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cWhName"].ToString())) { warehouse.cWhName = Convert.ToString(dataReader["cWhName"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cDepCode"].ToString())) { warehouse.cDepCode = Convert.ToString(dataReader["cDepCode"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cWhAddress"].ToString())) { warehouse.cWhAddress = Convert.ToString(dataReader["cWhAddress"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cWhPhone"].ToString())) { warehouse.cWhPhone = Convert.ToString(dataReader["cWhPhone"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cWhPerson"].ToString())) { warehouse.cWhPerson = Convert.ToString(dataReader["cWhPerson"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cWhValueStyle"].ToString())) { warehouse.cWhValueStyle = Convert.ToString(dataReader["cWhValueStyle"].ToString()); }
                    // The raw value is cast to bool rather than parsed, so the column must come
                    // back as a boolean: true becomes 1 and false becomes 0. A non-NULL value of
                    // any other type throws an InvalidCastException.
                    if (!string.IsNullOrEmpty(dataReader["bWhPos"].ToString())) { warehouse.bWhPos = (bool)dataReader["bWhPos"] ? 1 : 0; }
                    // Parsed with Convert.ToDecimal using the current culture, so "1500.25"
                    // becomes 1500.25m where '.' is the decimal separator.
                    if (!string.IsNullOrEmpty(dataReader["iWhFundQuota"].ToString())) { warehouse.iWhFundQuota = Convert.ToDecimal(dataReader["iWhFundQuota"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cMonth"].ToString())) { warehouse.cMonth = Convert.ToString(dataReader["cMonth"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["cWhMemo"].ToString())) { warehouse.cWhMemo = Convert.ToString(dataReader["cWhMemo"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["bFreeze"].ToString())) { warehouse.bFreeze = (bool)dataReader["bFreeze"] ? 1 : 0; }
                    if (!string.IsNullOrEmpty(dataReader["cBarCode"].ToString())) { warehouse.cBarCode = Convert.ToString(dataReader["cBarCode"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["bMRP"].ToString())) { warehouse.bMRP = (bool)dataReader["bMRP"] ? 1 : 0; }
                    if (!string.IsNullOrEmpty(dataReader["pubufts"].ToString())) { warehouse.pubufts = Convert.ToString(dataReader["pubufts"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["bROP"].ToString())) { warehouse.bROP = (bool)dataReader["bROP"] ? 1 : 0; }
                    // iWHProperty is kept as a string here, while SelectWhouse compares it with 0
                    // and 1 in SQL.
                    if (!string.IsNullOrEmpty(dataReader["iWHProperty"].ToString())) { warehouse.iWHProperty = Convert.ToString(dataReader["iWHProperty"].ToString()); }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion or cast does not leave it open.
                    dataReader.Close();
                    throw ex;
                }
            }
            dataReader.Close();
            return warehouse;
        }

        /// <summary>
        /// 仓库列表
        /// </summary>
        /// <param name="whousInfo"></param>
        /// <returns></returns>
        public DataTable SelectWhouse(string whousInfo)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["whousInfo"] = whousInfo;

            // The CASE expression gives typeName one label for iWHProperty 0, another for 1, and a
            // third for any other value. A NULL also falls through both tests to the third label,
            // as does iWHProperty 2.
            string wareHouse = @"SELECT *, case when iWHProperty=0 then '普通仓'   
                                      else (case when iWHProperty=1 then '现场仓'   
                                      else '委外仓' end) end as  typeName  FROM Warehouse";
            // Firebird requires the star to be qualified with the table name when another column
            // follows it, so its query selects Warehouse.* with the same CASE expression.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                wareHouse = "SELECT Warehouse.*, case when iWHProperty=0 then '普通仓' else (case when iWHProperty=1 then '现场仓' else '委外仓' end) end as typeName FROM Warehouse";
            }
            DataTable dt = dal.SelectCommand(wareHouse, sqlParam);
            return dt;
        }

        /// <summary>
        /// 仓库列表
        /// </summary>
        /// <param name="cWhCode"></param>
        /// <returns></returns>
        public DataTable SelectWhouseByWhCode(string cWhCode)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["cWhCode"] = cWhCode;

            // Filters on the same cWhCode key as SelectCommandReader, but returns a DataTable
            // instead of filling an entity.
            string wareHouse = @"SELECT * FROM Warehouse WHERE cWhCode=@cWhCode";
            DataTable dt = dal.SelectCommand(wareHouse, sqlParam);
            return dt;
        }
    }
}
