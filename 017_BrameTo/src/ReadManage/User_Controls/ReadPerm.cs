/*
 * Checks whether the session user holds a named view permission, using that user's permission rows
 * cached in a shared static table.
 */
using System;
using System.Data;
using System.Linq;
using Calrivan.SQLServer.Logic;
 
namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 用户查看权限
    /// </summary>
    public  static class ReadPerm
    {
        #region 属性

        static HG_dms_UserPermLogic uplLogic = new HG_dms_UserPermLogic();
        /// <summary>
        /// 系统查看权限表
        /// </summary>
        public static DataTable dt = null;
        #endregion

        #region 方法
        /// <summary>
        /// 判断用户是否有查看权限
        /// </summary>
        /// <param name="ename">查看权限的英文名</param>
        /// <returns>true:有；false:否</returns>
        public static bool SysTab(string ename)
        {
            // Loaded once; later calls reuse it until dt is set back to null.
            if (dt == null)
            {
                dt = uplLogic.SelectUserAllUpid(SQLServer.Session.Session.GetUserValue.user_id.ToString());
            }            
            // Quotes are doubled to keep the name a literal in the filter; null becomes empty.
            DataRow[] dr = dt.Select("perm_Ename='" + (ename ?? string.Empty).Replace("'", "''") + "'");
            if (dr.Length >    0)
            {
                // Only the first match counts: up_ifhandle "0" denies, anything else grants.
                if (dr[0]["up_ifhandle"].ToString() == "0")
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion
    }
}
