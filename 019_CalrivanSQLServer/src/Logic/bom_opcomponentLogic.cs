/*
 * Handles the bom_opcomponent operation rows of a BOM together with their substitute rows in
 * bom_opcomponentsub and option rows in bom_opcomponentopt. Single-row insert, update and read
 * pass entities to BaseDal, and InsertBomSon writes an operation and its options in one
 * transaction, with a separate path when the session's config type is Firebird. DeleteOp uses
 * SelectOp to find the OptionsId first, then removes substitutes, options and the operation in
 * that order under its own Trans. UpdateOp sets one named column, trying the operation table, then
 * substitutes, then options, until an update reports rows.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using SQLServerDAL;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	public class bom_opcomponentLogic
	{
		#region 共用对象
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Used only on the SQL Server Trans paths; the Firebird path commits and rolls back its
        /// FbTrans directly.
        /// </summary>
        DBTrans dbTrans = new DBTrans();
        #endregion//共用对象

        #region bom_opcomponent

        /// <summary>
        /// Inserts through InsertCommandByGuid, the same call InsertBomSon makes, instead of the
        /// plain InsertCommand.
        /// </summary>
        public int InsertCommand(bom_opcomponentEntity bom_opcomponent)
		{
            return dal.InsertCommandByGuid(bom_opcomponent, "bom_opcomponent");
		}

		public int UpdateCommand(bom_opcomponentEntity bom_opcomponent)
		{
            return dal.UpdateCommand(bom_opcomponent, "bom_opcomponent");
		}

        /// <summary>
        /// Copies the first selected row into the caller's entity and returns the same instance.
        /// DBNull or empty columns are skipped, so those properties keep their old values.
        /// </summary>
        public bom_opcomponentEntity SelectCommandReader(bom_opcomponentEntity bom_opcomponent, string where)
		{
            // The reader covers the rows matching the where argument and only their first
            // row is copied.
            DbDataReader tmpReader = dal.SelectCommandReader("select * from bom_opcomponent" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

			if (tmpReader.Read())
			{
                try
                {
                    // Each value goes through its string form and is parsed with the current
                    // culture; text that does not convert throws, and the exception is rethrown
                    // after the reader is closed.
                    if (!string.IsNullOrEmpty(tmpReader["OpComponentId"].ToString())) { bom_opcomponent.OpComponentId = Convert.ToInt32(tmpReader["OpComponentId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["BomId"].ToString())) { bom_opcomponent.BomId = Convert.ToInt32(tmpReader["BomId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["SortSeq"].ToString())) { bom_opcomponent.SortSeq = Convert.ToInt32(tmpReader["SortSeq"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["OpSeq"].ToString())) { bom_opcomponent.OpSeq = Convert.ToString(tmpReader["OpSeq"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ComponentId"].ToString())) { bom_opcomponent.ComponentId = Convert.ToInt32(tmpReader["ComponentId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["EffBegDate"].ToString())) { bom_opcomponent.EffBegDate = Convert.ToDateTime(tmpReader["EffBegDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["EffEndDate"].ToString())) { bom_opcomponent.EffEndDate = Convert.ToDateTime(tmpReader["EffEndDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["FVFlag"].ToString())) { bom_opcomponent.FVFlag = Convert.ToInt32(tmpReader["FVFlag"].ToString()); };
                    // Quantities, scrap and rates are read as decimal; OpSeq stays a string, while
                    // SortSeq is an integer.
                    if (!string.IsNullOrEmpty(tmpReader["BaseQtyN"].ToString())) { bom_opcomponent.BaseQtyN = Convert.ToDecimal(tmpReader["BaseQtyN"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["BaseQtyD"].ToString())) { bom_opcomponent.BaseQtyD = Convert.ToDecimal(tmpReader["BaseQtyD"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["CompScrap"].ToString())) { bom_opcomponent.CompScrap = Convert.ToDecimal(tmpReader["CompScrap"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ByproductFlag"].ToString())) { bom_opcomponent.ByproductFlag = Convert.ToInt32(tmpReader["ByproductFlag"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["OptionsId"].ToString())) { bom_opcomponent.OptionsId = Convert.ToInt32(tmpReader["OptionsId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Ufts"].ToString())) { bom_opcomponent.Ufts = Convert.ToString(tmpReader["Ufts"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["AuxUnitCode"].ToString())) { bom_opcomponent.AuxUnitCode = Convert.ToString(tmpReader["AuxUnitCode"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ChangeRate"].ToString())) { bom_opcomponent.ChangeRate = Convert.ToDecimal(tmpReader["ChangeRate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["AuxBaseQtyN"].ToString())) { bom_opcomponent.AuxBaseQtyN = Convert.ToDecimal(tmpReader["AuxBaseQtyN"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ProductType"].ToString())) { bom_opcomponent.ProductType = Convert.ToInt32(tmpReader["ProductType"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define22"].ToString())) { bom_opcomponent.Define22 = Convert.ToString(tmpReader["Define22"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define23"].ToString())) { bom_opcomponent.Define23 = Convert.ToString(tmpReader["Define23"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define24"].ToString())) { bom_opcomponent.Define24 = Convert.ToString(tmpReader["Define24"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define25"].ToString())) { bom_opcomponent.Define25 = Convert.ToString(tmpReader["Define25"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define26"].ToString())) { bom_opcomponent.Define26 = Convert.ToDecimal(tmpReader["Define26"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define27"].ToString())) { bom_opcomponent.Define27 = Convert.ToDecimal(tmpReader["Define27"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define28"].ToString())) { bom_opcomponent.Define28 = Convert.ToString(tmpReader["Define28"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define29"].ToString())) { bom_opcomponent.Define29 = Convert.ToString(tmpReader["Define29"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define30"].ToString())) { bom_opcomponent.Define30 = Convert.ToString(tmpReader["Define30"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define31"].ToString())) { bom_opcomponent.Define31 = Convert.ToString(tmpReader["Define31"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define32"].ToString())) { bom_opcomponent.Define32 = Convert.ToString(tmpReader["Define32"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define33"].ToString())) { bom_opcomponent.Define33 = Convert.ToString(tmpReader["Define33"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define34"].ToString())) { bom_opcomponent.Define34 = Convert.ToInt32(tmpReader["Define34"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define35"].ToString())) { bom_opcomponent.Define35 = Convert.ToInt32(tmpReader["Define35"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define36"].ToString())) { bom_opcomponent.Define36 = Convert.ToDateTime(tmpReader["Define36"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define37"].ToString())) { bom_opcomponent.Define37 = Convert.ToDateTime(tmpReader["Define37"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Remark"].ToString())) { bom_opcomponent.Remark = Convert.ToString(tmpReader["Remark"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["RecursiveFlag"].ToString())) { bom_opcomponent.RecursiveFlag = Convert.ToInt32(tmpReader["RecursiveFlag"].ToString()); };
				}catch (Exception e)
				{
                    tmpReader.Close();
					throw e;
				}
			}
			tmpReader.Close();

            return bom_opcomponent;
		}


        #endregion//bom_opcomponent




        /// <summary>
        /// 操作号自动生成
        /// </summary>
        /// <returns></returns>
        public int SelectMaxID()
        {
            // Finds the largest OpComponentId by sorting descending and taking one row, using the
            // TOP form or Firebird's FIRST form according to the session's config type. Example:
            // ids 5, 9 and 12 give 12; an empty table gives 0.
            string sql = @"select top(1)OpComponentId from bom_opcomponent order by OpComponentId desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select first 1 OpComponentId from bom_opcomponent order by OpComponentId desc";
            }
            DataTable dt = dal.SelectCommand(sql, null);
            // This query returns no row at all on an empty table, so the row count is checked
            // before the value.
            if (dt.Rows.Count == 0 || dt.Rows[0][0].ToString() == "")
            {
                return 0;
            }
            int opcomponentid = int.Parse(dt.Rows[0][0].ToString());
            return opcomponentid;
        }


        #region 添加操作事物
        /// <summary>
        /// Returns 1 after both the operation and its option row are inserted and committed,
        /// otherwise 0 after rollback.
        /// </summary>
        public int InsertBomSon(bom_opcomponentEntity op, bom_opcomponentoptEntity opop)
        {

            int count = 0;
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 同一事务：Firebird 事务放在第四个参数
                using (FbTrans fbTran = new FbTrans())
                {
                    // The third argument is null on this path, and the && skips the option insert
                    // when the operation insert returns 0; either zero leads to RollBack.
                    if (dal.InsertCommandByGuid(op, "bom_opcomponent", null, fbTran) > 0 && dal.InsertCommandByGuid(opop, "bom_opcomponentopt", null, fbTran) > 0)
                    {
                        fbTran.Commit();
                        return 1;
                    }
                    fbTran.RollBack();
                    return 0;
                }
            }
            // Reached only when the config type is not Firebird, since the Firebird branch always
            // returns.
            using (Trans tran = new Trans())
            {
                count = dal.InsertCommandByGuid(op,"bom_opcomponent", tran);
                if (count > 0)
                {
                    //添加操作选项
                    count = dal.InsertCommandByGuid(opop, "bom_opcomponentopt", tran);
                    if (count > 0)
                    {
                        
                        dbTrans.TransCommit(tran);
                        return 1;
                    }
                    else
                    {
                        dbTrans.TransRollBack(tran);
                        return 0;
                    }
                }
                else
                {
                    dbTrans.TransRollBack(tran);
                    return 0;
                }

            }
        }
        #endregion // 添加操作事物

        #region 删除操作
        /// <summary>
        /// Does the same three deletes as the private DeleteOp in bom_bomLogic but owns its Trans.
        /// It commits only when the substitute, option and operation deletes all report a positive
        /// count; otherwise it rolls back and returns 0.
        /// </summary>
        public int DeleteOp(string opId)
        {
            DbHelper sh = new DbHelper();
            using (Trans tran = new Trans())
            {
                int count = 0;
                Hashtable ht = new Hashtable();
                ht["opId"] = opId;
                //删除子件
                string sql = "delete from bom_opcomponentsub where OpComponentId=@opId";

                // SelectOp runs outside this transaction, so it reads before any row is deleted.
                DataTable opop = SelectOp(opId);

                count = dal.DeleteCommand(sql, ht, tran);
                if (count > 0)
                {

                    //删除操作选项
                    Hashtable htOpt = new Hashtable();
                    // The operation must exist for Rows[0] to be present; its OptionsId picks the
                    // option row to delete.
                    htOpt["optionsId"] = opop.Rows[0]["OptionsId"].ToString();
                    sql = "delete from bom_opcomponentopt where OptionsId=@optionsId";
                    count = dal.DeleteCommand(sql, htOpt, tran);
                    if (count > 0)
                    {
                        //删除操作
                        sql = "delete from bom_opcomponent where OpComponentId=@opId";
                        count = dal.DeleteCommand(sql, ht, tran);
                        if (count > 0)
                        {
                            dbTrans.TransCommit(tran);
                            return 1;
                        }
                        else
                        {
                            dbTrans.TransRollBack(tran);
                            return 0;
                        }

                    }
                    else
                    {
                        dbTrans.TransRollBack(tran);
                        return 0;
                    }
                }
                else
                {
                    dbTrans.TransRollBack(tran);
                    return 0;
                }
            }
        }
        #endregion //删除操作

        #region 操作明细
        /// <summary>
        /// Returns the operation joined with its substitutes and its option row: one row per
        /// substitute, a single row when there are none, and no rows when opId matches no
        /// operation. DeleteOp and UpdateOp read OptionsId from the first row.
        /// </summary>
        public DataTable SelectOp(string opId)
        {
            //查询该操作对应的选项
            //查询该件替代子件
            Hashtable ht = new Hashtable();
            ht["opId"] = opId;
            string sql = @"select * from bom_opcomponent a
			                      left join bom_opcomponentsub b on a.OpComponentId=b.OpComponentId 
			                      left join bom_opcomponentopt c on a.OptionsId=c.OptionsId 
                                  where a.OpComponentId=@opId";
            return dal.SelectCommand(sql, ht);
        }
        #endregion //操作明细


        #region 更新操作


        /// <summary>
        /// Sets column key to value on the operation, falling back to its substitutes and then its
        /// option row when an update returns 0, and returns the count of the last update tried.
        /// Example: with key Remark the bom_opcomponent update succeeds and neither fallback runs.
        /// The updates are not wrapped in a transaction.
        /// </summary>
        public int UpdateOp(string opId, string key, string value)
        {
            int count = 0;
            string sql;
            Hashtable ht = new Hashtable();
            ht["opId"] = opId;
            ht["value"] = value;
            // Only the column name goes into the SQL text, in bracket-quoted form; opId and value
            // are sent as parameters.
            string column = QuoteColumn(key);
            //更新bom_opcomponent
             sql = "update bom_opcomponent set " + column + "=@value where OpComponentId=@opId";
            count = dal.UpdateCommand(sql, ht);
        
            if(count==0){
                
            //则更新bom_opcomponentsub
             sql = "update bom_opcomponentsub set " + column + "=@value where OpComponentId=@opId";
              count = dal.UpdateCommand(sql, ht);
              if (count == 0)
              {
                  //则继续更新bom_opcomponentopt
                  DataTable dt = SelectOp(opId);
                  Hashtable htOpt = new Hashtable();
                  htOpt["optionsId"] = dt.Rows[0]["OptionsId"].ToString();
                  htOpt["value"] = value;
                  sql = "update bom_opcomponentopt set " + column + "=@value where OptionsId=@optionsId";
                  count = dal.UpdateCommand(sql, htOpt);
              }
            }
            return count;
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so the name
        /// stays a single identifier; null becomes []. Example: Qty]1 becomes [Qty]]1].
        /// </summary>
        private static string QuoteColumn(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }



        #endregion//更新操作
	}
}
