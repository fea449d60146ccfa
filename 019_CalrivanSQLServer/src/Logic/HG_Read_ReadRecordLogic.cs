/*
 * Reads and writes borrowing records in the HG_Read_ReadRecord table through a BaseDal that each
 * logic object creates for itself. The query methods first check the Hashtable values they will
 * splice into SQL text, using CheckIdList and CheckFilter, and throw ArgumentException before any
 * SQL is built if a value fails. They then choose SQL Server TOP or Firebird FIRST/SKIP syntax
 * from Session.GetcfgType; any other value matches no case and leaves the SQL string empty when it
 * is handed on. The paged list and the count method apply the same filter keys in the same way, so
 * a page and its total describe the same set of rows. GetRecordById copies one row into an entity
 * the caller supplies, and insert, update and delete go straight to BaseDal.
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
    ///  HG_Read_ReadRecord表逻辑处理类
    /// </summary>
    public class HG_Read_ReadRecordLogic
    {
        //初始化数据层操作类
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 获取前十条借阅记录
        /// </summary>
        /// <returns></returns>
        public DataTable GetReadRecorSum10ByReadId(Hashtable ht)
        {
            //校验条件参数
            CheckIdList(ht["Top"]);
            // Each of Top, Rid and State is turned into a string and split on commas, and every
            // part must parse as an int. A missing key becomes "" and fails, so all three keys are
            // required. For example, Top "10" passes and Top "ten" throws.
            CheckIdList(ht["Rid"]);
            CheckIdList(ht["State"]);
            //查询的Sql语句 
            string strSql = string.Empty;

            //判断连接的类型
            switch (Session.GetcfgType)
            {
                //SqlServer
                case "SQLServer":
                    //拼句
                    strSql = "SELECT TOP " + ht["Top"] + " ID,ReadInfoId,ReadUserId,ReadEndTime,InsertTime FROM HG_Read_ReadRecord WHERE ReadInfoId=" + ht["Rid"];
                    // With Top 10, Rid 3 and State 1 the text becomes "SELECT TOP 10 ... WHERE
                    // ReadInfoId=3 AND RecordState=1 ORDER BY ReadEndTime DESC". That returns the
                    // 10 records of that book in that state with the latest end times.
                    strSql = strSql + " AND RecordState=" + ht["State"];
                    strSql += " ORDER BY ReadEndTime DESC";
                    break;
                //Firebird
                case "Firebird":
                    //拼句
                    strSql = "SELECT FIRST " + ht["Top"] + " ID,ReadInfoId,ReadUserId,ReadEndTime,InsertTime FROM HG_Read_ReadRecord WHERE ReadInfoId=" + ht["Rid"];
                    // The Firebird form differs only in using FIRST n where SQL Server uses TOP n.
                    // The filter and the ordering are the same.
                    strSql = strSql + " AND RecordState=" + ht["State"];
                    strSql += " ORDER BY ReadEndTime DESC";
                    break;
            }
            //调用BaseDal类中的SelectCommand方法并返回一个DataTable对象
            return dal.SelectCommand(strSql, null);
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        /// <returns>返回借阅记录对象</returns>
        public HG_Read_ReadRecord GetRecordById(HG_Read_ReadRecord record,int rid)
        {
            // The key "ID" matches the @ID placeholder in the query text, and the whole Hashtable
            // is passed to SelectCommandReader with it.
            Hashtable ht = new Hashtable();
            ht["ID"] = rid;
            //执行Sql语句，并读取获得的DbDataReader对象
            DbDataReader dr = dal.SelectCommandReader("SELECT * FROM HG_Read_ReadRecord WHERE ID=@ID", ht);

            //如果有数据行则赋值record对象，否则原样返回传入的record对象
            if (dr.Read())
            {
                // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so a NULL in any of
                // these columns except InsertTime aborts the mapping. Fields assigned before the
                // failing column stay changed on the caller's object.
                try
                {
                    record.ID = Convert.ToInt32(dr["ID"]);                     //借阅记录ID
                    record.ReadInfoId = Convert.ToInt32(dr["ReadInfoId"]);     //借阅书籍ID
                    record.ReadUserId = Convert.ToInt32(dr["ReadUserId"]);     //借阅书籍用户ID
                    record.ReadBeginTime = Convert.ToDateTime(dr["ReadBeginTime"]);     //借阅记录开始时间
                    record.ReadEndTime = Convert.ToDateTime(dr["ReadEndTime"]);    //借阅记录结束时间
                    record.OperateUserId = Convert.ToInt32(dr["OperateUserId"]);   //借阅记录操作者
                    record.OperateTime = Convert.ToDateTime(dr["OperateTime"]);    //操作时间
                    record.RecordState = Convert.ToInt32(dr["RecordState"]);       //借阅记录状态
                    record.RecordSum = Convert.ToInt32(dr["RecordSum"]);           //借阅记录数
                    // These two columns differ on NULL. ToString on DBNull gives "", so
                    // RecordTitle becomes empty, while "as string" gives null for RecordDes.
                    record.RecordTitle = dr["RecordTitle"].ToString();             //借阅记录标题
                    record.RecordDes = dr["RecordDes"] as string;                  //借阅记录描述
                    // InsertTime is the only column with a NULL fallback. A NULL becomes the
                    // current local time at the moment of reading.
                    record.InsertTime = dr["InsertTime"] is System.DBNull ? System.DateTime.Now : Convert.ToDateTime(dr["InsertTime"]);    //借阅记录插入时间
                }
                catch (Exception ex)
                {
                    // The throw skips the Close after this block, so the reader has to be closed
                    // here as well.
                    dr.Close();
                    throw ex;
                }
            }
            //关闭DbDataReader对象
            dr.Close();
            // When no row has this ID, the caller gets back its own object unchanged. Only its
            // field values show whether a row was found.
            return record;
        }

        /// <summary>
        /// 根据用户ID和类型获取借阅记录集
        /// </summary>
        /// <param name="ht">条件哈希表</param>
        /// <returns>返回一个DataTable</returns>
        public DataTable GetReadRecordByUserIdAndRecordState(Hashtable ht)
        {
            //校验条件参数
            CheckIdList(ht["count"]);
            // The page key has no check here. Convert.ToInt32 and int.Parse read it below and
            // throw on text that is not a number.
            CheckFilter(ht);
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
                        strSql = "SELECT TOP " + ht["count"] + " * FROM HG_Read_ReadRecord WHERE 1=1";
                        #region 如果是以上三种情况中的一种则追加查询条件
                        //根据借阅类型查询
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            // Each filter adds one AND clause, and only when its value is a
                            // non-empty string. A value stored as a boxed int, such as ht["id"] =
                            // 5, fails "as string" and is silently not applied. CheckFilter skips
                            // it the same way.
                            strSql = strSql + " AND RecordState IN(" + ht["state"] + ")";
                        }
                        //根据借阅用户ID查询
                        if (!string.IsNullOrEmpty(ht["id"] as string))
                        {
                            // "id" matches a single user with "=", while "aId" below accepts a
                            // comma list for IN. Both constrain ReadUserId, so setting both
                            // requires the user to satisfy both.
                            strSql = strSql + " AND ReadUserId=" + ht["id"];
                        }
                        //根据借阅用户ID查询结果集中的多个借阅记录
                        if (!string.IsNullOrEmpty(ht["aId"] as string))
                        {
                            strSql = strSql + " AND ReadUserId IN(" + ht["aId"] + ")";
                        }
                        //根据操作加阅记录用户ID查询结果集中的多个借阅记录
                        if (!string.IsNullOrEmpty(ht["oId"] as string))
                        {
                            strSql = strSql + " AND OperateUserId IN(" + ht["oId"] + ")";
                        }
                        //根据借阅书籍标题或者描述搜索
                        if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                        {
                            // Single quotes are doubled inside the LIKE literal, so O'Neil becomes
                            // 'O''Neil'. The search matches rows whose title or description
                            // contains the text anywhere.
                            strSql = strSql + " AND(RecordTitle LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%' OR RecordDes LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%')";
                        }
                        //根据借阅开始时间进行查询
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                        {
                            // The date text is spliced as given, including any surrounding single
                            // quotes. CheckFilter strips those quotes only for its own parse, so
                            // the caller must supply the quotes the SQL needs. Both bounds are
                            // strict (> and <).
                            strSql = strSql + " AND OperateTime>" + ht["dDeleteTimeBegin"];
                        }
                        //根据借阅结束时间进行查询
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                        {
                            strSql = strSql + " AND OperateTime<" + ht["dDeleteTimeEnd"];
                        }
                        //根据借阅书籍名称进行查询
                        if (!string.IsNullOrEmpty(ht["rName"] as string))
                        {
                            // "rName" and "rNo" both filter ReadInfoId by an ID list. If both are
                            // set, the two IN clauses are ANDed, leaving only IDs present in both
                            // lists.
                            strSql = strSql + " AND ReadInfoId IN(" + ht["rName"] + ")";
                        }
                        //根据借阅书籍编号进行查询
                        if (!string.IsNullOrEmpty(ht["rNo"] as string))
                        {
                            strSql = strSql + " AND ReadInfoId IN(" + ht["rNo"] + ")";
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
                        strSql = "SELECT TOP " + ht["count"] + " * FROM HG_Read_ReadRecord WHERE ID NOT IN(SELECT ID FROM "
                               + "(SELECT TOP " + Top + " ID FROM HG_Read_ReadRecord WHERE 1=1";
                        #region 如果是以上三种情况中的一种则追加查询条件
                        //根据借阅类型查询
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            // Later pages use an exclusion subquery. The inner query takes the
                            // first Top = count * (page - 1) IDs under the same filters and
                            // ordering, and the outer query takes the next count rows not among
                            // them. For count 10 and page 3, Top is 20 and rows 21 to 30 are
                            // returned.
                            strSql = strSql + " AND RecordState IN(" + ht["state"] + ")";
                        }
                        //根据借阅用户ID查询
                        if (!string.IsNullOrEmpty(ht["id"] as string))
                        {
                            strSql = strSql + " AND ReadUserId=" + ht["id"];
                        }
                        //根据借阅用户ID查询结果集中的多个借阅记录
                        if (!string.IsNullOrEmpty(ht["aId"] as string))
                        {
                            strSql = strSql + " AND ReadUserId IN(" + ht["aId"] + ")";
                        }
                        //根据操作加阅记录用户ID查询结果集中的多个借阅记录
                        if (!string.IsNullOrEmpty(ht["oId"] as string))
                        {
                            strSql = strSql + " AND OperateUserId IN(" + ht["oId"] + ")";
                        }
                        //根据借阅书籍标题或者描述搜索
                        if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                        {
                            strSql = strSql + " AND(RecordTitle LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%' OR RecordDes LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%')";
                        }
                        //根据借阅开始时间进行查询
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                        {
                            strSql = strSql + " AND OperateTime>" + ht["dDeleteTimeBegin"];
                        }
                        //根据借阅结束时间进行查询
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                        {
                            strSql = strSql + " AND OperateTime<" + ht["dDeleteTimeEnd"];
                        }
                        //根据借阅书籍名称进行查询
                        if (!string.IsNullOrEmpty(ht["rName"] as string))
                        {
                            strSql = strSql + " AND ReadInfoId IN(" + ht["rName"] + ")";
                        }
                        //根据借阅书籍编号进行查询
                        if (!string.IsNullOrEmpty(ht["rNo"] as string))
                        {
                            strSql = strSql + " AND ReadInfoId IN(" + ht["rNo"] + ")";
                        }
                        #endregion
                        //按操作时间降序排列
                        strSql += " ORDER BY OperateTime DESC" + ") A) ";
                        #region 如果是以上三种情况中的一种则追加查询条件
                        //根据借阅类型查询
                        if (!string.IsNullOrEmpty(ht["state"] as string))
                        {
                            // The filters are repeated for the outer query. Without them, its TOP
                            // would choose from unfiltered rows outside the excluded IDs and mix
                            // in records the filters should have dropped.
                            strSql = strSql + " AND RecordState IN(" + ht["state"] + ")";
                        }
                        //根据借阅用户ID查询
                        if (!string.IsNullOrEmpty(ht["id"] as string))
                        {
                            strSql = strSql + " AND ReadUserId=" + ht["id"];
                        }
                        //根据借阅用户ID查询结果集中的多个借阅记录
                        if (!string.IsNullOrEmpty(ht["aId"] as string))
                        {
                            strSql = strSql + " AND ReadUserId IN(" + ht["aId"] + ")";
                        }
                        //根据操作加阅记录用户ID查询结果集中的多个借阅记录
                        if (!string.IsNullOrEmpty(ht["oId"] as string))
                        {
                            strSql = strSql + " AND OperateUserId IN(" + ht["oId"] + ")";
                        }
                        //根据借阅书籍标题或者描述搜索
                        if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                        {
                            strSql = strSql + " AND(RecordTitle LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%' OR RecordDes LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%')";
                        }
                        //根据借阅开始时间进行查询
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                        {
                            strSql = strSql + " AND OperateTime>" + ht["dDeleteTimeBegin"];
                        }
                        //根据借阅结束时间进行查询
                        if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                        {
                            strSql = strSql + " AND OperateTime<" + ht["dDeleteTimeEnd"];
                        }
                        //根据借阅书籍名称进行查询
                        if (!string.IsNullOrEmpty(ht["rName"] as string))
                        {
                            strSql = strSql + " AND ReadInfoId IN(" + ht["rName"] + ")";
                        }
                        //根据借阅书籍编号进行查询
                        if (!string.IsNullOrEmpty(ht["rNo"] as string))
                        {
                            strSql = strSql + " AND ReadInfoId IN(" + ht["rNo"] + ")";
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
                    strSql = "SELECT FIRST " + ht["count"] + " SKIP " + Top1 + " * FROM HG_Read_ReadRecord WHERE 1=1";
                    #region 如果是以上三种情况中的一种则追加查询条件
                    //根据借阅类型查询
                    if (!string.IsNullOrEmpty(ht["state"] as string))
                    {
                        // Firebird pages with FIRST count SKIP Top1 in a single statement and
                        // needs no special case for page 1, where Top1 is 0. For count 10 and page
                        // 3 this is FIRST 10 SKIP 20.
                        strSql = strSql + " AND RecordState IN(" + ht["state"] + ")";
                    }
                    //根据借阅用户ID查询
                    if (!string.IsNullOrEmpty(ht["id"] as string))
                    {
                        strSql = strSql + " AND ReadUserId=" + ht["id"];
                    }
                    //根据借阅用户ID查询结果集中的多个借阅记录
                    if (!string.IsNullOrEmpty(ht["aId"] as string))
                    {
                        strSql = strSql + " AND ReadUserId IN(" + ht["aId"] + ")";
                    }
                    //根据操作加阅记录用户ID查询结果集中的多个借阅记录
                    if (!string.IsNullOrEmpty(ht["oId"] as string))
                    {
                        strSql = strSql + " AND OperateUserId IN(" + ht["oId"] + ")";
                    }
                    //根据借阅书籍标题或者描述搜索
                    if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                    {
                        strSql = strSql + " AND(RecordTitle LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%' OR RecordDes LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%')";
                    }
                    //根据借阅开始时间进行查询
                    if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                    {
                        strSql = strSql + " AND OperateTime>" + ht["dDeleteTimeBegin"];
                    }
                    //根据借阅结束时间进行查询
                    if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                    {
                        strSql = strSql + " AND OperateTime<" + ht["dDeleteTimeEnd"];
                    }
                    //根据借阅书籍名称进行查询
                    if (!string.IsNullOrEmpty(ht["rName"] as string))
                    {
                        strSql = strSql + " AND ReadInfoId IN(" + ht["rName"] + ")";
                    }
                    //根据借阅书籍编号进行查询
                    if (!string.IsNullOrEmpty(ht["rNo"] as string))
                    {
                        strSql = strSql + " AND ReadInfoId IN(" + ht["rNo"] + ")";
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
        /// 根据条件获取借阅记录集总数
        /// </summary>
        /// <param name="ht">条件哈希表</param>
        /// <returns>返回记录总数</returns>
        public String GetReadRecordSumByUserIdAndRecordState(Hashtable ht)
        {
            //校验条件参数
            CheckFilter(ht);
            //查询的Sql语句 
            string strSql = string.Empty;
            //拼句           
                strSql = "SELECT COUNT(*) FROM HG_Read_ReadRecord WHERE 1=1";
                #region 如果是以上三种情况中的一种则追加查询条件
                //根据借阅类型查询
                if (!string.IsNullOrEmpty(ht["state"] as string))
                {
                    // The count query builds the same filter clauses as the paged list but has no
                    // TOP, FIRST or ORDER BY, so one text serves both databases. The key "count"
                    // is not used and so not checked. The total comes back as the string from
                    // SelectCommandScalar.
                    strSql = strSql + " AND RecordState IN(" + ht["state"] + ")";
                }
                //根据借阅用户ID查询
                if (!string.IsNullOrEmpty(ht["id"] as string))
                {
                    strSql = strSql + " AND ReadUserId=" + ht["id"];
                }
                //根据借阅用户ID查询结果集中的多个借阅记录
                if (!string.IsNullOrEmpty(ht["aId"] as string))
                {
                    strSql = strSql + " AND ReadUserId IN(" + ht["aId"] + ")";
                }
                //根据操作加阅记录用户ID查询结果集中的多个借阅记录
                if (!string.IsNullOrEmpty(ht["oId"] as string))
                {
                    strSql = strSql + " AND OperateUserId IN(" + ht["oId"] + ")";
                }
                //根据借阅书籍标题或者描述搜索
                if (!string.IsNullOrEmpty(ht["dTitle"] as string))
                {
                    // The quoting here is the same as in the paged list, so the total matches the
                    // pages for the same search text.
                    strSql = strSql + " AND(RecordTitle LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%' OR RecordDes LIKE '%" + ht["dTitle"].ToString().Replace("'", "''") + "%')";
                }
                //根据借阅开始时间进行查询
                if (!string.IsNullOrEmpty(ht["dDeleteTimeBegin"] as string))
                {
                    strSql = strSql + " AND OperateTime>" + ht["dDeleteTimeBegin"];
                }
                //根据借阅结束时间进行查询
                if (!string.IsNullOrEmpty(ht["dDeleteTimeEnd"] as string))
                {
                    strSql = strSql + " AND OperateTime<" + ht["dDeleteTimeEnd"];
                }
                //根据借阅书籍名称进行查询
                if (!string.IsNullOrEmpty(ht["rName"] as string))
                {
                    strSql = strSql + " AND ReadInfoId IN(" + ht["rName"] + ")";
                }
                //根据借阅书籍编号进行查询
                if (!string.IsNullOrEmpty(ht["rNo"] as string))
                {
                    strSql = strSql + " AND ReadInfoId IN(" + ht["rNo"] + ")";
                }
                #endregion
            //调用BaseDal类中的SelectCommandScalar方法并返回总数
            return dal.SelectCommandScalar(strSql, ht);
        }

        /// <summary>
        /// 插入借阅记录并返回AutoID
        /// </summary>
        /// <param name="info">借阅记录对象</param>
        /// <returns>返回借阅记录自增ID</returns>
        public int AddReadRecord(HG_Read_ReadRecord info)
        {
            //插入借阅记录并返回借阅记录自增ID
            return dal.InsertCommand(info,"HG_Read_ReadRecord");
        }

        /// <summary>
        /// 删除借阅记录
        /// </summary>
        /// <param name="ids">借阅记录Id列表</param>
        /// <returns>影响行数</returns>
        public int DeleteRecordByIds(string ids)
        {
            // This accepts lists such as "3, 7,9", since each part is trimmed before parsing. An
            // empty string, "1,,2" or a non-numeric part throws before the DELETE runs.
            CheckIdList(ids);
            // Every row whose ID is in the list is removed in one statement, and the affected-row
            // count is returned.
            return dal.DeleteCommand("DELETE FROM HG_Read_ReadRecord WHERE ID IN(" + ids + ")");
        }

        /// <summary>
        /// 根据ID修改借阅记录
        /// </summary>
        /// <param name="record">借阅记录对象</param>
        /// <returns>影响行数</returns>
        public int UpdateRecordById(HG_Read_ReadRecord record)
        {
            // The whole entity and the table name go to BaseDal unchanged. No values are checked
            // at this level.
            return dal.UpdateCommand(record, "HG_Read_ReadRecord");
        }

        /// <summary>
        /// 校验以逗号分隔的整数列表
        /// </summary>
        private static void CheckIdList(object value)
        {
            // Convert.ToString(null) is "", and splitting it yields one empty part, so a null or
            // missing value always fails. Leading and trailing spaces are allowed, and
            // int.TryParse also accepts a sign, so "-3" passes.
            foreach (string part in Convert.ToString(value).Split(','))
            {
                int n;
                if (!int.TryParse(part.Trim(), out n))
                    throw new ArgumentException("参数格式不正确");
            }
        }

        /// <summary>
        /// 校验查询条件哈希表中的条件值
        /// </summary>
        private static void CheckFilter(Hashtable ht)
        {
            // These keys use the same non-empty-string test as the SQL builders. Every ID-list
            // value that gets spliced has therefore passed CheckIdList, and non-string values are
            // skipped by both. dTitle is left out because its quotes are doubled where it is used.
            foreach (string key in new string[] { "state", "id", "aId", "oId", "rName", "rNo" })
            {
                if (!string.IsNullOrEmpty(ht[key] as string))
                    CheckIdList(ht[key]);
            }
            foreach (string key in new string[] { "dDeleteTimeBegin", "dDeleteTimeEnd" })
            {
                DateTime d;
                // Whitespace and surrounding single quotes are trimmed before parsing, so a quoted
                // date text passes. The untrimmed original is what goes into the SQL.
                if (!string.IsNullOrEmpty(ht[key] as string) && !DateTime.TryParse(ht[key].ToString().Trim().Trim('\''), out d))
                    throw new ArgumentException("参数格式不正确");
            }
        }

    }
}
