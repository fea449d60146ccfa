/*
 * Manages rows of HG_Data_backup. Insert and update go through BaseDal, and two lookups fill an
 * entity from the first matching row. A delete runs inside a transaction chosen by the configured
 * database type, and two queries return DataTables. SelectCommandReader appends the caller's where
 * text as given, whereas SelectCommandByDatab_ID, DelDataback and GetList pass Datab_ID through a
 * Hashtable as the @Datab_ID parameter. The delete reads Session.GetcfgType on each call, so the
 * value in effect at call time decides which transaction class is used.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    public class HG_Data_backupLogic
    {
        BaseDal dal = new BaseDal();

        #region 增加
        public int InsertCommand(HG_Data_backupEntity hg_data_backup)
        {
            // Returns BaseDal.InsertCommand's int unchanged.
            return dal.InsertCommand(hg_data_backup, "HG_Data_backup",null,null);
        }
        #endregion

        #region 修改
        public int UpdateCommand(HG_Data_backupEntity hg_data_backup)
        {
            return dal.UpdateCommand(hg_data_backup, "HG_Data_backup", null, null);
        }
        #endregion

        #region 根据ID查找
        public HG_Data_backupEntity SelectCommandReader(HG_Data_backupEntity hg_data_backup, string where)
        {
            // A null or empty where gives select * over the whole table, so the entity then takes
            // the first row the reader returns.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_Data_backup" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only this one row is read.
            if (reader.Read())
            {
                try
                {
                    // All eight columns follow one pattern: a non-empty string form is copied, and
                    // empty text, such as from NULL, leaves the entity's value.
                    if (!string.IsNullOrEmpty(reader["Datab_ID"].ToString()))
                    {
                        // Only Datab_ID is numeric; the other seven columns are copied as strings,
                        // including Datab_date and Datab_backtime.
                        hg_data_backup.Datab_ID = Convert.ToInt32((reader["Datab_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_name"].ToString()))
                    {
                        hg_data_backup.Datab_name = Convert.ToString((reader["Datab_name"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_type"].ToString()))
                    {
                        hg_data_backup.Datab_type = Convert.ToString((reader["Datab_type"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_From"].ToString()))
                    {
                        hg_data_backup.Datab_From = Convert.ToString((reader["Datab_From"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_To"].ToString()))
                    {
                        hg_data_backup.Datab_To = Convert.ToString((reader["Datab_To"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_backtype"].ToString()))
                    {
                        hg_data_backup.Datab_backtype = Convert.ToString((reader["Datab_backtype"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_date"].ToString()))
                    {
                        hg_data_backup.Datab_date = Convert.ToString((reader["Datab_date"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_backtime"].ToString()))
                    {
                        hg_data_backup.Datab_backtime = Convert.ToString((reader["Datab_backtime"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    // Closing before the rethrow keeps a failed conversion from leaving the reader
                    // open.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_data_backup;
        }
        #endregion

        
         #region 根据ID查找
        public HG_Data_backupEntity SelectCommandByDatab_ID(HG_Data_backupEntity hg_data_backup, string Datab_ID)
        {
            // The Hashtable key Datab_ID pairs with the @Datab_ID placeholder below, and the key
            // is written without the @ prefix.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // Datab_ID is stored as the string passed in.
            ht["Datab_ID"] = Datab_ID;
            string where = "select * from HG_Data_backup where Datab_ID=@Datab_ID";
            // Here the reader gets a full SQL text with parameters, unlike SelectCommandReader,
            // which adds the caller's where text.
            DbDataReader reader = dal.SelectCommandReader(where, ht);
            // Mapping is the same as in SelectCommandReader, so any change to the column list must
            // be made in both methods.
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["Datab_ID"].ToString()))
                    {
                        hg_data_backup.Datab_ID = Convert.ToInt32((reader["Datab_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_name"].ToString()))
                    {
                        hg_data_backup.Datab_name = Convert.ToString((reader["Datab_name"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_type"].ToString()))
                    {
                        hg_data_backup.Datab_type = Convert.ToString((reader["Datab_type"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_From"].ToString()))
                    {
                        hg_data_backup.Datab_From = Convert.ToString((reader["Datab_From"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_To"].ToString()))
                    {
                        hg_data_backup.Datab_To = Convert.ToString((reader["Datab_To"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_backtype"].ToString()))
                    {
                        hg_data_backup.Datab_backtype = Convert.ToString((reader["Datab_backtype"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_date"].ToString()))
                    {
                        hg_data_backup.Datab_date = Convert.ToString((reader["Datab_date"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["Datab_backtime"].ToString()))
                    {
                        hg_data_backup.Datab_backtime = Convert.ToString((reader["Datab_backtime"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            // With no match the entity returns as passed, so a missing row looks the same as a row
            // whose columns are all NULL.
            reader.Close();
            return hg_data_backup;
        }
        #endregion

        //《 数据信息备份 / 还原 》 删除自动备份表 
        public int DelDataback(string Datab_ID)
        {
             // Same Datab_ID parameter binding as the lookups.
             System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["Datab_ID"] = Datab_ID;
            string strSQL = "delete from HG_Data_backup where Datab_ID=@Datab_ID";
            // The branch is picked by comparing GetcfgType with the exact strings SQLServer and
            // Firebird; any other value skips both branches and returns 0 without deleting.
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                    // The using block disposes the SQL Server transaction on every path, including
                    // the returns inside try and catch.
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            // The Trans goes in the third argument and null in the fourth; the
                            // Firebird branch swaps these two.
                            dal.DeleteCommand(strSQL, ht, trans, null);
                            // Returns 1 once the commit succeeds, whatever count DeleteCommand
                            // returns, because that value is not read.
                            trans.Commit();
                            return 1;
                        }
                        catch
                        {
                            // Any exception from the delete or the commit triggers a rollback and
                            // returns 0; the exception itself is not passed on.
                            trans.RollBack();
                            return 0;
                        }
                    }
              }
            else
            {
                 if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                    {
                        // FbTrans is not in a using block, so the finally below is what disposes
                        // it.
                        FbTrans trans = new FbTrans();
                        try
                        {
                            // Here the FbTrans goes in the fourth argument, with null in the
                            // third.
                            dal.DeleteCommand(strSQL, ht, null, trans);
                            trans.Commit();
                            return 1;
                        }
                        catch
                        {
                            trans.RollBack();
                            return 0;
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
            }
            // Reached only when GetcfgType matches neither branch.
            return 0;        
        }
        //《 数据信息备份 / 还原 》获取所有自动备份表 
        public System.Data.DataTable GetAll()
        {
            string strSQL = "select * from HG_Data_backup";
            // The parameter table is null because the statement has no placeholders; every row
            // comes back.
            System.Data.DataTable dt = dal.SelectCommand(strSQL, null);
            return dt;        
        }
        //《 数据信息备份 / 还原 》按ID获取自动备份表 
        public System.Data.DataTable GetList(string Datab_ID)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["Datab_ID"] = Datab_ID;
            string strSQL = "select * from HG_Data_backup where Datab_ID=@Datab_ID";
            // Returns a DataTable of all rows with that ID, unlike SelectCommandByDatab_ID, which
            // fills a single entity.
            System.Data.DataTable dt = dal.SelectCommand(strSQL, ht);
            return dt;        
        }

    }
}
