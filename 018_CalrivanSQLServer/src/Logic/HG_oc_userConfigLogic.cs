/*
 * Inserts, updates and reads HG_oc_userConfig rows through BaseDal. The read copies the first
 * matching row's non-empty columns onto an entity the caller supplies.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 功能：HG_oc_userConfig访问逻辑层
    /// 日期：2011-03-08
    /// </summary>
    public class HG_oc_userConfigLogic
    {
        public HG_oc_userConfigLogic()
        {
        }
        /// <summary>
        /// Data-access object used by all three methods.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 基本添删改操作

        #region 增加一条数据
        /// <summary>
        /// 功能：增加一条数据
        /// 创建日期：2011-03-08
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_oc_userConfigEntity hg_oc_userconfig)
        {
            // The table name tells BaseDal where the entity's values go. Its int result is
            // returned unchanged.
            return dal.InsertCommand(hg_oc_userconfig, "HG_oc_userConfig");
        }
        #endregion

        #region 修改一条数据
        /// <summary>
        /// 功能：修改一条数据
        /// 创建日期：2011-03-08
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_oc_userConfigEntity hg_oc_userconfig)
        {
            // The entity is handed to BaseDal whole, and BaseDal builds the update from it.
            return dal.UpdateCommand(hg_oc_userconfig, "HG_oc_userConfig");
        }
        #endregion

        #region 单表读取实体
        /// <summary>
        /// 功能：获取单表实体
        /// 创建日期：2011-3-8
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_oc_userConfigEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_oc_userConfigEntity hg_oc_userconfig, string where)
        {

            // Only the first row matching where that the data layer returns is read. When there
            // are no rows, the passed-in entity is returned unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_oc_userConfig where " + where, null);

            if (reader.Read())
            {
                try
                {
                    // Empty or NULL columns are skipped, so the caller's existing values survive.
                    // Only user_id and user_state are converted to int, and a non-numeric value in
                    // either one throws. The font size and the other settings stay as text.
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                        hg_oc_userconfig.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_language"].ToString()))
                        hg_oc_userconfig.user_language = Convert.ToString(reader["user_language"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_timeZone"].ToString()))
                        hg_oc_userconfig.user_timeZone = Convert.ToString(reader["user_timeZone"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_theme"].ToString()))
                        hg_oc_userconfig.user_theme = Convert.ToString(reader["user_theme"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_head"].ToString()))
                        hg_oc_userconfig.user_head = Convert.ToString(reader["user_head"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_Typeface"].ToString()))
                        hg_oc_userconfig.user_Typeface = Convert.ToString(reader["user_Typeface"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_Fontsize"].ToString()))
                        hg_oc_userconfig.user_Fontsize = Convert.ToString(reader["user_Fontsize"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_Fontcolor"].ToString()))
                        hg_oc_userconfig.user_Fontcolor = Convert.ToString(reader["user_Fontcolor"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_state"].ToString()))
                        hg_oc_userconfig.user_state = Convert.ToInt32(reader["user_state"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_Signature"].ToString()))
                        hg_oc_userconfig.user_Signature = Convert.ToString(reader["user_Signature"].ToString());
                }
                catch (Exception ex)
                {
                    // Closing the reader first keeps it from staying open while the exception
                    // propagates. Fields assigned before the failing column remain set.
                    reader.Close();
                    throw ex;
                }
            }
            // The reader is closed on the normal path too, whether or not a row was found.
            reader.Close();
            return hg_oc_userconfig;
        }
        #endregion
        #endregion
    }
}
