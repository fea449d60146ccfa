/*
 * Reads and writes reader stock records in HG_Read_ReadInfo through one BaseDal, building the SQL
 * text on each call. Paging, counting and ID lookups share one filter shape: a RollType list, an
 * optional ReadState list and an optional LIKE match on ReadNo or ReadName, bound as @rnameLike.
 * Comma-separated ID lists from callers pass through ToIdList, which reparses every element as an
 * integer before it is put into an IN(...) clause. The paging SQL depends on Session.GetcfgType,
 * giving TOP/NOT IN for SQL Server and FIRST/SKIP for Firebird. GetReadInfoCountByRollType applies
 * the same filters, so its total fits the pages.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 读卡器库存信息逻辑类
    /// </summary>
    public class HG_Read_ReadInfoLogic
    {
        #region 业务逻辑变量
        /// <summary>
        /// Every query and command in this class goes through this one BaseDal, created once per
        /// logic object.
        /// </summary>
        BaseDal dal = new BaseDal();
        HG_Read_RollTypeLogic rollTypeLogic = new HG_Read_RollTypeLogic();
        HG_oc_userLogic userlogic = new HG_oc_userLogic();
        #endregion

        #region 分页查询
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="?"></param>
        /// <returns></returns>
        public DataTable GetReadInfoListByPage(Hashtable ht)
        {
            string sql = string.Empty;

            int index; int startIndex;

            // Copying the caller's table leaves ht unchanged while rnameLike is added, and every
            // caller key also goes to SelectCommand as a parameter.
            Hashtable param = new Hashtable(ht);
            // The % on both sides makes both LIKE clauses match rname anywhere in the column; for
            // example, rname "A1" becomes "%A1%".
            if (!string.IsNullOrEmpty(ht["rname"] as string))
                param["rnameLike"] = "%" + ht["rname"] + "%";

            // Both lists are parsed before any SQL is built, so a non-numeric element makes
            // int.Parse throw here. State is put into the SQL only when ht["state"] is a non-empty
            // string, so a state held as a boxed int adds no ReadState filter.
            string state = ToIdList(ht["state"]);
            string rollType = ToIdList(ht["RollType"]);

            // The database type held in Session chooses the paging syntax; both branches use the
            // same filters and the same UpdateTime DESC order.
            switch (Session.GetcfgType)
            {
                case "SQLServer":
                    // Page 1 needs no offset, so a plain TOP count query is enough.
                    if (Convert.ToInt32(ht["page"]) == 1)//首页
                    {
                        sql = "SELECT TOP " + int.Parse(ht["count"].ToString()) + " * FROM HG_Read_ReadInfo WHERE 1=1";

                        if (!string.IsNullOrEmpty(ht["state"] as string))
                            sql += " AND ReadState IN(" + state + ")";

                        // The RollType filter is always added, so callers supply at least one ID;
                        // ToIdList turns an empty value into an empty IN list.
                        sql += " AND RollType IN(" + rollType + ")";

                        if (!string.IsNullOrEmpty(ht["rname"] as string))
                            sql += " AND(ReadNo LIKE @rnameLike OR ReadName LIKE @rnameLike)";

                        sql += " ORDER BY UpdateTime DESC";
                    }
                    else//其它页
                    {
                        // This is the number of rows to skip; for example, count 10 and page 3
                        // give index 20, so the page holds rows 21 to 30.
                        index = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);

                        // Rows on later pages are those whose ID is not among the first index
                        // rows in UpdateTime order.
                        sql = "SELECT TOP " + int.Parse(ht["count"].ToString()) + " * FROM HG_Read_ReadInfo WHERE ID NOT IN(SELECT TOP " + index + " ID FROM HG_Read_ReadInfo WHERE 1=1";

                        if (!string.IsNullOrEmpty(ht["state"] as string))
                            sql += " AND ReadState IN(" + state + ")";

                        sql += " AND RollType IN(" + rollType + ")";

                        if (!string.IsNullOrEmpty(ht["rname"] as string))
                            sql += " AND(ReadNo LIKE @rnameLike OR ReadName LIKE @rnameLike)";

                        // The outer query repeats the same filters, so rows outside the filter are
                        // not taken when their ID is not among the first rows.
                        sql += " ORDER BY UpdateTime DESC) ";

                        if (!string.IsNullOrEmpty(ht["state"] as string))
                            sql += " AND ReadState IN(" + state + ")";

                        sql += " AND RollType IN(" + rollType + ")";

                        if (!string.IsNullOrEmpty(ht["rname"] as string))
                            sql += " AND(ReadNo LIKE @rnameLike OR ReadName LIKE @rnameLike)";

                        sql += " ORDER BY UpdateTime DESC";
                    }
                    break;
                case "Firebird":
                     // Firebird skips rows directly; for example, count 10 and page 3 give FIRST
                     // 10 SKIP 20, which is rows 21 to 30 in UpdateTime order.
                     startIndex = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);

                     sql = "SELECT FIRST " + int.Parse(ht["count"].ToString()) + " SKIP " + startIndex + " * FROM HG_Read_ReadInfo WHERE 1=1";

                    if (!string.IsNullOrEmpty(ht["state"] as string))
                        sql += " AND ReadState IN(" + state + ")";

                    sql += " AND RollType IN(" + rollType + ")";

                    if (!string.IsNullOrEmpty(ht["rname"] as string))
                        sql += " AND(ReadNo LIKE @rnameLike OR ReadName LIKE @rnameLike)";

                    sql += " ORDER BY UpdateTime DESC";
                    break;
            }         

            return dal.SelectCommand(sql, param);
        }
        #endregion

        #region 查询符合条件的读卡器库存信息总数
        /// <summary>
        /// 查询符合条件的读卡器库存信息总数
        /// </summary>
        /// <param name="rollType"></param>
        /// <returns></returns>
        public string GetReadInfoCountByRollType(Hashtable ht)
        {
            // The RollType, state and rname filters are the same as in GetReadInfoListByPage, so
            // the count covers all pages. The scalar comes back as a string from
            // SelectCommandScalar.
            string sql = "SELECT COUNT(*) FROM HG_Read_ReadInfo WHERE RollType IN(" + ToIdList(ht["RollType"]) + ")";

            Hashtable param = new Hashtable(ht);

            if (!string.IsNullOrEmpty(ht["state"] as string))
                sql += " AND ReadState IN(" + ToIdList(ht["state"]) + ")";

            if (!string.IsNullOrEmpty(ht["rname"] as string))
            {
                sql += " AND(ReadNo LIKE @rnameLike OR ReadName LIKE @rnameLike)";
                param["rnameLike"] = "%" + ht["rname"] + "%";
            }

            return dal.SelectCommandScalar(sql, param);
        }
        #endregion

        #region 根据资料名和编号进行模糊查询
        /// <summary>
        /// 根据资料名和编号进行模糊查询
        /// </summary>
        /// <param name="name"></param>
        /// <param name="no"></param>
        /// <returns></returns>
        public DataTable GetReadIdsByNameAndNo(string name, string no)
        {
            string sql = "SELECT ID FROM HG_Read_ReadInfo WHERE 1=1";
            Hashtable ht = new Hashtable();

            // Name takes precedence: when both are given, only ReadName is matched. When neither
            // is given, every ID in the table is returned.
            if (!string.IsNullOrEmpty(name))
            {
                sql += " AND ReadName LIKE @name";
                ht["name"] = "%" + name + "%";
            }
            else if (!string.IsNullOrEmpty(no))
            {
                sql += " AND ReadNo LIKE @no";
                ht["no"] = "%" + no + "%";
            }

            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 根据Id得到实体
        /// <summary>
        /// 根据ID得到实体
        /// </summary>
        /// <param name="Read_ReadInfo"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public HG_Read_ReadInfo GetReadInfoById(HG_Read_ReadInfo Read_ReadInfo, int id)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = id;
            // Only the first matching row is read.
            DbDataReader dataReader = dal.SelectCommandReader("SELECT * FROM HG_Read_ReadInfo WHERE ID=@ID", ht);
            // When no row has this ID, the passed entity comes back unchanged, so callers tell a
            // miss from a hit by its fields.
            if (dataReader.Read())
            {
                try
                {
                    // Numeric and date columns go through Convert, which throws on DBNull; the
                    // catch closes the reader before it rethrows, so the reader is not left open.
                    Read_ReadInfo.ID = Convert.ToInt32(dataReader["ID"]);
                    Read_ReadInfo.ReadNo = dataReader["ReadNo"] as string;
                    Read_ReadInfo.ReadName = dataReader["ReadName"] as string;
                    Read_ReadInfo.RollType = Convert.ToInt32(dataReader["RollType"]);
                    // For DBNull, as string yields null, so NULL or empty text columns become ""
                    // and never null.
                    Read_ReadInfo.ReadInfo = string.IsNullOrEmpty(dataReader["ReadInfo"] as string) ? "" : dataReader["ReadInfo"].ToString();
                    Read_ReadInfo.RollInfo = string.IsNullOrEmpty(dataReader["RollInfo"] as string) ? "" : dataReader["RollInfo"].ToString();
                    Read_ReadInfo.RollFiles = string.IsNullOrEmpty(dataReader["RollFiles"] as string) ? "" : dataReader["RollFiles"].ToString();
                    Read_ReadInfo.ReadDescribe = string.IsNullOrEmpty(dataReader["ReadDescribe"] as string) ? "" : dataReader["ReadDescribe"].ToString();
                    Read_ReadInfo.ReadType = dataReader["ReadType"].ToString();
                    Read_ReadInfo.ReadSum = Convert.ToInt32(dataReader["ReadSum"]);
                    Read_ReadInfo.ReadLendSum = Convert.ToInt32(dataReader["ReadLendSum"]);
                    Read_ReadInfo.ReadScrappedSum = Convert.ToInt32(dataReader["ReadScrappedSum"]);
                    Read_ReadInfo.ReadState = Convert.ToInt32(dataReader["ReadState"]);
                    Read_ReadInfo.InsertTime = Convert.ToDateTime(dataReader["InsertTime"]);
                    Read_ReadInfo.UpdateTime = Convert.ToDateTime(dataReader["UpdateTime"]);
                    Read_ReadInfo.InserAuthor = Convert.ToInt32(dataReader["InserAuthor"]);
                }
                catch (Exception ex)
                {
                    dataReader.Close();
                    throw ex;
                }
            }
            // Both the found and the not-found paths reach this line, so the reader is closed once
            // on success.
            dataReader.Close();
            return Read_ReadInfo;
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddReadInfo(HG_Read_ReadInfo info)
        {
            // Returns whatever BaseDal.InsertCommand reports for the entity written to
            // HG_Read_ReadInfo.
            return dal.InsertCommand(info, "HG_Read_ReadInfo");
        }
        #endregion

        #region 根据ID批量删除
        /// <summary>
        /// 根据ID批量删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int DeleteReadInfoByIds(string ids)
        {
            // Rows are kept and marked with ReadState 3, not removed. For example, ids "4, 9" give
            // WHERE ID IN(4,9), and the method returns DeleteCommand's result.
            string sql = "UPDATE HG_Read_ReadInfo SET ReadState=3 WHERE ID IN(" + ToIdList(ids) + ")";
            return dal.DeleteCommand(sql);
        }
        #endregion

        #region 根据RollType批量删除
        /// <summary>
        /// 根据RollType批量删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int UpdateRollTypeByIds(int id, string ids)
        {
            string sql = string.Empty;

            // A non-zero id sets ParentId to id for the listed roll types in HG_Read_RollType.
            // Zero instead deletes every HG_Read_ReadInfo row whose RollType is in the list. Both
            // statements run through DeleteCommand.
            if (id != 0)
                sql = "UPDATE HG_Read_RollType SET ParentId=" + id + " WHERE ID IN(" + ToIdList(ids) + ")";
            else
                sql = "DELETE FROM HG_Read_ReadInfo WHERE RollType IN(" + ToIdList(ids) + ")";

            return dal.DeleteCommand(sql);
        }
        #endregion

        #region 移动数据类型
        /// <summary>
        /// 移动数据类型
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int UpdateReadInfoRollTypeIDByIdsAndId(int tid, string tids)
        {
            // Moves every record from the listed types into tid; for example, tid 5 and tids "2,3"
            // set RollType 5 on all rows now typed 2 or 3.
            string sql = "UPDATE HG_Read_ReadInfo SET RollType=" + tid + " WHERE RollType IN(" + ToIdList(tids) + ")";

            return dal.DeleteCommand(sql);
        }
        #endregion

        /// <summary>
        /// Normalizes a comma-separated ID list so that only integer text reaches the SQL: each
        /// piece is trimmed and reparsed, so " 3, 07" becomes "3,7". Null or "" returns "". An
        /// empty piece, as in "1,,2", or a non-integer throws FormatException, and a value beyond
        /// int range throws OverflowException.
        /// </summary>
        internal static string ToIdList(object value)
        {
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            string[] parts = text.Split(',');
            for (int i = 0; i < parts.Length; i++)
                parts[i] = int.Parse(parts[i].Trim()).ToString();
            return string.Join(",", parts);
        }

        #region 根据ID修改
        /// <summary>
        /// 根据ID修改
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int UpdateReadInfoById(HG_Read_ReadInfo info)
        {
            // Returns whatever BaseDal.UpdateCommand reports for the entity in HG_Read_ReadInfo.
            return dal.UpdateCommand(info, "HG_Read_ReadInfo");
        }
        #endregion
    }
}
