/*
 * Reads, searches and deletes book records in HG_Book_BookInfo, using the category tree in
 * HG_Book_BookClass and the per-copy tag rows in HG_Book_EPC. Single-book reads fill a
 * caller-supplied entity column by column. List queries hand SQL text and a Hashtable of
 * parameters to BaseDal.SelectCommand and return a DataTable. When Session.GetcfgType is
 * "Firebird", SelectAllBook swaps in Firebird SQL with the same columns and filters; any other
 * value runs the SQL Server text. DeleteBook removes a book and its tag rows in one Trans,
 * committing through DBTrans only when both deletes report success.
 */
using SQLServerDAL.Helper;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_Book_BookInfoLogic
    {
        private BaseDal dal = new BaseDal();
        private DBTrans dbTrans = new DBTrans();
        /// <summary>
        /// 插入信息
        /// </summary>
        /// <param name="hg_book_bookinfo"></param>
        public int InsertCommand(HG_Book_BookInfoEntity hg_book_bookinfo)
        {
            return dal.InsertCommand(hg_book_bookinfo, "HG_Book_BookInfo", null, null);
        }
        /// <summary>
        /// 更新信息
        /// </summary>
        /// <param name="hg_book_bookinfo"></param>
        public int UpdateCommand(HG_Book_BookInfoEntity hg_book_bookinfo)
        {
            return dal.UpdateCommand(hg_book_bookinfo, "HG_Book_BookInfo", null, null);
        }

        /// <summary>
        /// 通过ISBN获取内容
        /// </summary>
        /// <param name="ISBN"></param>
        public HG_Book_BookInfoEntity SelectCommandReader(HG_Book_BookInfoEntity hg_book_bookinfo,string ISBN)
        {
            Hashtable ht = new Hashtable();
            ht["ISBN"] = ISBN;
            // Only the first row with this ISBN is mapped. If none exists, the entity is returned
            // as passed in.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_Book_BookInfo where ISBN=@ISBN",ht);
            if (reader.Read())
            {
                try
                {
                    // DBNull.ToString() is empty, so NULL columns are skipped and keep the
                    // entity's previous value. A non-empty value that does not parse, such as text
                    // in Price, throws and reaches the catch below.
                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                    {
                        hg_book_bookinfo.ID = Convert.ToInt32(reader["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Name"].ToString()))
                    {
                        hg_book_bookinfo.Name = Convert.ToString(reader["Name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["ClassID"].ToString()))
                    {
                        hg_book_bookinfo.ClassID = Convert.ToInt32(reader["ClassID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["ISBN"].ToString()))
                    {
                        hg_book_bookinfo.ISBN = Convert.ToString(reader["ISBN"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Price"].ToString()))
                    {
                        hg_book_bookinfo.Price = Convert.ToDecimal(reader["Price"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Author"].ToString()))
                    {
                        hg_book_bookinfo.Author = Convert.ToString(reader["Author"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Publishing"].ToString()))
                    {
                        hg_book_bookinfo.Publishing = Convert.ToString(reader["Publishing"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["publicationTime"].ToString()))
                    {
                        // Date columns go to text and are parsed back with Convert.ToDateTime,
                        // both in the current culture, so fractions of a second are dropped on the
                        // way.
                        hg_book_bookinfo.publicationTime = Convert.ToDateTime(reader["publicationTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["PageNum"].ToString()))
                    {
                        hg_book_bookinfo.PageNum = Convert.ToInt32(reader["PageNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Paper"].ToString()))
                    {
                        hg_book_bookinfo.Paper = Convert.ToString(reader["Paper"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Language"].ToString()))
                    {
                        hg_book_bookinfo.Language = Convert.ToString(reader["Language"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Size"].ToString()))
                    {
                        hg_book_bookinfo.Size = Convert.ToString(reader["Size"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Impression"].ToString()))
                    {
                        hg_book_bookinfo.Impression = Convert.ToInt32(reader["Impression"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["PrintTime"].ToString()))
                    {
                        hg_book_bookinfo.PrintTime = Convert.ToDateTime(reader["PrintTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Binding"].ToString()))
                    {
                        hg_book_bookinfo.Binding = Convert.ToString(reader["Binding"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["BookNum"].ToString()))
                    {
                        hg_book_bookinfo.BookNum = Convert.ToInt32(reader["BookNum"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing, matching the close on the normal path
                    // after the if.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_book_bookinfo;
        }

        /// <summary>
        /// 获取该类型下的图书
        /// </summary>
        public DataTable SelectBook(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ClassID"] = ClassID;
            // Matches only books filed directly under this category, not under its subcategories.
            string sql = "select * from HG_Book_BookInfo where ClassID=@ClassID";
            return dal.SelectCommand(sql,ht);
        }

        /// <summary>
        /// 获取特定图书
        /// </summary>
        public DataTable SelectBook(string ISBN)
        {
            Hashtable ht = new Hashtable();
            ht["ISBN"] = ISBN;
            string sql = "select * from HG_Book_BookInfo where ISBN=@ISBN";
            return dal.SelectCommand(sql, ht);
        }
        /// <summary>
        /// 依书籍类型获取图书
        /// </summary>
        public DataTable SelectAllBook(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ClassID"] = ClassID;
            // Covers the category and its direct children, one level deep. The union all adds
            // @ClassID as one extra row, so books filed under the parent itself also match.
            string sql = @"select * from HG_Book_BookInfo 
                                  where ClassID in(select ID from HG_Book_BookClass where ParentId=@ClassID union all select @ClassID)";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird needs a FROM for the extra row, so the value is selected from the
                // one-row rdb$database table, and the cast gives the bare parameter an integer
                // type.
                sql = "select * from HG_Book_BookInfo where ClassID in(select ID from HG_Book_BookClass where ParentId=@ClassID union all select cast(@ClassID as integer) from rdb$database)";
            }
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 依书籍类型和关键字搜索
        /// </summary>
        public DataTable SelectAllBook(int ClassID,string searchKey)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = ClassID;
            ht["searchKey"] = searchKey;
            // @num holds the copy count per ISBN from HG_Book_EPC. @t is seeded with the direct
            // children of @ID, and each loop pass adds the next level until a pass inserts
            // nothing. Example: 1 → 2 (IsLast 0) → 3 (IsLast 1); the seed adds 2, the first pass
            // adds 3, and the next adds none. Books are kept when filed under a leaf in @t or
            // under @ID itself (here 3 or 1, not 2) and when ISBN, Name or Author contains
            // searchKey.
            string sql = @"declare @num table(ISBN nvarchar(255),BookNum int)
                                  insert @num select ISBN,COUNT(*) from HG_Book_EPC group by ISBN 
                                  declare @t table(id int,IsLast bit,PaerentId int)
                                  insert @t select ID,IsLast,ParentId from HG_Book_BookClass where ParentId =@ID
                                  while @@ROWCOUNT>0
                                  begin
	                                    insert @t select ID,IsLast,ParentId from HG_Book_BookClass where ParentId in(select ID from @t)and ID not in(select ID from @t)
                                   end    
                                 select c.BookNum,a.ID,a.Name,a.ISBN,a.Price,a.Author,a.Publishing,a.publicationTime,a.PageNum
                                 ,a.Paper,a.Language,a.Size,a.Impression,a.PrintTime,a.Binding,b.Name as ClassName from HG_Book_BookInfo a
                                 left join HG_Book_BookClass b on a.ClassID=b.ID 
                                 left join @num c on c.ISBN=a.ISBN
                                 where ClassID in(select id from @t where IsLast=1 union all select @ID)
                                 and ( a.ISBN like '%'+@searchKey+'%'
                                 or a.Name like '%'+@searchKey+'%'
                                 or a.Author like '%'+@searchKey+'%') ";
            // The Firebird text gives the same columns and filter: a recursive CTE replaces the
            // table variable and loop, the copy counts become a derived table, rdb$database
            // supplies the row for @ID, and || replaces + for concatenation.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 取全部下级分类
                sql = @"with recursive t (id, IsLast) as (
                                  select ID, IsLast from HG_Book_BookClass where ParentId=@ID
                                  union all
                                  select c.ID, c.IsLast from HG_Book_BookClass c inner join t on c.ParentId=t.id)
                                  select c.BookNum,a.ID,a.Name,a.ISBN,a.Price,a.Author,a.Publishing,a.publicationTime,a.PageNum
                                  ,a.Paper,a.Language,a.Size,a.Impression,a.PrintTime,a.Binding,b.Name as ClassName from HG_Book_BookInfo a
                                  left join HG_Book_BookClass b on a.ClassID=b.ID
                                  left join (select ISBN,COUNT(*) BookNum from HG_Book_EPC group by ISBN) c on c.ISBN=a.ISBN
                                  where ClassID in(select id from t where IsLast=1 union all select cast(@ID as integer) from rdb$database)
                                  and (a.ISBN like '%' || @searchKey || '%' or a.Name like '%' || @searchKey || '%' or a.Author like '%' || @searchKey || '%')";
            }
            // BookNum is NULL for a book with no HG_Book_EPC rows because of the left join. An
            // empty searchKey turns each pattern into %% and matches every book whose ISBN, Name
            // or Author is not NULL.
            return dal.SelectCommand(sql, ht);
        }
       
        /// <summary>
        /// 删除图书
        /// </summary>
        /// <param name="ISBN"></param>
        public int DeleteBook(string ISBN)
        {
            int result = 0;
            Hashtable ht = new Hashtable();
            ht["ISBN"] = ISBN;
            string sql = string.Empty;
            // The tag rows are deleted only after the book row, and both run under this Trans. A
            // non-positive result from the first delete skips the second and rolls back, and
            // leaving the using block disposes the Trans after commit or rollback.
            using (Trans trans = new Trans())
            {
                sql = @"Delete from HG_Book_BookInfo where ISBN=@ISBN";
                result = dal.DeleteCommand(sql, ht,trans);
                if (result > 0)
                {
                    // Removes every tag row with the same ISBN, reusing the same parameter table.
                    sql = @"Delete from HG_Book_EPC where ISBN=@ISBN";
                    result = dal.DeleteCommand(sql, ht, trans);
                    // DeleteCommand gives 1 whenever the statement ran, also for a book with no tag
                    // rows, so only a failed statement rolls the whole delete back.
                    if (result > 0)
                    {
                        dbTrans.TransCommit(trans);
                        return 1;
                    }
                    else
                    {
                        dbTrans.TransRollBack(trans);
                        return 0;
                    }
                }
                else
                {
                    dbTrans.TransRollBack(trans);
                    return 0;
                }
            }
           
        }
    }
}
