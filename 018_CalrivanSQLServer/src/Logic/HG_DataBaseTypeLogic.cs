/*
 * Reads and writes the HG_DataBaseType table through BaseDal, passing the entity both as the row
 * to store and as the parameter source for lookups. A lookup fills the caller's entity from the
 * first matching row and returns that same object.
 */
using System;
using HG.Comm.Db;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_DataBaseType 数据访问类
	/// (订单号:HG_DataBaseType)
	/// </summary>
	public class HG_DataBaseTypeLogic
	{
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="hg_databasetype">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(HG_DataBaseTypeEntity hg_databasetype)
		{
			return dal.InsertCommand(hg_databasetype, "HG_DataBaseType");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="hg_databasetype">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(HG_DataBaseTypeEntity hg_databasetype)
		{
			return dal.UpdateCommand(hg_databasetype, "HG_DataBaseType");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="hg_databasetype">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public HG_DataBaseTypeEntity SelectCommandReader(HG_DataBaseTypeEntity hg_databasetype,string where)
		{
			// The condition is appended after a space and must carry its own where keyword. For
			// example, "where HG_DT_ID=@HG_DT_ID" gives "select * from HG_DataBaseType where
			// HG_DT_ID=@HG_DT_ID", while an empty string selects the whole table and maps only its
			// first row.
			DbDataReader datareader = dal.SelectCommandReader("select * from HG_DataBaseType " + where,hg_databasetype);//hg_databasetype是参数对象
			if(datareader.Read())
			{
				try{
								if(!string.IsNullOrEmpty(datareader["HG_DT_ID"].ToString()))
				{
					hg_databasetype.HG_DT_ID = Convert.ToInt32(datareader["HG_DT_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["HG_DT_Name"].ToString()))
				{
					// Text columns are copied as they are; a stored empty string is skipped just
					// like NULL.
					hg_databasetype.HG_DT_Name = Convert.ToString(datareader["HG_DT_Name"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["HG_DT_Key"].ToString()))
				{
					hg_databasetype.HG_DT_Key = Convert.ToString(datareader["HG_DT_Key"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["HG_DT_EnKey"].ToString()))
				{
					hg_databasetype.HG_DT_EnKey = Convert.ToString(datareader["HG_DT_EnKey"].ToString());
				}
				}catch(Exception ex){
					// Closes the reader, then rethrows the error to the caller.
					datareader.Close();throw ex;
				}
			}
			datareader.Close();
			return hg_databasetype;
		}
	}
}
