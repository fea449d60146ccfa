/*
 * Maps the HG_WF_platenode table to HG_WF_platenodeEntity objects through a BaseDal owned by each
 * instance. Insert and update forward the entity and the table name with no transaction object.
 * The read selects with the caller's where text and reads one row only. It copies eight columns
 * into the given entity: seven are converted to int and one is copied as text. Columns that are
 * NULL are skipped, so the returned entity can mix database values with values the caller set
 * beforehand.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_platenodeLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_platenodeEntity hg_wf_platenode)
		{
			return dal.InsertCommand(hg_wf_platenode, "HG_WF_platenode", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_platenodeEntity hg_wf_platenode)
		{ 
			return dal.UpdateCommand((object)hg_wf_platenode, "HG_WF_platenode", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_platenodeEntity SelectCommandReader(HG_WF_platenodeEntity hg_wf_platenode, string where)
		{
			// If several rows match, only the first one the query returns is used. A null or empty
			// where leaves the select unfiltered.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_platenode" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					// ToString on a database NULL gives an empty string, which is why this test
					// skips NULL columns.
					if(!string.IsNullOrEmpty(reader["platenode_id"].ToString()))
                    { 
						hg_wf_platenode.platenode_id =Convert.ToInt32(reader["platenode_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["plate_id"].ToString()))
                    { 
						hg_wf_platenode.plate_id =Convert.ToInt32(reader["plate_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Pnode_id"].ToString()))
                    { 
						hg_wf_platenode.Pnode_id =Convert.ToInt32(reader["Pnode_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["platenode_name"].ToString()))
                    { 
						hg_wf_platenode.platenode_name =Convert.ToString(reader["platenode_name"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["platenode_level"].ToString()))
                    { 
						// The level arrives as text and is parsed, so a stored "4" gives 4.
						// Parsing fails for text that is not an int, and the catch then closes the
						// reader.
						hg_wf_platenode.platenode_level =Convert.ToInt32(reader["platenode_level"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["platenode_returnid"].ToString()))
                    { 
						hg_wf_platenode.platenode_returnid =Convert.ToInt32(reader["platenode_returnid"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["platenode_fat"].ToString()))
                    { 
						hg_wf_platenode.platenode_fat =Convert.ToInt32(reader["platenode_fat"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["platenode_replies"].ToString()))
                    { 
						hg_wf_platenode.platenode_replies =Convert.ToInt32(reader["platenode_replies"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// The reader is closed on this path because the exception bypasses the Close
					// after the if.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			// The same entity object that was passed in is returned. When no row matched, none of
			// its fields were touched.
			return hg_wf_platenode;
		}

	}
} //end namespace
