/*
 * Manages the recycle bin of deleted reading records in HG_Read_DeleteRead. Inserts, updates and
 * fetches by ID go through BaseDal, along with counting and paging with optional filters and bulk
 * deletion by an ID list. The count and page methods build SQL text from a Hashtable of filter
 * values, passing each value through NumList, Quote or DateValue before it is spliced in. A filter
 * key adds a clause only when its value is a non-empty string. Paging reads page and count from
 * the same Hashtable and uses a different SQL shape for SQL Server and Firebird, chosen by the
 * session's database type.
 */
using System;
using System.Text.RegularExpressions;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 已删除阅读信息业务逻辑
    /// </summary>
    public class HG_Read_DeleteReadLogic
    {
        BaseDal dal = new BaseDal();

        /// <summary>
        /// 只保留由数字组成的列表,否则返回NULL
        /// </summary>
        private static string NumList(object value)
        {
            // Text made only of digits, commas, whitespace and hyphens, such as "3,7, 12", is
            // returned unchanged. Anything else, for instance "3;7", becomes the literal NULL, so
            // the IN(NULL) or =NULL clause it lands in matches no row.
            string text = Convert.ToString(value);
            return Regex.IsMatch(text, @"^[0-9,\s\-]*$") ? text : "NULL";
        }

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string Quote(object value)
        {
            // Each single quote is doubled so the value stays inside one SQL string literal, for
            // example it's becomes it''s. Percent signs and underscores are not touched and still
            // act as LIKE wildcards.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 只保留可识别的日期值并加上引号,否则返回NULL
        /// </summary>
        private static string DateValue(object value)
        {
            // Surrounding spaces and then surrounding single quotes are trimmed. If
            // DateTime.TryParse accepts what remains under the current culture, that text is
            // re-quoted with any inner quotes doubled. Otherwise NULL is returned, and a
            // comparison against NULL matches no row.
            string text = Convert.ToString(value).Trim().Trim('\'');
            DateTime parsed;
            return DateTime.TryParse(text, out parsed) ? "'" + text.Replace("'", "''") + "'" : "NULL";
        }

        /// <summary>
        /// 将要删除的阅读信息加入回收站
        /// </summary>
        /// <param name="info">阅读信息</param>
        /// <returns>0=失败;1=成功</returns>
        public int AddReadInfo(HG_Read_DeleteRead info)
        {
            return dal.InsertCommand(info, "HG_Read_DeleteRead", null);
        }

        /// <summary>
        /// 根据用户ID及状态获取阅读信息数量
        /// </summary>
        /// <param name="ht">查询条件</param>
        /// <returns></returns>
        public string GetReadRecordSumByUserIdAndRecordState(Hashtable ht)
        {
            string sql = string.Empty;
            // The 1=1 condition lets every optional filter start with AND, whichever of them are
            // present.
            sql = "SELECT COUNT(*) FROM HG_Read_DeleteRead WHERE 1=1";
            // The as string cast gives null for a missing key and for a non-string value such as a
            // boxed int, so such a filter is skipped instead of applied; a list like "0,1" goes
            // into the IN list.
            if (!string.IsNullOrEmpty(ht["state"] as string))
            {
                sql += " AND OState IN(" + NumList(ht["state"]) + ")";
            }
            if (!string.IsNullOrEmpty(ht["id"] as string))
            {
                // Both id and aId constrain ApplyId, id as one value and aId as a list; when both
                // are given, a row must satisfy both.
                sql += " AND ApplyId=" + NumList(ht["id"]);
            }
            if (!string.IsNullOrEmpty(ht["aId"] as string))
            {
                sql += " AND ApplyId IN(" + NumList(ht["aId"]) + ")";
            }
            if (!string.IsNullOrEmpty(ht["oId"] as string))
            {
                sql += " AND OpearId IN(" + NumList(ht["oId"]) + ")";
            }
            if (!string.IsNullOrEmpty(ht["dTitle"] as string))
            {
                // The dTitle value is matched as a substring of either the title or the content.
                sql += " AND(ApplyTitle LIKE '%" + Quote(ht["dTitle"]) + "%' OR ApplyContent LIKE '%" + Quote(ht["dTitle"]) + "%')";
            }
            if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
            {
                // Both time bounds are strict, so a row stamped exactly at the begin or the end
                // time is excluded.
                sql += " AND OpearTime>" + DateValue(ht["dDeleteTimeBegin"]);
            }
            if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
            {
                sql += " AND OpearTime<" + DateValue(ht["dDeleteTimeEnd"]);
            }
            // The Hashtable is handed over too, but this text contains no @ parameters because
            // every value is already inlined; the count comes back as a string.
            return dal.SelectCommandScalar(sql, ht);
        }

        /// <summary>
        /// 根据用户ID及状态获取阅读信息
        /// </summary>
        /// <param name="ht">查询条件</param>
        /// <returns></returns>
        public DataTable GetReadRecordByUserIdAndRecordState(Hashtable ht)
        {
            string sql = string.Empty;
            //判断用户登录的数据库 防止列不识别的情况
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // Convert.ToInt32 turns a missing page into 0, which takes the else branch,
                    // where ht["page"].ToString() then throws.
                    if (Convert.ToInt32(ht["page"]) == 1)
                    {
                        // Page 1 is simply the newest count rows that pass the filters, ordered by
                        // ID descending.
                        sql = "SELECT TOP " + NumList(ht["count"]) + " * FROM HG_Read_DeleteRead WHERE 1=1";
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            sql += " AND OState IN(" + NumList(ht["state"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["id"] as string))
                        {
                            sql += " AND ApplyId=" + NumList(ht["id"]);
                        }
                        if (!string.IsNullOrEmpty(ht["aId"] as string))
                        {
                            sql += " AND ApplyId IN(" + NumList(ht["aId"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["oId"] as string))
                        {
                            sql += " AND OpearId IN(" + NumList(ht["oId"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                        {
                            sql += " AND(ApplyTitle LIKE '%" + Quote(ht["dTitle"]) + "%' OR ApplyContent LIKE '%" + Quote(ht["dTitle"]) + "%')";
                        }
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                        {
                            sql += " AND OpearTime>" + DateValue(ht["dDeleteTimeBegin"]);
                        }
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                        {
                            sql += " AND OpearTime<" + DateValue(ht["dDeleteTimeEnd"]);
                        }
                        sql += " ORDER BY ID DESC";
                    }
                    else
                    {
                        // The pos value is the number of rows on earlier pages: count 10 and page
                        // 3 give 20. Both values must be present and readable by int.Parse, or it
                        // throws.
                        int pos = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                        // The inner TOP pos subquery lists the filtered IDs of the earlier pages
                        // newest first, MIN picks the last of them, and the outer TOP count takes
                        // the rows with smaller IDs. With count 10 and page 3 that returns the
                        // filtered rows 21 to 30. ISNULL turns an empty subquery into 0.
                        sql = "SELECT TOP " + NumList(ht["count"]) + " * FROM HG_Read_DeleteRead WHERE ID <(SELECT ISNULL(MIN(ID),0) FROM " + "(SELECT TOP " + pos + " ID FROM HG_Read_DeleteRead WHERE 1=1";
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            sql += " AND OState IN(" + NumList(ht["state"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["id"] as string))
                        {
                            sql += " AND ApplyId=" + NumList(ht["id"]);
                        }
                        if (!string.IsNullOrEmpty(ht["aId"] as string))
                        {
                            sql += " AND ApplyId IN(" + NumList(ht["aId"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["oId"] as string))
                        {
                            sql += " AND OpearId IN(" + NumList(ht["oId"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                        {
                            sql += " AND(ApplyTitle LIKE '%" + Quote(ht["dTitle"]) + "%' OR ApplyContent LIKE '%" + Quote(ht["dTitle"]) + "%')";
                        }
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                        {
                            sql += " AND OpearTime>" + DateValue(ht["dDeleteTimeBegin"]);
                        }
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                        {
                            sql += " AND OpearTime<" + DateValue(ht["dDeleteTimeEnd"]);
                        }
                        // This closes the subquery. The same filters are then repeated for the
                        // outer query, because rows past the cut-off must also obey them.
                        sql += " ORDER BY ID DESC) A) ";

                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            sql += " AND OState IN(" + NumList(ht["state"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["id"] as string))
                        {
                            sql += " AND ApplyId=" + NumList(ht["id"]);
                        }
                        if (!string.IsNullOrEmpty(ht["aId"] as string))
                        {
                            sql += " AND ApplyId IN(" + NumList(ht["aId"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["oId"] as string))
                        {
                            sql += " AND OpearId IN(" + NumList(ht["oId"]) + ")";
                        }
                        if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                        {
                            sql += " AND(ApplyTitle LIKE '%" + Quote(ht["dTitle"]) + "%' OR ApplyContent LIKE '%" + Quote(ht["dTitle"]) + "%')";
                        }
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                        {
                            sql += " AND OpearTime>" + DateValue(ht["dDeleteTimeBegin"]);
                        }
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                        {
                            sql += " AND OpearTime<" + DateValue(ht["dDeleteTimeEnd"]);
                        }
                        sql += " ORDER BY ID DESC";
                    }
                    break;
                case "Firebird":
                    // Firebird skips the earlier pages directly: count 10 and page 3 give FIRST 10
                    // SKIP 20, and page 1 gives SKIP 0.
                    int pos1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                    sql = "SELECT FIRST " + NumList(ht["count"]) + " SKIP " + pos1 + " * FROM HG_Read_DeleteRead WHERE 1=1";
                    if (!string.IsNullOrEmpty(ht["state"] as string))
                    {
                        sql += " AND OState IN(" + NumList(ht["state"]) + ")";
                    }
                    if (!string.IsNullOrEmpty(ht["id"] as string))
                    {
                        sql += " AND ApplyId=" + NumList(ht["id"]);
                    }
                    if (!string.IsNullOrEmpty(ht["aId"] as string))
                    {
                        sql += " AND ApplyId IN(" + NumList(ht["aId"]) + ")";
                    }
                    if (!string.IsNullOrEmpty(ht["oId"] as string))
                    {
                        sql += " AND OpearId IN(" + NumList(ht["oId"]) + ")";
                    }
                    if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                    {
                        sql += " AND(ApplyTitle LIKE '%" + Quote(ht["dTitle"]) + "%' OR ApplyContent LIKE '%" + Quote(ht["dTitle"]) + "%')";
                    }
                    if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                    {
                        sql += " AND OpearTime>" + DateValue(ht["dDeleteTimeBegin"]);
                    }
                    if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                    {
                        sql += " AND OpearTime<" + DateValue(ht["dDeleteTimeEnd"]);
                    }
                    sql += " ORDER BY ID DESC";
                    break;
            }
            // As in the count, the text is fully inlined and carries no @ parameters, even though
            // ht is passed along.
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据ID修改回收站中的阅读信息
        /// </summary>
        /// <param name="info">阅读信息</param>
        /// <returns>0=失败;1=成功</returns>
        public int UpdateReadInfoById(HG_Read_DeleteRead info)
        {
            return dal.UpdateCommand(info, "HG_Read_DeleteRead");
        }

        /// <summary>
        /// 根据ID号批量彻底删除回收站中的阅读信息
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>0=失败;1=成功</returns>
        public int DeleteReadInfoByIds(string ids)
        {
            // The ids text is spliced in through NumList, so "4,9" removes both records and any
            // text with other characters removes none.
            return dal.DeleteCommand("DELETE FROM HG_Read_DeleteRead WHERE ID IN(" + NumList(ids) + ")", null, null);
        }

        /// <summary>
        /// 根据id获取阅读信息
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public HG_Read_DeleteRead GetDeleteReadById(HG_Read_DeleteRead read, int id)
        {
            Hashtable prams = new Hashtable();
            prams["ID"] = id;
            // One record is read into the caller's entity; when nothing matches, the entity comes
            // back unchanged.
            DbDataReader reader = this.dal.SelectCommandReader("SELECT * FROM HG_Read_DeleteRead WHERE ID=@ID", prams);
            if (reader.Read())
            {
                try
                {
                    // Unlike the other readers, these columns are converted with no empty check. A
                    // NULL numeric or date column makes Convert throw InvalidCastException, while
                    // NULL text columns become empty strings.
                    read.ID = Convert.ToInt32(reader["ID"]);
                    read.ReadId = Convert.ToInt32(reader["ReadId"]);
                    read.ApplyId = Convert.ToInt32(reader["ApplyId"]);
                    read.ApplyTitle = reader["ApplyTitle"].ToString();
                    read.ApplyContent = reader["ApplyContent"].ToString();
                    read.OpearId = Convert.ToInt32(reader["OpearId"]);
                    read.OpearTime = Convert.ToDateTime(reader["OpearTime"]);
                    read.OState = Convert.ToInt32(reader["OState"]);
                    read.DeleteSum = Convert.ToInt32(reader["DeleteSum"]);
                    read.InsertTime = Convert.ToDateTime(reader["InsertTime"]);
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is passed on.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return read;
        }


    }
}
