/*
 * Maps the HG_WF_node table to HG_WF_nodeEntity objects via a per-instance BaseDal. Insert and
 * update forward the entity and table name with no transaction. The read takes the first row of a
 * select filtered by the caller's where text and writes non-empty columns into the given entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_nodeLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_nodeEntity hg_wf_node)
		{
			return dal.InsertCommand(hg_wf_node, "HG_WF_node", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_nodeEntity hg_wf_node)
		{ 
			return dal.UpdateCommand((object)hg_wf_node, "HG_WF_node", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_nodeEntity SelectCommandReader(HG_WF_nodeEntity hg_wf_node, string where)
		{
			// An empty where reads the first row of the whole table; otherwise the where text
			// follows " where " as written.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_node" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					if(!string.IsNullOrEmpty(reader["Pnode_id"].ToString()))
                    { 
						hg_wf_node.Pnode_id =Convert.ToInt32(reader["Pnode_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Pnode_name"].ToString()))
                    { 
						// Both name and page path are copied as text, so no conversion can fail
						// for these two columns. An empty string is skipped just like NULL.
						hg_wf_node.Pnode_name =Convert.ToString(reader["Pnode_name"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Pnode_pagepath"].ToString()))
                    { 
						hg_wf_node.Pnode_pagepath =Convert.ToString(reader["Pnode_pagepath"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// The reader is closed before the exception is passed on, because the later
					// Close is skipped on this path.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			return hg_wf_node;
		}

	}
} //end namespace
