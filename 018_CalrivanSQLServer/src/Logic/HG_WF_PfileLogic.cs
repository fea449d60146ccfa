/*
 * Maps the HG_WF_Pfile table to HG_WF_PfileEntity objects through a BaseDal owned by each
 * instance. Insert and update pass the entity with the table name "HG_WF_Pfile" and no
 * transaction. The read fetches the first matching row and copies its four columns into the
 * caller's entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_WF_PfileLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_WF_PfileEntity hg_wf_pfile)
		{
			return dal.InsertCommand(hg_wf_pfile, "HG_WF_Pfile", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_WF_PfileEntity hg_wf_pfile)
		{ 
			// The casts give the two null arguments the static types Trans and FbTrans, which is
			// what overload resolution then sees.
			return dal.UpdateCommand((object)hg_wf_pfile, "HG_WF_Pfile", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_WF_PfileEntity SelectCommandReader(HG_WF_PfileEntity hg_wf_pfile, string where)
		{
			// The where text is appended verbatim after " where ". When it is null or empty, every
			// row is selected, but only the first is read.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_WF_Pfile" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			if(reader.Read())
            { 
				try
				{ 
					 
					// A column is converted only when its text is non-empty, so NULL leaves the
					// existing field value.
					if(!string.IsNullOrEmpty(reader["Pfile_id"].ToString()))
                    { 
						hg_wf_pfile.Pfile_id =Convert.ToInt32(reader["Pfile_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    { 
						hg_wf_pfile.file_id =Convert.ToInt32(reader["file_id"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["file_type"].ToString()))
                    { 
						// A stored "3" becomes 3. Text that is not a whole number makes
						// Convert.ToInt32 throw, and the catch below closes the reader first.
						hg_wf_pfile.file_type =Convert.ToInt32(reader["file_type"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["taskid"].ToString()))
                    { 
						hg_wf_pfile.taskid =Convert.ToString(reader["taskid"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			// The same object that came in is returned. With no row, it comes back unchanged.
			return hg_wf_pfile;
		}

	}
} //end namespace
