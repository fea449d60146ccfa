/*
 * Maps rows of the HG_BM_UserDefine table to HG_BM_UserDefineEntity through a private BaseDal.
 * Insert and update pass the entity and table name to BaseDal and return its integer result. The
 * reader method copies the first row matching an optional where clause into the caller's entity;
 * every column is kept as a string, so nothing here is parsed as a number.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_UserDefineLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_UserDefineEntity hg_bm_userdefine)
        {
            return dal.InsertCommand(hg_bm_userdefine, "HG_BM_UserDefine", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_UserDefineEntity hg_bm_userdefine)
        {
            return dal.UpdateCommand(hg_bm_userdefine, "HG_BM_UserDefine", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_UserDefine的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_UserDefineEntity SelectCommandReader(HG_BM_UserDefineEntity hg_bm_userdefine, string where)
        {
            // For example, where "cID='01'" produces "select * from HG_BM_UserDefine where
            // cID='01'"; a null or empty where reads the whole table.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_UserDefine" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // Only the first row counts, and when none match the entity comes back untouched.
            if (dr.Read())
            {
                try
                {
                    // cID is a string key here, unlike the integer ids of the other tables, and a
                    // null value leaves the old cID in place.
                    if (!string.IsNullOrEmpty(dr["cID"].ToString()))
                    {
                        hg_bm_userdefine.cID = Convert.ToString(dr["cID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cValue"].ToString()))
                    {
                        hg_bm_userdefine.cValue = Convert.ToString(dr["cValue"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cAlias"].ToString()))
                    {
                        hg_bm_userdefine.cAlias = Convert.ToString(dr["cAlias"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                    {
                        hg_bm_userdefine.cBarCode = Convert.ToString(dr["cBarCode"].ToString());
                    }
                    // pubufts is copied as the text form of whatever the column returns, with no
                    // conversion back to its database type.
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        hg_bm_userdefine.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Since all values are plain strings, the failures that reach this catch come
                    // from reading the columns, not from parsing.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bm_userdefine;
        }
    }
}
