/*
 * Reads and writes rows of the HG_oc_Fingerprint table through one BaseDal instance. InsertCommand
 * and UpdateCommand pass a whole entity plus the table name to the DAL with both transaction slots
 * null. SelectCommandReader copies the first matching row into a caller-supplied entity. The
 * remaining methods put named parameters in a Hashtable whose keys match the @ names in
 * hand-written SQL, and return the DataTable the DAL produces.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_FingerprintLogic
    {
        BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加命令
        /// </summary>
        public int InsertCommand(HG_oc_FingerprintEntity hg_oc_fingerprint)
        {
            // The two nulls fill the SQL Server and Firebird transaction slots, so the insert runs
            // without a transaction object.
            return dal.InsertCommand(hg_oc_fingerprint, "HG_oc_Fingerprint", null, null);
        }
        /// <summary>
        /// 修改命令
        /// </summary>
        public int UpdateCommand(HG_oc_FingerprintEntity hg_oc_fingerprint)
        {
            return dal.UpdateCommand(hg_oc_fingerprint, "HG_oc_Fingerprint", null, null);
        }
        /// <summary>
        /// 查找单个指纹信息
        /// </summary>
        public HG_oc_FingerprintEntity SelectCommandReader(HG_oc_FingerprintEntity hg_oc_fingerprint, string where)
        {
            // A null or empty `where` reads the whole table. Otherwise the text is appended as
            // given, so "USER_ID=5" becomes "select * from HG_oc_Fingerprint where USER_ID=5".
            DbDataReader SDR = dal.SelectCommandReader("select * from HG_oc_Fingerprint" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is copied. With no row, the entity comes back exactly as passed
            // in.
            if (SDR.Read())
            {
                try
                {
                    // DBNull.ToString() is "", so a NULL column is skipped and the entity keeps
                    // its earlier value for that property.
                    if (!string.IsNullOrEmpty(SDR["FP_ID"].ToString()))
                        hg_oc_fingerprint.FP_ID = Convert.ToInt32(SDR["FP_ID"].ToString());
                    if (!string.IsNullOrEmpty(SDR["USER_ID"].ToString()))
                        hg_oc_fingerprint.USER_ID = Convert.ToInt32(SDR["USER_ID"].ToString());
                    if (!string.IsNullOrEmpty(SDR["FP_TYPE"].ToString()))
                        hg_oc_fingerprint.FP_TYPE = Convert.ToInt32(SDR["FP_TYPE"].ToString());
                    if (!string.IsNullOrEmpty(SDR["FP_INFO"].ToString()))
                        hg_oc_fingerprint.FP_INFO = Convert.ToString(SDR["FP_INFO"].ToString());
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing, so a failed Convert does not leave it
                    // open.
                    SDR.Close();
                    throw ex;
                }
            }
            SDR.Close();
            return hg_oc_fingerprint;
        }

        public DataTable SelectUserFPtype(int userid  ,int  type)
        { 
            Hashtable h = new Hashtable();
            h["userid"] = userid;
            h["type"] = type;
            string select = "select * from HG_oc_Fingerprint where USER_ID=@userid and FP_TYPE=@type";
            return dal.SelectCommand(select, h);
        }

        public DataTable SelectUser(int userid)
        {
            Hashtable h = new Hashtable();
            h["userid"] = userid;
            string select = "select * from HG_oc_Fingerprint where USER_ID=@userid";
            return dal.SelectCommand(select,h);
        }
        public DataTable SelectUser()
        {
            string select = "select * from HG_oc_Fingerprint";
            return dal.SelectCommand(select, null);
        }

        /// <summary>
        /// 删除指纹信息
        /// </summary>
        /// <param name="userid"></param>
        public DataTable  DeleteFPInfo(int userid)
        {
            Hashtable h = new Hashtable();
            h["uid"] = userid;
            string fpdel = "delete from  HG_oc_Fingerprint WHERE USER_ID=@uid";
            // The delete runs through SelectCommandbyte, so the caller gets that call's DataTable
            // rather than an affected-row count.
            return dal.SelectCommandbyte(fpdel, h);
        }
        public DataTable  UpdateFPInfo(HG_oc_FingerprintEntity fp, Object ob)
        {
            Hashtable h = new Hashtable();
            h["uid"] = fp.USER_ID;
            h["FP_TYPE"] = fp.FP_TYPE;
            // `ob` goes in unconverted as @info, so the caller decides the value's type. Only rows
            // matching both USER_ID and FP_TYPE change.
            h["info"] =   ob;
            string fpupdate = "UPDATE HG_oc_Fingerprint SET FP_INFO = @info WHERE USER_ID=@uid and FP_TYPE=@FP_TYPE";
            return dal.SelectCommandbyte(fpupdate, h);
        }
        public DataTable  InsertFPInfo(HG_oc_FingerprintEntity fp, Object ob)
        {
            Hashtable h = new Hashtable();
            h["uid"] = fp.USER_ID;
            h["FP_TYPE"] = fp.FP_TYPE;
            h["info"] = ob;
            string fpinsert = "insert into HG_oc_Fingerprint (USER_ID, FP_TYPE, FP_INFO) VALUES (@uid, @FP_TYPE, @info)";
            return dal.SelectCommandbyte(fpinsert, h);
        }
    }
}
