/*
 * Reads and writes RENTANEX_ProductCate rows, each holding three whole-number ids, through
 * BaseDal. The lookup fills the caller's entity from the first row that matches a condition whose
 * parameters take their values from that same entity.
 */
using System;
using HG.Comm.Db;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// RENTANEX_ProductCate 数据访问类
	/// (订单号:RENTANEX_ProductCate)
	/// </summary>
	public class RENTANEX_ProductCateLogic
	{
		/// <summary>
		/// Shared by all the methods of one instance.
		/// </summary>
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="rentanex_productcate">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(RENTANEX_ProductCateEntity rentanex_productcate)
		{
			return dal.InsertCommand(rentanex_productcate, "RENTANEX_ProductCate");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="rentanex_productcate">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(RENTANEX_ProductCateEntity rentanex_productcate)
		{
			return dal.UpdateCommand(rentanex_productcate, "RENTANEX_ProductCate");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="rentanex_productcate">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public RENTANEX_ProductCateEntity SelectCommandReader(RENTANEX_ProductCateEntity rentanex_productcate,string where)
		{
			// The condition needs its own where keyword; an empty string maps the first row of the
			// whole table.
			DbDataReader datareader = dal.SelectCommandReader("select * from RENTANEX_ProductCate " + where, rentanex_productcate);//rentanex_productcate是参数对象
			if(datareader.Read())
			{
				try{
								if(!string.IsNullOrEmpty(datareader["ProductCate_id"].ToString()))
				{
					// Text is parsed to int; a value outside the Int32 range throws
					// OverflowException, and a non-number throws FormatException.
					rentanex_productcate.ProductCate_id = Convert.ToInt32(datareader["ProductCate_id"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ProductType_id"].ToString()))
				{
					rentanex_productcate.ProductType_id = Convert.ToInt32(datareader["ProductType_id"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Product_id"].ToString()))
				{
					rentanex_productcate.Product_id = Convert.ToInt32(datareader["Product_id"].ToString());
				}
				}catch(Exception ex){
					// The reader is closed before the exception moves on to the caller.
					datareader.Close();throw ex;
				}
			}
			datareader.Close();
			return rentanex_productcate;
		}
	}
}
