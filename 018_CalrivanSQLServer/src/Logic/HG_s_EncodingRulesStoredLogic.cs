/*
 * Maps the HG_s_EncodingRulesStored table to HG_s_EncodingRulesStoredEntity objects through a
 * BaseDal owned by each instance. Insert and update forward the entity and table name to BaseDal
 * with no transaction. The read looks up one row by ERS_ID, passing the id as a Hashtable
 * parameter. It copies the prefix and postfix as text and the id and serial number as ints into
 * the given entity.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_s_EncodingRulesStoredLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_s_EncodingRulesStoredEntity hg_s_encodingrulesstored)
		{
			return dal.InsertCommand(hg_s_encodingrulesstored, "HG_s_EncodingRulesStored", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_s_EncodingRulesStoredEntity hg_s_encodingrulesstored)
		{ 
			return dal.UpdateCommand((object)hg_s_encodingrulesstored, "HG_s_EncodingRulesStored", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_s_EncodingRulesStoredEntity SelectCommandReader(HG_s_EncodingRulesStoredEntity hg_s_encodingrulesstored, string where)
		{
			// The where argument carries the ERS_ID value, not a filter clause. It is stored under
			// the key matching the @ERS_ID placeholder below.
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["ERS_ID"] = where;
			DbDataReader reader = dal.SelectCommandReader("select * from HG_s_EncodingRulesStored where ERS_ID=@ERS_ID", ht);
			if(reader.Read())
            { 
				try
				{ 
					 
					// A NULL column becomes an empty string through ToString and is skipped,
					// keeping the entity's prior value.
					if(!string.IsNullOrEmpty(reader["ERS_ID"].ToString()))
                    { 
						hg_s_encodingrulesstored.ERS_ID =Convert.ToInt32(reader["ERS_ID"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["ERS_Prefix"].ToString()))
                    { 
						hg_s_encodingrulesstored.ERS_Prefix =Convert.ToString(reader["ERS_Prefix"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["ERS_Serialno"].ToString()))
                    { 
						// The serial number is parsed from text, so a stored "15" gives 15.
						// Non-numeric text throws into the catch.
						hg_s_encodingrulesstored.ERS_Serialno =Convert.ToInt32(reader["ERS_Serialno"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["ERS_Postfix"].ToString()))
                    { 
						hg_s_encodingrulesstored.ERS_Postfix =Convert.ToString(reader["ERS_Postfix"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// Closing here is required because the Close after the if is never reached
					// when the try exits by exception.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			return hg_s_encodingrulesstored;
		}

	}
} //end namespace
