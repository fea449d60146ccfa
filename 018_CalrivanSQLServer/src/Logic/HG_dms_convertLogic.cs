/*
 * Gives insert, update and single-row read access to the HG_dms_convert table, whose rows tie a
 * file id and name and path to a converted name. Writes pass the entity and table name to a shared
 * BaseDal; the read builds a SELECT from a raw condition and copies the first returned row onto
 * the caller's entity, returning that same instance.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/**数据表 HG_dms_convert的逻辑类 **/
	public class HG_dms_convertLogic 
	{
		private BaseDal dal=new BaseDal();
		
		 /// <summary>
        /// 插入一条记录
        /// </summary>
		public int  InsertCommand(HG_dms_convertEntity hg_dms_convert)
		{
		    return dal.InsertCommand(hg_dms_convert,"HG_dms_convert");
		}
		
		/// <summary>
        /// 更新一条记录
        /// </summary>
		public int  UpdateCommand(HG_dms_convertEntity hg_dms_convert)
		{
		    return dal.UpdateCommand(hg_dms_convert,"HG_dms_convert");
		}
			
		/// <summary>
        /// 查询一条
        /// </summary>
		public HG_dms_convertEntity  SelectCommandReader(HG_dms_convertEntity hg_dms_convert, string where)
		{
		    
		    // where is pasted after " where " as SQL text, e.g. "file_id=3"; null or empty reads
		    // from the unfiltered table.
		    DbDataReader dr=dal.SelectCommandReader("select * from HG_dms_convert" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
		    if(dr.Read())
			{
			    try
			    {
                    // DBNull columns have empty text, so they are skipped and the entity keeps its
                    // earlier values; integer text that cannot be converted throws and is rethrown
                    // after the reader closes.
                    if (!string.IsNullOrEmpty(dr["file_convertId"].ToString()))
                    {
                        hg_dms_convert.file_convertId = Convert.ToInt32(dr["file_convertId"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_convert.file_id = Convert.ToInt32(dr["file_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["file_name"].ToString()))
                    {
                        // Strings are copied as their text form, so an empty string stored in the
                        // database also counts as absent and is skipped.
                        hg_dms_convert.file_name =Convert.ToString(dr["file_name"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["file_path"].ToString()))
                    {
                        hg_dms_convert.file_path =Convert.ToString(dr["file_path"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["file_convertName"].ToString()))
                    {
                        hg_dms_convert.file_convertName =Convert.ToString(dr["file_convertName"].ToString()); 
                    }
                    
			    }
			    catch(Exception ex)
			    {
			        dr.Close();
			        throw ex;
			    }
			}
			dr.Close();
			return hg_dms_convert;
		}  
		
	} 
}
