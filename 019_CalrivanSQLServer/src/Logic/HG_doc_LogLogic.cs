/*
 * Records lending events for documents in HG_doc_Log, linked to documents by matching EPC to
 * HG_doc_DocInfo.EpcCode. Besides insert and update through BaseDal, it reads one log by EPC and
 * Sate into an entity. It also lists logs either for one EPC or for a class subtree filtered by a
 * search key. Both list queries treat Sate=0 as lent out, which matches the state
 * HG_doc_DocInfoLogic derives, and Firebird syntax is used when the session's configured type is
 * "Firebird".
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Calrivan.SQLServer.Logic
{
    public class HG_doc_LogLogic
    {
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_doc_LogEntity hg_doc_log)
        {
            return dal.InsertCommand(hg_doc_log, "HG_doc_Log", null,null);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_doc_LogEntity hg_doc_log)
        {
            return dal.UpdateCommand(hg_doc_log, "HG_doc_Log", null, null);
        }
        public Calrivan.SQLServer.Entity.HG_doc_LogEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_doc_LogEntity hg_doc_log, string EpcCode,int State)
        {
            Hashtable ht = new Hashtable();
            ht["EPC"] = EpcCode;
            ht["State"] = State;
            // The column is spelled Sate while the parameter is named State. Only the first
            // matching row is mapped, and with none the passed entity is returned unchanged.
            DbDataReader sdr = dal.SelectCommandReader("select * from HG_doc_Log where Sate=@State and EPC=@EPC",ht);
            if (sdr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(sdr["ID"].ToString()))
                        hg_doc_log.ID = Convert.ToInt32(sdr["ID"].ToString());
                    if (!string.IsNullOrEmpty(sdr["EPC"].ToString()))
                        hg_doc_log.EPC = Convert.ToString(sdr["EPC"].ToString());
                    if (!string.IsNullOrEmpty(sdr["AutoName"].ToString()))
                        hg_doc_log.AutoName = Convert.ToString(sdr["AutoName"].ToString());
                    if (!string.IsNullOrEmpty(sdr["UserName"].ToString()))
                        hg_doc_log.UserName = Convert.ToString(sdr["UserName"].ToString());
                    // SatrtTime and StopTime are parsed from their string form with
                    // Convert.ToDateTime, and a NULL column leaves the entity's value in place.
                    if (!string.IsNullOrEmpty(sdr["SatrtTime"].ToString()))
                        hg_doc_log.SatrtTime = Convert.ToDateTime(sdr["SatrtTime"].ToString());
                    if (!string.IsNullOrEmpty(sdr["UseDay"].ToString()))
                        hg_doc_log.UseDay = Convert.ToInt32(sdr["UseDay"].ToString());
                    if (!string.IsNullOrEmpty(sdr["StopTime"].ToString()))
                        hg_doc_log.StopTime = Convert.ToDateTime(sdr["StopTime"].ToString());
                    if (!string.IsNullOrEmpty(sdr["OutDay"].ToString()))
                        hg_doc_log.OutDay = Convert.ToInt32(sdr["OutDay"].ToString());
                   
                    // Sate is read as a boolean value, whether the column is a bit or an integer.
                    if (!string.IsNullOrEmpty(sdr["Sate"].ToString()))
                        hg_doc_log.Sate = Convert.ToBoolean(sdr["Sate"])?1:0;

                }
                catch (Exception ex)
                {
                    sdr.Close();
                    throw ex;
                }
            }
            sdr.Close();
            return hg_doc_log;
        }
        public DataTable SelectLoadDoc(string EpcCode)
        {
            Hashtable ht = new Hashtable();
            ht["EPC"] = EpcCode;
            // Returns every open loan row for this EPC. HG_doc_DocInfoLogic labels a document as
            // lent only when exactly one such row exists.
            string Sqlstr = @"select * from HG_doc_Log where Sate=0 and EPC=@EPC";
            return dal.SelectCommand(Sqlstr, ht);
        }
        public DataTable SelectLoadDoc(int ClassID, string searchKey)
        {
            Hashtable ht = new Hashtable();
            ht["searchKey"] = searchKey;
            ht["ClassID"] = ClassID;
            // The class tree walk matches HG_doc_DocInfoLogic.SelectAllDoc: descendants are
            // gathered pass by pass, then leaf classes plus @ClassID are searched. Sate=1 gets the
            // not-lent label and any other value the lent label. Although the join is a left join,
            // the where clause tests b.ClassID, so log rows with no matching document are dropped.
            // Only Code and ProjectCode are searched, and b.Code is appended as an extra column
            // after a.*.
            string SqlStr = @" declare @t table(id int,IsLast bit,PaerentId int)
                                  insert @t select ID,IsLast,ParentId from HG_doc_DocClass where ParentId =@ClassID
                                  while @@ROWCOUNT>0
                                  begin
	                                    insert @t select ID,IsLast,ParentId from HG_doc_DocClass where ParentId in(select ID from @t)and ID not in(select ID from @t)
                                   end 
                                  select (case when [Sate]=1 then '未借出' else '借出' end) as [State],a.*,b.Code from  HG_doc_Log a
                                  left join HG_doc_DocInfo b on a.EPC=b.EpcCode
                                  where b.ClassID in(select id from @t where IsLast=1 union all select @ClassID)
                                 and(b.Code like '%'+@searchKey+'%'                                  
		                                  or b.ProjectCode like '%'+@searchKey+'%')";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 取全部下级分类
                SqlStr = @"with recursive t (id, IsLast) as (
                                  select ID, IsLast from HG_doc_DocClass where ParentId=@ClassID
                                  union all
                                  select c.ID, c.IsLast from HG_doc_DocClass c inner join t on c.ParentId=t.id)
                                  select (case when a.Sate=1 then cast('未借出' as varchar(20)) else cast('借出' as varchar(20)) end) as State,a.*,b.Code from HG_doc_Log a
                                  left join HG_doc_DocInfo b on a.EPC=b.EpcCode
                                  where b.ClassID in(select id from t where IsLast=1 union all select cast(@ClassID as integer) from rdb$database)
                                  and(b.Code like '%' || @searchKey || '%' or b.ProjectCode like '%' || @searchKey || '%')";
            }
            return dal.SelectCommand(SqlStr, ht);
        }
       

    }
}
