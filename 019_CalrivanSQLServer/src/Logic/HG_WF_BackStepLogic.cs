/*
 * Maintains HG_WF_BackStep rows through a BaseDal; each row links a parent node id
 * (platenode_parid) to a son node id (platenode_sonid). Besides entity insert and update, links
 * can be deleted by either end or by the exact pair. Links for one parent can be listed,
 * optionally joined to HG_WF_platenode for the son's details. A parent/son pair can also be tested
 * before it is added.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 节点工序回退
    /// </summary>
    public class HG_WF_BackStepLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="hg_wf_backstep"></param>
        public int InsertCommand(HG_WF_BackStepEntity hg_wf_backstep)
        {
            return dal.InsertCommand(hg_wf_backstep, "HG_WF_BackStep", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_wf_backstep"></param>
        public int UpdateCommand(HG_WF_BackStepEntity hg_wf_backstep)
        {
            return dal.UpdateCommand(hg_wf_backstep, "HG_WF_BackStep", null, null);
        }

        /// <summary>
        /// Removes every link with the given id on either side; for id 7, both the rows (7,3) and
        /// (5,7) go. The single parameter fills both placeholders.
        /// </summary>
        public int DeleteCommand(string platenodeid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["platenodeid"] = platenodeid;
            string sql = "delete from HG_WF_BackStep where platenode_parid=@platenodeid or platenode_sonid=@platenodeid";
            return dal.DeleteCommand(sql, dict, null, null);
        }
        /// <summary>
        /// Removes only the link whose parent and son both match, and returns the data layer's
        /// count.
        /// </summary>
        public int DeleteCommand(string parid, string sonid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["parid"] = parid;
            dict["sonid"] = sonid;
            string sql = "delete from HG_WF_BackStep where platenode_parid=@parid and platenode_sonid=@sonid";
            return dal.DeleteCommand(sql, dict, null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_wf_backstep">实体类</param>
        public HG_WF_BackStepEntity SelectCommandReader(HG_WF_BackStepEntity hg_wf_backstep, string where)
        {
            // The where argument selects the row the entity gets filled from.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_WF_BackStep" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // The where text is appended as-is after " where ", with no parameters, so it must be
            // complete SQL. An empty or null string reads the first row the unfiltered query
            // returns.
            if (dr.Read())
            {
                try
                {
                    // The column name BackStuep is read with that spelling, the same as the entity
                    // property. An empty (NULL) value leaves the property unchanged.
                    if (!string.IsNullOrEmpty(dr["BackStuep"].ToString()))
                    {
                        hg_wf_backstep.BackStuep = Convert.ToInt32(dr["BackStuep"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["platenode_parid"].ToString()))
                    {
                        hg_wf_backstep.platenode_parid = Convert.ToInt32(dr["platenode_parid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["platenode_sonid"].ToString()))
                    {
                        hg_wf_backstep.platenode_sonid = Convert.ToInt32(dr["platenode_sonid"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_wf_backstep;
        }

        /// <summary>
        /// Returns every link whose parent is the given id.
        /// </summary>
        public DataTable SelectTableBack(string parid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["parid"] = parid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from HG_WF_BackStep where platenode_parid=@parid", dict);
            return dt;
        }

        public DataTable SelectTBackName(string parid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["parid"] = parid;
            DataTable dt = new DataTable();
            // The left join keeps links whose son id has no HG_WF_platenode row; those node
            // columns come back NULL. The select * returns the columns of both tables.
            dt = dal.SelectCommand(@"select * from HG_WF_BackStep a
                                    left join HG_WF_platenode b on a. platenode_sonid=b.platenode_id
                                    where platenode_parid=@parid",dict);
            return dt;
        }

        public bool SelectIfHas(string parid,string sonid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["parid"] = parid;
            dict["sonid"] = sonid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from HG_WF_BackStep where platenode_parid=@parid and platenode_sonid=@sonid", dict);
            // Returns true when no row has this parent/son pair and false when one exists, so true
            // means the pair is not stored yet.
            if (dt.Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
    }
}
