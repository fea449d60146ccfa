/*
 * Reads and writes rows of HG_oc_range, each pairing a Range_userid with a Range_suserid, through
 * a BaseDal instance. It supports insert and update from an entity, filling an entity from the
 * first row that matches a caller-supplied condition, deleting by the id pair, and listing all
 * rows for one Range_userid.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Collections;
using SQLServerDAL;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Logic;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_rangeLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="hg_oc_range"></param>
        /// <returns></returns>
        public int InsertCommand(HG_oc_rangeEntity hg_oc_range)
        {

            // The DAL's return value is passed back unchanged.
            int strResult = dal.InsertCommand(hg_oc_range, "HG_oc_range");

            return strResult;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="hg_oc_range"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_oc_rangeEntity hg_oc_range)
        {

            int strResult = dal.UpdateCommand(hg_oc_range, "HG_oc_range");

            return strResult;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_oc_range"></param>
        /// <returns></returns>
        public HG_oc_rangeEntity SelectCommandReader(HG_oc_rangeEntity hg_oc_range, string where)
        {
            // The where text is appended to the SQL as is, and no parameters are passed. A null or
            // empty where reads from the whole table. Only the first row is used either way.
            DbDataReader dbreader = dal.SelectCommandReader("select * from HG_oc_range" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // With no row, the passed entity is returned untouched.
            if (dbreader.Read())
            {

                try
                {
                    // NULL columns become empty strings through ToString and are skipped, leaving
                    // those fields as they were.
                    if (!String.IsNullOrEmpty(dbreader["Range_ID"].ToString()))
                    {
                        hg_oc_range.Range_ID = Convert.ToInt32(dbreader["Range_ID"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["Range_userid"].ToString()))
                    {
                        hg_oc_range.Range_userid = Convert.ToInt32(dbreader["Range_userid"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["Range_suserid"].ToString()))
                    {
                        hg_oc_range.Range_suserid = Convert.ToInt32(dbreader["Range_suserid"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing, because the close below is skipped on
                    // this path.
                    dbreader.Close();
                    throw ex;
                }
            }
            dbreader.Close();
            return hg_oc_range;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Range_userid"></param>
        /// <param name="Range_suserid"></param>
        /// <returns></returns>
        public int Delete(int Range_userid, int Range_suserid)
        {

            try
            {
                int resultInt = 0;
                Hashtable hs = new Hashtable();
                hs["Range_userid"] = Range_userid;
                hs["Range_suserid"] = Range_suserid;
                // Deletes every row matching both ids, so duplicate pairs are all removed, and
                // returns the affected-row count.
                string sql = "Delete from HG_oc_range where Range_userid=@Range_userid " +
                    " and Range_suserid=@Range_suserid";
                resultInt = dal.DeleteCommand(sql, hs);
                return resultInt;
            }
            catch
            {
                // An exception returns 0, the same value as "nothing matched".
                return 0;
            }
        }
        /// <summary>
        /// 根据ID查询所有委托人
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataTable GetListbyID(string user_id)
        {
            Hashtable hs = new Hashtable();
            // The id is bound as a string and compared against Range_userid.
            hs["user_id"] = user_id;
            DataTable dt = dal.SelectCommand("select * from HG_oc_range where Range_userid=@user_id ", hs);
            return dt;
        }

    }
}
