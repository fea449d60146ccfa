/*
 * Reads, inserts and updates rows of the ProductStructuresEx table through one BaseDal instance
 * per object. Insert and update hand the entity and the table name to that instance.
 * SelectCommandReader builds a select over the table, fills the caller's entity from the first row
 * and returns that same entity.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    ///  [DATE ACCESS ACTION]
    /// </summary>
    public class ProductStructuresExLogic
    {
       /// <summary>
       /// Each logic object creates its own BaseDal, and all three methods go through it.
       /// </summary>
       BaseDal dal=new BaseDal();
       /// <summary>
       /// 插入数据
       /// </summary>
       /// <param name="">传入的实体</param>
       /// <returns>受影响的行数</returns>
        public int InsertCommand(ProductStructuresExEntity productstructuresex)
       {
        	 return dal.InsertCommand(productstructuresex,"ProductStructuresEx",null,null);
        }
       /// <summary>
       /// 更新数据
       /// </summary>
       /// <param name="">传入的实体</param>
       /// <returns>受影响的行数</returns>
       public int UpdateCommand(ProductStructuresExEntity productstructuresex)
       {			
        	return dal.UpdateCommand(productstructuresex,"ProductStructuresEx",null,null);
        }
       /// <summary>
       /// 按特定查询条件查询 并返回实体
       /// </summary>
       /// <param name="">传入的实体</param>
       /// <param name="">传入的查询语句</param>
       /// <returns>实体</returns>
        public ProductStructuresExEntity SelectCommandReader(ProductStructuresExEntity productstructuresex,string where)
        {
            // The where argument is passed on, so this reads the first row the table query returns
            // for that condition.
            DbDataReader reader = dal.SelectCommandReader("select * from ProductStructuresEx" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                
                try
                {
                    
                   // A column whose value prints as empty, as DBNull does, is skipped, so the
                   // matching property keeps whatever the caller had set. Values pass through
                   // their text form before conversion: an iPSQuantity of 2.5 becomes "2.5" and is
                   // parsed back with the current culture.
                   if (!string.IsNullOrEmpty(reader["AutoID"].ToString()))
                    {
                       productstructuresex.AutoID = System.Convert.ToInt32(reader["AutoID"].ToString());
                     }
                   if (!string.IsNullOrEmpty(reader["cPSPCode"].ToString()))
                    {
                       productstructuresex.cPSPCode = System.Convert.ToString(reader["cPSPCode"].ToString());
                     }
                   if (!string.IsNullOrEmpty(reader["cPSCode"].ToString()))
                    {
                       productstructuresex.cPSCode = System.Convert.ToString(reader["cPSCode"].ToString());
                     }
                   if (!string.IsNullOrEmpty(reader["iPSQuantity"].ToString()))
                    {
                       productstructuresex.iPSQuantity = System.Convert.ToDecimal(reader["iPSQuantity"].ToString());
                     }

                }
                catch (Exception e)
                {
                    // A failed conversion closes the reader before rethrowing, because the close
                    // after the if block is not reached once the exception is thrown.
                    reader.Close();
                    throw e;
                }
            }
            reader.Close();  
            return productstructuresex;
        }
    }
}
