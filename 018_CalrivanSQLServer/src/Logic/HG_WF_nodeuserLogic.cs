/*
 * Maps the HG_WF_nodeuser table to HG_WF_nodeuserEntity objects through a BaseDal created with
 * each instance. Insert and update forward the entity and the table name with no transaction. The
 * read loads the first row matching the caller's where text into the given entity, converting each
 * of its three columns to an int.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_nodeuserLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_nodeuserEntity hg_wf_nodeuser)
		{
			return dal.InsertCommand(hg_wf_nodeuser, "HG_WF_nodeuser", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_nodeuserEntity hg_wf_nodeuser)
        {
			return dal.UpdateCommand((object)hg_wf_nodeuser, "HG_WF_nodeuser", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_nodeuserEntity SelectCommandReader(HG_WF_nodeuserEntity hg_wf_nodeuser, string where)
		{
			// For where "user_id=7" the query is "select * from HG_WF_nodeuser where user_id=7".
			// For null or empty where there is no filter, and only the first row is read.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_nodeuser" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					// A NULL column turns into an empty string through ToString, so that field
					// keeps whatever the caller's entity already held.
					if(!string.IsNullOrEmpty(reader["nodeuser_id"].ToString()))
                    { 
						hg_wf_nodeuser.nodeuser_id =Convert.ToInt32(reader["nodeuser_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["platenode_id"].ToString()))
                    { 
						hg_wf_nodeuser.platenode_id =Convert.ToInt32(reader["platenode_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    { 
						hg_wf_nodeuser.user_id =Convert.ToInt32(reader["user_id"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// The reader must be closed here: an exception from a conversion or an unknown
					// column name skips the Close after the if.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			return hg_wf_nodeuser;
		}

	}
} //end namespace
