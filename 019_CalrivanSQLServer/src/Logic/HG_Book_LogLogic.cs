/*
 * Reads and writes borrow records in HG_Book_Log and performs the two-step loan and return
 * operations. loan inserts a log row and Back updates one, each inside a new Trans. Each then
 * calls HG_Book_EPCLogic.UpdateEpcState with that same Trans to set the tag's State to 0 or 1.
 * Both steps commit together, or the Trans is rolled back. The reader overloads copy the first
 * matching row into the caller's entity, and SelectEpcLog lists a user's records near their due
 * day.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Entity;
using System.Data;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_Book_LogLogic  图书借阅记录表 的业务类
    /// 生成日期:2010-07-26 11:08:33
    /// </summary>
    public class HG_Book_LogLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Commits or rolls back the Trans objects that loan and Back create.
        /// </summary>
        DBTrans dbtrans = new DBTrans();
        public int InsertCommand(HG_Book_LogEntity hg_book_log)
        {
            return dal.InsertCommand(hg_book_log, "HG_Book_Log");
        }
        public int UpdateCommand(HG_Book_LogEntity hg_book_log)
        {
            return dal.UpdateCommand(hg_book_log, "HG_Book_Log");
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="hg_book_log"></param>
        /// <param name="epc"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public HG_Book_LogEntity SelectCommandReader(HG_Book_LogEntity hg_book_log, string epc, int state)
        {
            Hashtable hs = new Hashtable();
            hs["epc"] = epc;
            hs["state"] = state;
            // The filter compares the Sate column with @state. If no row comes back, the entity is
            // returned as passed in.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_Book_log where EPC=@epc  and Sate=@state", hs);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                    {
                        hg_book_log.ID = Convert.ToInt32(dr["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["EPC"].ToString()))
                    {
                        hg_book_log.EPC = Convert.ToString(dr["EPC"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["AutoName"].ToString()))
                    {
                        hg_book_log.AutoName = Convert.ToString(dr["AutoName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UserName"].ToString()))
                    {
                        hg_book_log.UserName = Convert.ToString(dr["UserName"].ToString());
                    }
                    // Dates pass through their string form, so formatting and parsing both use the
                    // current culture.
                    if (!string.IsNullOrEmpty(dr["SatrtTime"].ToString()))
                    {
                        hg_book_log.SatrtTime = Convert.ToDateTime(dr["SatrtTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UseDay"].ToString()))
                    {
                        hg_book_log.UseDay = Convert.ToInt32(dr["UseDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["StopTime"].ToString()))
                    {
                        hg_book_log.StopTime = Convert.ToDateTime(dr["StopTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["OutDay"].ToString()))
                    {
                        hg_book_log.OutDay = Convert.ToInt32(dr["OutDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Sate"].ToString()))
                    {
                        // Sate is cast straight to Boolean, so it must come back as a bit. Any
                        // other type makes the cast throw, which the catch turns into closing the
                        // reader and rethrowing.
                        hg_book_log.Sate = (Boolean)dr["Sate"] == true ? 1 : 0;
                    }
                }
                catch (Exception e)
                {
                    // Closing here is required because the exception skips the Close after the if
                    // block.
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_book_log;
        }
        /// <summary>
        /// Takes the first log row for the EPC whatever its state. With no order by, which row
        /// comes first is not fixed when there are several.
        /// </summary>
        public HG_Book_LogEntity SelectCommandReader(HG_Book_LogEntity hg_book_log, string epc)
        {
            Hashtable hs = new Hashtable();
            hs["epc"] = epc;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_Book_log where EPC=@epc", hs);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                    {
                        hg_book_log.ID = Convert.ToInt32(dr["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["EPC"].ToString()))
                    {
                        hg_book_log.EPC = Convert.ToString(dr["EPC"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["AutoName"].ToString()))
                    {
                        hg_book_log.AutoName = Convert.ToString(dr["AutoName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UserName"].ToString()))
                    {
                        hg_book_log.UserName = Convert.ToString(dr["UserName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["SatrtTime"].ToString()))
                    {
                        hg_book_log.SatrtTime = Convert.ToDateTime(dr["SatrtTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UseDay"].ToString()))
                    {
                        hg_book_log.UseDay = Convert.ToInt32(dr["UseDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["StopTime"].ToString()))
                    {
                        hg_book_log.StopTime = Convert.ToDateTime(dr["StopTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["OutDay"].ToString()))
                    {
                        hg_book_log.OutDay = Convert.ToInt32(dr["OutDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Sate"].ToString()))
                    {
                        hg_book_log.Sate = (Boolean)dr["Sate"] == true ? 1 : 0;
                    }
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_book_log;
        }
        /// <summary>
        /// 借出
        /// </summary>
        /// <param name="hg_book_log"></param>
        /// <returns></returns>
        public int loan(HG_Book_LogEntity hg_book_log)
        {
            // Returns 1 only when both the log insert and the tag state update report more than 0
            // rows; otherwise it rolls back and returns 0.
            int dt = 0;
            new DbHelper();
            // Every exit path commits or rolls back before the using block disposes dbt.
            using (Trans dbt = new Trans())
            {
                // Passing dbt makes the insert part of the transaction, so a later rollback
                // removes it.
                dt = dal.InsertCommand(hg_book_log, "HG_Book_Log", dbt);
                if (dt > 0)
                {
                    HG_Book_EPCLogic epcLogic = new HG_Book_EPCLogic();
                    // 0 means the state update failed, which rolls the loan back.
                    dt = epcLogic.UpdateEpcState(0, hg_book_log.EPC, dbt);
                    if (dt > 0)
                    {
                        dbtrans.TransCommit(dbt);
                        return 1;
                    }
                    else
                    {
                        dbtrans.TransRollBack(dbt);
                        return 0;
                    }
                }
                else
                {
                    dbtrans.TransRollBack(dbt);
                    return 0;
                }
            }
        }

        /// <summary>
        /// 归还
        /// </summary>
        /// <param name="hg_book_log"></param>
        /// <returns></returns>
        public int Back(HG_Book_LogEntity hg_book_log)
        {
            int dt = 0;
            Hashtable hs = new Hashtable();
            hs["epc"] = hg_book_log.EPC;
            hs["OutDay"] = hg_book_log.OutDay;
            hs["StopTime"] = hg_book_log.StopTime;
            using (Trans dbt = new Trans())
            {
                // The log update uses the entity overload with dbt, so the entity's contents
                // decide which row it changes. A 0 result rolls back before the tag is touched.
                dt = dal.UpdateCommand(hg_book_log, "HG_Book_Log", dbt);
                if (dt > 0)
                {
                    HG_Book_EPCLogic epcLogic = new HG_Book_EPCLogic();
                    // State 1 here and 0 in loan must stay matched with HG_Book_EPCLogic, whose
                    // queries show State 1 with a different label from every other value.
                    dt = epcLogic.UpdateEpcState(1, hg_book_log.EPC, dbt);
                    if (dt > 0)
                    {
                        dbtrans.TransCommit(dbt);
                        return 1;
                    }
                    else
                    {
                        dbtrans.TransRollBack(dbt);
                        return 0;
                    }
                }
                else
                {
                    dbtrans.TransRollBack(dbt);
                    return 0;
                }
            }
        }

        /// <summary>
        /// shelfDay is UseDay minus the whole days since SatrtTime, and only rows with shelfDay ≤ 5
        /// are returned, overdue negative values included. Example: UseDay 30 borrowed 27 days ago
        /// gives 3 and is included; borrowed 10 days ago gives 20 and is excluded.
        /// </summary>
        public DataTable SelectEpcLog(string userName, int state)
        {
            Hashtable hs = new Hashtable();
            hs["userName"] = userName;
            hs["state"] = state;
            string sqlstr = @"select *,a.UseDay-DATEDIFF(DD,SatrtTime,getdate()) shelfDay from HG_Book_Log a
                                  left join HG_Book_EPC b on a.EPC=b.EPC
                                  left join HG_Book_BookInfo c on b.ISBN=c.ISBN
                                  where a.UserName=@userName and a.Sate=@state
                                  and a.UseDay-DATEDIFF(DD,SatrtTime,getdate())<=5";
            // The Firebird text lists a.*, b.* and c.* explicitly. It casts SatrtTime to date so
            // the subtraction yields whole days rather than a fraction that includes time of day.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 按日期相减得天数，与 DATEDIFF(DD) 相同
                sqlstr = @"select a.*,b.*,c.*,a.UseDay-(current_date-cast(a.SatrtTime as date)) shelfDay from HG_Book_Log a
                                  left join HG_Book_EPC b on a.EPC=b.EPC
                                  left join HG_Book_BookInfo c on b.ISBN=c.ISBN
                                  where a.UserName=@userName and a.Sate=@state
                                  and a.UseDay-(current_date-cast(a.SatrtTime as date))<=5";
            }
            return dal.SelectCommand(sqlstr,hs);
        }
    }
}
