/*
 * Inserts, updates and reads material types in RENTANEX_MaterialsType through BaseDal, with no
 * transactions.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

/// <summary>
///RENTANEX_MaterialsType模型
/// </summary>

namespace Calrivan.SQLServer.Logic
{
    public class RENTANEX_MaterialsTypeLogic
    {
        /// <summary>
        /// Every method in this class uses this single data access instance.
        /// </summary>
        BaseDal dal=new BaseDal();
        public int InsertCommand(RENTANEX_MaterialsTypeEntity rentanex_materialstype)
        {
            return dal.InsertCommand(rentanex_materialstype, "RENTANEX_MaterialsType",null,null);
        }
        public int UpdateCommand(RENTANEX_MaterialsTypeEntity rentanex_materialstype)
        {
            return dal.UpdateCommand(rentanex_materialstype, "RENTANEX_MaterialsType", null,null);
        }
        /// <summary>
        /// This reads the first row matching the where argument, and leaves the entity unchanged if
        /// there are no rows.
        /// </summary>
        public RENTANEX_MaterialsTypeEntity SelectCommandReader(RENTANEX_MaterialsTypeEntity rentanex_materialstype, string where)
        {
            // The where text is added as raw SQL after " where ", with no parameters, so it must
            // be a complete condition. A null or empty value reads the whole table.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from RENTANEX_MaterialsType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    // NULL columns become "" and are skipped, keeping the entity's current values.
                    if (!string.IsNullOrEmpty(reader["MaterialsType_id"].ToString()))
                    {
                        rentanex_materialstype.MaterialsType_id = Convert.ToInt32(reader["MaterialsType_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["MaterialsType_name"].ToString()))
                    {
                        rentanex_materialstype.MaterialsType_name = Convert.ToString(reader["MaterialsType_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["MaterialsType_type"].ToString()))
                    {
                        rentanex_materialstype.MaterialsType_type = Convert.ToInt32(reader["MaterialsType_type"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return rentanex_materialstype;
        }

        /// <summary>
        /// The comparison is strictly greater than. For example, type 1 returns rows of type 2 and
        /// up, the same cut-off that SelectMaterialsWord applies.
        /// </summary>
        public DataTable SelectCommand(int type)
        {
            Hashtable hash = new Hashtable();
            hash["type"] = type;

            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from RENTANEX_MaterialsType where MaterialsType_type>@type", hash);
            return dt;
        }
    }
}
