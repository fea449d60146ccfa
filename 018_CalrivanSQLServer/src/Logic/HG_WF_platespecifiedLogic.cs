/*
 * Maps the HG_WF_platespecified table to HG_WF_platespecifiedEntity objects via the BaseDal each
 * instance creates. Insert and update hand the entity and table name to BaseDal with both
 * transaction arguments null. The read takes the first row of a select filtered by the caller's
 * where text and fills three int fields of the given entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_platespecifiedLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_platespecifiedEntity hg_wf_platespecified)
		{
			return dal.InsertCommand(hg_wf_platespecified, "HG_WF_platespecified", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_platespecifiedEntity hg_wf_platespecified)
        {
			return dal.UpdateCommand((object)hg_wf_platespecified, "HG_WF_platespecified", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_platespecifiedEntity SelectCommandReader(HG_WF_platespecifiedEntity hg_wf_platespecified, string where)
		{
			// With where "plate_id=3", the query ends in " where plate_id=3". An empty where reads
			// from the whole table, and only the first row is used.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_platespecified" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					// Only non-empty column text is parsed, so NULL keeps the entity's existing
					// value.
					if(!string.IsNullOrEmpty(reader["platespecified_id"].ToString()))
                    { 
						hg_wf_platespecified.platespecified_id =Convert.ToInt32(reader["platespecified_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["specified_id"].ToString()))
                    { 
						// Convert.ToInt32 on the text "12" yields 12. Any other text shape throws
						// into the catch below.
						hg_wf_platespecified.specified_id =Convert.ToInt32(reader["specified_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["plate_id"].ToString()))
                    { 
						hg_wf_platespecified.plate_id =Convert.ToInt32(reader["plate_id"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// Closing here matters: the Close after the if is skipped when the try exits
					// by exception.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			return hg_wf_platespecified;
		}

	}
} //end namespace
