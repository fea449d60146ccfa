/*
 * Reads and writes the bas_part table and its link to Inventory through one BaseDal instance.
 * Inserting needs a transaction the caller already holds, while updates and queries run without
 * one. SelectCommandReader fills an entity the caller supplies from the first row matching a
 * free-text condition. SelectMaterials and SelectMaterialByCode return DataTables, and SelectMaxId
 * reports the highest PartId. SelectMaterials switches its string concatenation between SQL Server
 * and Firebird syntax based on the configured database kind.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    public class bas_partLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.bas_partEntity bas_part, SQLServerDAL.Helper.Trans trans)
        {
            // The insert runs inside the caller's Trans, so whether it persists depends on the
            // caller committing that transaction.
            return dal.InsertCommandByGuid(bas_part, "bas_part", trans);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.bas_partEntity bas_part)
        {
            return dal.UpdateCommand(bas_part, "bas_part");
        }
        /// <summary>
        /// Reads the first row of bas_part that matches the
        /// where argument.
        /// </summary>
        public Calrivan.SQLServer.Entity.bas_partEntity SelectCommandReader(Calrivan.SQLServer.Entity.bas_partEntity bas_part, string where)
        {
            // The where text is appended as written and no parameters are sent, so it must be a
            // complete SQL condition. Null or empty selects every row.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from bas_part" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is used. With no row, the entity comes back exactly as it was
            // passed in.
            if (dr.Read())
            {
                try
                {
                    // DBNull prints as an empty string, so a NULL column is skipped and the
                    // entity's current value stays in place.
                    if (!string.IsNullOrEmpty(dr["PartId"].ToString()))
                    {
                        bas_part.PartId = Convert.ToInt32(dr["PartId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["InvCode"].ToString()))
                    {
                        bas_part.InvCode = Convert.ToString(dr["InvCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free1"].ToString()))
                    {
                        bas_part.Free1 = Convert.ToString(dr["Free1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free2"].ToString()))
                    {
                        bas_part.Free2 = Convert.ToString(dr["Free2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free3"].ToString()))
                    {
                        bas_part.Free3 = Convert.ToString(dr["Free3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free4"].ToString()))
                    {
                        bas_part.Free4 = Convert.ToString(dr["Free4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free5"].ToString()))
                    {
                        bas_part.Free5 = Convert.ToString(dr["Free5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free6"].ToString()))
                    {
                        bas_part.Free6 = Convert.ToString(dr["Free6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free7"].ToString()))
                    {
                        bas_part.Free7 = Convert.ToString(dr["Free7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free8"].ToString()))
                    {
                        bas_part.Free8 = Convert.ToString(dr["Free8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free9"].ToString()))
                    {
                        bas_part.Free9 = Convert.ToString(dr["Free9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Free10"].ToString()))
                    {
                        bas_part.Free10 = Convert.ToString(dr["Free10"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["SafeQty"].ToString()))
                    {
                        // Decimal columns are printed and parsed back through Convert, both in the
                        // current culture, so the text round-trips. For example, 12.5 stays 12.5.
                        bas_part.SafeQty = Convert.ToDecimal(dr["SafeQty"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MinQty"].ToString()))
                    {
                        bas_part.MinQty = Convert.ToDecimal(dr["MinQty"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MulQty"].ToString()))
                    {
                        bas_part.MulQty = Convert.ToDecimal(dr["MulQty"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FixQty"].ToString()))
                    {
                        bas_part.FixQty = Convert.ToDecimal(dr["FixQty"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bVirtual"].ToString()))
                    {
                        // bVirtual is converted from the raw object, so a boolean column gives 1
                        // or 0 without going through text.
                        bas_part.bVirtual = Convert.ToInt32(dr["bVirtual"]);
                    }
                    if (!string.IsNullOrEmpty(dr["DrawCode"].ToString()))
                    {
                        bas_part.DrawCode = Convert.ToString(dr["DrawCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Ufts"].ToString()))
                    {
                        bas_part.Ufts = Convert.ToString(dr["Ufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["LLC"].ToString()))
                    {
                        // LLC, and later iDateSum, are parsed from text and must read as whole
                        // numbers. Otherwise a FormatException goes to the catch.
                        bas_part.LLC = Convert.ToInt32(dr["LLC"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cBasEngineerFigNo"].ToString()))
                    {
                        bas_part.cBasEngineerFigNo = Convert.ToString(dr["cBasEngineerFigNo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fBasMaxSupply"].ToString()))
                    {
                        bas_part.fBasMaxSupply = Convert.ToDecimal(dr["fBasMaxSupply"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iSurenessType"].ToString()))
                    {
                        bas_part.iSurenessType = Convert.ToString(dr["iSurenessType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iDateType"].ToString()))
                    {
                        bas_part.iDateType = Convert.ToString(dr["iDateType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iDateSum"].ToString()))
                    {
                        bas_part.iDateSum = Convert.ToInt32(dr["iDateSum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iDynamicSurenessType"].ToString()))
                    {
                        bas_part.iDynamicSurenessType = Convert.ToString(dr["iDynamicSurenessType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iBestrowSum"].ToString()))
                    {
                        bas_part.iBestrowSum = Convert.ToDecimal(dr["iBestrowSum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iPercentumSum"].ToString()))
                    {
                        bas_part.iPercentumSum = Convert.ToDecimal(dr["iPercentumSum"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closing the reader before the rethrow keeps a failed conversion from leaving
                    // it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return bas_part;
        }

        public DataTable SelectMaterials(string cInvCCode, string searchKey)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCCode"] = cInvCCode;
            ht["searchKey"] = searchKey;
            // The category code is a prefix match, and the search key is a substring match on
            // code, spec or name. For example, cInvCCode "01" with searchKey "bolt" returns parts
            // whose inventory category starts with 01 and whose code, spec or name contains bolt.
            // A part with no Inventory match has NULL in b.cInvCCode and fails the LIKE, so only
            // matched parts come back.
            string sql = @"select * from bas_part a left join Inventory b on a.InvCode =b.cInvCode
                                  where b.cInvCCode like @cInvCCode+'%' and(b.cInvCode like '%'+@searchKey+'%' or b.cInvStd like '%'+@searchKey+'%' or b.cInvName like '%'+@searchKey+'%')";
            // Firebird joins strings with || where SQL Server uses +, so the same query is rebuilt
            // with that operator. The parameters and the conditions stay the same.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = @"select * from bas_part a left join Inventory b on a.InvCode =b.cInvCode
                                  where b.cInvCCode like @cInvCCode || '%' and(b.cInvCode like '%' || @searchKey || '%' or b.cInvStd like '%' || @searchKey || '%' or b.cInvName like '%' || @searchKey || '%')";
            }
            return dal.SelectCommand(sql, ht);
        }

        public DataTable SelectMaterialByCode(string cinvCode)
        {
            Hashtable ht = new Hashtable();
            ht["InvCode"] = cinvCode;
            // This is an exact match on InvCode, and several rows come back if the code is stored
            // more than once.
            string sql = "select * from bas_part where InvCode=@InvCode";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// MAX over an empty table gives DBNull, which is turned into 0 so that int.Parse
        /// succeeds.
        /// </summary>
        public int SelectMaxId()
        {
            string strSql = "select COALESCE(MAX(partid),0) id from bas_part ";
            DataTable id = dal.SelectCommand(strSql, null);
            // The aggregate always yields exactly one row, so Rows[0] exists. With PartId values 3
            // and 7 this returns 7, the current maximum, not the next id.
            int userId = int.Parse(id.Rows[0][0].ToString());
            return userId;
        }
    }
}
