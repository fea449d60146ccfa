/*
 * Reads and writes user rows in HG_oc_user through the shared BaseDal, along with a few queries
 * that join users to departments, groups, delegation ranges and document tables. Single-user
 * lookups copy the first matching row into an entity that the caller passes in. Lists come back as
 * DataTables, and updates return the DAL's count. Creating a user is a two-step transaction: the
 * user row goes in first, then a main-department link, and the transaction commits only when both
 * inserts report a positive result. IsConnected binds to a directory over LDAP and walks one named
 * OU depth-first, creating a department for each sub-OU and a user for each account whose login
 * name is not yet in the table.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.DirectoryServices;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_userLogic
    {
        /// <summary>
        /// Commits or rolls back the transactions opened in both InsertUser overloads; it holds no
        /// per-call state of its own.
        /// </summary>
        private SQLServerDAL.Helper.DBTrans dbtrans = new SQLServerDAL.Helper.DBTrans();
        /// <summary>
        /// Shared data-access object that every query and update in this class goes through.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        /// <summary>
        /// Looks up and creates departments by name during the directory sync in InsertDep and
        /// InsertUserDomian.
        /// </summary>
        HG_oc_departmentLogic _departmentLogic = new HG_oc_departmentLogic();

        /// <summary>
        /// 插入一条HG_oc_user信息
        /// </summary>
        /// <param name="HG_oc_user"> 实例</param>
        /// <returns>操作数</returns>
        public System.Int32 InsertCommand(Calrivan.SQLServer.Entity.HG_oc_userEntity hg_oc_user)
        {
            // Passing no transaction makes this a standalone insert. InsertUser treats a positive
            // result from the same DAL call as the new user's id.
            return dal.InsertCommand(hg_oc_user, "HG_oc_user", null, null);
        }

        /// <summary>
        /// 修改一条HG_oc_user信息
        /// </summary> 
        /// <param name="HG_oc_user"> 实例</param>
        /// <returns>操作数</returns>
        public System.Int32 UpdateCommand(Calrivan.SQLServer.Entity.HG_oc_userEntity hg_oc_user)
        {
            // The two nulls are cast so the compiler picks the entity-based UpdateCommand overload
            // rather than the SQL-text one used elsewhere in this class.
            return dal.UpdateCommand(hg_oc_user, "HG_oc_user",(SQLServerDAL.Helper.Trans) null, (SQLServerDAL.Helper.FbTrans)null);
        }
        /// <summary>
        /// 根据ID获取对应的HG_oc_user信息
        /// </summary>
        /// <param name="userid">ID</param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_oc_userEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_oc_userEntity hg_oc_user, int userid)
        {
            // The Hashtable key must match the @user_id placeholder in the SQL text, because the
            // DAL binds parameters by these keys.
            Hashtable ht = new Hashtable();
            ht["user_id"] = userid;
            string sqlText = "select * from HG_oc_user where user_id = @user_id";
            DbDataReader reader = dal.SelectCommandReader(sqlText, ht);
            // Only the first row is read. If no row matches, the entity passed in is returned
            // unchanged.
            if (reader.Read())//表中有系列
            {
                try
                {
                    // Each column is copied only when its string form is non-empty, so a NULL
                    // (which reads as an empty string) leaves the entity's field as it was. A
                    // value that fails to convert throws to the outer catch.
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString())) hg_oc_user.user_id = Convert.ToInt32(reader["user_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_loginName"].ToString())) hg_oc_user.user_loginName = Convert.ToString(reader["user_loginName"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_password"].ToString())) hg_oc_user.user_password = Convert.ToString(reader["user_password"].ToString());

                    // Date columns are wrapped in their own try, so a value that
                    // Convert.ToDateTime cannot parse is skipped instead of aborting the whole
                    // load.
                    try { if (!string.IsNullOrEmpty(reader["user_registerTime"].ToString())) hg_oc_user.user_registerTime = Convert.ToDateTime(reader["user_registerTime"].ToString()); }
                    catch { }
                    try { if (!string.IsNullOrEmpty(reader["user_expiredTime"].ToString())) hg_oc_user.user_expiredTime = Convert.ToDateTime(reader["user_expiredTime"].ToString()); }
                    catch { }

                    try { if (!string.IsNullOrEmpty(reader["user_lastLoginTime"].ToString())) hg_oc_user.user_lastLoginTime = Convert.ToDateTime(reader["user_lastLoginTime"].ToString()); }
                    catch { }


                    if (!string.IsNullOrEmpty(reader["user_lastLoginIP"].ToString())) hg_oc_user.user_lastLoginIP = Convert.ToString(reader["user_lastLoginIP"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_email"].ToString())) hg_oc_user.user_email = Convert.ToString(reader["user_email"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_secuQuestion"].ToString())) hg_oc_user.user_secuQuestion = Convert.ToString(reader["user_secuQuestion"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_secuAnswer"].ToString())) hg_oc_user.user_secuAnswer = Convert.ToString(reader["user_secuAnswer"].ToString());

                    // Integer columns have no inner try, so a non-numeric string here ends the
                    // load through the outer catch.
                    if (!string.IsNullOrEmpty(reader["user_state"].ToString())) hg_oc_user.user_state = Convert.ToInt32(reader["user_state"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_code"].ToString())) hg_oc_user.user_code = Convert.ToString(reader["user_code"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_sortOrder"].ToString())) hg_oc_user.user_sortOrder = Convert.ToInt32(reader["user_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_realName"].ToString())) hg_oc_user.user_realName = Convert.ToString(reader["user_realName"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_gender"].ToString())) hg_oc_user.user_gender = Convert.ToInt32(reader["user_gender"].ToString());

                    try { if (!string.IsNullOrEmpty(reader["user_birthday"].ToString())) hg_oc_user.user_birthday = Convert.ToDateTime(reader["user_birthday"].ToString()); }
                    catch { }

                    if (!string.IsNullOrEmpty(reader["user_telephone"].ToString())) hg_oc_user.user_telephone = Convert.ToString(reader["user_telephone"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_mobile"].ToString())) hg_oc_user.user_mobile = Convert.ToString(reader["user_mobile"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_Fax"].ToString())) hg_oc_user.user_Fax = Convert.ToString(reader["user_Fax"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_face"].ToString())) hg_oc_user.user_face = Convert.ToString(reader["user_face"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_favoriteId"].ToString())) hg_oc_user.user_favoriteId = Convert.ToInt32(reader["user_favoriteId"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_VirtualDisk"].ToString())) hg_oc_user.user_VirtualDisk = Convert.ToInt32(reader["user_VirtualDisk"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_IfbtPerm"].ToString())) hg_oc_user.user_IfbtPerm = Convert.ToInt32(reader["user_IfbtPerm"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifUSBdis"].ToString())) hg_oc_user.user_ifUSBdis = Convert.ToInt32(reader["user_ifUSBdis"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifLongin"].ToString())) hg_oc_user.user_ifLongin = Convert.ToInt32(reader["user_ifLongin"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifUninstall"].ToString())) hg_oc_user.user_ifUninstall = Convert.ToInt32(reader["user_ifUninstall"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_Avatar"].ToString())) hg_oc_user.user_Avatar = Convert.ToString(reader["user_Avatar"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_Post"].ToString())) hg_oc_user.user_Post = Convert.ToString(reader["user_Post"].ToString());

                    // A bit column reads as "True" or "False". Only the exact text "False" maps to
                    // 0; any other non-empty value, "True" for example, maps to 1.
                    if (!string.IsNullOrEmpty(reader["user_ifBinClient"].ToString())) hg_oc_user.user_ifBinClient = (reader["user_ifBinClient"].ToString() == "False") ? 0 : 1;

                    if (!string.IsNullOrEmpty(reader["user_ClientDiskID"].ToString())) hg_oc_user.user_ClientDiskID = Convert.ToString(reader["user_ClientDiskID"].ToString());

                    // The try swallows any exception from reading or converting this column, which
                    // leaves user_FixedDisk untouched.
                    try { if (!string.IsNullOrEmpty(reader["user_FixedDisk"].ToString())) hg_oc_user.user_FixedDisk = Convert.ToString(reader["user_FixedDisk"].ToString()); }
                    catch { }

                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing, so a failed conversion does not leave
                    // the reader open.
                    reader.Close();
                    throw ex;
                }
            }
            // Closes the reader on the normal path, whether or not a row was found.
            reader.Close();

            return hg_oc_user;
        }

        /// <summary>
        /// 根据登录名获取用户ID
        /// </summary>
        /// <returns>userid</returns>
        public int CheckUserLogin(string name)
        {
            // Gets the id of the user with the given login name, and is used to check whether that
            // login exists.
            Hashtable ht = new Hashtable();
            ht["name"] = name;
            string sqlText = "select * from HG_oc_user where user_loginName=@name";
            // The using block disposes the reader on both return paths.
            using (DbDataReader reader = dal.SelectCommandReader(sqlText, ht))
            {
                if (reader.Read())
                {
                    // Only the first matching row is used if more than one user shares the login
                    // name.
                    return Convert.ToInt32(reader["user_id"]);
                }
                else
                {
                    // 0 signals that no user has this login name.
                    return 0;
                }
            }
        }


        /// <summary>
        /// 根据登录名获取用户信息
        /// </summary>
        /// <returns></returns>

        public Calrivan.SQLServer.Entity.HG_oc_userEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_oc_userEntity hg_oc_user, string loginName)
        {
            // Login-name version of the loader above. It reads user_ifFixedDisk but none of
            // user_Post, user_ifBinClient, user_ClientDiskID or user_FixedDisk, so those fields
            // keep whatever the caller's entity held.
            Hashtable ht = new Hashtable();
            ht["loginName"] = loginName;
            string sqlText = "select * from hg_oc_user where user_loginName=@loginName";
            DbDataReader reader = dal.SelectCommandReader(sqlText, ht);
            // With no matching row the entity comes back untouched. SyncSubOU relies on this and
            // treats a user_id still at 0 as "login not found".
            if (reader.Read())//表中有系列
            {
                try
                {
                    // Same mapping rule as the id lookup: empty or NULL columns are skipped, and
                    // bad integers go to the outer catch.
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString())) hg_oc_user.user_id = Convert.ToInt32(reader["user_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_loginName"].ToString())) hg_oc_user.user_loginName = Convert.ToString(reader["user_loginName"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_password"].ToString())) hg_oc_user.user_password = Convert.ToString(reader["user_password"].ToString());

                    // Date parse failures are swallowed one field at a time.
                    try { if (!string.IsNullOrEmpty(reader["user_registerTime"].ToString())) hg_oc_user.user_registerTime = Convert.ToDateTime(reader["user_registerTime"].ToString()); }
                    catch { }
                    try { if (!string.IsNullOrEmpty(reader["user_expiredTime"].ToString())) hg_oc_user.user_expiredTime = Convert.ToDateTime(reader["user_expiredTime"].ToString()); }
                    catch { }

                    try { if (!string.IsNullOrEmpty(reader["user_lastLoginTime"].ToString())) hg_oc_user.user_lastLoginTime = Convert.ToDateTime(reader["user_lastLoginTime"].ToString()); }
                    catch { }


                    if (!string.IsNullOrEmpty(reader["user_lastLoginIP"].ToString())) hg_oc_user.user_lastLoginIP = Convert.ToString(reader["user_lastLoginIP"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_email"].ToString())) hg_oc_user.user_email = Convert.ToString(reader["user_email"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_secuQuestion"].ToString())) hg_oc_user.user_secuQuestion = Convert.ToString(reader["user_secuQuestion"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_secuAnswer"].ToString())) hg_oc_user.user_secuAnswer = Convert.ToString(reader["user_secuAnswer"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_state"].ToString())) hg_oc_user.user_state = Convert.ToInt32(reader["user_state"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_code"].ToString())) hg_oc_user.user_code = Convert.ToString(reader["user_code"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_sortOrder"].ToString())) hg_oc_user.user_sortOrder = Convert.ToInt32(reader["user_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_realName"].ToString())) hg_oc_user.user_realName = Convert.ToString(reader["user_realName"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_gender"].ToString())) hg_oc_user.user_gender = Convert.ToInt32(reader["user_gender"].ToString());

                    try { if (!string.IsNullOrEmpty(reader["user_birthday"].ToString())) hg_oc_user.user_birthday = Convert.ToDateTime(reader["user_birthday"].ToString()); }
                    catch { }

                    if (!string.IsNullOrEmpty(reader["user_telephone"].ToString())) hg_oc_user.user_telephone = Convert.ToString(reader["user_telephone"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_mobile"].ToString())) hg_oc_user.user_mobile = Convert.ToString(reader["user_mobile"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_Fax"].ToString())) hg_oc_user.user_Fax = Convert.ToString(reader["user_Fax"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_face"].ToString())) hg_oc_user.user_face = Convert.ToString(reader["user_face"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_favoriteId"].ToString())) hg_oc_user.user_favoriteId = Convert.ToInt32(reader["user_favoriteId"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_VirtualDisk"].ToString())) hg_oc_user.user_VirtualDisk = Convert.ToInt32(reader["user_VirtualDisk"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_IfbtPerm"].ToString())) hg_oc_user.user_IfbtPerm = Convert.ToInt32(reader["user_IfbtPerm"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifUSBdis"].ToString())) hg_oc_user.user_ifUSBdis = Convert.ToInt32(reader["user_ifUSBdis"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifLongin"].ToString())) hg_oc_user.user_ifLongin = Convert.ToInt32(reader["user_ifLongin"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifUninstall"].ToString())) hg_oc_user.user_ifUninstall = Convert.ToInt32(reader["user_ifUninstall"].ToString());

                    // Integer flag read here but not in the id overload at
                    // SelectCommandReader(entity, int).
                    if (!string.IsNullOrEmpty(reader["user_ifFixedDisk"].ToString())) hg_oc_user.user_ifFixedDisk = Convert.ToInt32(reader["user_ifFixedDisk"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_Avatar"].ToString())) hg_oc_user.user_Avatar = Convert.ToString(reader["user_Avatar"].ToString());
                }
                catch (Exception ex)
                {
                    // Reader is closed before the exception is rethrown to the caller.
                    reader.Close();
                    throw ex;
                }
            }
            // Reached both when a row was mapped and when none matched.
            reader.Close();

            return hg_oc_user;
        }
        #region 方法
        /// <summary>
        /// Id-keyed loader with the same column set as the login-name overload, including
        /// user_ifFixedDisk. It differs from SelectCommandReader(entity, int) in the fields it
        /// fills, not in the row it selects.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_oc_userEntity SelectCommandReaderByID(Calrivan.SQLServer.Entity.HG_oc_userEntity hg_oc_user, int userid)
        {
            Hashtable ht = new Hashtable();
            // The key "userid" must match @userid in the query text below.
            ht["userid"] = userid;
            string sqlText = "select * from hg_oc_user where user_id=@userid";
            DbDataReader reader = dal.SelectCommandReader(sqlText, ht);
            if (reader.Read())//表中有系列
            {
                try
                {
                    // Empty or NULL columns leave the entity's fields as passed in.
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString())) hg_oc_user.user_id = Convert.ToInt32(reader["user_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_loginName"].ToString())) hg_oc_user.user_loginName = Convert.ToString(reader["user_loginName"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_password"].ToString())) hg_oc_user.user_password = Convert.ToString(reader["user_password"].ToString());

                    // Unparseable dates are skipped silently, field by field.
                    try { if (!string.IsNullOrEmpty(reader["user_registerTime"].ToString())) hg_oc_user.user_registerTime = Convert.ToDateTime(reader["user_registerTime"].ToString()); }
                    catch { }
                    try { if (!string.IsNullOrEmpty(reader["user_expiredTime"].ToString())) hg_oc_user.user_expiredTime = Convert.ToDateTime(reader["user_expiredTime"].ToString()); }
                    catch { }

                    try { if (!string.IsNullOrEmpty(reader["user_lastLoginTime"].ToString())) hg_oc_user.user_lastLoginTime = Convert.ToDateTime(reader["user_lastLoginTime"].ToString()); }
                    catch { }


                    if (!string.IsNullOrEmpty(reader["user_lastLoginIP"].ToString())) hg_oc_user.user_lastLoginIP = Convert.ToString(reader["user_lastLoginIP"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_email"].ToString())) hg_oc_user.user_email = Convert.ToString(reader["user_email"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_secuQuestion"].ToString())) hg_oc_user.user_secuQuestion = Convert.ToString(reader["user_secuQuestion"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_secuAnswer"].ToString())) hg_oc_user.user_secuAnswer = Convert.ToString(reader["user_secuAnswer"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_state"].ToString())) hg_oc_user.user_state = Convert.ToInt32(reader["user_state"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_code"].ToString())) hg_oc_user.user_code = Convert.ToString(reader["user_code"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_sortOrder"].ToString())) hg_oc_user.user_sortOrder = Convert.ToInt32(reader["user_sortOrder"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_realName"].ToString())) hg_oc_user.user_realName = Convert.ToString(reader["user_realName"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_gender"].ToString())) hg_oc_user.user_gender = Convert.ToInt32(reader["user_gender"].ToString());

                    try { if (!string.IsNullOrEmpty(reader["user_birthday"].ToString())) hg_oc_user.user_birthday = Convert.ToDateTime(reader["user_birthday"].ToString()); }
                    catch { }

                    if (!string.IsNullOrEmpty(reader["user_telephone"].ToString())) hg_oc_user.user_telephone = Convert.ToString(reader["user_telephone"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_mobile"].ToString())) hg_oc_user.user_mobile = Convert.ToString(reader["user_mobile"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_Fax"].ToString())) hg_oc_user.user_Fax = Convert.ToString(reader["user_Fax"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_face"].ToString())) hg_oc_user.user_face = Convert.ToString(reader["user_face"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_favoriteId"].ToString())) hg_oc_user.user_favoriteId = Convert.ToInt32(reader["user_favoriteId"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_VirtualDisk"].ToString())) hg_oc_user.user_VirtualDisk = Convert.ToInt32(reader["user_VirtualDisk"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_IfbtPerm"].ToString())) hg_oc_user.user_IfbtPerm = Convert.ToInt32(reader["user_IfbtPerm"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifUSBdis"].ToString())) hg_oc_user.user_ifUSBdis = Convert.ToInt32(reader["user_ifUSBdis"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifLongin"].ToString())) hg_oc_user.user_ifLongin = Convert.ToInt32(reader["user_ifLongin"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_ifUninstall"].ToString())) hg_oc_user.user_ifUninstall = Convert.ToInt32(reader["user_ifUninstall"].ToString());

                    // Flag column shared with the login-name loader.
                    if (!string.IsNullOrEmpty(reader["user_ifFixedDisk"].ToString())) hg_oc_user.user_ifFixedDisk = Convert.ToInt32(reader["user_ifFixedDisk"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_Avatar"].ToString())) hg_oc_user.user_Avatar = Convert.ToString(reader["user_Avatar"].ToString());
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing.
                    reader.Close();
                    throw ex;
                }
            }
            // Closes the reader whether or not a row matched.
            reader.Close();

            return hg_oc_user;
        }
        #endregion
        /// <summary>
        /// 根据用户ID查找用户,修改密码前调用
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectUserByid(string user_id)
        {
            // The id is bound as the string received; the database does the comparison against
            // user_id.
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            string sqlText = "select * from HG_oc_user where user_id=@user_id";
            // Returns every column of the matching row. The table is empty when no user has this
            // id.
            return dal.SelectCommand(sqlText, ht);
        }

        /// <summary>
        /// 流程中调用
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectAllUser()
        {
            // All users, newest user_code first in descending string or numeric order depending on
            // the column type.
            string sqlText = "select * from HG_oc_user order by user_code desc";
            return dal.SelectCommand(sqlText, null);
        }

        /// <summary>
        /// 列出用户姓名
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectAllUser(int type, int tid)
        {
            // Selects users who have no HG_tl_userInGroup row for this (type, tid) pair, for
            // example the candidates to add to that group.
            Hashtable ht = new Hashtable();
            ht["t_tid"] = tid;
            ht["t_type"] = type;
            // A user already linked with the same t_type and t_tid is excluded. Links with other
            // types or ids do not exclude them.
            string sqlText = "select * from HG_oc_user where user_id not in(select t_uid from HG_tl_userInGroup where t_type=@t_type and t_tid=@t_tid)";
            return dal.SelectCommand(sqlText, ht);
        }

        /// <summary>
        /// 列出符合条件的用户列表
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectLikeUser(string str)
        {
            Hashtable ht = new Hashtable();
            // Wraps the search text for a contains match, e.g. "li" becomes "%li%". Any % or _
            // typed by the caller also acts as a wildcard.
            ht["str"] = "%" + str + "%";
            // One parameter is used for both columns, so a match on either login name or real name
            // returns the row.
            string sqlText = "select * from HG_oc_user where user_loginName like @str or user_realName like @str";
            return dal.SelectCommand(sqlText, ht);
        }

        /// <summary>
        /// 删除前先判断是否有公文DMS或流程中作者为该用户
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public bool SelDelUser(int uid)
        {
            // Checks whether a user can be deleted by counting references in five tables. The user
            // counts as deletable only when every count is zero.
            try
            {
                Hashtable ht = new Hashtable();
                ht["uid"] = uid;
                // One Hashtable serves all five scalar queries, since each binds only @uid.
                int filenum = int.Parse(dal.SelectCommandScalar("select count(*) from HG_dms_file where file_createOperator=@uid or file_modifyOperator=@uid or file_archiveOperator=@uid", ht));
                int foldernum = int.Parse(dal.SelectCommandScalar("select count(*) from HG_dms_folder where folder_createOperator=@uid or folder_modifyOperator=@uid or folder_archiveOperator=@uid", ht));
                int permnum = int.Parse(dal.SelectCommandScalar("select count(*) from HG_dms_filePerm where perm_authorId=@uid", ht));
                int processnum = int.Parse(dal.SelectCommandScalar("select count(*) from HG_WF_processrecords where user_id=@uid", ht));
                int noticenum = int.Parse(dal.SelectCommandScalar("select count(*) from HG_OA_NoticeAction where NAction_userid=@uid", ht));
                // Any single reference, e.g. filenum 0 but processnum 2, blocks deletion.
                if (filenum > 0 || foldernum > 0 || permnum > 0 || processnum > 0 || noticenum > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // A failed query or unparsable count also returns false, so false means either
                // "referenced" or "could not check".
                return false;
            }
        }


        /// <summary>
        /// 修改用户虚拟盘 上传下载删除权限  c1 
        /// </summary>
        /// <returns></returns>
        public int UpDateUserBottomCtrl(int id, int VirtualDisk, int IfbtPerm, int ifUninstall)
        {
            // Hashtable.Add throws on a duplicate key, but the four keys here are distinct.
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            ht.Add("VirtualDisk", VirtualDisk);
            ht.Add("IfbtPerm", IfbtPerm);
            ht.Add("ifUninstall", ifUninstall);
            //数据库用户表sql
            string sqltext = "UPDATE HG_oc_user SET user_VirtualDisk = @VirtualDisk"
                    + ",user_IfbtPerm = @IfbtPerm"
                    + ",user_ifUninstall = @ifUninstall"
                    + " WHERE user_id = @id ";
            // Returns the number of rows the DAL reports as updated, which is 0 when no user has
            // this id.
            return dal.UpdateCommand(sqltext, ht, null, null);
        }

        /// <summary>
        /// 修改用户可访问的外网http服务器地址
        /// </summary>
        /// <param name="FixedDisk">:可以用;对多个并列的http服务器地址进行分割，每个地址要以http://开头且以/结尾</param>
        /// <returns></returns>
        public int UpdateUserFixedDisk(int id, string FixedDisk)
        {
            // The address list is stored exactly as passed; no format check is made here.
            Hashtable ht = new Hashtable();
            ht["FixedDisk"] = FixedDisk;
            ht["id"] = id;
            //数据库用户表sql
            string sqltext = "UPDATE HG_oc_user SET user_FixedDisk=@FixedDisk WHERE user_id = @id ";


            // Returns the DAL's update count.
            return dal.UpdateCommand(sqltext, ht, null, null);
        }


        /// <summary>
        /// 插入一条信息
        /// </summary>
        /// <param name="HG_oc_user"> 实例</param>
        /// <returns>操作数</returns>
        ///插入用户
        public int InsertUser(Calrivan.SQLServer.Entity.HG_oc_userEntity hg_oc_user, string deptid)
        {
            // Used to write the user-department link row inside the same transaction as the user
            // row.
            HG_oc_userDepartmentLogic userdeplogic = new HG_oc_userDepartmentLogic();
            // The transaction type follows the configured database. A configuration value other
            // than these two cases skips both branches and returns 0 without writing anything.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // The using block disposes the transaction after the commit or rollback below.
                    using (SQLServerDAL.Helper.Trans trans = new SQLServerDAL.Helper.Trans())
                    {
                        try
                        {
                            // The DAL's positive return is taken as the new user's id and reused
                            // for the link row.
                            int value = dal.InsertCommand(hg_oc_user, "HG_oc_user", trans, null);
                            if (value > 0)
                            {
                                int userid = value;
                                //写中间表
                                Calrivan.SQLServer.Entity.HG_oc_userDepartmentEntity userdep = new Calrivan.SQLServer.Entity.HG_oc_userDepartmentEntity();
                                // int.Parse sits inside the try, so a non-numeric deptid rolls
                                // back the user insert and returns 0.
                                userdep.dept_id = int.Parse(deptid);
                                userdep.user_id = value;
                                // Marks this department as the user's main one.
                                userdep.ud_ifmain = 1;
                                // The link insert joins the same transaction, so the user row is
                                // committed only if this insert succeeds too.
                                value = userdeplogic.InsertCommand(userdep, trans, null);
                                if (value > 0)
                                {
                                    // Both inserts succeeded: commit and return the new user id
                                    // instead of the link count.
                                    this.dbtrans.TransCommit(trans, null);
                                    return userid;
                                }
                                else
                                {
                                    // The link insert reported nothing written, so the user row is
                                    // rolled back as well.
                                    this.dbtrans.TransRollBack(trans, null);
                                    return 0;
                                }
                            }
                            else
                            {
                                // The user insert itself wrote nothing, so nothing is linked.
                                this.dbtrans.TransRollBack(trans, null);
                                return 0;
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception from either insert or the parse rolls back and returns
                            // 0, so callers see failure only as 0.
                            this.dbtrans.TransRollBack(trans, null);
                            return 0;
                        }
                    }
                case "Firebird":
                    // Firebird branch, identical in steps to the SQL Server one but passing the
                    // transaction in the Firebird slot.
                    using (SQLServerDAL.Helper.FbTrans fbtrans = new SQLServerDAL.Helper.FbTrans())
                    {
                        try
                        {
                            // The SQL Server transaction slot is null, so the DAL uses fbtrans.
                            int value = dal.InsertCommand(hg_oc_user, "HG_oc_user", null, fbtrans);
                            if (value > 0)
                            {
                                int userid = value;
                                //写中间表
                                Calrivan.SQLServer.Entity.HG_oc_userDepartmentEntity userdep = new Calrivan.SQLServer.Entity.HG_oc_userDepartmentEntity();
                                // A non-numeric deptid throws here and ends in the rollback below.
                                userdep.dept_id = int.Parse(deptid);
                                userdep.user_id = value;
                                userdep.ud_ifmain = 1;
                                // Same Firebird transaction as the user insert, keeping both rows
                                // atomic.
                                value = userdeplogic.InsertCommand(userdep, null, fbtrans);
                                if (value > 0)
                                {
                                    // Commit happens only after both inserts report success.
                                    this.dbtrans.TransCommit(null, fbtrans);
                                    return userid;
                                }
                                else
                                {
                                    // The link failed, so the user row is undone.
                                    this.dbtrans.TransRollBack(null, fbtrans);
                                    return 0;
                                }
                            }
                            else
                            {
                                // The user row was not written, so no link is attempted.
                                this.dbtrans.TransRollBack(null, fbtrans);
                                return 0;
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure rolls back and reports 0.
                            this.dbtrans.TransRollBack(null, fbtrans);
                            return 0;
                        }
                    }
            }
            // Reached only when the configured type matches neither case.
            return 0;
        }

        /// <summary>
        /// 用户列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectUserCommand()
        {
            // Every column of every user, unordered.
            string sqlText = "select * from hg_oc_user";
            return dal.SelectCommand(sqlText, null);
        }

        /// <summary>
        ///按部门找出用户列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectAllUser(string depid)
        {
            // The department id is bound as a string parameter.
            Hashtable ht = new Hashtable();
            ht["dept_id"] = depid;
            // Because the WHERE clause tests dep.dept_id, the left joins behave like inner joins:
            // users without a link to this department are excluded. Rows carry columns from all
            // three tables, so user_id and dept_id appear more than once.
            string sqlText = @"select * from HG_oc_user us
                           left join HG_oc_userDepartment usdep on us.user_id=usdep.user_id
                           left join HG_oc_department dep on usdep.dept_id=dep.dept_id
                           where dep.dept_id=@dept_id";
            return dal.SelectCommand(sqlText, ht);
        }

        /// <summary>
        /// 3检验超级管理员用户传过来的uid是否在组里有记录
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public bool SelUserAdmin(int uid)
        {
            // Reports whether the user belongs to the system group named Administrators.
            try
            {
                Hashtable ht = new Hashtable();
                ht["uid"] = uid;
                // Filtering on c.group_name and c.group_isSystem drops users with no group row, so
                // only real memberships are counted.
                string sqlText = @"select count(*) from HG_oc_user a
                left join HG_oc_userInUserGroup b on a.user_id=b.user_id
                left join HG_oc_userGroup c on b.group_id=c.group_id
                where c.group_name='Administrators' and a.user_id=@uid and c.group_isSystem='1'";
                int num = int.Parse(dal.SelectCommandScalar(sqlText, ht));
                // Zero memberships means not an administrator. A count of 1 or more means they are
                // one.
                if (num == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // A query or parse failure is treated as "not an administrator".
                return false;
            }
        }

        /// <summary>
        /// 根据Id获取用户名字
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public string GetUserName(int userid)
        {
            // Looks up a user's real name by id.
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            string sqlText = "select * from HG_oc_user where user_id=@userid";
            using (DbDataReader reader = dal.SelectCommandReader(sqlText, ht))
            {
                if (reader.Read())
                {
                    // Convert.ToString turns a NULL real name into an empty string, so an empty
                    // result still means the user exists.
                    return Convert.ToString(reader["user_realName"]);
                }
                else
                {
                    // null means no user has this id, which lets callers tell that apart from an
                    // empty name.
                    return null;
                }
            }
        }

        /// <summary>
        /// 根据用户Id查找部门
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetUserInDep(int userid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            // Yields one row per department link. A user with no link still yields one row, with
            // null department columns, because the filter is on the user table.
            string sqlText = @"select * from HG_oc_user u 
                        left join HG_oc_userDepartment b on u.user_id=b.user_id
                        left join HG_oc_department d on b.dept_id=d.dept_id
                        where u.user_id=@userid";
            return dal.SelectCommand(sqlText, ht);
        }

        /// <summary>
        /// 获取用户和部门列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetUserAndDep()
        {
            // Flattened list with friendly column aliases. A user in several departments appears
            // once per department, and a user in none appears with a null Department.
            string sqlText = @"select dep.dept_name Department,OCuser.user_loginName LoginName,OCuser.user_realName RealName,OCuser.user_password as Password ,OCuser.user_telephone TelPhone,
                        OCuser.user_mobile Mobile,OCuser.user_email Email,OCuser.user_birthday Birthday,OCuser.user_expiredTime ExpiredTime from hg_oc_user OCuser
                        left join HG_oc_userDepartment userDep on userDep.user_id=OCuser.user_id
                        left join HG_oc_department dep on userDep.dept_id=dep.dept_id";
            return dal.SelectCommand(sqlText, null);
        }

        /// <summary>
        /// 根据用户真实姓名模糊查找UserId
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public System.Data.DataTable GetUserIdByRealNameLike(string name)
        {
            Hashtable ht = new Hashtable();
            // Contains match on real name, e.g. "wang" becomes "%wang%". Only user_id is returned,
            // one row per match.
            ht["name"] = "%" + name + "%";
            string sqlText = "SELECT user_id FROM HG_oc_user WHERE user_realName LIKE @name";
            return dal.SelectCommand(sqlText, ht);
        }

        /// <summary>
        /// 判断用户是否需要弹出服务费提示
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public bool ServiceFeeAlert(int userID)
        {
            // Decides whether to show the service-fee prompt for this user.
            Hashtable ht = new Hashtable();
            ht["userid"] = userID;
            string sqlText = "select user_ServiceFee from HG_oc_user where user_id=@userid";
            System.Data.DataTable dt = dal.SelectCommand(sqlText, ht);
            // Defaults to true, so a missing user also gets the prompt.
            bool flag = true;
            if (dt.Rows.Count > 0)
            {
                try
                {
                    // The cast needs a Boolean value. A NULL or non-boolean column throws, is
                    // swallowed, and leaves flag true.
                    flag = (Boolean)(dt.Rows[0][0]);
                }
                catch { }
            }
            return flag;
        }

        /// <summary>
        /// Sets the service-fee flag for one user. The int alert is bound as-is and read back as a
        /// Boolean by ServiceFeeAlert.
        /// </summary>
        public int SetServiceFeeAlert(int userID, int alert)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userID;
            ht["alert"] = alert;
            string sqlText = "update HG_oc_user set user_ServiceFee=@alert where user_id=@userid";
            return dal.UpdateCommand(sqlText, ht, null, null);
        }

        /// <summary>
        /// Sets the service-fee flag on every user row, since the update has no WHERE clause.
        /// </summary>
        public int SetServiceFeeAlert(int alert)
        {
            Hashtable ht = new Hashtable();
            ht["alert"] = alert;
            string sqlText = "update HG_oc_user set user_ServiceFee=@alert";
            return dal.UpdateCommand(sqlText, ht, null, null);
        }
        /// <summary>
        /// 域用户连接
        /// </summary>
        /// <param name="domainName">路径</param>
        /// <param name="userName">域username</param>
        /// <param name="userPwd">域password</param>
        /// <param name="rootName">ou</param>
        /// <returns></returns>
        public int IsConnected(string domainName, string userName, string userPwd, string rootName)
        {
            // Binds to a directory with the given credentials and syncs one OU. It returns 0 when
            // the OU was found and synced, 1 when the OU was not found, and 2 on any exception.
            DirectoryEntry Entry = new DirectoryEntry();
            DirectoryEntry ouEntry = null;
            try
            {
                Entry.Path = string.Format("LDAP://{0}", domainName);
                Entry.Username = userName;
                Entry.Password = userPwd;
                Entry.AuthenticationType = AuthenticationTypes.Secure;
                // RefreshCache forces the bind, so a wrong path or bad credentials throw here and
                // the method returns 2 before any sync.
                Entry.RefreshCache();

                // On success IsExistOU returns the located OU entry through ouEntry.
                if (IsExistOU(Entry, rootName, out ouEntry))
                {
                    DirectorySearcher ouSearcher = new DirectorySearcher(ouEntry, "(objectclass=organizationalUnit)");
                    // SearchRoot is the OU entry passed to the searcher, so the sync starts at
                    // that OU.
                    var root = ouSearcher.SearchRoot;
                    // Exceptions thrown anywhere in the recursive sync also end up as return code
                    // 2, possibly after some departments or users were already written.
                    SyncRootOU(root);
                    return 0;
                }
                else
                    return 1;
            }
            catch (Exception)
            {
                // Errors from binding and from syncing are both reported as 2.
                return 2;
            }
        }

        /// <summary>
        /// 操作域下关联部门
        /// </summary>
        /// <param name="entry"></param>
        private void SyncRootOU(DirectoryEntry entry)
        {
            // An entry lacking either the ou or the objectGUID property is not synced at all.
            if (entry.Properties.Contains("ou") && entry.Properties.Contains("objectGUID"))
            {
                string parentDepartmentName = entry.Properties["ou"][0].ToString();
                byte[] domainId = entry.Properties["objectGUID"][0] as byte[];
                // BitConverter.ToString gives dash-separated hex, e.g. bytes 0A FF become "0A-FF".
                string parentId = BitConverter.ToString(domainId);
                // The root OU is never inserted as a department itself. Its children look up their
                // parent by the root OU's name.
                SyncSubOU(entry, parentId);
            }
        }
        /// <summary>
        /// 操作域下用户部门
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="parentId"></param>
        private void SyncSubOU(DirectoryEntry entry, string parentId)
        {
            // entry.Name has the form KEY=value, e.g. "OU=Sales".
            string parentPathName = entry.Name;
            // Takes the text after the first '=', e.g. "OU=Sales" gives "Sales". This is the
            // parent department name used for children.
            string pDepartmentName = parentPathName.Split('=')[1];

            // Visits each direct child once. OUs are handled depth-first through recursion.
            foreach (DirectoryEntry sch in entry.Children)
            {
                string schemaClassName = sch.SchemaClassName;
                string fullName = sch.Name;
                // Only the second segment is kept as the name, e.g. "CN=Li Ming" gives "Li Ming".
                string[] nameArr = fullName.Split('=');
                string leafName = nameArr[0];
                string name = nameArr[1];
                string objectId = string.Empty;
                // objectId stays empty when the child has no objectGUID.
                if (sch.Properties.Contains("objectGUID"))
                {
                    byte[] objectIdGuid = sch.Properties["objectGUID"][0] as byte[];
                    objectId = BitConverter.ToString(objectIdGuid);
                }

                // Only OUs and user objects are handled. Any other schema class is skipped.
                switch (schemaClassName)
                {
                    case "organizationalUnit"://OU                     
                        // The department is created before recursing, so grandchildren can find
                        // this OU as their parent by name.
                        InsertDep(name, pDepartmentName);
                        SyncSubOU(sch, objectId);
                        break;
                    case "user":  //User用户                                      
                        string loginName = string.Empty;
                        // The login name comes from samaccountName. It stays empty when the
                        // property is absent.
                        if (sch.Properties.Contains("samaccountName"))
                        {
                            loginName = sch.Properties["samaccountName"][0].ToString();
                        }
                        //1.获得用户信息
                        Calrivan.SQLServer.Entity.HG_oc_userEntity userEntity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                        // Loads into a fresh entity by login name. A user_id of 0 afterwards means
                        // the login is not in HG_oc_user yet.
                        this.SelectCommandReader(userEntity, loginName);
                        //2.插入用户信息和部门信息
                        if (userEntity.user_id == 0)
                        {
                            Calrivan.SQLServer.Entity.HG_oc_userEntity userentity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                            userentity.user_loginName = sch.Properties["samaccountName"][0].ToString();
                            // Every created account gets the same fixed stored password value.
                            userentity.user_password = "443A91E1B025244D";
                            userentity.user_registerTime = System.DateTime.Now;
                            userentity.user_lastLoginTime = System.DateTime.Now;
                            userentity.user_lastLoginIP = "127.0.0.1";
                            userentity.user_code = "";
                            userentity.user_state = 1;
                            userentity.user_sortOrder = 1;
                            try
                            {
                                // Concatenates surname and given name with no separator, e.g. sn
                                // "Li" and givenName "Ming" give "LiMing". If either is missing
                                // the exception is swallowed and user_realName is left unset.
                                userentity.user_realName = sch.Properties["sn"][0].ToString() + sch.Properties["givenName"][0].ToString();
                            }
                            catch
                            {
                            }
                            userentity.user_birthday = System.DateTime.Now; ;
                            // Expiry is midnight today plus ten years.
                            userentity.user_expiredTime = System.DateTime.Now.Date.AddYears(10);
                            userentity.user_gender = 2;
                            try
                            {
                                // Optional attribute: a missing telephoneNumber is ignored.
                                userentity.user_telephone = sch.Properties["telephoneNumber"][0].ToString();
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Optional attribute: a missing mail value is ignored.
                                userentity.user_email = sch.Properties["mail"][0].ToString();
                            }
                            catch
                            {
                            }
                            //添加用户默认属性
                            userentity.user_VirtualDisk = 1;
                            // Default permission flags for directory-created users.
                            userentity.user_IfbtPerm = 0;
                            userentity.user_ifUSBdis = 1;
                            userentity.user_ifUninstall = 0;

                            // The user is attached to the department named after the containing
                            // OU.
                            this.InsertUserDomian(userentity, pDepartmentName);
                        }
                        // Only the user case reaches here. The OU case breaks after recursing.
                        break;
                }
            }
        }

        /// <summary>
        /// 添加部门
        /// </summary>
        /// <param name="depName"></param>
        /// <param name="ParentDepName"></param>
        private void InsertDep(string depName, string ParentDepName)
        {
            // Departments are matched by name only, so two OUs with the same name share one
            // department.
            System.Data.DataTable dt = _departmentLogic.Select(depName);
            if (dt.Rows.Count > 0)//如果存在该部门
            {
                // An existing department of this name is reused as-is; its parent and level are
                // not updated.
                return;
            }
            else
            {
                Calrivan.SQLServer.Entity.HG_oc_departmentEntity depEntity = new Calrivan.SQLServer.Entity.HG_oc_departmentEntity();
                // Looks up the parent by name to place the new department under it.
                dt = _departmentLogic.Select(ParentDepName);
                if (dt.Rows.Count > 0)
                {
                    depEntity.dept_name = depName;
                    // The first matching parent row is used if several departments share the name.
                    depEntity.dept_parentId = int.Parse(dt.Rows[0]["dept_id"].ToString());
                    // Level is one below the parent, e.g. a parent at level 2 gives 3.
                    depEntity.dept_level = int.Parse(dt.Rows[0]["dept_level"].ToString()) + 1;
                    depEntity.dept_VirtualDisk = 1;
                    depEntity.dept_IfbtPerm = 0;
                    depEntity.dept_ifUSBdis = 0;
                    depEntity.dept_ifUninstall = 0;
                    depEntity.dept_sortOrder = 0;
                    depEntity.dept_code = "";
                    depEntity.dept_remark = "";
                }
                else
                {
                    depEntity.dept_name = depName;
                    // With no parent department found, the new department goes under dept_id 1 at
                    // level 1. This happens for children of the root OU unless a department with
                    // the root OU's name already exists.
                    depEntity.dept_parentId = 1;
                    depEntity.dept_level = 1;
                    depEntity.dept_VirtualDisk = 1;
                    depEntity.dept_IfbtPerm = 0;
                    depEntity.dept_ifUSBdis = 0;
                    depEntity.dept_ifUninstall = 0;
                    depEntity.dept_sortOrder = 0;
                    depEntity.dept_code = "";
                    depEntity.dept_remark = "";
                }
                // The insert result is not checked here.
                _departmentLogic.InsertCommand(depEntity);
            }
        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="ParentName"></param>
        private void InsertUserDomian(Calrivan.SQLServer.Entity.HG_oc_userEntity userEntity, string ParentName)
        {
            // The user's department is found by the OU name. The first match wins when names
            // repeat.
            System.Data.DataTable tb = _departmentLogic.Select(ParentName);
            // When no department has this name, the user is not created and nothing is reported.
            if (tb.Rows.Count > 0)
            {
                // dept_id is parsed from its string form, and a non-numeric value throws back into
                // the sync.
                int depid = int.Parse(tb.Rows[0]["dept_id"].ToString());
                // Calls the int overload of InsertUser, which always uses a SQL Server
                // transaction.
                this.InsertUser(userEntity, depid);
            }
        }


        /// <summary>
        /// 插入用户
        /// </summary>
        /// <param name="hg_oc_user"></param>
        /// <returns></returns>
        /// <param name="deptid"></param>
        public int InsertUser(Calrivan.SQLServer.Entity.HG_oc_userEntity hg_oc_user, int deptid)
        {
            // Same steps as the SQL Server branch of InsertUser(entity, string), but the
            // department id is already an int and no configuration check is made.
            HG_oc_userDepartmentLogic userdeplogic = new HG_oc_userDepartmentLogic();
            using (SQLServerDAL.Helper.Trans trans = new SQLServerDAL.Helper.Trans())
            {
                try
                {
                    // A positive return is taken as the new user's id.
                    int value = dal.InsertCommand(hg_oc_user, "HG_oc_user", trans, null);
                    if (value > 0)
                    {
                        int userid = value;
                        //写中间表
                        Calrivan.SQLServer.Entity.HG_oc_userDepartmentEntity userdep = new Calrivan.SQLServer.Entity.HG_oc_userDepartmentEntity();
                        userdep.dept_id = deptid;
                        userdep.user_id = value;
                        // Marks the link as the user's main department.
                        userdep.ud_ifmain = 1;
                        // The link insert shares the transaction, so the user row and the link
                        // commit together or not at all.
                        value = userdeplogic.InsertCommand(userdep, trans, null);
                        if (value > 0)
                        {
                            // Returns the new user id only after both inserts succeed.
                            this.dbtrans.TransCommit(trans, null);
                            return userid;
                        }
                        else
                        {
                            // A failed link rolls back the user row too.
                            this.dbtrans.TransRollBack(trans, null);
                            return 0;
                        }
                    }
                    else
                    {
                        // No user row was written, so nothing is linked.
                        this.dbtrans.TransRollBack(trans, null);
                        return 0;
                    }
                }
                catch (Exception)
                {
                    // Any exception rolls back and is reported as 0.
                    this.dbtrans.TransRollBack(trans, null);
                    return 0;
                }
            }
        }


        /// <summary>
        /// 用户连接
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="RootOU"></param>
        /// <param name="ou"></param>
        /// <returns></returns>
        private bool IsExistOU(DirectoryEntry entry, string RootOU, out DirectoryEntry ou)
        {
            // ou is assigned before the try because an out parameter must be set on every path,
            // including the catch.
            ou = new DirectoryEntry();
            try
            {
                // Looks for a direct child named "OU=" plus the trimmed name, e.g. " Sales " gives
                // "OU=Sales". A failed Find throws and is caught below.
                ou = entry.Children.Find("OU=" + RootOU.Trim());
                // Returns true only when Find produced an entry.
                return ou == null ? false : true;
            }
            catch (Exception)
            {
                // Any lookup failure, including a child that does not exist, counts as "OU not
                // found".
                return false;
            }
        }


        /// <summary>
        /// 获取虚拟网盘用户
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectFixedUser()
        {
            // Users whose user_ifFixedDisk flag is exactly 1.
            string sqltext = "select * from hg_oc_user where user_ifFixedDisk=1";
            return dal.SelectCommand(sqltext, null);
        }


        /// <summary>
        ///  获取用户,无授权人
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectnoRangeUser(string user_id)
        {
            // The id is bound as a string and compared against user_id by the database.
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // Users not yet listed as Range_suserid for this Range_userid, leaving out the row
            // with user_id 1.
            string sqlText = "select user_id,user_loginName,user_realName from HG_oc_user where user_id not in (select Range_suserid from Hg_oc_range where Range_userid=@user_id) and user_id !=1";
            return dal.SelectCommand(sqlText, ht);
        }


        /// <summary>
        ///  获取用户,无授权人,不过滤Admin
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectnoRange(string user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // Same as SelectnoRangeUser, but the user with id 1 is not filtered out.
            string sqlText = "select user_id,user_loginName,user_realName from HG_oc_user where user_id not in (select Range_suserid from Hg_oc_range where Range_userid=@user_id)";
            return dal.SelectCommand(sqlText, ht);
        }

        /// <summary>
        /// 获取授权人
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectRangeUser(string user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // The complement of SelectnoRangeUser: users already listed for this Range_userid,
            // again leaving out user_id 1.
            string sqlText = "select user_id,user_loginName,user_realName from HG_oc_user where user_id  in (select Range_suserid from Hg_oc_range where Range_userid=@user_id) and user_id !=1";
            return dal.SelectCommand(sqlText, ht);
        }
        /// <summary>
        /// 根据登录名查找用户
        /// </summary>
        /// <param name="user_name"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectUserByname(string user_name)
        {
            // Returns every matching row as a DataTable, unlike CheckUserLogin, which returns only
            // the first id.
            Hashtable ht = new Hashtable();
            ht["name"] = user_name;
            // Exact match on login name. An unknown name gives an empty table.
            string sqlText = "select * from HG_oc_user where user_loginName=@name";
            return dal.SelectCommand(sqlText, ht);
        }
    }
}
