/*
 * Loads and saves RENTANEX_versionrecord rows through BaseDal. Insert and update pass the entity
 * with the table name. The lookup builds a select from a caller-supplied condition, uses the
 * entity's properties as parameter values, and copies the first matching row into that entity. The
 * row is the widest in this layer, mixing whole numbers, text and date-time columns, each
 * converted from its text form.
 */
using System;
using HG.Comm.Db;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// RENTANEX_versionrecord 数据访问类
	/// (订单号:RENTANEX_versionrecord)
	/// </summary>
	public class RENTANEX_versionrecordLogic
	{
		/// <summary>
		/// Shared by the three methods of one instance.
		/// </summary>
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="rentanex_versionrecord">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(RENTANEX_versionrecordEntity rentanex_versionrecord)
		{
			return dal.InsertCommand(rentanex_versionrecord, "RENTANEX_versionrecord");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="rentanex_versionrecord">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(RENTANEX_versionrecordEntity rentanex_versionrecord)
		{
			return dal.UpdateCommand(rentanex_versionrecord, "RENTANEX_versionrecord");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="rentanex_versionrecord">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public RENTANEX_versionrecordEntity SelectCommandReader(RENTANEX_versionrecordEntity rentanex_versionrecord,string where)
		{
			// The condition is appended after a space and must include the where keyword; for
			// example, "where versionrecord_id=@versionrecord_id" with versionrecord_id set to 40
			// maps the row with id 40. An empty condition maps the first row of the table.
			DbDataReader datareader = dal.SelectCommandReader("select * from RENTANEX_versionrecord " + where,rentanex_versionrecord);//rentanex_versionrecord是参数对象
			if(datareader.Read())
			{
				try{
								// Only the first row is read; with no match, the entity is
								// returned as the caller passed it.
								if(!string.IsNullOrEmpty(datareader["versionrecord_id"].ToString()))
				{
					rentanex_versionrecord.versionrecord_id = Convert.ToInt32(datareader["versionrecord_id"].ToString());
				}

				// The parent id is parsed like the other whole-number columns.
				if(!string.IsNullOrEmpty(datareader["versionrecord_parentid"].ToString()))
				{
					rentanex_versionrecord.versionrecord_parentid = Convert.ToInt32(datareader["versionrecord_parentid"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Product_id"].ToString()))
				{
					rentanex_versionrecord.Product_id = Convert.ToInt32(datareader["Product_id"].ToString());
				}

				// A NULL in any column leaves the property untouched, so reusing one entity for
				// several lookups can carry an earlier row's value into a row where that column is
				// NULL.
				if(!string.IsNullOrEmpty(datareader["Product_status"].ToString()))
				{
					rentanex_versionrecord.Product_status = Convert.ToInt32(datareader["Product_status"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_num"].ToString()))
				{
					rentanex_versionrecord.Materials_num = Convert.ToInt32(datareader["Materials_num"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Pversion_num"].ToString()))
				{
					rentanex_versionrecord.Pversion_num = Convert.ToInt32(datareader["Pversion_num"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["user_id"].ToString()))
				{
					rentanex_versionrecord.user_id = Convert.ToInt32(datareader["user_id"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["node_status"].ToString()))
				{
					rentanex_versionrecord.node_status = Convert.ToInt32(datareader["node_status"].ToString());
				}

				// Lookups are by column name, so the order of this list does not have to follow
				// the table's column order.
				if(!string.IsNullOrEmpty(datareader["Materials_sonid"].ToString()))
				{
					rentanex_versionrecord.Materials_sonid = Convert.ToInt32(datareader["Materials_sonid"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_code"].ToString()))
				{
					// From here, the materials code through the remarks are copied as text, apart
					// from the type id, status and stage, which are parsed to int.
					rentanex_versionrecord.Materials_code = Convert.ToString(datareader["Materials_code"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_name"].ToString()))
				{
					rentanex_versionrecord.Materials_name = Convert.ToString(datareader["Materials_name"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_specification"].ToString()))
				{
					rentanex_versionrecord.Materials_specification = Convert.ToString(datareader["Materials_specification"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["MaterialsType_id"].ToString()))
				{
					// Parsed from text; a non-numeric value throws FormatException and ends the
					// mapping.
					rentanex_versionrecord.MaterialsType_id = Convert.ToInt32(datareader["MaterialsType_id"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_status"].ToString()))
				{
					rentanex_versionrecord.Materials_status = Convert.ToInt32(datareader["Materials_status"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_stage"].ToString()))
				{
					rentanex_versionrecord.Materials_stage = Convert.ToInt32(datareader["Materials_stage"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_color"].ToString()))
				{
					rentanex_versionrecord.Materials_color = Convert.ToString(datareader["Materials_color"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_texture"].ToString()))
				{
					rentanex_versionrecord.Materials_texture = Convert.ToString(datareader["Materials_texture"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_weight"].ToString()))
				{
					// Weight is kept as the column's text, not as a number, so it reaches the
					// entity unchanged.
					rentanex_versionrecord.Materials_weight = Convert.ToString(datareader["Materials_weight"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_units"].ToString()))
				{
					rentanex_versionrecord.Materials_units = Convert.ToString(datareader["Materials_units"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_remarks"].ToString()))
				{
					// Remarks are copied as text; a stored empty string counts as missing and is
					// skipped.
					rentanex_versionrecord.Materials_remarks = Convert.ToString(datareader["Materials_remarks"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_starttime"].ToString()))
				{
					// Date-time columns are turned into text and parsed back with the current
					// culture; text that cannot be parsed throws FormatException.
					rentanex_versionrecord.Materials_starttime = Convert.ToDateTime(datareader["Materials_starttime"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["Materials_stoptime"].ToString()))
				{
					// The stop time follows the same path as the start time and is skipped when
					// NULL.
					rentanex_versionrecord.Materials_stoptime = Convert.ToDateTime(datareader["Materials_stoptime"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ifview"].ToString()))
				{
					// ifview is parsed to int like the other whole-number columns.
					rentanex_versionrecord.ifview = Convert.ToInt32(datareader["ifview"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["taskid"].ToString()))
				{
					// taskid is kept as text rather than parsed as a number.
					rentanex_versionrecord.taskid = Convert.ToString(datareader["taskid"].ToString());
				}
				}catch(Exception ex){
					// A failure partway through leaves the columns before it already written into
					// the caller's entity; the reader is closed first, then the error is rethrown.
					datareader.Close();throw ex;
				}
			}
			// Closes the reader on the normal path, whether or not a row was found.
			datareader.Close();
			return rentanex_versionrecord;
		}
	}
}
