/*
 * Data access for HG_PJ_flow, the steps belonging to a work in HG_PJ_Works through WorksID,
 * through the shared BaseDal instance. It inserts and updates steps and maps one row into an
 * entity, including its start and end dates. Getflow lists a work's steps together with the work's
 * name.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{

    public class HG_PJ_flowLogic
    {

        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PJ_flowEntity hg_pj_flow)
        {
            return dal.InsertCommand(hg_pj_flow, "HG_PJ_flow", null, null);

        }


        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PJ_flowEntity hg_pj_flow)
        {
            return dal.UpdateCommand(hg_pj_flow, "HG_PJ_flow", null, null);

        }


        /// <summary>
        /// Maps only the first row matching where. Both flowLevel (int) and flow_Level
        /// (string) are read.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PJ_flowEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJ_flowEntity hg_pj_flow, string where)
        {

            // The where text is raw SQL; only the first row is mapped, and with no row the entity
            // comes back as passed in.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_flow" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(reader["flowID"].ToString()))
                        hg_pj_flow.flowID = Convert.ToInt32(reader["flowID"].ToString());

                    if (!string.IsNullOrEmpty(reader["WorksID"].ToString()))
                        hg_pj_flow.WorksID = Convert.ToInt32(reader["WorksID"].ToString());

                    if (!string.IsNullOrEmpty(reader["flowLevel"].ToString()))
                        hg_pj_flow.flowLevel = Convert.ToInt32(reader["flowLevel"].ToString());

                    if (!string.IsNullOrEmpty(reader["flow_about"].ToString()))
                        hg_pj_flow.flow_about = Convert.ToString(reader["flow_about"].ToString());

                    if (!string.IsNullOrEmpty(reader["flow_name"].ToString()))
                        hg_pj_flow.flow_name = Convert.ToString(reader["flow_name"].ToString());

                    if (!string.IsNullOrEmpty(reader["flow_Level"].ToString()))
                        hg_pj_flow.flow_Level = Convert.ToString(reader["flow_Level"].ToString());

                    // Dates go through ToString and back through Convert.ToDateTime, both using
                    // the current culture. A NULL date leaves flow_start or flow_end as it was.
                    if (!string.IsNullOrEmpty(reader["flow_start"].ToString()))
                        hg_pj_flow.flow_start = Convert.ToDateTime(reader["flow_start"].ToString());

                    if (!string.IsNullOrEmpty(reader["flow_end"].ToString()))
                        hg_pj_flow.flow_end = Convert.ToDateTime(reader["flow_end"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_pj_flow;

        }
        /// <summary>
        /// 查询节点
        /// </summary>
        /// <param name="Parentid">工作编号</param>
        /// <returns>返回节点</returns>
        public DataTable Getflow(string Parentid)
        {

            Hashtable ht = new Hashtable();
            ht["id"] = Parentid;
            // This is an inner join, so a work with no steps gives no rows. Steps come highest
            // flowLevel first, e.g. levels 1, 3, 2 come back as 3, 2, 1. Parentid is bound to @id
            // and matched against WorksID.
            string sqlframework = @"select a.WorksName,b.* from HG_PJ_Works a,HG_PJ_flow b where a.WorksID=b.WorksID and a.WorksID=@id  order by flowLevel desc ";
            return dal.SelectCommand(sqlframework, ht);

        }
    }

}
