/*
 * Serves HG_WF_node rows, each holding an id, a name and a page path, through one BaseDal. Besides
 * entity insert and update and a lookup by Pnode_id, GetNodeID maps a page path to its id.
 * SelectCommand lists all nodes. SelectCommandBackNode joins HG_WF_platenode, HG_WF_node and
 * hg_wf_BackStep for one plate. It then adds an image column marking which earlier nodes already
 * appear as a back-step son.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 节点
    /// </summary>
    public class HG_WF_nodeLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="hg_wf_node"></param>
        public int InsertCommand(HG_WF_nodeEntity hg_wf_node)
        {
            // Both trailing arguments are null, so no transaction is passed.
            return dal.InsertCommand(hg_wf_node, "HG_WF_node", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_wf_node"></param>
        public int UpdateCommand(HG_WF_nodeEntity hg_wf_node)
        {
            return dal.UpdateCommand(hg_wf_node, "HG_WF_node", null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_wf_node">实体类</param>
        public HG_WF_nodeEntity SelectCommandReader(HG_WF_nodeEntity hg_wf_node, string id)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["id"] = id;
            // Looks the row up by Pnode_id, bound as @id, and the first row fills the entity.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_WF_node where Pnode_id=@id", parameters);
            if (dr.Read())
            {
                try
                {
                    // Each column is copied only when non-empty, so NULL columns keep the entity's
                    // earlier values.
                    if (!string.IsNullOrEmpty(dr["Pnode_id"].ToString()))
                    {
                        hg_wf_node.Pnode_id = Convert.ToInt32(dr["Pnode_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Pnode_name"].ToString()))
                    {
                        hg_wf_node.Pnode_name = Convert.ToString(dr["Pnode_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Pnode_pagepath"].ToString()))
                    {
                        hg_wf_node.Pnode_pagepath = Convert.ToString(dr["Pnode_pagepath"].ToString());
                    }


                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing, so a conversion failure does not
                    // leave it open.
                    dr.Close();
                    throw ex;

                }

            }
            dr.Close();
            return hg_wf_node;
        }
        /// <summary>
        /// 根据页面路径获取节点ID
        /// </summary>
        /// <param name="Pnode_pagepath"></param>
        /// <returns></returns>
        public int GetNodeID(string Pnode_pagepath)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["Pnode_pagepath"] = Pnode_pagepath;
            // The reader is closed on every return path; the first row decides the
            // result.
            using (System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_WF_node where Pnode_pagepath=@Pnode_pagepath", parameters))
            {
                // The loop never reaches a second row, because each branch returns. A page path
                // stored twice therefore yields the first row's id.
                while (dr.Read())
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(dr["Pnode_id"].ToString()))
                        {
                            return Convert.ToInt32(dr["Pnode_id"].ToString());
                        }
                        // 0 is the not-found value here: an empty id, a conversion failure and no
                        // matching row all give 0.
                        return 0;
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// 获取工序集合
        /// </summary>
        /// <returns></returns>
        public DataTable SelectCommand()
        {
            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from HG_WF_node", null);
            return dt;
        }

        /// <summary>
        /// 获取可回退到的节点
        /// </summary>
        /// <param name="plateid"></param>
        /// <param name="platenodelevel"></param>
        /// <returns></returns>
        public DataTable SelectCommandBackNode(int plateid, int platenodelevel)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["plateid"] = plateid;
            parameters["platenodelevel"] = platenodelevel;
            DataTable dt = new DataTable();
            // ifhandle is '1' when the node appears as platenode_sonid in hg_wf_BackStep,
            // otherwise '0'. Only nodes of this plate with a level strictly below the given one
            // come back; level 3 keeps levels 1 and 2. A node linked from several parents appears
            // once per link because of the left join.
            dt = dal.SelectCommand(@"select (case when c.platenode_sonid is NULL  then '0' else '1' end) ifhandle,a.*,b.*,c.* from HG_WF_platenode a
                                    left join HG_WF_node b on a.Pnode_id=b.Pnode_id
                                    left join hg_wf_BackStep c on a.platenode_id=c.platenode_sonid
                                    where a.plate_id=@plateid and a.platenode_level<@platenodelevel", parameters);
            //构建图标列
            DataColumn dc = new DataColumn("imageicon", typeof(System.Drawing.Image));
            // The image column is added after the query, so it is not part of the SQL result and
            // is filled row by row below.
            dt.Columns.Add(dc);
            
            System.Drawing.Image iconimage = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row loads its own image file from the Resources folder under the
                // application's startup path. A missing file makes Image.FromFile throw out of
                // this method.
                if (dt.Rows[i]["ifhandle"].ToString() == "1")
                {
                    iconimage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\accept.png");
                }
                else
                {
                    iconimage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cancel.png");
                }
                dt.Rows[i]["imageicon"] = iconimage;
            }
            return dt;
        }
    }
}
