/*
 * Reads and searches loan records in HG_asset_Log. EPC ties a row to an asset's EpcCode, and Sate
 * marks the loan state, with Sate=0 treated as out on loan by the queries below.
 * SelectCommandReader copies the first row for a given EPC and state into a caller entity.
 * SelectLoadDoc either lists open loans for one tag or searches all loans by category tree and
 * asset code, and the search picks SQL Server or Firebird text from Session.GetcfgType.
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
    public class HG_asset_LogLogic
    {
        private BaseDal dal = new BaseDal();
        public int InsertCommand(HG_asset_LogEntity HG_asset_Log)
        {
            return dal.InsertCommand(HG_asset_Log, "HG_asset_Log", null, null);
        }
        public int UpdateCommand(HG_asset_LogEntity HG_asset_Log)
        {
            return dal.UpdateCommand(HG_asset_Log, "HG_asset_Log", null, null);
        }
          /// <summary>
        /// 通过EPC和状态获取记录
        /// </summary>     
        public HG_asset_LogEntity SelectCommandReader(HG_asset_LogEntity HG_asset_Log, string EpcCode, int State)
        {
            Hashtable ht = new Hashtable();
            ht["EPC"] = EpcCode;
            ht["State"] = State;
            // State is compared with the Sate column and EPC with the tag. Only the first matching
            // row is mapped, and with no match the entity is returned unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_asset_Log where Sate=@State and EPC=@EPC",ht );
            if (reader.Read())
            {
                try
                {
                    // NULL columns arrive as DBNull with empty text and are skipped, leaving the
                    // entity's earlier values.
                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                    {
                        HG_asset_Log.ID = Convert.ToInt32(reader["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["EPC"].ToString()))
                    {
                        HG_asset_Log.EPC = Convert.ToString(reader["EPC"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["AutoName"].ToString()))
                    {
                        HG_asset_Log.AutoName = Convert.ToString(reader["AutoName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["UserName"].ToString()))
                    {
                        HG_asset_Log.UserName = Convert.ToString(reader["UserName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["SatrtTime"].ToString()))
                    {
                        HG_asset_Log.SatrtTime =Convert.ToDateTime( reader["SatrtTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(reader["UseDay"].ToString()))
                    {
                        HG_asset_Log.UseDay = Convert.ToInt32(reader["UseDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["StopTime"].ToString()))
                    {
                        HG_asset_Log.StopTime = Convert.ToDateTime(reader["StopTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["OutDay"].ToString()))
                    {
                        HG_asset_Log.OutDay = Convert.ToInt32(reader["OutDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Sate"].ToString()))
                    {
                        // Sate is unboxed directly as bool, so the provider has to return it as a
                        // boolean. True is stored as 1 and false as 0.
                        HG_asset_Log.Sate = (bool)reader["Sate"]?1:0;
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return HG_asset_Log;
        }

        public DataTable SelectLoadDoc(string EpcCode)
        {
            Hashtable ht = new Hashtable();
            ht["EPC"] = EpcCode;
            // Open loans only: rows for this tag whose Sate is 0.
            string sql = "select * from HG_asset_Log where Sate=0 and EPC=@EPC";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 依目录查借阅类型和关键字搜索
        /// </summary>
        public DataTable SelectLoadDoc(int ClassID, string searchKey)
        {
            Hashtable ht = new Hashtable();
            ht["searchKey"] = searchKey;
            ht["ClassID"] = ClassID;
            // Collects every descendant of @ClassID in @t with the same loop as the asset search.
            // It then keeps loan rows whose asset is in a leaf category or in @ClassID itself and
            // whose asset Code contains searchKey. Sate 1 is labelled 未借出 and anything else 借出.
            // Logs with no matching asset drop out despite the left join, because the where clause
            // tests b.ClassID, which is NULL for them.
            string sql = @" declare @t table(id int,IsLast bit,PaerentId int)
                                  insert @t select ID,IsLast,ParentId from HG_asset_AssetClass where ParentId =@ClassID
                                  while @@ROWCOUNT>0
                                  begin
	                                    insert @t select ID,IsLast,ParentId from HG_asset_AssetClass where ParentId in(select ID from @t)and ID not in(select ID from @t)
                                   end 
                                  select (case when [Sate]=1 then '未借出' else '借出' end) as [State],a.*,b.Code from  HG_asset_Log a
                                  left join HG_asset_AssetInfo b on a.EPC=b.EpcCode
                                  where b.ClassID in(select id from @t where IsLast=1 union all select @ClassID)
                                 and(b.Code like '%'+@searchKey+'%'                                  
								  )";
            // The Firebird text uses a recursive CTE in place of the loop, casts to give the
            // labels and the extra @ClassID row a type, rdb$database as the one-row source, and ||
            // for the pattern.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 取全部下级分类
                sql = @"with recursive t (id, IsLast) as (
                                  select ID, IsLast from HG_asset_AssetClass where ParentId=@ClassID
                                  union all
                                  select c.ID, c.IsLast from HG_asset_AssetClass c inner join t on c.ParentId=t.id)
                                  select (case when a.Sate=1 then cast('未借出' as varchar(20)) else cast('借出' as varchar(20)) end) as State,a.*,b.Code from HG_asset_Log a
                                  left join HG_asset_AssetInfo b on a.EPC=b.EpcCode
                                  where b.ClassID in(select id from t where IsLast=1 union all select cast(@ClassID as integer) from rdb$database)
                                  and(b.Code like '%' || @searchKey || '%')";
            }
            return dal.SelectCommand(sql, ht);
        }
    }
}
