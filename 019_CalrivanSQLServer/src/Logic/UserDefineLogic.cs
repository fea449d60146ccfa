/*
 * Maps the UserDefine table to UserDefineEntity objects through one BaseDal per object. Writes
 * hand the entity and table name to BaseDal. The reader method copies the first selected row into
 * the caller's entity, and SelectFreeValue returns every row for one cID as a DataTable.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class UserDefineLogic
    {
        /// <summary>
        /// Created with the object and used by all four methods.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region Commands
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertCommand(UserDefineEntity userdefine)
        {
            // Returns the affected row count from BaseDal.
            return dal.InsertCommand(userdefine, "UserDefine", null, null);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateCommand(UserDefineEntity userdefine)
        {
            return dal.UpdateCommand(userdefine, "UserDefine", null, null);
        }
        /// <summary>
        /// 按特定查询条件查询 并返回实体
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <param name="">传入的查询语句</param>
        /// <returns>实体</returns>
        public UserDefineEntity SelectCommandReader(UserDefineEntity userdefine, string where)
        {
            // The first row matching the where argument is mapped, and an empty result returns
            // the entity as passed in.
            DbDataReader reader = dal.SelectCommandReader("select * from UserDefine" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {

                try
                {

                    // Every column here is text, and each is copied only when its printed value is
                    // non-empty, so DBNull leaves the property unchanged.
                    if (!string.IsNullOrEmpty(reader["cID"].ToString()))
                    {
                        userdefine.cID = System.Convert.ToString(reader["cID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cValue"].ToString()))
                    {
                        userdefine.cValue = System.Convert.ToString(reader["cValue"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cAlias"].ToString()))
                    {
                        userdefine.cAlias = System.Convert.ToString(reader["cAlias"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cBarCode"].ToString()))
                    {
                        userdefine.cBarCode = System.Convert.ToString(reader["cBarCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["pubufts"].ToString()))
                    {
                        userdefine.pubufts = System.Convert.ToString(reader["pubufts"].ToString());
                    }

                }
                catch (Exception e)
                {
                    // The reader is closed before the exception goes back to the caller, because
                    // the throw skips the close further down.
                    reader.Close();
                    throw e;
                }
            }
            reader.Close();
            // Returns the caller's own object, so the argument itself is what gets filled.
            return userdefine;
        }
        /// <summary>
        /// 按照自定义项的ID查询数据库中自定义项的值
        /// </summary>
        /// <param name="FreeId">ID号</param>
        /// <returns>自定义项的数据表</returns>
        public System.Data.DataTable SelectFreeValue(string FreeId)
        {

            // The id is bound as @cID, and every row sharing it comes back, so one cID can yield
            // several rows.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["cID"] = FreeId;
            string strSql;
            strSql = "SELECT * FROM UserDefine WHERE cID=@cID";

            return dal.SelectCommand(strSql, ht);
        }
        #endregion
    }
}
