/*
 * Reads and writes HG_dms_CateMenu, whose rows tie an fc_id to a permission index. Besides insert,
 * update and single-row lookup, it lists the menu permissions for one fc_id joined with one user's
 * or one department's handle flag. Selectperm checks a single user permission named by keyword.
 * Getpermid resolves that keyword to a perm_index through HG_dms_permissionLogic, and
 * HG_dms_UserPermLogic supplies the user's row for that index.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_CateMenuLogic
    {
        BaseDal dal = new BaseDal();

        #region 增加
        public int InsertCommand(HG_dms_CateMenuEntity hg_dms_catemenu)
        {
            return dal.InsertCommand(hg_dms_catemenu, "HG_dms_CateMenu", null, null);
        }
        #endregion

        #region 修改
        public int UpdateCommand(HG_dms_CateMenuEntity hg_dms_catemenu)
        {
            return dal.UpdateCommand(hg_dms_catemenu, "HG_dms_CateMenu", null, null);
        }
        #endregion

        #region 根据ID查找
        public HG_dms_CateMenuEntity SelectCommandReader(HG_dms_CateMenuEntity hg_dms_catemenu, string where)
        {
            // Only the first row matching the where argument is mapped.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_CateMenu" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // A single Read maps at most one row.
            if (reader.Read())
            {
                try
                {
                    // cm_id, fc_id and perm_index are all converted to int, and empty text from
                    // NULL leaves the entity's value.
                    if (!string.IsNullOrEmpty(reader["cm_id"].ToString()))
                    {
                        hg_dms_catemenu.cm_id = Convert.ToInt32((reader["cm_id"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["fc_id"].ToString()))
                    {
                        hg_dms_catemenu.fc_id = Convert.ToInt32((reader["fc_id"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["perm_index"].ToString()))
                    {
                        hg_dms_catemenu.perm_index = Convert.ToInt32((reader["perm_index"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_dms_catemenu;
        }
        #endregion

        /// <summary>
        /// 获取文档库菜单项
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectCommandAllPermIndex()
        {
            // This empty table is replaced by the query result on the next line.
            System.Data.DataTable dt = new System.Data.DataTable();
            // Returns all menu rows for every fc_id.
            dt = dal.SelectCommand("select * from HG_dms_CateMenu", null);
            return dt;
        }       
        /// <summary>
        /// 查询用户权限
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectCommanduser(string fcid,string userid)
        {
            // The keys fcid and userid match the @fcid and @userid placeholders in the query.
            System.Collections.Hashtable hs = new System.Collections.Hashtable();
            hs["fcid"] = fcid;
            hs["userid"] = userid;
            System.Data.DataTable dt = new System.Data.DataTable();
            // The left join keeps every permission of the menu even when the user has no
            // HG_dms_UserPerm row, in which case handle is NULL. The CASE gives '是' only for
            // up_ifhandle = 1, so a row with 0 and a missing row both show '否'.
            dt = dal.SelectCommand(@"select perm.perm_index,perm.perm_name,perm.perm_comment,up.up_ifhandle handle,
                                    (case when up.up_ifhandle = 1  then '是' else '否' end) ifhandle
                                     from HG_dms_CateMenu menu
                                     inner join  HG_dms_permission perm on menu.perm_index=perm.perm_index
                                     left join (select * from HG_dms_UserPerm where user_id=@userid) up on up.perm_index=menu.perm_index
                                     where  menu.fc_id=@fcid", hs);
            return dt;
        }

        /// <summary>
        /// 查询部门权限
        /// </summary>
        /// <param name="deptid"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectCommanddept(string fcid, string deptid)
        {
            System.Collections.Hashtable hs = new System.Collections.Hashtable();
            hs["fcid"] = fcid;
            hs["deptid"] = deptid;
            System.Data.DataTable dt = new System.Data.DataTable();
            // Same shape as SelectCommanduser, but it reads HG_dms_DeptPerm for one dept_id and
            // exposes dp_ifhandle as handle.
            dt = dal.SelectCommand(@"select perm.perm_index,perm.perm_name,perm.perm_comment,dp.dp_ifhandle handle,
                                    (case when dp.dp_ifhandle = 1  then '是' else '否' end) ifhandle
                                     from HG_dms_CateMenu menu
                                     inner join  HG_dms_permission perm on menu.perm_index=perm.perm_index
                                     left join (select * from HG_dms_DeptPerm where dept_id=@deptid) dp on dp.perm_index=menu.perm_index
                                     where  menu.fc_id=@fcid", hs);
            return dt;
        }       
        
        
        #region 新增判断文档库权限
        public bool Selectperm(string userid, string keywords)
        {
            // A new HG_dms_UserPermLogic is created on each call.
            HG_dms_UserPermLogic up = new HG_dms_UserPermLogic();
            // The keyword is first turned into a perm_index. If no permission matches, the index
            // keeps whatever value a new HG_dms_permissionEntity holds and is passed on as text.
            System.Data.DataTable dt = up.SelectCommandupid(userid, Getpermid(keywords).ToString());
            // Only the first returned row is examined.
            if (dt.Rows.Count > 0)
            {
                // Only the exact text '0' denies; any other value, including the empty string a
                // NULL produces, counts as granted.
                if (dt.Rows[0]["up_ifhandle"].ToString() == "0")
                {
                    return false;
                }
                else
                    return true;
            }
            else
                return false;
        }


        private int Getpermid(string permEname)
        {
            HG_dms_permissionEntity per = new HG_dms_permissionEntity();
            HG_dms_permissionLogic perlog = new HG_dms_permissionLogic();
            // SelectCommandReaderName fills per in place, and its return value is not used, so the
            // index is read from per afterwards.
            perlog.SelectCommandReaderName(per, permEname);
            return per.perm_index;
        }
        #endregion

    }
}
