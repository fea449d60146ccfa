/*
 * Reads and writes HG_tl_Chatrecord rows through BaseDal. Insert and update pass the entity and
 * the table name to the data layer. The select builds a query, uses only the first row and copies
 * each non-empty column into the entity passed in, converted to the property's type. Empty or null
 * columns leave the caller's existing values in place.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_tl_ChatrecordLogic 逻辑类
	/// </summary>
	public class HG_tl_ChatrecordLogic
	{
		/// <summary>
		/// Each logic object creates its own BaseDal, and all three methods go through it.
		/// </summary>
		BaseDal dal = new BaseDal();
		
        /// <summary>
        /// 插入子表
        /// </summary>
        /// <param name="hg_tl_chatrecord">自动映射字符串</param>
        public int InsertCommand(HG_tl_ChatrecordEntity hg_tl_chatrecord)
        {
            return dal.InsertCommand(hg_tl_chatrecord, "HG_tl_Chatrecord");          
        }

        /// <summary>
        /// 修改子表
        /// </summary>
        /// <param name="hg_tl_chatrecord">自动映射字符串</param>
        public int UpdateCommand(HG_tl_ChatrecordEntity hg_tl_chatrecord)
        {
            return dal.UpdateCommand(hg_tl_chatrecord, "HG_tl_Chatrecord");
        }

        /// <summary>
        /// 查询子表
        /// </summary>
        /// <param name="hg_tl_chatrecord">自动映射字符串</param>
        /// <param name="where">where条件语句</param>
        public HG_tl_ChatrecordEntity SelectCommandReader(HG_tl_ChatrecordEntity hg_tl_chatrecord, string where)
        {
            // The where text is appended as written after " where ", and null or empty selects the
            // whole table. For example, "cr_id = 5" gives select * from HG_tl_Chatrecord where
            // cr_id = 5.
            IDataReader dr = dal.SelectCommandReader("select * from HG_tl_Chatrecord" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is used, and later rows are ignored. With no row, the entity
            // comes back unchanged.
            if (dr.Read())
            {
                try
                {
                    // A DBNull column becomes an empty string through ToString, so null columns
                    // are skipped. Text that is not a valid integer or date makes its conversion
                    // throw, and so does a column name the result lacks.
                    if (!string.IsNullOrEmpty(dr["cr_type"].ToString()))
                        hg_tl_chatrecord.cr_type = Convert.ToInt32(dr["cr_type"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_id"].ToString()))
                        hg_tl_chatrecord.cr_id = Convert.ToInt32(dr["cr_id"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_username"].ToString()))
                        hg_tl_chatrecord.cr_username = Convert.ToString(dr["cr_username"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_name"].ToString()))
                        hg_tl_chatrecord.cr_name = Convert.ToString(dr["cr_name"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_ifSend"].ToString()))
                        hg_tl_chatrecord.cr_ifSend = Convert.ToInt32(dr["cr_ifSend"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_suid"].ToString()))
                        hg_tl_chatrecord.cr_suid = Convert.ToInt32(dr["cr_suid"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_susername"].ToString()))
                        hg_tl_chatrecord.cr_susername = Convert.ToString(dr["cr_susername"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_sname"].ToString()))
                        hg_tl_chatrecord.cr_sname = Convert.ToString(dr["cr_sname"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_msg"].ToString()))
                        hg_tl_chatrecord.cr_msg = Convert.ToString(dr["cr_msg"].ToString());
                    if (!string.IsNullOrEmpty(dr["cr_datetime"].ToString()))
                        hg_tl_chatrecord.cr_datetime = Convert.ToDateTime(dr["cr_datetime"].ToString());
                }
                catch (Exception e)
                {
                    // The reader is closed before the exception is passed on, so a failed row does
                    // not leave it open.
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            // The same object the caller passed in is returned, filled or not.
            return hg_tl_chatrecord;
        }
	}
}
