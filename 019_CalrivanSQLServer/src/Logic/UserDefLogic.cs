/*
 * Keeps UserDef rows in step with UserDefEntity objects through one BaseDal per object. Writes
 * hand the whole entity to BaseDal with the table name. The mapper copies the first selected row
 * into the entity the caller passes. The lookups bind their filter value as a named Hashtable
 * parameter and return a DataTable.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class UserDefLogic
    {
        /// <summary>
        /// Each logic object creates its own BaseDal, which every method uses.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region Commands
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertCommand(UserDefEntity userdef)
        {
            // The affected row count comes straight from BaseDal; only the table name is added
            // here.
            return dal.InsertCommand(userdef, "UserDef", null, null);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateCommand(UserDefEntity userdef)
        {
            return dal.UpdateCommand(userdef, "UserDef", null, null);
        }
        /// <summary>
        /// 按特定查询条件查询 并返回实体
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <param name="">传入的查询语句</param>
        /// <returns>实体</returns>
        public UserDefEntity SelectCommandReader(UserDefEntity userdef, string where)
        {
            // This maps the first row the query filtered by where returns and leaves the entity
            // untouched when there is none.
            DbDataReader reader = dal.SelectCommandReader("select * from UserDef" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {

                try
                {

                    // Text columns are copied only when their printed form is non-empty, so DBNull
                    // and empty strings both leave the property as it was.
                    if (!string.IsNullOrEmpty(reader["cID"].ToString()))
                    {
                        userdef.cID = System.Convert.ToString(reader["cID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cClass"].ToString()))
                    {
                        userdef.cClass = System.Convert.ToString(reader["cClass"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cItem"].ToString()))
                    {
                        userdef.cItem = System.Convert.ToString(reader["cItem"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cType"].ToString()))
                    {
                        userdef.cType = System.Convert.ToString(reader["cType"].ToString());
                    }
                    // iMaxLen and iLength are kept as strings, not parsed to numbers.
                    if (!string.IsNullOrEmpty(reader["iMaxLen"].ToString()))
                    {
                        userdef.iMaxLen = System.Convert.ToString(reader["iMaxLen"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cItemName"].ToString()))
                    {
                        userdef.cItemName = System.Convert.ToString(reader["cItemName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iLength"].ToString()))
                    {
                        userdef.iLength = System.Convert.ToString(reader["iLength"].ToString());
                    }
                    // The flag columns go to Convert.ToInt32 as the raw value rather than text. If
                    // the provider returns a bool, true gives 1 and false gives 0, and an integer
                    // value is kept as it is.
                    if (!string.IsNullOrEmpty(reader["bFixLength"].ToString()))
                    {
                        userdef.bFixLength = System.Convert.ToInt32(reader["bFixLength"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckVal"].ToString()))
                    {
                        userdef.bCheckVal = System.Convert.ToInt32(reader["bCheckVal"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bInput"].ToString()))
                    {
                        userdef.bInput = System.Convert.ToInt32(reader["bInput"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bArchive"].ToString()))
                    {
                        userdef.bArchive = System.Convert.ToInt32(reader["bArchive"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iDataSource"].ToString()))
                    {
                        userdef.iDataSource = System.Convert.ToString(reader["iDataSource"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cRelArchive"].ToString()))
                    {
                        userdef.cRelArchive = System.Convert.ToString(reader["cRelArchive"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cRelField"].ToString()))
                    {
                        userdef.cRelField = System.Convert.ToString(reader["cRelField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cDefaultVal"].ToString()))
                    {
                        userdef.cDefaultVal = System.Convert.ToString(reader["cDefaultVal"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["pubufts"].ToString()))
                    {
                        userdef.pubufts = System.Convert.ToString(reader["pubufts"].ToString());
                    }

                }
                catch (Exception e)
                {
                    // Closing before the rethrow matters because the throw skips the close below.
                    reader.Close();
                    throw e;
                }
            }
            reader.Close();
            // The same object that came in is returned, whether it was filled or not.
            return userdef;
        }
        /// <summary>
        /// 查询自定义项目档案当前的值
        /// </summary>
        /// <param name="DefClass">档案类别</param>
        /// <returns>自定义项表</returns>
        public System.Data.DataTable SelectDef(string DefClass)
        {

            // Binds the class as @cClass and leaves out rows whose cItemName is NULL, so only rows
            // with an item name come back.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["cClass"] = DefClass;
            string strSql;
            strSql = "SELECT * FROM UserDef WHERE cClass=@cClass AND cItemName  is not null";

            return dal.SelectCommand(strSql, ht);
        }
        /// <summary>
        /// 按照自定义项项目名查询更新后的值
        /// </summary>
        /// <returns>自定义项项数据表</returns>
        public System.Data.DataTable SelectDefByName(string cItemName)
        {

            // Looks up by exact item name and can return several rows if the name appears more
            // than once in the table.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["cItemName"] = cItemName;
            string strSql;
            strSql = "SELECT * FROM UserDef WHERE cItemName=@cItemName";

            return dal.SelectCommand(strSql, ht);
        }
        #endregion
    }
}
