/*
 * Reads and writes rows of the HG_dms_FunctionCate table through one BaseDal object held by each
 * logic instance. Insert and update hand the whole entity and the table name to the data layer and
 * return its integer result unchanged. The reader method copies the first matching row's columns
 * onto an entity the caller supplies. SelectCommandChildF returns every row whose parent_id equals
 * a given value as a DataTable.
 */
using System;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_FunctionCateLogic
    {
        /// <summary>
        /// Every method of this instance sends its SQL through this data-access object.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        ///<summary>
        /// 插入数据库 
        /// </summary>
        ///<param name="hg_dms_functioncate">实体</param>
        public int InsertCommand(HG_dms_FunctionCateEntity hg_dms_functioncate)
        {

            // The data layer receives the entity with the literal table name, and the integer it
            // returns is passed back unchanged.
            int li_returnCode = dal.InsertCommand(hg_dms_functioncate, "HG_dms_FunctionCate");
            return li_returnCode;
        }

        ///<summary>
        /// 更新数据库 
        /// </summary>
        ///<param name="hg_dms_functioncate">实体</param>
        public int UpdateCommand(HG_dms_FunctionCateEntity hg_dms_functioncate)
        {
            return dal.UpdateCommand(hg_dms_functioncate, "HG_dms_FunctionCate");

        }
        ///<summary>
        /// 读取数据库
        /// </summary>
        /// <param name="hg_dms_functioncate">实体</param>
        public HG_dms_FunctionCateEntity SelectCommandReader(HG_dms_FunctionCateEntity hg_dms_functioncate, string where)
        {
            // The entity gets the first row matching the where argument, or stays unchanged if there is
            // none.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_FunctionCate" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is consumed, even when the where text matches several rows.
            if (reader.Read())
            {
                try
                {

                    // A column is copied only when its text form is non-empty, and a DBNull gives
                    // empty text. For example, a NULL parent_id keeps whatever parent_id the
                    // caller had already set.
                    if (!string.IsNullOrEmpty(reader["fc_id"].ToString()))
                    {
                        // The value is converted from its string form, so non-numeric text throws
                        // a FormatException, which lands in the catch below.
                        hg_dms_functioncate.fc_id = Convert.ToInt32(reader["fc_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["parent_id"].ToString()))
                    {
                        hg_dms_functioncate.parent_id = Convert.ToInt32(reader["parent_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fc_lvvel"].ToString()))
                    {
                        hg_dms_functioncate.fc_lvvel = Convert.ToInt32(reader["fc_lvvel"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fc_name"].ToString()))
                    {
                        hg_dms_functioncate.fc_name = Convert.ToString(reader["fc_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fc_connet"].ToString()))
                    {
                        hg_dms_functioncate.fc_connet = Convert.ToString(reader["fc_connet"].ToString());
                    }
                }
                catch (System.Exception er)
                {
                    // The reader is closed before the rethrow so a failed conversion does not
                    // leave it open.
                    reader.Close();
                    throw er;

                }

            }
            // This is reached on both the found and the not-found paths. The caller's own entity
            // object is returned.
            reader.Close();
            return hg_dms_functioncate;

        }

        public DataTable SelectCommandChildF(string parentid)
        {
            DataTable tab = new DataTable();
            // The Hashtable key names the @parentid placeholder in the query below.
            Hashtable parms = new Hashtable();
            parms["parentid"] = parentid;
            // The empty DataTable created above is replaced by the one the data layer returns.
            tab = dal.SelectCommand("select * from HG_dms_FunctionCate where parent_id=@parentid", parms);
            return tab;
        }
    }
}
