/*
 * Stores and reads attribute/value configuration rows in HG_book_EpcCfg. The entity-based insert,
 * update and reader calls go through BaseDal with the table name. The string overloads write
 * Attr/Value pairs with parameterised SQL and switch to a Firebird statement when
 * Session.GetcfgType is "Firebird". SelectCfg returns every row for one attribute.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Entity;
using System.Data;
using Calrivan.SQLServer.Dal;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_book_EpcCfgLogic  EPC自动编写时的配置项 的业务类
    /// 生成日期:2010-08-25 17:12:42
    /// </summary>
    public class HG_book_EpcCfgLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(HG_book_EpcCfgEntity hg_book_epccfg)
        {
            return dal.InsertCommand(hg_book_epccfg, "HG_book_EpcCfg");
        }
        /// <summary>
        /// Adds one Attr/Value pair with parameterised SQL and returns the number of rows inserted.
        /// </summary>
        public int InsertCommand(string attr, string value)
        {
            Hashtable hs = new Hashtable();
            hs["attr"] = attr;
            hs["value"] = value;
            string sqlstr = "insert into HG_book_EpcCfg(Attr,Value) values(@attr,@value)";
            // VALUE is a reserved word in Firebird, so the column is written in double quotes in
            // both Firebird statements.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 无自增列，主键取自序列
                sqlstr = "insert into HG_book_EpcCfg(ID,Attr,\"Value\") values(gen_id(EpcCfg_ID,1),@attr,@value)";
            }
            // The insert runs through UpdateCommand with a null transaction, and the count it
            // reports is returned unchanged.
            return dal.UpdateCommand(sqlstr, hs, null);
        }
        public int UpdateCommand(HG_book_EpcCfgEntity hg_book_epccfg)
        {
            return dal.UpdateCommand(hg_book_epccfg, "HG_book_EpcCfg");
        }
        /// <summary>
        /// Sets Value on every row whose Attr matches, so duplicate Attr rows all change. The
        /// result is 0 when no row has that Attr, and no row is created.
        /// </summary>
        public int UpdateCommand(string attr, string value)
        {
            Hashtable hs = new Hashtable();
            hs["attr"] = attr;
            hs["value"] = value;
            string sqlstr = "update hg_book_EpcCfg set Value=@value where Attr=@attr";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sqlstr = "update hg_book_EpcCfg set \"Value\"=@value where Attr=@attr";
            }
            return dal.UpdateCommand(sqlstr, hs);
        }
        public HG_book_EpcCfgEntity SelectCommandReader(HG_book_EpcCfgEntity hg_book_epccfg,string where)
        {           
            // The filter is appended as raw SQL after " where ", and an empty filter reads the
            // whole table. Only the first row is copied.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_book_EpcCfg" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {  
                  // Each column is copied only when its string form is non-empty, so nulls keep
                  // the entity's prior values.
                  if(!string.IsNullOrEmpty(dr["Attr"].ToString()))
                  {
				   hg_book_epccfg.Attr = Convert.ToString(dr["Attr"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["Value"].ToString()))
                  {
				   hg_book_epccfg.Value = Convert.ToString(dr["Value"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["ID"].ToString()))
                  {
				   hg_book_epccfg.ID = Convert.ToInt32(dr["ID"].ToString());
                   }
				} 
				catch (Exception e)
				{
					dr.Close();
					throw e;
				}
			}
			dr.Close();
            return hg_book_epccfg;
        }
        /// <summary>
        /// May return several rows when the same Attr was inserted more than once.
        /// </summary>
        public DataTable SelectCfg(string attr)
        {
            Hashtable hs = new Hashtable();
            hs["attr"] = attr;
            string sqlstr = "select * from hg_book_EpcCfg where Attr=@attr";
            return dal.SelectCommand(sqlstr, hs);
        }
    }
}
