/*
 * Stores and queries document records in HG_doc_DocInfo, keyed by ID or by EpcCode and grouped by
 * ClassID within the HG_doc_DocClass tree. Single records are read into an entity, and lists come
 * back as DataTables from BaseDal. The list queries reach into child classes, and one of them
 * derives a lending state for each document from HG_doc_Log. Queries and the delete switch to
 * Firebird syntax when the session's configured type is "Firebird".
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    public class HG_doc_DocInfoLogic
    {
        private Dal.BaseDal dal = new Dal.BaseDal();
        public int InsertCommand(Entity.HG_doc_DocInfoEntity hg_doc_docinfo)
        {
            return dal.InsertCommand(hg_doc_docinfo, "HG_doc_DocInfo",null,null);
        }
        public int UpdateCommand(Entity.HG_doc_DocInfoEntity hg_doc_docinfo)
        {
            return dal.UpdateCommand(hg_doc_docinfo, "HG_doc_DocInfo",null,null);
        }
        /// <summary>
        /// Fills the caller's entity from the row with this ID. With no row the entity comes back
        /// as passed, and a conversion failure closes the reader and rethrows.
        /// </summary>
        public Entity.HG_doc_DocInfoEntity SelectCommandReader(Entity.HG_doc_DocInfoEntity hg_doc_docinfo, int DocID)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = DocID;
            // The ID is bound as a parameter, and only the first row read is mapped.
            DbDataReader sdr = dal.SelectCommandReader("select * from HG_doc_DocInfo where ID=@ID", ht);
            if (sdr.Read())
            {
                try
                {
                    // Each column is copied only when its text is non-empty. NULL columns read as
                    // empty strings, so those fields keep their earlier values.
                    if (!string.IsNullOrEmpty(sdr["ID"].ToString()))
                        hg_doc_docinfo.ID = Convert.ToInt32(sdr["ID"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Code"].ToString()))
                        hg_doc_docinfo.Code = Convert.ToString(sdr["Code"].ToString());
                    if (!string.IsNullOrEmpty(sdr["EpcCode"].ToString()))
                        hg_doc_docinfo.EpcCode = Convert.ToString(sdr["EpcCode"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Location"].ToString()))
                        hg_doc_docinfo.Location = Convert.ToString(sdr["Location"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ProjectCode"].ToString()))
                        hg_doc_docinfo.ProjectCode = Convert.ToString(sdr["ProjectCode"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ProjectName"].ToString()))
                        hg_doc_docinfo.ProjectName = Convert.ToString(sdr["ProjectName"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Department"].ToString()))
                        hg_doc_docinfo.Department = Convert.ToString(sdr["Department"].ToString());
                    // ProjectTime goes through its string form, so Convert.ToDateTime parses it
                    // with the current culture.
                    if (!string.IsNullOrEmpty(sdr["ProjectTime"].ToString()))
                        hg_doc_docinfo.ProjectTime = Convert.ToDateTime(sdr["ProjectTime"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Approve"].ToString()))
                        hg_doc_docinfo.Approve = Convert.ToString(sdr["Approve"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Audit"].ToString()))
                        hg_doc_docinfo.Audit = Convert.ToString(sdr["Audit"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ProjectLeader"].ToString()))
                        hg_doc_docinfo.ProjectLeader = Convert.ToString(sdr["ProjectLeader"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Chief"].ToString()))
                        hg_doc_docinfo.Chief = Convert.ToString(sdr["Chief"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Design"].ToString()))
                        hg_doc_docinfo.Design = Convert.ToString(sdr["Design"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Proofread"].ToString()))
                        hg_doc_docinfo.Proofread = Convert.ToString(sdr["Proofread"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Drafting"].ToString()))
                        hg_doc_docinfo.Drafting = Convert.ToString(sdr["Drafting"].ToString());
                    if (!string.IsNullOrEmpty(sdr["num"].ToString()))
                        hg_doc_docinfo.num = Convert.ToInt32(sdr["num"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ClassID"].ToString()))
                        hg_doc_docinfo.ClassID = Convert.ToInt32(sdr["ClassID"].ToString());
                }
                catch (Exception ex)
                {
                    sdr.Close();
                    throw ex;
                }
            }
            sdr.Close();
            return hg_doc_docinfo;
        }
        /// <summary>
        /// This overload differs from the ID one in two ways. A found row is mapped onto a fresh
        /// entity, discarding the one passed in, and a mapping failure returns null instead of
        /// throwing. With no match, the passed entity (possibly null) is returned as is.
        /// </summary>
        public Entity.HG_doc_DocInfoEntity SelectCommandReader(Entity.HG_doc_DocInfoEntity hg_doc_docinfo, string EpcCode)
        {
            Hashtable ht = new Hashtable();
            ht["EpcCode"] = EpcCode;
            // If several documents share this EpcCode, only the first row read is used.
            DbDataReader sdr = dal.SelectCommandReader("select * from HG_doc_DocInfo where EpcCode=@EpcCode", ht);
            if (sdr.Read())
            {
                // Starting from a new entity means fields whose columns are NULL stay at their
                // defaults rather than carrying values from the caller's object.
                hg_doc_docinfo = new Entity.HG_doc_DocInfoEntity();
                try
                {
                    if (!string.IsNullOrEmpty(sdr["ID"].ToString()))
                        hg_doc_docinfo.ID = Convert.ToInt32(sdr["ID"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Code"].ToString()))
                        hg_doc_docinfo.Code = Convert.ToString(sdr["Code"].ToString());
                    if (!string.IsNullOrEmpty(sdr["EpcCode"].ToString()))
                        hg_doc_docinfo.EpcCode = Convert.ToString(sdr["EpcCode"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Location"].ToString()))
                        hg_doc_docinfo.Location = Convert.ToString(sdr["Location"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ProjectCode"].ToString()))
                        hg_doc_docinfo.ProjectCode = Convert.ToString(sdr["ProjectCode"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ProjectName"].ToString()))
                        hg_doc_docinfo.ProjectName = Convert.ToString(sdr["ProjectName"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Department"].ToString()))
                        hg_doc_docinfo.Department = Convert.ToString(sdr["Department"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ProjectTime"].ToString()))
                        hg_doc_docinfo.ProjectTime = Convert.ToDateTime(sdr["ProjectTime"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Approve"].ToString()))
                        hg_doc_docinfo.Approve = Convert.ToString(sdr["Approve"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Audit"].ToString()))
                        hg_doc_docinfo.Audit = Convert.ToString(sdr["Audit"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ProjectLeader"].ToString()))
                        hg_doc_docinfo.ProjectLeader = Convert.ToString(sdr["ProjectLeader"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Chief"].ToString()))
                        hg_doc_docinfo.Chief = Convert.ToString(sdr["Chief"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Design"].ToString()))
                        hg_doc_docinfo.Design = Convert.ToString(sdr["Design"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Proofread"].ToString()))
                        hg_doc_docinfo.Proofread = Convert.ToString(sdr["Proofread"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Drafting"].ToString()))
                        hg_doc_docinfo.Drafting = Convert.ToString(sdr["Drafting"].ToString());
                    if (!string.IsNullOrEmpty(sdr["num"].ToString()))
                        hg_doc_docinfo.num = Convert.ToInt32(sdr["num"].ToString());
                    if (!string.IsNullOrEmpty(sdr["ClassID"].ToString()))
                        hg_doc_docinfo.ClassID = Convert.ToInt32(sdr["ClassID"].ToString());
                }
                catch (Exception)
                {
                    sdr.Close();
                    // Any partly filled data is dropped, so callers must test the result for null.
                    return null;
                }
            }
            sdr.Close();
            return hg_doc_docinfo;
        }
        public DataTable SelectDoc(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ClassID"] = ClassID;
            string SqlStr = @"select * from HG_doc_DocInfo where ClassID=@ClassID";
        
            // Returns only documents filed directly under this class, whereas SelectAllDoc also
            // takes the direct children.
            return dal.SelectCommand(SqlStr, ht);
        }
        public DataTable SelectAllDoc(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ClassID"] = ClassID;
            // Matches the class itself plus its direct children only. Grandchildren are not
            // included, and IsLast is not checked. The second union branch returns the parameter
            // as a one-row value so that the class ID joins the IN list.
            string SqlStr = @"select * from HG_doc_DocInfo 
                                  where ClassID in(select ID from HG_doc_DocClass where ParentId=@ClassID union all select @ClassID)";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird needs a FROM clause, so the single row comes from rdb$database. The
                // parameter is cast to integer so its type is known.
                SqlStr = "select * from HG_doc_DocInfo where ClassID in(select ID from HG_doc_DocClass where ParentId=@ClassID union all select cast(@ClassID as integer) from rdb$database)";
            }
            // Example: if class 1 has children 2 and 3, and 4 sits under 2, documents on 1, 2 and
            // 3 are returned but not those on 4.
            return dal.SelectCommand(SqlStr, ht);
        }
        public DataTable SelectAllDoc(int ClassID,string searchKey)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = ClassID;
            ht["searchKey"] = searchKey;
            // The table variable starts with the direct children of @ID, and each loop pass adds
            // children of collected rows that are not yet present; it stops when an insert adds
            // nothing. Example: class 1 has children 2 and 3, and 4 sits under 2. The passes add
            // {2,3}, then {4}, then nothing. Only leaf classes (IsLast=1) plus class 1 are
            // searched, so documents filed on 2 are skipped. The state column gives the lent label
            // only when exactly one log row for the EpcCode has Sate=0; zero or several such rows
            // give the not-lent label. The search key is a substring match over six columns.
            string SqlStr = @"declare @t table(id int,IsLast bit,PaerentId int)
                                  insert @t select ID,IsLast,ParentId from HG_doc_DocClass where ParentId =@ID
                                  while @@ROWCOUNT>0
                                  begin
	                                    insert @t select ID,IsLast,ParentId from HG_doc_DocClass where ParentId in(select ID from @t)and ID not in(select ID from @t)
                                   end  
                                  select  case when(select COUNT(*) from HG_doc_Log where EPC=EpcCode and Sate=0)=1
                                   then '借出' else'未借出' end as [state]
                                  ,* from HG_doc_DocInfo 
                                  where ClassID in(select id from @t where IsLast=1 union all select @ID)
                                  and(Code like '%'+@searchKey+'%'                                  
		                                  or ProjectCode like '%'+@searchKey+'%'
		                                  or Location like '%'+@searchKey+'%'
		                                  or ProjectName like '%'+@searchKey+'%'
		                                  or projectLeader like '%'+@searchKey+'%'
		                                  or Department like '%'+@searchKey+'%'
		                                  )";
            // The recursive CTE gathers the same descendants as the SQL Server loop by joining
            // each level to the one before. rdb$database supplies the row for the class itself,
            // and || replaces + for concatenation.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 取全部下级分类
                SqlStr = @"with recursive t (id, IsLast) as (
                                  select ID, IsLast from HG_doc_DocClass where ParentId=@ID
                                  union all
                                  select c.ID, c.IsLast from HG_doc_DocClass c inner join t on c.ParentId=t.id)
                                  select case when(select COUNT(*) from HG_doc_Log where EPC=EpcCode and Sate=0)=1
                                  then cast('借出' as varchar(20)) else cast('未借出' as varchar(20)) end as state
                                  ,HG_doc_DocInfo.* from HG_doc_DocInfo
                                  where ClassID in(select id from t where IsLast=1 union all select cast(@ID as integer) from rdb$database)
                                  and(Code like '%' || @searchKey || '%' or ProjectCode like '%' || @searchKey || '%' or Location like '%' || @searchKey || '%' or ProjectName like '%' || @searchKey || '%' or projectLeader like '%' || @searchKey || '%' or Department like '%' || @searchKey || '%')";
            }
            return dal.SelectCommand(SqlStr, ht);
        }
        /// <summary>
        /// Removes only the HG_doc_DocInfo row; HG_doc_Log entries for its EpcCode are not touched
        /// here.
        /// </summary>
        public int DeleteDoc(int DocID)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = DocID;
            // SQL Server accepts delete without FROM, while Firebird requires it, hence the second
            // text.
            string SqlStr = @"delete HG_doc_DocInfo where ID=@ID";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                SqlStr = "delete from HG_doc_DocInfo where ID=@ID";
            }
            return dal.DeleteCommand(SqlStr,ht,null,null);
        }
    }
}
