/*
 * Gives access to the HG_Data_backup table through BaseDal. Insert and update forward the entity
 * with the table name. SelectCommandReader fills one entity from the first row that matches a
 * caller-supplied condition, and GetAll returns the whole table as a DataTable. Apart from
 * Datab_ID, every column is carried as text.
 */
using System;
using HG.Comm.Db;
using System.Data;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_Data_backup 数据访问类
	/// (订单号:HG_Data_backup)
	/// </summary>
	public class HG_Data_backupLogic
	{
		/// <summary>
		/// Shared by all four methods of one instance.
		/// </summary>
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="hg_data_backup">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(HG_Data_backupEntity hg_data_backup)
		{
			return dal.InsertCommand(hg_data_backup, "HG_Data_backup");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="hg_data_backup">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(HG_Data_backupEntity hg_data_backup)
		{
			return dal.UpdateCommand(hg_data_backup, "HG_Data_backup");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="hg_data_backup">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public HG_Data_backupEntity SelectCommandReader(HG_Data_backupEntity hg_data_backup,string where)
		{
			// The where text must start with its own keyword, since only a space is placed before
			// it; parameter values come from the entity's properties.
			DbDataReader datareader = dal.SelectCommandReader("select * from HG_Data_backup " + where,hg_data_backup);//hg_data_backup是参数对象
			if(datareader.Read())
			{
				try{
								// Datab_ID is parsed from its text form; a value that is not a
								// whole number throws, and the catch below closes the reader.
								if(!string.IsNullOrEmpty(datareader["Datab_ID"].ToString()))
				{
					hg_data_backup.Datab_ID = Convert.ToInt32(datareader["Datab_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Datab_name"].ToString()))
				{
					hg_data_backup.Datab_name = Convert.ToString(datareader["Datab_name"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Datab_type"].ToString()))
				{
					hg_data_backup.Datab_type = Convert.ToString(datareader["Datab_type"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Datab_From"].ToString()))
				{
					hg_data_backup.Datab_From = Convert.ToString(datareader["Datab_From"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Datab_To"].ToString()))
				{
					hg_data_backup.Datab_To = Convert.ToString(datareader["Datab_To"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Datab_backtype"].ToString()))
				{
					hg_data_backup.Datab_backtype = Convert.ToString(datareader["Datab_backtype"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Datab_date"].ToString()))
				{
					// Date and time values are stored as whatever text the column's ToString
					// produces, with no parsing into DateTime.
					hg_data_backup.Datab_date = Convert.ToString(datareader["Datab_date"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Datab_backtime"].ToString()))
				{
					hg_data_backup.Datab_backtime = Convert.ToString(datareader["Datab_backtime"].ToString());
				}
				}catch(Exception ex){
					datareader.Close();throw ex;
				}
			}
			datareader.Close();
			return hg_data_backup;
		}

        public DataTable GetAll()
        {
            // Passes no condition and no parameters, so every row of the table is loaded into
            // memory in one call.
            DataTable data = dal.SelectCommand("select * from HG_Data_backup", null);
            return data;
        }


	}
}
