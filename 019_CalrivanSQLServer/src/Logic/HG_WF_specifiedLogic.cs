/*
 * Reads and writes the HG_WF_specified table. Inserts and updates pass the entity and table name
 * to a BaseDal. SelectCommandReader fills a caller's entity from the first row that matches a
 * caller-supplied condition. Getspecified returns the whole table as a DataTable ordered by id,
 * and leaves out the BOMPublished and BOMCheckout rows when the session reports no BOM.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 特殊处理逻辑层
    /// </summary>
    public class HG_WF_specifiedLogic
    {
        /// <summary>
        /// Each instance creates its own BaseDal, and every method below runs its SQL through it.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="hg_wf_specified">特殊处理实体</param>
        public int InsertCommand(HG_WF_specifiedEntity hg_wf_specified)
        {   int result = dal.InsertCommand(hg_wf_specified, "HG_WF_specified");
            return result; 
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public int UpdateCommand(HG_WF_specifiedEntity hg_wf_specified)
        {
            return dal.UpdateCommand(hg_wf_specified, "HG_WF_specified");
        }

        /// <summary>
        /// 根据DataReader读
        /// </summary>
        /// <returns>HG_WF_specifiedEntity</returns>
        public HG_WF_specifiedEntity SelectCommandReader(HG_WF_specifiedEntity hg_wf_specified, string where)
        {
            // 查询特殊处理表是否有相应数据
            DbDataReader ddr = dal.SelectCommandReader("select * from HG_WF_specified" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // 读取DataReader表对象
            if (ddr.Read())
            {
                // Only the first matching row is read. The where text is appended after " where "
                // exactly as given, so it must be a complete condition on this table's columns;
                // null or empty skips the filter. A column that is null or empty leaves the
                // entity's current value in place.
                try
                {
                    if ((!string.IsNullOrEmpty(ddr["specified_id"].ToString())))
                    {
                        hg_wf_specified.specified_id = Convert.ToInt32(ddr["specified_id"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["specified_ename"].ToString())))
                    {
                        hg_wf_specified.specified_ename = Convert.ToString(ddr["specified_ename"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["specified_cname"].ToString())))
                    {
                        hg_wf_specified.specified_cname = Convert.ToString(ddr["specified_cname"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    ddr.Close();
                    throw ex;
                }
            }
            // When no row matches, the caller's entity is returned with its values unchanged.
            ddr.Close();
            return hg_wf_specified;
        }
        /// <summary>
        /// 获取特殊处理名称
        /// </summary>
        /// <returns></returns>
        public DataTable Getspecified()
        {
            string sql = "select * from HG_WF_specified";
            // The session flag decides whether the two BOM rows are listed; when it is false, they
            // are filtered out by their SPECIFIED_ENAME.
            if (!global::SQLServer.Session.Session.ifHasBOM)
            {
                sql += " where SPECIFIED_ENAME <> 'BOMPublished' and SPECIFIED_ENAME <> 'BOMCheckout'";
            }
            // The ordering is appended last so that it follows the optional where clause.
            sql += " order by specified_id asc";
            return dal.SelectCommand(sql);
        }

    }
}
