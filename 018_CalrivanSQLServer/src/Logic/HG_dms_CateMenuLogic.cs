/*
 * Gives callers insert, update and single-row read access to the HG_dms_CateMenu table through one
 * BaseDal instance, passing it either the entity with the table name or a SELECT string. A read
 * fills the caller's own entity from the first row the query returns and hands that same instance
 * back.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/****逻辑层****/
	public class HG_dms_CateMenuLogic 
	{
		private BaseDal dal=new BaseDal();
		
		 /// <summary>
        /// 插入一条记录
        /// </summary>
		public int  InsertCommand(HG_dms_CateMenuEntity hg_dms_catemenu)
		{
		    return dal.InsertCommand(hg_dms_catemenu,"HG_dms_CateMenu");
		}
		
		/// <summary>
        /// 更新一条记录
        /// </summary>
		public int  UpdateCommand(HG_dms_CateMenuEntity hg_dms_catemenu)
		{
		    return dal.UpdateCommand(hg_dms_catemenu,"HG_dms_CateMenu");
		}
			
		/// <summary>
        /// 查询一条
        /// </summary>
		public HG_dms_CateMenuEntity  SelectCommandReader(HG_dms_CateMenuEntity hg_dms_catemenu, string where)
		{
		    
		    // where is appended as raw SQL after the keyword, so pass only the condition:
		    // "cm_id=5" gives "select * from HG_dms_CateMenu where cm_id=5"; null or empty selects
		    // the whole table.
		    DbDataReader dr=dal.SelectCommandReader("select * from HG_dms_CateMenu" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
		    if(dr.Read())
			{
			    try
			    {
                    // A NULL column comes back as DBNull, whose text is empty, so that field keeps
                    // whatever value the entity already held.
                    if (!string.IsNullOrEmpty(dr["cm_id"].ToString()))
                    {
                        hg_dms_catemenu.cm_id = Convert.ToInt32(dr["cm_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["fc_id"].ToString()))
                    {
                        hg_dms_catemenu.fc_id = Convert.ToInt32(dr["fc_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["perm_index"].ToString()))
                    {
                        hg_dms_catemenu.perm_index = Convert.ToInt32(dr["perm_index"].ToString()); 
                    }
                    
			    }
			    catch(Exception ex)
			    {
			        dr.Close();
			        throw ex;
			    }
			}
			dr.Close();
			return hg_dms_catemenu;
		} 
		
	} 
}
