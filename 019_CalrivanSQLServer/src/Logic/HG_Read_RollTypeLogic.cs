/*
 * Manages the categories in the HG_Read_RollType table, each of which points to a parent through
 * ParentId. Insert and update pass entities straight to BaseDal. The list queries return
 * DataTables for all rows or for a set of parents. Two lookups, by ID and by smallest ID, copy one
 * row into an entity the caller supplies and leave it unchanged when no row is found. The
 * smallest-ID query picks TOP 1 or FIRST 1 from Session.GetcfgType.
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
    ///  <summary>
    ///  HG_Read_RollType表逻辑处理类
    ///  </summary>
    public class HG_Read_RollTypeLogic
    {
        //初始化数据层操作类
        private BaseDal dal = new BaseDal();


        /// <summary>
        /// 增加RollType
        /// </summary>
        /// <param name="hg_read_rollType">RollType实体</param>
        /// <returns>返回影响行数</returns>
        public int InsertCommand(HG_Read_RollType hg_read_rollType)
        {
            return dal.InsertCommand(hg_read_rollType, "HG_Read_RollType");
        }


        /// <summary>
        /// 更新RollType
        /// </summary>
        /// <param name="hg_read_rollType">RollType实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateCommand(HG_Read_RollType hg_read_rollType)
        {
            return dal.UpdateCommand(hg_read_rollType, "HG_Read_RollType");
        }

        /// <summary>
        /// 根据类型父Id查找类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetRollTypeByParentId(string parId)
        {
            // Using IN lets the parent filter be a list, and the text first goes through
            // HG_Read_ReadInfoLogic.ToIdList.
            return dal.SelectCommand("SELECT * FROM HG_Read_RollType WHERE ParentId IN(" + HG_Read_ReadInfoLogic.ToIdList(parId) + ")", null);
        }

        /// <summary>
        /// 获取所有类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllRollType()
        {
            // There is no ORDER BY, so the row order is whatever the database returns.
            return dal.SelectCommand("SELECT * FROM HG_Read_RollType", null);
        }
        /// <summary>
        /// 根据Id删除类型
        /// </summary>
        /// <param name="id">类型类型Id</param>
        /// <returns>影响行数</returns>
        public int DeleteRollTypeById(string id)
        {
            // Only rows whose own ID is listed are deleted. Rows that name them as ParentId are
            // left in place by this statement.
            return dal.DeleteCommand("DELETE FROM HG_Read_RollType WHERE ID IN(" + HG_Read_ReadInfoLogic.ToIdList(id) + ")");
        }

        /// <summary>
        /// 根据Id获取类型
        /// </summary>
        /// <param name="id">类型类型id</param>
        /// <returns>类型实体</returns>
        public HG_Read_RollType GetRollTypeById(HG_Read_RollType rollType, int id)
        {
            Hashtable ht = new Hashtable();
            // The key "ID" fills the @ID placeholder in the query text.
            ht["ID"] = id;
            string psString = "SELECT * FROM HG_Read_RollType WHERE ID=@ID";

            DbDataReader dr = dal.SelectCommandReader(psString, ht);

            // Convert.ToInt32 throws on a NULL ParentId, and ReadRollTypeName becomes "" on NULL.
            if (dr.Read())
            {
                rollType.ID = Convert.ToInt32(dr["ID"]);               //rollType  Id
                rollType.ReadRollTypeName = dr["ReadRollTypeName"].ToString();               //rollType  名称
                rollType.ParentId = Convert.ToInt32(dr["ParentId"]);               //父类型 Id
            }
            dr.Close();
            // The entity comes back unchanged when the ID is not found.
            return rollType;
        }

        /// <summary>
        /// 获取Id最小的类型
        /// </summary>
        /// <param name="rollType">类型实体</param>
        /// <returns>类型实体</returns>
        public HG_Read_RollType GetMinIdRollType(HG_Read_RollType rollType)
        {
            string psString = string.Empty;

            // Ascending order on ID with one row yields the smallest ID. A connection type other
            // than the two cases leaves psString empty.
            switch (Session.GetcfgType)
            {
                case "SQLServer":
                    psString = "SELECT TOP 1 * FROM HG_Read_RollType ORDER BY ID";
                    break;
                case "Firebird":
                    psString = "SELECT FIRST 1 * FROM HG_Read_RollType ORDER BY ID";
                    break;
            }
            DbDataReader dr = dal.SelectCommandReader(psString, null);

            // On an empty table nothing is read and the caller's entity is returned as it came in.
            if (dr.Read())
            {
                rollType.ID = Convert.ToInt32(dr["ID"]);               //rollType  最小值
                rollType.ReadRollTypeName = dr["ReadRollTypeName"].ToString();               //rollType  名称
                rollType.ParentId = Convert.ToInt32(dr["ParentId"]);               //父类型 Id
            }
            dr.Close();
            return rollType;
        }

    }
}
