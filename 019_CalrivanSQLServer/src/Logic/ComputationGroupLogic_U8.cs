/*
 * Reads and writes ComputationGroup rows, handing inserts and updates to BaseDal by table name.
 * SelectCommandReader copies the first matching row's non-empty columns onto an entity the caller
 * supplies. searchComputationgroup returns substring matches as a DataTable, with the group type
 * also shown as a text label. It picks SQL Server or Firebird syntax from the session's configured
 * type.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class ComputationGroupLogic_U8
    {
        /// <summary>
        /// Each instance creates its own BaseDal, and every method here goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入记录的公开方法
        /// </summary>
        public int InsertCommand(ComputationGroupEntity_U8 computationgroup)
        {

            // The table name tells BaseDal which table to write, and its int result is returned
            // unchanged.
            return dal.InsertCommand(computationgroup, "ComputationGroup");

        }

        /// <summary>
        /// 更新表记录
        /// </summary>
        /// <param name="computationgroup">ComputationGroup对象</param>

        public int UpdateCommand(ComputationGroupEntity_U8 computationgroup)
        {

            return dal.UpdateCommand(computationgroup, "ComputationGroup");

        }

        /// <summary>
        /// 使用DataReader方法得到一个实体对象
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>返回一个实体对象</returns>
        public ComputationGroupEntity_U8 SelectCommandReader(ComputationGroupEntity_U8 computationgroup, string where)
        {
            // A null or empty where reads the whole table. Any other text is appended after "
            // where " verbatim, and no parameters are bound.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from ComputationGroup" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is used; with no rows the entity comes back untouched.
            if (dr.Read())
            {
                try
                {
       
                    // DBNull.ToString() is empty, so null columns are skipped and the entity keeps
                    // its previous value for them.
                    if (!string.IsNullOrEmpty(dr["cGroupCode"].ToString()))
                    {
                        computationgroup.cGroupCode = System.Convert.ToString(dr["cGroupCode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cGroupName"].ToString()))
			        {
			            computationgroup.cGroupName = System.Convert.ToString(dr["cGroupName"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iGroupType"].ToString()))
			        {
			            computationgroup.iGroupType = System.Convert.ToInt32(dr["iGroupType"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
			        {
			            computationgroup.pubufts = System.Convert.ToString(dr["pubufts"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cGrpRelInvCode"].ToString()))
			        {
			            computationgroup.cGrpRelInvCode = System.Convert.ToString(dr["cGrpRelInvCode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["bDefaultGroup"].ToString()))
			        {
			            // Converted from the raw value, not its string: a boolean true gives 1,
			            // while the string "True" would not parse as an integer.
			            computationgroup.bDefaultGroup = System.Convert.ToInt32(dr["bDefaultGroup"]);
       
			        }
       
                    
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing so a failed conversion does not leave it
                    // open.
                    dr.Close();
                    throw (ex);
                }
            }
            dr.Close();
            return computationgroup;
        }

        /// <summary>
        /// 根据关键字查询换算组
        /// </summary>
        /// <param name="key">关键字</param>
        /// <returns>换算组</returns>
        public DataTable searchComputationgroup(string key)
        {
            Hashtable ht = new Hashtable();
            ht["key"] = key;

            // iGroupType 0 and 1 each get their own label, and any other value, null included,
            // gets the third. The key matches anywhere inside the code or the name.
            string sql = @" SELECT cGroupCode,cGroupName
                                  ,case when iGroupType=0 then '无换算' else (case when iGroupType=1 then '固定' else '浮动' end) end as iGroupName,iGroupType,pubufts 
                                  FROM ComputationGroup where cGroupCode like '%'+@key+'%' or cGroupName like '%'+@key+'%'";
            // Firebird concatenates with || rather than +, and each label is cast to varchar(20)
            // so all CASE branches share one type.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = @"SELECT cGroupCode,cGroupName
                                  ,case when iGroupType=0 then cast('无换算' as varchar(20)) else (case when iGroupType=1 then cast('固定' as varchar(20)) else cast('浮动' as varchar(20)) end) end as iGroupName,iGroupType,pubufts
                                  FROM ComputationGroup where cGroupCode like '%' || @key || '%' or cGroupName like '%' || @key || '%'";
            }

            return dal.SelectCommand(sql, ht);
        }


    }
}
