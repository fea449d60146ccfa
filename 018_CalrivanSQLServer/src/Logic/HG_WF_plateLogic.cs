/*
 * Maps the HG_WF_plate table to HG_WF_plateEntity objects through a BaseDal each instance creates.
 * Insert and update pass the entity and "HG_WF_plate" to BaseDal with no transaction. The read
 * runs a select filtered by the caller's where text, takes only its first row, and converts the
 * five columns into the entity passed in. Four of them are ints and one is text.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_plateLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_plateEntity hg_wf_plate)
		{
			return dal.InsertCommand(hg_wf_plate, "HG_WF_plate", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_plateEntity hg_wf_plate)
		{ 
			return dal.UpdateCommand((object)hg_wf_plate, "HG_WF_plate", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_plateEntity SelectCommandReader(HG_WF_plateEntity hg_wf_plate, string where)
		{
			// Null or empty where means no filter; any other text is appended after " where "
			// exactly as given.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_plate" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					if(!string.IsNullOrEmpty(reader["plate_id"].ToString()))
                    { 
						hg_wf_plate.plate_id =Convert.ToInt32(reader["plate_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["plateparent_id"].ToString()))
                    { 
						// The parent id is converted like the other ints. A row whose parent
						// column is NULL leaves plateparent_id at the entity's prior value rather
						// than setting it to zero.
						hg_wf_plate.plateparent_id =Convert.ToInt32(reader["plateparent_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["plate_name"].ToString()))
                    { 
						hg_wf_plate.plate_name =Convert.ToString(reader["plate_name"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["plate_type"].ToString()))
                    { 
						// A stored "2" becomes 2. A non-numeric text throws, and the catch closes
						// the reader first.
						hg_wf_plate.plate_type =Convert.ToInt32(reader["plate_type"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["plate_status"].ToString()))
                    { 
						hg_wf_plate.plate_status =Convert.ToInt32(reader["plate_status"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// The close is repeated here since leaving the try by exception never reaches
					// the Close after the if.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			return hg_wf_plate;
		}

	}
} //end namespace
