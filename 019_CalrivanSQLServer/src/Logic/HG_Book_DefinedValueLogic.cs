/*
 * Wraps the HG_Book_DefinedValue table. Insert and update hand the entity and table name to
 * BaseDal. The reader method selects with an optional caller-supplied filter, copies the first
 * row's ID, Value and DefinedID into the given entity, and returns it.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_Book_DefinedValueLogic  扩展属性的值设置 的业务类
    /// 生成日期:2010-12-02 10:37:20
    /// </summary>
    public class HG_Book_DefinedValueLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(HG_Book_DefinedValueEntity hg_book_definedvalue)
        {
            return dal.InsertCommand(hg_book_definedvalue, "HG_Book_DefinedValue");
        }
        public int UpdateCommand(HG_Book_DefinedValueEntity hg_book_definedvalue)
        {
            return dal.UpdateCommand(hg_book_definedvalue, "HG_Book_DefinedValue");
        }
        public HG_Book_DefinedValueEntity SelectCommandReader(HG_Book_DefinedValueEntity hg_book_definedvalue,string where)
        {           
            // The filter is concatenated as raw SQL after " where ", and an empty filter reads the
            // whole table. If no row comes back, the entity is returned exactly as passed in.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_Book_DefinedValue" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {  
                  // Empty or null columns are skipped, so only populated columns overwrite entity
                  // fields.
                  if(!string.IsNullOrEmpty(dr["ID"].ToString()))
                  {
				   hg_book_definedvalue.ID = Convert.ToInt32(dr["ID"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["Value"].ToString()))
                  {
				   hg_book_definedvalue.Value = Convert.ToString(dr["Value"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["DefinedID"].ToString()))
                  {
				   hg_book_definedvalue.DefinedID = Convert.ToInt32(dr["DefinedID"].ToString());
                   }
				} 
				catch (Exception e)
				{
					// A bad numeric value such as a non-integer DefinedID throws from
					// Convert.ToInt32. The reader must be closed here, since the Close below is
					// then never reached.
					dr.Close();
					throw e;
				}
			}
			dr.Close();
            return hg_book_definedvalue;
        }
    }
}
