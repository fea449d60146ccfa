/*
 * Maps the HG_WF_processrecords table to HG_WF_processrecordsEntity objects through a BaseDal held
 * per instance. Insert and update forward the entity and the table name to BaseDal with no
 * transaction object. The read selects with the caller's where text and copies the first row's
 * thirteen columns into the given entity. Six are parsed as ints, two as DateTime and five are
 * kept as text. A NULL in any column leaves that field as the caller had it.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_processrecordsLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_processrecordsEntity hg_wf_processrecords)
		{
			return dal.InsertCommand(hg_wf_processrecords, "HG_WF_processrecords", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_processrecordsEntity hg_wf_processrecords)
		{ 
			// Both transaction arguments are cast nulls, so no transaction object reaches BaseDal
			// from this class.
			return dal.UpdateCommand((object)hg_wf_processrecords, "HG_WF_processrecords", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_processrecordsEntity SelectCommandReader(HG_WF_processrecordsEntity hg_wf_processrecords, string where)
        {
			// A null or empty where gives "select * from HG_WF_processrecords" with no filter.
			// Otherwise the text follows " where " unchanged, and only the first row returned is
			// read.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_processrecords" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					// ToString turns a database NULL into an empty string, so this test is what
					// skips NULL columns.
					if(!string.IsNullOrEmpty(reader["Precords_id"].ToString()))
                    { 
						hg_wf_processrecords.Precords_id =Convert.ToInt32(reader["Precords_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_taskid"].ToString()))
                    { 
						// Precords_taskid and the separate taskid column further down both feed
						// string fields, so no parse can fail for them.
						hg_wf_processrecords.Precords_taskid =Convert.ToString(reader["Precords_taskid"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["platenode_id"].ToString()))
                    { 
						hg_wf_processrecords.platenode_id =Convert.ToInt32(reader["platenode_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_status"].ToString()))
                    { 
						hg_wf_processrecords.Precords_status =Convert.ToInt32(reader["Precords_status"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    { 
						hg_wf_processrecords.user_id =Convert.ToInt32(reader["user_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_mess"].ToString()))
                    { 
						hg_wf_processrecords.Precords_mess =Convert.ToString(reader["Precords_mess"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_starttime"].ToString()))
                    { 
						// The start time goes through its text form and back: ToString formats the
						// value and Convert.ToDateTime parses that text, both using the current
						// culture.
						hg_wf_processrecords.Precords_starttime =Convert.ToDateTime(reader["Precords_starttime"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_stoptime"].ToString()))
                    { 
						// A NULL stop time is skipped, so Precords_stoptime keeps the value the
						// entity had before the call.
						hg_wf_processrecords.Precords_stoptime =Convert.ToDateTime(reader["Precords_stoptime"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["taskid"].ToString()))
                    { 
						hg_wf_processrecords.taskid =Convert.ToString(reader["taskid"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_through"].ToString()))
                    { 
						// A stored "1" gives 1. Text that is not a whole number throws, which
						// sends control to the catch.
						hg_wf_processrecords.Precords_through =Convert.ToInt32(reader["Precords_through"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_topics"].ToString()))
                    { 
						hg_wf_processrecords.Precords_topics =Convert.ToString(reader["Precords_topics"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Precords_ifbox"].ToString()))
                    { 
						hg_wf_processrecords.Precords_ifbox =Convert.ToInt32(reader["Precords_ifbox"].ToString());
					}//end if 

					 
					// The step identifier is stored as text here, so any value the column yields
					// is copied as its string form.
					if(!string.IsNullOrEmpty(reader["steps_GUID"].ToString()))
                    { 
						hg_wf_processrecords.steps_GUID =Convert.ToString(reader["steps_GUID"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// The reader is closed before rethrowing because leaving the try by exception
					// skips the Close after the if.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			// The caller's object is returned. With no matching row it is returned exactly as it
			// came in.
			return hg_wf_processrecords;
		}

	}
} //end namespace
