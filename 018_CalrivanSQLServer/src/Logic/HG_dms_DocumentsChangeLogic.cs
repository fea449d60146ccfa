/*
 * Records and queries file-change events in the HG_dms_DocumentsChange table through one BaseDal
 * instance. Besides plain insert, update, a raw-condition single-row read and a whole-table
 * listing, it offers an upsert for type-1 changes keyed on the before path. It also has two
 * lookups that find the newest 'Renamed' row with file_type 0 by its old or its new path. Each
 * single-row read fills the caller's entity from the first row returned and hands that instance
 * back unchanged when nothing matches. A conversion failure closes the reader and rethrows.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/**数据表 HG_dms_DocumentsChange的逻辑类 **/
	public class HG_dms_DocumentsChangeLogic 
	{
		private BaseDal dal=new BaseDal();
		
		 /// <summary>
        /// 插入一条记录
        /// </summary>
		public int  InsertCommand(HG_dms_DocumentsChangeEntity hg_dms_documentschange)
		{
		    return dal.InsertCommand(hg_dms_documentschange,"HG_dms_DocumentsChange");		    
		}
		
		/// <summary>
        /// 更新一条记录
        /// </summary>
		public int  UpdateCommand(HG_dms_DocumentsChangeEntity hg_dms_documentschange)
		{
		    return dal.UpdateCommand(hg_dms_documentschange,"HG_dms_DocumentsChange");
		}
			
		/// <summary>
        /// 查询一条
        /// </summary>
		public HG_dms_DocumentsChangeEntity  SelectCommandReader(HG_dms_DocumentsChangeEntity hg_dms_documentschange, string where)
		{
		    
		    // where must be a bare SQL condition such as "file_id=7"; it is concatenated after "
		    // where ", and null or empty reads the first row of the unfiltered table.
		    DbDataReader dr=dal.SelectCommandReader("select * from HG_dms_DocumentsChange" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
		    if(dr.Read())
			{
			    try
			    {
                    // Non-empty text is the test because NULL columns arrive as DBNull with empty
                    // text; such fields keep the entity's prior values rather than being reset.
                    if (!string.IsNullOrEmpty(dr["dc_id"].ToString()))
                    {
                        hg_dms_documentschange.dc_id = Convert.ToInt32(dr["dc_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["dc_BeforePath"].ToString()))
                    {
                        hg_dms_documentschange.dc_BeforePath =Convert.ToString(dr["dc_BeforePath"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["dc_BehindPath"].ToString()))
                    {
                        hg_dms_documentschange.dc_BehindPath =Convert.ToString(dr["dc_BehindPath"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["dc_Type"].ToString()))
                    {
                        hg_dms_documentschange.dc_Type = Convert.ToInt32(dr["dc_Type"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["dc_TypeName"].ToString()))
                    {
                        hg_dms_documentschange.dc_TypeName =Convert.ToString(dr["dc_TypeName"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["dc_UpdateTime"].ToString()))
                    {
                        // The timestamp round-trips through its string form, so Convert.ToDateTime
                        // parses it with the current culture's date format.
                        hg_dms_documentschange.dc_UpdateTime = Convert.ToDateTime(dr["dc_UpdateTime"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_documentschange.file_id = Convert.ToInt32(dr["file_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["file_type"].ToString()))
                    {
                        hg_dms_documentschange.file_type = Convert.ToInt32(dr["file_type"].ToString()); 
                    }
                    
			    }
			    catch(Exception ex)
			    {
			        dr.Close();
			        throw ex;
			    }
			}
			dr.Close();
			return hg_dms_documentschange;
		} 
        /// <summary>
        /// 查询文档变化信息
        /// </summary>
        /// <returns></returns>
        public DataTable SelectDocumentChange()
        {
            string sql = "select * from HG_dms_DocumentsChange";
            // No filter or ordering, so the returned DataTable holds every change row in whatever
            // order the server gives.
            return dal.SelectCommand(sql);
        }
		
		/// <summary>
		/// Upsert keyed on path with dc_Type fixed at 1: path and the entity's dc_UpdateTime are
		/// the only values bound as parameters, and the entity's other fields are used only when a
		/// new row is inserted.
		/// </summary>
		public void InsertFileChange(HG_dms_DocumentsChangeEntity documents,string path)
		{
		    Hashtable list=new Hashtable();
            list["path"] = path;
            list["uptime"] = documents.dc_UpdateTime; 

           // Only the row count matters here; the rows themselves are not read.
           string sqlSelectByupPath = "select * from HG_dms_DocumentsChange where dc_BeforePath=@path and dc_Type=1";
            DataTable dt = dal.SelectCommand(sqlSelectByupPath, list);
            if (dt.Rows.Count > 0)
            {
                // Refreshes the timestamp on every matching type-1 row for this path, so repeated
                // events for one path do not add rows, e.g. a second change to the same path only
                // moves dc_UpdateTime.
                string sqlUpdate = "update HG_dms_DocumentsChange set dc_UpdateTime=@uptime where dc_BeforePath=@path and dc_Type=1";
                dal.UpdateCommand(sqlUpdate, list);

            }
            else 
            {
                // Nothing matched, so the whole entity is inserted as given; its own dc_BeforePath
                // is not checked against path, and its return value is dropped.
                InsertCommand(documents);
            }
		}

        /// <summary>
        /// Rename Before
        /// </summary>
        /// <param name="hg_dms_documentschange"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public HG_dms_DocumentsChangeEntity SelectCommandReaderBefore(HG_dms_DocumentsChangeEntity hg_dms_documentschange, string where)
        {

            // Here where is not a SQL condition but a path value, bound as @before, so it is
            // compared to dc_BeforePath as a plain string.
            Hashtable list = new Hashtable();
            list["before"] = where;
            // Descending dc_UpdateTime plus a single Read means only the most recent rename from
            // this path is taken when several exist.
            DbDataReader dr = dal.SelectCommandReader(@"select  * from HG_dms_DocumentsChange where 
                                                        dc_TypeName='Renamed' and dc_BeforePath=@before and file_type=0
                                                        order by dc_UpdateTime desc",list);
            // No matching rename leaves the entity exactly as passed in, so callers must compare
            // it against its prior state to tell whether one was found.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["dc_id"].ToString()))
                    {
                        hg_dms_documentschange.dc_id = Convert.ToInt32(dr["dc_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_BeforePath"].ToString()))
                    {
                        hg_dms_documentschange.dc_BeforePath = Convert.ToString(dr["dc_BeforePath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_BehindPath"].ToString()))
                    {
                        hg_dms_documentschange.dc_BehindPath = Convert.ToString(dr["dc_BehindPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_Type"].ToString()))
                    {
                        hg_dms_documentschange.dc_Type = Convert.ToInt32(dr["dc_Type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_TypeName"].ToString()))
                    {
                        hg_dms_documentschange.dc_TypeName = Convert.ToString(dr["dc_TypeName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_UpdateTime"].ToString()))
                    {
                        hg_dms_documentschange.dc_UpdateTime = Convert.ToDateTime(dr["dc_UpdateTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_documentschange.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["file_type"].ToString()))
                    {
                        hg_dms_documentschange.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_documentschange;
        } 

        /// <summary>
        /// Rename behind
        /// </summary>
        /// <param name="hg_dms_documentschange"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public HG_dms_DocumentsChangeEntity SelectCommandReaderBehind(HG_dms_DocumentsChangeEntity hg_dms_documentschange, string where)
        {

            // Mirror of the Before lookup: where is a path value bound as @behind and matched
            // against dc_BehindPath, the path the file was renamed to.
            Hashtable list = new Hashtable();
            list["behind"] = where;
            // Again only the newest 'Renamed' row with file_type 0 is read; older renames to the
            // same path are ignored.
            DbDataReader dr = dal.SelectCommandReader(@"select  * from HG_dms_DocumentsChange where 
                                                        dc_TypeName='Renamed' and dc_BehindPath=@behind and file_type=0
                                                        order by dc_UpdateTime desc", list);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["dc_id"].ToString()))
                    {
                        hg_dms_documentschange.dc_id = Convert.ToInt32(dr["dc_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_BeforePath"].ToString()))
                    {
                        hg_dms_documentschange.dc_BeforePath = Convert.ToString(dr["dc_BeforePath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_BehindPath"].ToString()))
                    {
                        hg_dms_documentschange.dc_BehindPath = Convert.ToString(dr["dc_BehindPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_Type"].ToString()))
                    {
                        hg_dms_documentschange.dc_Type = Convert.ToInt32(dr["dc_Type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_TypeName"].ToString()))
                    {
                        hg_dms_documentschange.dc_TypeName = Convert.ToString(dr["dc_TypeName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dc_UpdateTime"].ToString()))
                    {
                        hg_dms_documentschange.dc_UpdateTime = Convert.ToDateTime(dr["dc_UpdateTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_documentschange.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["file_type"].ToString()))
                    {
                        hg_dms_documentschange.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_documentschange;
        } 
	} 
	
}
