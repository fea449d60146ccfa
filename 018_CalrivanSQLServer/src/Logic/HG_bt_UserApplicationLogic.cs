/*
 * Accesses the HG_bt_UserApplication table, which links pc_ID and ct_ID values. Insert and update
 * forward to BaseDal. The single-row lookup takes a bare condition with no parameter object, and
 * Selectpc lists the pc_ID values linked to one ct_ID.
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
	/// HG_bt_UserApplication 数据访问类
	/// (订单号:HG_bt_UserApplication)
	/// </summary>
	public class HG_bt_UserApplicationLogic
	{
		BaseDal dal = new BaseDal();

		/// <summary>
		/// 根据对象信息把对象数据插入数据表中，如果有主键返回自动主键值.在执行前订单会判断对象是否存在,如果存在就返回0.
		/// </summary>
		/// <param name="hg_bt_userapplication">对象参数</param>
		/// <returns>以小写seq为前预的返回主键的值</returns>
		public int InsertCommand(HG_bt_UserApplicationEntity hg_bt_userapplication)
		{
			return dal.InsertCommand(hg_bt_userapplication, "HG_bt_UserApplication");
		}

		/// <summary>
		/// 可以根据对象进行更新数据
		/// </summary>
		/// <param name="hg_bt_userapplication">对象参数</param>
		/// <returns>0:执行失败；>0成功</returns>
		public int UpdateCommand(HG_bt_UserApplicationEntity hg_bt_userapplication)
		{
			return dal.UpdateCommand(hg_bt_userapplication, "HG_bt_UserApplication");
		}

		/// <summary>
		/// 可以根据对象或where条件进行查询数据
		/// </summary>
		/// <param name="hg_bt_userapplication">对象参数</param>
		/// <param name="where">where条件 where name=@name and sex=@sex(对象的属性名)</param>
		/// <returns></returns>
		public HG_bt_UserApplicationEntity SelectCommandReader(HG_bt_UserApplicationEntity hg_bt_userapplication,string where)
		{
			// Unlike most sibling classes, the condition is given without the where keyword, which
			// is added only when the text is non-empty. No parameter object is passed, so the text
			// must hold literal values: "ct_ID=3" gives "select * from HG_bt_UserApplication where
			// ct_ID=3", and null or "" selects the whole table.
			DbDataReader datareader = dal.SelectCommandReader("select * from HG_bt_UserApplication" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);//null是参数对象
			if(datareader.Read())
			{
				try{
								if(!string.IsNullOrEmpty(datareader["ua_ID"].ToString()))
				{
					// All three columns are whole numbers parsed from text; an empty value leaves
					// the property as it was.
					hg_bt_userapplication.ua_ID = Convert.ToInt32(datareader["ua_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["pc_ID"].ToString()))
				{
					hg_bt_userapplication.pc_ID = Convert.ToInt32(datareader["pc_ID"].ToString());
				}

				if(!string.IsNullOrEmpty(datareader["ct_ID"].ToString()))
				{
					hg_bt_userapplication.ct_ID = Convert.ToInt32(datareader["ct_ID"].ToString());
				}
				}catch(Exception ex){
					datareader.Close();throw ex;
				}
			}
			datareader.Close();
			return hg_bt_userapplication;
		}


        public DataTable Selectpc(int ctid)
        {
            Hashtable htValues = new Hashtable();
            // The indexer sets the key rather than adding it, and the key must match the @ct_ID
            // placeholder.
            htValues["ct_ID"] = ctid;
            // Returns a one-column table with one pc_ID per matching row; for example, ctid 3
            // lists every pc_ID linked to ct_ID 3.
            DataTable dataTable = dal.SelectCommand("select pc_ID from HG_bt_UserApplication where ct_ID=@ct_ID", htValues);
            return dataTable;
        }
	}
}
