/*
 * Wraps the HG_dms_DeptPerm table. Insert and update hand the entity and table name to a shared
 * BaseDal. The single-row read copies the first matching row onto the caller's entity, and the
 * department lookup returns every matching row as a DataTable. Null columns leave entity fields
 * unchanged, and a value that fails to convert closes the reader before the exception is rethrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/**数据表 HG_dms_DeptPerm的逻辑类 **/
	public class HG_dms_DeptPermLogic 
	{
		private BaseDal dal=new BaseDal();
		
		 /// <summary>
        /// 插入一条记录
        /// </summary>
		public int  InsertCommand(HG_dms_DeptPermEntity hg_dms_deptperm)
		{
		    return dal.InsertCommand(hg_dms_deptperm,"HG_dms_DeptPerm");
		}
		
		/// <summary>
        /// 更新一条记录
        /// </summary>
		public int  UpdateCommand(HG_dms_DeptPermEntity hg_dms_deptperm)
		{
		    return dal.UpdateCommand(hg_dms_deptperm,"HG_dms_DeptPerm");
		}
			
		/// <summary>
        /// 查询一条
        /// </summary>
		public HG_dms_DeptPermEntity  SelectCommandReader(HG_dms_DeptPermEntity hg_dms_deptperm, string where)
		{
		    
		    string sql = "select * from HG_dms_DeptPerm";
		    if (!string.IsNullOrEmpty(where))
		    {
		        sql += " where " + where;
		    }
		    // Unlike the sibling reads, the whole result is first loaded into a DataTable and then
		    // walked with an in-memory reader. The empty Hashtable supplies no parameters, so
		    // where is still raw SQL.
		    DbDataReader dr=dal.SelectCommand(sql, new Hashtable()).CreateDataReader();
		    if(dr.Read())
			{
			    try
			    {
                    // Each column is copied only when its text is non-empty; Convert.ToInt32
                    // throws on non-numeric or out-of-range text, which lands in the catch below.
                    if (!string.IsNullOrEmpty(dr["dp_id"].ToString()))
                    {
                        hg_dms_deptperm.dp_id = Convert.ToInt32(dr["dp_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["dept_id"].ToString()))
                    {
                        hg_dms_deptperm.dept_id = Convert.ToInt32(dr["dept_id"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["perm_index"].ToString()))
                    {
                        hg_dms_deptperm.perm_index = Convert.ToInt32(dr["perm_index"].ToString()); 
                    }
                    if (!string.IsNullOrEmpty(dr["dp_ifhandle"].ToString()))
                    {
                        hg_dms_deptperm.dp_ifhandle =Convert.ToString(dr["dp_ifhandle"].ToString()); 
                    }
                    
			    }
			    catch(Exception ex)
			    {
			        dr.Close();
			        throw ex;
			    }
			}
			dr.Close();
			return hg_dms_deptperm;
		} 
		
	   
        public DataTable SelectCommandindex(string dept_id)
        {
            Hashtable list = new Hashtable();
            list["dept_id"] = dept_id;
            string sql = "select * from HG_dms_DeptPerm where dept_id=@dept_id";
            DataTable dt = dal.SelectCommand(sql,list);
            return dt;
        }

	} 
}
