/*
 * Maintains the candidate values of user-defined reading fields in HG_Read_definedValue, where
 * each row ties one value to a userDefinedId. Entity inserts, entity updates and a single-row read
 * go through BaseDal. SelectDefinedValue lists one field's values, CheckValueIn tests whether a
 * value already exists for that field, and UpdateValue and DeleteValue change or remove one row by
 * id. Where hand-written SQL names the value column, CheckValueIn and UpdateValue switch to a
 * Firebird text that double-quotes it.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class HG_Read_definedValueLogic
    {
        /// <summary>
        /// Each instance of this class creates its own BaseDal.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new BaseDal();

        public int InsertCommand(Calrivan.SQLServer.Entity.HG_Read_definedValueEntity hg_Read_definedvalue)
        {
            return dal.InsertCommand(hg_Read_definedvalue, "HG_Read_definedValue", null);
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_Read_definedValueEntity hg_Read_definedvalue)
        {
            return dal.UpdateCommand(hg_Read_definedvalue, "HG_Read_definedValue");
        }

        public Calrivan.SQLServer.Entity.HG_Read_definedValueEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_Read_definedValueEntity hg_Read_definedvalue, string where)
        {
            // Where is raw SQL text placed after " where "; a null or empty value reads the whole
            // table. Only the first row fills the entity, and columns that read as empty text
            // leave their fields untouched.
            System.Data.Common.DbDataReader reader = this.dal.SelectCommandReader("select * from HG_Read_definedValue" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["id"].ToString()))
                    {
                        hg_Read_definedvalue.id = Convert.ToInt32(reader["id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["userDefinedId"].ToString()))
                    {
                        hg_Read_definedvalue.userDefinedId = Convert.ToInt32(reader["userDefinedId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["value"].ToString()))
                    {
                        hg_Read_definedvalue.value = Convert.ToString(reader["value"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_Read_definedvalue;
        }


        /// <summary>
        /// 查询自定义阅读类型值
        /// </summary>
        /// <param name="definedId"></param>
        /// <returns></returns>
        public DataTable SelectDefinedValue(string definedId)
        {
            Hashtable prams = new Hashtable();
            prams["definedId"] = definedId;
            string sql = @"select * from HG_Read_definedValue where userDefinedId=@definedId";
            // Every candidate row of the field is returned, with no ordering applied.
            return dal.SelectCommand(sql, prams);
        }

        /// <summary>
        /// 查询备选值中是否已包含此次值
        /// </summary>
        /// <param name="definedId"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckValueIn(string definedId,string value)
        {
            Hashtable prams = new Hashtable();
            prams["definedId"] = definedId;
            prams["value"] = value;
            string sql = @"select * from HG_Read_definedValue where userDefinedId=@definedId and value=@value";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Double-quoting makes Firebird read value as an identifier, and a quoted name is
                // matched exactly as written, case included.
                sql = "select * from HG_Read_definedValue where userDefinedId=@definedId and \"value\"=@value";
            }
            DataTable dt = dal.SelectCommand(sql, prams);   
            // The method returns true as soon as at least one row has this field and value.
            // Equality follows the database's comparison rules for the column.
            if(dt.Rows.Count>0)
            {
                return true;
            }else
            {
                return false;
            }
        }




        /// <summary>
        /// 更新备选值
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int UpdateValue(string Id,string value)
        {
            Hashtable prams = new Hashtable();
            prams["Id"] = Id;
            prams["value"] = value;
            // The SQL Server text names the dbo schema, while the Firebird text drops the schema
            // and quotes the column; both update only the row with this id.
            string sql = @"update dbo.HG_Read_definedValue set value=@value where id=@Id";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "update HG_Read_definedValue set \"value\"=@value where id=@Id";
            }
            return dal.UpdateCommand(sql, prams);
        }

        /// <summary>
        /// 删除备选值
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteValue(string id)
        {
            Hashtable prams = new Hashtable();
            prams["id"] = id;
            string sql = @"delete From HG_Read_definedValue where id=@id";
            // Only the row with this id is removed; the parameter key id matches @id in the text.
            return dal.DeleteCommand(sql, prams);
        }
        
    }
}
