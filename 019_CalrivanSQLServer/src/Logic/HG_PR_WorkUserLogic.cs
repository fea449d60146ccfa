/*
 * Stores HG_PR_WorkUser rows, each linking a task code and a plate node to one user, through a
 * BaseDal instance. InsertNodeUsers takes the users that HG_PR_NodeUserLogic.SelectUser returns
 * for a node and writes one row per user by calling InsertCommand. SelectCommandReader fills an
 * entity from the first row that a where clause, given as raw SQL text, selects.
 */
using System;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_PR_WorkUser 业务逻辑
    /// </summary>
    public class HG_PR_WorkUserLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

        /// <summary>
        /// 插入表HG_PR_WorkUser
        /// </summary>
        /// <param name="hg_pr_workuser">表HG_PR_WorkUser实体类</param>
        /// <returns>返回表影响行数</returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_WorkUserEntity hg_pr_workuser)
        {
            return dal.InsertCommand(hg_pr_workuser, "HG_PR_WorkUser", null);
        }
        /// <summary>
        /// 登记任务在节点的处理人（该节点的 HG_PR_NodeUser）：我的待办按任务号与节点读取
        /// </summary>
        public void InsertNodeUsers(string taskcode, string PlateNodeGUID)
        {
            // Each returned user row becomes one insert carrying the same task code in Precords_id
            // and the same node GUID, and a node with no users inserts nothing. If int.Parse
            // cannot read a user_id, it throws and the loop stops, so later users are not
            // registered.
            foreach (System.Data.DataRow user in new HG_PR_NodeUserLogic().SelectUser(PlateNodeGUID).Rows)
                InsertCommand(new Calrivan.SQLServer.Entity.HG_PR_WorkUserEntity { Precords_id = taskcode, PlateNodeGUID = PlateNodeGUID, user_id = int.Parse(user["user_id"].ToString()) });
        }
        /// <summary>
        /// 修改表HG_PR_WorkUser
        /// </summary>
        /// <param name="hg_pr_workuser">表HG_PR_WorkUser实体类</param>
        /// <returns>返回表影响行数</returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_WorkUserEntity hg_pr_workuser)
        {
            return dal.UpdateCommand(hg_pr_workuser, "HG_PR_WorkUser");
        }

        


        /// <summary>
        /// 表HG_PR_WorkUser数据库查询操作
        /// </summary>
        /// <param name="where">数据库where查询条件</param>
        /// <returns>HG_PR_WorkUserEntity</returns>
        public Calrivan.SQLServer.Entity.HG_PR_WorkUserEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_WorkUserEntity hg_pr_workuser,string where)
        {
           
            // The where condition selects the row the entity is filled from.
            DbDataReader reader = this.dal.SelectCommandReader("select * from HG_PR_WorkUser" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Where is raw SQL text placed after " where "; a null or empty value reads the whole
            // table, and only the first row returned is used.
            if (reader.Read())
            {
                try
                {
                    // Empty text stands for a NULL column, and such fields keep the entity's
                    // previous values.
                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                    {
                        hg_pr_workuser.ID = Convert.ToInt32(reader["ID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(reader["Precords_id"].ToString()))
                    {
                        hg_pr_workuser.Precords_id = Convert.ToString(reader["Precords_id"].ToString());
                    }

                    if (!string.IsNullOrEmpty(reader["PlateNodeGUID"].ToString()))
                    {
                        hg_pr_workuser.PlateNodeGUID = Convert.ToString(reader["PlateNodeGUID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_pr_workuser.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the conversion error passes on to the caller.
                    reader.Close();
                    throw ex;
                }
            }
            // When no row is found, the entity comes back exactly as it was passed in.
            reader.Close();
            return hg_pr_workuser;
        }
    }
}
