/*
 * Writes and reads the program-area access records kept in HG_log_Function. InsertInfo turns an
 * area code into a display label and writes one row with the given user id, the first local
 * address from GetFirstIP and the current time. The other methods insert, update, clear, prune and
 * query rows through a BaseDal instance, and the queries join HG_oc_user to add the user's name.
 */
using Calrivan.SQLServer.Entity;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_log_Function 的摘要说明。
    /// </summary>
    public class HG_log_FunctionLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        /// <summary>
        /// 添加HG_log_Function表实体信息
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_log_FunctionEntity hg_log_function)
        {
            int Code = dal.InsertCommand(hg_log_function, "HG_log_Function");
            return Code;           
        }
        /// <summary>
        /// 修改HG_log_Function表实体信息
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_log_FunctionEntity hg_log_function)
        {
            int Code = dal.UpdateCommand(hg_log_function, "HG_log_Function");
            return Code;
        }
        /// <summary>
        /// 删除HG_log_Function表实体信息
        /// </summary>
        public int DeleteCommand()
        {
            // Removes every row with no condition, and returns BaseDal's code unchanged.
            int Code = dal.DeleteCommand("delete from HG_log_Function");
            return Code;
        }

        /// <summary>
        /// 删除HG_log_Function表实体信息
        /// </summary>
        public int DeleteCommand(DateTime time)
        {
            Hashtable ht = new Hashtable();
            ht.Add("time", time);
            // The strict less-than keeps rows stamped exactly at time, so only older rows are
            // removed.
            int Code = dal.DeleteCommand("delete from HG_log_Function where FU_time< @time", ht);
            return Code;
        }

        /// <summary>
        /// 根据条件查找HG_log_Function表实体信息
        /// </summary>
        /// <param name="hg_log_function">HG_log_Function表实体类</param>
        /// <param name="where">查询条件</param> 
        public Calrivan.SQLServer.Entity.HG_log_FunctionEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_log_FunctionEntity hg_log_function, string where)
        {
            // Only the first row matching the where argument is read, and NULL
            // columns leave the entity's values unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_log_Function" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["FU_ID"].ToString()))
                    {
                        hg_log_function.FU_ID = Convert.ToInt32(reader["FU_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_log_function.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_IP"].ToString()))
                    {
                        hg_log_function.user_IP = Convert.ToString(reader["user_IP"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FU_Action"].ToString()))
                    {
                        hg_log_function.FU_Action = Convert.ToString(reader["FU_Action"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FU_time"].ToString()))
                    {
                        // FU_time round-trips through a string, and Convert.ToDateTime parses it
                        // with the current culture.
                        hg_log_function.FU_time = Convert.ToDateTime(reader["FU_time"].ToString());
                    }
                    
                }
                catch (Exception err)
                {
                    // Closes the reader before the exception is passed on to the caller.
                    reader.Close();
                    throw err;
                }
            }
            reader.Close();
            return hg_log_function;
        }
        public DataTable SelectLog()
        {
            // Returns all rows, newest first. The left join keeps rows whose user has no
            // HG_oc_user match.
            string sql = @"select * from HG_log_Function a 
                        left join HG_oc_user b on a.user_id=b.user_id
                        order by FU_time desc";
            DataTable dt = dal.SelectCommand(sql);
            return dt;
        }
        public DataTable SelectLog(string word)
        {
            Hashtable ht = new Hashtable();
            // Wrapping the word in % makes it match anywhere in a column, so "log" becomes
            // "%log%". An empty word matches any non-NULL value.
            ht.Add("word", "%" + word + "%");
            // A row is returned when any of the three columns contains the word. There is no path
            // column here, unlike in the file log.
            string sql = @"select * from HG_log_Function a 
                        left join HG_oc_user b on a.user_id=b.user_id
                        where user_realName like @word 
                        or user_IP like @word 
                        or FU_Action like @word 
                        order by FU_time desc";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        public void InsertInfo(int user_id, string FU_Action)
        {
            string fileAction = "";
            // The switch has no default, so an unlisted code leaves the label empty and is still
            // logged.
            switch (FU_Action)
            {
                case "UserLogin":
                    fileAction = "用户登录";
                    break;
                case "ProductPage":
                    fileAction = "产品管理";
                    break;
                case "MaterialsPage":
                    fileAction = "物料管理";
                    break;
                case "FileServer":
                    fileAction = "文件服务器";
                    break;
                case "TissueManage":
                    fileAction = "组织管理";
                    break;
                case "Bottom":
                    fileAction = "进程定义";
                    break;
                case "GiveProcess":
                    fileAction = "权限管理";
                    break;
                case "ProcessManagement":
                    fileAction = "流程设计";
                    break;
                case "CodeCustom":
                    fileAction = "编码管理";
                    break;
                case "OAMange":
                    fileAction = "门户管理";
                    break;
                case "AuthorizedManagement":
                    fileAction = "软件注册";
                    break;

            }
            DateTime time = DateTime.Now;
            // The address belongs to the machine running this code, not to the user whose id is
            // passed in.
            string IP = GetFirstIP().ToString();
           
            HG_log_FunctionEntity HG_log_FunctionEntity = new HG_log_FunctionEntity();
            // The user id comes from the caller, whereas the file log reads it from the session.
            HG_log_FunctionEntity.user_id = user_id;
            HG_log_FunctionEntity.user_IP = IP;
            HG_log_FunctionEntity.FU_Action = fileAction;
            HG_log_FunctionEntity.FU_time = time;
            InsertCommand(HG_log_FunctionEntity);

        }


        /// <summary>
        /// 获取本地所有的IP
        /// </summary>
        public System.Net.IPAddress[] GetLocalIP()
        {
            string HostName = System.Net.Dns.GetHostName(); //得到主机名
            System.Net.IPHostEntry IpEntry = System.Net.Dns.GetHostEntry(HostName);
            return IpEntry.AddressList;
        }
        /// <summary>
        /// 获取本地IP V4
        /// </summary>
        public System.Net.IPAddress GetFirstIP()
        {
            System.Net.IPAddress[] ips = GetLocalIP();
            foreach (System.Net.IPAddress ip in ips)
            {
                // For example, in a list with an IPv6 address followed by an IPv4 one, this test
                // first passes on the IPv4 address.
                if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    return ip;
                }
            }
            if (ips != null && ips.Length > 0)
            {
                return ips[0];
            }
            else
                return new System.Net.IPAddress(0);
        }


    }
}
