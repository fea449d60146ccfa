/*
 * Reads and writes rows of HG_PR_PlateNode, the nodes of a plate, and follows the HG_PR_PlateLine
 * links between them, all through one BaseDal instance. Write methods hand the caller's Trans and
 * FbTrans to the data layer, while reads run without them. Each query gets its values from a
 * Hashtable whose keys match the @ placeholders in its SQL. Single-value lookups read only the
 * first row of a DbDataReader and close it before returning or rethrowing. List lookups return a
 * DataTable that may hold zero or more rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_PR_PlateNodeLogic
    {
        /// <summary>
        /// Each logic instance creates its own BaseDal, and every method below goes through it.
        /// </summary>
        BaseDal dal = new BaseDal();

        public string InsertCommand(HG_PR_PlateNodeEntity hg_pr_platenode, Trans trans, FbTrans fbtrans)
        {
            // The table name and key column name go to the data layer along with the entity. The
            // string it gives back is returned unchanged, unlike the int counts from update and
            // delete.
            return dal.InsertCommandGuid(hg_pr_platenode, "HG_PR_PlateNode", trans, fbtrans, "PlateNodeGUID");
        }

        public int UpdateCommand(HG_PR_PlateNodeEntity hg_pr_platenode, Trans trans, FbTrans fbtrans)
        {
            // Uses the same table and key column name as the insert, and returns the data layer's
            // int as is.
            return dal.UpdateCommand(hg_pr_platenode, "HG_PR_PlateNode", trans, fbtrans, "PlateNodeGUID");
        }

        public int DeleteCommand(string PlateNodeGUID, Trans trans, FbTrans fbtrans)
        {
            Hashtable ht = new Hashtable();
            ht["PlateNodeGUID"] = PlateNodeGUID;

            return dal.DeleteCommand("delete from HG_PR_PlateNode where PlateNodeGUID=@PlateNodeGUID", ht, trans, fbtrans);
        }

        /// <summary>
        /// Fills the caller's entity in place and returns that same instance. Only the first
        /// matching row is read, and with no row the entity comes back untouched. A DBNull column
        /// becomes an empty string through ToString, so its property keeps whatever value the
        /// caller set.
        /// </summary>
        public HG_PR_PlateNodeEntity SelectCommandReader(HG_PR_PlateNodeEntity hg_pr_platenode, string PlateNodeGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateNodeGUID"] = PlateNodeGUID;
            DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_PlateNode where PlateNodeGUID=@PlateNodeGUID", ht);
            if (dr.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(dr["PlateNodeGUID"].ToString()))
                    {
                        hg_pr_platenode.PlateNodeGUID = Convert.ToString(dr["PlateNodeGUID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["PlateGUID"].ToString()))
                    {
                        hg_pr_platenode.PlateGUID = Convert.ToString(dr["PlateGUID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["NodeName"].ToString()))
                    {
                        hg_pr_platenode.NodeName = Convert.ToString(dr["NodeName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["NodePoint"].ToString()))
                    {
                        hg_pr_platenode.NodePoint = Convert.ToString(dr["NodePoint"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["NodeImgName"].ToString()))
                    {
                        hg_pr_platenode.NodeImgName = Convert.ToString(dr["NodeImgName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["NodePage"].ToString()))
                    {
                        hg_pr_platenode.NodePage = Convert.ToString(dr["NodePage"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Condition"].ToString()))
                    {
                        hg_pr_platenode.Condition = Convert.ToString(dr["Condition"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MinReplies"].ToString()))
                    {
                        // Integer columns are converted through their text form, so a stored 3
                        // becomes "3" and then 3. Text that is not a whole number makes
                        // Convert.ToInt32 throw, which lands in the catch below.
                        hg_pr_platenode.MinReplies = Convert.ToInt32(dr["MinReplies"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Sponsor"].ToString()))
                    {
                        hg_pr_platenode.Sponsor = Convert.ToInt32(dr["Sponsor"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["RobotID"].ToString()))
                    {
                        hg_pr_platenode.RobotID = Convert.ToString(dr["RobotID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing. Properties assigned before the failing
                    // column stay set on the entity.
                    dr.Close();
                    throw ex;
                }
            }
            // Reached both after a row was read and when no row matched.
            dr.Close();
            return hg_pr_platenode;
        }

        /// <summary>
        /// 根据节点取得对应的时间
        /// </summary>
        /// <param name="PlateNodeGUID">节点id</param>
        public int MinReplies(string PlateNodeGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateNodeGUID"] = PlateNodeGUID;
            // Reads the whole row but uses only MinReplies.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_PlateNode where PlateNodeGUID=@PlateNodeGUID", ht);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["MinReplies"].ToString()))
                    {
                        // The reader is closed on this path too, as in the catch and the no-row
                        // branch.
                        int minReplies = Convert.ToInt32(dr["MinReplies"].ToString());
                        dr.Close();
                        return minReplies;

                    }
                    dr.Close();
                    return 0;
                }
                catch (Exception ex)
                {
                    // Any failure while reading, such as a non-numeric MinReplies, yields 0, the
                    // same value as a missing row, a null column or a stored 0.
                    dr.Close();
                    return 0;
                }
            }
            else
            {
                dr.Close();
                return 0;
            }

        }

        /// <summary>
        /// 根据节点取得对应的节点名字
        /// </summary>
        /// <param name="platenode_id">节点id</param>
        public string GetName(string platenode_id)
        {
            Hashtable ht = new Hashtable();
            // The parameter key here is platenode_id, matching @platenode_id in the query, but it
            // is compared against the PlateNodeGUID column.
            ht["platenode_id"] = platenode_id;
            DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_PlateNode where PlateNodeGUID=@platenode_id", ht);
            if (dr.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(dr["NodeName"].ToString()))
                    {
                        string nodeName = Convert.ToString(dr["NodeName"].ToString());
                        dr.Close();
                        return nodeName;

                    }
                    dr.Close();
                    // A node whose name is empty or null also yields "", so the empty string
                    // covers every not-found case.
                    return "";
                }
                catch (Exception ex)
                {
                    dr.Close();
                    return "";
                }
            }
            else
            {
                dr.Close();
                return "";
            }
        }

        /// <summary>
        /// 通过upac获取节点GUID
        /// </summary>
        /// <param name="PlateGUID">流转图id</param>
        public DataTable SelectRobotNode(string PlateGUID, string PlateNodeGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateGUID"] = PlateGUID;
            ht["PlateNodeGUID"] = PlateNodeGUID;
            // The second argument is matched against the RobotID column, not PlateNodeGUID. Every
            // node of the plate with that RobotID is returned.
            DataTable dt = dal.SelectCommand("select * from HG_PR_PlateNode where PlateGUID=@PlateGUID and RobotID=@PlateNodeGUID", ht);
            return dt;
        }

        /// <summary>
        /// 通过节点GUID查询其后一个节点
        /// </summary>
        /// <param name="PlateNodeGUID">节点id</param>
        public DataTable SelectnextNode(string PlateNodeGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateNodeGUID"] = PlateNodeGUID;
            // Finds successors: the subquery collects the StopNodeGUID of each line leaving the
            // given node, and the outer query returns those nodes. A node with no outgoing lines
            // gives an empty table.
            DataTable dt = dal.SelectCommand("select * from HG_PR_PlateNode where PlateNodeGUID in (select StopNodeGUID from HG_PR_PlateLine where StartNodeGUID=@PlateNodeGUID)", ht);
            return dt;
        }

        /// <summary>
        /// 根据节点查询节点负责人
        /// </summary>
        /// <param name="PlateNodeGUID">节点id</param>
        public DataTable SelectNodeUser(string PlateNodeGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateNodeGUID"] = PlateNodeGUID;
            // Rows come from HG_PR_NodeUser, not from the node table.
            DataTable dt = dal.SelectCommand("select * from HG_PR_NodeUser where PlateNodeGUID=@PlateNodeGUID", ht);
            return dt;
        }

        /// <summary>
        /// 通过节点查询
        /// </summary>
        /// <param name="PlateNodeGUID">节点id</param>
        public DataTable SelectNode(string PlateNodeGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateNodeGUID"] = PlateNodeGUID;
            // Uses the same filter as SelectCommandReader, but returns the matching rows as a
            // DataTable instead of filling an entity.
            DataTable dt = dal.SelectCommand("select * from HG_PR_PlateNode where PlateNodeGUID=@PlateNodeGUID", ht);
            return dt;
        }

        /// <summary>
        /// 通过节点查前面所有节点
        /// </summary>
        /// <param name="PlateNodeGUID">节点id</param>
        public DataTable SelectPrNode(string PlateNodeGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateNodeGUID"] = PlateNodeGUID;
            // Works in reverse of SelectnextNode: lines are matched on StopNodeGUID, and their
            // StartNodeGUID values select the nodes that lead directly into the given node. Only
            // direct predecessors come back, not the whole chain.
            string strwhere = @"select * from HG_PR_PlateNode 
                                   where PlateNodeGUID in(
                                   select StartNodeGUID from HG_PR_PlateLine where StopNodeGUID=@PlateNodeGUID)";
            DataTable dt = dal.SelectCommand(strwhere, ht);
            return dt;
        }

        /// <summary>
        /// 通过id资料查询->for html显示
        /// </summary>
        /// <param name="PlateGUID">流转图id</param>
        public DataTable SelectCommand(string PlateGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateGUID"] = PlateGUID;
            // The query has no ORDER BY, so the plate's nodes arrive in whatever order the
            // database yields.
            DataTable dt = dal.SelectCommand("select * from HG_PR_PlateNode where PlateGUID=@PlateGUID", ht);
            return dt;
        }

        /// <summary>
        /// 通过upac获取节点id
        /// </summary>
        /// <param name="PlateGUID">流转图id</param>
        public string GetPlatenodeID(string PlateGUID, string NodeImgName)
        {
            Hashtable ht = new Hashtable();
            ht["PlateGUID"] = PlateGUID;
            ht["NodeImgName"] = NodeImgName;
            // If several nodes of the plate share the image name, only the first row read is used,
            // and nothing in the query fixes which one that is.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_PlateNode where PlateGUID=@PlateGUID and NodeImgName=@NodeImgName", ht);
            if (dr.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(dr["PlateNodeGUID"].ToString()))
                    {
                        string plateNodeGuid = dr["PlateNodeGUID"].ToString();
                        dr.Close();
                        return plateNodeGuid;

                    }
                    dr.Close();
                    return "";
                }
                catch (Exception ex)
                {
                    dr.Close();
                    return "";
                }
            }
            else
            {
                dr.Close();
                return "";
            }
        }

        /// <summary>
        /// 通过节点起始节点guid找下个节点的用户
        /// </summary>
        /// <param name="strStartId">起始节点id</param>
        public DataTable SerchNextNodeUser(string strStartId)
        {
            Hashtable ht = new Hashtable();
            ht["strStartId"] = strStartId;
            // Goes from the start node along its outgoing lines to the users linked to each stop
            // node. Only user_id and user_realName are returned, and with no DISTINCT a user
            // linked to two successor nodes appears twice.
            string strwhere = @"select us.user_id ,us.user_realName from HG_PR_PlateLine pl
                        inner join HG_PR_NodeUser nu on pl.StopNodeGUID=nu.PlateNodeGUID
                        inner join HG_oc_user us  on nu.user_id=us.user_id
                         where StartNodeGUID=@strStartId";
            return dal.SelectCommand(strwhere, ht);
        }

        
    }
}
