/*
 * Reads and writes HG_OA_Page rows, keyed by the string PageGuid, through one BaseDal. Page_Type 0
 * marks a page shown to every user and 1 a page shown only to the user in user_id, which is how
 * SelectSelfPage and SelectComPage filter. The Guid-based insert and update pass PageGuid to the
 * DAL as the key column, while InsertCommand and UpdateCommand use the DAL's shorter overloads.
 */
using System;
using System.Data.Common;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 所有的逻辑层方法
    /// </summary>
    public class HG_OA_PageLogic
    {

        /// <summary>
        /// Each instance owns its BaseDal; every method below goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 功能方法
        /// <summary>
        /// 向数据库添加一个实体
        /// </summary>
        /// <param name="hg_oa_page">一个实体</param>
        /// <returns>添加成功的记录数.</returns>
        public int InsertCommand(HG_OA_PageEntity hg_oa_page)
        {
            int i = dal.InsertCommand(hg_oa_page, "HG_OA_Page");
            return i;

        }
        /// <summary>
        /// 向数据库更新一个实体
        /// </summary>
        /// <param name="hg_oa_page">一个实体</param>
        /// <returns>更新成功的记录数.</returns>
        public int UpdateCommand(HG_OA_PageEntity hg_oa_page)
        {
            int i = dal.UpdateCommand(hg_oa_page, "HG_OA_Page");
            return i;

        }
        /// <summary>
        /// 新增页面并反回自动生成的Guid
        /// </summary>
        /// <param name="hg_oa_page"></param>
        /// <returns></returns>
        public string InsertCommandGuid(HG_OA_PageEntity hg_oa_page)
        {
            // PageGuid is named to the DAL as the generated key column, and the string it returns
            // is handed back as the new page's guid.
            string str = dal.InsertCommandGuid(hg_oa_page, "HG_OA_Page", null, null, "PageGuid");
            return str;

        }
        /// <summary>
        /// 向数据库更新一个实体
        /// </summary>
        /// <param name="hg_oa_page">一个实体</param>
        /// <returns>更新成功的记录数.</returns>
        public int UpdateCommandGuid(HG_OA_PageEntity hg_oa_page)
        {
            // PageGuid is passed as the key column here too, so the entity must carry the guid of
            // the page to change.
            int i = dal.UpdateCommand(hg_oa_page, "HG_OA_Page", null, null, "PageGuid");
            return i;

        }
        /// <summary>
        /// 根据guid删除数据
        /// </summary>
        /// <param name="PageGuid"></param>
        /// <returns></returns>
        public int DeleteCommand(string PageGuid)
        {

            Hashtable ht = new Hashtable();
            ht["PageGuid"] = PageGuid;
            // Returns 0 when no page has this guid.
            int i = dal.DeleteCommand("delete from HG_OA_Page where PageGuid=@PageGuid", ht);
            return i;

        }
        /// <summary>
        /// 根据页面guid查询单个页面信息
        /// </summary>
        /// <param name="hg_oa_page"></param>
        /// <param name="PageGuid"></param>
        /// <returns></returns>
        public HG_OA_PageEntity SelectCommandReader(HG_OA_PageEntity hg_oa_page, string PageGuid)
        {
            Hashtable ht = new Hashtable();
            ht["PageGuid"] = PageGuid;
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_Page where PageGuid=@PageGuid",ht);
            // With no matching guid the entity comes back untouched; NULL columns read as empty
            // text and are skipped, keeping the caller's values.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["PageGuid"].ToString()))
                    {
                        // The text columns go through ToString, so an empty string is treated like
                        // NULL and not copied.
                        hg_oa_page.PageGuid = Convert.ToString(dr["PageGuid"].ToString());
                    }
                    
                    if (!string.IsNullOrEmpty(dr["Page_Text"].ToString()))
                    {
                        hg_oa_page.Page_Text = Convert.ToString(dr["Page_Text"].ToString());
                    }
                    
                    if (!string.IsNullOrEmpty(dr["Page_Type"].ToString()))
                    {
                        // Int columns throw on non-numeric text; the catch closes the reader
                        // before rethrowing.
                        hg_oa_page.Page_Type = Convert.ToInt32(dr["Page_Type"].ToString());
                    }
                    
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_oa_page.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_oa_page;
        }
        /// <summary>
        /// 根据用户获取可查看的页面(包括公共个人)
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataTable SelectSelfPage(int user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // Public pages (type 0) for everyone plus this user's personal pages (type 1); rows
            // with any other Page_Type are never returned.
            DataTable dt = dal.SelectCommand(@"select * from HG_OA_Page where Page_Type=0 or (Page_Type=1 and user_id=@user_id)", ht);
            return dt;
        }
        /// <summary>
        /// 获取公共页面
        /// </summary>
        /// <returns></returns>
        public DataTable SelectComPage()
        {
            // null here means the query has no parameters.
            DataTable dt = dal.SelectCommand(@"select * from HG_OA_Page where Page_Type=0",null);
            return dt;
        }
        #endregion
    }

}
