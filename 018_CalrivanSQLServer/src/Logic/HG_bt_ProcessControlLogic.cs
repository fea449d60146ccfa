/*
 * Stores and loads HG_bt_ProcessControl rows through BaseDal. Insert and update pass the entity
 * and the table name. SelectCommandReader runs a select built from a caller-supplied condition,
 * uses the entity's properties as parameter values, and copies the first row back into the same
 * entity. The first three columns are whole numbers and the rest are kept as text.
 */
using System;
using HG.Comm.Db;
using System.Data.Common;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_bt_ProcessControl 数据访问类
	/// (订单号:HG_bt_ProcessControl)
	/// </summary>
	public class HG_bt_ProcessControlLogic
	{
		/// <summary>
		/// One BaseDal per logic object, shared by its three methods.
		/// </summary>
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="hg_bt_processcontrol">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(HG_bt_ProcessControlEntity hg_bt_processcontrol)
		{
			return dal.InsertCommand(hg_bt_processcontrol, "HG_bt_ProcessControl");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="hg_bt_processcontrol">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(HG_bt_ProcessControlEntity hg_bt_processcontrol)
		{
			return dal.UpdateCommand(hg_bt_processcontrol, "HG_bt_ProcessControl");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="hg_bt_processcontrol">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public HG_bt_ProcessControlEntity SelectCommandReader(HG_bt_ProcessControlEntity hg_bt_processcontrol,string where)
		{
			// The condition is placed after a single space and needs its own where keyword; for
			// example, "where pc_ID=@pc_ID" with pc_ID set to 7 reads the row whose pc_ID is 7.
			DbDataReader datareader = dal.SelectCommandReader("select * from HG_bt_ProcessControl " + where, hg_bt_processcontrol);//hg_bt_processcontrol是参数对象
			if(datareader.Read())
			{
				try{
								// A NULL column reads back as an empty string and is skipped, so
								// properties the caller set beforehand survive any column that is
								// NULL.
								if(!string.IsNullOrEmpty(datareader["pc_ID"].ToString()))
				{
					hg_bt_processcontrol.pc_ID = Convert.ToInt32(datareader["pc_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_ParentId"].ToString()))
				{
					// pc_ParentId and pc_Level go through Convert.ToInt32 on text, so "7" becomes
					// 7 but a decimal such as "7.0" throws FormatException.
					hg_bt_processcontrol.pc_ParentId = Convert.ToInt32(datareader["pc_ParentId"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_Level"].ToString()))
				{
					hg_bt_processcontrol.pc_Level = Convert.ToInt32(datareader["pc_Level"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_PName"].ToString()))
				{
					// From here on every column is copied as text; a stored empty string is
					// treated the same as NULL and leaves the property unchanged.
					hg_bt_processcontrol.pc_PName = Convert.ToString(datareader["pc_PName"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_Name"].ToString()))
				{
					hg_bt_processcontrol.pc_Name = Convert.ToString(datareader["pc_Name"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_SuffixName"].ToString()))
				{
					hg_bt_processcontrol.pc_SuffixName = Convert.ToString(datareader["pc_SuffixName"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_Guid"].ToString()))
				{
					// pc_Guid is kept as the column's text form and is not parsed into a Guid.
					hg_bt_processcontrol.pc_Guid = Convert.ToString(datareader["pc_Guid"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_CompanyName"].ToString()))
				{
					hg_bt_processcontrol.pc_CompanyName = Convert.ToString(datareader["pc_CompanyName"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_Filename"].ToString()))
				{
					hg_bt_processcontrol.pc_Filename = Convert.ToString(datareader["pc_Filename"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_ProductName"].ToString()))
				{
					hg_bt_processcontrol.pc_ProductName = Convert.ToString(datareader["pc_ProductName"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_SignatureCName"].ToString()))
				{
					hg_bt_processcontrol.pc_SignatureCName = Convert.ToString(datareader["pc_SignatureCName"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_SignaturePName"].ToString()))
				{
					hg_bt_processcontrol.pc_SignaturePName = Convert.ToString(datareader["pc_SignaturePName"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_Authcode"].ToString()))
				{
					// Copied like the other text columns, with no transformation.
					hg_bt_processcontrol.pc_Authcode = Convert.ToString(datareader["pc_Authcode"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_TemporarySuffix"].ToString()))
				{
					hg_bt_processcontrol.pc_TemporarySuffix = Convert.ToString(datareader["pc_TemporarySuffix"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_TemporaryPath"].ToString()))
				{
					// Columns are looked up by name, so this list does not depend on the column
					// order of the table, but each name must exist in the result or the lookup
					// throws.
					hg_bt_processcontrol.pc_TemporaryPath = Convert.ToString(datareader["pc_TemporaryPath"].ToString());
				}
				}catch(Exception ex){
					// When an error is thrown partway through, the properties mapped before it
					// have already been overwritten, so the caller's entity may be partly filled.
					datareader.Close();throw ex;
				}
			}
			// Releases the reader on the normal path, including when no row was found.
			datareader.Close();
			return hg_bt_processcontrol;
		}
	}
}
