/*
 * Reads and writes HG_tl_userInGroup rows through its own BaseDal. Insert and update pass the
 * entity with the table name, and the select copies the non-empty integer columns of the first
 * matching row into the given entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_tl_userInGroupLogic 逻辑类
	/// </summary>
	public class HG_tl_userInGroupLogic
	{
		BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入子表
        /// </summary>
        /// <param name="hg_tl_useringroup">自动映射字符串</param>
        public int InsertCommand(HG_tl_userInGroupEntity hg_tl_useringroup)
        {
            return dal.InsertCommand(hg_tl_useringroup, "HG_tl_userInGroup");          
        }

        /// <summary>
        /// 修改子表
        /// </summary>
        /// <param name="hg_tl_useringroup">自动映射字符串</param>
        public int UpdateCommand(HG_tl_userInGroupEntity hg_tl_useringroup)
        {
            return dal.UpdateCommand(hg_tl_useringroup, "HG_tl_userInGroup");
        }

        /// <summary>
        /// 查询子表
        /// </summary>
        /// <param name="hg_tl_useringroup">自动映射字符串</param>
        /// <param name="where">where条件语句</param>
        public HG_tl_userInGroupEntity SelectCommandReader(HG_tl_userInGroupEntity hg_tl_useringroup, string where)
        {
            // An empty or null where selects the whole table; otherwise the text follows " where "
            // unchanged.
            IDataReader dr = dal.SelectCommandReader("select * from HG_tl_userInGroup" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // No row leaves the entity as passed in, and rows after the first are ignored.
            if (dr.Read())
            {
                try
                {
                    // All three columns are parsed as integers. A null column becomes an empty
                    // string and is skipped, while non-numeric text throws.
                    if (!string.IsNullOrEmpty(dr["t_type"].ToString()))
                        hg_tl_useringroup.t_type = Convert.ToInt32(dr["t_type"].ToString());
                    if (!string.IsNullOrEmpty(dr["t_tid"].ToString()))
                        hg_tl_useringroup.t_tid = Convert.ToInt32(dr["t_tid"].ToString());
                    if (!string.IsNullOrEmpty(dr["t_uid"].ToString()))
                        hg_tl_useringroup.t_uid = Convert.ToInt32(dr["t_uid"].ToString());
                }
                catch (Exception e)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion leaves no reader open.
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_tl_useringroup;
        }
	}
}
