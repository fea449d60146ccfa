/*
 * Reads and writes name/value configuration rows in HG_dms_instanceCfg through a shared BaseDal.
 * SelectCommandReader looks a row up by cfg_name and fills the caller's entity. SetDiskValue wraps
 * that lookup around a fresh entity and returns only its cfg_value.
 */
using System;
using System.Data.Common;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// 实例配置	 HG_dms_instanceCfg	 : 业务逻辑类
	/// </summary>
    public class HG_dms_instanceCfgLogic
	{
         /// <summary>
         /// This data-access object is shared by all methods, including the lookup that
         /// SetDiskValue makes.
         /// </summary>
         BaseDal dal = new BaseDal();
        #region 实例配置	 HG_dms_instanceCfg：插入信息
        /// <summary>
		/// 实例配置	 HG_dms_instanceCfg Create Info
		/// </summary>
		/// <param name="hg_dms_instancecfg">Entity：实例配置	 HG_dms_instanceCfg</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_instanceCfgEntity hg_dms_instancecfg)
        {   
            // The insert runs without a transaction.
            return dal.InsertCommand(hg_dms_instancecfg, "HG_dms_instanceCfg",null,null);
        }
        #endregion

		#region 实例配置	 HG_dms_instanceCfg：修改信息
        /// <summary>
		/// 实例配置	 HG_dms_instanceCfg UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_instancecfg">Entity：实例配置	 HG_dms_instanceCfg</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_instanceCfgEntity hg_dms_instancecfg)
        {
             // The update runs without a transaction as well.
             return dal.UpdateCommand(hg_dms_instancecfg, "HG_dms_instanceCfg", (Trans)null, (FbTrans)null);
        }
        #endregion
		
		#region 实例配置	 HG_dms_instanceCfg：查询信息（返回1行）
		/// <summary>
		/// 实例配置	 HG_dms_instanceCfg SelectCommandReader				
		/// </summary>
        /// <param name="hg_dms_instancecfg">Entity：实例配置	 HG_dms_instanceCfg</param>
        /// <returns>HG_dms_instanceCfgEntity</returns>
        public HG_dms_instanceCfgEntity SelectCommandReader(HG_dms_instanceCfgEntity hg_dms_instancecfg, string name)
		{
                Hashtable htlparameters = new Hashtable();
                htlparameters["name"] = name;
                // The name is bound as a parameter and matched exactly against cfg_name.
                string sql = "select * from HG_dms_instanceCfg where cfg_name=@name";
            DbDataReader Reader = dal.SelectCommandReader(sql, htlparameters);
			// With several rows of the same name, only the first one returned is used.
			if (Reader.Read())
			{
				try
				{
					// Each column is copied only when its text is non-empty.
					if (!string.IsNullOrEmpty(Reader["instance_id"].ToString()))
					{ hg_dms_instancecfg.instance_id = Convert.ToInt32(Reader["instance_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["cfg_name"].ToString()))
					{ hg_dms_instancecfg.cfg_name = Convert.ToString(Reader["cfg_name"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["cfg_value"].ToString()))
					{ hg_dms_instancecfg.cfg_value = Convert.ToString(Reader["cfg_value"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed before the exception is rethrown.
					Reader.Close();
					throw ex;
				}
			}
			Reader.Close();
			return hg_dms_instancecfg;
		}
        #endregion

        #region 获取配置信息的值

        /// <summary>
        /// The method only reads. When no row matches, it returns whatever cfg_value the new entity
        /// holds by default.
        /// </summary>
        public string SetDiskValue(string strKey)
        {
            HG_dms_instanceCfgEntity hg_dms_iscEntity = new HG_dms_instanceCfgEntity();
            // The return value is not needed because the same entity object is filled in place.
            SelectCommandReader(hg_dms_iscEntity, strKey);
            return hg_dms_iscEntity.cfg_value;
        }
        #endregion
    }
}
