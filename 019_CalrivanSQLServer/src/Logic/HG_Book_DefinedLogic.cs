/*
 * Wraps the HG_Book_Defined table. Insert and update pass the entity and the table name to
 * BaseDal. The reader method runs a select with an optional filter supplied by the caller. It
 * copies the first row's ID, Name and Type into the entity passed in and returns that same
 * instance.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_Book_DefinedLogic  扩展属性定义 的业务类
    /// 生成日期:2010-12-02 10:37:17
    /// </summary>
    public class HG_Book_DefinedLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(HG_Book_DefinedEntity hg_book_defined)
        {
            return dal.InsertCommand(hg_book_defined, "HG_Book_Defined");
        }
        public int UpdateCommand(HG_Book_DefinedEntity hg_book_defined)
        {
            return dal.UpdateCommand(hg_book_defined, "HG_Book_Defined");
        }
        public HG_Book_DefinedEntity SelectCommandReader(HG_Book_DefinedEntity hg_book_defined,string where)
        {           
            // The where text is appended verbatim after " where " with no parameters. A null or
            // empty filter selects the whole table, and only the first row read is used.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_Book_Defined" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {  
                  // A column whose string form is empty, including a database null, leaves the
                  // entity's current value in place, so defaults set by the caller survive.
                  if(!string.IsNullOrEmpty(dr["ID"].ToString()))
                  {
				   hg_book_defined.ID = Convert.ToInt32(dr["ID"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["Name"].ToString()))
                  {
				   hg_book_defined.Name = Convert.ToString(dr["Name"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["Type"].ToString()))
                  {
				   hg_book_defined.Type = Convert.ToInt32(dr["Type"].ToString());
                   }
				} 
				catch (Exception e)
				{
					// The reader is closed here because an exception skips the Close after the if
					// block.
					dr.Close();
					throw e;
				}
			}
			dr.Close();
            return hg_book_defined;
        }
    }
}
