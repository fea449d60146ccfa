/*
 * Links processes to subscribers in HG_bt_UserApplication, where each row pairs a pc_ID with a
 * ct_ID from HG_bt_CorrespondingType. A subscriber is found through SelectCtID by node ID and
 * member type; the calls here use type 0 for users and type 3 for departments. When that lookup
 * returns 0, a new subscriber is inserted with author 1. InsertDeptProcessInfo and DeleteForDept
 * recursively walk a department, its users and its child departments, using the logic objects held
 * in fields. SelectDuplicate keeps the department path from inserting the same pair twice.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 用户关注(收藏)
    /// </summary>
    public class HG_bt_UserApplicationLogic
    {
        /// <summary>
        /// These three logic objects are created with each instance and shared by all methods,
        /// including the recursive calls.
        /// </summary>
        HG_bt_CorrespondingTypeLogic corrtype = new HG_bt_CorrespondingTypeLogic();
        HG_oc_userDepartmentLogic userdept = new HG_oc_userDepartmentLogic();
        HG_oc_departmentLogic dept = new HG_oc_departmentLogic();
        BaseDal dal = new BaseDal();

        #region 增加
        public int InsertCommand(HG_bt_UserApplicationEntity hg_bt_userapplication)
        {
            return dal.InsertCommand(hg_bt_userapplication, "HG_bt_UserApplication", null, null);
        }
        #endregion

        #region 修改
        public int UpdateCommand(HG_bt_UserApplicationEntity hg_bt_userapplication)
        {
            return dal.UpdateCommand(hg_bt_userapplication, "HG_bt_UserApplication", null, null);
        }
        #endregion

        #region 根据ID查找
        public HG_bt_UserApplicationEntity SelectCommandReader(HG_bt_UserApplicationEntity hg_bt_userapplication, string where)
        {
            // The where argument is passed on as the filter; only the first row read is used.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_bt_UserApplication" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["ua_ID"].ToString()))
                    {
                        hg_bt_userapplication.ua_ID = Convert.ToInt32((reader["ua_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["pc_ID"].ToString()))
                    {
                        hg_bt_userapplication.pc_ID = Convert.ToInt32((reader["pc_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["ct_ID"].ToString()))
                    {
                        hg_bt_userapplication.ct_ID = Convert.ToInt32((reader["ct_ID"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_bt_userapplication;
        }
        #endregion

        public System.Data.DataTable Selectpc(int ctid)
        {
            System.Collections.Hashtable hs = new System.Collections.Hashtable();
            hs["ct_ID"] = ctid;
            // Returns a single pc_ID column, with one row per process linked to the given ct_ID.
            string strSQL = "select pc_ID from HG_bt_UserApplication where ct_ID=@ct_ID";
            return dal.SelectCommand(strSQL, hs);
        }

        public int InsertUserProcessInfo(int processId, int UserID)
        {
            int resID = 0;
            // A SelectCtID result of 0 is taken to mean that no member-type-0 subscriber row
            // exists yet for this user.
            if (corrtype.SelectCtID(UserID, 0) == 0)
            {
                HG_bt_CorrespondingTypeEntity corrtypeEnt = new HG_bt_CorrespondingTypeEntity();
                corrtypeEnt.ct_MemberType = 0;
                corrtypeEnt.ct_NodeID = UserID;
                corrtypeEnt.ct_AuthorId = 1;
                // ct_AuthorId is fixed at 1, and the time comes from the local clock.
                corrtypeEnt.ct_AuTime = System.DateTime.Now;
                // The int InsertCommand returns is used as the ct_ID below.
                resID = corrtype.InsertCommand(corrtypeEnt);
            }
            else
            {
                resID = corrtype.SelectCtID(UserID, 0);
            }
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("pc_ParentId", processId);
            ht.Add("ct_ID", resID);
            try
            {
                // No SelectDuplicate check comes before this insert, unlike on the department
                // path.
                InsertCorrespondingType(processId, resID);
                return 1;
            }
            catch
            {
                // An exception from this insert becomes 0, but exceptions from SelectCtID or the
                // subscriber insert above are outside the try and propagate.
                return 0;
            }
        }
        public int InsertDeptProcessInfo(int processId, int DeptID)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("pc_ParentId", processId);
            try
            {
                //递归：关注一个部门时，也将该部门下级单位关注。
                //关注该部门本身
                int resID = corrtype.SelectCtID(DeptID, 3); 
                // A department subscriber uses member type 3, and one is created when none exists.
                if (resID==0)
                {
                    HG_bt_CorrespondingTypeEntity corrtypeEnt = new HG_bt_CorrespondingTypeEntity();
                    corrtypeEnt.ct_MemberType = 3;
                    corrtypeEnt.ct_NodeID = DeptID;
                    corrtypeEnt.ct_AuthorId = 1;
                    corrtypeEnt.ct_AuTime = System.DateTime.Now;
                    resID = corrtype.InsertCommand(corrtypeEnt);
                }
                ht["ct_ID"] = resID;
                // The pair is inserted only when SelectDuplicate finds no existing row, so
                // repeating the call for the same department adds nothing new.
                if (SelectDuplicate(processId, resID) == 0)
                {

                    InsertCorrespondingType(processId, resID);

                }
                //关注该部门下用户
                System.Data.DataTable dt = userdept.SelectCommandUserInfo(DeptID);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Convert.ToInt32 throws on DBNull; the outer catch then turns the
                            // whole call into 0, although the inserts already made stay because no
                            // transaction is used.
                            int id = Convert.ToInt32(dt.Rows[i]["user_id"]);
                            resID = corrtype.SelectCtID(id, 0);
                            if (resID == 0)
                            {
                                HG_bt_CorrespondingTypeEntity corrtypeEnt = new HG_bt_CorrespondingTypeEntity();
                                corrtypeEnt.ct_MemberType = 0;
                                corrtypeEnt.ct_NodeID = id;
                                corrtypeEnt.ct_AuthorId = 1;
                                corrtypeEnt.ct_AuTime = System.DateTime.Now;
                                resID = corrtype.InsertCommand(corrtypeEnt);
                            }
                            ht["ct_ID"] = resID;
                            if (SelectDuplicate(processId, resID) == 0)
                            {

                                InsertCorrespondingType(processId, resID);

                            } 
                        }
                    }
                }
                //关注该部门下级单位
                System.Data.DataTable dt1 = dept.SelectCommandDeptInfo(DeptID.ToString());
                if (dt1 != null)
                {
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            // Each child department gets a full recursive call, so the whole
                            // subtree below DeptID is covered, and a cycle in the department data
                            // would recurse without end. A child's 0 result is ignored here, so
                            // the parent still returns 1.
                            int id = Convert.ToInt32(dt1.Rows[i]["dept_id"]);

                            //递归过程
                            InsertDeptProcessInfo(processId, id);
                        }
                    }
                }

                // 1 means the walk finished at this level without an exception.
                return 1;
            }
            catch
            {
                return 0;
            }

        }

        //插入HG_bt_UserApplication表
        private void InsertCorrespondingType(int pcid, int ctid)
        {
            // Builds a fresh entity with only pc_ID and ct_ID set and hands it to InsertCommand;
            // the insert result is discarded.
            HG_bt_UserApplicationEntity hCbbUserApp= new HG_bt_UserApplicationEntity();
            hCbbUserApp.pc_ID = pcid;
            hCbbUserApp.ct_ID = ctid;
            InsertCommand(hCbbUserApp);
        }

        //根据流程ID、对应类型ID删除
        public int DeleteById(int pcID, int ctID)
        {
            // The placeholders pcID and ctID match the Hashtable keys added below.
            string sql = "Delete from HG_bt_UserApplication where pc_ID=@pcID and ct_ID=@ctID";
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("pcID", pcID);
            ht.Add("ctID", ctID);
            // Returns DeleteCommand's int; no transaction is passed.
            return dal.DeleteCommand(sql, ht, null, null);
        }

        //删除关注部门时用到的方法：
        //递归地删除本部门，本部门下级单位、本部门下级单位下级单位……，以及本部门、本部门下级单位、本部门下级单位下级单位……所有用户。
        public int DeleteForDept(int pcID, int deptID)
        {
            // Mirrors InsertDeptProcessInfo, handling the department row, then its users, then
            // each child department recursively.
            try
            {
                //取消关注该部门本身
                int resID = corrtype.SelectCtID(deptID, 3);
                
                // DeleteById is called even when SelectCtID returned 0, in which case the delete
                // uses ct_ID 0.
                DeleteById(pcID, resID);
                
                //取消关注该部门下用户
                System.Data.DataTable dt = userdept.SelectCommandUserInfo(deptID);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            int id = Convert.ToInt32(dt.Rows[i]["user_id"]);
                            resID = corrtype.SelectCtID(id, 0);
                            
                            DeleteById(pcID, resID);                       
                        }
                    }
                }
                //取消关注该部门下级单位
                System.Data.DataTable dt1 = dept.SelectCommandDeptInfo(deptID.ToString());
                if (dt1 != null)
                {
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            int id = Convert.ToInt32(dt1.Rows[i]["dept_id"]);
                            // The child's own subscriber row is deleted here and deleted again at
                            // the start of the recursive call, which looks up the same (id, 3)
                            // pair.
                            resID = corrtype.SelectCtID(id, 3);
                            DeleteById(pcID, resID);
                            //递归过程
                            DeleteForDept(pcID, id);
                        }
                    }
                }

                return 1;
            }
            catch
            {
                // Any exception that a nested call did not catch yields 0, and deletions already
                // made stay because no transaction is used.
                return 0;
            }
        }

        //根据用户ID查询个人关注的流程类型
        public System.Data.DataTable SelectUserProcess(int userID)
        {
            System.Collections.Hashtable hs = new System.Collections.Hashtable();
            // Passing userID 0 makes the @userID=0 test true, so the query returns the processes
            // of every user subscriber.
            hs["userID"] = userID;
            // Keeps only user subscribers (ct_MemberType 0) and drops processes whose
            // pc_SuffixName is '类别' or empty.
            string strSQL = @"select pc_SuffixName,pc_Name,pc_TemporarySuffix,pc_TemporaryPath from HG_bt_UserApplication app
				inner join HG_bt_ProcessControl pro on app.pc_ID=pro.pc_ID
				inner join HG_bt_CorrespondingType typ on app.ct_ID=typ.ct_ID
				where ((@userID=0) or typ.ct_NodeID=@userID) and ct_MemberType=0 and pc_SuffixName not in('类别','')";
            return dal.SelectCommand(strSQL, hs);
        }

        //查询所有流程类型
        public System.Data.DataTable SelectProcess()
        {
            // Unlike SelectUserProcess, this query does not exclude empty suffix names, only '类别'.
            string strSQL = @"select pc_SuffixName,pc_Name,pc_TemporarySuffix,pc_TemporaryPath from HG_bt_ProcessControl where pc_SuffixName<>'类别'";
            return dal.SelectCommand(strSQL, null);
        }

        public int SelectDuplicate(int pcID, int ctID)
        {
            string sql = "Select * from HG_bt_UserApplication where pc_ID=@pcID and ct_ID=@ctID";
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("pcID", pcID);
            ht.Add("ctID", ctID);
            System.Data.DataTable dt = dal.SelectCommand(sql,ht);
            // Returns 1 for one or more matching rows and 0 for none, so the result is a flag
            // rather than a count.
            if (dt.Rows.Count > 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        
    }
}
