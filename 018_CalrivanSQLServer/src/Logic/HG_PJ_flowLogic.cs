/*
 * Wraps table HG_PJ_flow on top of BaseDal. Insert and update pass the entity and the table name
 * straight through. SelectCommandReader copies the first matching row into an entity the caller
 * supplies. Getflow returns the flows of one works item joined with its name, and GetFlow returns
 * every flow as a DataTable. The methods are independent, share only the dal instance, and none of
 * them takes a transaction.
 */
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    public class HG_PJ_flowLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(HG_PJ_flowEntity hg_pj_flow)
        {
            return dal.InsertCommand(hg_pj_flow, "HG_PJ_flow", null, null);
        }

        public int UpdateCommand(HG_PJ_flowEntity hg_pj_flow)
        {
            return dal.UpdateCommand(hg_pj_flow, "HG_PJ_flow", null, null);
        }

        /// <summary>
        /// Fills and returns the entity passed in, using the first row only. An empty or null where
        /// selects the whole table. Otherwise the text is appended after " where " as raw SQL, so
        /// "WorksID=3" gives "select * from HG_PJ_flow where WorksID=3". If no row matches, the
        /// entity comes back unchanged.
        /// </summary>
        public HG_PJ_flowEntity SelectCommandReader(HG_PJ_flowEntity hg_pj_flow, string where)
        {
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_flow" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if(reader.Read())
            {
                try
                {
                    // A DBNull column turns into an empty string, so each null column is skipped
                    // and keeps the value the entity already held.
                    if(!string.IsNullOrEmpty(reader["flowID"].ToString()))
                    {
                        hg_pj_flow.flowID = Convert.ToInt32(reader["flowID"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["WorksID"].ToString()))
                    {
                        hg_pj_flow.WorksID = Convert.ToInt32(reader["WorksID"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["flowLevel"].ToString()))
                    {
                        hg_pj_flow.flowLevel = Convert.ToInt32(reader["flowLevel"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["flow_about"].ToString()))
                    {
                        hg_pj_flow.flow_about = Convert.ToString(reader["flow_about"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["flow_name"].ToString()))
                    {
                        hg_pj_flow.flow_name = Convert.ToString(reader["flow_name"].ToString());
                    }

                    // flow_Level is a string column, separate from the integer flowLevel above.
                    if(!string.IsNullOrEmpty(reader["flow_Level"].ToString()))
                    {
                        hg_pj_flow.flow_Level = Convert.ToString(reader["flow_Level"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["flow_start"].ToString()))
                    {
                        hg_pj_flow.flow_start = Convert.ToDateTime(reader["flow_start"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["flow_end"].ToString()))
                    {
                        hg_pj_flow.flow_end = Convert.ToDateTime(reader["flow_end"].ToString());
                    }
                }
                catch(Exception ex)
                {
                    // Closing here releases the reader when a conversion such as
                    // Convert.ToDateTime fails; the normal path closes after the if.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_pj_flow;
        }

        public DataTable Getflow(string Parentid)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = Parentid;

            string strSql = "select a.WorksName,b.* from HG_PJ_Works a,HG_PJ_flow b where a.WorksID=b.WorksID and a.WorksID=@id " +
                            " order by flowLevel desc ";
            return dal.SelectCommand(strSql, ht);
        }

        /// <summary>
        /// The unfiltered form of Getflow: every row, with no join and no ordering.
        /// </summary>
        public DataTable GetFlow()
        {
            string strSql = "select * from HG_PJ_flow ";
            return dal.SelectCommand(strSql, null);
        }

    }
}
