/*
 * Reads and updates chat records in HG_tl_Chatrecord. Rows with cr_type 1 are matched between two
 * logins held in cr_username and cr_susername. Rows with cr_type 2 are matched by a group id in
 * cr_username, and cr_users collects the logins already stamped on them as ";/login/" entries.
 * SelectHismsg and SelectHismsgNum list rows with cr_ifSend 2, and UpdateSendMsg switches those
 * rows to 1. Every query binds its values through a Hashtable passed to BaseDal, and two methods
 * change their SQL text when the session's configured type is Firebird.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 聊天记录逻辑层
    /// </summary>
    public class HG_tl_ChatrecordLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="hg_tl_chatrecord">聊天记录实体</param>
        public int InsertCommand(HG_tl_ChatrecordEntity hg_tl_chatrecord)
        {   int result = dal.InsertCommand(hg_tl_chatrecord, "HG_tl_Chatrecord");
            return result; 
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public int UpdateCommand(HG_tl_ChatrecordEntity hg_tl_chatrecord)
        {
            return dal.UpdateCommand(hg_tl_chatrecord, "HG_tl_Chatrecord");
        }

        /// <summary>
        /// 根据DataReader读
        /// </summary>
        /// <returns>HG_tl_ChatrecordEntity</returns>
        public HG_tl_ChatrecordEntity SelectCommandReader(HG_tl_ChatrecordEntity hg_tl_chatrecord, string where)
        {
            // 根据条件查询聊天记录表是否有相应的数据
            // @parameter
            // hsh：条件对象
            // @return:DataReader赋值对象
            Hashtable hsh = new Hashtable();
            // The where argument is bound as the cr_Uid value. Unlike the same-named parameter in
            // other logic classes, it is not a SQL condition.
            hsh["Uid"] = where;
            DbDataReader ddr = dal.SelectCommandReader("select * from HG_tl_Chatrecord where cr_Uid=@Uid",hsh);
            // 读取DataReader表对象
            if (ddr.Read())
            {
                try
                {
                    // A DBNull column turns into an empty string through ToString, so null columns
                    // are skipped and keep the entity's prior values. Number and date columns are
                    // parsed from their text, so text that the parser rejects throws.
                    if ((!string.IsNullOrEmpty(ddr["cr_Uid"].ToString())))
                    {
                        hg_tl_chatrecord.cr_Uid = Convert.ToInt32(ddr["cr_Uid"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_type"].ToString())))
                    {
                        hg_tl_chatrecord.cr_type = Convert.ToInt32(ddr["cr_type"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_id"].ToString())))
                    {
                        hg_tl_chatrecord.cr_id = Convert.ToInt32(ddr["cr_id"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_username"].ToString())))
                    {
                        hg_tl_chatrecord.cr_username = Convert.ToString(ddr["cr_username"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_name"].ToString())))
                    {
                        hg_tl_chatrecord.cr_name = Convert.ToString(ddr["cr_name"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_ifSend"].ToString())))
                    {
                        hg_tl_chatrecord.cr_ifSend = Convert.ToInt32(ddr["cr_ifSend"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_suid"].ToString())))
                    {
                        hg_tl_chatrecord.cr_suid = Convert.ToInt32(ddr["cr_suid"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_susername"].ToString())))
                    {
                        hg_tl_chatrecord.cr_susername = Convert.ToString(ddr["cr_susername"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_sname"].ToString())))
                    {
                        hg_tl_chatrecord.cr_sname = Convert.ToString(ddr["cr_sname"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_msg"].ToString())))
                    {
                        hg_tl_chatrecord.cr_msg = Convert.ToString(ddr["cr_msg"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_txt"].ToString())))
                    {
                        hg_tl_chatrecord.cr_txt = Convert.ToString(ddr["cr_txt"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_datetime"].ToString())))
                    {
                        hg_tl_chatrecord.cr_datetime = Convert.ToDateTime(ddr["cr_datetime"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_users"].ToString())))
                    {
                        hg_tl_chatrecord.cr_users = Convert.ToString(ddr["cr_users"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["cr_img"].ToString())))
                    {
                        // The image is cast straight to byte[]. The emptiness check only tests the
                        // text of the value, which for a DBNull is empty, so a null image is
                        // skipped.
                        hg_tl_chatrecord.cr_img = (byte[])ddr["cr_img"];
                    }
                }
                catch (Exception ex)
                {
                    ddr.Close();
                    // The reader is closed before the exception is passed on, so a failed
                    // conversion does not leave it open.
                    throw ex;
                }
            }
            ddr.Close();
            return hg_tl_chatrecord;
        }

        /// <summary>
        /// Works like InsertCommand but goes through BaseDal.InsertCommandByGuid, which decides how
        /// the row is written.
        /// </summary>
        public int InsertCommandGuid(HG_tl_ChatrecordEntity hg_tl_chatrecord)
        {
            int result = dal.InsertCommandByGuid(hg_tl_chatrecord, "HG_tl_Chatrecord");
            return result;
        }

        /// <summary>
        /// Sets cr_ifSend from 2 to 1 on the cr_type 1 rows that SelectHismsg returns for the same
        /// two arguments. After this update those rows no longer match SelectHismsg or
        /// SelectHismsgNum.
        /// </summary>
        public int UpdateSendMsg(string userlogin, string strSend)
        {
            Hashtable ht = new Hashtable();
            ht["loginname"] = userlogin;
            ht["sloginname"] = strSend;
            string strSql = @"Update HG_tl_Chatrecord set cr_ifSend=1 where cr_username=@loginname and cr_type=1
                and cr_ifSend=2 and cr_susername=@sloginname";
            return dal.UpdateCommand(strSql,ht);

        }

        public int UpdateSendDeptMsg(string strDept, string userlogin)
        {
            Hashtable ht = new Hashtable();
            ht["deptID"] = strDept;
            // Example for login "ann": the pattern is "%/ann/%" and the appended text is ";/ann/".
            // A null cr_users becomes ";/ann/". A second call finds "/ann/" through the not-like
            // test and skips the row, so each login is stamped at most once per row.
            ht["loginname"] = "%/"+userlogin+"/%";
            ht["loginame"] = ";/" + userlogin + "/";
            string strSql = @"Update HG_tl_Chatrecord set cr_users=coalesce(cr_users,'')+@loginame where cr_username=@deptID and cr_type=2
                and (cr_users not like @loginname or cr_users is null)";
            // Firebird joins strings with || instead of +. Apart from that, the statement is the
            // same.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strSql = @"Update HG_tl_Chatrecord set cr_users=coalesce(cr_users,'') || @loginame where cr_username=@deptID and cr_type=2
                and (cr_users not like @loginname or cr_users is null)";
            }
            return dal.UpdateCommand(strSql, ht);

        }
        /// <summary>
        /// Lists the same rows that UpdateSendMsg marks, oldest first. If UpdateSendMsg runs first
        /// with the same arguments, this returns nothing.
        /// </summary>
        public DataTable SelectHismsg(string userlogin, string strSend)
        {
            Hashtable ht = new Hashtable();
            ht["loginname"] = userlogin; 
            ht["sloginname"] = strSend;
            string strSql = @"select * from  HG_tl_Chatrecord  where cr_username=@loginname and cr_type=1
                and cr_ifSend=2 and cr_susername=@sloginname order by cr_datetime";
            return dal.SelectCommand(strSql,ht);
        }

        /// <summary>
        /// Lists cr_type 1 messages in both directions between the two logins, oldest first, and
        /// keeps at most ten of them.
        /// </summary>
        public DataTable Selectoutlinemsg(string userlogin, string strSend)
        {
            Hashtable ht = new Hashtable();
            ht["loginname"] = userlogin;
            ht["sloginname"] = strSend;
            string strSql = @"select  * from  HG_tl_Chatrecord  where (cr_username=@loginname and cr_type=1
                 and cr_susername=@sloginname) or (cr_username=@sloginname and cr_type=1
                 and cr_susername=@loginname)  order by cr_datetime ASC";
            DataTable dt= dal.SelectCommand(strSql, ht);
            // Example: with 14 rows, j runs from 13 down to 10 and deletes four rows, leaving rows
            // 0 to 9, which are the ten earliest by cr_datetime. Counting down keeps the indexes
            // of the rows still to visit valid.
            if (dt.Rows.Count > 10)
            {
                for (int j = dt.Rows.Count - 1; j > 9; j--)
                {
                    dt.Rows[j].Delete();
                }
                // Delete only marks rows that were not newly added. AcceptChanges removes the
                // marked rows, so Rows.Count becomes 10.
                dt.AcceptChanges();
            }
            return dt;
        }

        /// <summary>
        /// Returns the same two-way conversation as Selectoutlinemsg, but without the ten-row
        /// limit.
        /// </summary>
        public DataTable SelectHisInfomsg(string userlogin, string strSend)
        {
            Hashtable ht = new Hashtable();
            ht["loginname"] = userlogin;
            ht["sloginname"] = strSend;
            string strSql = @"select * from  HG_tl_Chatrecord  where  cr_type=1
                      and   ((cr_username=@loginname   and cr_susername=@sloginname ) or
                            ( cr_username=@sloginname and cr_susername=@loginname)) order by cr_datetime";
            return dal.SelectCommand(strSql, ht);
        }

        /// <summary>
        /// Lists the cr_type 2 rows of group strDept whose cr_users has no "/login/" entry, meaning
        /// the rows that UpdateSendDeptMsg has not yet stamped for this login.
        /// </summary>
        public DataTable SelectDeptHismsg(string strDept,string userlogin)
        {
            Hashtable ht = new Hashtable();
            ht["deptID"] = strDept;
            ht["loginname"] = "%/"+userlogin+"/%";
            string strSql = @"select * from  HG_tl_Chatrecord  where cr_username=@deptID and cr_type=2
                and (cr_users not like @loginname or cr_users is null) order by cr_datetime";
            return dal.SelectCommand(strSql, ht);
        }

        /// <summary>
        /// Searches messages with sentinel inputs. A strDept of "0" matches every cr_username, a
        /// stype of 0 matches every cr_type, and a date of "0", or any value other than "1" to "3",
        /// turns the date filter off.
        /// </summary>
        public DataTable SelectHisInfoGrp(string strDept, string strSearch, int stype, string date, int ifSerchall,string userlogin)
        {
            Hashtable ht = new Hashtable();
            ht["deptID"] = strDept;
            ht["search"] = strSearch;
            ht["ser"] = "%"+strSearch+"%";
            ht["stype"] = stype;
            // The default sentinel date is compared in the SQL. When sdate still equals it, the
            // cr_datetime condition passes for every row. Cases "1", "2" and "3" replace it with
            // now minus 7 days, 1 month or 3 months, written by ToShortDateString in the current
            // culture's format.
            ht["sdate"] = "1999-11-11";
            ht["loginname"] = userlogin;
            switch (date)
            {
                case "0":
                    ht["sdate"] = "1999-11-11";
                    break;
                case "1":
                    ht["sdate"] = DateTime.Now.AddDays(-7).ToShortDateString();
                    break;
                case "2":
                    ht["sdate"] = DateTime.Now.AddMonths(-1).ToShortDateString();
                    break;
                case "3":
                    ht["sdate"] = DateTime.Now.AddMonths(-3).ToShortDateString();
                    break;
            }
            string strSql = @"select * from  HG_tl_Chatrecord  where ((@deptID='0') or cr_username=@deptID)
                                                                    and ((@stype=0) or cr_type=@stype)
                                                                    and   cr_txt like @ser
                                                                    and ((@sdate='1999-11-11') or cr_datetime>@sdate)
                                                                    order by cr_datetime";
            // An empty search drops the like clause entirely. The pattern "%%" would not match
            // rows whose cr_txt is null, so keeping it would exclude them.
            if(strSearch=="")
                strSql = @"select * from  HG_tl_Chatrecord  where ((@deptID='0') or cr_username=@deptID)
                                                                    and ((@stype=0) or cr_type=@stype)
                                                                    and ((@sdate='1999-11-11') or cr_datetime>@sdate)
                                                                    order by cr_datetime";
            // When ifSerchall is 1, this query replaces both earlier ones and always keeps the
            // like clause. A cr_type 2 row is kept only if the login belongs to that group through
            // HG_tl_userInGroup and hg_oc_user. Any other row is kept only if the login is its
            // cr_username or cr_susername.
            if(ifSerchall==1)
                strSql = @"select * from  HG_tl_Chatrecord  where ((@deptID='0') or cr_username=@deptID)
                                                                    and 1= (case when cr_type=2 then 
                                                                    ( case when exists(select t_tid from HG_tl_userInGroup inner join hg_oc_user on t_uid=user_id
                                                                    where user_loginname=@loginname and t_tid=cr_username) then 1 else 2 end)
                                                                    else (case when cr_username=@loginname then 1 else
                                                                         (case when cr_susername=@loginname then 1 else 2 end) end) end)
                                                                    and ((@stype=0) or cr_type=@stype)
                                                                    and   cr_txt like @ser
                                                                    and ((@sdate='1999-11-11') or cr_datetime>@sdate)
                                                                    order by cr_datetime";
            // Firebird gives @deptID the type of the literal '0' (char(1)), too short for a
            // conversation's login, so it is cast to the column's type there.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                strSql = strSql.Replace("(@deptID='0')", "(cast(@deptID as varchar(255))='0')");
            return dal.SelectCommand(strSql,ht);
        }

        /// <summary>
        /// Returns one row for each distinct combination of cr_username, cr_suid, cr_susername and
        /// cr_sname among this login's rows with cr_ifSend 2.
        /// </summary>
        public DataTable SelectHismsgNum(string userLogin)
        {
            Hashtable ht = new Hashtable();
            ht["loginname"] = userLogin;
            string strSql = @"select distinct cr_username,cr_suid,cr_susername,cr_sname 
            from HG_tl_Chatrecord where cr_username=@loginname  and cr_ifSend=2";
            return dal.SelectCommand(strSql, ht);
        }

        /// <summary>
        /// Lists group rows not yet stamped for this login. Their cr_username must equal the
        /// user_loginName of an hg_oc_user whose user_id is the t_tid of one of the login's t_type
        /// 2 memberships.
        /// </summary>
        public DataTable SelectDeptHismsgNum(string userLogin)
        {
            Hashtable ht = new Hashtable();
            ht["loginname"] ="%/"+userLogin+"/%";
            ht["loginid"] = userLogin;
            string strSql = @"select distinct cr_username,cr_name,cr_suid,cr_susername,cr_sname 
            from HG_tl_Chatrecord where cr_type=2 and (cr_users not like @loginname or cr_users is null)
            and cr_username in (select user_loginName from hg_oc_user where user_id in (select t_tid from HG_tl_userInGroup where t_uid in (select user_id from hg_oc_user where user_loginname=@loginid) and t_type=2))";
            return dal.SelectCommand(strSql, ht);
        }

        /// <summary>
        /// Matches on cr_name, not on cr_username.
        /// </summary>
        public DataTable Selectcruser(string userLogin)
        {
            Hashtable ht = new Hashtable();
            ht["loginname"] = userLogin;
            string strSql = @"select *
            from HG_tl_Chatrecord where cr_name=@loginname";
            return dal.SelectCommand(strSql, ht);
        }

        /// <summary>
        /// Returns every row with this cr_username, whatever its cr_type or cr_ifSend.
        /// </summary>
        public DataTable SelectnoSend(string cr_username)
        {
            Hashtable ht = new Hashtable();
            ht["cr_username"] = cr_username;
            string strSql = @"select * from  HG_tl_Chatrecord  where cr_username=@cr_username";
            return dal.SelectCommand(strSql, ht);
        }
    }
}
