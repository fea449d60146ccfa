/*
 * Reads and writes HG_OA_Module rows through a BaseDal owned by each instance, and resolves a
 * Module_Ename to its Module_id. Insert and update pass the entity with the table name, and the
 * where reader fills a caller entity from the first row. SelectID returns a plain int, with 0
 * standing for no result.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 类 : HG_OA_ModuleLogic
    /// </summary>
    public class HG_OA_ModuleLogic
    {
        #region 初始化
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_oa_module">对象</param>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_OA_ModuleEntity hg_oa_module)
        {
            return this.dal.InsertCommand(hg_oa_module, "HG_OA_Module", null, null);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_oa_module">对象</param>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_OA_ModuleEntity hg_oa_module)
        {
            return this.dal.UpdateCommand(hg_oa_module, "HG_OA_Module", null, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="hg_oa_module">对象</param>
        /// <param name="where">条件</param>
        public Calrivan.SQLServer.Entity.HG_OA_ModuleEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_OA_ModuleEntity hg_oa_module, string where)
        {
            // The where text is appended verbatim and only the first row is used. NULL columns
            // leave the entity unchanged.
            System.Data.Common.DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_Module" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                     if(!string.IsNullOrEmpty(dr["Module_id"].ToString())){hg_oa_module.Module_id = Convert.ToInt32(dr["Module_id"].ToString());}
                     if(!string.IsNullOrEmpty(dr["Module_name"].ToString())){hg_oa_module.Module_name = Convert.ToString(dr["Module_name"].ToString());}
                     if(!string.IsNullOrEmpty(dr["Module_Ename"].ToString())){hg_oa_module.Module_Ename = Convert.ToString(dr["Module_Ename"].ToString());}
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_oa_module;
        }
        #endregion

        #region 查询ID
        public int SelectID(string Module_Ename)
        {
            Hashtable proc = new Hashtable();
            proc["Module_Ename"] = Module_Ename;
            // Module_Ename is bound as a parameter, and only the first matching row is used.
            System.Data.Common.DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_Module where Module_Ename=@Module_Ename", proc);
            if (dr.Read())
            {
                try
                {
                    // The reader is closed before the id is returned. A NULL Module_id skips this
                    // block and falls through to the final return 0, just as no matching row does.
                    if (!string.IsNullOrEmpty(dr["Module_id"].ToString())){ int id = Convert.ToInt32(dr["Module_id"].ToString()); dr.Close(); return id;}
                }
                catch (Exception)
                {
                    // A conversion error also yields 0, so a result of 0 cannot distinguish a
                    // missing module from a failure.
                    dr.Close();
                    return 0;
                }
            }
            dr.Close();
            return 0;
        }
        #endregion
    }
}
