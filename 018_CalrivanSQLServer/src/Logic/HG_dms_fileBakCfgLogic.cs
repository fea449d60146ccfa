/*
 * Gives insert, update and single-row read access to the HG_dms_fileBakCfg table through a shared
 * BaseDal instance. The read appends a raw condition to its SELECT and copies non-empty columns of
 * the first row onto the entity the caller supplied.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/**逻辑层****/
	public class HG_dms_fileBakCfgLogic 
	{
		private BaseDal dal=new BaseDal();
		
		 /// <summary>
        /// 插入一条记录
        /// </summary>
		public int  InsertCommand(HG_dms_fileBakCfgEntity hg_dms_filebakcfg)
		{
		    return dal.InsertCommand(hg_dms_filebakcfg,"HG_dms_fileBakCfg");
		}
		
		/// <summary>
        /// 更新一条记录
        /// </summary>
		public int  UpdateCommand(HG_dms_fileBakCfgEntity hg_dms_filebakcfg)
		{
		    return dal.UpdateCommand(hg_dms_filebakcfg,"HG_dms_fileBakCfg");
		}
			
		/// <summary>
        /// 查询一条
        /// </summary>
		public HG_dms_fileBakCfgEntity  SelectCommandReader(HG_dms_fileBakCfgEntity hg_dms_filebakcfg, string where)
		{
		    
		    // Reads the first matching row only; no match leaves the entity as passed in.
		    DbDataReader dr=dal.SelectCommandReader("select * from HG_dms_fileBakCfg" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
		    if(dr.Read())
			{
			    try
			    {
                    // A column whose text is empty, as DBNull is, is skipped, so the entity's
                    // field keeps its prior value instead of being zeroed.
                    if (!string.IsNullOrEmpty(dr["bak_id"].ToString()))
                    {
                        hg_dms_filebakcfg.bak_id = Convert.ToInt32(dr["bak_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["web_path"].ToString()))
                    {
                        hg_dms_filebakcfg.web_path =Convert.ToString(dr["web_path"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["ser_path"].ToString()))
                    {
                        hg_dms_filebakcfg.ser_path =Convert.ToString(dr["ser_path"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["bak_flag"].ToString()))
                    {
                        // bak_flag must hold integer text; anything else makes Convert.ToInt32
                        // throw into the catch.
                        hg_dms_filebakcfg.bak_flag = Convert.ToInt32(dr["bak_flag"].ToString()); 
                    }
                    
			    }
			    catch(Exception ex)
			    {
			        // The reader is closed before rethrowing so that a failed conversion does not
			        // leave it open.
			        dr.Close();
			        throw ex;
			    }
			}
			dr.Close();
			return hg_dms_filebakcfg;
		} 
		
	} 
}
