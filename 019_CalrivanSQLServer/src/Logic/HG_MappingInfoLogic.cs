/*
 * Stores and reads the server or drive mapping entries in HG_MappingInfo through one BaseDal
 * instance. Inserts and updates hand an entity and the table name to BaseDal, while reads pass a
 * Hashtable of named parameters and get back either a DataTable or a DbDataReader. The two delete
 * methods run the same parameterised delete inside a transaction whose type follows the session's
 * configured database type; they return 1 after a commit and 0 after a rollback or for an unknown
 * type. Entries are kept in HG_M_Num order, which getdisktb and getlast use to find the entries
 * after or before a given number. SelectFileServer returns either the mapping entries or the
 * folders under one entry, with the same columns in both cases, and SelectOpenAllPerm reads
 * process-control rows instead.
 */
using Calrivan.SQLServer.Entity;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 文件映射 的摘要说明。
    /// </summary>
    public class HG_MappingInfoLogic
    {
        /// <summary>
        /// Created once per logic instance; every method in the class sends its SQL through this
        /// object.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        /// <summary>
        /// 添加文件映射表实体信息
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_MappingInfoEntity hg_mappinginfo)
        {
            // BaseDal builds the insert from the entity's values and the table name given here,
            // and its return code is passed back unchanged.
            int Code = dal.InsertCommand(hg_mappinginfo, "HG_MappingInfo");
            return Code;           
        }
        /// <summary>
        /// 修改文件映射表实体信息
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_MappingInfoEntity hg_mappinginfo)
        {
            // Same pattern as the insert: BaseDal builds the update from the entity and the table
            // name, and its code is returned as is.
            int Code = dal.UpdateCommand(hg_mappinginfo, "HG_MappingInfo");
            return Code;
        }
        /// <summary>
        /// 删除文件映射表实体信息
        /// </summary>
        public int HG_SerDelete(int MID)
        {
            // The key is named to match the @MID placeholder in the delete statement below.
            Hashtable ht = new Hashtable();
            ht.Add("MID", MID);
            string sql = @"Delete from HG_MappingInfo where HG_M_ID=@MID";
            // GetcfgType is read again for each comparison. Any value other than the two handled
            // names returns 0 and leaves the table untouched.
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                // The using block disposes the transaction after the commit or the rollback. This
                // transaction goes in DeleteCommand's third argument with null in the fourth, the
                // reverse of the Firebird branch below.
                using (SQLServerDAL.Helper.Trans ts = new SQLServerDAL.Helper.Trans())
                {
                    try
                    {
                        // If the delete or the commit throws, the catch below rolls back and
                        // returns 0, so the caller sees only 1 or 0 and not the exception.
                        dal.DeleteCommand(sql, ht, ts, null);
                        ts.Commit();
                        // The affected row count is not checked, so 1 is returned even when no row
                        // had this HG_M_ID.
                        return 1;
                    }
                    catch
                    {
                        ts.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (SQLServerDAL.Helper.FbTrans ts = new SQLServerDAL.Helper.FbTrans())
                {
                    try
                    {
                        // Mirrors the SQL Server branch, except that the Firebird transaction is
                        // passed as the fourth argument.
                        dal.DeleteCommand(sql, ht, null, ts);
                        ts.Commit();
                        return 1;
                    }
                    catch
                    {
                        ts.RollBack();
                        return 0;
                    }
                }
            }
            else
                return 0;
        }
        /// <summary>
        /// 根据条件查找文件映射表实体信息
        /// </summary>
        /// <param name="hg_mappinginfo">文件映射表实体类</param>
        /// <param name="Id">映射编号</param> 
        public Calrivan.SQLServer.Entity.HG_MappingInfoEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_MappingInfoEntity hg_mappinginfo, string Id)
        {
            // The caller supplies the entity to fill. Any field whose column is NULL or empty
            // keeps the value the caller already set.
            Hashtable ht = new Hashtable();
            ht.Add("Id", Id); 
            DbDataReader reader = dal.SelectCommandReader("select * from HG_MappingInfo where HG_M_ID=@Id",ht);
            // Only the first matching row is read. When nothing matches, the entity comes back
            // exactly as it was passed in.
            if (reader.Read())
            {
                try
                {
                    // Each column is converted through its string form. A DBNull value gives an
                    // empty string, so NULL columns are skipped instead of making Convert.ToInt32
                    // throw.
                    if (!string.IsNullOrEmpty(reader["HG_M_ID"].ToString()))
                    {
                        hg_mappinginfo.HG_M_ID = Convert.ToInt32(reader["HG_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_IP"].ToString()))
                    {
                        hg_mappinginfo.HG_M_IP = Convert.ToString(reader["HG_M_IP"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_Path"].ToString()))
                    {
                        hg_mappinginfo.HG_M_Path = Convert.ToString(reader["HG_M_Path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_Name"].ToString()))
                    {
                        hg_mappinginfo.HG_M_Name = Convert.ToString(reader["HG_M_Name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_UserName"].ToString()))
                    {
                        hg_mappinginfo.HG_M_UserName = Convert.ToString(reader["HG_M_UserName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_Password"].ToString()))
                    {
                        hg_mappinginfo.HG_M_Password = Convert.ToString(reader["HG_M_Password"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_IfMain"].ToString()))
                    {
                        hg_mappinginfo.HG_M_IfMain = Convert.ToInt32(reader["HG_M_IfMain"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_TreeName"].ToString()))
                    {
                        hg_mappinginfo.HG_M_TreeName = Convert.ToString(reader["HG_M_TreeName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_Mark"].ToString()))
                    {
                        hg_mappinginfo.HG_M_Mark = Convert.ToString(reader["HG_M_Mark"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_HostName"].ToString()))
                    {
                        hg_mappinginfo.HG_M_HostName = Convert.ToString(reader["HG_M_HostName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["HG_M_Num"].ToString()))
                    {
                        hg_mappinginfo.HG_M_Num = Convert.ToInt32(reader["HG_M_Num"].ToString());
                    }
                }
                catch (Exception err)
                {
                    // The reader is closed before rethrowing, so a failed conversion (for example
                    // a non-numeric HG_M_Num) does not leave it open.
                    reader.Close();
                    throw err;
                }
            }
            // Reached both when a row was read and when none matched, so the reader is closed on
            // either path.
            reader.Close();
            return hg_mappinginfo;
        }
        /// <summary>
        /// 读取硬盘配置中所有数据
        /// </summary>
        public DataTable HG_DriveReturn()
        {
            string sql = @"select * from HG_MappingInfo";
            // Returns every mapping entry, with no filter and no ordering.
            DataTable dt = dal.SelectCommand(sql);
            return dt;
        }
        /// <summary>
        /// 获取单个硬盘配置
        /// </summary>
        public DataTable HG_DriveReturn(string id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("HG_M_ID", id);
            // Returns the rows matching this id as a DataTable; unlike SelectCommandReader, it
            // does not fill an entity.
            string sql = @"select * from HG_MappingInfo where HG_M_ID=@HG_M_ID";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 读取磁盘配置标记数据
        /// </summary>
        public DataTable HG_Drive(string id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("HG_M_ID", id);
            // The parameter is named HG_M_ID but is compared with the HG_M_IP column, so the id
            // passed in is matched against the stored IP value.
            string sql = @"select * from HG_MappingInfo where HG_M_IP=@HG_M_ID";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }

        /// <summary>
        /// 加载显示位置的表单
        /// </summary>
        public DataTable SelectOpenAllPerm(int userid)
        {
            Hashtable ht = new Hashtable();
            ht.Add("uid", userid);
            // Selects process-control rows whose pc_ID is not linked to node uid with member type
            // 0, where the link goes through a CorrespondingType row joined to UserApplication. It
            // also drops rows whose suffix name is the listed label or the empty string.
            string sql = @"select * from HG_bt_ProcessControl where pc_ID not in (
                            select pc_ID from HG_bt_CorrespondingType pond 
                            inner join HG_bt_UserApplication loc on pond.ct_ID=loc.ct_ID 
                            where ct_NodeID=@uid and ct_MemberType=0) and pc_SuffixName not in('类别','')";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 加载所在的服务器
        /// </summary>
        public DataTable SelectAcceptDrive(int ifMain)
        {
            Hashtable ht = new Hashtable();
            ht.Add("ifMain", ifMain);
            // Entries with the given HG_M_IfMain value are returned in HG_M_Num order, the same
            // order the top-level tree uses.
            string sql = @"select * from HG_MappingInfo where HG_M_IfMain=@ifMain order by HG_M_Num";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 加载所有服务器下所有文件及一级目录
        /// </summary>
        public DataTable SelectFileServer(string id)
        {
            Hashtable hs = new Hashtable();
            hs.Add("HG_M_ID", id);
            string sql = "";
            // The string "0" asks for the top level: every mapping entry, with mparid 0 and mtype
            // 0.
            if (id == "0")
            {
                // This query takes no parameters, so the plain SelectCommand overload is used and
                // hs goes unused on this path.
                sql = "select HG_M_ID mid,0 mparid, HG_M_TreeName mname,0 mtype,0 mfoldertype,HG_M_IfMain ifmain from HG_MappingInfo order by HG_M_Num";
                return dal.SelectCommand(sql);
            }
            else
            {
                // Any other id lists the folders of that mapping entry, with mtype 1 and ifmain 2.
                // Because the aliases match the top-level query (mid, mparid, mname, mtype,
                // mfoldertype, ifmain), both results can be read the same way.
                sql = "select FolderID mid,HG_M_ID mparid,FolderName mname,1 mtype,FolderTypeID mfoldertype,2 ifmain from HG_M_Folder where HG_M_ID=@HG_M_ID order by Space_Num";
                return dal.SelectCommand(sql, hs);
            }
        }
        /// <summary>
        /// 获取入库之后基本配置
        /// </summary>
        public DataTable getdisktb(string num)
        {
            Hashtable ht = new Hashtable();
            ht.Add("HG_M_Num", num);
            // The strict greater-than and ascending order make row 0 the entry right after num.
            // For example, with numbers 1, 2 and 5 and num "2", the only row returned is 5.
            string sql = @"select * from HG_MappingInfo where HG_M_Num>@HG_M_Num order by HG_M_Num asc";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt; 
        }

        /// <summary>
        /// 获取入库之前基本配置
        /// </summary>
        public DataTable getlast(string num)
        {
            Hashtable ht = new Hashtable();
            ht.Add("HG_M_Num", num);
            // The strict less-than and descending order make row 0 the entry right before num. For
            // example, with numbers 1, 2 and 5 and num "5", the rows are 2 and then 1.
            string sql = @"select * from HG_MappingInfo where HG_M_Num<@HG_M_Num order by HG_M_Num desc";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 删除硬盘配置
        /// </summary>
        public int HG_DriveDelete(int iMID)
        {
            // This is the same transactional delete as HG_SerDelete; only the parameter name
            // differs.
            Hashtable ht = new Hashtable();
            ht.Add("HG_M_ID", iMID);
            string sql = @"Delete from HG_MappingInfo where HG_M_ID=@HG_M_ID";
            // As in HG_SerDelete, an unhandled database type returns 0, and only a committed
            // delete returns 1.
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                using (SQLServerDAL.Helper.Trans ts = new SQLServerDAL.Helper.Trans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, ht, ts, null);
                        ts.Commit();
                        return 1;
                    }
                    catch
                    {
                        ts.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (SQLServerDAL.Helper.FbTrans ts = new SQLServerDAL.Helper.FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, ht, null, ts);
                        ts.Commit();
                        return 1;
                    }
                    catch
                    {
                        ts.RollBack();
                        return 0;
                    }
                }
            }
            else
                return 0;
        }
        /// <summary>
        /// 根据服务器名称查找服务器标记
        /// </summary>
        /// <param name="name">服务器名称</param>
        public string GetMarkByName(string name)
        {
            Hashtable ht = new Hashtable();
            ht.Add("name", name);
            // The lookup is by HG_M_Name, and if several rows share the name, only the first row
            // read is used.
            DbDataReader reader = dal.SelectCommandReader("select HG_M_Mark from HG_MappingInfo where HG_M_Name=@name", ht);
            if (reader.Read())
            {
                try
                {
                    // A NULL or empty mark returns null, the same result as having no matching
                    // row.
                    if (!string.IsNullOrEmpty(reader["HG_M_Mark"].ToString()))
                    {
                        return Convert.ToString(reader["HG_M_Mark"].ToString());
                    }
                    else
                        return null;
                }
                catch 
                {
                    // An error while reading the column also returns null, so callers cannot tell
                    // a failure apart from a missing mark.
                    return null;
                }
                finally
                {
                    // Runs after either return inside the try, so the reader is closed on each of
                    // those paths.
                    reader.Close();
                }
            }
            else
            {
                // No row has this name, so the reader is closed here and null is returned.
                reader.Close();
                return null;
            }
        }
    }
}
