/*
 * Stores and reads HG_OA_Flow rows, which link a PageGuid to flows ordered by Flow_index, through
 * a BaseDal owned by each instance. Rows can be written by BaseDal's default key or, through the
 * Guid variants, with FlowGuid named as the key column. SelectPageFlow lists a page's flows in
 * Flow_index order.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 类: HG_OA_FlowLogic
    /// </summary>
    public class HG_OA_FlowLogic
    {
        #region 初始化
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_oa_flow">对象</param>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_OA_FlowEntity hg_oa_flow)
        {
            return this.dal.InsertCommand(hg_oa_flow, "HG_OA_Flow", null, null);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_oa_flow">对象</param>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_OA_FlowEntity hg_oa_flow)
        {
            return this.dal.UpdateCommand(hg_oa_flow, "HG_OA_Flow", null, null);
        }
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_oa_flow">对象</param>
        public string InsertCommandGuid(Calrivan.SQLServer.Entity.HG_OA_FlowEntity hg_oa_flow)
        {
            // The last argument names FlowGuid as the key column. The returned string is whatever
            // BaseDal.InsertCommandGuid gives back, not a value built here.
            return this.dal.InsertCommandGuid(hg_oa_flow, "HG_OA_Flow", null, null, "FlowGuid");
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_oa_flow">对象</param>
        public int UpdateCommandGuid(Calrivan.SQLServer.Entity.HG_OA_FlowEntity hg_oa_flow)
        {
            // Uses the UpdateCommand overload that takes a key column name, so the row is matched
            // by FlowGuid instead of by the choice the four-argument overload makes.
            return this.dal.UpdateCommand(hg_oa_flow, "HG_OA_Flow", null, null, "FlowGuid");
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除逻辑
        /// </summary>
        /// <param name="FlowGuid">流程主键</param>
        public int DeleteCommand(string FlowGuid)
        {
            Hashtable proc = new Hashtable();
            proc["FlowGuid"] = FlowGuid;
            // Removes every HG_OA_Flow row with this FlowGuid. The statement does not touch
            // HG_OA_FlowModule rows that carry the same FlowGuid.
            return this.dal.DeleteCommand("delete from HG_OA_Flow where FlowGuid=@FlowGuid", proc, null, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="hg_oa_flow">对象</param>
        /// <param name="where">条件</param>
        public Calrivan.SQLServer.Entity.HG_OA_FlowEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_OA_FlowEntity hg_oa_flow, string where)
        {
            // The raw where text is appended after " where ". Only the first row fills the entity,
            // and a NULL column keeps the entity's prior value.
            System.Data.Common.DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_Flow" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                     if(!string.IsNullOrEmpty(dr["FlowGuid"].ToString())){hg_oa_flow.FlowGuid = Convert.ToString(dr["FlowGuid"].ToString());}
                     if(!string.IsNullOrEmpty(dr["PageGuid"].ToString())){hg_oa_flow.PageGuid = Convert.ToString(dr["PageGuid"].ToString());}
                     if(!string.IsNullOrEmpty(dr["Flow_index"].ToString())){hg_oa_flow.Flow_index = Convert.ToInt32(dr["Flow_index"].ToString());}
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_oa_flow;
        }
        #endregion

        #region 查询表单对应的流程
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="PageGuid">表单主键</param>
        public DataTable SelectPageFlow(string PageGuid)
        {
            Hashtable proc = new Hashtable();
            proc["PageGuid"] = PageGuid;
            // Ascending Flow_index puts the lowest index at row 0. A page with no flows gives an
            // empty table.
            DataTable dt = dal.SelectCommand("select * from HG_OA_Flow where PageGuid=@PageGuid order by Flow_index asc", proc);
            return dt;
        }
        #endregion
    }
}
