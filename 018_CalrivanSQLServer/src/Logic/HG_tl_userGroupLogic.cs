/*
 * Reads and writes HG_tl_userGroup rows through its own BaseDal. Insert and update pass the entity
 * with the table name, and the select copies the non-empty columns of the first matching row into
 * the given entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_tl_userGroupLogic 逻辑类
	/// </summary>
	public class HG_tl_userGroupLogic
	{
		BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入子表
        /// </summary>
        /// <param name="hg_tl_usergroup">自动映射字符串</param>
        public int InsertCommand(HG_tl_userGroupEntity hg_tl_usergroup)
        {
            return dal.InsertCommand(hg_tl_usergroup, "HG_tl_userGroup");          
        }

        /// <summary>
        /// 修改子表
        /// </summary>
        /// <param name="hg_tl_usergroup">自动映射字符串</param>
        public int UpdateCommand(HG_tl_userGroupEntity hg_tl_usergroup)
        {
            return dal.UpdateCommand(hg_tl_usergroup, "HG_tl_userGroup");
        }

        /// <summary>
        /// 查询子表
        /// </summary>
        /// <param name="hg_tl_usergroup">自动映射字符串</param>
        /// <param name="where">where条件语句</param>
        public HG_tl_userGroupEntity SelectCommandReader(HG_tl_userGroupEntity hg_tl_usergroup, string where)
        {
            // An empty or null where selects the whole table; otherwise the text follows " where "
            // as written.
            IDataReader dr = dal.SelectCommandReader("select * from HG_tl_userGroup" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // With no row, the entity is returned untouched, and only the first row is ever read.
            if (dr.Read())
            {
                try
                {
                    // Null columns give empty strings and are skipped. t_ugid and t_ugCreat throw
                    // if their text is not an integer.
                    if (!string.IsNullOrEmpty(dr["t_ugid"].ToString()))
                        hg_tl_usergroup.t_ugid = Convert.ToInt32(dr["t_ugid"].ToString());
                    if (!string.IsNullOrEmpty(dr["t_ugName"].ToString()))
                        hg_tl_usergroup.t_ugName = Convert.ToString(dr["t_ugName"].ToString());
                    if (!string.IsNullOrEmpty(dr["t_ugCreat"].ToString()))
                        hg_tl_usergroup.t_ugCreat = Convert.ToInt32(dr["t_ugCreat"].ToString());
                }
                catch (Exception e)
                {
                    // The reader is closed before the exception is rethrown, so no reader stays
                    // open after a failed conversion.
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_tl_usergroup;
        }
	}
}
