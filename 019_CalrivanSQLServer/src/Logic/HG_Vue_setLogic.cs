/*
 * Reads and writes HG_Vue_set rows through one BaseDal. Insert and update pass the whole entity
 * plus the table name to the data layer. Lookups either fill a caller's entity from the row with a
 * given setID or return every row for a user_id as a DataTable. Deletion by setID runs in a SQL
 * Server or Firebird transaction, chosen from the session's configured database type. Each method
 * builds its own parameter Hashtable, and its keys match the @-names in the SQL text.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 360视角相关设置
    /// </summary>
    public class HG_Vue_setLogic
    {
        /// <summary>
        /// Every method here runs its query through this one BaseDal, and only DelDataback passes a
        /// transaction.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="hg_vue_set"></param>
        public int InsertCommand(HG_Vue_setEntity hg_vue_set)
        {
            // Both trailing arguments are null. In DelDataback's DeleteCommand calls, those
            // positions carry the SQL Server and Firebird transactions, so no transaction is
            // passed here.
            return dal.InsertCommand(hg_vue_set, "HG_Vue_set", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_vue_set"></param>
        public int UpdateCommand(HG_Vue_setEntity hg_vue_set)
        {
            return dal.UpdateCommand(hg_vue_set, "HG_Vue_set", null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_vue_set">实体类</param>
        public HG_Vue_setEntity SelectCommandReader(HG_Vue_setEntity hg_vue_set, string id)
        {
            // The key "id" binds to @id in the query, which matches on setID.
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["id"] = id;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_Vue_set where setID=@id", parameters);
            // Only the first matching row is read. If no row matches, the caller's entity comes
            // back unchanged.
            if (dr.Read())
            {
                try
                {
                    // A column is copied only when its text is non-empty, and a NULL column
                    // renders as empty text, so NULL leaves the entity's earlier value in place.
                    // Non-numeric text in an int column makes Convert.ToInt32 throw into the
                    // catch.
                    if (!string.IsNullOrEmpty(dr["setID"].ToString()))
                    {
                        hg_vue_set.setID = Convert.ToInt32(dr["setID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_vue_set.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["set_name"].ToString()))
                    {
                        hg_vue_set.set_name = Convert.ToString(dr["set_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["set_path"].ToString()))
                    {
                        hg_vue_set.set_path = Convert.ToString(dr["set_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["set_format"].ToString()))
                    {
                        hg_vue_set.set_format = Convert.ToString(dr["set_format"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["set_Level"].ToString()))
                    {
                        hg_vue_set.set_Level = Convert.ToInt32(dr["set_Level"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception goes back to the caller, so a
                    // conversion failure does not leave it open.
                    dr.Close();
                    throw ex;

                }

            }
            // This line is reached both after a successful copy and when no row matched.
            dr.Close();
            return hg_vue_set;
        }

        /// <summary>
        /// 获取全景视角根据id
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public DataTable GetVuebyid(string userid)
        {
            // Filters on user_id, not setID, so one user can get several rows back.
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["userid"] = userid;
            string SelectCommand = "select * from HG_Vue_set where user_id=@userid";
            return dal.SelectCommand(SelectCommand, parameters);
        }
        /// <summary>
        /// 根据id删除
        /// </summary>
        /// <param name="setID"></param>
        public int DelDataback(string setID)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["setID"] = setID;
            string sql = @"delete from HG_Vue_set where setID=@setID";
            // The configured type string picks the transaction class, and both branches run the
            // same SQL text. Any other type value skips the delete and returns 0.
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                using (Trans tran = new Trans())
                {
                    try
                    {
                        // The affected-row count is discarded. So 1 means the transaction
                        // committed, even if no row had that setID.
                        dal.DeleteCommand(sql, parameters, tran, null);
                        tran.Commit();
                        return 1;
                    }
                    catch (Exception)
                    {
                        // Any exception, including one from Commit, rolls back and is reported as
                        // 0 instead of being rethrown.
                        tran.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (FbTrans tran = new FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, parameters, null, tran);
                        tran.Commit();
                        return 1;
                    }
                    catch (Exception)
                    {
                        tran.RollBack();
                        return 0;
                    }
                }
            }

            return 0;
        }
    }
}
