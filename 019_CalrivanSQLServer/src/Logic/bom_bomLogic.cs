/*
 * Reads and writes BOM header rows in bom_bom, finds the highest BOM id and version, and creates
 * or removes a whole BOM inside a transaction. InsertBom writes the header and then its bom_parent
 * link on one Trans. DeleteBom removes the header, the parent link and then each operation through
 * the private DeleteOp, all on that same Trans. After each step its row count decides whether the
 * next step runs, and a zero at any step ends in TransRollBack and a return of 0. The lookups made
 * through SelectBomSon and SelectOp go through BaseDal without being given the transaction.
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
	public class bom_bomLogic
	{
		#region 共用对象
        /// <summary>
        /// One BaseDal per logic instance carries every query and command; the transactional
        /// methods hand their Trans to it explicitly.
        /// </summary>
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Used only to commit or roll back the Trans objects created inside InsertBom and
        /// DeleteBom.
        /// </summary>
        DBTrans dbTrans = new DBTrans();
		#endregion//共用对象

        #region bom_bom

        /// <summary>
        /// Inserts through the plain InsertCommand, while InsertBom writes bom_bom through
        /// InsertCommandByGuid; the result is whatever BaseDal reports.
        /// </summary>
        public int InsertCommand(bom_bomEntity bom_bom)
		{
            return dal.InsertCommand(bom_bom, "bom_bom");
		}

		/// <summary>
		/// Which row gets updated is decided inside BaseDal.UpdateCommand from the entity and table
		/// name.
		/// </summary>
		public int UpdateCommand(bom_bomEntity bom_bom)
		{
            return dal.UpdateCommand(bom_bom, "bom_bom");
		}

        /// <summary>
        /// Fills the caller's entity from the selected row and returns that same instance; when no
        /// row matches, the entity comes back unchanged.
        /// </summary>
        public bom_bomEntity SelectCommandReader(bom_bomEntity bom_bom, string where)
		{
            // The reader covers the bom_bom rows matching the where argument.
            DbDataReader tmpReader = dal.SelectCommandReader("select * from bom_bom" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);


			// Only one Read is made, so any further matching rows are ignored.
			if (tmpReader.Read())
			{
                try
                {
                    // Each column is turned into a string and tested first, so a DBNull or empty
                    // value leaves the property as it was. Non-empty text is parsed back to int,
                    // DateTime or decimal using the current culture, and text that does not parse
                    // throws.
                    if (!string.IsNullOrEmpty(tmpReader["BomId"].ToString())) { bom_bom.BomId = Convert.ToInt32(tmpReader["BomId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["BomType"].ToString())) { bom_bom.BomType = Convert.ToInt32(tmpReader["BomType"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Version"].ToString())) { bom_bom.Version = Convert.ToInt32(tmpReader["Version"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["VersionDesc"].ToString())) { bom_bom.VersionDesc = Convert.ToString(tmpReader["VersionDesc"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["VersionEffDate"].ToString())) { bom_bom.VersionEffDate = Convert.ToDateTime(tmpReader["VersionEffDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["VersionEndDate"].ToString())) { bom_bom.VersionEndDate = Convert.ToDateTime(tmpReader["VersionEndDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["IdentCode"].ToString())) { bom_bom.IdentCode = Convert.ToString(tmpReader["IdentCode"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["IdentDesc"].ToString())) { bom_bom.IdentDesc = Convert.ToString(tmpReader["IdentDesc"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ApplyDId"].ToString())) { bom_bom.ApplyDId = Convert.ToInt32(tmpReader["ApplyDId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["CreateDate"].ToString())) { bom_bom.CreateDate = Convert.ToDateTime(tmpReader["CreateDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["CreateUser"].ToString())) { bom_bom.CreateUser = Convert.ToString(tmpReader["CreateUser"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ModifyDate"].ToString())) { bom_bom.ModifyDate = Convert.ToDateTime(tmpReader["ModifyDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ModifyUser"].ToString())) { bom_bom.ModifyUser = Convert.ToString(tmpReader["ModifyUser"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["UpdCount"].ToString())) { bom_bom.UpdCount = Convert.ToInt32(tmpReader["UpdCount"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Ufts"].ToString())) { bom_bom.Ufts = Convert.ToString(tmpReader["Ufts"].ToString()); };
                    // Define4 and Define6 are read as dates, Define5 and Define15 as integers and
                    // Define7 and Define16 as decimals; the other Define columns stay strings.
                    if (!string.IsNullOrEmpty(tmpReader["Define1"].ToString())) { bom_bom.Define1 = Convert.ToString(tmpReader["Define1"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define2"].ToString())) { bom_bom.Define2 = Convert.ToString(tmpReader["Define2"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define3"].ToString())) { bom_bom.Define3 = Convert.ToString(tmpReader["Define3"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define4"].ToString())) { bom_bom.Define4 = Convert.ToDateTime(tmpReader["Define4"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define5"].ToString())) { bom_bom.Define5 = Convert.ToInt32(tmpReader["Define5"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define6"].ToString())) { bom_bom.Define6 = Convert.ToDateTime(tmpReader["Define6"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define7"].ToString())) { bom_bom.Define7 = Convert.ToDecimal(tmpReader["Define7"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define8"].ToString())) { bom_bom.Define8 = Convert.ToString(tmpReader["Define8"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define9"].ToString())) { bom_bom.Define9 = Convert.ToString(tmpReader["Define9"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define10"].ToString())) { bom_bom.Define10 = Convert.ToString(tmpReader["Define10"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define11"].ToString())) { bom_bom.Define11 = Convert.ToString(tmpReader["Define11"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define12"].ToString())) { bom_bom.Define12 = Convert.ToString(tmpReader["Define12"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define13"].ToString())) { bom_bom.Define13 = Convert.ToString(tmpReader["Define13"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define14"].ToString())) { bom_bom.Define14 = Convert.ToString(tmpReader["Define14"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define15"].ToString())) { bom_bom.Define15 = Convert.ToInt32(tmpReader["Define15"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Define16"].ToString())) { bom_bom.Define16 = Convert.ToDecimal(tmpReader["Define16"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["VTid"].ToString())) { bom_bom.VTid = Convert.ToInt32(tmpReader["VTid"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Status"].ToString())) { bom_bom.Status = Convert.ToInt32(tmpReader["Status"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["OrgStatus"].ToString())) { bom_bom.OrgStatus = Convert.ToInt32(tmpReader["OrgStatus"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["RelsDate"].ToString())) { bom_bom.RelsDate = Convert.ToDateTime(tmpReader["RelsDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["RelsUser"].ToString())) { bom_bom.RelsUser = Convert.ToString(tmpReader["RelsUser"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["RelsTime"].ToString())) { bom_bom.RelsTime = Convert.ToDateTime(tmpReader["RelsTime"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["CreateTime"].ToString())) { bom_bom.CreateTime = Convert.ToDateTime(tmpReader["CreateTime"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ModifyTime"].ToString())) { bom_bom.ModifyTime = Convert.ToDateTime(tmpReader["ModifyTime"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["CloseDate"].ToString())) { bom_bom.CloseDate = Convert.ToDateTime(tmpReader["CloseDate"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["CloseUser"].ToString())) { bom_bom.CloseUser = Convert.ToString(tmpReader["CloseUser"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["CloseTime"].ToString())) { bom_bom.CloseTime = Convert.ToDateTime(tmpReader["CloseTime"].ToString()); };
				}catch (Exception e)
				{
                    // The reader is closed before the exception is passed on, so a failed
                    // conversion does not leave it open.
                    tmpReader.Close();
					throw e;
				}
			}
			// Reached on both the found and the not-found path.
			tmpReader.Close();

            return bom_bom;
		}


        #endregion//bom_bom

        #region 版本维护
        /// <summary>
        /// Returns the highest Version among BOMs linked to ParentId through bom_parent, or 0 when
        /// there is none. The left join gives a null Version for a link without a bom_bom row, and
        /// MAX skips such nulls. An all-null or empty set yields DBNull, whose empty string selects
        /// 0. Example: linked versions 1, 2 and 4 give 4.
        /// </summary>
        public int SelectMaxBomVersion(string ParentId)
        {
            Hashtable ht = new Hashtable();
            ht["ParentId"] = ParentId;
            string sql = @"select MAX(b.Version) from bom_parent a left join bom_bom b on a.BomId=b.BomId  where ParentId=@ParentId";
            DataTable dt = dal.SelectCommand(sql, ht);
            if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString() != "")
            {

                return int.Parse(dt.Rows[0][0].ToString());
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取最大的ID
        /// </summary>
        /// <returns></returns>
        public int SelectMaxBomId()
        {
            // MAX over an empty table still returns one DBNull row, which the empty-string check
            // maps to 0. Otherwise the largest BomId is parsed; for example, ids 3, 7 and 12 give
            // 12.
            string sql = "select MAX(bomid) from bom_bom";
            DataTable dt = dal.SelectCommand(sql, null);
            if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString() != "")
            {
                return int.Parse(dt.Rows[0][0].ToString());
            }
            else
            {
                return 0;
            }
        }



        /// <summary>
        /// 查询BOM的子件
        /// </summary>
        /// <param name="bomId"></param>
        /// <returns></returns>
        public DataTable SelectBomSon(string bomId)
        { 
             // Returns every bom_opcomponent row of the BOM, one per operation; DeleteBom takes
             // the OpComponentId of each.
             Hashtable ht = new Hashtable();
             ht["bomId"] = bomId;
             string sql = @"select * from bom_opcomponent where BomId=@bomId";
             return dal.SelectCommand(sql, ht);
        }


        #endregion//版本维护



        #region bom信息添加事务
     

           
        /// <summary>
        /// 添加bom
        /// </summary>
        /// <param name="bom"></param>
        /// <returns></returns>
        public int InsertBom(Bom bom)
        {
             
            // Returns 1 only when both inserts succeed on the same Trans. The parent link is
            // written only after the header insert reports a positive count, and a zero from
            // either insert rolls both back.
            int count = 0;
              
            // The Trans is disposed when the block exits, by return or by exception; the explicit
            // TransCommit or TransRollBack runs only on the return paths.
            using (Trans tran = new Trans())
            {
                 count = dal.InsertCommandByGuid(bom.Bom_Bom,"bom_bom", tran);
                if (count > 0)
                    {//添加bom 基本关系 主件子件
                     count = dal.InsertCommandByGuid(bom.Bom_parent, "bom_parent", tran);
                    if (count > 0)
                    {
                        
                        dbTrans. TransCommit(tran);
                        return 1;
                    }
                    else
                    {
                        dbTrans. TransRollBack(tran);
                        return 0;
                    }
                }
                else
                {
                    dbTrans. TransRollBack(tran);
                    return 0;
                }

            }
 

        }


        //删除bom
        public int DeleteBom(string bomId)
        {
            // Deletes in the order header, parent link, then each operation with its substitutes
            // and options, all on one Trans so that a failure at any step undoes the earlier
            // deletes. Returns 1 after commit and 0 after rollback.
            int count=0;
            string sql;

            DbHelper sh = new DbHelper();
            Hashtable ht  = new Hashtable();
            ht["bomid"] = bomId;

            using (Trans tran = new Trans())
            {
                // A count of 0 here means no bom_bom row had this BomId, and nothing else is
                // touched.
                sql = "delete from bom_bom where BomId =@bomid";
                count = dal.DeleteCommand(sql,ht, tran);

                if (count > 0)
                {
                    sql = "delete from bom_parent where BomId =@bomid";

                    count = dal.DeleteCommand(sql, ht, tran);
                    // DeleteCommand gives 1 whenever the statement ran, with or without a parent link.
                    if (count > 0)
                    {

                        // This read is not given the Trans and lists the operations still present
                        // in bom_opcomponent, which the loop below then deletes.
                        DataTable dt = SelectBomSon(bomId);

                        // With no operations the loop never runs and count keeps the positive
                        // value from the parent delete, so the deletion is committed. Example:
                        // with three operations, if the second DeleteOp returns 0 the loop breaks,
                        // the third is never tried, and everything rolls back.
                        foreach (DataRow dr in dt.Rows) {
                            //删除该BOM 的操作
                            count = DeleteOp(dr["OpComponentId"].ToString(), tran);

                            if(count==0){
                                break;
                            }
                        }
                        if( count >0){
                            dbTrans.TransCommit(tran);
                            return 1;
                        }else{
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



        //删除操作
        private int DeleteOp(string opId, Trans trans)
        {
            // Works inside the caller's Trans and never commits or rolls back; it returns 1 only
            // when all three deletes report a positive count, and DeleteBom decides the outcome. A
            // new bom_opcomponentLogic is created only to reach SelectOp.
            bom_opcomponentLogic opLogic = new bom_opcomponentLogic();
            int count = 0;
            Hashtable ht = new Hashtable();
            ht["opId"] = opId;
            // The options id is looked up before the substitutes are deleted, as SelectOp runs
            // outside the transaction.
            DataTable opop = opLogic.SelectOp(opId);
            //删除子件
            string sql = "delete from bom_opcomponentsub where OpComponentId=@opId";

            // DeleteCommand gives 1 whenever the statement ran, also for an operation with no
            // rows in bom_opcomponentsub; only a failed statement makes DeleteBom roll back.
            count = dal.DeleteCommand(sql, ht, trans);
            if (count > 0)
            {

                //删除操作选项
                Hashtable htOpt = new Hashtable();
                // Rows[0] is read without a check, so SelectOp must return a row for opId; its
                // OptionsId picks the option row to delete.
                htOpt["optionsId"] = opop.Rows[0]["OptionsId"].ToString();
                sql = "delete from bom_opcomponentopt where OptionsId=@optionsId";
                count = dal.DeleteCommand(sql, htOpt, trans);
                if (count > 0)
                {
                    //删除操作
                    sql = "delete from bom_opcomponent where OpComponentId=@opId";
                    // The operation row goes last, after the substitute and option rows tied to
                    // it.
                    count = dal.DeleteCommand(sql, ht, trans);
                    if (count > 0)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }

                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }



        #endregion//bom信息添加事务
	}
}
