/*
 * Manages HG_oc_user rows and imports directory accounts into them. Plain insert and update pass
 * through BaseDal, and two SelectCommandReader overloads fill an entity from a row found by id or
 * by login name. SelDelUser and IfWeb each answer one question, from reference counts or from a
 * flag. The directory paths, getuser over WinNT and IsConnected over LDAP, walk the tree
 * recursively and turn groups or OUs into departments. For each account whose login name is not
 * yet stored, they build a default entity and hand it to InsertUser, which writes the user and its
 * main department link in one transaction; existing users are never updated.
 */
namespace Calrivan.SQLServer.Logic
{
    using Calrivan.SQLServer.Dal;
    using Calrivan.SQLServer.Entity;
    using SQLServerDAL.Helper;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.DirectoryServices;
    using System.Windows.Forms;

    public class HG_oc_userLogic
    {
        /// <summary>
        /// Used by InsertDep and InsertUser(string) to look departments up by name and to insert
        /// them.
        /// </summary>
        private HG_oc_departmentLogic _departmentLogic = new HG_oc_departmentLogic();
        /// <summary>
        /// Commits or rolls back the Trans opened in InsertUser(int).
        /// </summary>
        private DBTrans dbtrans = new DBTrans();
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// Supplies the member list of each group in getchildNodeDpt.
        /// </summary>
        private ADAuthentication ad = new ADAuthentication();
        /// <summary>
        /// A second instance of the same department logic class, used by inserDepartment and
        /// textToEntity.
        /// </summary>
        private HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();

        /// <summary>
        /// Inserts the user row alone, without the department link that InsertUser adds.
        /// </summary>
        public int InsertCommand(HG_oc_userEntity hg_oc_user)
        {
            return this.dal.InsertCommand(hg_oc_user, "HG_oc_user", null, null);
        }

        public int UpdateCommand(HG_oc_userEntity hg_oc_user)
        {
            return this.dal.UpdateCommand(hg_oc_user, "HG_oc_user", null, null);
        }

        /// <summary>
        /// Fills the given entity from the row whose user_id equals userid, bound as a parameter,
        /// and returns the same instance. Only the first row is read. With no match the entity is
        /// returned untouched, so callers can test for a user_id that is still zero. This overload
        /// does not read user_ifBinClient or user_ClientDiskID.
        /// </summary>
        public HG_oc_userEntity SelectCommandReader(HG_oc_userEntity hg_oc_user, int userid)
        {
            Hashtable parameters = new Hashtable();
            parameters["user_id"] = userid;
            DbDataReader reader = this.dal.SelectCommandReader("select * from HG_oc_user where user_id = @user_id", parameters);
            if (reader.Read())
            {
                try
                {
                    // DBNull.ToString() is empty, so null columns are skipped and keep the
                    // entity's prior value. A non-empty value that does not parse, such as "abc"
                    // for user_state, throws into the catch below.
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_oc_user.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_loginName"].ToString()))
                    {
                        hg_oc_user.user_loginName = Convert.ToString(reader["user_loginName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_password"].ToString()))
                    {
                        hg_oc_user.user_password = Convert.ToString(reader["user_password"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_registerTime"].ToString()))
                    {
                        hg_oc_user.user_registerTime = Convert.ToDateTime(reader["user_registerTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_expiredTime"].ToString()))
                    {
                        hg_oc_user.user_expiredTime = Convert.ToDateTime(reader["user_expiredTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_lastLoginTime"].ToString()))
                    {
                        hg_oc_user.user_lastLoginTime = Convert.ToDateTime(reader["user_lastLoginTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_lastLoginIP"].ToString()))
                    {
                        hg_oc_user.user_lastLoginIP = Convert.ToString(reader["user_lastLoginIP"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_email"].ToString()))
                    {
                        hg_oc_user.user_email = Convert.ToString(reader["user_email"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_secuQuestion"].ToString()))
                    {
                        hg_oc_user.user_secuQuestion = Convert.ToString(reader["user_secuQuestion"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_secuAnswer"].ToString()))
                    {
                        hg_oc_user.user_secuAnswer = Convert.ToString(reader["user_secuAnswer"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_state"].ToString()))
                    {
                        hg_oc_user.user_state = Convert.ToInt32(reader["user_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_code"].ToString()))
                    {
                        hg_oc_user.user_code = Convert.ToString(reader["user_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_sortOrder"].ToString()))
                    {
                        hg_oc_user.user_sortOrder = Convert.ToInt32(reader["user_sortOrder"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_realName"].ToString()))
                    {
                        hg_oc_user.user_realName = Convert.ToString(reader["user_realName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_gender"].ToString()))
                    {
                        hg_oc_user.user_gender = Convert.ToInt32(reader["user_gender"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_birthday"].ToString()))
                    {
                        hg_oc_user.user_birthday = Convert.ToDateTime(reader["user_birthday"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_telephone"].ToString()))
                    {
                        hg_oc_user.user_telephone = Convert.ToString(reader["user_telephone"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_mobile"].ToString()))
                    {
                        hg_oc_user.user_mobile = Convert.ToString(reader["user_mobile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_Fax"].ToString()))
                    {
                        hg_oc_user.user_Fax = Convert.ToString(reader["user_Fax"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_face"].ToString()))
                    {
                        hg_oc_user.user_face = Convert.ToString(reader["user_face"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_favoriteId"].ToString()))
                    {
                        hg_oc_user.user_favoriteId = Convert.ToInt32(reader["user_favoriteId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_VirtualDisk"].ToString()))
                    {
                        hg_oc_user.user_VirtualDisk = Convert.ToInt32(reader["user_VirtualDisk"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_IfbtPerm"].ToString()))
                    {
                        hg_oc_user.user_IfbtPerm = Convert.ToInt32(reader["user_IfbtPerm"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_ifUSBdis"].ToString()))
                    {
                        hg_oc_user.user_ifUSBdis = Convert.ToInt32(reader["user_ifUSBdis"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_ifLongin"].ToString()))
                    {
                        hg_oc_user.user_ifLongin = Convert.ToInt32(reader["user_ifLongin"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_ifUninstall"].ToString()))
                    {
                        hg_oc_user.user_ifUninstall = Convert.ToInt32(reader["user_ifUninstall"].ToString());
                    }
                }
                catch (Exception exception)
                {
                    // Closes the reader before rethrowing, so a failed conversion does not leave
                    // it open; the normal path closes after the if.
                    reader.Close();
                    throw exception;
                }
            }
            reader.Close();
            return hg_oc_user;
        }

        /// <summary>
        /// Does the same row-to-entity copy as the id overload, but matches on user_loginName and
        /// also reads two more columns. The directory imports call it with a fresh entity and take
        /// a user_id of 0 afterwards to mean that the login name is not yet present.
        /// </summary>
        public HG_oc_userEntity SelectCommandReader(HG_oc_userEntity hg_oc_user, string loginName)
        {
            Hashtable parameters = new Hashtable();
            parameters["loginName"] = loginName;
            DbDataReader reader = this.dal.SelectCommandReader("select * from hg_oc_user where user_loginName=@loginName", parameters);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_oc_user.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_loginName"].ToString()))
                    {
                        hg_oc_user.user_loginName = Convert.ToString(reader["user_loginName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_password"].ToString()))
                    {
                        hg_oc_user.user_password = Convert.ToString(reader["user_password"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_registerTime"].ToString()))
                    {
                        hg_oc_user.user_registerTime = Convert.ToDateTime(reader["user_registerTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_expiredTime"].ToString()))
                    {
                        hg_oc_user.user_expiredTime = Convert.ToDateTime(reader["user_expiredTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_lastLoginTime"].ToString()))
                    {
                        hg_oc_user.user_lastLoginTime = Convert.ToDateTime(reader["user_lastLoginTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_lastLoginIP"].ToString()))
                    {
                        hg_oc_user.user_lastLoginIP = Convert.ToString(reader["user_lastLoginIP"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_email"].ToString()))
                    {
                        hg_oc_user.user_email = Convert.ToString(reader["user_email"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_secuQuestion"].ToString()))
                    {
                        hg_oc_user.user_secuQuestion = Convert.ToString(reader["user_secuQuestion"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_secuAnswer"].ToString()))
                    {
                        hg_oc_user.user_secuAnswer = Convert.ToString(reader["user_secuAnswer"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_state"].ToString()))
                    {
                        hg_oc_user.user_state = Convert.ToInt32(reader["user_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_code"].ToString()))
                    {
                        hg_oc_user.user_code = Convert.ToString(reader["user_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_sortOrder"].ToString()))
                    {
                        hg_oc_user.user_sortOrder = Convert.ToInt32(reader["user_sortOrder"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_realName"].ToString()))
                    {
                        hg_oc_user.user_realName = Convert.ToString(reader["user_realName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_gender"].ToString()))
                    {
                        hg_oc_user.user_gender = Convert.ToInt32(reader["user_gender"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_birthday"].ToString()))
                    {
                        hg_oc_user.user_birthday = Convert.ToDateTime(reader["user_birthday"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_telephone"].ToString()))
                    {
                        hg_oc_user.user_telephone = Convert.ToString(reader["user_telephone"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_mobile"].ToString()))
                    {
                        hg_oc_user.user_mobile = Convert.ToString(reader["user_mobile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_Fax"].ToString()))
                    {
                        hg_oc_user.user_Fax = Convert.ToString(reader["user_Fax"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_face"].ToString()))
                    {
                        hg_oc_user.user_face = Convert.ToString(reader["user_face"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_favoriteId"].ToString()))
                    {
                        hg_oc_user.user_favoriteId = Convert.ToInt32(reader["user_favoriteId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_VirtualDisk"].ToString()))
                    {
                        hg_oc_user.user_VirtualDisk = Convert.ToInt32(reader["user_VirtualDisk"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_IfbtPerm"].ToString()))
                    {
                        hg_oc_user.user_IfbtPerm = Convert.ToInt32(reader["user_IfbtPerm"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_ifUSBdis"].ToString()))
                    {
                        hg_oc_user.user_ifUSBdis = Convert.ToInt32(reader["user_ifUSBdis"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_ifLongin"].ToString()))
                    {
                        hg_oc_user.user_ifLongin = Convert.ToInt32(reader["user_ifLongin"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_ifUninstall"].ToString()))
                    {
                        hg_oc_user.user_ifUninstall = Convert.ToInt32(reader["user_ifUninstall"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_ifBinClient"].ToString()))
                    {
                        // Unlike the other columns, this one is cast directly, so the column must
                        // hold a bit or boolean value; any other type throws InvalidCastException
                        // into the catch.
                        hg_oc_user.user_ifBinClient = (bool) reader["user_ifBinClient"];
                    }
                    if (!string.IsNullOrEmpty(reader["user_ClientDiskID"].ToString()))
                    {
                        hg_oc_user.user_ClientDiskID = Convert.ToString(reader["user_ClientDiskID"].ToString());
                    }
                }
                catch (Exception exception)
                {
                    reader.Close();
                    throw exception;
                }
            }
            reader.Close();
            return hg_oc_user;
        }

        /// <summary>
        /// Returns every user row, unfiltered.
        /// </summary>
        public DataTable SelectAllUser()
        {
            string safeSql = "select * from HG_oc_user";
            return this.dal.SelectCommand(safeSql, null);
        }

        /// <summary>
        /// Returns true only when the user is referenced in none of four tables: as creator,
        /// modifier or archiver of a file or folder, as a permission author, or in a workflow
        /// record. For example, counts of 0, 2, 0 and 0 give false. Any exception, including a
        /// scalar that int.Parse rejects, also gives false.
        /// </summary>
        public bool SelDelUser(int uid)
        {
            try
            {
                Hashtable parameters = new Hashtable();
                // This one parameter serves all four queries, some of which use @uid three times.
                parameters["uid"] = uid;
                int fileCount = int.Parse(this.dal.SelectCommandScalar("select count(*) from HG_dms_file where file_createOperator=@uid or file_modifyOperator=@uid or file_archiveOperator=@uid", parameters));
                int folderCount = int.Parse(this.dal.SelectCommandScalar("select count(*) from HG_dms_folder where folder_createOperator=@uid or folder_modifyOperator=@uid or folder_archiveOperator=@uid", parameters));
                int permCount = int.Parse(this.dal.SelectCommandScalar("select count(*) from HG_dms_filePerm where perm_authorId=@uid", parameters));
                int recordCount = int.Parse(this.dal.SelectCommandScalar("select count(*) from HG_WF_processrecords where user_id=@uid", parameters));
                if (((fileCount > 0) || (folderCount > 0)) || ((permCount > 0) || (recordCount > 0)))
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the user's row exists and user_ifWeb parses to exactly 1. A
        /// missing row (Rows[0] throws), a missing column, or a null or non-numeric value all land
        /// in the catch and give false.
        /// </summary>
        public bool IfWeb(int userID)
        {
            Hashtable parameters = new Hashtable();
            parameters["userID"] = userID;
            string safeSql = "select * from hg_oc_user where user_id=@userID";
            DataTable table = this.dal.SelectCommand(safeSql, parameters);
            int ifWeb = 0;
            try
            {
                ifWeb = int.Parse(table.Rows[0]["user_ifWeb"].ToString());
            }
            catch
            {
                return false;
            }
            return (ifWeb == 1);
        }

        public void getuser(string domain)
        {
            try
            {
                using (DirectoryEntry entry = new DirectoryEntry($"WinNT://{domain}"))
                {
                    this.getchildNode(entry);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Walks the tree depth first, recursing only into User, Computer and Domain children and
        /// ignoring every other class together with its subtree. For each User it builds an entity
        /// with fixed defaults and inserts it under department 1 only if no user already has that
        /// login name. Any exception is rethrown, so one failing entry stops the rest of the walk.
        /// </summary>
        private void getchildNode(DirectoryEntry entry)
        {
            try
            {
                if (entry.Children != null)
                {
                    foreach (DirectoryEntry child in entry.Children)
                    {
                        if (((child.SchemaClassName == "User") || (child.SchemaClassName == "Computer")) || (child.SchemaClassName == "Domain"))
                        {
                            if (child.SchemaClassName == "User")
                            {
                                System.DirectoryServices.PropertyCollection properties = child.Properties;
                                object fullName = properties["FullName"].Value;
                                HG_oc_userEntity hg_oc_user = new HG_oc_userEntity();
                                hg_oc_user.user_loginName = child.Name;
                                // The same fixed initial password value is given to every account
                                // imported here.
                                hg_oc_user.user_password = "443A91E1B025244D";
                                hg_oc_user.user_registerTime = DateTime.Now;
                                hg_oc_user.user_lastLoginTime = DateTime.Now;
                                hg_oc_user.user_lastLoginIP = "127.0.0.1";
                                hg_oc_user.user_code = "";
                                hg_oc_user.user_state = 1;
                                hg_oc_user.user_sortOrder = 1;
                                hg_oc_user.user_realName = fullName.ToString();
                                hg_oc_user.user_birthday = DateTime.Now;
                                // Expiry is midnight of today's date ten years on, so an account
                                // imported in the afternoon expires at 00:00 on the same calendar
                                // date ten years later.
                                hg_oc_user.user_expiredTime = DateTime.Now.Date.AddYears(10);
                                hg_oc_user.user_gender = 2;
                                hg_oc_user.user_VirtualDisk = 1;
                                hg_oc_user.user_IfbtPerm = 0;
                                hg_oc_user.user_ifUSBdis = 1;
                                hg_oc_user.user_ifUninstall = 0;
                                // The lookup goes into a fresh entity, so if no row matches its
                                // user_id stays 0, which is what the test below checks.
                                HG_oc_userEntity existing = new HG_oc_userEntity();
                                this.SelectCommandReader(existing, child.Name);
                                if (existing.user_id == 0)
                                {
                                    // Department id 1 is the fixed target for every account found
                                    // through this walk.
                                    this.InsertUser(hg_oc_user, 1);
                                }
                            }
                            // Recursion runs for every matched class, User included, so the
                            // children of a user entry are visited too.
                            this.getchildNode(child);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Variant driven by groups: each Group child becomes a department under department 1
        /// through inserDepartment. Each member that ad.GetUserInfoArrayList returns is a Hashtable
        /// with Username and FullName, and it is added to that department if its login name is new.
        /// An error on one member is swallowed so the rest are still processed; errors outside that
        /// loop propagate.
        /// </summary>
        private void getchildNodeDpt(DirectoryEntry entry)
        {
            if (entry.Children != null)
            {
                foreach (DirectoryEntry child in entry.Children)
                {
                    if ((((child.SchemaClassName == "User") || (child.SchemaClassName == "Computer")) || (child.SchemaClassName == "Domain")) || (child.SchemaClassName == "Group"))
                    {
                        if (child.SchemaClassName == "Group")
                        {
                            int deptId = this.inserDepartment(child.Name);
                            ArrayList list = new ArrayList();
                            list = this.ad.GetUserInfoArrayList(child.Name);
                            for (int i = 0; i < list.Count; i++)
                            {
                                try
                                {
                                    Hashtable userInfo = (Hashtable) list[i];
                                    HG_oc_userEntity hg_oc_user = new HG_oc_userEntity();
                                    hg_oc_user.user_loginName = userInfo["Username"].ToString();
                                    hg_oc_user.user_password = "443A91E1B025244D";
                                    hg_oc_user.user_registerTime = DateTime.Now;
                                    hg_oc_user.user_lastLoginTime = DateTime.Now;
                                    hg_oc_user.user_lastLoginIP = "127.0.0.1";
                                    hg_oc_user.user_code = "";
                                    hg_oc_user.user_state = 1;
                                    hg_oc_user.user_sortOrder = 1;
                                    hg_oc_user.user_realName = userInfo["FullName"].ToString();
                                    hg_oc_user.user_birthday = DateTime.Now;
                                    hg_oc_user.user_expiredTime = DateTime.Now.Date.AddYears(10);
                                    hg_oc_user.user_gender = 2;
                                    hg_oc_user.user_VirtualDisk = 1;
                                    hg_oc_user.user_IfbtPerm = 0;
                                    hg_oc_user.user_ifUSBdis = 1;
                                    hg_oc_user.user_ifUninstall = 0;
                                    HG_oc_userEntity existing = new HG_oc_userEntity();
                                    this.SelectCommandReader(existing, hg_oc_user.user_loginName);
                                    if (existing.user_id == 0)
                                    {
                                        this.InsertUser(hg_oc_user, deptId);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        this.getchildNodeDpt(child);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the id of the department named strGroupName under parent 1. When
        /// SelectCommandSingleDept reports 0, it builds the department with textToEntity, inserts
        /// it, and returns whatever InsertCommand returns.
        /// </summary>
        private int inserDepartment(string strGroupName)
        {
            int id = 0;
            id = this.deptLogic.SelectCommandSingleDept(1, strGroupName);
            if (id == 0)
            {
                HG_oc_departmentEntity hg_oc_department = this.textToEntity(1, strGroupName);
                id = this.deptLogic.InsertCommand(hg_oc_department);
            }
            return id;
        }

        /// <summary>
        /// Builds, without saving, a child of department id. The child copies the parent's four
        /// flags and takes the parent's level plus one, so a parent at level 0 gives 1. If reading
        /// the parent throws, the exception is swallowed and the partly filled entity is returned.
        /// </summary>
        protected HG_oc_departmentEntity textToEntity(int id, string strGroupName)
        {
            HG_oc_departmentEntity newDepartment = new HG_oc_departmentEntity();
            HG_oc_departmentEntity hg_oc_department = new HG_oc_departmentEntity();
            try
            {
                this.deptLogic.SelectCommandReader(hg_oc_department, id);
                newDepartment.dept_parentId = id;
                newDepartment.dept_name = strGroupName;
                newDepartment.dept_code = "";
                newDepartment.dept_level = hg_oc_department.dept_level + 1;
                newDepartment.dept_sortOrder = 0;
                newDepartment.dept_remark = strGroupName;
                newDepartment.dept_IfbtPerm = hg_oc_department.dept_IfbtPerm;
                newDepartment.dept_ifUninstall = hg_oc_department.dept_ifUninstall;
                newDepartment.dept_ifUSBdis = hg_oc_department.dept_ifUSBdis;
                newDepartment.dept_VirtualDisk = hg_oc_department.dept_VirtualDisk;
            }
            catch (Exception)
            {
            }
            return newDepartment;
        }

        /// <summary>
        /// Binds to LDAP with the given credentials and syncs the OU tree under rootName. It
        /// returns 0 when the root OU exists and the sync ran, 1 when that OU does not exist, and 2
        /// on any exception, such as a failed bind or an error during the sync.
        /// </summary>
        public int IsConnected(string domainName, string userName, string userPwd, string rootName)
        {
            DirectoryEntry entry = new DirectoryEntry();
            DirectoryEntry ou = null;
            try
            {
                entry.Path = $"LDAP://{domainName}";
                entry.Username = userName;
                entry.Password = userPwd;
                entry.AuthenticationType = AuthenticationTypes.Secure;
                // RefreshCache forces the bind at this point, so wrong credentials or an
                // unreachable domain surface here and yield 2.
                entry.RefreshCache();
                if (this.IsExistOU(entry, rootName, out ou))
                {
                    DirectorySearcher searcher = new DirectorySearcher(ou, "(objectclass=organizationalUnit)");
                    // SearchRoot is the ou entry given to the constructor. No search is executed,
                    // so the sync starts from the root OU itself.
                    DirectoryEntry searchRoot = searcher.SearchRoot;
                    this.SyncRootOU(searchRoot);
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return 2;
            }
        }

        /// <summary>
        /// Syncs only when the root entry has both ou and objectGUID; otherwise nothing happens,
        /// yet IsConnected still returns 0. The GUID bytes become hyphenated hex text, so the bytes
        /// 0A 1B give "0A-1B", and that text is passed on as parentId.
        /// </summary>
        private void SyncRootOU(DirectoryEntry entry)
        {
            if (entry.Properties.Contains("ou") && entry.Properties.Contains("objectGUID"))
            {
                entry.Properties["ou"][0].ToString();
                byte[] buffer = entry.Properties["objectGUID"][0] as byte[];
                string parentId = BitConverter.ToString(buffer);
                this.SyncSubOU(entry, parentId);
            }
        }

        /// <summary>
        /// Handles one OU level and recurses. Child OUs become departments under this OU's name and
        /// are then descended into. User children are inserted under this OU's department if their
        /// samaccountName is not yet a login name. Every other class is skipped. Parent departments
        /// are matched by name, taken from the entry's own Name rather than from parentId.
        /// </summary>
        private void SyncSubOU(DirectoryEntry entry, string parentId)
        {
            // Takes the text after the first '=', so "OU=Sales" gives "Sales". A name with no '='
            // throws IndexOutOfRangeException.
            string parentName = entry.Name.Split(new char[] { '=' })[1];
            foreach (DirectoryEntry child in entry.Children)
            {
                string schemaClassName = child.SchemaClassName;
                string[] nameParts = child.Name.Split(new char[] { '=' });
                string name = nameParts[1];
                // Stays empty when the child has no objectGUID; it is only passed down as the next
                // level's parentId.
                string guid = string.Empty;
                if (child.Properties.Contains("objectGUID"))
                {
                    byte[] buffer = child.Properties["objectGUID"][0] as byte[];
                    guid = BitConverter.ToString(buffer);
                }
                if (schemaClassName != null)
                {
                    if (!(schemaClassName == "organizationalUnit"))
                    {
                        if (!(schemaClassName == "user"))
                        {
                            continue;
                        }
                        // Stays empty when the account has no samaccountName, and the lookup then
                        // searches for an empty login name.
                        string samAccountName = string.Empty;
                        if (child.Properties.Contains("samaccountName"))
                        {
                            samAccountName = child.Properties["samaccountName"][0].ToString();
                        }
                        HG_oc_userEntity hg_oc_user = new HG_oc_userEntity();
                        this.SelectCommandReader(hg_oc_user, samAccountName);
                        // A user_id still at 0 means no row has that login name, so only new
                        // accounts are created and existing ones are left as they are.
                        if (hg_oc_user.user_id == 0)
                        {
                            HG_oc_userEntity userEntity = new HG_oc_userEntity();
                            userEntity.user_loginName = child.Properties["samaccountName"][0].ToString();
                            userEntity.user_password = "443A91E1B025244D";
                            userEntity.user_registerTime = DateTime.Now;
                            userEntity.user_lastLoginTime = DateTime.Now;
                            userEntity.user_lastLoginIP = "127.0.0.1";
                            userEntity.user_code = "";
                            userEntity.user_state = 1;
                            userEntity.user_sortOrder = 1;
                            try
                            {
                                // Surname and given name are joined with no separator, so "Doe"
                                // and "Jane" give "DoeJane". If either attribute is absent, the
                                // indexer throws and realName is left unset.
                                userEntity.user_realName = child.Properties["sn"][0].ToString() + child.Properties["givenName"][0].ToString();
                            }
                            catch
                            {
                            }
                            userEntity.user_birthday = DateTime.Now;
                            userEntity.user_expiredTime = DateTime.Now.Date.AddYears(10);
                            userEntity.user_gender = 2;
                            try
                            {
                                // A missing telephoneNumber or mail attribute is handled the same
                                // way, leaving that field unset.
                                userEntity.user_telephone = child.Properties["telephoneNumber"][0].ToString();
                            }
                            catch
                            {
                            }
                            try
                            {
                                userEntity.user_email = child.Properties["mail"][0].ToString();
                            }
                            catch
                            {
                            }
                            userEntity.user_VirtualDisk = 1;
                            userEntity.user_IfbtPerm = 0;
                            userEntity.user_ifUSBdis = 1;
                            userEntity.user_ifUninstall = 0;
                            // The user is linked to the department whose name equals this OU's
                            // name; if no such department is found, InsertUser(string) adds
                            // nothing.
                            this.InsertUser(userEntity, parentName);
                        }
                        continue;
                    }
                    // The department is created before recursing, so the child's users and sub-OUs
                    // can find it by name.
                    this.InsertDep(name, parentName);
                    this.SyncSubOU(child, guid);
                }
            }
        }

        /// <summary>
        /// Inserts depName only when Select(depName) returns no rows, so running the sync again
        /// does not duplicate departments. If a parent is found by name, the new department becomes
        /// its child at the parent's level plus one (parent level 2 gives 3). Otherwise it goes
        /// under department 1 at level 1.
        /// </summary>
        private void InsertDep(string depName, string ParentDepName)
        {
            DataTable table = this._departmentLogic.Select(depName);
            if (table.Rows.Count <= 0)
            {
                HG_oc_departmentEntity hg_oc_department = new HG_oc_departmentEntity();
                table = this._departmentLogic.Select(ParentDepName);
                if (table.Rows.Count > 0)
                {
                    hg_oc_department.dept_name = depName;
                    hg_oc_department.dept_parentId = int.Parse(table.Rows[0]["dept_id"].ToString());
                    hg_oc_department.dept_level = int.Parse(table.Rows[0]["dept_level"].ToString()) + 1;
                    hg_oc_department.dept_VirtualDisk = 1;
                    hg_oc_department.dept_IfbtPerm = 0;
                    hg_oc_department.dept_ifUSBdis = 0;
                    hg_oc_department.dept_ifUninstall = 0;
                    hg_oc_department.dept_sortOrder = 0;
                    hg_oc_department.dept_code = "";
                    hg_oc_department.dept_remark = "";
                }
                else
                {
                    hg_oc_department.dept_name = depName;
                    hg_oc_department.dept_parentId = 1;
                    hg_oc_department.dept_level = 1;
                    hg_oc_department.dept_VirtualDisk = 1;
                    hg_oc_department.dept_IfbtPerm = 0;
                    hg_oc_department.dept_ifUSBdis = 0;
                    hg_oc_department.dept_ifUninstall = 0;
                    hg_oc_department.dept_sortOrder = 0;
                    hg_oc_department.dept_code = "";
                    hg_oc_department.dept_remark = "";
                }
                this._departmentLogic.InsertCommand(hg_oc_department);
            }
        }

        /// <summary>
        /// Uses the dept_id of the first row matching ParentName. When nothing matches, the user is
        /// not inserted and no error is raised.
        /// </summary>
        private void InsertUser(HG_oc_userEntity userEntity, string ParentName)
        {
            DataTable table = this._departmentLogic.Select(ParentName);
            if (table.Rows.Count > 0)
            {
                int deptId = int.Parse(table.Rows[0]["dept_id"].ToString());
                this.InsertUser(userEntity, deptId);
            }
        }

        /// <summary>
        /// Inserts the user and a main link (ud_ifmain = 1) to its department inside one Trans. A
        /// positive result from the user insert is used both as the new user_id for the link and as
        /// this method's return value. A non-positive result from either insert, or any exception,
        /// rolls back and returns 0, so either both rows are written or neither is.
        /// </summary>
        public int InsertUser(HG_oc_userEntity hg_oc_user, int deptid)
        {
            HG_oc_userDepartmentLogic logic = new HG_oc_userDepartmentLogic();
            using (Trans trans = new Trans())
            {
                try
                {
                    int result = this.dal.InsertCommand(hg_oc_user, "HG_oc_user", trans, null);
                    if (result > 0)
                    {
                        int userId = result;
                        HG_oc_userDepartmentEntity hg_oc_userDepartment = new HG_oc_userDepartmentEntity();
                        hg_oc_userDepartment.dept_id = deptid;
                        hg_oc_userDepartment.user_id = result;
                        hg_oc_userDepartment.ud_ifmain = 1;
                        result = logic.InsertCommand(hg_oc_userDepartment, trans, null);
                        if (result > 0)
                        {
                            this.dbtrans.TransCommit(trans, null);
                            return userId;
                        }
                        this.dbtrans.TransRollBack(trans, null);
                        return 0;
                    }
                    this.dbtrans.TransRollBack(trans, null);
                    return 0;
                }
                catch (Exception)
                {
                    this.dbtrans.TransRollBack(trans, null);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Finds the direct child named "OU=" followed by the trimmed RootOU, so " Staff " looks
        /// for "OU=Staff". DirectoryEntries.Find throws when no such child exists; that case and a
        /// null RootOU are both caught and reported as false.
        /// </summary>
        private bool IsExistOU(DirectoryEntry entry, string RootOU, out DirectoryEntry ou)
        {
            // Assigned first because an out parameter must be set on every path, including the
            // catch.
            ou = new DirectoryEntry();
            try
            {
                ou = entry.Children.Find("OU=" + RootOU.Trim());
                return (ou != null);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
