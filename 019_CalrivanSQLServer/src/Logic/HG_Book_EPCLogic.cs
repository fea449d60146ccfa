/*
 * Reads and maintains HG_Book_EPC, which ties each EPC code to an ISBN, a numeric State and a
 * comment. Besides the BaseDal insert, update and reader calls, each query method puts its named
 * parameters in a Hashtable and passes them with the SQL text. Several methods replace the SQL
 * Server statement with a Firebird form when Session.GetcfgType is "Firebird". UpdateEpcState
 * takes the caller's Trans, so the loan code can change a tag's state in the same transaction as
 * its log row. CheckLoad counts uses of an EPC across the book, asset and document tables and
 * their logs.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Entity;
using System.Data;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_Book_EPCLogic  EPCBOOK表 的业务类
    /// 生成日期:2010-07-27 14:24:38
    /// </summary>
    public class HG_Book_EPCLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(HG_Book_EPCEntity hg_book_epc)
        {
            return dal.InsertCommand(hg_book_epc, "HG_Book_EPC");
        }
        public int UpdateCommand(HG_Book_EPCEntity hg_book_epc)
        {
            return dal.UpdateCommand(hg_book_epc, "HG_Book_EPC");
        }
        public HG_Book_EPCEntity SelectCommandReader(HG_Book_EPCEntity hg_book_epc,string where)
        {           
            // The where text is raw SQL appended after " where ", and a null or empty filter
            // selects every row. Only the first row read is copied.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_Book_EPC" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {  
                  // Empty strings and database nulls leave the matching entity field untouched.
                  if(!string.IsNullOrEmpty(dr["ID"].ToString()))
                  {
				   hg_book_epc.ID = Convert.ToInt32(dr["ID"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["EPC"].ToString()))
                  {
				   hg_book_epc.EPC = Convert.ToString(dr["EPC"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["ISBN"].ToString()))
                  {
				   hg_book_epc.ISBN = Convert.ToString(dr["ISBN"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["State"].ToString()))
                  {
				   hg_book_epc.State = Convert.ToInt32(dr["State"].ToString());
                  }
                  if(!string.IsNullOrEmpty(dr["Comment"].ToString()))
                  {
				   hg_book_epc.Comment = Convert.ToString(dr["Comment"].ToString());
                   }
				} 
				catch (Exception e)
				{
					// Closes the reader before rethrowing, because the exception skips the Close
					// further down.
					dr.Close();
					throw e;
				}
			}
			dr.Close();
            // Returns the caller's own instance, unchanged when no row matched.
            return hg_book_epc;
        }
        /// <summary>
        /// Lists every EPC copy for one ISBN, left-joined to its book info. State 1 shows one label
        /// and every other value shows the other. Copies with no matching book info still appear,
        /// with the b columns null.
        /// </summary>
        public DataTable SelectEpcByisbn(string ISBN)
        {
            Hashtable hs = new Hashtable();
            hs["ISBN"] = ISBN;
            string sqlstr = @"select a.ID,EPC,a.ISBN,(case when [State]=1 then '未借出' else '借出' end) as [State],Comment,b.* from HG_Book_EPC a
                                  left join HG_Book_BookInfo b on a.ISBN=b.ISBN  where a.ISBN=@ISBN";
            // Firebird does not accept the bracketed [State] identifier, so this variant names
            // a.State directly and casts both labels to varchar(20).
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sqlstr = @"select a.ID,EPC,a.ISBN,(case when a.State=1 then cast('未借出' as varchar(20)) else cast('借出' as varchar(20)) end) as State,Comment,b.* from HG_Book_EPC a
                                  left join HG_Book_BookInfo b on a.ISBN=b.ISBN  where a.ISBN=@ISBN";
            }
            return dal.SelectCommand(sqlstr,hs);
        }
        /// <summary>
        /// Lists copies whose book is in ClassID itself or in a leaf class below it. The book's
        /// name, ISBN or author, or the copy's BookCode or comment, must contain searchKey. An
        /// empty searchKey matches every non-null value. Because the filter tests a.ClassID, copies
        /// without matching book info drop out.
        /// </summary>
        public DataTable SelectEpc(int ClassID,string searchKey)
        {
            Hashtable hs = new Hashtable();
            hs["ID"] = ClassID;
            hs["searchKey"] = searchKey;
            // The SQL Server text collects descendants into @t by inserting children of rows
            // already in @t until an insert adds none (@@ROWCOUNT 0). The "ID not in" test stops
            // rows from being re-added. Example: with tree 1→2→3 where only 3 has IsLast=1 and
            // ClassID is 1, @t becomes {2,3} and the accepted classes are {3,1}.
            string sqlstr = @"declare @t table(id int,IsLast bit,PaerentId int)
                                  insert @t select ID,IsLast,ParentId from HG_Book_BookClass where ParentId =@ID
                                  while @@ROWCOUNT>0
                                  begin
	                                    insert @t select ID,IsLast,ParentId from HG_Book_BookClass where ParentId in(select ID from @t)and ID not in(select ID from @t)
                                   end    
                                 select c.BookCode,c.ID,c.EPC,(case when [State]=1 then '未借出' else '借出' end) as [State],c.Comment,a.Name,a.ISBN,a.Price,a.Author,a.Publishing,a.                                           publicationTime,a.PageNum
                                 ,a.Paper,a.Language,a.Size,a.Impression,a.PrintTime,a.Binding,b.Name as ClassName
                                 from HG_Book_EPC c
                                 left join HG_Book_BookInfo a on c.ISBN=a.ISBN
                                 left join HG_Book_BookClass b on a.ClassID=b.ID 
                                 where a.ClassID in(select id from @t where IsLast=1 union all select @ID)
                                and (a.Name like '%'+@searchKey+'%' 
                                 or a.ISBN like '%'+@searchKey+'%'                                
                                 or a.Author like '%'+@searchKey+'%'
                                 or c.BookCode like '%'+@searchKey+'%' 
                                 or c.Comment like '%'+@searchKey+'%') ";
            // rdb$database supplies exactly one row, so @ID can be unioned in as a constant.
            // Strings are joined with || instead of +. The recursive CTE has no visited check, so
            // the class tree must be free of cycles.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 取全部下级分类
                sqlstr = @"with recursive t (id, IsLast) as (
                                  select ID, IsLast from HG_Book_BookClass where ParentId=@ID
                                  union all
                                  select c.ID, c.IsLast from HG_Book_BookClass c inner join t on c.ParentId=t.id)
                                  select c.BookCode,c.ID,c.EPC,(case when c.State=1 then cast('未借出' as varchar(20)) else cast('借出' as varchar(20)) end) as State,c.Comment,a.Name,a.ISBN,a.Price,a.Author,a.Publishing,a.publicationTime,a.PageNum
                                  ,a.Paper,a.Language,a.Size,a.Impression,a.PrintTime,a.Binding,b.Name as ClassName
                                  from HG_Book_EPC c
                                  left join HG_Book_BookInfo a on c.ISBN=a.ISBN
                                  left join HG_Book_BookClass b on a.ClassID=b.ID
                                  where a.ClassID in(select id from t where IsLast=1 union all select cast(@ID as integer) from rdb$database)
                                  and (a.Name like '%' || @searchKey || '%' or a.ISBN like '%' || @searchKey || '%' or a.Author like '%' || @searchKey || '%' or c.BookCode like '%' || @searchKey || '%' or c.Comment like '%' || @searchKey || '%')";
            }
            return dal.SelectCommand(sqlstr,hs);
        }
        /// <summary>
        /// Exact match on EPC, returning all columns of every matching row.
        /// </summary>
        public DataTable SelectEpc(string epc)
        {
            Hashtable hs = new Hashtable();
            hs["epc"] = epc;
            string sqlstr = "select * from HG_Book_EPC where EPC=@epc";
            return dal.SelectCommand(sqlstr, hs);
        }
        /// <summary>
        /// Deletes every row with this EPC and returns DeleteCommand's count. Firebird requires the
        /// FROM keyword that the T-SQL form omits.
        /// </summary>
        public int DeleteEpc(string epc)
        {
            Hashtable hs = new Hashtable();
            hs["epc"] = epc;
            string sqlstr = "delete HG_Book_EPC where EPC=@epc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sqlstr = "delete from HG_Book_EPC where EPC=@epc";
            }
            return dal.DeleteCommand(sqlstr, hs);
        }
        /// <summary>
        /// Runs inside the caller's Trans and returns UpdateCommand's count. loan and Back treat 0,
        /// meaning no tag with that EPC, as failure and roll back.
        /// </summary>
        public int UpdateEpcState(int State,string epc,Trans trans)
        {
            Hashtable hs = new Hashtable();
            hs["State"] = State;
            hs["epc"] = epc;
            string sqlstr = "update HG_Book_EPC set State=@State where EPC=@epc";
            return dal.UpdateCommand(sqlstr, hs, trans);
        }
        public DataTable SelectLoad(int bookClassID,string searchKey)
        {
            Hashtable hs = new Hashtable();
            hs["ClassID"] = bookClassID;
            hs["searchKey"] = searchKey;
            string sqlstr = @"declare @t table(id int,IsLast bit,PaerentId int)
                                  insert @t select ID,IsLast,ParentId from HG_Book_BookClass where ParentId =@ClassID
                                  while @@ROWCOUNT>0
                                  begin
	                                    insert @t select ID,IsLast,ParentId from HG_Book_BookClass where ParentId in(select ID from @t)and ID not in(select ID                                  from @t)
                                   end    
                                select c.BookCode,a.ID,a.EPC,a.AutoName,a.UserName,a.SatrtTime,a.StopTime,a.UseDay,a.OutDay,case when a.Sate=0 then '未归还' else                                    '归还' end as Sate,b.ISBN,b.Name
                                from HG_Book_Log a
                                left join HG_Book_EPC c on a.EPC=c.EPC
                                left join HG_Book_BookInfo b on c.ISBN=b.ISBN
                                where ClassID in(select id from @t where IsLast=1 union all select @ClassID)
                                 and (b.Name like '%'+@searchKey+'%' 
                                 or b.ISBN like '%'+@searchKey+'%'                                
                                 or a.AutoName like '%'+@searchKey+'%'
                                 or a.UserName like '%'+@searchKey+'%'                                                                
                                 )";
            // Same Firebird shape as in SelectEpc: an acyclic recursive CTE, a single-row
            // rdb$database constant and || concatenation.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 取全部下级分类
                sqlstr = @"with recursive t (id, IsLast) as (
                                  select ID, IsLast from HG_Book_BookClass where ParentId=@ClassID
                                  union all
                                  select c.ID, c.IsLast from HG_Book_BookClass c inner join t on c.ParentId=t.id)
                                  select c.BookCode,a.ID,a.EPC,a.AutoName,a.UserName,a.SatrtTime,a.StopTime,a.UseDay,a.OutDay,case when a.Sate=0 then cast('未归还' as varchar(20)) else cast('归还' as varchar(20)) end as Sate,b.ISBN,b.Name
                                  from HG_Book_Log a
                                  left join HG_Book_EPC c on a.EPC=c.EPC
                                  left join HG_Book_BookInfo b on c.ISBN=b.ISBN
                                  where ClassID in(select id from t where IsLast=1 union all select cast(@ClassID as integer) from rdb$database)
                                  and (b.Name like '%' || @searchKey || '%' or b.ISBN like '%' || @searchKey || '%' or a.AutoName like '%' || @searchKey || '%' or a.UserName like '%' || @searchKey || '%')";
            }
            return dal.SelectCommand(sqlstr, hs);
        }
        /// <summary>
        /// 检查 epc是否被使用过
        /// </summary>
        /// <param name="EpcCode"></param>
        /// <returns></returns>
        public bool CheckLoad(string EpcCode)
        {
            Hashtable hs = new Hashtable();
            hs["epc"] = EpcCode;
            // Each nested scalar subquery adds its count to the next outer COUNT(*), so the result
            // is one row with one column holding the total across the three tables.
            string sqlStr = @"select (select (select COUNT(*) from HG_Book_EPC where EPC=@epc)+COUNT(*) from HG_asset_AssetInfo where EpcCode=@epc)+  
                                    COUNT(*) from HG_doc_DocInfo where EpcCode=@epc";
            DataTable isUsed = dal.SelectCommand(sqlStr, hs);
            if (int.Parse(isUsed.Rows[0][0].ToString()) > 0)//表示已经被使用过
            {
                // Because each branch selects *, the three log tables must have union-compatible
                // column lists for this statement to run.
                string sqlStr1 = @"select * from HG_Book_Log where EPC=@epc and Sate=0
                                  union all
                                  select * from HG_asset_Log where EPC=@epc and Sate=0
                                  union all
                                  select * from HG_doc_Log where EPC=@epc and Sate=0";
                DataTable isLoad = dal.SelectCommand(sqlStr1, hs);
                if (isLoad.Rows.Count > 0)//外借
                    return true;
                else
                    return false;
            }
            else
                return true;
        }
    }
}
