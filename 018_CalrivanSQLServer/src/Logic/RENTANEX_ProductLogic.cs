/*
 * Reads and writes RENTANEX_Product rows through BaseDal. Insert and update forward the entity and
 * table name. The lookup takes a bare condition, adds the where keyword itself, binds no
 * parameters, and copies the first matching row's seven whole-number columns into the caller's
 * entity.
 */
using System;
using HG.Comm.Db;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// RENTANEX_Product 数据访问类
	/// (订单号:RENTANEX_Product)
	/// </summary>
	public class RENTANEX_ProductLogic
	{
		/// <summary>
		/// One helper for each logic object.
		/// </summary>
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="rentanex_product">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(RENTANEX_ProductEntity rentanex_product)
		{
			return dal.InsertCommand(rentanex_product, "RENTANEX_Product");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="rentanex_product">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(RENTANEX_ProductEntity rentanex_product)
		{
			return dal.UpdateCommand(rentanex_product, "RENTANEX_Product");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="rentanex_product">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public RENTANEX_ProductEntity SelectCommandReader(RENTANEX_ProductEntity rentanex_product,string where)
		{
			// The where keyword is prepended only for non-empty text, so "Product_id=10" gives
			// "select * from RENTANEX_Product where Product_id=10", while null or "" reads the
			// first row of the whole table. Any values must be written into the text, because no
			// parameter object is passed.
			DbDataReader datareader = dal.SelectCommandReader("select * from RENTANEX_Product" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);//null是参数对象
			if(datareader.Read())
			{
				try{
								if(!string.IsNullOrEmpty(datareader["Product_id"].ToString()))
				{
					// Each column is parsed from text to int; a NULL column is skipped and the
					// property keeps its earlier value.
					rentanex_product.Product_id = Convert.ToInt32(datareader["Product_id"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Product_parentid"].ToString()))
				{
					rentanex_product.Product_parentid = Convert.ToInt32(datareader["Product_parentid"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_sonid"].ToString()))
				{
					rentanex_product.Materials_sonid = Convert.ToInt32(datareader["Materials_sonid"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_num"].ToString()))
				{
					// Materials_num is parsed as a whole number, so text such as "2.5" throws
					// FormatException instead of being rounded.
					rentanex_product.Materials_num = Convert.ToInt32(datareader["Materials_num"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_level"].ToString()))
				{
					rentanex_product.Materials_level = Convert.ToInt32(datareader["Materials_level"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Product_status"].ToString()))
				{
					rentanex_product.Product_status = Convert.ToInt32(datareader["Product_status"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Pversion_num"].ToString()))
				{
					rentanex_product.Pversion_num = Convert.ToInt32(datareader["Pversion_num"].ToString());
				}
				}catch(Exception ex){
					// Columns mapped before a failure stay written in the entity when the error
					// propagates.
					datareader.Close();throw ex;
				}
			}
			datareader.Close();
			return rentanex_product;
		}
	}
}
