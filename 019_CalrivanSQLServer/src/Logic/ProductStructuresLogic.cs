/*
 * Reads and changes rows of the ProductStructures table through one BaseDal instance per object.
 * Entity-based insert, update and first-row mapping sit beside keyed helpers that pass values as
 * named parameters in a Hashtable, keyed by the parameter name without its @ sign. Rows are
 * grouped by iPId, and a row's ChildGUID names the iPId of a lower group, which SelectBomList
 * follows to list the whole tree with level numbers. Two statements switch to other SQL text when
 * the session's configured type is Firebird.
 */
using System;
using System.Text.RegularExpressions;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class ProductStructuresLogic
    {
        /// <summary>
        /// One BaseDal per logic object; every method below goes through it.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region Commands
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertCommand(ProductStructuresEntity productstructures)
        {
            // The entity and the table name are handed to BaseDal, which returns the affected row
            // count; the two trailing arguments are left null.
            return dal.InsertCommand(productstructures, "ProductStructures", null, null);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateCommand(ProductStructuresEntity productstructures)
        {
            // Same hand-off as the insert, with the affected row count returned as BaseDal gives
            // it.
            return dal.UpdateCommand(productstructures, "ProductStructures", null, null);
        }
        /// <summary>
        /// 按特定查询条件查询 并返回实体
        /// </summary>
        /// <param name="">传入的实体</param>
        /// <param name="">传入的查询语句</param>
        /// <returns>实体</returns>
        public ProductStructuresEntity SelectCommandReader(ProductStructuresEntity productstructures, string where)
        {
            // The first row matching the where argument is mapped; with none the entity is returned
            // unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from ProductStructures" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Values are read by column name, so every column named below must be in the result or
            // the lookup throws, and the catch then closes the reader.
            if (reader.Read())
            {

                try
                {

                    // Each column is tested by its text form: DBNull prints as empty and is
                    // skipped, leaving the entity's current value, while any other value is
                    // converted from that text to the property's type.
                    if (!string.IsNullOrEmpty(reader["AutoID"].ToString()))
                    {
                        productstructures.AutoID = System.Convert.ToInt32(reader["AutoID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPSPCode"].ToString()))
                    {
                        productstructures.cPSPCode = System.Convert.ToString(reader["cPSPCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPSCode"].ToString()))
                    {
                        productstructures.cPSCode = System.Convert.ToString(reader["cPSCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPSType"].ToString()))
                    {
                        productstructures.cPSType = System.Convert.ToString(reader["cPSType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cWhCode"].ToString()))
                    {
                        productstructures.cWhCode = System.Convert.ToString(reader["cWhCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iPSQuantity"].ToString()))
                    {
                        productstructures.iPSQuantity = System.Convert.ToDecimal(reader["iPSQuantity"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cProcedureName"].ToString()))
                    {
                        productstructures.cProcedureName = System.Convert.ToString(reader["cProcedureName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cDepCode"].ToString()))
                    {
                        productstructures.cDepCode = System.Convert.ToString(reader["cDepCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPersonName"].ToString()))
                    {
                        productstructures.cPersonName = System.Convert.ToString(reader["cPersonName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree1"].ToString()))
                    {
                        productstructures.cFree1 = System.Convert.ToString(reader["cFree1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree2"].ToString()))
                    {
                        productstructures.cFree2 = System.Convert.ToString(reader["cFree2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iWasteRate"].ToString()))
                    {
                        productstructures.iWasteRate = System.Convert.ToDecimal(reader["iWasteRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree3"].ToString()))
                    {
                        productstructures.cFree3 = System.Convert.ToString(reader["cFree3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree4"].ToString()))
                    {
                        productstructures.cFree4 = System.Convert.ToString(reader["cFree4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree5"].ToString()))
                    {
                        productstructures.cFree5 = System.Convert.ToString(reader["cFree5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree6"].ToString()))
                    {
                        productstructures.cFree6 = System.Convert.ToString(reader["cFree6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree7"].ToString()))
                    {
                        productstructures.cFree7 = System.Convert.ToString(reader["cFree7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree8"].ToString()))
                    {
                        productstructures.cFree8 = System.Convert.ToString(reader["cFree8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree9"].ToString()))
                    {
                        productstructures.cFree9 = System.Convert.ToString(reader["cFree9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFree10"].ToString()))
                    {
                        productstructures.cFree10 = System.Convert.ToString(reader["cFree10"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cCAAComunitCode"].ToString()))
                    {
                        productstructures.cCAAComunitCode = System.Convert.ToString(reader["cCAAComunitCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iPId"].ToString()))
                    {
                        productstructures.iPId = System.Convert.ToString(reader["iPId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["ChildGUID"].ToString()))
                    {
                        productstructures.ChildGUID = System.Convert.ToString(reader["ChildGUID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iProdChangRate"].ToString()))
                    {
                        productstructures.iProdChangRate = System.Convert.ToDecimal(reader["iProdChangRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["pubufts"].ToString()))
                    {
                        productstructures.pubufts = System.Convert.ToString(reader["pubufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInsertFirst"].ToString()))
                    {
                        productstructures.cInsertFirst = System.Convert.ToString(reader["cInsertFirst"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInsertSecond"].ToString()))
                    {
                        productstructures.cInsertSecond = System.Convert.ToString(reader["cInsertSecond"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInsertThird"].ToString()))
                    {
                        productstructures.cInsertThird = System.Convert.ToString(reader["cInsertThird"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["csocode"].ToString()))
                    {
                        productstructures.csocode = System.Convert.ToString(reader["csocode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine22"].ToString()))
                    {
                        productstructures.cdefine22 = System.Convert.ToString(reader["cdefine22"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine23"].ToString()))
                    {
                        productstructures.cdefine23 = System.Convert.ToString(reader["cdefine23"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine24"].ToString()))
                    {
                        productstructures.cdefine24 = System.Convert.ToString(reader["cdefine24"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine25"].ToString()))
                    {
                        productstructures.cdefine25 = System.Convert.ToString(reader["cdefine25"].ToString());
                    }
                    // cdefine26 and cdefine27 are parsed as decimals while the neighbouring
                    // cdefine columns stay strings, so non-numeric text here raises a
                    // FormatException and ends the mapping.
                    if (!string.IsNullOrEmpty(reader["cdefine26"].ToString()))
                    {
                        productstructures.cdefine26 = System.Convert.ToDecimal(reader["cdefine26"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine27"].ToString()))
                    {
                        productstructures.cdefine27 = System.Convert.ToDecimal(reader["cdefine27"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine28"].ToString()))
                    {
                        productstructures.cdefine28 = System.Convert.ToString(reader["cdefine28"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine29"].ToString()))
                    {
                        productstructures.cdefine29 = System.Convert.ToString(reader["cdefine29"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine30"].ToString()))
                    {
                        productstructures.cdefine30 = System.Convert.ToString(reader["cdefine30"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine31"].ToString()))
                    {
                        productstructures.cdefine31 = System.Convert.ToString(reader["cdefine31"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine32"].ToString()))
                    {
                        productstructures.cdefine32 = System.Convert.ToString(reader["cdefine32"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine33"].ToString()))
                    {
                        productstructures.cdefine33 = System.Convert.ToString(reader["cdefine33"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine34"].ToString()))
                    {
                        // cdefine34 and cdefine35 parse as whole numbers, so a stored text such as
                        // "3.0" fails here rather than being rounded.
                        productstructures.cdefine34 = System.Convert.ToInt32(reader["cdefine34"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine35"].ToString()))
                    {
                        productstructures.cdefine35 = System.Convert.ToInt32(reader["cdefine35"].ToString());
                    }
                    // The date columns go to text and back, so the parse relies on the current
                    // culture's date format matching the one ToString produced.
                    if (!string.IsNullOrEmpty(reader["cdefine36"].ToString()))
                    {
                        productstructures.cdefine36 = System.Convert.ToDateTime(reader["cdefine36"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cdefine37"].ToString()))
                    {
                        productstructures.cdefine37 = System.Convert.ToDateTime(reader["cdefine37"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FVFlag"].ToString()))
                    {
                        productstructures.FVFlag = System.Convert.ToInt32(reader["FVFlag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["WIPType"].ToString()))
                    {
                        productstructures.WIPType = System.Convert.ToInt32(reader["WIPType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["ReplaceFlag"].ToString()))
                    {
                        productstructures.ReplaceFlag = System.Convert.ToInt32(reader["ReplaceFlag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["tdQtyD"].ToString()))
                    {
                        productstructures.tdQtyD = System.Convert.ToDecimal(reader["tdQtyD"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fBZDJ"].ToString()))
                    {
                        productstructures.fBZDJ = System.Convert.ToDecimal(reader["fBZDJ"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fBZWLCB"].ToString()))
                    {
                        productstructures.fBZWLCB = System.Convert.ToDecimal(reader["fBZWLCB"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["unitqty"].ToString()))
                    {
                        productstructures.unitqty = System.Convert.ToDecimal(reader["unitqty"].ToString());
                    }
                }
                catch (Exception e)
                {
                    // Closing here is needed because the throw skips the close after the if block.
                    reader.Close();
                    throw e;
                }
            }
            reader.Close();
            return productstructures;
        }
        public int RemoveMaterial(string autoId)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["autoId"] = autoId;
            // T-SQL accepts delete without FROM, while the Firebird text below adds the FROM
            // keyword, so the statement is swapped when the session reports Firebird.
            string strSql = "delete ProductStructures where AutoID=@autoId";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strSql = "delete from ProductStructures where AutoID=@autoId";
            }
            return dal.DeleteCommand(strSql, ht, null, null);
        }
        /// <summary>
        /// Sets one named column of the row whose AutoID equals code to value. It returns the count
        /// from dal.UpdateCommand, or 0 when the column name is rejected.
        /// </summary>
        public int UpdateProductstructures(string code, string key, string value)
        {
            string strSql = "";
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["code"] = code;
            ht["key"] = key;
            ht["value"] = value;

            // A column name cannot be a parameter, so key is pasted into the SQL text. Only a
            // letter or underscore followed by letters, digits or underscores gets through. For
            // example "cFree1" gives UPDATE ProductStructures SET cFree1=@value WHERE
            // AutoID=@code, while "cFree1 = 1" or an empty key returns 0 without reaching the
            // database.
            if (string.IsNullOrEmpty(key) || !Regex.IsMatch(key, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                return 0;
            }
            strSql = "UPDATE ProductStructures SET ";
            strSql += key;
            strSql += "=@value WHERE AutoID=@code";
            return dal.UpdateCommand(strSql, ht, null, null);
        }
        public System.Data.DataTable SelectByAutoID(string autoID)
        {

            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["AutoID"] = autoID;
            string strSql;
            strSql = "SELECT * FROM ProductStructures WHERE AutoID=@AutoID";

            return dal.SelectCommand(strSql, ht);
        }
        /// <summary>
        /// Returns every row of one structure group, those sharing the given iPId.
        /// </summary>
        public System.Data.DataTable SelectByIPId(string iPId)
        {

            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["iPId"] = iPId;
            string strSql;
            strSql = "SELECT * FROM ProductStructures WHERE iPId=@iPId";

            return dal.SelectCommand(strSql, ht);
        }
        /// <summary>
        /// Finds rows in group pr.iPId with child code pr.cPSCode and the same csocode, narrowed by
        /// each of cFree1 to cFree10 that is not an empty string.
        /// </summary>
        public System.Data.DataTable ProductStructuresIn(ProductStructuresEntity pr)
        {

            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["cPSCode"] = pr.cPSCode;
            ht["csocode"] = pr.csocode;
            ht["iPId"] = pr.iPId;
            // CW collects one AND clause per free field in use, each ending in a space so the next
            // can follow. With cFree1 = "A", cFree3 = "B" and the rest empty, it becomes "AND
            // cFree1=@cFree1 AND cFree3=@cFree3 ". A null field is not equal to string.Empty, so
            // it also adds its clause, with a null parameter value.
            string CW = "";

            if (pr.cFree1 != string.Empty)
            {
                ht["cFree1"] = pr.cFree1;
                CW += "AND cFree1=@cFree1 ";
            }
            if (pr.cFree2 != string.Empty)
            {
                ht["cFree2"] = pr.cFree2;
                CW += "AND cFree2=@cFree2 ";
            }
            if (pr.cFree3 != string.Empty)
            {
                ht["cFree3"] = pr.cFree3;
                CW += "AND cFree3=@cFree3 ";
            }
            if (pr.cFree4 != string.Empty)
            {
                ht["cFree4"] = pr.cFree4;
                CW += "AND cFree4=@cFree4 ";
            }
            if (pr.cFree5 != string.Empty)
            {
                ht["cFree5"] = pr.cFree5;
                CW += "AND cFree5=@cFree5 ";
            }
            if (pr.cFree6 != string.Empty)
            {
                ht["cFree6"] = pr.cFree6;
                CW += "AND cFree6=@cFree6 ";
            }
            if (pr.cFree7 != string.Empty)
            {
                ht["cFree7"] = pr.cFree7;
                CW += "AND cFree7=@cFree7 ";
            }
            if (pr.cFree8 != string.Empty)
            {
                ht["cFree8"] = pr.cFree8;
                CW += "AND cFree8=@cFree8 ";
            }
            if (pr.cFree9 != string.Empty)
            {
                ht["cFree9"] = pr.cFree9;
                CW += "AND cFree9=@cFree9 ";
            }
            if (pr.cFree10 != string.Empty)
            {
                ht["cFree10"] = pr.cFree10;
                CW += "AND cFree10=@cFree10 ";
            }
            string strSql = "";
            // An empty csocode is matched against NULL in the table rather than against an empty
            // string. A null csocode is not equal to "" and takes the else branch.
            if (pr.csocode == "")
            {
                // The fixed conditions end with a space, so the first AND from CW stays separated
                // from @iPId.
                strSql = "SELECT * FROM ProductStructures WHERE  cPSCode=@cPSCode AND csocode IS NULL AND iPId=@iPId " + CW;
            }
            else
            {
                strSql = "SELECT * FROM ProductStructures WHERE  cPSCode=@cPSCode AND csocode=@csocode AND iPId=@iPId " + CW;
            }



            return dal.SelectCommand(strSql, ht);
        }
        /// <summary>
        /// 替换子件
        /// </summary>
        public int ReplaceBmSon(string bomId, string oldSonId, string NewSonId)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["cPSPCode"] = bomId;
            ht["oldcPSCode"] = oldSonId;
            ht["newcPSCode"] = NewSonId;

            // The parent code is part of the filter, so the same child under other parents is left
            // as it was.
            string strSql = "update ProductStructures set cPSCode=@newcPSCode where cPSCode=@oldcPSCode and cPSPCode=@cPSPCode ";
            return dal.UpdateCommand(strSql, ht, null, null);
        }

        /// <summary>
        /// 通过group by bomGuid顺序查找该Bom下子BOM表
        /// </summary>
        /// <returns>返回级次ip主键iid父件cpspcode子件cpscode以及物料信息</returns>
        public System.Data.DataTable SelectBomList(string bomGuid)
        {

            // Lists the whole tree below structure group bomGuid, one row per link. Each row
            // carries a dotted level number in id and its parent group in iguid, with the matching
            // Inventory row joined on child code and the ProductStructures row joined on child
            // code and group.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["Guid"] = bomGuid;
            string strSql;
            // @t1 holds the rows found in one round and @t collects all of them. Round one takes
            // the rows whose iPId is the given guid, numbered 1, 2, 3 by the identity column. Each
            // loop pass takes rows whose iPId is a ChildGUID already in @t but not yet an iguid
            // there, so no group is expanded twice, and the loop stops when a pass adds no rows.
            // DELETE does not reset the identity, so a.id-@count restarts at 1 each pass, and a
            // new row's id is its parent's id, a dot and that number.
            strSql = @"DECLARE @t table(id NVARCHAR(50),cpspcode NVARCHAR(50),cpscode NVARCHAR(50),childguid NVARCHAR(50),iguid NVARCHAR(50))
                                  DECLARE @t1 table(id INT IDENTITY(1,1),cpspcode NVARCHAR(50),cpscode NVARCHAR(50),childguid NVARCHAR(50),iguid NVARCHAR(50))
                                  DECLARE @cpspcode NVARCHAR(50)
                                  DECLARE @count INT
                                  SET @cpspcode=@Guid
                                  INSERT @t1 SELECT cPSPCode,cPSCode, ChildGUID,@cpspcode FROM ProductStructures WHERE iPId=@cpspcode
                                  INSERT @t SELECT * FROM @t1
                                  WHILE @@rowcount>0
                                  BEGIN 
                                        SELECT @count=COUNT(*) FROM @t
                                        DELETE @t1
	                                    INSERT @t1 SELECT cPSPCode,cPSCode,ChildGUID,iPId FROM ProductStructures WHERE iPId IN
	                                    (SELECT childguid FROM @t WHERE childguid is not null)
	                                    AND iPId NOT IN
	                                    (SELECT iguid FROM @t)
	                                    INSERT @t SELECT convert(VARCHAR(5),b.id)+'.'+convert(VARCHAR(5),a.id-@count),
	                                    a.cpspcode,a.cpscode,a.childguid,a.iguid FROM @t1 a
	                                    LEFT JOIN @t b ON a.iguid=b.childguid
                                END
                                SELECT * FROM @t a
                                left join dbo.Inventory b on a.cpscode=b.cInvCode
                                left join dbo.ProductStructures c on a.cpscode=c.cpscode and a.iguid=c.iPId";
            // On Firebird, n ranks each row within its level by AutoID, and t joins a row to its
            // parent through pautoid, the AutoID of the row it was reached from. In both versions
            // the number after the dot counts across the whole level, not per parent: if top rows
            // 1 and 2 each have one child, those children can read 1.1 and 2.2. Firebird rows come
            // back ordered by level, then that rank.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 逐级展开；级次号为上级号加本级序号，与上面的循环相同
                strSql = @"with recursive r (lvl, autoid, pautoid, cpspcode, cpscode, childguid, iguid) as (
                                  select 1, AutoID, cast(null as integer), cPSPCode, cPSCode, ChildGUID, iPId from ProductStructures where iPId=@Guid
                                  union all
                                  select r.lvl+1, p.AutoID, r.autoid, p.cPSPCode, p.cPSCode, p.ChildGUID, p.iPId from ProductStructures p inner join r on p.iPId=r.childguid),
                                  n as (select r.*, (select count(*) from r r2 where r2.lvl=r.lvl and r2.autoid<=r.autoid) num from r),
                                  t (id, lvl, num, autoid, cpspcode, cpscode, childguid, iguid) as (
                                  select cast(num as varchar(50)), lvl, num, autoid, cpspcode, cpscode, childguid, iguid from n where lvl=1
                                  union all
                                  select cast(t.id || '.' || n.num as varchar(50)), n.lvl, n.num, n.autoid, n.cpspcode, n.cpscode, n.childguid, n.iguid from n inner join t on n.pautoid=t.autoid)
                                  select a.id, a.cpspcode, a.cpscode, a.childguid, a.iguid, b.*, c.* from t a
                                  left join Inventory b on a.cpscode=b.cInvCode
                                  left join ProductStructures c on a.cpscode=c.cpscode and a.iguid=c.iPId
                                  order by a.lvl, a.num";
            }
            // Both versions bind only @Guid from the Hashtable; the other @ names are variables
            // declared inside the SQL text.
            return dal.SelectCommand(strSql, ht);
        }
        #endregion
    }
}
