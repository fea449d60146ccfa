/*
 * Maps one row of HG_Book_BookValue into a caller-supplied entity, and passes inserts and updates
 * of that entity straight to BaseDal together with the table name.
 */
using SQLServerDAL.Helper;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_Book_BookValueLogic
    {
        private BaseDal dal = new BaseDal();
        public int InsertCommand(HG_Book_BookValueEntity hg_book_bookvalue)
        {
            return dal.InsertCommand(hg_book_bookvalue, "HG_Book_BookValue", null, null);
        }
        public int UpdateCommand(HG_Book_BookValueEntity hg_book_bookvalue)
        {
            return dal.UpdateCommand(hg_book_bookvalue, "HG_Book_BookValue", null, null);
        }
        /// <summary>
        /// The where text is appended unchanged after a where keyword, with no parameters, so it
        /// must be a complete SQL condition on this table. A null or empty value reads the whole
        /// table, and only the first row returned is mapped.
        /// </summary>
        public HG_Book_BookValueEntity SelectCommandReader(HG_Book_BookValueEntity hg_book_bookvalue, string where)
        {
            // The where argument, when given, filters the rows of HG_Book_BookValue.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_Book_BookValue" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    // NULL columns come back as DBNull with empty text, so they are skipped and
                    // the entity keeps its earlier values. With no row at all, the entity is
                    // returned untouched.
                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                    {
                        hg_book_bookvalue.ID = Convert.ToInt32(reader["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Value"].ToString()))
                    {
                        hg_book_bookvalue.Value = Convert.ToString(reader["Value"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["DefinedID"].ToString()))
                    {
                        hg_book_bookvalue.DefinedID = Convert.ToInt32(reader["DefinedID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["BookID"].ToString()))
                    {
                        hg_book_bookvalue.BookID = Convert.ToInt32(reader["BookID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_book_bookvalue;
        }
    }
}
