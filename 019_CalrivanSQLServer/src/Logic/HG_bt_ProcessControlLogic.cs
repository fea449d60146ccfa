/*
 * Reads and writes HG_bt_ProcessControl, a tree in which pc_ParentId refers to a parent row and
 * pc_Level stores a level value. Most methods put named parameters in a Hashtable and hand the SQL
 * to one shared BaseDal, returning a DataTable, a scalar, an id list or a filled entity. The
 * reader-based methods close their DbDataReader on the normal path and before rethrowing a
 * conversion error. DeleteByProcessId removes the row's HG_bt_UserApplication links and then the
 * row itself inside one transaction. It picks a SQL Server or Firebird transaction type from the
 * configured database kind. Some failures are reported as the values "0" or 0 rather than as
 * exceptions.
 */
namespace Calrivan.SQLServer.Logic
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data.Common;
    using SQLServerDAL.Helper;
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Dal;
    using System.Data;

    /// <summary>
    /// HG_bt_ProcessControl表数据访问类。
    /// </summary>
    public class HG_bt_ProcessControlLogic
    {
        /// <summary>
        /// This object is used only to commit or roll back the transactions that DeleteByProcessId
        /// opens.
        /// </summary>
        private DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// This one BaseDal instance serves every method of this logic object.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入操作，数据库表映射实体属性中带有PrimaryKeyAttribute不进行插入
        /// </summary>
        /// <param name="hg_bt_processcontrol">HG_bt_ProcessControl表映射实体</param>
        /// <returns>
        /// <para>0：插入失败</para>
        /// <para>1：插入成功</para>
        /// </returns>
        public int InsertCommand(HG_bt_ProcessControlEntity hg_bt_processcontrol)
        {
            return dal.InsertCommand(hg_bt_processcontrol, "HG_bt_ProcessControl", null, null);
        }
	
        /// <summary>
        /// 修改操作，数据库表映射实体属性中带有PrimaryKeyAttribute不进行修改
        /// </summary>
        /// <param name="hg_bt_processcontrol">HG_bt_ProcessControl表映射实体</param>
        /// <returns>影响的行数</returns>
        public int UpdateCommand(HG_bt_ProcessControlEntity hg_bt_processcontrol)
        {
            return dal.UpdateCommand(hg_bt_processcontrol, "HG_bt_ProcessControl", null, null);
        }

        /// <summary>
        /// 读取HG_bt_ProcessControl表映射实体
        /// </summary>
        /// <param name="hg_bt_processcontrol">HG_bt_ProcessControl表映射实体</param>
        /// <param name="pcid">条件 pc_ID=@pcid</param>
        /// <returns>HG_bt_ProcessControl表映射实体</returns>
        public HG_bt_ProcessControlEntity SelectCommandReader(HG_bt_ProcessControlEntity hg_bt_processcontrol, int pcid)
        {
            // The id is bound as @pcid rather than appended to the text, and only the first row
            // returned is read into the entity.
            string sql = "select * from HG_bt_ProcessControl where pc_ID=@pcid";
            Hashtable ht = new Hashtable();
            ht.Add("pcid", pcid);
            DbDataReader dr = dal.SelectCommandReader(sql, ht);
            if (dr.Read())
            {
                try
                {
                    // NULL columns arrive as DBNull with an empty ToString. They are skipped, so
                    // the matching entity field keeps whatever value the caller gave it.
                    if (!string.IsNullOrEmpty(dr["pc_ID"].ToString()))
                    {
                        hg_bt_processcontrol.pc_ID = Convert.ToInt32(dr["pc_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_ParentId"].ToString()))
                    {
                        hg_bt_processcontrol.pc_ParentId = Convert.ToInt32(dr["pc_ParentId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_Level"].ToString()))
                    {
                        hg_bt_processcontrol.pc_Level = Convert.ToInt32(dr["pc_Level"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_PName"].ToString()))
                    {
                        // Convert.ToString on a string returns that string unchanged, so text
                        // columns are copied as they are. An empty-string column is treated like
                        // NULL and left unassigned.
                        hg_bt_processcontrol.pc_PName = Convert.ToString(dr["pc_PName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_Name"].ToString()))
                    {
                        hg_bt_processcontrol.pc_Name = Convert.ToString(dr["pc_Name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_SuffixName"].ToString()))
                    {
                        hg_bt_processcontrol.pc_SuffixName = Convert.ToString(dr["pc_SuffixName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_Guid"].ToString()))
                    {
                        hg_bt_processcontrol.pc_Guid = Convert.ToString(dr["pc_Guid"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["pc_CompanyName"].ToString()))
                    {
                        hg_bt_processcontrol.pc_CompanyName = Convert.ToString(dr["pc_CompanyName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_Filename"].ToString()))
                    {
                        hg_bt_processcontrol.pc_Filename = Convert.ToString(dr["pc_Filename"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_ProductName"].ToString()))
                    {
                        hg_bt_processcontrol.pc_ProductName = Convert.ToString(dr["pc_ProductName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_SignatureCName"].ToString()))
                    {
                        hg_bt_processcontrol.pc_SignatureCName = Convert.ToString(dr["pc_SignatureCName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_SignaturePName"].ToString()))
                    {
                        hg_bt_processcontrol.pc_SignaturePName = Convert.ToString(dr["pc_SignaturePName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_Authcode"].ToString()))
                    {
                        hg_bt_processcontrol.pc_Authcode = Convert.ToString(dr["pc_Authcode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["pc_TemporarySuffix"].ToString()))
                    {
                        hg_bt_processcontrol.pc_TemporarySuffix = Convert.ToString(dr["pc_TemporarySuffix"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pc_TemporaryPath"].ToString()))
                    {
                        hg_bt_processcontrol.pc_TemporaryPath = Convert.ToString(dr["pc_TemporaryPath"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the error is rethrown, so a failed conversion
                    // does not leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bt_processcontrol;
        }
        /// <summary>
        /// 根据parentid获得List,存储的id
        /// </summary>
        /// <param name="parentid">父id</param>
        /// <returns>list对象，存储的为int类型的id</returns>
        public List<int> GetProcessIdByParentId(int parentid)
        {
            // This query returns the ids of the direct children of parentid only, not deeper
            // descendants, in no guaranteed order.
            string sql = "select pc_ID from HG_bt_ProcessControl where pc_ParentId=@parentid";
            Hashtable ht = new Hashtable();
            ht.Add("parentid", parentid);
            List<int> lpc = new List<int>();
            DbDataReader dr = dal.SelectCommandReader(sql, ht);
            // Each child row adds one id. A parent with no children gives an empty list, not null,
            // and rows with a NULL pc_ID are skipped.
            while (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["pc_ID"].ToString()))
                    {
                        lpc.Add(Convert.ToInt32(dr["pc_ID"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return lpc;
        }
        /// <summary>
        /// 根据pcid来查SuffixName
        /// </summary>
        /// <param name="pcid">类型控制表id</param>
        /// <returns>对象：字符串</returns>
        public string GetProcessSuffixNameById(int pcid)
        {
            string sql = "select pc_SuffixName from HG_bt_ProcessControl where  pc_ID=@pcid";
            Hashtable ht = new Hashtable();
            ht.Add("pcid", pcid);
            string str = null;
            try
            {
                // SelectCommandScalar already returns a string, so the value is passed back
                // without conversion.
                str=dal.SelectCommandScalar(sql,ht);
                }
            catch
            {
                // A failed query returns the string "0", which callers must tell apart from a real
                // suffix name.
                return "0";
            }

            return str;
        }
         /// <summary>
        /// 根据父id查询类型控制表
        /// </summary>
        /// <param name="prentid"></param>
        /// <returns></returns>
        public DataTable SelectCommandProcess(string prentid)
        {
            Hashtable ht = new Hashtable();
            string sql = null;
            // A blank or all-whitespace parent id selects the whole table without a filter. A null
            // parent id throws a NullReferenceException at Trim.
            if (prentid.Trim().Equals(""))
            {
                sql = "select * from HG_bt_ProcessControl ";
            }

            else
            {
                // int.Parse accepts surrounding whitespace, so " 4 " filters on parent 4.
                // Non-numeric text throws a FormatException before any query runs.
                ht["prentid"]=int.Parse(prentid);
                sql = "select * from HG_bt_ProcessControl where pc_ParentId=@prentid";
            }


            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }

        /// <summary>
        /// 根据父id和名称查询类型控制表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectCommandProcess(string prentid, string name)
        {
            Hashtable ht = new Hashtable();
            string sql = null;
            // This overload has no blank check, so an empty prentid throws a FormatException. The
            // name must equal pc_PName exactly.
            ht["prentid"] = int.Parse(prentid);
            ht["PName"] = name;
            sql = "select * from HG_bt_ProcessControl where pc_ParentId=@prentid and pc_PName = @PName";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 根据类型控制表pc_ID查询类型控制表对象
        /// </summary>
        /// <param name="pcid"></param>
        /// <returns></returns>
        public DataTable SelectCommandInfo(int pcid)
        {
            // This runs the same query as SelectCommandReader but returns the rows as a DataTable
            // instead of filling an entity.
            string sql = "select * from HG_bt_ProcessControl where pc_ID=@pcid";
            Hashtable ht = new Hashtable();
            ht.Add("pcid", pcid);
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// Returns the pc_Level of the row with this pc_ID. It returns 0 when no row matches or the
        /// level is NULL, so 0 also means "not found".
        /// </summary>
        public int GetLevelByProcessId(int pcid)
        {
            string sql = "select pc_Level from HG_bt_ProcessControl where pc_ID=@pcid";
            Hashtable ht = new Hashtable();
            ht.Add("pcid", pcid);
            int level = 0;
            DbDataReader dr = dal.SelectCommandReader(sql, ht);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["pc_Level"].ToString()))
                    {
                        level = Convert.ToInt32(dr["pc_Level"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return level;
        }

        /// <summary>
        /// 根据pc_id删除类型控制表
        /// </summary>
        /// <param name="pcid"></param>
        /// <returns></returns>
        public int DeleteByProcessId(int pcid)
        {
            Hashtable ht = new Hashtable();
            ht.Add("pcid",pcid);
            int count=0;
            // The link rows in HG_bt_UserApplication are deleted before the process-control row.
            // This way no link is left pointing at a pc_ID that no longer exists, and the joins in
            // HG_bt_CorrespondingTypeLogic stay consistent.
            string sql1 = "Delete from HG_bt_UserApplication where pc_ID=@pcid";
            string sql = "Delete from HG_bt_ProcessControl where pc_ID=@pcid";


            // The configured database kind must match one of the two case strings exactly. Any
            // other value skips both cases and returns 0 without touching data.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // The using block disposes the transaction after it has been committed or
                    // rolled back on every path.
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            // The SQL Server transaction goes in the third argument, and the
                            // Firebird slot stays null.
                            count = dal.DeleteCommand(sql1, ht, trans, null);
                            // DeleteCommand gives 1 whenever the statement ran, also for an item
                            // with no links, so only a failed statement rolls the transaction back.
                            if (count > 0)
                            {
                                // The second delete runs only after the first one reports a
                                // positive result. A zero result here rolls back the whole
                                // transaction, including the link deletions already made.
                                count = dal.DeleteCommand(sql, ht, trans, null);
                                if (count > 0)
                                {
                                    // The transaction is committed only when both deletes report a
                                    // positive result. The method then returns 1, not a row count.
                                    dbtrans.TransCommit(trans, null);
                                    return 1;
                                }
                                dbtrans.TransRollBack(trans, null);
                                return 0;
                            }
                            dbtrans.TransRollBack(trans, null);
                            return 0;
                        }
                        catch (Exception)
                        {
                            // Any exception in either delete rolls back both statements, and the
                            // method reports 0 instead of throwing.
                            dbtrans.TransRollBack(trans, null);
                            return 0;
                        }
                    }
                case "Firebird":
                    // This branch mirrors the SQL Server one, with the FbTrans in the fourth
                    // argument and the SQL Server slot null, both for the deletes and for
                    // TransCommit and TransRollBack.
                    using (FbTrans trans = new FbTrans())
                    {
                        try
                        {
                            count = dal.DeleteCommand(sql1, ht, null, trans);
                            if (count > 0)
                            {
                                count = dal.DeleteCommand(sql, ht, null, trans);
                                if (count > 0)
                                {
                                    dbtrans.TransCommit(null, trans);
                                    return 1;
                                }
                                dbtrans.TransRollBack(null, trans);
                                return 0;
                            }
                            dbtrans.TransRollBack(null, trans);
                            return 0;
                        }
                        catch (Exception)
                        {
                            dbtrans.TransRollBack(null, trans);
                            return 0;
                        }
                    }
            }
            // This line is reached only when the configured type matches neither case.
            return 0;
        }
    }
}
