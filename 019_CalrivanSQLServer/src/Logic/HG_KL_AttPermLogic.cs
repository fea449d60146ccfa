/*
 * Reads and writes HG_KL_AttPerm, where each row ties a user_id to an Att_ID. Each method passes
 * SQL and a Hashtable of @ parameters to its own BaseDal. SelectCommandReader fills a
 * caller-supplied entity from the first row of a where clause that the caller supplies.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
namespace Calrivan.SQLServer.Logic
{
    public class HG_KL_AttPermLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入HG_KL_AttPerm 记录到数据库
        /// </summary>
        /// <param name="hg_kl_attperm"></param>
        public int InsertCommand(HG_KL_AttPermEntity hg_kl_attperm)
        {
            return dal.InsertCommand(hg_kl_attperm, "HG_KL_AttPerm");
        }

        /// <summary>
        /// 更新HG_KL_AttPerm 记录到数据库
        /// </summary>
        /// <param name="hg_kl_attperm"></param>
        public int UpdateCommand(HG_KL_AttPermEntity hg_kl_attperm)
        {
            return dal.UpdateCommand(hg_kl_attperm,"HG_KL_AttPerm");
        }

        /// <summary>
        /// 从数据集中读出一条 HG_KL_AttPerm 值写入当前对象
        /// </summary>
        /// <param name="hg_kl_attperm"></param>
        /// <param name="where"></param>
        public HG_KL_AttPermEntity SelectCommandReader(HG_KL_AttPermEntity hg_kl_attperm, string where)
        {
            // The where text is appended as written, with no parameters. A null or empty where
            // reads the whole table, and only the first row returned is used. If no row comes
            // back, the entity is returned unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_KL_AttPerm" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    // A NULL column becomes "" and is skipped, so the entity keeps its current
                    // value. A non-numeric id makes this throw; the reader is then closed and the
                    // exception rethrown.
                    if (!string.IsNullOrEmpty(reader["Att_PermID"].ToString()))
                    {
                        hg_kl_attperm.Att_PermID = Convert.ToInt32(reader["Att_PermID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_kl_attperm.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Att_ID"].ToString()))
                    {
                        hg_kl_attperm.Att_ID = Convert.ToInt32(reader["Att_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_sname"].ToString()))
                    {
                        hg_kl_attperm.user_sname = Convert.ToString(reader["user_sname"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_kl_attperm;
        }

        /// <summary>
        /// 查询当前人可查看的通用权限
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataTable GetList(string user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // This returns every permission row for the user, across all attributes.
            DataTable dt = dal.SelectCommand(@"select * from HG_KL_AttPerm where user_id=@user_id", ht);
            return dt;
        }

        /// <summary>
        /// 根据属性查询权限
        /// </summary>
        /// <param name="Att_ID"></param>
        /// <returns></returns>
        public DataTable GetListByAttid(string Att_ID)
        {
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;
            // This returns every user's permission row for the one attribute.
            DataTable dt = dal.SelectCommand(@"select * from HG_KL_AttPerm where Att_ID=@Att_ID", ht);
            return dt;
        }

        /// <summary>
        /// 查询当前人可查看的通用权限
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="Att_ID"></param>
        /// <returns></returns>
        public DataTable GetListbyID(string user_id, string Att_ID)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            ht["Att_ID"] = Att_ID;
            // Both values must match. A non-empty result shows the user has a row for that
            // attribute.
            DataTable dt = dal.SelectCommand(@"select * from HG_KL_AttPerm where user_id=@user_id and Att_ID=@Att_ID", ht);
            return dt;
        }

        /// <summary>
        /// 从属性权限表里删除属性
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="att_ID"></param>
        /// <returns></returns>
        public int DeleteAtt(string user_id, string att_ID)
        {
            // Any exception from the delete is caught and reported as 0. That is the same value
            // returned when no row matched.
            try
            {
                int ret = 0;
                Hashtable ht = new Hashtable();
                ht["user_id"] = user_id;
                // The key is spelled "att_ID" so it matches the @att_ID name in the SQL text
                // below.
                ht["att_ID"] = att_ID;
                string Sqlstr = "Delete from HG_KL_AttPerm where user_id=@user_id  and att_ID=@att_ID";
                ret = dal.DeleteCommand(Sqlstr, ht);
                return ret;
            }
            catch
            {
                return 0;
            }
        }
    }
}
