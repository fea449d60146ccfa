/*
 * Wraps HG_WF_platespecified, which links a plate (plate_id) to a specified entry (specified_id).
 * Insert, update and delete go through the shared BaseDal like the other logic classes. The read
 * methods list a plate's links, optionally joined to HG_WF_specified and HG_WF_plate for names and
 * status. SelectCommandReader differs from its siblings: it takes a raw WHERE fragment and passes
 * no parameters.
 */
using System;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// HG_WF_PLATESPECIFIED:逻辑层。
	/// </summary>
	public class HG_WF_platespecifiedLogic
	{
        /// <summary>
        /// Shared DAL reference; the class has no other state.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
		public HG_WF_platespecifiedLogic()
		{}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_WF_platespecifiedEntity hg_wf_platespecified)
        {
            return dal.InsertCommand(hg_wf_platespecified, "HG_WF_platespecified",null,null);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_WF_platespecifiedEntity hg_wf_platespecified)
        {
            return dal.UpdateCommand(hg_wf_platespecified, "HG_WF_platespecified");
        }

         /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteCommand(int id )
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            // Deletes by the link's own key, platespecified_id, not by plate or specified id.
            h["platespecified_id"] = id ;
            string strSql = "delete from HG_WF_platespecified where platespecified_id=@platespecified_id";
            return dal.DeleteCommand(strSql,h);
        }

        /// <summary>
        /// 用主键查询  sqldatareader
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_WF_platespecifiedEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_WF_platespecifiedEntity hg_wf_platespecified,string where)
        {
            // The where text is appended as-is after " where ", and no parameters are passed, so
            // any values must already be written into the fragment. A null or empty where reads
            // from the whole table.
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_platespecified" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is mapped into the passed entity. Properties keep their prior
            // values when a column is NULL or empty or no row exists.
            if (read.Read())
            {
                try {
                    if (!string.IsNullOrEmpty(read["platespecified_id"].ToString())) {
                        hg_wf_platespecified.platespecified_id = System.Convert.ToInt32(read["platespecified_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["specified_id"].ToString())) {
                        hg_wf_platespecified.specified_id = System.Convert.ToInt32(read["specified_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["plate_id"].ToString())) {
                        hg_wf_platespecified.plate_id = System.Convert.ToInt32(read["plate_id"].ToString());
                    }
                }
                catch (System.Exception ex)
                {
                    // The reader is closed before the conversion error is rethrown.
                    read.Close();
                    throw ex;
                }
            }
            read.Close();
            return hg_wf_platespecified;
        }

        /// <summary>
        /// 通过流程主键和参数主键得到数据
        /// </summary>
        public System.Data.DataTable Getplatespecified(string id,string specified_id)
        {
            // Both keys arrive as strings; an empty table means this plate and specified entry are
            // not linked.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plate_id"] = id;
            h["specified_id"] = specified_id;
            string strsql = "select * from HG_WF_platespecified where plate_id=@plate_id and specified_id=@specified_id";
            return dal.SelectCommand(strsql,h);
        }

        //通过流程主键得到所有的参数
        public System.Data.DataTable GetAllplatespecified(string id)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plate_id"] = id;
            string strsql = "select * from HG_WF_platespecified where plate_id=@plate_id";
            return dal.SelectCommand(strsql,h);
        }


        //通过流程主键得到所有的参数
        public System.Data.DataTable Getplatespecifiedname(int id)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plate_id"] = id;
            // Adds the HG_WF_specified columns to each link; a link whose specified_id has no
            // match keeps its row with those columns NULL.
            string strsql = "select * from HG_WF_platespecified a left join HG_WF_specified b on a.specified_id=b.specified_id where plate_id=@plate_id";
            return dal.SelectCommand(strsql, h);
        }
        //通过流程主键得到所有的参数
        public System.Data.DataTable Getplatespecified(string id)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plate_id"] = id;
            // Like Getplatespecifiedname but also joins HG_WF_plate, and, unlike
            // HG_WF_plateLogic.SelectCommand, applies no plate_status filter.
            string strsql = @"select * from HG_WF_platespecified left join HG_WF_specified on HG_WF_platespecified.specified_id=HG_WF_specified.specified_id
                                    left join HG_WF_plate on HG_WF_platespecified.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_platespecified.plate_id=@plate_id";
            return dal.SelectCommand(strsql, h);
        }
	}
}
