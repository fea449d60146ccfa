/*
 * Reads and writes HG_WF_PBOM rows, each tying a PBOM_id and Product_id to a text taskid, through
 * a BaseDal. Insert and update pass the whole entity with the table name. Reads either fill a
 * caller's entity from the first row matching a where clause or return every row for one taskid as
 * a DataTable.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// PBOM
    /// </summary>
    public class HG_WF_PBOMLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="hg_wf_pbom"></param>
        public int InsertCommand(HG_WF_PBOMEntity hg_wf_pbom)
        {
            // Both trailing arguments are null, so no transaction is passed.
            return dal.InsertCommand(hg_wf_pbom, "HG_WF_PBOM", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_wf_pbom"></param>
        public int UpdateCommand(HG_WF_PBOMEntity hg_wf_pbom)
        {
            return dal.UpdateCommand(hg_wf_pbom, "HG_WF_PBOM", null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_wf_pbom">实体类</param>
        public HG_WF_PBOMEntity SelectCommandReader(HG_WF_PBOMEntity hg_wf_pbom, string where)
        {
            // The entity comes from the first row matching the where argument.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_WF_PBOM" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // If no row matches, the entity is returned as it was passed in.
            if (dr.Read())
            {
                try
                {
                    // NULL columns render as empty text and are skipped, which keeps the entity's
                    // earlier values. PBOM_id and Product_id are converted to int, while taskid
                    // stays a string.
                    if (!string.IsNullOrEmpty(dr["PBOM_id"].ToString()))
                    {
                        hg_wf_pbom.PBOM_id = Convert.ToInt32(dr["PBOM_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Product_id"].ToString()))
                    {
                        hg_wf_pbom.Product_id = Convert.ToInt32(dr["Product_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["taskid"].ToString()))
                    {
                        hg_wf_pbom.taskid = Convert.ToString(dr["taskid"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing, so a failed conversion does not
                    // leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_wf_pbom;
        }

        /// <summary>
        /// 根据taskid返回一个DataTable
        /// </summary>
        /// <param name="taskid"></param>
        /// <returns></returns>
        public DataTable SelectBomfromtaskid(string taskid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["taskid"] = taskid;
            // The task id is bound as a parameter, and all rows for the task are returned, not
            // just the first.
            string sql = "select * from HG_WF_PBOM where taskid=@taskid";
            return dal.SelectCommand(sql, dict);
        }
    }
}
