/*
 * Reads and writes HG_sys_ServerList rows, each holding a server name, IP and database user and
 * password, through a single BaseDal instance. Inserts and updates pass an entity and the table
 * name to the data layer. SelectCommandReader fills an entity using a condition the caller writes
 * as SQL text. The other readers and the delete bind a name or IP as a parameter and return a
 * DataTable or the data layer's result.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    #region 类HG_sys_ServerListLogic  

    public class HG_sys_ServerListLogic
    {

        /// <summary>
        /// Per-instance data layer used by every method below.
        /// </summary>
        Dal.BaseDal dal = new Dal.BaseDal();

        #region 插入数据方法

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="hg_sys_serverlist">要插入到实体类</param>
        /// <returns>插入是否成功</returns>
        public int InsertCommand(Entity.HG_sys_ServerListEntity hg_sys_serverlist)
        {
            return dal.InsertCommand(hg_sys_serverlist, "HG_sys_ServerList");
        }

        #endregion

        #region 更新数据方法

        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="hg_sys_serverlist">要更新的实体类</param>
        /// <returns>返回是否更新成功</returns>
        public int UpdateCommand(Entity.HG_sys_ServerListEntity hg_sys_serverlist)
        {
            return dal.UpdateCommand(hg_sys_serverlist, "HG_sys_ServerList");
        }

        #endregion

        #region 查询方法

        /// <summary>
        /// The select reads the rows matching the where argument, and the entity is filled
        /// from the first row read; with no rows it is returned unchanged.
        /// </summary>
        public Entity.HG_sys_ServerListEntity SelectCommandReader(Entity.HG_sys_ServerListEntity hg_sys_serverlist, string where)
        {
            //读取数据
            DbDataReader dbdataReader = dal.SelectCommandReader("select * from HG_sys_ServerList" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            //判断是否读取到数据
            if (dbdataReader.Read())
            {
                // where goes into the SQL as raw text after " where ", not as a bound parameter,
                // so it must be a complete condition such as ServerName='A'; null or empty reads
                // the whole table.
                try
                {
                    // Only non-empty column text is copied, so NULL columns (DBNull.ToString()
                    // gives "") leave the entity's existing values.
                    if (!string.IsNullOrEmpty(dbdataReader["ID"].ToString()))
                    {

                        // ID text that is not a whole number throws FormatException, which is
                        // handled by the catch below.
                        hg_sys_serverlist.ID = Convert.ToInt32(dbdataReader["ID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ServerName"].ToString()))
                    {

                        hg_sys_serverlist.ServerName = Convert.ToString(dbdataReader["ServerName"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ServerIP"].ToString()))
                    {

                        hg_sys_serverlist.ServerIP = Convert.ToString(dbdataReader["ServerIP"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["DBuser"].ToString()))
                    {

                        hg_sys_serverlist.DBuser = Convert.ToString(dbdataReader["DBuser"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["DBpwd"].ToString()))
                    {

                        hg_sys_serverlist.DBpwd = Convert.ToString(dbdataReader["DBpwd"].ToString());
                    }
                }
                catch (Exception e)
                {
                    // The reader is closed here because the Close after the if block is not
                    // reached when the exception propagates.
                    dbdataReader.Close();
                    throw e;
                }
            }
            dbdataReader.Close();
            return hg_sys_serverlist;
        }

        /// <summary>
        /// 查询返回DataTable
        /// </summary>
        public DataTable SelectServer()
        {
            // Returns the whole table with no parameters, hence the null Hashtable below.
            string sql = "select * from HG_sys_ServerList";

            return dal.SelectCommand(sql, null);
        }

        /// <summary>
        /// 查询除本机外的服务器信息
        /// </summary>
        public DataTable SelectServer(string localIP)
        {
            //参数列表
            Hashtable ht = new Hashtable();
            ht["ip"] = localIP;
            // <> drops the row whose ServerIP equals localIP. Rows with a NULL ServerIP are
            // dropped too, since NULL <> value is not true in SQL.
            string sql = "select * from HG_sys_ServerList where ServerIP<>@ip";


            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 按服务器名称查询服务器信息
        /// </summary>
        public DataTable SelectOtherServer(string serverName)
        {
            Hashtable ht = new Hashtable();
            ht["serverName"] = serverName;
            // Exact ServerName match with no IP filter.
            return dal.SelectCommand("select * from HG_sys_ServerList  where ServerName=@serverName", ht);
        }


        /// <summary>
        /// 删除服务器数据
        /// </summary>
        public int DeletServer(string serverName)
        {
            Hashtable ht = new Hashtable();
            ht["serverName"] = serverName;
            // Deletes every row with this ServerName, so all rows sharing a duplicate name are
            // removed together.
            string sql = "delete from HG_sys_ServerList where ServerName=@serverName";

            return dal.DeleteCommand(sql, ht);
        }

        #endregion

    }

    #endregion
}
