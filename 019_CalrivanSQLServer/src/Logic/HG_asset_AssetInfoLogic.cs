/*
 * Reads, searches and deletes asset records in HG_asset_AssetInfo, grouped by the category tree in
 * HG_asset_AssetClass and tied by EPC code to loan rows in HG_asset_Log. Two SelectCommandReader
 * overloads look up an asset by ID or by EpcCode and copy the first matching row column by column.
 * The list queries return DataTables from BaseDal.SelectCommand. The keyword search and DeleteDoc
 * pick SQL Server or Firebird SQL from Session.GetcfgType and keep the same filter. Loan state is
 * worked out per asset from HG_asset_Log rows with Sate=0.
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
    public class HG_asset_AssetInfoLogic
    {
        private BaseDal dal = new BaseDal();
        public int InsertCommand(HG_asset_AssetInfoEntity hg_asset_assetinfo)
        {
            return dal.InsertCommand(hg_asset_assetinfo, "HG_asset_AssetInfo", null, null);
        }
        public int UpdateCommand(HG_asset_AssetInfoEntity hg_asset_assetinfo)
        {
            return dal.UpdateCommand(hg_asset_assetinfo, "HG_asset_AssetInfo", null, null);
        }

         /// <summary>
        /// 通过ID获取内容
        /// </summary>     
        public HG_asset_AssetInfoEntity SelectCommandReader(HG_asset_AssetInfoEntity hg_asset_assetinfo,int ID)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = ID;
            // Only the first row is mapped. If no asset has this ID, the passed entity comes back
            // unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_asset_AssetInfo where ID=@ID",ht );
            if (reader.Read())
            {
                try
                {
                    // A NULL column's DBNull gives an empty string, so that field is left as it
                    // was. Price, Memory and the other hardware fields are kept as text, while ID
                    // and ClassID are parsed as integers and BuyTime as a date.
                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                    {
                        hg_asset_assetinfo.ID = Convert.ToInt32(reader["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Code"].ToString()))
                    {
                        hg_asset_assetinfo.Code = Convert.ToString(reader["Code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["EpcCode"].ToString()))
                    {
                        hg_asset_assetinfo.EpcCode = Convert.ToString(reader["EpcCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Location"].ToString()))
                    {
                        hg_asset_assetinfo.Location = Convert.ToString(reader["Location"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["IpAddress"].ToString()))
                    {
                        hg_asset_assetinfo.IpAddress = Convert.ToString(reader["IpAddress"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["BuyTime"].ToString()))
                    {
                        // BuyTime passes through text and Convert.ToDateTime, so it is parsed in
                        // the current culture and loses any fraction of a second.
                        hg_asset_assetinfo.BuyTime = Convert.ToDateTime(reader["BuyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Model"].ToString()))
                    {
                        hg_asset_assetinfo.Model = Convert.ToString(reader["Model"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Cpu"].ToString()))
                    {
                        hg_asset_assetinfo.Cpu = Convert.ToString(reader["Cpu"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["MaianBoard"].ToString()))
                    {
                        hg_asset_assetinfo.MaianBoard = Convert.ToString(reader["MaianBoard"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["VGACard"].ToString()))
                    {
                        hg_asset_assetinfo.VGACard = Convert.ToString(reader["VGACard"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Diskcom"].ToString()))
                    {
                        hg_asset_assetinfo.Diskcom = Convert.ToString(reader["Diskcom"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Memory"].ToString()))
                    {
                        hg_asset_assetinfo.Memory = Convert.ToString(reader["Memory"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Power"].ToString()))
                    {
                        hg_asset_assetinfo.Power = Convert.ToString(reader["Power"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Price"].ToString()))
                    {
                        hg_asset_assetinfo.Price = Convert.ToString(reader["Price"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Address"].ToString()))
                    {
                        hg_asset_assetinfo.Address = Convert.ToString(reader["Address"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Warranty"].ToString()))
                    {
                        hg_asset_assetinfo.Warranty = Convert.ToString(reader["Warranty"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["ClassID"].ToString()))
                    {
                        hg_asset_assetinfo.ClassID = Convert.ToInt32(reader["ClassID"].ToString());
                    }
                    
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing; on success it is closed after the if.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_asset_assetinfo;
        }

        /// <summary>
        /// 通过EPC查找
        /// </summary>
        public HG_asset_AssetInfoEntity SelectCommandReader(HG_asset_AssetInfoEntity hg_asset_assetinfo, string EpcCode)
        {
            Hashtable ht = new Hashtable();
            ht["EpcCode"] = EpcCode;
            // Only the first row is read, so if several assets share an EpcCode, the others are
            // ignored.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_asset_AssetInfo where EpcCode=@EpcCode", ht);
            if (reader.Read())
            {
                try
                {
                    // Once a row is found, the caller's object is replaced by a fresh entity, so
                    // fields already set on it are not carried into the result and the caller must
                    // use the return value. When no row matches, the passed object itself is
                    // returned.
                    hg_asset_assetinfo = new HG_asset_AssetInfoEntity();
                    // From here the mapping matches the ID overload field for field, with the same
                    // skipping of NULL columns.
                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                    {
                        hg_asset_assetinfo.ID = Convert.ToInt32(reader["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Code"].ToString()))
                    {
                        hg_asset_assetinfo.Code = Convert.ToString(reader["Code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["EpcCode"].ToString()))
                    {
                        hg_asset_assetinfo.EpcCode = Convert.ToString(reader["EpcCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Location"].ToString()))
                    {
                        hg_asset_assetinfo.Location = Convert.ToString(reader["Location"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["IpAddress"].ToString()))
                    {
                        hg_asset_assetinfo.IpAddress = Convert.ToString(reader["IpAddress"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["BuyTime"].ToString()))
                    {
                        hg_asset_assetinfo.BuyTime = Convert.ToDateTime(reader["BuyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Model"].ToString()))
                    {
                        hg_asset_assetinfo.Model = Convert.ToString(reader["Model"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Cpu"].ToString()))
                    {
                        hg_asset_assetinfo.Cpu = Convert.ToString(reader["Cpu"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["MaianBoard"].ToString()))
                    {
                        hg_asset_assetinfo.MaianBoard = Convert.ToString(reader["MaianBoard"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["VGACard"].ToString()))
                    {
                        hg_asset_assetinfo.VGACard = Convert.ToString(reader["VGACard"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Diskcom"].ToString()))
                    {
                        hg_asset_assetinfo.Diskcom = Convert.ToString(reader["Diskcom"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Memory"].ToString()))
                    {
                        hg_asset_assetinfo.Memory = Convert.ToString(reader["Memory"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Power"].ToString()))
                    {
                        hg_asset_assetinfo.Power = Convert.ToString(reader["Power"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Price"].ToString()))
                    {
                        hg_asset_assetinfo.Price = Convert.ToString(reader["Price"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Address"].ToString()))
                    {
                        hg_asset_assetinfo.Address = Convert.ToString(reader["Address"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Warranty"].ToString()))
                    {
                        hg_asset_assetinfo.Warranty = Convert.ToString(reader["Warranty"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["ClassID"].ToString()))
                    {
                        hg_asset_assetinfo.ClassID = Convert.ToInt32(reader["ClassID"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_asset_assetinfo;
        }

        /// <summary>
        /// 获取该类型下的资产
        /// </summary>
        public DataTable SelectDoc(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ClassID"] = ClassID;
            // Direct members of this category only; subcategories are not searched.
            string sql = "select * from HG_asset_AssetInfo where ClassID=@ClassID";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 依目录类型获取文档
        /// </summary>
        public DataTable SelectAllDoc(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ClassID"] = ClassID;
            // Takes the given class plus its direct children, one level only. The child IDs come
            // from HG_asset_AssetClass.ParentId, the same table the deeper search in the next
            // method walks.
            string sql = @"select * from HG_doc_DocInfo 
                                  where ClassID in(select ID from HG_asset_AssetClass where ParentId=@ClassID union all select @ClassID)";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 依目录类型和关键字搜索
        /// </summary>
        public DataTable SelectAllDoc(int ClassID,string searchKey)
        {
            // The class ID is stored under the key ID because the search SQL names its parameter
            // @ID. searchKey is wrapped in % signs in the SQL, so it matches anywhere in a field,
            // and an empty key matches any non-NULL value.
            Hashtable ht = new Hashtable();
            ht["ID"] = ClassID;
            ht["searchKey"] = searchKey;
            // @t is filled with the direct children of @ID. Each loop pass adds the children of
            // rows already in @t that are not yet there, and the loop stops when a pass adds no
            // rows, so @t ends up with every descendant. Only leaf categories (IsLast=1) and @ID
            // itself are kept. With 5 → 6 (IsLast 0) → 7 (IsLast 1), assets in 7 and 5 match, but
            // those filed in 6 do not. A keyword match on Code, Location, IpAddress, Model or
            // Address is also required.
            string sql = @"declare @t table(id int,IsLast bit,PaerentId int)
                                  insert @t select ID,IsLast,ParentId from HG_asset_AssetClass where ParentId =@ID
                                  while @@ROWCOUNT>0
                                  begin
	                                    insert @t select ID,IsLast,ParentId from HG_asset_AssetClass where ParentId in(select ID from @t)and ID not in(select ID from @t)
                                   end  
                                   select  case when(select COUNT(*) from HG_asset_Log where EPC=EpcCode and Sate=0)=1
                                   then '借出' else'未借出' end as [state]
                                  ,* from HG_asset_AssetInfo                                   
                                  where ClassID in(select id from @t where IsLast=1 union all select @ID)
                                 and(Code like '%'+@searchKey+'%'
                                  or Location like '%'+@searchKey+'%'
                                  or IpAddress like '%'+@searchKey+'%'
                                  or [Model]   like '%'+@searchKey+'%'
                                  or [Address] like '%'+@searchKey+'%'                           
								  )	";
            // The Firebird text returns the same rows: a recursive CTE stands in for the loop, the
            // literal labels are cast to varchar so the CASE has a declared type, the extra row
            // for @ID comes from rdb$database, and || builds the patterns.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 取全部下级分类
                sql = @"with recursive t (id, IsLast) as (
                                  select ID, IsLast from HG_asset_AssetClass where ParentId=@ID
                                  union all
                                  select c.ID, c.IsLast from HG_asset_AssetClass c inner join t on c.ParentId=t.id)
                                  select case when(select COUNT(*) from HG_asset_Log where EPC=EpcCode and Sate=0)=1
                                  then cast('借出' as varchar(20)) else cast('未借出' as varchar(20)) end as state
                                  ,HG_asset_AssetInfo.* from HG_asset_AssetInfo
                                  where ClassID in(select id from t where IsLast=1 union all select cast(@ID as integer) from rdb$database)
                                  and(Code like '%' || @searchKey || '%' or Location like '%' || @searchKey || '%' or IpAddress like '%' || @searchKey || '%' or Model like '%' || @searchKey || '%' or Address like '%' || @searchKey || '%')";
            }
            // The state column reads 借出 when the count of HG_asset_Log rows for the asset's
            // EpcCode with Sate=0 equals 1, and 未借出 for any other count, including zero.
            return dal.SelectCommand(sql, ht);
        }
       
        /// <summary>
        /// 通过ID删除资产
        /// </summary>
        public int DeleteDoc(int DocID)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = DocID;
            // SQL Server accepts delete without FROM, but Firebird needs delete from, hence the
            // separate text.
            string sql = @"delete HG_asset_AssetInfo where ID=@ID";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "delete from HG_asset_AssetInfo where ID=@ID";
            }
            // Only the asset row is removed. Loan rows in HG_asset_Log that carry its EpcCode are
            // left in place.
            return dal.DeleteCommand(sql, ht);
        }
    }
}
