/*
 * Keeps the list of servers in HG_sys_ServerList, which is looked up and deleted by ServerName
 * through one BaseDal per instance. The entity reader copies the first row with the given name,
 * including its ServerIP, DBuser and DBpwd columns, into the caller's entity. The other queries
 * return DataTables of all servers, of the ServerType 0 rows, or of one name.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
using System.Collections;
using SQLServerDAL;
namespace Calrivan.SQLServer.Logic
{
    public class HG_sys_ServerListLogic
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="hg_sys_serverlist"></param>
        /// <returns></returns>
        public int InsertCommand(HG_sys_ServerListEntity hg_sys_serverlist)
        {
            return dal.InsertCommand(hg_sys_serverlist, "HG_sys_ServerList", null, null);
        }
        /// <summary>
        /// 改
        /// </summary>
        /// <param name="hg_sys_serverlist"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_sys_ServerListEntity hg_sys_serverlist)
        {
            return dal.UpdateCommand(hg_sys_serverlist, "HG_sys_ServerList", null, null);
        }

        /// <summary>
        /// read
        /// </summary>
        /// <param name="hg_sys_serverlist"></param>
        /// <param name="serverName"></param>
        /// <returns></returns>
        public HG_sys_ServerListEntity SelectCommandReader(HG_sys_ServerListEntity hg_sys_serverlist, string serverName)
        {
            Hashtable ht = new Hashtable();
            ht["serverName"] = serverName;
            // Only the first row is read, so if several rows share the name the rest are ignored,
            // and with none the entity comes back unchanged.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_sys_ServerList  where ServerName=@serverName", ht);
            if (reader.Read())
            {
                try
                {
                    // Empty text, which is how a NULL reads, leaves the field as it was; a
                    // non-numeric ID throws into the catch.
                    if (reader["ID"].ToString() != "")
                        hg_sys_serverlist.ID = Convert.ToInt32(reader["ID"].ToString());
                    if (reader["ServerName"].ToString() != "")
                        hg_sys_serverlist.ServerName = Convert.ToString(reader["ServerName"].ToString());
                    if (reader["ServerIP"].ToString() != "")
                        hg_sys_serverlist.ServerIP = Convert.ToString(reader["ServerIP"].ToString());
                    if (reader["DBuser"].ToString() != "")
                        hg_sys_serverlist.DBuser = Convert.ToString(reader["DBuser"].ToString());
                    if (reader["DBpwd"].ToString() != "")
                        hg_sys_serverlist.DBpwd = Convert.ToString(reader["DBpwd"].ToString());
                }
                catch (Exception exp)
                {
                    // The reader is closed before the exception is rethrown.
                    reader.Close();
                    throw exp;
                }
            }

            // Reached whether or not a row was read.
            reader.Close();
            return hg_sys_serverlist;

        }


        public DataTable SelectServer()
        {
            string sel = @"select * from HG_sys_ServerList";
            return dal.SelectCommand(sel, null);

        }


        //用于选择服务器备份只能选择本服务器备份
        public DataTable SelectBakServer()
        {
            // Filters on ServerType=0 only and takes no parameters.
            string sel = @"select * from HG_sys_ServerList where ServerType=0";
            return dal.SelectCommand(sel, null);
        }

        /// <summary>
        /// This overload returns every row for one name as a table, whereas SelectCommandReader
        /// fills only the first.
        /// </summary>
        public DataTable SelectServer(string serverName)
        {
            Hashtable ht = new Hashtable();
            ht["serverName"] = serverName;
            return dal.SelectCommand("select * from HG_sys_ServerList  where ServerName=@serverName", ht);
        }





        public int DeletServer(string serverName)
        {
            Hashtable ht = new Hashtable();
            ht["serverName"] = serverName;
            // Deletes every row with that name and returns the data layer's result.
            string sql = "delete from HG_sys_ServerList where ServerName=@serverName";
            return dal.DeleteCommand(sql, ht, null, null);

        }
    }
}
