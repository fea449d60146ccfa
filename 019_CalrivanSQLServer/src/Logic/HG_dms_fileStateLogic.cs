/*
 * Keeps per-item flag columns in HG_dms_fileState, keyed by state_memberId and state_membertype,
 * and changes the shape of the comment tables. Single-column setters update the cycle, reset or
 * apply value for one id and type. The reader methods copy the first matching row into an entity
 * the caller supplies. ExecuteSql and ExecuteDelSql add or drop a column of the same name on both
 * HG_dms_fileComment and HG_dms_folderComment, choosing SQL Server or Firebird syntax from the
 * session's configured type. The drop also removes the matching HG_dms_instanceCfg row first.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using System.Collections;
using System.Windows.Forms;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_fileStateLogic
    {
        /// <summary>
        /// Per-instance data access object used by every method in the class.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 增删改
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_fileStateEntity hg_dms_filestate)
        {
            return dal.InsertCommand(hg_dms_filestate, "HG_dms_fileState", null, null);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_fileStateEntity hg_dms_filestate)
        {
            return dal.UpdateCommand(hg_dms_filestate, "HG_dms_fileState", null, null);
        }

        /// <summary>
        /// Sets state_cycle on every row that matches this id and type, and returns the count
        /// BaseDal.UpdateCommand reports.
        /// </summary>
        public int UpdateFreeCycleState(int id, int type, int status)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;
            ht["status"] = status;
            string sql = "UPDATE HG_dms_fileState SET state_cycle = @status WHERE state_memberId = @id and state_membertype = @type";

            return dal.UpdateCommand(sql, ht, null, null);
        }

        /// <summary>
        /// Same pattern as UpdateFreeCycleState, applied to state_reset.
        /// </summary>
        public int UpdateResetState(int id, int type, int reset)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;
            ht["reset"] = reset;
            string sql = "UPDATE HG_dms_fileState SET state_reset = @reset WHERE state_memberId = @id and state_membertype =  @type";

            return dal.UpdateCommand(sql, ht, null, null);
        }

        /// <summary>
        /// Same pattern again, applied to state_apply.
        /// </summary>
        public int UpdateApplyState(int id, int type, int apply)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;
            ht["apply"] = apply;
            string sql = "UPDATE HG_dms_fileState SET state_apply = @apply WHERE state_memberId = @id and state_membertype =  @type";

            return dal.UpdateCommand(sql, ht, null, null);
        }

        /// <summary>
        /// Runs a statement and parameters built by the caller, but only when strPwd equals the
        /// fixed string below. Any other value returns 0 without touching the database.
        /// </summary>
        public int UpdateAttribute(string strPwd, string sql, Hashtable ht)
        {
            if (strPwd == "<ATTRIBUTE_PASSWORD>")
            {
                return dal.UpdateCommand(sql, ht, null, null);
            }
            else
            {
                return 0;
            }
        }

        #endregion
        #region 查询
        public HG_dms_fileStateEntity SelectCommandReader(HG_dms_fileStateEntity hg_dms_filestate, string where)
        {
            // Unlike the other logic classes, " where " is always appended here, so the caller
            // must pass a non-empty condition.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_fileState where " + where, null);
            if (dr.Read())
            {
                try
                {
                    // Database nulls read back as empty strings and are skipped, which keeps the
                    // entity's previous value.
                    if (!string.IsNullOrEmpty(dr["state_id"].ToString()))
                    {
                        hg_dms_filestate.state_id = Convert.ToInt32(dr["state_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_memberId"].ToString()))
                    {
                        hg_dms_filestate.state_memberId = Convert.ToInt32(dr["state_memberId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_membertype"].ToString()))
                    {
                        hg_dms_filestate.state_membertype = Convert.ToInt32(dr["state_membertype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_cycle"].ToString()))
                    {
                        hg_dms_filestate.state_cycle = Convert.ToInt32(dr["state_cycle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_apply"].ToString()))
                    {
                        hg_dms_filestate.state_apply = Convert.ToInt32(dr["state_apply"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_reset"].ToString()))
                    {
                        hg_dms_filestate.state_reset = Convert.ToInt32(dr["state_reset"].ToString());
                    } 
                }
                catch (Exception ex)
                {
                    // The reader is closed before the rethrow. The normal path closes it after the
                    // if.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filestate;
        }

        /// <summary>
        /// Accepts only names that start with a letter or underscore, followed by letters, digits
        /// or underscores. The name is concatenated into ALTER TABLE text rather than passed as a
        /// parameter. Example: "remark_2" passes, while "2remark" and "a b" fail.
        /// </summary>
        private static bool IsValidColumnName(string name)
        {
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[\p{L}_][\p{L}\p{N}_]*$");
        }

        /// <summary>
        /// Adds a column named strName with width size to both comment tables. Returns null for an
        /// invalid name or for any exception.
        /// </summary>
        public DataTable ExecuteSql(string strName, int size)
        {
            try
            {
                if (!IsValidColumnName(strName))
                {
                    return null;
                }

                string strSQL = "";
                string strSQL2 = "";
                // SQL Server gets an nvarchar column and Firebird gets a varchar column of the
                // same width.
                switch (global::SQLServer.Session.Session.GetcfgType)
                {
                    case "SQLServer":
                        strSQL = "ALTER TABLE HG_dms_fileComment ADD " + strName + " nvarchar(" + size + ")";
                        strSQL2 = "ALTER TABLE HG_dms_folderComment ADD " + strName + " nvarchar(" + size + ")";
                        break;
                    case "Firebird":
                        strSQL = "ALTER TABLE HG_dms_fileComment ADD  " + strName + " varchar(" + size + ")";
                        strSQL2 = "ALTER TABLE HG_dms_folderComment ADD  " + strName + " varchar(" + size + ")";
                        break;
                }

                DataTable dt = dal.SelectCommand(strSQL, null);
                // The folder table is altered only when the file-table call returned a non-null
                // table.
                if (dt != null)
                {
                    dt = dal.SelectCommand(strSQL2, null);
                }

                return dt;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the custom attribute named strName. It deletes the attribute's
        /// HG_dms_instanceCfg row, then drops the column from both comment tables. Returns 0 for an
        /// invalid name or an exception, and 1 otherwise.
        /// </summary>
        public int ExecuteDelSql(string strName)
        {
            try
            {
                if (!IsValidColumnName(strName))
                {
                    return 0;
                }

                string strSQL = "";
                string strSQL2 = "";


                Hashtable ht = new Hashtable();
                ht["name"] = strName;
                string sqlText = "delete from HG_dms_instanceCfg where cfg_name=@name";
                // The config row is deleted first, and its delete count decides whether any column
                // is dropped.
                int count1 = dal.DeleteCommand(sqlText, ht, null, null);

                switch (global::SQLServer.Session.Session.GetcfgType)
                {
                    case "SQLServer":
                        strSQL = "ALTER TABLE HG_dms_fileComment DROP COLUMN  " + strName;
                        strSQL2 = "ALTER TABLE HG_dms_folderComment DROP COLUMN  " + strName;
                        break;
                    case "Firebird":
                        strSQL = "ALTER TABLE HG_dms_fileComment DROP  " + strName;
                        strSQL2 = "ALTER TABLE HG_dms_folderComment DROP  " + strName;
                        break;
                }

                DataTable dt = new DataTable();

                // Columns are dropped only when a config row was deleted. If no row matched,
                // nothing is altered, but the method still returns 1.
                if (count1 > 0)
                {
                    dt = dal.SelectCommand(strSQL, null);
                    if (dt != null)
                    {
                        dt = dal.SelectCommand(strSQL2, null);
                    }
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns every state row for the id and type as a table, using bound parameters instead
        /// of a where string.
        /// </summary>
        public DataTable SelectAttribute(int id, int type)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;
            string sqlText = "select * from HG_dms_fileState where state_memberId=@id and state_membertype=@type ";

            return dal.SelectCommand(sqlText, ht);
        }


        /// <summary>
        /// Parameterised counterpart of SelectCommandReader for one id and type. Fills the entity
        /// from the first row only and leaves it unchanged when nothing matches.
        /// </summary>
        public HG_dms_fileStateEntity SelectCommandReaderbyId(HG_dms_fileStateEntity hg_dms_filestate, int id, int type)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;

            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_fileState where state_memberId=@id and state_membertype=@type", ht);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["state_id"].ToString()))
                    {
                        hg_dms_filestate.state_id = Convert.ToInt32(dr["state_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_memberId"].ToString()))
                    {
                        hg_dms_filestate.state_memberId = Convert.ToInt32(dr["state_memberId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_membertype"].ToString()))
                    {
                        hg_dms_filestate.state_membertype = Convert.ToInt32(dr["state_membertype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_cycle"].ToString()))
                    {
                        hg_dms_filestate.state_cycle = Convert.ToInt32(dr["state_cycle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_apply"].ToString()))
                    {
                        hg_dms_filestate.state_apply = Convert.ToInt32(dr["state_apply"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["state_reset"].ToString()))
                    {
                        hg_dms_filestate.state_reset = Convert.ToInt32(dr["state_reset"].ToString());
                    } 
                }
                catch (Exception ex)
                {
                    // The reader is closed before the rethrow. The success path closes it after
                    // the if.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filestate;
        }
        #endregion
    }//class_end
}//namespace_end
