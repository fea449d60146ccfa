/*
 * Stores the allowed values of user-defined attributes in HG_dms_definedValue, linked by
 * userDefinedId. Besides the entity-based insert, update and single-row read, it lists an
 * attribute's values, checks for a duplicate, and updates or deletes one value by id with
 * parameterised SQL. CheckValueIn and UpdateValue switch their SQL text when Session.GetcfgType is
 * "Firebird"; any other setting keeps the SQL Server text.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 4.逻辑类
    /// </summary>

    public class HG_dms_definedValueLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
    #region 新建用户插入
        /// <summary>
        /// 新建插入
        /// </summary>
        /// <param name="hg_dms_definedvalue"></param>
        /// <returns></returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_definedValueEntity hg_dms_definedvalue)
        {
            // BaseDal builds the insert from the entity and table name; its result is returned
            // unchanged.
            return dal.InsertCommand(hg_dms_definedvalue, "HG_dms_definedValue");
        }
        #endregion

    #region 修改用户
        /// <summary>
        /// 修改方法 
        /// </summary> 
        /// <param name="hg_dms_definedvalue"></param>
        /// <returns></returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_definedValueEntity hg_dms_definedvalue)
        {
            return dal.UpdateCommand(hg_dms_definedvalue, "HG_dms_definedValue");
        }
        
        #endregion
    #region 查询用户信息
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_dms_definedvalue"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_dms_definedValueEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_definedValueEntity hg_dms_definedvalue, string where)
        {
            //执行sql
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_definedValue" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Properties are set only for non-empty columns; a NULL value column leaves
                    // hg_dms_definedvalue.value as passed in.
                    if (!string.IsNullOrEmpty(dr["id"].ToString())) { hg_dms_definedvalue.id = Convert.ToInt32(dr["id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["userDefinedId"].ToString())) { hg_dms_definedvalue.userDefinedId = Convert.ToInt32(dr["userDefinedId"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["value"].ToString())) { hg_dms_definedvalue.value = Convert.ToString(dr["value"].ToString()); }
      }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_definedvalue;
        }
  #endregion

        /// <summary>
        /// 查询定义属性的值
        /// </summary>
        /// <param name="definedId"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectDefinedValue(string definedId)
        {
            //hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // The key definedId is the parameter bound to the userDefinedId column in the query
            // below.
            ht["definedId"] = definedId;
            //sql
            string sql = "select * from HG_dms_definedValue where userDefinedId=@definedId";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 检测定义的属性值是否已存在
        /// </summary>
        /// <param name="definedId"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckValueIn(string definedId, string value)
        {
            //hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["definedId"] = definedId;
            ht["value"] = value;
            //sql
            string sql = "select * from HG_dms_definedValue where userDefinedId=@definedId and value=@value";
            // VALUE is a reserved word in Firebird, so the column name is double-quoted there; the
            // parameters stay the same.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select * from HG_dms_definedValue where userDefinedId=@definedId and \"value\"=@value";
            }
            System.Data.DataTable dt = dal.SelectCommand(sql, ht);
            // True for a duplicate, e.g. adding "Red" to attribute 5 when that pair already
            // exists; equality follows the database's own comparison rules.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更改定义属性的值
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int UpdateValue(string Id, string value)
        {
            //hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["Id"] = Id;
            ht["value"] = value;
            //sql
            string sql = "update dbo.HG_dms_definedValue set value=@value where id=@Id";
            // The Firebird text quotes the value column and also drops the dbo. schema prefix used
            // for SQL Server.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "update HG_dms_definedValue set \"value\"=@value where id=@Id";
            }
            // Returns BaseDal.UpdateCommand's result as is.
            return dal.UpdateCommand(sql, ht);
        }

        /// <summary>
        /// 删除定义属性的值
        /// </summary>
        /// <param name="id">值ID</param>
        /// <returns></returns>
        public int DeleteValue(string id)
        {
            //hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["id"] = id;
            //sql
            string sql = "delete From HG_dms_definedValue where id=@id";
            // The two null arguments are the SQL Server and Firebird transaction slots that
            // HG_dms_fileCommentLogic.DeleteFileCom fills, so this delete runs without a
            // transaction from this class.
            return dal.DeleteCommand(sql, ht, null, null);
        }
    }
}
