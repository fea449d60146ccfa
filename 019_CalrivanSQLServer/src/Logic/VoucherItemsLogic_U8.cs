/*
 * Maps rows of the VoucherItems table to VoucherItemsEntity_U8 objects and back, with every
 * database call going through one BaseDal instance owned by the class. Inserts and updates hand
 * the whole entity plus the table name to BaseDal. SelectCommandReader opens a reader on a select
 * * built from an optional where fragment. It copies the first row column by column into the
 * caller's entity and closes the reader on both the normal and the failing path. SelectBodyItem
 * and SelectTitleItem return DataTables for one fixed VT_ID, split by CardSection, and the title
 * query changes its SQL text when the session is configured for Firebird.
 */
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Holds no state besides the BaseDal it creates, so its methods are independent of one another
    /// and need no particular call order.
    /// </summary>
    public class VoucherItemsLogic_U8
    {
        /// <summary>
        /// Created together with each instance and used by every method; whatever connection
        /// handling exists lives in BaseDal.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入作业单打表项目
        /// </summary>
        /// <param name="voucheritems">作业单打表项目实体</param>
        /// <returns></returns>
        public int InsertCommand(VoucherItemsEntity_U8 voucheritems)
        {
            // The table name is a literal that must match the database table exactly; the returned
            // int is whatever BaseDal.InsertCommand reports.
            return dal.InsertCommand(voucheritems, "VoucherItems");
        }

        /// <summary>
        /// Same hand-off as InsertCommand but through BaseDal.UpdateCommand; which columns identify
        /// the row to update is decided inside BaseDal, not by this method.
        /// </summary>
        public int UpdateCommand(VoucherItemsEntity_U8 voucheritems)
        {
            return dal.UpdateCommand(voucheritems, "VoucherItems");
        }

        /// <summary>
        /// Fills the entity passed in from the first row the reader returns and hands back that
        /// same instance. Rows are filtered by the where argument when one is given.
        /// If no row comes back, the entity is returned unchanged.
        /// </summary>
        public VoucherItemsEntity_U8 SelectCommandReader(VoucherItemsEntity_U8 voucheritems, string where)
        {
            // The where text is appended verbatim after the keyword where, so it must be a
            // complete SQL condition, and no parameters are bound. Example: where = "AutoId=5"
            // gives select * from VoucherItems where AutoId=5, while null or "" gives select *
            // from VoucherItems over the whole table.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from VoucherItems" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Read is called once, so only the first row is used even when the condition matches
            // several. Without an order by in the where text, the database decides which row comes
            // first.
            if (dr.Read())
            {
                // Every column access and conversion below sits inside this block so the reader
                // can be closed before any failure propagates. A column name missing from the
                // result set also throws here.
                try
                {
                    // DBNull.ToString() returns an empty string, so a NULL column and an empty
                    // text column are both skipped, and the entity keeps whatever value that
                    // property already had; the same test guards every column below.
                    if (!string.IsNullOrEmpty(dr["AutoId"].ToString()))
                    {
                        // Integer columns go through their text form and Convert.ToInt32(string),
                        // which throws FormatException for anything other than a plain integer,
                        // such as "12.5" or "True". It throws OverflowException beyond the Int32
                        // range, for example "3000000000". Either exception lands in the catch
                        // below.
                        voucheritems.AutoId = Convert.ToInt32(dr["AutoId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_ID"].ToString()))
                    {
                        voucheritems.VT_ID = Convert.ToInt32(dr["VT_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CardNum"].ToString()))
                    {
                        // Text columns are copied as their ToString result; Convert.ToString on a
                        // string returns that same string.
                        voucheritems.CardNum = Convert.ToString(dr["CardNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CardItemNum"].ToString()))
                    {
                        voucheritems.CardItemNum = Convert.ToString(dr["CardItemNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CardItemName"].ToString()))
                    {
                        voucheritems.CardItemName = Convert.ToString(dr["CardItemName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CanNotSelect"].ToString()))
                    {
                        voucheritems.CanNotSelect = Convert.ToInt32(dr["CanNotSelect"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ShowIt"].ToString()))
                    {
                        voucheritems.ShowIt = Convert.ToInt32(dr["ShowIt"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["LinkIt"].ToString()))
                    {
                        voucheritems.LinkIt = Convert.ToString(dr["LinkIt"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["LinkTbl"].ToString()))
                    {
                        voucheritems.LinkTbl = Convert.ToString(dr["LinkTbl"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["LinkField"].ToString()))
                    {
                        voucheritems.LinkField = Convert.ToString(dr["LinkField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["TableName"].ToString()))
                    {
                        voucheritems.TableName = Convert.ToString(dr["TableName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FieldName"].ToString()))
                    {
                        voucheritems.FieldName = Convert.ToString(dr["FieldName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FieldType"].ToString()))
                    {
                        voucheritems.FieldType = Convert.ToString(dr["FieldType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ReferType"].ToString()))
                    {
                        voucheritems.ReferType = Convert.ToString(dr["ReferType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ReferTable"].ToString()))
                    {
                        voucheritems.ReferTable = Convert.ToString(dr["ReferTable"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CardSection"].ToString()))
                    {
                        voucheritems.CardSection = Convert.ToString(dr["CardSection"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CardFormula1"].ToString()))
                    {
                        voucheritems.CardFormula1 = Convert.ToString(dr["CardFormula1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CardFormula2"].ToString()))
                    {
                        voucheritems.CardFormula2 = Convert.ToString(dr["CardFormula2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CanModify"].ToString()))
                    {
                        voucheritems.CanModify = Convert.ToInt32(dr["CanModify"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MaxLength"].ToString()))
                    {
                        voucheritems.MaxLength = Convert.ToInt32(dr["MaxLength"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MaxShowLen"].ToString()))
                    {
                        voucheritems.MaxShowLen = Convert.ToInt32(dr["MaxShowLen"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["NumPoint"].ToString()))
                    {
                        voucheritems.NumPoint = Convert.ToInt32(dr["NumPoint"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["IsNull"].ToString()))
                    {
                        voucheritems.IsNull = Convert.ToInt32(dr["IsNull"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CanDelete"].ToString()))
                    {
                        voucheritems.CanDelete = Convert.ToInt32(dr["CanDelete"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UserCheck"].ToString()))
                    {
                        voucheritems.UserCheck = Convert.ToString(dr["UserCheck"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UserPrompt"].ToString()))
                    {
                        voucheritems.UserPrompt = Convert.ToString(dr["UserPrompt"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FormatChar"].ToString()))
                    {
                        voucheritems.FormatChar = Convert.ToString(dr["FormatChar"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["IsMain"].ToString()))
                    {
                        voucheritems.IsMain = Convert.ToInt32(dr["IsMain"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["NeedSum"].ToString()))
                    {
                        voucheritems.NeedSum = Convert.ToString(dr["NeedSum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CalcField"].ToString()))
                    {
                        voucheritems.CalcField = Convert.ToInt32(dr["CalcField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["AliasNum"].ToString()))
                    {
                        voucheritems.AliasNum = Convert.ToString(dr["AliasNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["isSelfDef"].ToString()))
                    {
                        voucheritems.isSelfDef = Convert.ToInt32(dr["isSelfDef"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["COX"].ToString()))
                    {
                        voucheritems.COX = Convert.ToInt32(dr["COX"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["COY"].ToString()))
                    {
                        voucheritems.COY = Convert.ToInt32(dr["COY"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Width"].ToString()))
                    {
                        voucheritems.Width = Convert.ToInt32(dr["Width"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Height"].ToString()))
                    {
                        voucheritems.Height = Convert.ToInt32(dr["Height"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["TabIndex"].ToString()))
                    {
                        voucheritems.TabIndex = Convert.ToInt32(dr["TabIndex"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["DefaultValue"].ToString()))
                    {
                        voucheritems.DefaultValue = Convert.ToString(dr["DefaultValue"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["IsFixedLenght"].ToString()))
                    {
                        voucheritems.IsFixedLenght = Convert.ToInt32(dr["IsFixedLenght"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FormatData"].ToString()))
                    {
                        voucheritems.FormatData = Convert.ToString(dr["FormatData"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FontState"].ToString()))
                    {
                        voucheritems.FontState = Convert.ToString(dr["FontState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["PrintCaption"].ToString()))
                    {
                        voucheritems.PrintCaption = Convert.ToInt32(dr["PrintCaption"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["PrintUpcase"].ToString()))
                    {
                        voucheritems.PrintUpcase = Convert.ToInt32(dr["PrintUpcase"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["PrintInterval"].ToString()))
                    {
                        voucheritems.PrintInterval = Convert.ToString(dr["PrintInterval"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["DataSource"].ToString()))
                    {
                        voucheritems.DataSource = Convert.ToInt32(dr["DataSource"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["EnterType"].ToString()))
                    {
                        voucheritems.EnterType = Convert.ToInt32(dr["EnterType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["DataRule"].ToString()))
                    {
                        voucheritems.DataRule = Convert.ToString(dr["DataRule"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ValidityCheck"].ToString()))
                    {
                        voucheritems.ValidityCheck = Convert.ToInt32(dr["ValidityCheck"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ReserveSegTitlePos"].ToString()))
                    {
                        voucheritems.ReserveSegTitlePos = Convert.ToInt32(dr["ReserveSegTitlePos"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["BuildArchives"].ToString()))
                    {
                        voucheritems.BuildArchives = Convert.ToInt32(dr["BuildArchives"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ReferReturnField"].ToString()))
                    {
                        voucheritems.ReferReturnField = Convert.ToString(dr["ReferReturnField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cmemo"].ToString()))
                    {
                        voucheritems.cmemo = Convert.ToString(dr["cmemo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["nBorder"].ToString()))
                    {
                        voucheritems.nBorder = Convert.ToInt32(dr["nBorder"].ToString());
                    }
                    // Last mapped column. A column added to VoucherItems is ignored here until a
                    // matching block and entity property are added, because nothing is mapped
                    // automatically.
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        voucheritems.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closing before rethrowing keeps a conversion error from leaving the reader
                    // open. The caller's entity may already hold values from the columns read
                    // before the failing one.
                    dr.Close();
                    throw ex;
                }
            }
            // Reached after a successful copy and when no row matched; with the catch above, the
            // reader is closed on every path that gets past dr.Read().
            dr.Close();
            // The returned object is the argument itself, so the caller's reference already
            // reflects the row. If an entity that was already filled is passed in again, NULL
            // columns leave its old values in place.
            return voucheritems;
        }

        /// <summary>
        /// 查询作业单打印条目
        /// </summary>
        /// <returns></returns>
        public DataTable SelectBodyItem()
        {
            // Rows for the fixed VT_ID whose CardSection is 'b', sorted by ascending COY. Unlike
            // SelectTitleItem there is no ShowIt filter, so rows with any ShowIt value come back,
            // and the same text is sent to every backend.
            string sql = "SELECT * FROM VoucherItems WHERE VT_ID='30442' AND CardSection='b'  order by COY asc";
            return dal.SelectCommand(sql, null);
        }


        /// <summary>
        /// 查询作业单打印条目
        /// </summary>
        /// <returns></returns>
        public DataTable SelectTitleItem()
        {
            // Rows for the same VT_ID with CardSection 't' and ShowIt=1, ordered so the DataTable
            // follows ascending COY.
            string sql = "SELECT * FROM VoucherItems WHERE VT_ID='30442' AND CardSection='t'  AND ShowIt=1 order by COY asc";
            // Only an exact, case-sensitive match of "Firebird" switches the text; any other
            // configuration type keeps the ShowIt=1 form.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Identical to the default query except that ShowIt is compared with the literal
                // true instead of 1.
                sql = "SELECT * FROM VoucherItems WHERE VT_ID='30442' AND CardSection='t'  AND ShowIt=true order by COY asc";
            }
            // No parameters are passed because both query texts are fully literal.
            return dal.SelectCommand(sql, null);
        }
    }
}
