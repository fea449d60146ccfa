/*
 * Maps the HG_WF_PBOM table to HG_WF_PBOMEntity objects through the BaseDal each instance creates
 * for itself. Insert and update hand the whole entity and the table name to BaseDal with no
 * transaction object. The read builds a select, looks only at the first row, and fills the entity
 * the caller passed in.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_PBOMLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_PBOMEntity hg_wf_pbom)
		{
			return dal.InsertCommand(hg_wf_pbom, "HG_WF_PBOM", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_PBOMEntity hg_wf_pbom)
		{ 
			return dal.UpdateCommand((object)hg_wf_pbom, "HG_WF_PBOM", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_PBOMEntity SelectCommandReader(HG_WF_PBOMEntity hg_wf_pbom, string where)
		{
			// A null or empty where selects the whole table; a where of "PBOM_id=5" gives "select
			// * from HG_WF_PBOM where PBOM_id=5". Either way only the first row returned is read.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_PBOM" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					// A database NULL becomes an empty string through ToString, so a NULL column
					// leaves the entity's current value as it was.
					if(!string.IsNullOrEmpty(reader["PBOM_id"].ToString()))
                    { 
						hg_wf_pbom.PBOM_id =Convert.ToInt32(reader["PBOM_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Product_id"].ToString()))
                    { 
						hg_wf_pbom.Product_id =Convert.ToInt32(reader["Product_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["taskid"].ToString()))
                    { 
						hg_wf_pbom.taskid =Convert.ToString(reader["taskid"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// Closing here is needed because the Close after the if is not reached when a
					// conversion or a missing column throws inside the try.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			return hg_wf_pbom;
		}

	}
} //end namespace
