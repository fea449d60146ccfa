/*
 * Reads and writes name/value settings in HG_dms_instanceCfg, whose rows hold instance_id,
 * cfg_name and cfg_value. Besides whole-entity insert and update through BaseDal, it updates and
 * inserts single settings by name. It also fills an entity from the first row with a given name,
 * checks whether a name exists, and reads the rows with instance_id 999. SetDiskValue builds on
 * the entity lookup to return just a value string.
 */
using System;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_instanceCfgLogic
    {
        /// <summary>
        /// Every method of this instance routes its SQL through this data-access object.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        #region 必要方法
        ///<summary>
        /// 插入数据库 
        /// </summary>
        ///<param name="hg_dms_instancecfg">实体</param>
        public int InsertCommand(HG_dms_instanceCfgEntity hg_dms_instancecfg)
        {

            int li_returnCode = dal.InsertCommand(hg_dms_instancecfg, "HG_dms_instanceCfg");
            return li_returnCode;
        }

        ///<summary>
        /// 更新数据库 
        /// </summary>
        ///<param name="hg_dms_instancecfg">实体</param>
        public int UpdateCommand(HG_dms_instanceCfgEntity hg_dms_instancecfg)
        {
            return dal.UpdateCommand(hg_dms_instancecfg, "HG_dms_instanceCfg");

        }

        /// <summary>
        /// 更新单个
        /// </summary>
        public int UpdateCommand(string name,string value)
        {

            Hashtable parameters = new Hashtable();
            parameters["name"] = name;
            parameters["value"] = value;
            // Every row whose cfg_name matches gets the new value, and a name that matches no row
            // changes nothing. The data layer's result is returned unchanged.
            int li_returnCode = dal.UpdateCommand("update HG_dms_instanceCfg set cfg_value=@value where cfg_name=@name",parameters,null);
            return li_returnCode;
        }
        /// <summary>
        /// 添加单个
        /// </summary>
        public int InsertCommand(string name, string value)
        {

            // The insert runs through UpdateCommand. With no column list, the values fill the
            // table's columns in their declared order, and this overload always writes 0 as the
            // first value. No existence check is made, so HaveCfg is what tells a caller whether
            // the name already exists.
            Hashtable parameters = new Hashtable();
            parameters["name"] = name;
            parameters["value"] = value;
            // The returned count is the number of rows inserted.
            int li_returnCode = dal.UpdateCommand("insert into HG_dms_instanceCfg values(0,@name,@value)", parameters, null);
            return li_returnCode;
        }

        /// <summary>
        /// 添加单个1
        /// </summary>
        public int InsertCommand(int id, string name, string value)
        {

            // This is the same positional insert, except that the caller chooses the first value
            // instead of 0.
            Hashtable parameters = new Hashtable();
            parameters["name"] = name;
            parameters["value"] = value;
            parameters["id"] = id;
            int li_returnCode = dal.UpdateCommand("insert into HG_dms_instanceCfg values(@id,@name,@value)", parameters, null);
            return li_returnCode;
        }
        ///<summary>
        /// 读取数据库
        /// </summary>
        /// <param name="hg_dms_instancecfg">实体</param>
        public HG_dms_instanceCfgEntity SelectCommandReader(HG_dms_instanceCfgEntity hg_dms_instancecfg, string name)
        {
            Hashtable parameters = new Hashtable();
            parameters["name"] = name;
            // Only the first row with this name is copied onto the entity.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_instanceCfg where cfg_name=@name", parameters);
            if (reader.Read())
            {
                try
                {

                    // Empty text from a DBNull column skips the assignment, so the entity keeps
                    // its earlier value.
                    if (!string.IsNullOrEmpty(reader["instance_id"].ToString()))
                    {
                        hg_dms_instancecfg.instance_id = Convert.ToInt32(reader["instance_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cfg_name"].ToString()))
                    {
                        hg_dms_instancecfg.cfg_name = Convert.ToString(reader["cfg_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cfg_value"].ToString()))
                    {
                        hg_dms_instancecfg.cfg_value = Convert.ToString(reader["cfg_value"].ToString());
                    }
                }
                catch (System.Exception er)
                {
                    // Closing the reader before the rethrow keeps it from staying open when
                    // instance_id is not numeric.
                    reader.Close();
                    throw er;

                }

            }
            reader.Close();
            return hg_dms_instancecfg;
        }
        #endregion
        /// <summary>
        ///还原配置信息
        /// </summary>
        public DataTable ReAttribute()
        {
            // Returns every row whose instance_id is 999, with no name filter.
            string sql = "select * from HG_dms_instanceCfg where instance_id=999";
            return dal.SelectCommand(sql, null);
        }

        /// <summary>
        /// 取得磁盘空间值
        /// </summary>
        public string SetDiskValue(string strKey)
        {
            // A fresh entity is filled by the name lookup. If no row has that name, cfg_value
            // keeps the entity's default, and that default is returned as is.
            HG_dms_instanceCfgEntity diskp = new HG_dms_instanceCfgEntity();
            SelectCommandReader(diskp, strKey);
            return diskp.cfg_value;
        }

        public bool HaveCfg(string cfg_Name)
        {
            Hashtable parameters = new Hashtable();
            parameters["cfg_name"] = cfg_Name;
            string sql = "select * from HG_dms_instanceCfg where cfg_name=@cfg_name";
            // All matching rows are fetched only to be counted. Any count above zero means the
            // name exists.
            int count=  dal.SelectCommand(sql, parameters).Rows.Count;
            if (count > 0)return true;//已经存在
            else return false;
        }
        /// <summary>
        /// Runs the same query as HaveCfg but returns the rows themselves. Unlike the other
        /// SelectCommandReader, this overload returns a DataTable instead of filling an entity.
        /// </summary>
        public DataTable SelectCommandReader(string cfg_Name)
        {
            Hashtable parameters = new Hashtable();
            parameters["cfg_name"] = cfg_Name;
            string sql = "select * from HG_dms_instanceCfg where cfg_name=@cfg_name";
            return  dal.SelectCommand(sql, parameters);

        }
    }
}
