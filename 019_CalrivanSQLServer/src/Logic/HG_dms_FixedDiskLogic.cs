/*
 * Reads and writes rows of the HG_dms_FixedDisk table through one BaseDal instance, looking rows
 * up by user. Inserts and updates hand the whole entity and the table name to the data layer. The
 * readers bind a user id through a Hashtable entry whose key matches the @user_id parameter.
 * GetPath returns only the path column of a matching row, while SelectCommandReader copies the
 * first matching row onto an entity the caller supplies. SelectFixedDisks lists every fixed-disk
 * row joined to its user, if there is one.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using Calrivan.SQLServer.Entity;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    ///Sql server数据库 数据访问：对ADO.net的简单封装。
    ///创建时间：2014/10/8
    /// </summary>
    public class HG_dms_FixedDiskLogic
    {
        /// <summary>
        /// Each logic instance holds its own data-access helper, and every method here sends its
        /// SQL through it.
        /// </summary>
        BaseDal dal = new BaseDal();
        //新增
        public int InsertCommand(HG_dms_FixedDiskEntity hg_dms_fixeddisk)
        {
            // Only the table name is added here; how the entity maps to columns, and what the
            // returned int means, is left to BaseDal.
            return dal.InsertCommand(hg_dms_fixeddisk, "HG_dms_FixedDisk");
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="hg_dms_fixeddisk">实体</param>
        public int UpdateCommand(HG_dms_FixedDiskEntity hg_dms_fixeddisk)
        {
            // Which row gets updated is decided inside BaseDal from the entity; nothing here sets
            // a key or a filter.
            return dal.UpdateCommand(hg_dms_fixeddisk, "HG_dms_FixedDisk");
        }
        /// <summary>
        /// 冷藏路径
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public string GetPath(int user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // The parameter name in the SQL, without the @, must match the Hashtable key "user_id"
            // set above, or the value will not bind.
            string sql = "SELECT * FROM  HG_dms_FixedDisk WHERE user_id=@user_id";//查询sql   
            DataTable dt = dal.SelectCommand(sql, ht);
            // When the user has no row, the else branch runs, so Rows[0] is never read from an
            // empty table.
            if (dt.Rows.Count > 0)
            {
                // The query runs a second time here, and path is read from the first row of that
                // result; if several rows share the user id, only that first row counts.
                return dal.SelectCommand(sql, ht).Rows[0]["path"].ToString();
            }
            else
            {
                // Callers get an empty string, not null, when the user has no stored row.
                return "";
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="hg_dms_fixeddisk"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public HG_dms_FixedDiskEntity SelectCommandReader(HG_dms_FixedDiskEntity hg_dms_fixeddisk, string where)
        {
            Hashtable ht = new Hashtable();
            // The where argument is bound as the user_id value, so it must be text the database
            // can compare with user_id, for example "12".
            ht["user_id"] = where;
            DbDataReader reader = dal.SelectCommandReader("SELECT * FROM  HG_dms_FixedDisk WHERE user_id=@user_id", ht);
            // Only the first row is copied; if there is none, the entity is returned exactly as it
            // was passed in.
            if (reader.Read())
            {
                try
                {
                    //在这里对对象的相应属性赋值 
                    if (!string.IsNullOrEmpty(reader["id"].ToString()))
                    {
                        // A NULL column becomes "" through DBNull.ToString, so the check skips it
                        // and the entity keeps its earlier value; for example, a NULL SyncTime
                        // leaves whatever SyncTime the caller had set.
                        hg_dms_fixeddisk.id = Convert.ToInt32(reader["id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_dms_fixeddisk.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["DiskPath"].ToString()))
                    {
                        hg_dms_fixeddisk.DiskPath = Convert.ToString(reader["DiskPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Drive"].ToString()))
                    {
                        hg_dms_fixeddisk.Drive = Convert.ToString(reader["Drive"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["SyncTime"].ToString()))
                    {
                        hg_dms_fixeddisk.SyncTime = Convert.ToInt32(reader["SyncTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["path"].ToString()))
                    {
                        hg_dms_fixeddisk.path = Convert.ToString(reader["path"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open; Convert.ToInt32 on non-numeric text is
                    // one such failure.
                    reader.Close();
                    throw ex;
                }
            }
            // This line runs both after a successful copy and when no row was found, so the reader
            // is closed on every path that does not throw.
            reader.Close();
            return hg_dms_fixeddisk;
        }

        /// <summary>
        /// 加载
        /// </summary>
        public DataTable SelectFixedDisks()
        {
            // The left join keeps fixed-disk rows that have no matching user, and their user
            // columns come back as DBNull.
            string strsql = "select * from hg_dms_fixeddisk a left join hg_oc_user b on a.user_id=b.user_id ";
            return dal.SelectCommand(strsql);
        }
    }
}
