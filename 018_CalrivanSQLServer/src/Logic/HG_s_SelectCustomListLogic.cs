/*
 * Maps the HG_s_SelectCustomList table to HG_s_SelectCustomListEntity objects via a BaseDal each
 * instance creates. Insert and update forward the entity and table name without a transaction. The
 * read fetches one row by SCL_ID, with the id passed through a Hashtable parameter rather than as
 * query text. It fills the caller's entity from five columns: three ints and two strings.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_s_SelectCustomListLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_s_SelectCustomListEntity hg_s_selectcustomlist)
		{
			return dal.InsertCommand(hg_s_selectcustomlist, "HG_s_SelectCustomList", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_s_SelectCustomListEntity hg_s_selectcustomlist)
		{ 
			return dal.UpdateCommand((object)hg_s_selectcustomlist, "HG_s_SelectCustomList", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_s_SelectCustomListEntity SelectCommandReader(HG_s_SelectCustomListEntity hg_s_selectcustomlist, string where)
		{
			// The where argument holds the SCL_ID value itself. It goes into the Hashtable under
			// "SCL_ID", the name used by the @SCL_ID placeholder in the query.
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["SCL_ID"] = where;
			// The query text is fixed, so only the parameter value changes between calls. Only the
			// first returned row is read.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_s_SelectCustomList where SCL_ID=@SCL_ID", ht);
			if(reader.Read())
            { 
				try
				{ 
					 
					// ToString on a database NULL returns an empty string, so this test leaves
					// NULL columns out of the copy.
					if(!string.IsNullOrEmpty(reader["SCL_ID"].ToString()))
                    { 
						hg_s_selectcustomlist.SCL_ID =Convert.ToInt32(reader["SCL_ID"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["SCL_ParentId"].ToString()))
                    { 
						// Parent id and level are parsed as ints. A stored "0" becomes 0, and text
						// that is not an int throws into the catch.
						hg_s_selectcustomlist.SCL_ParentId =Convert.ToInt32(reader["SCL_ParentId"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["SCL_Name"].ToString()))
                    { 
						hg_s_selectcustomlist.SCL_Name =Convert.ToString(reader["SCL_Name"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["SCL_Value"].ToString()))
                    { 
						hg_s_selectcustomlist.SCL_Value =Convert.ToString(reader["SCL_Value"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["SCL_Level"].ToString()))
                    { 
						hg_s_selectcustomlist.SCL_Level =Convert.ToInt32(reader["SCL_Level"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// The reader is closed before rethrowing because the Close after the if is
					// bypassed on this path.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			// The same object that was passed in is returned, unchanged when no row matched the
			// id.
			return hg_s_selectcustomlist;
		}

	}
} //end namespace
