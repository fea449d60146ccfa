/*
 * Reads and writes renewal records in the HG_Read_ReadRenew table with the same structure as the
 * borrowing-record logic: a BaseDal per instance, a mapper from reader to entity, a paged list
 * whose SQL depends on Session.GetcfgType, a count over the same filters, and insert, update and
 * delete that go straight through. It has only two filters, state and uid. State lists and delete
 * ID lists go through HG_Read_ReadInfoLogic.ToIdList before entering the SQL text, and uid goes
 * through int.Parse. No check on count or page runs before they are used.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    ///  HG_Read_ReadRenew表逻辑处理类
    /// </summary>
    public class HG_Read_ReadRenewLogic
    {
        //初始化数据层操作类
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 获取对象
        /// </summary>
        /// <returns>返回续借记录对象</returns>
        public HG_Read_ReadRenew GetRecordById(HG_Read_ReadRenew record, int rid)
        {
            Hashtable ht = new Hashtable();
            // The key "ID" matches the @ID placeholder in the query, and the Hashtable travels
            // with the query text to SelectCommandReader.
            ht["ID"] = rid;
            //执行Sql语句，并读取获得的DbDataReader对象
            DbDataReader dr = dal.SelectCommandReader("SELECT * FROM HG_Read_ReadRenew WHERE ID=@ID", ht);

            //如果有数据行则赋值record对象，否则原样返回传入的record对象
            if (dr.Read())
            {
                // Unlike the borrowing-record mapper, InsertTime has no NULL fallback here, so a
                // NULL in any date or int column throws. RenewTitle becomes "" on NULL, and
                // RenewContent becomes null.
                try
                {
                    //续借记录ID
                    record.ID = Convert.ToInt32(dr["ID"]);
                    //续借记录标题
                    record.RenewTitle = dr["RenewTitle"].ToString();
                    //续借记录内容
                    record.RenewContent = dr["RenewContent"] as string;
                    //续借的借阅记录ID
                    record.RecordId = Convert.ToInt32(dr["RecordId"]);
                    //续借结束时间
                    record.RenewReadEndTime = Convert.ToDateTime(dr["RenewReadEndTime"]);
                    //续借用户ID
                    record.RenewReadUserId = Convert.ToInt32(dr["RenewReadUserId"]);
                    //申请续借时间
                    record.ApplyTime = Convert.ToDateTime(dr["ApplyTime"]);
                    //续借记录操作者
                    record.OperateUserId = Convert.ToInt32(dr["OperateUserId"]);
                    //续借记录操作时间
                    record.OperateTime = Convert.ToDateTime(dr["OperateTime"]);
                    //续借记录状态
                    record.State = Convert.ToInt32(dr["State"]);
                    //续借记录插入时间
                    record.InsertTime = Convert.ToDateTime(dr["InsertTime"]);
                }
                catch (Exception ex)
                {
                    // Closing here is needed because the rethrow skips the Close below.
                    dr.Close();
                    throw ex;
                }
            }
            //关闭DbDataReader对象
            dr.Close();
            // If no row matches, the caller's object is returned with whatever values it already
            // had.
            return record;
        }

        /// <summary>
        /// 根据用户ID和类型获取续借记录集
        /// </summary>
        /// <param name="ht">条件哈希表</param>
        /// <returns>返回一个DataTable</returns>
        public DataTable GetReadRecordByUserIdAndRecordState(Hashtable ht)
        {
            //查询的Sql语句 
            string strSql = string.Empty;

            //判断连接的类型
            switch (Session.GetcfgType)
            {
                //SqlServer
                case "SQLServer":

                    #region SqlServer语句拼接

                    //如果是第一页，则只Top制定行数
                    if (Convert.ToInt32(ht["page"]) == 1)
                    {
                        //拼句
                        strSql = "SELECT TOP " + ht["count"] + " * FROM HG_Read_ReadRenew WHERE 1=1";
                        #region 如果是以上三种情况中的一种则追加查询条件
                        //根据续借记录状态查询
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            // The state value goes through HG_Read_ReadInfoLogic.ToIdList before
                            // it is placed inside IN(...). It is added only when it is a non-empty
                            // string.
                            strSql = strSql + " AND State IN(" + HG_Read_ReadInfoLogic.ToIdList(ht["state"]) + ")";
                        }
                        //根据申请续借借阅人Id进行查询
                        if (!string.IsNullOrEmpty(ht["uid"] as string))
                        {
                            // int.Parse turns "12" into 12 before splicing, so text that is not
                            // numeric throws FormatException instead of reaching the SQL.
                            strSql = strSql + " AND RenewReadUserId=" + int.Parse(ht["uid"].ToString());
                        }
                        #endregion
                        //按操作时间降序排列
                        strSql += " ORDER BY OperateTime DESC";
                    }
                    else
                    {
                        //定义子集查询Top值
                        int Top;
                        //计算子集查询值
                        Top = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                        //拼句  
                        strSql = "SELECT TOP " + ht["count"] + " * FROM HG_Read_ReadRenew WHERE ID NOT IN(SELECT ID FROM "
                               + "(SELECT TOP " + Top + " ID FROM HG_Read_ReadRenew WHERE 1=1";
                        #region 如果是以上三种情况中的一种则追加查询条件
                        //根据操作状态查询
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            // The inner subquery collects the first count * (page - 1) IDs under
                            // the same filters. For count 20 and page 2 those are 20 IDs, and the
                            // outer query returns rows 21 to 40.
                            strSql = strSql + " AND State IN(" + HG_Read_ReadInfoLogic.ToIdList(ht["state"]) + ")";
                        }
                        //根据申请续借借阅人Id进行查询
                        if (!string.IsNullOrEmpty(ht["uid"] as string))
                        {
                            strSql = strSql + " AND RenewReadUserId=" + int.Parse(ht["uid"].ToString());
                        }
                        #endregion
                        //按操作时间降序排列
                        strSql += " ORDER BY OperateTime DESC" + ") A) ";
                        #region 如果是以上三种情况中的一种则追加查询条件
                        //根据操作状态查询
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            // The outer query repeats the filters so its TOP picks only from
                            // matching rows outside the excluded IDs.
                            strSql = strSql + " AND State IN(" + HG_Read_ReadInfoLogic.ToIdList(ht["state"]) + ")";
                        }
                        //根据申请续借借阅人Id进行查询
                        if (!string.IsNullOrEmpty(ht["uid"] as string))
                        {
                            strSql = strSql + " AND RenewReadUserId=" + int.Parse(ht["uid"].ToString());
                        }
                        #endregion
                        //按操作时间降序排列
                        strSql += " ORDER BY OperateTime DESC";
                    }
                    #endregion

                    break;
                //Firebird
                case "Firebird":

                    #region Firebird语句拼接
                    //定义Top值
                    int Top1;
                    //计算Top值
                    Top1 = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                        //拼句
                    strSql = "SELECT FIRST " + ht["count"] + " SKIP " + Top1 + " * FROM HG_Read_ReadRenew WHERE 1=1";
                    #region 如果是以上三种情况中的一种则追加查询条件
                    //根据操作状态查询
                    if (!string.IsNullOrEmpty(ht["state"] as string))
                    {
                        // Firebird uses FIRST count SKIP Top1 for every page. Page 1 gives SKIP 0.
                        strSql = strSql + " AND State IN(" + HG_Read_ReadInfoLogic.ToIdList(ht["state"]) + ")";
                    }
                    //根据申请续借借阅人Id进行查询
                    if (!string.IsNullOrEmpty(ht["uid"] as string))
                    {
                        strSql = strSql + " AND RenewReadUserId=" + int.Parse(ht["uid"].ToString());
                    }
                    #endregion
                    //按操作时间降序排列
                    strSql += " ORDER BY OperateTime DESC";
                    #endregion
                    break;
            }
            //调用BaseDal类中的SelectCommand方法并返回一个DataTable对象
            return dal.SelectCommand(strSql, ht);
        }

        /// <summary>
        /// 根据条件续借记录集总数
        /// </summary>
        /// <param name="ht">条件哈希表</param>
        /// <returns>返回记录总数</returns>
        public String GetReadRecordSumByUserIdAndRecordState(Hashtable ht)
        {
            //查询的Sql语句 
            string strSql = string.Empty;
            //拼句           
            strSql = "SELECT COUNT(*) FROM HG_Read_ReadRenew WHERE 1=1";
            #region 如果是以上三种情况中的一种则追加查询条件
            //根据操作状态查询
            if (!string.IsNullOrEmpty(ht["state"] as string))
            {
                // The filters match the paged list exactly, so the total agrees with the pages for
                // the same Hashtable.
                strSql = strSql + " AND State IN(" + HG_Read_ReadInfoLogic.ToIdList(ht["state"]) + ")";
            }
            //根据申请续借借阅人Id进行查询
            if (!string.IsNullOrEmpty(ht["uid"] as string))
            {
                strSql = strSql + " AND RenewReadUserId=" + int.Parse(ht["uid"].ToString());
            }
            #endregion
            //调用BaseDal类中的SelectCommandScalar方法并返回总数
            return dal.SelectCommandScalar(strSql, ht);
        }

        /// <summary>
        /// 插入续借记录并返回AutoID
        /// </summary>
        /// <param name="info">续借记录对象</param>
        /// <returns>返回续借记录自增ID</returns>
        public int AddReadRecord(HG_Read_ReadRenew info)
        {
            //插入续借记录并返回续借记录自增ID
            return dal.InsertCommand(info, "HG_Read_ReadRenew");
        }

        /// <summary>
        /// 删除续借记录
        /// </summary>
        /// <param name="ids">续借记录Id列表</param>
        /// <returns>影响行数</returns>
        public int DeleteRecordByIds(string ids)
        {
            // The ID list is passed through HG_Read_ReadInfoLogic.ToIdList before it forms the IN
            // clause, and the affected-row count is returned.
            return dal.DeleteCommand("DELETE FROM HG_Read_ReadRenew WHERE ID IN(" + HG_Read_ReadInfoLogic.ToIdList(ids) + ")");
        }

        /// <summary>
        /// 根据ID修改续借记录
        /// </summary>
        /// <param name="record">续借记录对象</param>
        /// <returns>影响行数</returns>
        public int UpdateRecordById(HG_Read_ReadRenew record)
        {
            // The entity and the table name go to BaseDal unchanged.
            return dal.UpdateCommand(record, "HG_Read_ReadRenew");
        }

    }
}
