/*
 * Wraps HG_WF_platenode, the steps of a plate. Each node row carries plate_id, a platenode_level
 * ordering it within its plate, and flags such as platenode_fat. Methods pass a Hashtable of @
 * parameters and fixed SQL to a shared BaseDal, then return the DataTable or read one column
 * through a DbDataReader. Level queries find the nodes before or after a level, the highest level,
 * or the node id at a level, so plate_id plus level acts as a second address for a node. Scalar
 * lookups return 0 or an empty string instead of throwing when the row or value is absent.
 */
using System;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// HG_WF_PLATENODE:逻辑层。
	/// </summary>
	public class HG_WF_platenodeLogic
	{
        /// <summary>
        /// Shared by every method; the class holds no other state.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
		public HG_WF_platenodeLogic()
		{}
		
	     /// <summary>
        /// 增加一条数据
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_WF_platenodeEntity hg_wf_platenode)
        {
            // The literal table name ties the entity to HG_WF_platenode for both insert and
            // update.
            return dal.InsertCommand(hg_wf_platenode, "HG_WF_platenode", null, null);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_WF_platenodeEntity hg_wf_platenode)
        {
            return dal.UpdateCommand(hg_wf_platenode, "HG_WF_platenode");
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteCommand(int platenodeid)
        {
            // The key "platenodeid" matches @platenodeid, while the column it filters is
            // platenode_id.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenodeid"] =platenodeid  ;
            string strSql = "delete from HG_WF_platenode where platenode_id=@platenodeid";
            return dal.DeleteCommand(strSql, h);
        }


        /// <summary>
        /// 用主键查询  sqldatareader
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_WF_platenodeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_WF_platenodeEntity hg_wf_platenode,int id)
        {
            // Same pattern as the plate reader: the passed entity is filled in place and returned.
            // A property is left untouched when the row is missing or its column is NULL or empty.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenode_id"] = id;
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_platenode where platenode_id=@platenode_id", h);
            if (read.Read())
            {
                try {
                    // DBNull.ToString() gives an empty string, so this guard skips NULL columns
                    // before conversion.
                    if (!string.IsNullOrEmpty(read["platenode_id"].ToString())) {
                        hg_wf_platenode.platenode_id = System.Convert.ToInt32(read["platenode_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["plate_id"].ToString())) {
                        hg_wf_platenode.plate_id = System.Convert.ToInt32(read["plate_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["Pnode_id"].ToString())) {
                        hg_wf_platenode.Pnode_id = System.Convert.ToInt32(read["Pnode_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["platenode_name"].ToString())) {
                        hg_wf_platenode.platenode_name = System.Convert.ToString(read["platenode_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["platenode_level"].ToString())) {
                        hg_wf_platenode.platenode_level = System.Convert.ToInt32(read["platenode_level"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["platenode_returnid"].ToString())) {
                        hg_wf_platenode.platenode_returnid = System.Convert.ToInt32(read["platenode_returnid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["platenode_fat"].ToString())) {
                        hg_wf_platenode.platenode_fat = System.Convert.ToInt32(read["platenode_fat"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["platenode_replies"].ToString())) {
                        hg_wf_platenode.platenode_replies = System.Convert.ToInt32(read["platenode_replies"].ToString());
                    }
                }
                catch (System.Exception ex)
                {
                    // Close first, then rethrow, so a bad value does not leave the reader open.
                    read.Close();
                    throw ex;
                }
            }
            read.Close();
            return hg_wf_platenode;
        }

        /// <summary>
        /// 得到小于某个节点的所有数据
        /// </summary>
        public System.Data.DataTable getlast(string num,string id)
        {
            // Nodes of plate id with a strictly lower level, nearest first: for num "3" with
            // levels 1 to 5 present, rows come back as 2 then 1.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenode_level"] =num;
            h["plate_id"] = id;
            string strsql = "select * from HG_WF_platenode where platenode_level<@platenode_level and plate_id=@plate_id order by platenode_level desc";
            return dal.SelectCommand(strsql, h);
        }

        /// <summary>
        /// 得到大于某个节点的所有数据
        /// </summary>
        public System.Data.DataTable getBiglast(string platenode_level,string plate_id)
        {
            // Nodes with a strictly higher level, nearest first: for level "3" with levels 1 to 5,
            // rows come back as 4 then 5.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenode_level"] = platenode_level;
            h["plate_id"] = plate_id;
            string strsql = "select * from HG_WF_platenode where platenode_level>@platenode_level and plate_id=@plate_id order by platenode_level asc";
            return dal.SelectCommand(strsql, h);
        }

        /// <summary>
        /// 根据流程ID获得所有节点
        /// </summary>
        public System.Data.DataTable SelectCommand(int plateid)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateid"] = plateid;
            System.Data.DataTable dt = new System.Data.DataTable();
            // The left join keeps nodes whose pnode_id has no hg_wf_node match, with the joined
            // columns NULL. Rows come back in ascending level order.
            dt = dal.SelectCommand(@"select * from HG_WF_platenode a
                                    left join hg_wf_node b on a.pnode_id=b.pnode_id
                                    where plate_id=@plateid order by platenode_level asc", h);
            // Adds a text column derived from platenode_fat, filled in by the loop below.
            System.Data.DataColumn datacolumn = new System.Data.DataColumn("fat", typeof(string));//定义新添加的列字段
            dt.Columns.Add(datacolumn);
            dt.AcceptChanges();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only the exact text "1" becomes "是" (yes). A 0, a NULL (empty via DBNull) or any
                // other value becomes "否" (no).
                if (dt.Rows[i]["platenode_fat"].ToString()=="1")
                {
                    dt.Rows[i]["fat"] = "是";
                }
                else
                {
                    dt.Rows[i]["fat"] = "否";
                }
            }
            return dt;
        }

        /// <summary>
        /// 得到流程节点最大等级
        /// </summary>
        public int  GetMaxLevel(int plateid)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateid"] = plateid;
            // Sorts descending and takes the first row, so with levels 1, 2 and 4 the result is 4.
            // A plate with no nodes returns 0.
            System.Data.DataTable dt = dal.SelectCommand(@"select * from HG_WF_platenode where plate_id=@plateid order by platenode_level desc", h);
            if (dt.Rows.Count > 0)
            {
                return int.Parse(dt.Rows[0]["platenode_level"].ToString());
            }
            return 0;
        }

        /// <summary>
        /// 通过流程节点ID得到等级
        /// </summary>
        public int GetLevel(int platenodeid)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenodeid"] = platenodeid;
            // Returns 0 when no node matches, when its level is NULL or empty, or when conversion
            // fails, so these cases look the same as a stored level of 0.
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_platenode where platenode_id=@platenodeid", h);
            if (read.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(read["platenode_level"].ToString()))
                    {
                        return System.Convert.ToInt32(read["platenode_level"].ToString());
                    }
                    else {
                        return 0;
                    }
                }
                catch (System.Exception)
                {
                    return 0;
                }
                finally
                {
                    // finally runs after each return inside the try, so the reader is closed on
                    // all three exits of the found-row branch; the else branch closes it itself.
                    read.Close();
                }
            }
            else
            {
                read.Close();
                return 0;
            }
        }

        /// <summary>
        /// 得到流程节点中，大于某个节点的所有数据
        /// </summary>
        public System.Data.DataTable getplatetb(string num, string id)
        {
            // Same SQL and ordering as getBiglast.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenode_level"] = num;
            h["plate_id"] = id;
            string strsql = "select * from HG_WF_platenode where platenode_level>@platenode_level and plate_id=@plate_id order by platenode_level asc";
            return dal.SelectCommand(strsql, h);
        }

        /// <summary>
        /// 得知节点会签属性
        /// </summary>
        public int GetReply(int plateid, int platenodelevel)
        {
            // Reads platenode_fat for the node at a level of a plate; SelectCommand turns the same
            // column into its yes/no text. Missing rows, NULLs and conversion errors all give 0.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateid"] = plateid;
            h["platenodelevel"] = platenodelevel;
            // If several nodes of one plate share a level, only the first row returned is used.
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_platenode where plate_id=@plateid and platenode_level=@platenodelevel", h);
            if (read.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(read["platenode_fat"].ToString()))
                    {
                        return System.Convert.ToInt32(read["platenode_fat"].ToString());
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch (System.Exception)
                {
                    return 0;
                }
                finally
                {
                    read.Close();
                }
            }
            else
            {
                read.Close();
                return 0;
            }
        }

        /// <summary>
        /// 通过流程节点得到流程ID
        /// </summary>
        public int SelectPlateID(int id)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenode_id"] = id;
            // Returns the plate owning a node, or 0 when the node is absent, its plate_id is NULL
            // or empty, or conversion fails. Every path closes the reader before returning.
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_platenode where platenode_id=@platenode_id", h);
            if (read.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(read["plate_id"].ToString()))
                    {
                        int plateid = System.Convert.ToInt32(read["plate_id"].ToString());
                        read.Close();
                        return plateid;
                    }
                }
                catch (System.Exception)
                {
                    read.Close();
                    return 0;
                }
            }
            read.Close();
            return 0;
        }


        /// <summary>
        /// 根据流程节点ID得到名称
        /// </summary>
        public string GetName(int platenode_id)
        {
            // Returns an empty string, not null, for a missing node or name, unlike
            // HG_WF_plateLogic.GetPlateName, which returns null.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenode_id"] = platenode_id;
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_platenode where platenode_id=@platenode_id", h);
            if (read.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(read["platenode_name"].ToString()))
                    {
                        return System.Convert.ToString(read["platenode_name"].ToString());
                    }
                    else {
                        return "";
                    }
                }
                catch (System.Exception)
                {
                    return "";
                }
                finally
                {
                    read.Close();
                }
            }
            else
            {
                read.Close();
                return "";
            }
        }

        /// <summary>
        /// 通过流程ID和节点等级得到流程节点ID
        /// </summary>
        public int GetPlatenodeID(int plateid,int platenodelevel)
        {
            // Inverse of GetLevel, mapping plate and level to a node id, with 0 when nothing
            // matches. With two nodes at the same level, only the first row read counts.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateid"] = plateid;
            h["platenodelevel"] = platenodelevel;
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_platenode where plate_id=@plateid and platenode_level=@platenodelevel", h);
            if (read.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(read["platenode_id"].ToString()))
                    {
                        return System.Convert.ToInt32(read["platenode_id"].ToString());
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch (System.Exception)
                {
                    return 0;
                }
                finally
                {
                    read.Close();
                }
            }
            else
            {
                read.Close();
                return 0;
            }
        }

        /// <summary>
        /// 通过流程节点ID的到数据
        /// </summary>
        public System.Data.DataTable GetTableReply(int platenodeid)
        {
            // Returns the whole node row as a DataTable, empty when the id matches nothing.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["platenodeid"] = platenodeid;
            System.Data.DataTable d = dal.SelectCommand(@"select * from HG_WF_platenode where platenode_id=@platenodeid", h);
            return d;
        }
    }
}
