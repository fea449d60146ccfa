/*
 * Stores and loads rows of HG_dms_storageArea through a BaseDal owned by each instance.
 * InsertCommand and UpdateCommand hand the whole entity and the table name to the DAL, and
 * SelectCommandReader maps the first row of a query back onto an entity the caller supplies.
 */
using System;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_storageAreaLogic
    {
        private BaseDal dal = new BaseDal();

		#region 新增数据

		public int InsertCommand(HG_dms_storageAreaEntity hg_dms_storagearea)
        {
            return this.dal.InsertCommand(hg_dms_storagearea, "HG_dms_storageArea", null, null);
        }

		#endregion

		#region 修改数据

		public int UpdateCommand(HG_dms_storageAreaEntity hg_dms_storagearea)
        {
            return this.dal.UpdateCommand(hg_dms_storagearea, "HG_dms_storageArea", null, null);          
         }

		#endregion

		#region 读取一条数据

		/// <summary>
		/// The where argument, when given, filters the rows of the table, and this fills the
		/// entity from the first matching row returned. Columns that read as empty keep the
		/// entity's current value.
		/// </summary>
		public HG_dms_storageAreaEntity SelectCommandReader(HG_dms_storageAreaEntity hg_dms_storagearea, string where)
		{
			// The where text is appended after " where " exactly as given. A null or empty value
			// reads the whole table and keeps its first row.
			using (System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_dms_storageArea" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null))
			{
				if (read.Read())
				{
					try
					{
					 
						if (!string.IsNullOrEmpty(read["sa_id"].ToString()))
						{
                           hg_dms_storagearea.sa_id = Convert.ToInt32(read["sa_id"].ToString());
						}
						if (!string.IsNullOrEmpty(read["instance_id"].ToString()))
						{
                           hg_dms_storagearea.instance_id = Convert.ToInt32(read["instance_id"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sa_name"].ToString()))
						{
                           hg_dms_storagearea.sa_name = Convert.ToString(read["sa_name"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sa_type"].ToString()))
						{
                           // sa_type and sa_assignMode are parsed from their text form, so a
                           // non-numeric value makes Convert.ToInt32 throw and reaches the catch
                           // below.
                           hg_dms_storagearea.sa_type = Convert.ToInt32(read["sa_type"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sa_assignMode"].ToString()))
						{
                           hg_dms_storagearea.sa_assignMode = Convert.ToInt32(read["sa_assignMode"].ToString());
						}
					}
					catch (System.Exception ex)
					{
						// The reader is closed before the exception is passed on. When no row
						// matches, the entity comes back unchanged.
						read.Close();
						throw ex;
					}
				}
				      read.Close();
   
				return hg_dms_storagearea;
			}
		}

		#endregion

    }
}
