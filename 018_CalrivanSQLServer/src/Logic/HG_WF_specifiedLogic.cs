/*
 * Maps the HG_WF_specified table to HG_WF_specifiedEntity objects through a BaseDal created with
 * each instance. Insert and update forward the entity and "HG_WF_specified" to BaseDal without a
 * transaction. The read selects with the caller's where text and fills the given entity from the
 * first row's id and two name columns.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_specifiedLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_specifiedEntity hg_wf_specified)
		{
			return dal.InsertCommand(hg_wf_specified, "HG_WF_specified", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_specifiedEntity hg_wf_specified)
		{ 
			return dal.UpdateCommand((object)hg_wf_specified, "HG_WF_specified", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_specifiedEntity SelectCommandReader(HG_WF_specifiedEntity hg_wf_specified, string where)
		{
			// An empty or null where reads the first row of the whole table. Otherwise the text is
			// placed after " where " as given.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_specified" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					// Only the id is parsed as an int, so it is the one column here whose content
					// can make the read throw a FormatException.
					if(!string.IsNullOrEmpty(reader["specified_id"].ToString()))
                    { 
						hg_wf_specified.specified_id =Convert.ToInt32(reader["specified_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["specified_ename"].ToString()))
                    { 
						// The two names are copied as text, and an empty name is skipped just like
						// NULL.
						hg_wf_specified.specified_ename =Convert.ToString(reader["specified_ename"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["specified_cname"].ToString()))
                    { 
						hg_wf_specified.specified_cname =Convert.ToString(reader["specified_cname"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// Closing on this path is needed because the Close after the if is not reached
					// once an exception leaves the try.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			return hg_wf_specified;
		}

	}
} //end namespace
