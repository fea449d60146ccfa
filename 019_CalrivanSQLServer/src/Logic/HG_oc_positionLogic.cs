/*
 * Reads and writes rows of the HG_oc_position table through one shared BaseDal instance. It
 * inserts and updates positions from an entity, looks positions up by position id, parent id,
 * department and name, and lists child positions. DeletePositionById removes a position's user
 * links, its own row and its permission rows of member type 2 inside one transaction. It picks SQL
 * Server or Firebird transaction objects from the session's configured type. delectall builds on
 * this by reading a position's children before deleting it, then recursing into each child. Most
 * single-value lookups return 0 (or -1 for the level) when nothing matches, so callers must treat
 * those values as "not found".
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Collections;
using SQLServerDAL;
using SQLServerDAL.Helper;

using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_positionLogic
    {
        /// <summary>
        /// Used only by DeletePositionById to commit or roll back the transaction opened there.
        /// </summary>
        DBTrans dbtrans = new DBTrans();
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="hg_oc_position"></param>
        /// <returns></returns>
        public int InsertCommand(HG_oc_positionEntity hg_oc_position)
        {

            // The table name is passed as a plain string, and the DAL's return value comes back
            // unchanged.
            int strResult = dal.InsertCommand(hg_oc_position, "HG_oc_position");

            return strResult;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="hg_oc_position"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_oc_positionEntity hg_oc_position)
        {

            int strResult = dal.UpdateCommand(hg_oc_position, "HG_oc_position");

            return strResult;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_oc_position"></param>
        /// <returns></returns>
        public HG_oc_positionEntity SelectCommandReader(HG_oc_positionEntity hg_oc_position, int Id)
        {
            // The parameter key "Id" must match the @Id placeholder in the query below. The query
            // filters on position_id, and only the first returned row is read.
            Hashtable hs = new Hashtable();
            hs.Add("Id", Id);

            DbDataReader dbreader = dal.SelectCommandReader("select * from HG_oc_position where position_id = @Id ", hs);

            // When no row matches, the caller's entity comes back exactly as it was passed in, so
            // any values the caller set stay in place.
            if (dbreader.Read())
            {

                try
                {
                    // A database NULL turns into an empty string through ToString, so NULL columns
                    // are skipped and the entity keeps its previous value for that field.
                    if (!String.IsNullOrEmpty(dbreader["position_id"].ToString()))
                    {
                        hg_oc_position.position_id = Convert.ToInt32(dbreader["position_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["dept_id"].ToString()))
                    {
                        hg_oc_position.dept_id = Convert.ToInt32(dbreader["dept_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["position_parentId"].ToString()))
                    {
                        hg_oc_position.position_parentId = Convert.ToInt32(dbreader["position_parentId"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["position_name"].ToString()))
                    {
                        hg_oc_position.position_name = Convert.ToString(dbreader["position_name"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["position_level"].ToString()))
                    {
                        hg_oc_position.position_level = Convert.ToInt32(dbreader["position_level"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["position_sortOrder"].ToString()))
                    {
                        hg_oc_position.position_sortOrder = Convert.ToInt32(dbreader["position_sortOrder"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["position_remark"].ToString()))
                    {
                        hg_oc_position.position_remark = Convert.ToString(dbreader["position_remark"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbreader["position_ifdel"].ToString()))
                    {
                        hg_oc_position.position_ifdel = Convert.ToInt32(dbreader["position_ifdel"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // The close on the normal path is skipped when the exception propagates, so
                    // the reader is closed here before rethrowing.
                    dbreader.Close();
                    throw ex;
                }

            }
            dbreader.Close();
            return hg_oc_position;
        }
        /// <summary>
        /// 根据岗位id查父岗位的id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public int selectParentIDById(int Id)
        {
            Hashtable hs = new Hashtable();
            hs.Add("Id", Id);

            // Uses the same query as SelectCommandReader but keeps only position_parentId.
            DbDataReader dbreader = dal.SelectCommandReader("select * from HG_oc_position where position_id = @Id ", hs);

            if (dbreader.Read())
            {

                try
                {
                    if (!String.IsNullOrEmpty(dbreader["position_parentId"].ToString()))
                    {
                        return Convert.ToInt32(dbreader["position_parentId"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    dbreader.Close();
                    // A conversion error returns 0, just as a missing row or a NULL parent does,
                    // so the caller cannot tell these three cases apart.
                    return 0;
                }

            }
            dbreader.Close();
            return 0;
        }
        /// <summary>
        /// 查询该岗位的子岗位
        /// </summary>
        /// <param name="prentid"></param>
        /// <returns></returns>
        public DataTable SelectCommandPsnInfo(int prentid)
        {
            Hashtable hs = new Hashtable();
            // The key "prentid" binds to @prentid. The result holds the direct children only, not
            // deeper descendants.
            hs["prentid"] = prentid;
            string sql = "select * from HG_oc_position where position_parentId=@prentid";
            DataTable strResult = dal.SelectCommand(sql, hs);
            return strResult;
        }
        /// <summary>
        /// 根据id删除数据
        /// </summary>
        /// <param name="position_id"></param>
        /// <returns></returns>
        public int DeletePositionById(string position_id)
        {
            Hashtable hs = new Hashtable();
            // int.Parse runs before any transaction is opened, so a non-numeric id throws to the
            // caller instead of returning 0.
            hs["position_id"] = int.Parse(position_id);
            string sqlTTT = "Delete from HG_oc_userPosition where position_id=@position_id";
            string sqlQuit = "Delete from HG_oc_position where  position_id=@position_id";
            string sqlpq = @"Delete from HG_dms_Perm where perm_memberId=@position_id 
                       and perm_memberType=2";
            // The branch is chosen by the session's configured database type string. Any value
            // other than "SQLServer" or "Firebird" skips both branches and reaches the final
            // return 0 with nothing deleted.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {

                #region Sqlserver
                case "SQLServer":
                    using (Trans tran = new Trans())
                    {
                        try
                        {
                            // Each of the three deletes must affect at least one row, or the whole
                            // transaction rolls back. For example, a position with no
                            // HG_oc_userPosition rows stops here and returns 0, and its position
                            // row is kept. The same happens when no permission row has
                            // perm_memberType 2.
                            int strResult = dal.DeleteCommand(sqlTTT, hs, tran);
                            if (strResult > 0)
                            {
                                strResult = dal.DeleteCommand(sqlQuit, hs, tran);
                                if (strResult > 0)
                                {
                                    strResult = dal.DeleteCommand(sqlpq, hs, tran);
                                    if (strResult > 0)
                                    {
                                        // Commits only after all three deletes succeeded. It
                                        // returns 1, not the number of rows removed.
                                        dbtrans.TransCommit(tran);
                                        return 1;
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(tran);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(tran);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(tran);
                                return 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception rolls back and returns 0, the same result as a failed
                            // row check.
                            dbtrans.TransRollBack(tran);
                            return 0;
                        }
                    }
                #endregion
                #region Firebird
                case "Firebird":
                    using (FbTrans ftran = new FbTrans())
                    {
                        try
                        {

                            // The Firebird branch runs the same three-step chain. It passes null
                            // in the SQL Server transaction slot and the FbTrans as the fourth
                            // argument.
                            int strResult = dal.DeleteCommand(sqlTTT, hs, null, ftran);
                            if (strResult > 0)
                            {
                                strResult = dal.DeleteCommand(sqlQuit, hs, null, ftran);
                                if (strResult > 0)
                                {
                                    strResult = dal.DeleteCommand(sqlpq, hs, null, ftran);
                                    if (strResult > 0)
                                    {
                                        // Commit and rollback also take null for the SQL Server
                                        // transaction, so that only the Firebird one is used.
                                        dbtrans.TransCommit(null, ftran);
                                        return 1;
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(null, ftran);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(null, ftran);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(null, ftran);
                                return 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            dbtrans.TransRollBack(null, ftran);
                            return 0;
                        }
                    }
                #endregion
            }
            // Reached only when the configured type matches neither case.
            return 0;
        }
        /// <summary>
        /// 递归删除该部门和其子据点
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public void delectall(string strId)
        {
            // The children are read before their parent is deleted. For a tree 1→{2,3} with 2→{4},
            // delectall("1") reads [2,3] and deletes 1, then handles 2 (reads [4], deletes 2,
            // handles 4), then 3. The result of DeletePositionById is ignored, so recursion goes
            // on into the children even when the parent's delete was rolled back.
            DataTable SltPsnInfoDt = SelectCommandPsnInfo(int.Parse(strId));
            DeletePositionById(strId);
            foreach (DataRow row in SltPsnInfoDt.Rows)
            {
                //递归删除
                // Recursion goes one level per child, so the depth equals the height of the
                // position tree below strId.
                delectall(row["position_id"].ToString());
            }
        }
        /// <summary>
        /// Returns position_id of the first position in the department with the given name, or 0 if
        /// there is none.
        /// </summary>
        public int SelectPsnIdByDept(int deptId, string name)
        {
            Hashtable hs = new Hashtable();
            hs["dept_Id"] = deptId;
            hs["name"] = name;
            string sql = "select * from HG_oc_position where dept_Id=@dept_Id AND position_name=@name";
            DbDataReader drRead = dal.SelectCommandReader(sql, hs);
            if (drRead.Read())
            {
                // Convert.ToInt32 works on the raw column value here, not on its string form.
                return Convert.ToInt32(drRead["position_id"]);
            }
            return 0;
        }
        /// <summary>
        /// 根据id查删除标记
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SelectPnsIsDeleteById(int id)
        {
            // Returns 0 for a missing row or any exception, which looks the same as a stored flag
            // of 0.
            try
            {
                Hashtable hs = new Hashtable();
                hs["Id"] = id;
                string sql = "select position_ifdel from HG_oc_position where position_id=@Id";
                DbDataReader drRead = dal.SelectCommandReader(sql, hs);
                if (drRead.Read())
                {
                    // int.Parse on the string form throws for a NULL column. The catch then turns
                    // that into 0.
                    return int.Parse(drRead["position_ifdel"].ToString());
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 查询某部门下的所有岗位
        /// </summary>
        /// <param name="depid">部门ID</param>
        /// <returns></returns>
        public DataTable SelectCommandPsn(int depid)
        {
            Hashtable hs = new Hashtable();
            hs["depid"] = depid;
            // Lists every position with this dept_id. There is no filter on position_ifdel and no
            // ordering.
            string sql = "select * from HG_oc_position where dept_id=@depid";
            DataTable strResult = dal.SelectCommand(sql, hs);
            return strResult;
        }
        /// <summary>
        /// 得到所有岗位
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllRoleInfo()
        {
            // No filter or ordering, so positions flagged in position_ifdel are included too.
            string sql = "select * from HG_oc_position";
            DataTable dtt = dal.SelectCommand(sql);
            return dtt ;
        }

        /// <summary>
        /// 查询一个岗位
        /// </summary>
        /// <param name="parentId">父岗位ID</param>
        /// <param name="name">岗位名称</param>
        /// <returns></returns>
        public int SelectCommandSinglePsn(int parentId, string name)
        {
            Hashtable hs = new Hashtable();
            hs["parentId"] = parentId;
            hs["name"] = name;
            // Matches on both parent id and name, and returns the first match's id or 0.
            string sql = "select * from HG_oc_position where position_parentId=@parentId AND position_name=@name";
            DbDataReader drRead = dal.SelectCommandReader(sql, hs);
            if (drRead.Read())
            {
                return Convert.ToInt32(drRead["position_id"]);
            }
            return 0;
        }
        /// <summary>
        /// 根据id查岗位级别
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SelectPositionLevel(int id)
        {
            try
            {
                Hashtable hs = new Hashtable();
                hs["Id"] = id;
                string sql = "select position_level from HG_oc_position where position_id=@Id";
                DbDataReader dragReader = dal.SelectCommandReader(sql, hs);
                if (dragReader.Read())
                {
                    return Convert.ToInt32(dragReader["position_level"]);
                }
                // Uses -1 rather than 0 for "not found" and for errors, so that a stored level of
                // 0 can still be told apart.
                return -1;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 根据岗位ID查询部门ID
        /// </summary>
        /// <param name="Id">岗位ID</param>
        /// <returns></returns>
        public int SelectDeptIdByPsnID(int Id)
        {
            Hashtable hs = new Hashtable();
            hs["positionId"] = Id;
            // Returns 0 when the position does not exist.
            string sql = "select dept_id from HG_oc_position where position_id=@positionId";
            DbDataReader dbreader = dal.SelectCommandReader(sql, hs);
            if (dbreader.Read())
            {
                return Convert.ToInt32(dbreader["dept_id"]);
            }
            return 0;
        }



    }
}
