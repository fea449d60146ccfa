/*
 * Counts HG_PR_Trend rows for statistics through BaseDal. StatisticsCount counts rows below status
 * 2 for chosen plates, grouped by day or by month, and StatisticsStep counts rows per plate for
 * one user. Each query uses SQL Server or Firebird syntax according to the session's database
 * type.
 */
using System;
using System.Data;
using System.Collections;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Entity;
namespace Calrivan.SQLServer.Logic
{
    public class HG_PR_WorkflowLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        #region SELECT
        /// <summary>
        /// 返回统计表
        /// </summary>
        /// <param name="Type">统计类型,0-月,1-年</param>
        /// <param name="Time">统计日期</param>
        /// <param name="Pro">统计影响的工作流ID集合</param>
        /// <returns></returns>
        public DataTable StatisticsCount(int Type, String Time, string[] Pro)
        {
            DataTable table = new DataTable();
            Hashtable ht = new Hashtable();
            ht["Time"] = Time;
            string ting = "";
            // Each non-empty entry becomes its own parameter, joined with or, and keeps its
            // original index: {"g1", "", "g3"} gives PlateGUID=@PlateGUID0 or
            // PlateGUID=@PlateGUID2. At least one non-empty entry is required, since the group is
            // inserted between parentheses as is.
            for (int i = 0; i < Pro.Length; i++)
            {
                if (Pro[i] != "" && Pro[i] != null)
                {
                    ht["PlateGUID" + i.ToString()] = Pro[i];
                    if (ting == "")
                    {
                        ting = "PlateGUID=@PlateGUID" + i.ToString();
                    }
                    else
                        ting = ting + " or PlateGUID=@PlateGUID" + i.ToString();

                }
            }
            if (Type == 0)
            {
                // Only rows on the same calendar date as Time match, compared as yyyy-mm-dd text
                // (style 23), so the day grouping yields at most one row.
                string strSql = "select count(*) co,day(Trend_starttime) day from HG_PR_Trend where convert(varchar,Trend_starttime,23)=convert(varchar,@Time,23) and (" + ting + ") and Trend_status<2 group by day(Trend_starttime)";
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    strSql = "select count(*) co,extract(day from Trend_starttime) \"day\" from HG_PR_Trend where cast(Trend_starttime as date)=cast(cast(@Time as varchar(30)) as date) and (" + ting + ") and Trend_status<2 group by extract(day from Trend_starttime)";
                }
                table = dal.SelectCommand(strSql, ht);
                
            }
            if (Type == 1)
            {
                // Year mode counts rows in Time's year per month, giving up to 12 rows; a Type
                // other than 0 or 1 returns the empty table.
                string strSql = "select count(*) co,month(Trend_starttime) month from HG_PR_Trend where year(Trend_starttime)  =year(@Time) and (" + ting + ") and Trend_status<2 group by month(Trend_starttime)";
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    strSql = "select count(*) co,extract(month from Trend_starttime) \"month\" from HG_PR_Trend where extract(year from Trend_starttime)=extract(year from cast(cast(@Time as varchar(30)) as timestamp)) and (" + ting + ") and Trend_status<2 group by extract(month from Trend_starttime)";
                }
                table = dal.SelectCommand(strSql, ht);
            }
            return table;
        }
        /// <summary>
        /// 返回统计办理自每个工作流的步骤
        /// </summary>
        /// <param name="Type">统计的类型</param>
        /// <param name="userid">当前用户ID</param>
        /// <returns></returns>
        public DataTable StatisticsStep(int Type, int userid)
        {
            DataTable table = new DataTable();
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            // Type 1 counts status-0 rows per plate on nodes where userid is a node user. Type 2
            // counts every row assigned to userid, whatever its status. Other values return an
            // empty table.
            if (Type == 1)
            {
                table = dal.SelectCommand("select count(*) co,a.PlateGUID from HG_PR_Trend a left join HG_PR_NodeUser b on a.PlateNodeGUID=b.PlateNodeGUID where b.user_id=@userid and a.Trend_status=0 group by a.PlateGUID", ht);
            }
            if (Type == 2)
            {
                table = dal.SelectCommand("select count(*) co,PlateGUID from HG_PR_Trend where user_id=@userid group by PlateGUID", ht);
            }
            return table;
        }

        #endregion

         
    }
}
