/*
 * Maps the HG_s_CodeCustomList table to HG_s_CodeCustomListEntity objects through a BaseDal
 * created per instance. Insert and update pass the entity and table name with no transaction.
 * Unlike the where-based reads, this read looks up one row by CCL_ID. The id travels as a
 * parameter in a Hashtable rather than as query text. Fourteen columns of that row are copied into
 * the caller's entity: thirteen are parsed as ints and CCL_Name and CCL_Value are kept as text.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.OleDb;
using System.Data.Common;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic

{
	public class HG_s_CodeCustomListLogic
	{
		 BaseDal dal = new BaseDal();

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int InsertCommand(HG_s_CodeCustomListEntity hg_s_codecustomlist)
		{
			return dal.InsertCommand(hg_s_codecustomlist, "HG_s_CodeCustomList", null, null);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(HG_s_CodeCustomListEntity hg_s_codecustomlist)
		{ 
			// The null arguments are cast to Trans and FbTrans, which fixes their static types for
			// overload resolution.
			return dal.UpdateCommand((object)hg_s_codecustomlist, "HG_s_CodeCustomList", (Trans)null,
				(FbTrans)null);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HG_s_CodeCustomListEntity SelectCommandReader(HG_s_CodeCustomListEntity hg_s_codecustomlist, string where)
		{
			// Here the where argument is not a clause but the id value itself. It is stored under
			// the key "CCL_ID", the same name as the @CCL_ID placeholder in the query text.
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["CCL_ID"] = where;
			// The query text stays fixed, and the value reaches the database through the
			// Hashtable. Only the first row returned is read.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_s_CodeCustomList where CCL_ID=@CCL_ID", ht);
			if(reader.Read())
            { 
				try
				{ 
					 
					// ToString on a database NULL yields an empty string, so NULL columns leave
					// the entity's fields unchanged.
					if(!string.IsNullOrEmpty(reader["CCL_ID"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_ID =Convert.ToInt32(reader["CCL_ID"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["SCL_ID"].ToString()))
                    { 
						hg_s_codecustomlist.SCL_ID =Convert.ToInt32(reader["SCL_ID"].ToString());
					}//end if 

					 
					// Parent id and level are parsed like the other int columns. A stored "0"
					// gives 0, while NULL keeps whatever the caller had set.
					if(!string.IsNullOrEmpty(reader["CCL_ParentId"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_ParentId =Convert.ToInt32(reader["CCL_ParentId"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Level"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_Level =Convert.ToInt32(reader["CCL_Level"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Name"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_Name =Convert.ToString(reader["CCL_Name"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Type"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_Type =Convert.ToInt32(reader["CCL_Type"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Value"].ToString()))
                    { 
						// CCL_Value is copied as text without any parsing, so any value stored
						// there is accepted.
						hg_s_codecustomlist.CCL_Value =Convert.ToString(reader["CCL_Value"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["User_ID"].ToString()))
                    { 
						hg_s_codecustomlist.User_ID =Convert.ToInt32(reader["User_ID"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Len"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_Len =Convert.ToInt32(reader["CCL_Len"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["Soure_ID"].ToString()))
                    { 
						hg_s_codecustomlist.Soure_ID =Convert.ToInt32(reader["Soure_ID"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Flag"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_Flag =Convert.ToInt32(reader["CCL_Flag"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Start"].ToString()))
                    { 
						// CCL_Start, CCL_End and CCL_Add are each parsed separately. Text that is
						// not an int in any one of them throws, and fields converted before it
						// keep their new values.
						hg_s_codecustomlist.CCL_Start =Convert.ToInt32(reader["CCL_Start"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_End"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_End =Convert.ToInt32(reader["CCL_End"].ToString());
					}//end if 

					 
					if(!string.IsNullOrEmpty(reader["CCL_Add"].ToString()))
                    { 
						hg_s_codecustomlist.CCL_Add =Convert.ToInt32(reader["CCL_Add"].ToString());
					}//end if 

				}
				catch(Exception ee)
				{
					// The reader is closed before rethrowing since the Close after the if is
					// skipped on this path.
					reader.Close();
					throw ee;
				} 
			}//end if
			reader.Close();
			// The caller's own entity is returned. With no row for the given id it comes back as
			// it was passed in.
			return hg_s_codecustomlist;
		}

	}
} //end namespace
