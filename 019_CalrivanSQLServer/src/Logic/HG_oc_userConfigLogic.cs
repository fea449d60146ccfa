/*
 * Stores per-user settings in HG_oc_userConfig, keyed by user_id, through a BaseDal instance. It
 * can insert or fully update a row from an entity, or insert through the DAL's Guid-based insert.
 * It can also fill an entity from the row for one user. UpdateCommandNoid writes only typeface,
 * font color and theme with a hand-written statement.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Collections;
using SQLServerDAL;

using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_userConfigLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="hg_oc_userconfig"></param>
        /// <returns></returns>
        public int InsertCommand(HG_oc_userConfigEntity hg_oc_userconfig)
        {

            // The DAL's return value is passed back unchanged.
            int strResult = dal.InsertCommand(hg_oc_userconfig, "HG_oc_userConfig");

            return strResult;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="hg_oc_userconfig"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_oc_userConfigEntity hg_oc_userconfig)
        {

            // The whole entity goes to the generic update; UpdateCommandNoid is the narrower
            // alternative.
            int strResult = dal.UpdateCommand(hg_oc_userconfig, "HG_oc_userConfig");

            return strResult;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_oc_userconfig"></param>
        /// <returns></returns>
        public HG_oc_userConfigEntity SelectCommandReader(HG_oc_userConfigEntity hg_oc_userconfig, int userid)
        {
            Hashtable hs = new Hashtable();
            hs["user_id"] = userid;
            // Looks up by user_id and reads only the first returned row.
            DbDataReader dbreader = dal.SelectCommandReader("select * from HG_oc_userConfig where user_id=@user_id", hs);

            // When the user has no row, the entity is returned as passed in.
            if (dbreader.Read())
            {

                try
                {
                    // NULL columns turn into empty strings through ToString and are skipped, so
                    // those fields keep their previous values.
                    if (!String.IsNullOrEmpty(dbreader["user_id"].ToString()))
                    {
                        hg_oc_userconfig.user_id = Convert.ToInt32(dbreader["user_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_language"].ToString()))
                    {
                        hg_oc_userconfig.user_language = Convert.ToString(dbreader["user_language"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_timeZone"].ToString()))
                    {
                        hg_oc_userconfig.user_timeZone = Convert.ToString(dbreader["user_timeZone"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_theme"].ToString()))
                    {
                        hg_oc_userconfig.user_theme = Convert.ToString(dbreader["user_theme"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_head"].ToString()))
                    {
                        hg_oc_userconfig.user_head = Convert.ToString(dbreader["user_head"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_Typeface"].ToString()))
                    {
                        hg_oc_userconfig.user_Typeface = Convert.ToString(dbreader["user_Typeface"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_Fontsize"].ToString()))
                    {
                        hg_oc_userconfig.user_Fontsize = Convert.ToString(dbreader["user_Fontsize"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_Fontcolor"].ToString()))
                    {
                        hg_oc_userconfig.user_Fontcolor = Convert.ToString(dbreader["user_Fontcolor"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_state"].ToString()))
                    {
                        // user_state is the only column here besides user_id that is converted to
                        // an integer. A non-numeric value throws into the catch below.
                        hg_oc_userconfig.user_state = Convert.ToInt32(dbreader["user_state"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["user_Signature"].ToString()))
                    {
                        hg_oc_userconfig.user_Signature = Convert.ToString(dbreader["user_Signature"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing, since the close after the block is not
                    // reached.
                    dbreader.Close();
                    throw ex;
                }

            }
            dbreader.Close();
            return hg_oc_userconfig;
        }

        /// <summary>
        /// Updates only user_Typeface, user_Fontcolor and user_theme on the row whose user_id
        /// matches, leaving the other settings columns unchanged. If the user has no row, nothing
        /// changes, and the DAL's result is returned.
        /// </summary>
        public int UpdateCommandNoid(HG_oc_userConfigEntity hg_oc_userconfig)
        {
            Hashtable hs = new Hashtable();
            // The keys must match the @ placeholders in the statement below. user_id selects the
            // row and is not itself updated.
            hs["user_id"] = hg_oc_userconfig.user_id;
            hs["user_Typeface"] = hg_oc_userconfig.user_Typeface;
            hs["user_Fontcolor"] = hg_oc_userconfig.user_Fontcolor;
            hs["user_theme"] = hg_oc_userconfig.user_theme;

            string sql = @"Update hg_oc_userconfig set user_Typeface = @user_Typeface,
                        user_Fontcolor = @user_Fontcolor,user_theme=@user_theme 
                        Where user_id = @user_id";

            return dal.UpdateCommand(sql, hs);
        }

        public int InsertCommandGuid(HG_oc_userConfigEntity hg_oc_userconfig)
        {

            // Uses the DAL's InsertCommandByGuid instead of InsertCommand and returns its result
            // unchanged.
            int strResult = dal.InsertCommandByGuid(hg_oc_userconfig, "hg_oc_userconfig");

            return strResult;
        }
    }
}
