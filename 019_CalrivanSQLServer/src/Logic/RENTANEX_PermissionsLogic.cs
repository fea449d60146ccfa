/*
 * Reads and writes grant rows in RENTANEX_Permissions. Each row ties a member to a node given by
 * MP_id and MP_type. Permissions_membertype 0 is a user, 1 a group, 2 a position and 3 a
 * department. In the queries here, MP_type 0 pairs with product types and 1 with products. Plain
 * inserts, updates and deletes pass straight to one shared BaseDal with a parameter Hashtable.
 * SelectPerm lists one node's grants for display and adds image columns built from the first three
 * characters of Permissions_code. SelectMaterPerm and SelectPTypePerm work out each user's rights
 * by walking the group, position and department trees, with SQL chosen by the session's configured
 * database type.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Windows.Forms;
using System.Drawing;
using SQLServer.Session;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class RENTANEX_PermissionsLogic
    {
        /// <summary>
        /// One BaseDal is shared by every method of this instance. Each call hands it its own SQL
        /// text and parameters, so this class keeps no query state between calls.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 增加HG_BOM_PermissionsEntity数据实体数据到HG_BOM_Permissions
        /// </summary>
        /// <param name="rentanex_permissions">RENTANEX_PermissionsEntity数据实体</param>
        /// <returns>返回int</returns>
        
        public int InsertCommand(RENTANEX_PermissionsEntity rentanex_permissions)
        {
            // Writes the entity to RENTANEX_Permissions through BaseDal's generic entity insert.
            // InsertPermissions builds its entity from loose arguments and then comes through
            // here.
            return this.dal.InsertCommand(rentanex_permissions, "RENTANEX_Permissions", null, null);
        }
        /// <summary>
        /// 更新HG_BOM_PermissionsEntity数据实体数据到HG_BOM_Permissions
        /// </summary>
        /// <param name="rentanex_permissions">RENTANEX_PermissionsEntity数据实体</param>
        /// <returns>返回int</returns>
        
        public int UpdateCommand(RENTANEX_PermissionsEntity rentanex_permissions)
        {
            // Goes down the same generic entity path as InsertCommand, but as an update. Only the
            // entity and the table name are passed, so BaseDal picks the row to change from the
            // entity itself.
            return this.dal.UpdateCommand(rentanex_permissions, "RENTANEX_Permissions", null,null);
        }
        /// <summary>
        /// 删除指定项目的权限信息
        /// </summary>
        /// <param name="MP_id">节点ID</param>
        /// <param name="MP_type">节点类型</param>
        /// <returns></returns>
        public int DeletePermissions(int MP_id, int MP_type)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["MP_id"] = MP_id;
            paramHashtable["MP_type"] = MP_type;
            // Filters on the node alone, so this removes every member's grant on that node, which
            // is the whole list SelectPerm would show for it.
            string strCommandText = "delete from RENTANEX_Permissions where MP_id=@MP_id and MP_type=@MP_type";
            return dal.DeleteCommand(strCommandText, paramHashtable, null, null);
        }
        /// <summary>
        /// 根据Permissions_id查询记录
        /// </summary>
        /// <param name="Permissionsid">参数实体</param>
        /// <returns>返回实体集合</returns>
        public RENTANEX_PermissionsEntity SelectCommandReader(RENTANEX_PermissionsEntity rentanex_permissions, string Permissionsid)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["Permissionsid"] = Permissionsid;
            System.Data.Common.DbDataReader dataReader = this.dal.SelectCommandReader("select * from RENTANEX_Permissions where Permissions_id=@Permissionsid", paramHashtable);
            // Only the first matching row is read. With no row, the entity the caller passed in
            // comes back unchanged.
            if (dataReader.Read())
            {
                try
                {
                    // A DBNull column becomes an empty string through ToString. Each empty check
                    // therefore leaves that property at whatever value the caller's entity already
                    // held, instead of handing DBNull text to Convert.
                    if ((dataReader["Permissions_id"].ToString()) != "")
                    {
                        // Convert.ToInt32 on the column's text throws FormatException for
                        // non-numeric text, and the catch below passes that back to the caller.
                        rentanex_permissions.Permissions_id = System.Convert.ToInt32(dataReader["Permissions_id"].ToString());
                    }

                    if ((dataReader["Permissions_memberid"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_memberid = System.Convert.ToInt32(dataReader["Permissions_memberid"].ToString());
                    }

                    if ((dataReader["Permissions_membertype"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_membertype = System.Convert.ToInt32(dataReader["Permissions_membertype"].ToString());
                    }

                    if ((dataReader["MP_id"].ToString()) != "")
                    {
                        rentanex_permissions.MP_id = System.Convert.ToInt32(dataReader["MP_id"].ToString());
                    }

                    if ((dataReader["MP_type"].ToString()) != "")
                    {
                        rentanex_permissions.MP_type = System.Convert.ToInt32(dataReader["MP_type"].ToString());
                    }

                    if ((dataReader["Permissions_startTime"].ToString()) != "")
                    {
                        // The date is turned into text and parsed back by Convert.ToDateTime, both
                        // using the current culture's format.
                        rentanex_permissions.Permissions_startTime = System.Convert.ToDateTime(dataReader["Permissions_startTime"].ToString());
                    }

                    if ((dataReader["Permissions_expiredTime"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_expiredTime = System.Convert.ToDateTime(dataReader["Permissions_expiredTime"].ToString());
                    }

                    if ((dataReader["Permissions_authorId"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_authorId = System.Convert.ToInt32(dataReader["Permissions_authorId"].ToString());
                    }

                    if ((dataReader["Permissions_inherit"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_inherit = System.Convert.ToInt32(dataReader["Permissions_inherit"].ToString());
                    }

                    if ((dataReader["Permissions_ifinherit"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_ifinherit = System.Convert.ToInt32(dataReader["Permissions_ifinherit"].ToString());
                    }

                    if ((dataReader["Permissions_All"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_All = System.Convert.ToInt32(dataReader["Permissions_All"].ToString());
                    }

                    if ((dataReader["Permissions_bottom"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_bottom = System.Convert.ToInt32(dataReader["Permissions_bottom"].ToString());
                    }

                    if ((dataReader["Permissions_code"].ToString()) != "")
                    {
                        rentanex_permissions.Permissions_code = System.Convert.ToString(dataReader["Permissions_code"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // The reader is closed before the conversion error goes back to the caller, so
                    // a bad value does not leave it open.
                    dataReader.Close();
                    throw ex;
                }
            }
            // The reader is closed on both the found and not-found paths before the filled entity
            // is returned.
            dataReader.Close();
            return rentanex_permissions;
        }


        /// <summary>
        /// 根据MP_id和MP_type查询产品权限数据
        /// </summary>
        /// <param name="MP_id"></param>
        /// <param name="MP_type"></param>
        /// <returns></returns>
        public DataTable SelectRepeat(int MP_id, int MP_type)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["MP_id"] = MP_id;
            paramHashtable["MP_type"] = MP_type;
            // Returns every grant row on the node, so an empty table means no member holds a grant
            // there.
            string strCommandText = "select * from RENTANEX_Permissions where MP_id=@MP_id and MP_type=@MP_type";
            DataTable dt = this.dal.SelectCommand(strCommandText, paramHashtable);
            return dt;
        }
        /// <summary>
        /// 根据MP_id和MP_type、Permission_memberId和Permission_memberType查询产品权限数据
        /// </summary>
        /// <param name="MP_id"></param>
        /// <param name="MP_type"></param>
        /// <returns></returns>
        public DataTable SelectRepeat(int Permissions_memberId, int Permissions_memberType, int MP_id, int MP_type)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["Permissions_memberId"] = Permissions_memberId;
            paramHashtable["Permissions_memberType"] = Permissions_memberType;
            paramHashtable["MP_id"] = MP_id;
            paramHashtable["MP_type"] = MP_type;
            // Adding the member to the node filter narrows the result to that one member's grants
            // on that node. A non-empty table shows the pair already has a grant.
            string strCommandText = @"select * from RENTANEX_Permissions where Permissions_memberId=@Permissions_memberId and Permissions_memberType=@Permissions_memberType
                          and MP_id=@MP_id and MP_type=@MP_type";
            DataTable dt = this.dal.SelectCommand(strCommandText, paramHashtable);
            return dt;
        }
        public int DeletePermissions(int Permissions_memberId, int Permissions_memberType, int MP_id, int MP_type)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
           

            paramHashtable["Permissions_memberId"] = Permissions_memberId;
            paramHashtable["Permissions_memberType"] = Permissions_memberType;
            paramHashtable["MP_id"] = MP_id;
            paramHashtable["MP_type"] = MP_type;

            string strCommandText = @"delete from RENTANEX_Permissions where Permissions_memberId=@Permissions_memberId and Permissions_memberType=@Permissions_memberType
                          and MP_id=@MP_id and MP_type=@MP_type";
            // Removes only this member's grant on the node, unlike the two-argument overload,
            // which clears every member.
            return this.dal.DeleteCommand(strCommandText, paramHashtable, null, null);
        }

        public int InsertPermissions(int Permissions_memberId, int Permissions_memberType, int MP_id, int MP_type, int userid, int inherit, int Permissions_All, int Permissions_bottom,string Permissions_code,int ifinherit )
        {
            // Fills a fresh entity from the arguments. userid becomes Permissions_authorId, which
            // SelectPerm joins to HG_oc_user to show user_realName. Permissions_startTime and
            // Permissions_expiredTime are not set, so they keep the entity's defaults.
            // Permissions_All and Permissions_bottom are the integer flag sets that
            // SelectMaterPerm and SelectPTypePerm merge bit by bit. Permissions_code holds the
            // flag characters read by SelectPerm.
            RENTANEX_PermissionsEntity obj_src_rentanex_permissions = new RENTANEX_PermissionsEntity();
            obj_src_rentanex_permissions.Permissions_memberid = Permissions_memberId;
            obj_src_rentanex_permissions.Permissions_membertype = Permissions_memberType;
            obj_src_rentanex_permissions.MP_id = MP_id;
            obj_src_rentanex_permissions.MP_type = MP_type;
            obj_src_rentanex_permissions.Permissions_authorId = userid;
            obj_src_rentanex_permissions.Permissions_inherit = inherit;
            obj_src_rentanex_permissions.Permissions_ifinherit = ifinherit;
            obj_src_rentanex_permissions.Permissions_All = Permissions_All;
            obj_src_rentanex_permissions.Permissions_bottom = Permissions_bottom;
            obj_src_rentanex_permissions.Permissions_code = Permissions_code;
           // Returns whatever InsertCommand reports back from BaseDal.
           return this.InsertCommand(obj_src_rentanex_permissions);
        }
        /// <summary>
        /// 根据ID获取权限列表
        /// </summary>
        /// <param name="id">节点id</param>
        /// <returns></returns>
        public DataTable SelectPerm(string id)
        {
            RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
            RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            // An id starting with T selects a product type node. For example, "T12" becomes id
            // "12" with type 0, while "12" stays as is with type 1. The id must have at least one
            // character, because Substring(0, 1) needs one.
            if (id.Substring(0, 1) == "T")//取类型
            {
                paramHashtable["id"] = id.Substring(1, id.Length - 1);
                paramHashtable["type"] = 0;

            }
            else
            {
                paramHashtable["id"] = id;
                paramHashtable["type"] = 1;
            }
            // Stays empty unless the configured type is SQLServer or Firebird.
            string strCommandText = "";

            // Both branches split Permissions_code into single-character flags. For code "101",
            // permDownLoad is "1", permWrite "0" and permOnly "1". permName takes the member's
            // display name from the user, group, position or department table by membertype, with
            // any other value going to departments. permifdel copies Permissions_ifinherit.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":

                    // The left join keeps grants whose author has no user row, and user_realName
                    // is then null for them.
                    strCommandText = @"select perm.*
                    ,substring(Permissions_code,3 ,1) as permOnly
                    ,substring(Permissions_code,2 ,1) as permWrite
                    ,substring(Permissions_code,1 ,1) as permDownLoad
                    ,(case when Permissions_membertype=0 then (select user_realName from HG_oc_user where user_id=perm.Permissions_memberid ) 
                    when Permissions_membertype=1 then (select group_name from  HG_oc_userGroup where group_id =perm.Permissions_memberid )
                    when Permissions_membertype=2 then (select position_name from  HG_oc_position where position_id =perm.Permissions_memberid )
                    else (select dept_name from  HG_oc_department where dept_id =perm.Permissions_memberid )
                    end) permName,user_realName,Permissions_ifinherit permifdel
                     from RENTANEX_Permissions perm
                     left  join HG_oc_user ue on ue.user_id=perm.Permissions_authorId 
		             where MP_type=@type and perm.MP_id=@id ";
                    break;
                case "Firebird":
                    
                    // Firebird writes substring with FROM and FOR. The character positions match
                    // the SQL Server text, so both return the same flag columns.
                    strCommandText = @"select perm.*
                    ,substring(Permissions_code From 3 for 1) as permOnly
                    ,substring(Permissions_code From 2 for 1) as permWrite
                    ,substring(Permissions_code From 1 for 1) as permDownLoad
                    ,(case when Permissions_membertype=0 then (select user_realName from HG_oc_user where user_id=perm.Permissions_memberid ) 
                    when Permissions_membertype=1 then (select group_name from  HG_oc_userGroup where group_id =perm.Permissions_memberid )
                    when Permissions_membertype=2 then (select position_name from  HG_oc_position where position_id =perm.Permissions_memberid )
                    else (select dept_name from  HG_oc_department where dept_id =perm.Permissions_memberid )
                    end) permName,user_realName,Permissions_ifinherit permifdel
                     from RENTANEX_Permissions perm
                     left  join HG_oc_user ue on ue.user_id=perm.Permissions_authorId 
		             where MP_type=@type and perm.MP_id=@id ";
                    break;
            }
            DataTable dt = this.dal.SelectCommand(strCommandText, paramHashtable);
            // A null table from BaseDal is passed straight back, before any image column is added.
            if (dt == null)
                return dt;
            DataColumn dc = null;
            // Five Image columns are appended for display: one member-kind icon, plus one tick or
            // cross for each of the three code flags and for the ifinherit value.
            dc = new DataColumn("memberType", typeof(Image));
            dt.Columns.Add(dc);
            dc = new DataColumn("Only", typeof(Image));
            dt.Columns.Add(dc);
            dc = new DataColumn("Write", typeof(Image));
            dt.Columns.Add(dc);
            dc = new DataColumn("DownLoad", typeof(Image));
            dt.Columns.Add(dc);
            dc = new DataColumn("ifdel", typeof(Image));
            dt.Columns.Add(dc);
            // Commits the row state after the schema change and before the image values are
            // written below.
            dt.AcceptChanges();
            // Both icons are loaded once, and the same two Image objects go into every row. The
            // files are read from a Resources folder beside the executable, and Image.FromFile
            // throws if one is missing.
            Image img = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
            Image img2 = Image.FromFile(Application.StartupPath + "\\Resources\\cancel.png");
            for (int ia = 0; ia < dt.Rows.Count; ia++)
            {
                // Membertype text "0" to "3" picks the user, group, position or department icon.
                // Any other value leaves memberType empty.
                switch (dt.Rows[ia]["Permissions_membertype"].ToString())
                {
                    case "0":
                        // Member icons are loaded from file anew for each row, unlike the shared
                        // tick and cross images.
                        dt.Rows[ia]["memberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\user.png");
                        break;
                    case "1":
                        dt.Rows[ia]["memberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\group.png");
                        break;
                    case "2":
                        dt.Rows[ia]["memberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\status_invisible.png");
                        break;
                    case "3":
                        dt.Rows[ia]["memberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\folder_user.png");
                        break;
                }
                // Only the exact text "0" gives the cancel icon. A "1", any other character, or an
                // empty value from a null or short code gives the accept icon.
                if (dt.Rows[ia]["permOnly"].ToString() == "0")
                {
                    dt.Rows[ia]["Only"] = img2;
                }
                else
                {
                    dt.Rows[ia]["Only"] = img;
                }
                if (dt.Rows[ia]["permWrite"].ToString() == "0")
                {
                    dt.Rows[ia]["Write"] = img2;
                }
                else
                {
                    dt.Rows[ia]["Write"] = img;
                }
                if (dt.Rows[ia]["permDownLoad"].ToString() == "0")
                {
                    dt.Rows[ia]["DownLoad"] = img2;
                }
                else
                {
                    dt.Rows[ia]["DownLoad"] = img;
                }
                // permifdel is Permissions_ifinherit as text, so an ifinherit of 0 shows the
                // cancel icon and any other value shows the accept icon.
                if (dt.Rows[ia]["permifdel"].ToString() == "0")
                {
                    dt.Rows[ia]["ifdel"] = img2;
                }
                else
                {
                    dt.Rows[ia]["ifdel"] = img;
                }
            }


            // Rows come back with both the raw flag text columns and the matching image columns.
            return dt;
        }
        /// <summary>
        /// 通过机构id和权限属性获取节点列表
        /// </summary>
        /// <param name="id">机构id</param>
        /// <param name="type">权限属性</param>
        /// <returns></returns>
        public DataTable SelectMaterPerm(int userID, int id, int type)
        {
            
            string strCommandText = null;
            DataTable dt = new DataTable();
            Hashtable paramHashtable = new Hashtable();
            
            // id is the node whose grants are resolved. In the SQL Server text, a uID of 0 keeps
            // every user's rows and any other value keeps only that user's. @type is referenced
            // only by the Firebird query.
            paramHashtable["nodeID"] = id;
            paramHashtable["type"] = type;
            paramHashtable["uID"] = userID;
            // The SQL Server batch seeds @tg with each group granted on the node. While the last
            // insert added rows, it adds child groups not yet present, carrying their ancestor's
            // grant id, so a group grant reaches its whole subtree. Positions (@tp) and
            // departments (@td) are expanded the same way. For example, a grant on group 5 whose
            // child 8 has child 9 adds 8 on one pass and 9 on the next, then stops when a pass
            // adds nothing. Each reached node's members then become one @dPerm row per user and
            // grant.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    paramHashtable["max"] = 65536;
                    paramHashtable["min"] = 0;
                    paramHashtable["permBottom"] = 0;
                    // @bits holds the powers of two for bits 0 to 30. Summing the distinct values
                    // of flags AND bit for each node and user counts each set bit once. With
                    // permSum 5 and 3, the distinct values are 1, 2 and 4, giving 7.
                    // Permissions_bottom is merged the same way. The final select keeps MP_type 1
                    // rows whose MP_id is a RENTANEX_Product id, with material, material owner and
                    // material type columns left-joined.
                    strCommandText = @"--工作组
                       declare @dPerm table(Permissions_id int,MP_id int,MP_type int,userID int,permSum int,permBottom int,permValue  nvarchar(50),flag int)
                        begin
	                        declare @tg table(group_id int,permID int,CountNum int)
	                        insert into @tg select distinct group_id,Perm.Permissions_id,1 from RENTANEX_Permissions Perm
		                         inner join [HG_oc_userGroup] userGroup on userGroup.group_id=Perm.Permissions_memberid 
		                         where Perm.Permissions_membertype=1 
		                         and MP_id =@nodeID 
	                         while @@rowcount > 0
	                         insert @tg select a.group_id,b.permID,
	                        (select count(info.group_id) from [HG_oc_userGroup] info where info.group_parentId = a.group_id) as countNum   
									                          from [HG_oc_userGroup] a inner join @tg as b
									                          on a.group_parentId = b.group_id and a.group_id not in(select group_id from @tg)

                        end
                        --职位
                        begin
	                        declare @tp table(position_id int,permID int,CountNum int)
	                        insert into @tp select distinct position_id,Perm.Permissions_id,1 from RENTANEX_Permissions Perm
		                         inner join [HG_oc_position]  position on position.position_id=Perm.Permissions_memberid 
		                         where Perm.Permissions_membertype=2  
		                         and MP_id =@nodeID 
	                         while @@rowcount > 0
	                         insert @tp select a.position_id,b.permID,
	                          (select count(info.position_id) from [HG_oc_position] info where info.position_parentId = a.position_id) as countNum   
	                          from [HG_oc_position] a inner join @tp as b
	                          on a.position_parentId = b.position_id and a.position_id not in(select position_id from @tp)
                        end 
                        --部门
                         begin
	                        declare @td table(dept_id int,permID int,CountNum int)
	                        insert into @td select distinct dept_id,Perm.Permissions_id,1 from RENTANEX_Permissions Perm
		                         inner join HG_oc_department dept on dept.dept_id=Perm.Permissions_memberid 
		                         where Perm.Permissions_membertype=3  
		                         and MP_id =@nodeID 
	                         while @@rowcount > 0
	                         insert @td select a.dept_id,b.permID,
	                          (select count(info.dept_id) from HG_oc_department info where info.dept_parentId = a.dept_id) as countNum   
	                          from HG_oc_department a inner join @td as b
	                          on a.dept_parentId = b.dept_id and a.dept_id not in(select dept_id from @td)
                        end      
                        insert into @dPerm select Perm.Permissions_id,MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code,1 
                              from [RENTANEX_Permissions]   Perm
                              inner join @tg     userGroup on userGroup.permID=Perm.Permissions_id
                              inner join [HG_oc_userInUserGroup]ug   on userGroup.group_id=ug.group_id
                              inner join [HG_oc_user]   uu   on ug.user_id=uu.user_id
                              where ((@uID=0) or uu.user_id=@uID)
                        insert into @dPerm select Perm.Permissions_id,MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code,1 
                          from [RENTANEX_Permissions]   Perm
                          inner join @tp     position on position.permID=Perm.Permissions_id
                          inner join [HG_oc_userPosition] up   on position.position_id=up.position_id
                          inner join [HG_oc_user]   uu   on up.user_id=uu.user_id
                          where ((@uID=0) or uu.user_id=@uID)
                        insert into @dPerm select Perm.Permissions_id,MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code,1 
                          from [RENTANEX_Permissions]   Perm
                          inner join @td     dept  on dept.permID=Perm.Permissions_id
                          inner join [HG_oc_userDepartment] ud   on dept.dept_id=ud.dept_id
                          inner join [HG_oc_user]   uu   on ud.user_id=uu.user_id
                          where  ((@uID=0) or uu.user_id=@uID)
                        ------
                        declare @rPerm table(MP_id int,MP_type int,userID int,permSum int,permBottom int,permValue  nvarchar(50))
                        insert into @rPerm select MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code 
                          from [RENTANEX_Permissions]   Perm
	                        inner join [HG_oc_user]   uu   on uu.user_id=Perm.Permissions_memberid 
	                        and MP_id =@nodeID 
                          where Perm.Permissions_membertype=0 and ((@uID=0) or uu.user_id=@uID)
                        declare @bits table(bitValue int)
                        declare @i int
                        set @i=0
                        while @i<31
                        begin
                            insert into @bits values(power(2,@i))
                            set @i=@i+1
                        end
                        insert into @rPerm 
                        select MP_id,MP_type,userID,permApp,permBtt,dbo.to2(permApp) [permvalue] from
                        (select MP_id,MP_type,userID,sum(distinct d.permSum & b.bitValue) permApp,
								                        sum(distinct d.permBottom & b.bitValue) permBtt
                         from @dPerm d cross join @bits b where not exists(select 1 from @rPerm r where r.MP_id=d.MP_id and r.MP_type=d.MP_type and r.userID=d.userID)  group by MP_id,MP_type,userID) t
                        select *
                        from    @rPerm p
                       inner join  RENTANEX_Product on p.MP_id= RENTANEX_Product.Product_id
                                  
                      left join RENTANEX_Materials on RENTANEX_Product.Materials_sonid=RENTANEX_Materials.Materials_id
                        left join HG_oc_user on RENTANEX_Materials.user_id=HG_oc_user.user_id
                                    left join RENTANEX_MaterialsType on RENTANEX_MaterialsType.MaterialsType_id=RENTANEX_Materials.MaterialsType_id
                            where MP_type=1";
                    // A direct user grant (membertype 0) goes into @rPerm first. Inherited rows
                    // are only added for MP_id, MP_type and user triples with no direct grant, so
                    // a direct grant overrides group, position and department grants. The
                    // inherited rights are merged by combining their bit flags with a bitwise OR.
                    return dal.SelectCommand(strCommandText, paramHashtable);
                // The Firebird branch delegates to the RENTANEX_USERSPERM procedure and filters
                // perm.userid=@uID without the SQL Server branch's 0-means-all rule.
                case "Firebird":
                    // Firebird takes the resolved rows from the RENTANEX_USERSPERM procedure,
                    // called with node and type. Its fileid column is joined to products and then
                    // to their material, owner and material type.
                    strCommandText = @"select * from RENTANEX_USERSPERM(@nodeID,@type) perm inner join  RENTANEX_Product a on perm.fileid= a.Product_id
                    left join rentanex_materials b on a.Materials_sonid=b.Materials_id
                    left join HG_oc_user c on b.user_id=c.user_id
                    left join RENTANEX_MaterialsType d on d.MaterialsType_id=b.MaterialsType_id
                    where perm.userid=@uID";
                    return dal.SelectCommand(strCommandText, paramHashtable);

            }
            // Reached only when the configured type is neither SQLServer nor Firebird, in which
            // case callers get null rather than a table.
            return null;

        }
        /// <summary>
        /// 通过机构id和权限属性获取节点列表
        /// </summary>
        /// <param name="id">机构id</param>
        /// <param name="type">权限属性</param>
        /// <returns></returns>
        public DataTable SelectPTypePerm(int userID, int id, int type)
        {

            string strCommandText = null;
            DataTable dt = new DataTable();
            Hashtable paramHashtable = new Hashtable();

            // These are the same parameters as SelectMaterPerm. id is the node, and a userID of 0
            // selects all users only in the SQL Server text.
            paramHashtable["nodeID"] = id;
            paramHashtable["type"] = type;
            paramHashtable["uID"] = userID;
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    paramHashtable["max"] = 65536;
                    paramHashtable["min"] = 0;
                    paramHashtable["permBottom"] = 0;
                    // This batch matches SelectMaterPerm's up to the final select. There it keeps
                    // MP_type 0 rows and joins them to RENTANEX_ProductType and the type's owning
                    // user instead of to products. A change to the tree walk or the bit merge has
                    // to be made in both methods for their results to stay consistent.
                    strCommandText = @"--工作组
                       declare @dPerm table(Permissions_id int,MP_id int,MP_type int,userID int,permSum int,permBottom int,permValue  nvarchar(50),flag int)
                        begin
	                        declare @tg table(group_id int,permID int,CountNum int)
	                        insert into @tg select distinct group_id,Perm.Permissions_id,1 from RENTANEX_Permissions Perm
		                         inner join [HG_oc_userGroup] userGroup on userGroup.group_id=Perm.Permissions_memberid 
		                         where Perm.Permissions_membertype=1 
		                         and MP_id =@nodeID 
	                         while @@rowcount > 0
	                         insert @tg select a.group_id,b.permID,
	                        (select count(info.group_id) from [HG_oc_userGroup] info where info.group_parentId = a.group_id) as countNum   
									                          from [HG_oc_userGroup] a inner join @tg as b
									                          on a.group_parentId = b.group_id and a.group_id not in(select group_id from @tg)

                        end
                        --职位
                        begin
	                        declare @tp table(position_id int,permID int,CountNum int)
	                        insert into @tp select distinct position_id,Perm.Permissions_id,1 from RENTANEX_Permissions Perm
		                         inner join [HG_oc_position]  position on position.position_id=Perm.Permissions_memberid 
		                         where Perm.Permissions_membertype=2  
		                         and MP_id =@nodeID 
	                         while @@rowcount > 0
	                         insert @tp select a.position_id,b.permID,
	                          (select count(info.position_id) from [HG_oc_position] info where info.position_parentId = a.position_id) as countNum   
	                          from [HG_oc_position] a inner join @tp as b
	                          on a.position_parentId = b.position_id and a.position_id not in(select position_id from @tp)
                        end 
                        --部门
                         begin
	                        declare @td table(dept_id int,permID int,CountNum int)
	                        insert into @td select distinct dept_id,Perm.Permissions_id,1 from RENTANEX_Permissions Perm
		                         inner join HG_oc_department dept on dept.dept_id=Perm.Permissions_memberid 
		                         where Perm.Permissions_membertype=3  
		                         and MP_id =@nodeID 
	                         while @@rowcount > 0
	                         insert @td select a.dept_id,b.permID,
	                          (select count(info.dept_id) from HG_oc_department info where info.dept_parentId = a.dept_id) as countNum   
	                          from HG_oc_department a inner join @td as b
	                          on a.dept_parentId = b.dept_id and a.dept_id not in(select dept_id from @td)
                        end      
                        insert into @dPerm select Perm.Permissions_id,MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code,1 
                              from [RENTANEX_Permissions]   Perm
                              inner join @tg     userGroup on userGroup.permID=Perm.Permissions_id
                              inner join [HG_oc_userInUserGroup]ug   on userGroup.group_id=ug.group_id
                              inner join [HG_oc_user]   uu   on ug.user_id=uu.user_id
                              where ((@uID=0) or uu.user_id=@uID)
                        insert into @dPerm select Perm.Permissions_id,MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code,1 
                          from [RENTANEX_Permissions]   Perm
                          inner join @tp     position on position.permID=Perm.Permissions_id
                          inner join [HG_oc_userPosition] up   on position.position_id=up.position_id
                          inner join [HG_oc_user]   uu   on up.user_id=uu.user_id
                          where ((@uID=0) or uu.user_id=@uID)
                        insert into @dPerm select Perm.Permissions_id,MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code,1 
                          from [RENTANEX_Permissions]   Perm
                          inner join @td     dept  on dept.permID=Perm.Permissions_id
                          inner join [HG_oc_userDepartment] ud   on dept.dept_id=ud.dept_id
                          inner join [HG_oc_user]   uu   on ud.user_id=uu.user_id
                          where  ((@uID=0) or uu.user_id=@uID)
                        ------
                        declare @rPerm table(MP_id int,MP_type int,userID int,permSum int,permBottom int,permValue  nvarchar(50))
                        insert into @rPerm select MP_id,MP_type,uu.user_id,Permissions_All,Permissions_bottom,Permissions_code 
                          from [RENTANEX_Permissions]   Perm
	                        inner join [HG_oc_user]   uu   on uu.user_id=Perm.Permissions_memberid 
	                        and MP_id =@nodeID 
                          where Perm.Permissions_membertype=0 and ((@uID=0) or uu.user_id=@uID)
                        declare @bits table(bitValue int)
                        declare @i int
                        set @i=0
                        while @i<31
                        begin
                            insert into @bits values(power(2,@i))
                            set @i=@i+1
                        end
                        insert into @rPerm 
                        select MP_id,MP_type,userID,permApp,permBtt,dbo.to2(permApp) [permvalue] from
                        (select MP_id,MP_type,userID,sum(distinct d.permSum & b.bitValue) permApp,
								                        sum(distinct d.permBottom & b.bitValue) permBtt
                         from @dPerm d cross join @bits b where not exists(select 1 from @rPerm r where r.MP_id=d.MP_id and r.MP_type=d.MP_type and r.userID=d.userID)  group by MP_id,MP_type,userID) t
                        select *
                        from    @rPerm p
                       inner join  RENTANEX_ProductType on p.MP_id= RENTANEX_ProductType.ProductType_id
                                    left join HG_oc_user on RENTANEX_ProductType.user_id=HG_oc_user.user_id
                        where MP_type=0";

                    return dal.SelectCommand(strCommandText, paramHashtable);
                case "Firebird":
                    // Joins the procedure's FILEID to product type ids rather than product ids.
                    strCommandText = @"select * from RENTANEX_USERSPERM(@nodeID,@type) perm inner join  RENTANEX_ProductType a on perm.FILEID= a.ProductType_id
                    left join HG_oc_user b on a.user_id=b.user_id
                    where perm.userid=@uID";
                    return dal.SelectCommand(strCommandText, paramHashtable);
                    
            }
            // Returns null for any other configured database type.
            return null;
        }
        }
}
