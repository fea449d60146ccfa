/*
 * Maps rows of the HG_DataBaseStation table onto HG_DataBaseStationEntity objects through a
 * BaseDal helper. Insert and update hand the whole entity and the table name to BaseDal.
 * SelectCommandReader runs a select built from a caller-supplied condition, uses the same entity
 * as the source of parameter values, and then copies the first returned row back into that entity.
 */
using System;
using HG.Comm.Db;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_DataBaseStation 数据访问类
	/// (订单号:HG_DataBaseStation)
	/// </summary>
	public class HG_DataBaseStationLogic
	{
		/// <summary>
		/// Created with each logic object, so every call made on one instance goes through the same
		/// BaseDal.
		/// </summary>
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="hg_databasestation">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(HG_DataBaseStationEntity hg_databasestation)
		{
			// The table name is passed as a literal string beside the entity, so renaming the
			// table means changing this text.
			return dal.InsertCommand(hg_databasestation, "HG_DataBaseStation");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="hg_databasestation">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(HG_DataBaseStationEntity hg_databasestation)
		{
			return dal.UpdateCommand(hg_databasestation, "HG_DataBaseStation");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="hg_databasestation">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public HG_DataBaseStationEntity SelectCommandReader(HG_DataBaseStationEntity hg_databasestation,string where)
		{
			DbDataReader datareader = dal.SelectCommandReader("select * from HG_DataBaseStation " + where,hg_databasestation);//hg_databasestation是参数对象
			// Only the first row is used; when no row matches, the entity comes back holding
			// exactly what the caller put in.
			if(datareader.Read())
			{
				try{
								// A NULL column becomes an empty string through ToString, so the
								// property keeps its earlier value instead of being reset.
								if(!string.IsNullOrEmpty(datareader["HG_DS_ID"].ToString()))
				{
					hg_databasestation.HG_DS_ID = Convert.ToInt32(datareader["HG_DS_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["HG_DT_ID"].ToString()))
				{
					hg_databasestation.HG_DT_ID = Convert.ToInt32(datareader["HG_DT_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["HG_DS_Connect"].ToString()))
				{
					hg_databasestation.HG_DS_Connect = Convert.ToString(datareader["HG_DS_Connect"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["HG_DS_State"].ToString()))
				{
					hg_databasestation.HG_DS_State = Convert.ToInt32(datareader["HG_DS_State"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["HG_DS_IfEncry"].ToString()))
				{
					hg_databasestation.HG_DS_IfEncry = Convert.ToInt32(datareader["HG_DS_IfEncry"].ToString());
				}
				}catch(Exception ex){
					// The reader is closed before the error propagates, because the Close call
					// below is never reached on this path.
					datareader.Close();throw ex;
				}
			}
			datareader.Close();
			return hg_databasestation;
		}
	}
}
