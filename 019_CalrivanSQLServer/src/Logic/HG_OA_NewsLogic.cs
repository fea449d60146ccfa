/*
 * Reads and writes news rows in the HG_OA_News table through a shared BaseDal. Insert and update
 * hand the whole entity and the table name to BaseDal. Delete and the single-row lookup send
 * parameterized SQL, with the values in a Hashtable. The two list methods return DataTables: one
 * sorted newest first, one holding the 30 rows with the highest News_top. That last query is
 * written in the SQL dialect named by the session's configured database type.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_OA_NewsLogic
    {
        /// <summary>
        /// Each instance creates its own BaseDal, and every method in the class goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();

        #region 插入命令
        /// <summary>
        /// 插入命令
        /// </summary>
        /// <param name="hg_oa_news"></param>
        /// <returns></returns>
        public int InsertCommand(HG_OA_NewsEntity hg_oa_news)
        {
            // BaseDal is given the target table by name; the last two arguments are null here, as
            // in every BaseDal call in this class.
            return dal.InsertCommand(hg_oa_news, "HG_OA_News", null, null);
        }
        #endregion
        #region 更新命令
        /// <summary>
        /// 更新命令
        /// </summary>
        /// <param name="hg_oa_news"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_OA_NewsEntity hg_oa_news)
        {
            return dal.UpdateCommand(hg_oa_news, "HG_OA_News", null, null);
        }
        #endregion
        #region 删除命令
        /// <summary>
        /// 删除命令
        /// </summary>
        /// <param name="News_ID"></param>
        /// <returns></returns>
        public int DeleteCommand(string News_ID)
        {
            String sql = "delete from HG_OA_News where News_ID=@News_ID";
            // The Hashtable keys match the SQL placeholders without the @ sign, so the value under
            // key "News_ID" is bound to @News_ID.
            System.Collections.Hashtable has = new System.Collections.Hashtable();
            has["News_ID"] = News_ID;
            return dal.DeleteCommand(sql, has, null, null);
        }
        #endregion
        #region 取出一个
        /// <summary>
        /// 取出一个
        /// </summary>
        /// <param name="News_ID"></param>
        /// <returns></returns>
        public HG_OA_NewsEntity SelectCommandReader(HG_OA_NewsEntity hg_oa_news, string News_ID)
        {
            // The caller supplies the entity to fill, and the same instance is returned.
            System.Collections.Hashtable has = new System.Collections.Hashtable();
            has["News_ID"] = News_ID;
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_OA_News where News_ID=@News_ID", has);
            // Only the first matching row is read. If no row matches, the entity comes back with
            // exactly the values the caller put in it.
            if (reader.Read())
            {
                try
                {
                    // A NULL column gives an empty string from ToString(), so that field is
                    // skipped and keeps its existing value. For example, a NULL News_top leaves
                    // whatever News_top the entity already held.
                    if (!string.IsNullOrEmpty(reader["News_ID"].ToString()))
                    {
                        hg_oa_news.News_ID = Convert.ToInt32(reader["News_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["News_title"].ToString()))
                    {
                        hg_oa_news.News_title = Convert.ToString(reader["News_title"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["News_time"].ToString()))
                    {
                        hg_oa_news.News_time = Convert.ToDateTime(reader["News_time"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["News_content"].ToString()))
                    {
                        hg_oa_news.News_content = Convert.ToString(reader["News_content"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["News_top"].ToString()))
                    {
                        hg_oa_news.News_top = Convert.ToInt32(reader["News_top"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing, for example when Convert.ToInt32
                    // fails on a non-numeric value. Without this the reader would stay open,
                    // because the Close below is skipped on the exception path.
                    reader.Close();
                    throw ex;
                }
            }
            // This is reached both when a row was read and when none was found, so the reader is
            // closed in both cases.
            reader.Close();
            return hg_oa_news;
        }
        #endregion
        #region 新闻动态
        public System.Data.DataTable SelectAllNews()
        {
         
            // No parameters are needed; every news row comes back, newest News_time first.
            System.Data.DataTable dt = dal.SelectCommand("select * from HG_OA_News order by News_time desc",null);
            return dt;
        }

        public System.Data.DataTable SelectTopNews()
        {
            string sql = "";
            // The dialect follows the configured database type. SQL Server uses TOP 30 and
            // Firebird uses FIRST 30 SKIP 0; both return the 30 rows with the highest News_top.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    sql = "SELECT TOP 30 *  from HG_OA_News  order by News_top desc";
                    break;
                case "Firebird":
                    sql = "SELECT FIRST 30 SKIP 0 * from HG_OA_News order by News_top desc";
                    break;
                default:
                    break;
            }
            System.Data.DataTable dt = dal.SelectCommand(sql, null);
            return dt;
        }
        #endregion
    }
}
