/*
 * Handles the HG_bt_CorrespondingType table. Insert and update forward to BaseDal. The single-row
 * lookup differs from its siblings: it builds a name-to-value table of the entity's properties by
 * reflection, runs the query through SelectCommand, and reads the resulting DataTable in memory
 * before copying the first row into the entity. SelectTable returns every row for one node and
 * member type.
 */
using System;
using HG.Comm.Db;
using System.Data;
using System.Data.Common;
using System.Collections;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_bt_CorrespondingType 数据访问类
	/// (订单号:HG_bt_CorrespondingType)
	/// </summary>
	public class HG_bt_CorrespondingTypeLogic
	{
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="hg_bt_correspondingtype">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(HG_bt_CorrespondingTypeEntity hg_bt_correspondingtype)
		{
			return dal.InsertCommand(hg_bt_correspondingtype, "HG_bt_CorrespondingType");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="hg_bt_correspondingtype">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(HG_bt_CorrespondingTypeEntity hg_bt_correspondingtype)
		{
			return dal.UpdateCommand(hg_bt_correspondingtype, "HG_bt_CorrespondingType");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="hg_bt_correspondingtype">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public HG_bt_CorrespondingTypeEntity SelectCommandReader(HG_bt_CorrespondingTypeEntity hg_bt_correspondingtype,string where)
		{
			// Each public property name becomes a key holding its current value, so a condition
			// such as "where ct_ID=@ct_ID" finds its value under the key ct_ID; properties that
			// are null are stored as null.
			Hashtable htValues = new Hashtable();
			foreach (System.Reflection.PropertyInfo property in hg_bt_correspondingtype.GetType().GetProperties())
			{
				htValues.Add(property.Name, property.GetValue(hg_bt_correspondingtype, null));
			}
			// CreateDataReader walks the DataTable that has already been filled, so the full
			// result set is fetched before the first row is mapped.
			DbDataReader datareader = dal.SelectCommand("select * from HG_bt_CorrespondingType " + where, htValues).CreateDataReader();
			if(datareader.Read())
			{
				try{
								if(!string.IsNullOrEmpty(datareader["ct_ID"].ToString()))
				{
					hg_bt_correspondingtype.ct_ID = Convert.ToInt32(datareader["ct_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ct_MemberType"].ToString()))
				{
					hg_bt_correspondingtype.ct_MemberType = Convert.ToInt32(datareader["ct_MemberType"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ct_NodeID"].ToString()))
				{
					hg_bt_correspondingtype.ct_NodeID = Convert.ToInt32(datareader["ct_NodeID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ct_StartTime"].ToString()))
				{
					// Date columns make a round trip through text and are parsed back with the
					// current culture; text that does not parse throws FormatException.
					hg_bt_correspondingtype.ct_StartTime = Convert.ToDateTime(datareader["ct_StartTime"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ct_ExpiredTime"].ToString()))
				{
					hg_bt_correspondingtype.ct_ExpiredTime = Convert.ToDateTime(datareader["ct_ExpiredTime"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ct_AuthorId"].ToString()))
				{
					hg_bt_correspondingtype.ct_AuthorId = Convert.ToInt32(datareader["ct_AuthorId"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ct_AuTime"].ToString()))
				{
					hg_bt_correspondingtype.ct_AuTime = Convert.ToDateTime(datareader["ct_AuTime"].ToString());
				}
				}catch(Exception ex){
					datareader.Close();throw ex;
				}
			}
			// Closing here only ends the reading of the in-memory table.
			datareader.Close();
			return hg_bt_correspondingtype;
		}


        public DataTable SelectTable(int nodeid, int type)
        {
            Hashtable htValues = new Hashtable();
            // These keys must match the @nodeid and @type placeholders in the statement below.
            htValues.Add("nodeid", nodeid);
            htValues.Add("type", type);
            string sql = "select * from HG_bt_CorrespondingType where ct_MemberType = @type and ct_NodeID=@nodeid";
            // For example, nodeid 12 and type 2 return every row where ct_NodeID is 12 and
            // ct_MemberType is 2, or an empty table when none match.
            DataTable dataTable = dal.SelectCommand(sql, htValues);
            return dataTable;
        }
	}
}
