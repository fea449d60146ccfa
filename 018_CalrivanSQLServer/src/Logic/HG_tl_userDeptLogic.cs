/*
 * Reads and writes HG_tl_userDept rows through its own BaseDal. Insert and update pass the entity
 * with the table name, and the select fills the given entity from the first matching row, leaving
 * it unchanged when no row matches.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_tl_userDeptLogic 逻辑类
	/// </summary>
	public class HG_tl_userDeptLogic
	{
		BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入子表
        /// </summary>
        /// <param name="hg_tl_userdept">自动映射字符串</param>
        public int InsertCommand(HG_tl_userDeptEntity hg_tl_userdept)
        {
            return dal.InsertCommand(hg_tl_userdept, "HG_tl_userDept");          
        }

        /// <summary>
        /// 修改子表
        /// </summary>
        /// <param name="hg_tl_userdept">自动映射字符串</param>
        public int UpdateCommand(HG_tl_userDeptEntity hg_tl_userdept)
        {
            return dal.UpdateCommand(hg_tl_userdept, "HG_tl_userDept");
        }

        /// <summary>
        /// 查询子表
        /// </summary>
        /// <param name="hg_tl_userdept">自动映射字符串</param>
        /// <param name="where">where条件语句</param>
        public HG_tl_userDeptEntity SelectCommandReader(HG_tl_userDeptEntity hg_tl_userdept, string where)
        {
            // An empty or null where selects the whole table; otherwise the text follows " where "
            // exactly as given.
            IDataReader dr = dal.SelectCommandReader("select * from HG_tl_userDept" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Null columns turn into empty strings and are skipped, keeping the entity's
                    // current value. t_udid and t_udCreate throw if their text is not an integer.
                    if (!string.IsNullOrEmpty(dr["t_udid"].ToString()))
                        hg_tl_userdept.t_udid = Convert.ToInt32(dr["t_udid"].ToString());
                    if (!string.IsNullOrEmpty(dr["t_udGroup"].ToString()))
                        hg_tl_userdept.t_udGroup = Convert.ToString(dr["t_udGroup"].ToString());
                    if (!string.IsNullOrEmpty(dr["t_udCreate"].ToString()))
                        hg_tl_userdept.t_udCreate = Convert.ToInt32(dr["t_udCreate"].ToString());
                    if (!string.IsNullOrEmpty(dr["t_udText"].ToString()))
                        hg_tl_userdept.t_udText = Convert.ToString(dr["t_udText"].ToString());
                }
                catch (Exception e)
                {
                    // The reader is closed before rethrowing, so a failed conversion or an unknown
                    // column leaves no open reader.
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            // Rows after the first are never read, and the passed-in object is returned.
            return hg_tl_userdept;
        }
	}
}
