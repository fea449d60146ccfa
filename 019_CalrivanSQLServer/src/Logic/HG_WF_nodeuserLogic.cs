/*
 * Keeps HG_WF_nodeuser rows, each assigning a user_id to a platenode_id, through a BaseDal.
 * Assignments are inserted or updated as entities, deleted per node or per assignment id, and read
 * into an entity via a where clause. A node's assignments can be listed joined with HG_oc_user,
 * either as a DataTable or as a comma-joined string of user_realName. GetRows checks whether a
 * given user is already on a node.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_WF_nodeuserLogic
    {
        /// <summary>
        /// Each method runs its own query through this BaseDal, and no other state is kept between
        /// calls.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="hg_wf_nodeuser"></param>
        public int InsertCommand(HG_WF_nodeuserEntity hg_wf_nodeuser)
        {
            // Both trailing arguments are null, so no transaction is passed.
            return dal.InsertCommand(hg_wf_nodeuser, "HG_WF_nodeuser", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_wf_nodeuser"></param>
        public int UpdateCommand(HG_WF_nodeuserEntity hg_wf_nodeuser)
        {
            return dal.UpdateCommand(hg_wf_nodeuser, "HG_WF_nodeuser", null, null);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="platenodeid"></param>
        public bool DeletePlateNode(int platenodeid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["platenodeid"] = platenodeid;
            // Removes every user from the node in one statement.
            int reint = dal.DeleteCommand("delete from HG_WF_nodeuser where platenode_id=@platenodeid", dict, null, null);

            // Returns true only if at least one row was deleted, so a node with no users gives
            // false.
            if (reint > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="nodeuserid"></param>
        public int DeleteCommand(int nodeuserid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["nodeuserid"] = nodeuserid;
            // Deletes one assignment by its own id and returns the data layer's count.
            return dal.DeleteCommand("delete from HG_WF_nodeuser where nodeuser_id=@nodeuserid", dict, null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_wf_nodeuser">实体类</param>
        public HG_WF_nodeuserEntity SelectCommandReader(HG_WF_nodeuserEntity hg_wf_nodeuser, string where)
        {
            // The where argument filters the rows; the first row returned fills the entity.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_WF_nodeuser" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is copied, and if no row matches, the entity comes back
            // unchanged.
            if (dr.Read())
            {
                try
                {
                    // Empty text, which is how NULL renders, leaves the matching property as it
                    // was.
                    if (!string.IsNullOrEmpty(dr["nodeuser_id"].ToString()))
                    {
                        hg_wf_nodeuser.nodeuser_id = Convert.ToInt32(dr["nodeuser_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["platenode_id"].ToString()))
                    {
                        hg_wf_nodeuser.platenode_id = Convert.ToInt32(dr["platenode_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_wf_nodeuser.user_id = Convert.ToInt32(dr["user_id"].ToString());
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
            return hg_wf_nodeuser;
        }

        /// <summary>
        /// 获取节点已添加用户
        /// </summary>
        /// <param name="platenodeid"></param>
        /// <returns></returns>
        public DataTable SelectCommand(int platenodeid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["platenodeid"] = platenodeid;
            DataTable dt = new DataTable();
            // The left join keeps assignments whose user_id has no HG_oc_user row, with the user
            // columns NULL.
            dt = dal.SelectCommand(@"select * from HG_WF_nodeuser a
                                    left join HG_oc_user b on a.user_id=b.user_id
                                    where platenode_id=@platenodeid",dict);
            return dt;
        }

        /// <summary>
        /// 获取节点已添加用户
        /// </summary>
        /// <param name="platenodeid"></param>
        /// <returns></returns>
        public string SelectAllUser(string platenodeid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["platenodeid"] = platenodeid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select * from HG_WF_nodeuser a
                                    left join HG_oc_user b on a.user_id=b.user_id
                                    where platenode_id=@platenodeid", dict);
            // A comma goes before every name except the first, so names A, B and C give "A,B,C",
            // and no rows give an empty string. A user without an HG_oc_user row contributes empty
            // text.
            string reint = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (reint != "")
                {
                    reint+=",";
                }
                reint += dt.Rows[i]["user_realName"].ToString();
            }
            return reint;
        }

        /// <summary>
        /// 获取该节点是否添加指定用户
        /// </summary>
        /// <param name="platenodeid"></param>
        /// <returns></returns>
        public bool GetRows(int platenodeid,int userid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["platenodeid"] = platenodeid;
            dict["userid"] = userid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from HG_WF_nodeuser where platenode_id=@platenodeid and user_id=@userid", dict);
            // Returns true when at least one row assigns this user to the node.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
