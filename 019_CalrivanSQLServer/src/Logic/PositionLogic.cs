/*
 * Inserts, updates and reads records of the Position table through a BaseDal instance. Both read
 * methods switch to a double-quoted table name when the session's configured database type is
 * Firebird. The single-record read then appends an optional caller condition and maps the first
 * row's non-empty columns into the supplied PositionEntity. The list method returns every row as a
 * DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 货位档案
    /// </summary>
    public class PositionLogic
    {
        /// <summary>
        /// This is the shared data-access object used by every method in the class.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

		/// <summary>
        /// 添加货位档案
        /// </summary>
        public int InsertCommand(PositionEntity position)
        {
            return dal.InsertCommand(position, "Position");
        }

		/// <summary>
        /// 修改货位档案
        /// </summary>
        public int UpdateCommand(PositionEntity position)
        {
            return dal.UpdateCommand(position, "Position");
        }

		/// <summary>
        /// 查询单个货位档案
        /// </summary>
        public PositionEntity SelectCommandReader(PositionEntity position, string where)
        {
            // The reader is opened on the table filtered by the where argument, and only its first
            // row is used.
            string strSql = "select * from Position";
            // The comparison is an exact, case-sensitive string match, so any other configured
            // value keeps the unquoted table name.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的保留字 Position 作表名须加引号
                strSql = "select * from \"Position\"";
            }
            // With a null or empty where argument, the whole table is queried and its first row is
            // used. Under Firebird, where "cWhCode='01'" yields: select * from "Position" where
            // cWhCode='01'.
            DbDataReader dr = dal.SelectCommandReader(strSql + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["cPosCode"].ToString()))
                    {
                        position.cPosCode = Convert.ToString(dr["cPosCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cPosName"].ToString()))
                    {
                        position.cPosName = Convert.ToString(dr["cPosName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iPosGrade"].ToString()))
                    {
                        // iPosGrade is stored into the entity as text, whatever the column's
                        // database type.
                        position.iPosGrade = Convert.ToString(dr["iPosGrade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bPosEnd"].ToString()))
                    {
                        // bPosEnd is converted to Int32 from the value itself, so a bit column
                        // maps to 0 or 1.
                        position.bPosEnd = Convert.ToInt32(dr["bPosEnd"]);
                    }
                    if (!string.IsNullOrEmpty(dr["cWhCode"].ToString()))
                    {
                        position.cWhCode = Convert.ToString(dr["cWhCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iMaxCubage"].ToString()))
                    {
                        // iMaxCubage and iMaxWeight are parsed as Decimal from their text, so
                        // parsing follows the current culture.
                        position.iMaxCubage = Convert.ToDecimal(dr["iMaxCubage"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iMaxWeight"].ToString()))
                    {
                        position.iMaxWeight = Convert.ToDecimal(dr["iMaxWeight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cMemo"].ToString()))
                    {
                        position.cMemo = Convert.ToString(dr["cMemo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                    {
                        position.cBarCode = Convert.ToString(dr["cBarCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        position.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                }
                catch (Exception E)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open.
                    dr.Close();
                    throw E;
                }
            }
            // This covers both the mapped case and the no-row case. When no row matched, the
            // returned entity holds only what the caller set.
            dr.Close();
            return position;
        }


        /// <summary>
        /// 获取所有货位信息
        /// </summary>
        /// <returns></returns>
        public DataTable SelectPosition()
        { 
            
            // The list query applies the same quoting rule as the single-record read: the plain
            // name for other database types and the double-quoted name for Firebird.
            string sql = @"select * from Position";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select * from \"Position\"";
            }
            // The query has no placeholders, so no parameter set is passed.
            return dal.SelectCommand(sql, null);
        }
    }
}
