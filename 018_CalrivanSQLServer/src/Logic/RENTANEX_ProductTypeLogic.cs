/*
 * Handles RENTANEX_ProductType rows through BaseDal. Insert and update forward the entity and the
 * table name. The lookup takes a condition without the where keyword, binds no parameters, and
 * copies the first matching row into the caller's entity, parsing ids to int and keeping codes,
 * names and remarks as text.
 */
using System;
using HG.Comm.Db;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// RENTANEX_ProductType 数据访问类
	/// (订单号:RENTANEX_ProductType)
	/// </summary>
	public class RENTANEX_ProductTypeLogic
	{
		/// <summary>
		/// Created with the logic object and reused by its methods.
		/// </summary>
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="rentanex_producttype">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(RENTANEX_ProductTypeEntity rentanex_producttype)
		{
			return dal.InsertCommand(rentanex_producttype, "RENTANEX_ProductType");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="rentanex_producttype">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(RENTANEX_ProductTypeEntity rentanex_producttype)
		{
			return dal.UpdateCommand(rentanex_producttype, "RENTANEX_ProductType");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="rentanex_producttype">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public RENTANEX_ProductTypeEntity SelectCommandReader(RENTANEX_ProductTypeEntity rentanex_producttype,string where)
		{
			// The keyword is added here, so passing text that already begins with "where" produces
			// "where where" and an invalid statement. For example, "ProductType_parentid=0"
			// selects rows whose parent id is 0, and only the first row is mapped.
			DbDataReader datareader = dal.SelectCommandReader("select * from RENTANEX_ProductType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);//null是参数对象
			if(datareader.Read())
			{
				try{
								if(!string.IsNullOrEmpty(datareader["ProductType_id"].ToString()))
				{
					rentanex_producttype.ProductType_id = Convert.ToInt32(datareader["ProductType_id"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ProductType_parentid"].ToString()))
				{
					// Parsed from text; a value that is not a whole number throws, and the catch
					// below closes the reader.
					rentanex_producttype.ProductType_parentid = Convert.ToInt32(datareader["ProductType_parentid"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ProductType_code"].ToString()))
				{
					// Code and name are copied as text; a stored empty string is skipped like
					// NULL.
					rentanex_producttype.ProductType_code = Convert.ToString(datareader["ProductType_code"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ProductType_name"].ToString()))
				{
					rentanex_producttype.ProductType_name = Convert.ToString(datareader["ProductType_name"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["user_id"].ToString()))
				{
					// user_id is the only number after the two id columns.
					rentanex_producttype.user_id = Convert.ToInt32(datareader["user_id"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ProductType_remarks"].ToString()))
				{
					rentanex_producttype.ProductType_remarks = Convert.ToString(datareader["ProductType_remarks"].ToString());
				}
				}catch(Exception ex){
					// The reader is closed before the error propagates.
					datareader.Close();throw ex;
				}
			}
			datareader.Close();
			return rentanex_producttype;
		}
	}
}
