/*
 * Maps HG_dms_fileBakCfg rows, holding bak_id, web_path, ser_path and bak_flag, to and from
 * HG_dms_fileBakCfgEntity. Insert and update pass the entity and table name to the shared BaseDal.
 * SelectCommandReader fills the caller's entity from the first row matching an optional raw where
 * clause.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 4.逻辑类
    /// </summary>

    public class HG_dms_fileBakCfgLogic
    {
        /// <summary>
        /// One BaseDal per logic instance, shared by all three methods.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
    #region 新建用户插入
        /// <summary>
        /// 新建插入
        /// </summary>
        /// <param name="hg_dms_filebakcfg"></param>
        /// <returns></returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_fileBakCfgEntity hg_dms_filebakcfg)
        {
            return dal.InsertCommand(hg_dms_filebakcfg, "HG_dms_fileBakCfg");
        }
        #endregion

    #region 修改用户
        /// <summary>
        /// 修改方法 
        /// </summary> 
        /// <param name="hg_dms_filebakcfg"></param>
        /// <returns></returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_fileBakCfgEntity hg_dms_filebakcfg)
        {
            return dal.UpdateCommand(hg_dms_filebakcfg, "HG_dms_fileBakCfg");
        }
        
        #endregion
    #region 查询用户信息
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_dms_filebakcfg"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_dms_fileBakCfgEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_fileBakCfgEntity hg_dms_filebakcfg, string where)
        {
            //执行sql
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_fileBakCfg" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // With no row, the entity is returned as passed in; only the first row is ever used.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["bak_id"].ToString())) { hg_dms_filebakcfg.bak_id = Convert.ToInt32(dr["bak_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["web_path"].ToString())) { hg_dms_filebakcfg.web_path = Convert.ToString(dr["web_path"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["ser_path"].ToString())) { hg_dms_filebakcfg.ser_path = Convert.ToString(dr["ser_path"].ToString()); }
                    // bak_flag is read as an int; a non-numeric value throws FormatException and
                    // goes to the catch below.
                    if (!string.IsNullOrEmpty(dr["bak_flag"].ToString())) { hg_dms_filebakcfg.bak_flag = Convert.ToInt32(dr["bak_flag"].ToString()); }
      }
                catch (Exception ex)
                {
                    // Closes the reader before the exception leaves, since the trailing Close is
                    // not reached on this path.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filebakcfg;
        }
  #endregion

    }
}
