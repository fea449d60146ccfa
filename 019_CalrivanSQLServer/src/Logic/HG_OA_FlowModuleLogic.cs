/*
 * Handles HG_OA_FlowModule rows, which place modules inside a flow by FlowGuid and
 * FlowModule_index, through a BaseDal owned by each instance. Writes go through BaseDal either by
 * its default key or with FlowModuleGuid as the key. Reads either fill a caller entity from the
 * first row or return a flow's modules as a DataTable sorted by FlowModule_index. That table is
 * highest first for finding the top index, or lowest first when joined with HG_OA_Module details.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 类 : HG_OA_FlowModuleLogic
    /// </summary>
    public class HG_OA_FlowModuleLogic
    {
        #region 初始化
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_oa_flowmodule">对象</param>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity hg_oa_flowmodule)
        {
            return this.dal.InsertCommand(hg_oa_flowmodule, "HG_OA_FlowModule", null, null);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_oa_flowmodule">对象</param>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity hg_oa_flowmodule)
        {
            return this.dal.UpdateCommand(hg_oa_flowmodule, "HG_OA_FlowModule", null, null);
        }
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_oa_flowmodule">对象</param>
        public string InsertCommandGuid(Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity hg_oa_flowmodule)
        {
            // Names FlowModuleGuid as the key column for the insert. The returned string comes
            // straight from BaseDal.InsertCommandGuid.
            return this.dal.InsertCommandGuid(hg_oa_flowmodule, "HG_OA_FlowModule", null, null, "FlowModuleGuid");
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_oa_flowmodule">对象</param>
        public int UpdateCommandGuid(Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity hg_oa_flowmodule)
        {
            // Matches the row by FlowModuleGuid through the key-column overload of UpdateCommand.
            return this.dal.UpdateCommand(hg_oa_flowmodule, "HG_OA_FlowModule", null, null, "FlowModuleGuid");
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除逻辑
        /// </summary>
        /// <param name="FlowModuleGuid">流程模块主键</param>
        public int DeleteCommand(string FlowModuleGuid)
        {
            Hashtable proc = new Hashtable();
            proc["FlowModuleGuid"] = FlowModuleGuid;
            return this.dal.UpdateCommand("delete from HG_OA_FlowModule where FlowModuleGuid=@FlowModuleGuid", proc, null, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="hg_oa_flowmodule">对象</param>
        /// <param name="where">条件</param>
        public Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity hg_oa_flowmodule, string where)
        {
            // The where text is appended as-is, and only the first row is mapped. Each of the six
            // columns is skipped when NULL, so the entity keeps its own value for it.
            System.Data.Common.DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_FlowModule" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                     if(!string.IsNullOrEmpty(dr["FlowModuleGuid"].ToString())){hg_oa_flowmodule.FlowModuleGuid = Convert.ToString(dr["FlowModuleGuid"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FlowGuid"].ToString())){hg_oa_flowmodule.FlowGuid = Convert.ToString(dr["FlowGuid"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FlowModule_index"].ToString())){hg_oa_flowmodule.FlowModule_index = Convert.ToInt32(dr["FlowModule_index"].ToString());}
                     if(!string.IsNullOrEmpty(dr["Module_id"].ToString())){hg_oa_flowmodule.Module_id = Convert.ToInt32(dr["Module_id"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FlowModule_height"].ToString())){hg_oa_flowmodule.FlowModule_height = Convert.ToInt32(dr["FlowModule_height"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FlowModule_pagecount"].ToString())){hg_oa_flowmodule.FlowModule_pagecount = Convert.ToInt32(dr["FlowModule_pagecount"].ToString());}
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_oa_flowmodule;
        }
        #endregion

        #region 查询ob最大索引
        /// <summary>
        /// 查询逻辑
        /// </summary>
        public DataTable SelectOBIndex(string FlowGuid)
        {
            Hashtable proc = new Hashtable();
            proc["FlowGuid"] = FlowGuid;
            // The descending sort puts the largest FlowModule_index for the flow at row 0. An
            // empty table means the flow has no modules, so the caller must check Rows.Count
            // before reading row 0. Example: indexes 1, 2 and 5 give 5 at row 0.
            DataTable dt = dal.SelectCommand("select * from HG_OA_FlowModule where FlowGuid=@FlowGuid order by FlowModule_index desc", proc);
            return dt;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="FlowGuid">流程主键</param>
        public DataTable SelectFlowModule(string FlowGuid)
        {
            Hashtable proc = new Hashtable();
            proc["FlowGuid"] = FlowGuid;
            // The left join keeps a flow module even when its Module_id has no HG_OA_Module row,
            // leaving those columns DBNull. The ascending FlowModule_index order puts the lowest
            // index first.
            DataTable dt = dal.SelectCommand(@"select * from HG_OA_FlowModule a
                                            left join HG_OA_Module b on a.Module_id=b.Module_id
                                            where FlowGuid=@FlowGuid order by FlowModule_index asc", proc);
            return dt;
        }
        #endregion
    }
}
