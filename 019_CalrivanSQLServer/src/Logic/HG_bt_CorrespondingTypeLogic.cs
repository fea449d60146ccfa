/*
 * Reads and writes the HG_bt_CorrespondingType table, whose rows pair a member type
 * (ct_MemberType) with a node id (ct_NodeID) under a ct_ID key, through one BaseDal instance.
 * Inserts and updates pass the entity and table name straight to BaseDal with no transaction.
 * SelectCommandReader fills a caller-supplied entity from the first row of a query. The table
 * queries join HG_bt_CorrespondingType through HG_bt_UserApplication to HG_bt_ProcessControl.
 * SelectProctrlById returns the process-control rows linked to a node/type pair, and
 * SelectDisProctrl returns the rows that are not linked to it.
 */
namespace Calrivan.SQLServer.Logic
{
    using System;
    using System.Collections;
    using SQLServerDAL.Helper;
    using Calrivan.SQLServer.Dal;
    using Calrivan.SQLServer.Entity;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// HG_bt_CorrespondingType表数据访问类。
    /// </summary>
    public class HG_bt_CorrespondingTypeLogic
    {

        /// <summary>
        /// 层叠操作的BaseDal对象
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 基本操作

        /// <summary>
        /// 插入操作，数据库表映射实体属性中带有PrimaryKeyAttribute不进行插入
        /// </summary>
        /// <param name="hg_bt_correspondingtype">HG_bt_CorrespondingType表映射实体</param>
        /// <returns>
        /// <para>0：插入失败</para>
        /// <para>1：插入成功</para>
        /// </returns>
        public int InsertCommand(HG_bt_CorrespondingTypeEntity hg_bt_correspondingtype)
        {
            // Both trailing arguments are null. These are the positions where DeleteByProcessId
            // passes a Trans or FbTrans to DeleteCommand, so this insert is not enlisted in any
            // caller's transaction.
            return  dal.InsertCommand(hg_bt_correspondingtype, "HG_bt_CorrespondingType", null,null);
        }

        /// <summary>
        /// 修改操作，数据库表映射实体属性中带有PrimaryKeyAttribute不进行修改
        /// </summary>
        /// <param name="hg_bt_correspondingtype">HG_bt_CorrespondingType表映射实体</param>
        /// <returns>影响的行数</returns>
        public int UpdateCommand(HG_bt_CorrespondingTypeEntity hg_bt_correspondingtype)
        {
            return dal.UpdateCommand(hg_bt_correspondingtype, "HG_bt_CorrespondingType", null, null);
        }

        /// <summary>
        /// 读取HG_bt_CorrespondingType表映射实体
        /// </summary>
        /// <param name="hg_bt_correspondingtype">HG_bt_CorrespondingType表映射实体</param>
        /// <param name="where">条件</param>
        /// <returns>HG_bt_CorrespondingType表映射实体</returns>
        public HG_bt_CorrespondingTypeEntity SelectCommandReader(HG_bt_CorrespondingTypeEntity hg_bt_correspondingtype, string where)
        {
            // The where text is appended only when it is non-empty, and it goes into the SQL as
            // raw text rather than as a parameter. For example, "ct_NodeID=5" becomes "select *
            // from HG_bt_CorrespondingType where ct_NodeID=5". A null or empty condition selects
            // the whole table, and only its first row is used.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_bt_CorrespondingType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is read. When nothing matches, the entity comes back holding
            // exactly the values the caller put in it.
            if (dr.Read())
            {
                try
                {
                    // A database NULL arrives as DBNull, whose ToString is empty, so NULL columns
                    // are skipped and the entity keeps its previous value for that field. The same
                    // check guards every column below.
                    if (!string.IsNullOrEmpty(dr["ct_ID"].ToString()))
                    {
                        hg_bt_correspondingtype.ct_ID = Convert.ToInt32(dr["ct_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ct_MemberType"].ToString()))
                    {
                        hg_bt_correspondingtype.ct_MemberType = Convert.ToInt32(dr["ct_MemberType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ct_NodeID"].ToString()))
                    {
                        hg_bt_correspondingtype.ct_NodeID = Convert.ToInt32(dr["ct_NodeID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ct_StartTime"].ToString()))
                    {
                        // The date is formatted to a string and parsed back with
                        // Convert.ToDateTime, so both steps use the current culture's date format.
                        hg_bt_correspondingtype.ct_StartTime = Convert.ToDateTime(dr["ct_StartTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ct_ExpiredTime"].ToString()))
                    {
                        hg_bt_correspondingtype.ct_ExpiredTime = Convert.ToDateTime(dr["ct_ExpiredTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ct_AuthorId"].ToString()))
                    {
                        hg_bt_correspondingtype.ct_AuthorId = Convert.ToInt32(dr["ct_AuthorId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ct_AuTime"].ToString()))
                    {
                        hg_bt_correspondingtype.ct_AuTime = Convert.ToDateTime(dr["ct_AuTime"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the conversion error is rethrown, so a bad value
                    // does not leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bt_correspondingtype;
        }	
        /// <summary>
        /// 按相应类型和节点id查询总控用算
        /// </summary>
        /// <param name="nodeid">节点id</param>
        /// <param name="type">类型</param>
        /// <returns>DataTable(nodename)</returns>
        public DataTable SelectTable(int nodeid, int type)
        {
            // The Hashtable keys "nodeid" and "type" correspond to the @nodeid and @type
            // placeholders in the SQL below. Every matching row is returned, and the DataTable is
            // empty when there is no match.
            Hashtable ht = new Hashtable();
            ht.Add("nodeid", nodeid);
            ht.Add("type", type);
            string sql = @"select * from HG_bt_CorrespondingType where ct_MemberType = @type and ct_NodeID=@nodeid";
            return dal.SelectCommand(sql, ht);
        }  
            
        /// <summary>
        /// 返回函数的已勾选总空项记录集
        /// </summary>
        /// <returns>返回函数的已勾选总空项记录集</returns>
        public DataTable SelectProctrlById(int id, int type)
        {
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            ht.Add("type", type);
            // The joins follow c.ct_ID to u.ct_ID and then u.pc_ID to p.pc_ID. Only the
            // process-control columns are returned. A process-control row appears once for each
            // link row, so duplicate links give duplicate rows. Example: node 7 with type 2 maps
            // to ct_ID 3, and link rows (3,10) and (3,12) yield pc 10 and pc 12.
            string sql = "select p.* from   HG_bt_CorrespondingType c,HG_bt_ProcessControl p,HG_bt_UserApplication u where ";
            sql+="c.ct_ID=u.ct_ID   and   u.pc_ID=p.pc_ID and c.ct_NodeID = @id and c.ct_MemberType = @type";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 返回函数的未勾选总空项记录集
        /// </summary>
        /// <param name="id">操控对象n的节点id</param>
        /// <param name="type">操控对象类型</param>
        /// <returns>返回函数的未勾选总空项记录集</returns>
        public DataTable SelectDisProctrl(int id, int type)
        {
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            ht.Add("type", type);
            // This query returns every HG_bt_ProcessControl row that has no link to the node/type
            // pair, which is the complement of SelectProctrlById. Rows whose pc_SuffixName equals
            // the literal are dropped. Rows with a NULL pc_SuffixName are dropped as well, because
            // NULL compared with <> is not true. Example: if pc 10, 11 and 12 exist and 10 and 12
            // are linked, only 11 comes back.
            string sql = @"select * from HG_bt_ProcessControl a where
           not exists (select p.pc_ID from   HG_bt_CorrespondingType c,HG_bt_ProcessControl p,HG_bt_UserApplication u where 
             c.ct_ID=u.ct_ID   and   u.pc_ID=p.pc_ID and c.ct_NodeID = @id and c.ct_MemberType = @type and a.pc_ID=p.pc_ID) and pc_SuffixName<>'类别'";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 根据类型和节点id查出对应ct_id
        /// </summary>
        /// <param name="nodeid"></param>
        /// <param name="type"></param>
        /// <returns>int类型CT_id</returns>
        public int SelectCtID(int nodeid, int type)
        {
            // The value stays 0 when no row matches or when ct_ID is NULL. A failure also returns
            // 0, so 0 means "not found" as well as "error".
            int num = 0;
            Hashtable ht = new Hashtable();
            // The keys "ty" and "id" correspond to the @ty and @id placeholders in the query.
            ht["ty"] = type;
            ht["id"] = nodeid;
            string sql = @"select * from 
                           HG_bt_CorrespondingType 
                           where ct_MemberType =@ty and ct_NodeID=@id";
            dal.SelectCommand(sql, ht);
            try
            {
                // Only the first matching row is read. With no ORDER BY, the row that wins is
                // unspecified when several rows share the same type/node pair.
                DbDataReader dr = dal.SelectCommandReader(sql, ht);
                if (dr.Read())
                {
                    if (!string.IsNullOrEmpty(dr["ct_ID"].ToString()))
                    {
                        num = Convert.ToInt32(dr["ct_ID"].ToString());
                    }
                }
                dr.Close();
            }
            catch
            {
                // Any exception, whether from the query or from converting ct_ID, becomes the
                // result 0 and is not passed to the caller.
                return 0;
            }
            return num;
        }
        #endregion
    }
}
