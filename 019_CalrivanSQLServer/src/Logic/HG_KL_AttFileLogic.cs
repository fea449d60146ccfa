/*
 * Reads and writes the HG_KL_AttFile table, which links an attribute (Att_ID) to a file (filetype
 * 0) or a folder (filetype 1). Each method builds SQL text and a Hashtable whose keys match the @
 * parameter names, then hands both to one BaseDal instance. Simple inserts, updates, deletes and
 * lookups are one statement each. The two paging queries join the links to file or folder details
 * and user names, then cut out one page. They choose SQL Server or Firebird syntax from the
 * session's configured database type.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class HG_KL_AttFileLogic
    {
        /// <summary>
        /// Each instance creates its own BaseDal, and every method in the class goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入HG_KL_AttFile 记录到数据库
        /// </summary>
        /// <param name="hg_kl_attfile"></param>
        public int InsertCommand(HG_KL_AttFileEntity hg_kl_attfile)
        {
            // The entity is passed with the table name, and the DAL's integer result is returned
            // unchanged.
            return dal.InsertCommand(hg_kl_attfile, "HG_KL_AttFile");
        }

        /// <summary>
        /// 更新HG_KL_AttFile 记录到数据库
        /// </summary>
        /// <param name="hg_kl_attfile"></param>
        public int UpdateCommand(HG_KL_AttFileEntity hg_kl_attfile)
        {
            return dal.UpdateCommand(hg_kl_attfile, "HG_KL_AttFile");
        }

        /// <summary>
        /// 更新repeatfile过虑的文件重复关联表
        /// </summary>
        /// <param name="oldfileid"></param>
        /// <param name="oldfiletype"></param>
        /// <param name="newfileid"></param>
        /// <param name="newfiletype"></param>
        public int UpdateAttFile(int oldfileid,int oldfiletype,int newfileid,int newfiletype)
        {
            // One statement repoints every link that matches both the old id and the old type. So
            // every attribute tied to the old file or folder ends up tied to the new one, and rows
            // that match only one of the two old values are left alone.
            Hashtable ht = new Hashtable();
            ht["oldfileid"] = oldfileid;
            ht["oldfiletype"] = oldfiletype;
            ht["newfileid"] = newfileid;
            ht["newfiletype"] = newfiletype;
            return dal.UpdateCommand(@"update HG_KL_AttFile set AttFile_fileid=@newfileid,AttFile_filetype=@newfiletype where AttFile_fileid=@oldfileid and AttFile_filetype=@oldfiletype", ht);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="AttFile_id"></param>
        public int DeleteCommand(string AttFile_id)
        {
            // This removes a single link by its own key. The attribute and the file or folder it
            // pointed to are not touched.
            Hashtable ht = new Hashtable();
            ht["AttFile_id"] = AttFile_id;
            return dal.DeleteCommand(@"delete from HG_KL_AttFile where AttFile_id=@AttFile_id", ht);
        }

        /// <summary>
        /// 按属性主键删除
        /// </summary>
        /// <param name="Att_ID"></param>
        /// <returns></returns>
        public int DeleteCommandByAttID(string Att_ID)
        {
            // This removes every link of the attribute, whether it points to a file or to a
            // folder.
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;

            return dal.DeleteCommand(@"delete from HG_KL_AttFile where Att_ID=@Att_ID", ht);
        }

        /// <summary>
        /// 按属性主键,文件或文件夹,文件，文件删除
        /// </summary>
        /// <param name="Att_ID"></param>
        /// <returns></returns>
        public int DeleteCommandByAttID(string Att_ID, int AttFile_fileid, int AttFile_filetype)
        {
            // All three conditions must match, so only the link between this attribute and this
            // one file (type 0) or folder (type 1) is removed.
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;
            ht["AttFile_fileid"] = AttFile_fileid;
            ht["AttFile_filetype"] = AttFile_filetype;

            return dal.DeleteCommand(@"delete from HG_KL_AttFile where Att_ID=@Att_ID and AttFile_fileid=@AttFile_fileid and AttFile_filetype=@AttFile_filetype", ht);
        }

        /// <summary>
        /// 从数据集中读出一条 HG_KL_AttFile 值写入当前对象
        /// </summary>
        /// <param name="hg_kl_attfile"></param>
        /// <param name="where"></param>
        public HG_KL_AttFileEntity SelectCommandReader(HG_KL_AttFileEntity hg_kl_attfile, string where)
        {
            // The where text is appended as written after " where ", and no parameters are passed.
            // A null or empty where reads the whole table. Only the first row returned is used.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_KL_AttFile" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // If no row comes back, the entity passed in is returned unchanged.
            if (reader.Read())
            {
                try
                {
                    // A NULL column turns into "" through ToString, so it is skipped and the
                    // entity keeps its current value. A non-numeric value makes Convert.ToInt32
                    // throw.
                    if (!string.IsNullOrEmpty(reader["AttFile_id"].ToString()))
                    {
                        hg_kl_attfile.AttFile_id = Convert.ToInt32(reader["AttFile_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Att_ID"].ToString()))
                    {
                        hg_kl_attfile.Att_ID = Convert.ToInt32(reader["Att_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["AttFile_fileid"].ToString()))
                    {
                        hg_kl_attfile.AttFile_fileid = Convert.ToInt32(reader["AttFile_fileid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["AttFile_filetype"].ToString()))
                    {
                        hg_kl_attfile.AttFile_filetype = Convert.ToInt32(reader["AttFile_filetype"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed here because the Close after the if block is never
                    // reached once an exception leaves this block.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_kl_attfile;
        }

        /// <summary>
        /// 根据属性id查询附件
        /// </summary>
        /// <param name="Att_ID"></param>
        /// <returns></returns>
        public DataTable GetFileByAttId(string Att_ID)
        {
            // This returns the raw link rows for the attribute, covering files and folders alike.
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;
            DataTable dt = dal.SelectCommand("select * from HG_KL_AttFile where Att_ID=@Att_ID",ht);
            return dt;
        }

        /// <summary>
        /// 根据文件基本属性检查文件属性值
        /// </summary>
        /// <param name="AttFile_fileid"></param>
        /// <param name="AttFile_filetype"></param>
        /// <returns></returns>
        public DataTable GetAttNameByFile(int AttFile_fileid, int AttFile_filetype)
        {
            Hashtable ht = new Hashtable();
            ht["AttFile_fileid"] = AttFile_fileid;
            ht["AttFile_filetype"] = AttFile_filetype;
            // The left join keeps a link even when its HG_KL_Att row is missing; that row's
            // attribute columns come back null. Because of select *, Att_ID appears once from each
            // table.
            return dal.SelectCommand(@"select * from HG_KL_AttFile a
                                       left join HG_KL_Att b on a.Att_ID=b.Att_ID
                                       where AttFile_fileid=@AttFile_fileid and AttFile_filetype=@AttFile_filetype", ht);
        }

        /// <summary>
        /// 根据文件属性展示
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public DataTable SelectAttFile(Hashtable ht)
        {
            // This stays empty unless one of the two cases below sets it.
            string sql = "";
            // Both dialects union two halves. The first half takes file links through HG_dms_file
            // and tags them filetype 0, with the flagged version number. The second takes folder
            // links through HG_dms_folder and tags them filetype 1, with an empty version. The
            // inner joins drop links whose file or folder row does not exist. NULL user names
            // become ''. Any other configured type leaves sql empty, and that empty text is still
            // passed to the DAL.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // Rows to skip = count × (page − 1). For example, count 10 and page 3 give 20:
                    // the outer query takes the top 10 ids that are not among the first 20 ids in
                    // ascending order, which is rows 21–30. Page 1 gives top 0, which excludes
                    // nothing. A missing or non-numeric "count" or "page" makes this line throw.
                    int countSqlServer = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                    //去重了
                    sql = @"declare @dt table (id int,Att_name nvarchar(100),fileid int,filetype int, name nvarchar(100),
                            path nvarchar(1000),dirverPath nvarchar(1000),size int,version nvarchar(50),ModifyLoginName nvarchar(100),
                            ModifyRealName nvarchar(100),CreateLoginName nvarchar(100),CreateRealName nvarchar(100))
                            insert into @dt 
                              select a.AttFile_id id,aa.Att_name,b.file_id fileid,0 filetype,b.file_name name,
                              b.file_path path,b.file_dirverPath dirverPath,b.file_totalSize size,c.version_num version,
                              (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                              (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                              (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                              (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                              from HG_KL_AttFile a
                              left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                              inner join HG_dms_file b on a.AttFile_fileid=b.file_id and AttFile_filetype=0
                              left join HG_dms_version c on b.file_id=c.file_id and c.version_flag=1
                              left join HG_oc_user as modify  on modify.user_id=b.file_modifyOperator
                              left join HG_oc_user as createuser  on createuser.user_id=b.file_createOperator
                              where a.Att_ID=@id 
                              union 
                              select a.AttFile_id id,aa.Att_name,b.folder_id fileid,1 filetype,b.folder_name name,
                              b.folder_path path,b.folder_dirverPath dirverPath,b.folder_size size,'' version,
                              (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                              (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                              (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                              (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                              from HG_KL_AttFile a
                              left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                              inner join HG_dms_folder b on a.AttFile_fileid=b.folder_id and AttFile_filetype=1
                              left join HG_oc_user as modify  on modify.user_id=b.folder_modifyOperator
                              left join HG_oc_user as createuser  on createuser.user_id=b.folder_createOperator
                              where a.Att_ID=@id
                            select top " + ht["count"] + @" * from @dt where
                            id not in (select top " + countSqlServer + @" id from @dt order by id asc) 
                            order by id asc";
                    // The union result is loaded into the @dt table variable first, so the page
                    // filter runs over the whole set.
                    break;
                // Firebird has no table variable. The union goes into a derived table named
                // allfile, and FIRST/SKIP take the page from it.
                case "Firebird":
                    int countFirebird = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                    // "count" is placed directly into the text as FIRST. countFirebird is the same
                    // skip value worked out for SQL Server, so page 3 of 10 is SKIP 20.
                    sql = @"select FIRST " + ht["count"] + @" SKIP  " + countFirebird + @" * from
                             (select a.AttFile_id id,aa.Att_name,b.file_id fileid,0 filetype,b.file_name name,
                             b.file_path path,b.file_dirverPath dirverPath,b.file_totalSize size,c.version_num version,
                             (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                             (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                             (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                             (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                             from HG_KL_AttFile a
                             left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                             inner join HG_dms_file b on a.AttFile_fileid=b.file_id and AttFile_filetype=0
                             left join HG_dms_version c on b.file_id=c.file_id and c.version_flag=1
                             left join HG_oc_user as modify  on modify.user_id=b.file_modifyOperator
                             left join HG_oc_user as createuser  on createuser.user_id=b.file_createOperator
                             where a.Att_ID=@id 
                             union 
                             select a.AttFile_id id,aa.Att_name,b.folder_id fileid,1 filetype,b.folder_name name,
                             b.folder_path path,b.folder_dirverPath dirverPath,b.folder_size size,'' version,
                             (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                             (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                             (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                             (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName 
                             from HG_KL_AttFile a
                             left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                             inner join HG_dms_folder b on a.AttFile_fileid=b.folder_id and AttFile_filetype=1
                             left join HG_oc_user as modify  on modify.user_id=b.folder_modifyOperator
                             left join HG_oc_user as createuser  on createuser.user_id=b.folder_createOperator
                             where a.Att_ID=@id
                             )allfile";
                    break;
            }
            // ht must hold "id" for @id, plus the "count" and "page" values read above. The whole
            // table is handed to the DAL.
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }

        /// <summary>
        /// 根据属性分类展示
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public DataTable SelectAttLevelFile(Hashtable ht)
        {
            // This stays empty unless one of the two cases below sets it.
            string sql = "";
            // This returns the same columns and paging as SelectAttFile. It covers the attribute
            // given by @id together with every attribute below it in the Att_parentID tree, not
            // just that one attribute.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // The paging math is the same as in SelectAttFile. In the SQL, @t starts with
                    // @id only if that attribute exists; otherwise @@ROWCOUNT is 0, the loop never
                    // runs and the result is empty. Each pass adds the children of every collected
                    // node that are not yet in @t. The loop stops when a pass adds nothing. The
                    // not-in check keeps a node from being added twice.
                    int countSqlserver = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                    sql = @"declare @t table(Att_ID int)
                            insert into @t
                            select Att_ID from HG_KL_Att where Att_ID=@id
                            while @@ROWCOUNT>0
                            begin
                            insert into @t
                            select a.Att_ID from HG_KL_Att a
                            inner join @t b on a.Att_parentID=b.Att_ID where a.Att_ID not in (select Att_ID from @t)
                            end
                            declare @dt table (id int,Att_name nvarchar(100),fileid int,filetype int, name nvarchar(100),
                            path nvarchar(1000),dirverPath nvarchar(1000),size int,version nvarchar(50),ModifyLoginName nvarchar(100),
                            ModifyRealName nvarchar(100),CreateLoginName nvarchar(100),CreateRealName nvarchar(100))
                            insert into @dt 
                              select distinct a.AttFile_id id,aa.Att_name,b.file_id fileid,0 filetype,b.file_name name,
                              b.file_path path,b.file_dirverPath dirverPath,b.file_totalSize size,c.version_num version,
                              (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                              (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                              (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                              (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                              from HG_KL_AttFile a
                              left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                              inner join HG_dms_file b on a.AttFile_fileid=b.file_id and AttFile_filetype=0
                              left join HG_dms_version c on b.file_id=c.file_id and c.version_flag=1
                              left join HG_oc_user as modify  on modify.user_id=b.file_modifyOperator
                              left join HG_oc_user as createuser  on createuser.user_id=b.file_createOperator
                              where a.Att_ID in (select Att_ID from @t)
                              union 
                              select distinct a.AttFile_id id,aa.Att_name,b.folder_id fileid,1 filetype,b.folder_name name,
                              b.folder_path path,b.folder_dirverPath dirverPath,b.folder_size size,'' version,
                              (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                              (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                              (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                              (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                              from HG_KL_AttFile a
                              left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                              inner join HG_dms_folder b on a.AttFile_fileid=b.folder_id and AttFile_filetype=1
                              left join HG_oc_user as modify  on modify.user_id=b.folder_modifyOperator
                              left join HG_oc_user as createuser  on createuser.user_id=b.folder_createOperator
                              where a.Att_ID in (select Att_ID from @t)
                              select top " + ht["count"] + @" * from @dt where
                            id not in (select top " + countSqlserver + @" id from @dt order by id asc) 
                            order by id asc";
                    // The union result is loaded into @dt first, so the page filter runs over the
                    // whole set.
                    break;
                case "Firebird":
                    // Firebird uses the same skip formula: count × (page − 1).
                    int countFirebird = int.Parse(ht["count"].ToString()) * (int.Parse(ht["page"].ToString()) - 1);
                    // The Att_ID set comes from HG_KL_ATTSELFANDSON(@id) instead of the loop used
                    // on SQL Server.
                    sql = @"select FIRST " + ht["count"] + @" SKIP  " + countFirebird + @" * from
                             (select distinct a.AttFile_id id,aa.Att_name,b.file_id fileid,0 filetype,b.file_name name,
                             b.file_path path,b.file_dirverPath dirverPath,b.file_totalSize size,c.version_num version,
                             (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                             (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                             (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                             (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                             from HG_KL_AttFile a
                             left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                             inner join HG_dms_file b on a.AttFile_fileid=b.file_id and AttFile_filetype=0
                             left join HG_dms_version c on b.file_id=c.file_id and c.version_flag=1
                             left join HG_oc_user as modify  on modify.user_id=b.file_modifyOperator
                             left join HG_oc_user as createuser  on createuser.user_id=b.file_createOperator
                             where a.Att_ID in (select Att_ID from HG_KL_ATTSELFANDSON(@id))
                             union 
                             select distinct a.AttFile_id id,aa.Att_name,b.folder_id fileid,1 filetype,b.folder_name name,
                             b.folder_path path,b.folder_dirverPath dirverPath,b.folder_size size,'' version,
                             (case when modify.user_loginName is NULL then '' else modify.user_loginName end) as ModifyLoginName,
                             (case when modify.user_realName is NULL then '' else modify.user_realName end) as ModifyRealName,
                             (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                             (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName from HG_KL_AttFile a
                             left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                             inner join HG_dms_folder b on a.AttFile_fileid=b.folder_id and AttFile_filetype=1
                             left join HG_oc_user as modify  on modify.user_id=b.folder_modifyOperator
                             left join HG_oc_user as createuser  on createuser.user_id=b.folder_createOperator
                             where a.Att_ID in (select Att_ID from HG_KL_ATTSELFANDSON(@id))
                             )allfile";
                    break;
            }
            // ht must carry "id", "count" and "page", just as for SelectAttFile.
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
    }
}
