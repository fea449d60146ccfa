/*
 * Reads and writes rows of the HG_M_Folder table through a BaseDal instance that each
 * HG_M_FolderLogic object creates for itself. Insert and update pass a whole entity and the table
 * name to BaseDal. The SelectCommandReader overloads fill a caller-supplied entity from the first
 * matching row, and the other queries return either a DataTable or a single scalar as a string.
 * Most lookups bind their values as named parameters in a Hashtable whose keys match the @ names
 * in the SQL. Folder navigation rests on Space_Num ordering within one HG_M_ID, and deletion runs
 * inside a transaction whose type follows the configured database.
 */
using System;
using System.Linq;
using System.Data;
using Calrivan.SQLServer.Entity;
using System.Collections;
using SQLServerDAL.Helper;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 类 : HG_M_FolderLogic
    /// </summary>
    public class HG_M_FolderLogic
    {
        #region 初始化
        /// <summary>
        /// Each logic instance owns its own BaseDal, so two HG_M_FolderLogic objects share nothing
        /// through this field.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_m_folder">对象</param>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_M_FolderEntity hg_m_folder)
        {
            // The two trailing arguments are left null here. HG_SpaceDelete uses the same two-slot
            // pattern on DeleteCommand, putting a SQL Server transaction in the first slot and a
            // Firebird one in the second. Returns whatever int BaseDal.InsertCommand gives back.
            return this.dal.InsertCommand(hg_m_folder, "HG_M_Folder", null, null);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_m_folder">对象</param>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_M_FolderEntity hg_m_folder)
        {
            return this.dal.UpdateCommand(hg_m_folder, "HG_M_Folder", null, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="hg_m_folder">对象</param>
        /// <param name="where">条件</param>
        public Calrivan.SQLServer.Entity.HG_M_FolderEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_M_FolderEntity hg_m_folder, string where)
        {
            // The where text is appended verbatim after " where ", so it must be a complete SQL
            // condition such as "FolderID=5". A null or empty value reads the whole table, and no
            // parameters are bound.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_M_Folder" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is read. When nothing matches, the entity comes back exactly as
            // it was passed in.
            if (dr.Read())
            {
                try
                {
                     // A DBNull column becomes an empty string through ToString, so a NULL keeps
                     // the entity's existing value instead of overwriting it. Non-numeric text in
                     // an int column makes Convert.ToInt32 throw, and the catch below handles
                     // that.
                     if(!string.IsNullOrEmpty(dr["FolderID"].ToString())){hg_m_folder.FolderID = Convert.ToInt32(dr["FolderID"].ToString());}
                     if(!string.IsNullOrEmpty(dr["HG_M_ID"].ToString())){hg_m_folder.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FolderName"].ToString())){hg_m_folder.FolderName = Convert.ToString(dr["FolderName"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FolderTypeID"].ToString())){hg_m_folder.FolderTypeID = Convert.ToInt32(dr["FolderTypeID"].ToString());}
                     if(!string.IsNullOrEmpty(dr["P_Enable"].ToString())){hg_m_folder.P_Enable = Convert.ToInt32(dr["P_Enable"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FolderEnable"].ToString())){hg_m_folder.FolderEnable = Convert.ToInt32(dr["FolderEnable"].ToString());}
                     if(!string.IsNullOrEmpty(dr["SpacePath"].ToString())){hg_m_folder.SpacePath = Convert.ToString(dr["SpacePath"].ToString());}
                     if(!string.IsNullOrEmpty(dr["Folder_ID"].ToString())){hg_m_folder.Folder_ID = Convert.ToInt32(dr["Folder_ID"].ToString());}
                     if(!string.IsNullOrEmpty(dr["Space_Num"].ToString())){hg_m_folder.Space_Num = Convert.ToInt32(dr["Space_Num"].ToString());}
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so it is not left
                    // open on the failure path.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            // Returns the same instance the caller passed in, now mutated, so the caller's own
            // reference already holds the loaded values.
            return hg_m_folder;
        }
        #endregion

        #region  查询数量
        /// <summary>
        /// Counts the folders of one HG_M_ID that have the given FolderTypeID. Both arguments are
        /// bound as strings, and the count comes back as text from SelectCommandScalar, for example
        /// "0" when no folder matches.
        /// </summary>
        public string selcount(string mid, string type)
        {
            Hashtable proc = new Hashtable();
            proc["HG_M_ID"] = mid;
            proc["FolderTypeID"] = type;
            string sql = "select count(*) from HG_M_Folder where HG_M_ID=@HG_M_ID and FolderTypeID=@FolderTypeID";
            return dal.SelectCommandScalar(sql, proc);
        }
        #endregion

        #region  查询名字
        /// <summary>
        /// Returns a FolderName for the HG_M_ID and FolderTypeID pair as a string. The query does
        /// not limit the match to one row, so when several folders match, the value comes from
        /// whichever row SelectCommandScalar takes.
        /// </summary>
        public string selstr(string mid, string type)
        {
            Hashtable proc = new Hashtable();
            proc["HG_M_ID"] = mid;
            proc["FolderTypeID"] = type;
            string sql = "select FolderName from HG_M_Folder where HG_M_ID=@HG_M_ID and FolderTypeID=@FolderTypeID";
            return dal.SelectCommandScalar(sql, proc);
        }
        #endregion

        #region  查询文件夹ID
        /// <summary>
        /// Uses the same filter as selstr but returns the Folder_ID column as text instead of the
        /// name.
        /// </summary>
        public string selstrID(string mid, string type)
        {
            Hashtable proc = new Hashtable();
            proc["HG_M_ID"] = mid;
            proc["FolderTypeID"] = type;
            string sql = "select Folder_ID from HG_M_Folder where HG_M_ID=@HG_M_ID and FolderTypeID=@FolderTypeID";
            return dal.SelectCommandScalar(sql, proc);
        }
        #endregion


        #region 查询单条数据
        /// <summary>
        /// 查询逻辑
        /// 根据路径查询
        /// </summary>
        /// <param name="path">路径</param>
        public DataTable SelectForPath(string path)
        {
            Hashtable proc = new Hashtable();
            proc["SpacePath"] = path;           
            // Exact match on SpacePath. Every matching row is returned, and an unknown path gives
            // an empty table.
            DataTable dt = dal.SelectCommand("select * from HG_M_Folder where SpacePath=@SpacePath", proc);
            return dt;
        }
        #endregion

        #region 查询单条数据
        /// <summary>
        /// 查询逻辑
        /// 根据FolderName查询
        /// </summary>
        /// <param name="name">文件夹名称</param>
        public DataTable SelectCommandReader(string name)
        {
            Hashtable proc = new Hashtable();
            proc["FolderName"] = name;
            // Matches FolderName across all HG_M_ID values. The overload that also takes mid
            // restricts the search to one HG_M_ID.
            DataTable dt = dal.SelectCommand("select * from HG_M_Folder where FolderName=@FolderName", proc);
            return dt;
        }
        #endregion

        #region 查询单条数据
        /// <summary>
        /// 查询逻辑
        /// 根据FolderID查询
        /// </summary>
        /// <param name="hg_m_folder">对象</param>
        /// <param name="id">文件夹id</param>
        public Calrivan.SQLServer.Entity.HG_M_FolderEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_M_FolderEntity hg_m_folder, int id)
        {
            // This overload is chosen when the second argument is an int, e.g.
            // SelectCommandReader(entity, 5), which binds FolderID=5 as a parameter. Passing a
            // string instead selects the raw where overload above.
            Hashtable proc = new Hashtable();
            proc["FolderID"] = id;
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_M_Folder where FolderID=@FolderID", proc);
            if (dr.Read())
            {
                try
                {
                    // Uses the same column mapping as the where overload, only in a different
                    // order. The order has no effect because each assignment is independent.
                    if (!string.IsNullOrEmpty(dr["FolderID"].ToString())) { hg_m_folder.FolderID = Convert.ToInt32(dr["FolderID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["HG_M_ID"].ToString())) { hg_m_folder.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["FolderName"].ToString())) { hg_m_folder.FolderName = Convert.ToString(dr["FolderName"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["SpacePath"].ToString())) { hg_m_folder.SpacePath = Convert.ToString(dr["SpacePath"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["FolderTypeID"].ToString())) { hg_m_folder.FolderTypeID = Convert.ToInt32(dr["FolderTypeID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["P_Enable"].ToString())) { hg_m_folder.P_Enable = Convert.ToInt32(dr["P_Enable"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["FolderEnable"].ToString())) { hg_m_folder.FolderEnable = Convert.ToInt32(dr["FolderEnable"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["Folder_ID"].ToString())) { hg_m_folder.Folder_ID = Convert.ToInt32(dr["Folder_ID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["Space_Num"].ToString())) { hg_m_folder.Space_Num = Convert.ToInt32(dr["Space_Num"].ToString()); }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_m_folder;
        }
        #endregion

        #region 查询单条数据
        /// <summary>
        /// 查询逻辑
        /// 根据FolderName查询
        /// </summary>
        /// <param name="hg_m_folder">对象</param>
        /// <param name="mid">网盘id</param>
        /// <param name="name">文件夹名称</param>
        public Calrivan.SQLServer.Entity.HG_M_FolderEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_M_FolderEntity hg_m_folder, int mid, string name)
        {
            Hashtable proc = new Hashtable();
            proc["HG_M_ID"] = mid;
            proc["FolderName"] = name;
            // Matches on both HG_M_ID and FolderName. If several rows share that name within one
            // HG_M_ID, only the first row the reader returns is mapped.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_M_Folder where HG_M_ID=@HG_M_ID and FolderName=@FolderName", proc);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["FolderID"].ToString())) { hg_m_folder.FolderID = Convert.ToInt32(dr["FolderID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["HG_M_ID"].ToString())) { hg_m_folder.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["FolderName"].ToString())) { hg_m_folder.FolderName = Convert.ToString(dr["FolderName"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["SpacePath"].ToString())) { hg_m_folder.SpacePath = Convert.ToString(dr["SpacePath"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["FolderTypeID"].ToString())) { hg_m_folder.FolderTypeID = Convert.ToInt32(dr["FolderTypeID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["P_Enable"].ToString())) { hg_m_folder.P_Enable = Convert.ToInt32(dr["P_Enable"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["FolderEnable"].ToString())) { hg_m_folder.FolderEnable = Convert.ToInt32(dr["FolderEnable"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["Folder_ID"].ToString())) { hg_m_folder.Folder_ID = Convert.ToInt32(dr["Folder_ID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["Space_Num"].ToString())) { hg_m_folder.Space_Num = Convert.ToInt32(dr["Space_Num"].ToString()); }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_m_folder;
        }
        #endregion

        #region 获取网盘下的所有顶层目录
        /// <summary>
        /// 获取网盘下的所有顶层目录
        /// </summary>
        /// <returns>目录数据</returns>
        public DataTable getPartab(string id)
        {
            Hashtable recipients1 = new Hashtable();
            recipients1["HG_M_ID"] = id;
            // Returns every folder row of the HG_M_ID, with no filter on level, ordered by
            // Space_Num ascending.
            string sql = "select * from HG_M_Folder where HG_M_ID=@HG_M_ID order by Space_Num";
            return dal.SelectCommand(sql, recipients1);
        }
        #endregion

        #region 获取当前目录下的下层目录
        /// <summary>
        /// 获取当前目录下的下层目录
        /// </summary>
        /// <returns>目录数据</returns>
        public DataTable getSpacetb(string num,string id)
        {
            Hashtable recipients1 = new Hashtable();
            recipients1["Space_Num"] = num;
            recipients1["HG_M_ID"] = id;
            // Space_Num is passed as a string and compared in SQL, and rows strictly above it come
            // back in ascending order. Example: with Space_Num values 1, 2, 3, 4 and num "2", the
            // result is 3 then 4.
            string sql = "select * from HG_M_Folder where Space_Num>@Space_Num and HG_M_ID=@HG_M_ID order by Space_Num asc";
            return dal.SelectCommand(sql, recipients1);
        }
        #endregion

        #region 返回上级
        /// <summary>
        /// 返回上级
        /// </summary>
        /// <returns>目录数据</returns>
        public DataTable getlast(string num, string id)
        {
            Hashtable recipients1 = new Hashtable();
            recipients1["Space_Num"] = num;
            recipients1["HG_M_ID"] = id;
            // Mirrors getSpacetb: it returns rows strictly below num, nearest first. With
            // Space_Num values 1, 2, 3, 4 and num "3", the result is 2 then 1, so row 0 holds the
            // closest lower entry.
            string sql = "select * from HG_M_Folder where Space_Num<@Space_Num and HG_M_ID=@HG_M_ID order by Space_Num desc";
            return dal.SelectCommand(sql, recipients1);
        }
        #endregion

        /// <summary>
        /// 实现文件夹的删除
        /// </summary>
        /// <param name="iMID">文件夹id</param>
        /// <returns>1表示删除成功 0表示删除失败</returns>
        public int HG_SpaceDelete(int iMID)
        {
            Hashtable proc = new Hashtable();
            proc["FolderID"] = iMID;
            string sql = "Delete from HG_M_Folder where FolderID=@FolderID";
            // The transaction type follows the configured database. SQL Server uses Trans in the
            // third DeleteCommand argument, and Firebird uses FbTrans in the fourth. Any other
            // setting deletes nothing and returns 0.
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                // The using block disposes the transaction after either return, whether the delete
                // was committed or rolled back.
                using (Trans tran = new Trans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, proc, tran, null);
                        tran.Commit();
                        return 1;
                    }
                    catch
                    {
                        // Any exception from the delete or the commit ends here, so callers only
                        // see 0 and must check the return value to learn that nothing was removed.
                        tran.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (FbTrans tran = new FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, proc, null, tran);
                        tran.Commit();
                        return 1;
                    }
                    catch
                    {
                        tran.RollBack();
                        return 0;
                    }
                }
            }
            else
                return 0;
        }

        #region 同名数量查询
        /// <summary>
        /// Counts the folders with this exact name inside one HG_M_ID and returns the count as
        /// text, so "0" means no folder in that HG_M_ID uses the name.
        /// </summary>
        public string SelectSameNmae(string name, string driveID)
        {
            Hashtable proc = new Hashtable();
            proc["FolderName"] = name;
            proc["HG_M_ID"] = driveID;
            return dal.SelectCommandScalar("select count(*) from HG_M_Folder where FolderName=@FolderName and HG_M_ID=@HG_M_ID", proc);
        }
        #endregion

    }
}
