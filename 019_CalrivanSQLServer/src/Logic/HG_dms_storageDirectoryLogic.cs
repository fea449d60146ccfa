/*
 * Persists rows of HG_dms_storageDirectory and loads them back, all through one BaseDal per
 * instance. Unlike the where-based readers, SelectCommandReader looks a row up by its sd_id key
 * through a bound parameter, and select returns the whole table as a DataTable. A NULL column
 * reads as an empty string and leaves the matching entity property unchanged.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Dal;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_storageDirectoryLogic
    {
        private BaseDal dal = new BaseDal();

		#region 新增数据

		public int InsertCommand(HG_dms_storageDirectoryEntity hg_dms_storagedirectory)
        {
            return this.dal.InsertCommand(hg_dms_storagedirectory, "HG_dms_storageDirectory", null, null);
        }

		#endregion

		#region 修改数据

		public int UpdateCommand(HG_dms_storageDirectoryEntity hg_dms_storagedirectory)
        {
            return this.dal.UpdateCommand(hg_dms_storagedirectory, "HG_dms_storageDirectory", null, null);          
         }

		#endregion

		#region 读取一条数据

		public HG_dms_storageDirectoryEntity SelectCommandReader(HG_dms_storageDirectoryEntity hg_dms_storagedirectory, string sd_id)
		{
            Hashtable ht = new Hashtable();
// The id travels as a named parameter, so the caller's string is not spliced into the SQL text.
ht["sd_id"] = sd_id;
            

			using (System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_dms_storageDirectory where sd_id=@sd_id", ht))
			{
				if (read.Read())
				{
					try
					{
					 
						if (!string.IsNullOrEmpty(read["sd_id"].ToString()))
						{
                           hg_dms_storagedirectory.sd_id = Convert.ToInt32(read["sd_id"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sa_id"].ToString()))
						{
                           hg_dms_storagedirectory.sa_id = Convert.ToInt32(read["sa_id"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sd_name"].ToString()))
						{
                           hg_dms_storagedirectory.sd_name = Convert.ToString(read["sd_name"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sd_address"].ToString()))
						{
                           hg_dms_storagedirectory.sd_address = Convert.ToString(read["sd_address"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sd_path"].ToString()))
						{
                           hg_dms_storagedirectory.sd_path = Convert.ToString(read["sd_path"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sd_maxSize"].ToString()))
						{
                           // Both size columns are kept as strings on the entity, so no numeric
                           // parsing or range check happens here.
                           hg_dms_storagedirectory.sd_maxSize = Convert.ToString(read["sd_maxSize"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sd_usedSize"].ToString()))
						{
                           hg_dms_storagedirectory.sd_usedSize = Convert.ToString(read["sd_usedSize"].ToString());
						}
						if (!string.IsNullOrEmpty(read["sd_time"].ToString()))
						{
                           // The time is rebuilt from its text form with Convert.ToDateTime, which
                           // parses using the current culture. A string it cannot parse throws
                           // into the catch below, which closes the reader and rethrows.
                           hg_dms_storagedirectory.sd_time = Convert.ToDateTime(read["sd_time"].ToString());
						}
					}
					catch (System.Exception ex)
					{
						read.Close();
						throw ex;
					}
				}
				      read.Close();
   
				return hg_dms_storagedirectory;
			}
		}
		#endregion

        public DataTable select()
        {
            string sql = "select * from HG_dms_storageDirectory ";
            // No filter or ordering is applied, so rows come back in whatever order the database
            // returns them.
            return this.dal.SelectCommand(sql, null);
        }
    }
}
