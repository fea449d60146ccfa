/*
 * Manages HG_OA_FMAtt, the rows that link a FlowModuleGuid to an Att_ID, through a BaseDal owned
 * by each instance. Link rows can be deleted per flow module or per Att_ID, and one link row can
 * be loaded into a caller's entity by Att_ID. SelectAttInfo joins each link to its HG_KL_Att
 * record. SelectMapFile follows the links further through HG_KL_AttFile and returns file and
 * folder entries in one result set with matching columns.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 类 : HG_OA_FMAttLogic
    /// </summary>
    public class HG_OA_FMAttLogic
    {
        #region 初始化
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_oa_fmatt">对象</param>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_OA_FMAttEntity hg_oa_fmatt)
        {
            return this.dal.InsertCommand(hg_oa_fmatt, "HG_OA_FMAtt", null, null);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_oa_fmatt">对象</param>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_OA_FMAttEntity hg_oa_fmatt)
        {
            return this.dal.UpdateCommand(hg_oa_fmatt, "HG_OA_FMAtt", null, null);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除逻辑
        /// </summary>
        /// <param name="FlowModuleGuid">流程模块主键</param>
        public int DeleteCommand(string FlowModuleGuid)
        {
            Hashtable proc = new Hashtable();
            proc["FlowModuleGuid"] = FlowModuleGuid;
            // Removes every link row of the flow module at once and returns the int from
            // BaseDal.DeleteCommand. The statement itself touches only HG_OA_FMAtt, not the
            // attachment tables.
            return this.dal.DeleteCommand("delete from HG_OA_FMAtt where FlowModuleGuid=@FlowModuleGuid", proc, null, null);
        }
        #endregion

        #region 根据附件Id删除附件
        /// <summary>
        /// 删除逻辑
        /// </summary>
        /// <param name="Att_ID">附件id</param>
        public int DeleteCommandByAttID(string Att_ID)
        {
            Hashtable proc = new Hashtable();
            proc["Att_ID"] = Att_ID;
            // Removes link rows by Att_ID, whichever flow module they belong to.
            return this.dal.DeleteCommand("delete from HG_OA_FMAtt where Att_ID=@Att_ID", proc, null, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="hg_oa_fmatt">对象</param>
        /// <param name="Att_ID">附件id</param>
        public Calrivan.SQLServer.Entity.HG_OA_FMAttEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_OA_FMAttEntity hg_oa_fmatt, string Att_ID)
        {
            Hashtable proc = new Hashtable();
            proc["Att_ID"] = Att_ID;
            // Att_ID is bound as a parameter. Only the first matching link is mapped, with no
            // match the entity returns unchanged, and NULL columns leave existing values in place.
            System.Data.Common.DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_FMAtt where Att_ID=@Att_ID", proc);
            if (dr.Read())
            {
                try
                {
                     if(!string.IsNullOrEmpty(dr["FMA_ID"].ToString())){hg_oa_fmatt.FMA_ID = Convert.ToInt32(dr["FMA_ID"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FlowModuleGuid"].ToString())){hg_oa_fmatt.FlowModuleGuid = Convert.ToString(dr["FlowModuleGuid"].ToString());}
                     if(!string.IsNullOrEmpty(dr["Att_ID"].ToString())){hg_oa_fmatt.Att_ID = Convert.ToInt32(dr["Att_ID"].ToString());}
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_oa_fmatt;
        }
        #endregion

        #region 根据池子主键查询附件信息
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="FlowModuleGuid">流程模块主键</param>
        public DataTable SelectAttInfo(string FlowModuleGuid)
        {
            Hashtable proc = new Hashtable();
            proc["FlowModuleGuid"] = FlowModuleGuid;
            // The left join keeps link rows whose Att_ID has no HG_KL_Att record, and their b
            // columns come back as DBNull. Because of select *, both tables' Att_ID columns appear
            // in the result.
            DataTable dt = dal.SelectCommand(@"select * from HG_OA_FMAtt a 
                                            left join HG_KL_Att b on a.Att_ID=b.Att_ID 
                                            where a.FlowModuleGuid=@FlowModuleGuid ", proc);
            return dt;
        }
        #endregion

        #region 根据模块主键查询附件信息
        public DataTable SelectMapFile(string FlowModuleGuid)
        {
            Hashtable proc = new Hashtable();
            proc["FlowModuleGuid"] = FlowModuleGuid;
            // Two selects joined by UNION share one column layout. The first yields files
            // (filetype 0, from HG_dms_file, with the version from HG_dms_version), and the second
            // yields folders (filetype 1, from HG_dms_folder, with version ''). The inner joins
            // also test AttFile_filetype, so each HG_KL_AttFile row lands only in the branch
            // matching its type. The subquery gathers every Att_ID linked to the flow module, and
            // the same @FlowModuleGuid parameter feeds both branches. The CASE expressions turn a
            // missing creator into '' instead of NULL.
            DataTable dt = dal.SelectCommand(@"select a.AttFile_id id,aa.Att_name,b.file_id fileid,0 filetype,b.file_name name,
                                              b.file_path path,b.file_dirverPath dirverPath,b.file_totalSize size,c.version_num version,
                                              b.file_createTime createTime,
                                              (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                                              (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                              from HG_KL_AttFile a
                                              left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                                              inner join HG_dms_file b on a.AttFile_fileid=b.file_id and AttFile_filetype=0
                                              left join HG_dms_version c on b.file_id=c.file_id
                                              left join HG_oc_user as createuser  on createuser.user_id=b.file_createOperator
                                              where a.Att_ID in (select Att_ID from HG_OA_FMAtt where FlowModuleGuid=@FlowModuleGuid)
                                              union 
                                              select a.AttFile_id id,aa.Att_name,b.folder_id fileid,1 filetype,b.folder_name name,
                                              b.folder_path path,b.folder_dirverPath dirverPath,b.folder_size size,'' version,
                                              b.folder_createTime createTime,
                                              (case when createuser.user_loginName is NULL then '' else createuser.user_loginName end) as CreateLoginName,
                                              (case when createuser.user_realName is NULL then '' else createuser.user_realName end) as CreateRealName
                                              from HG_KL_AttFile a
                                              left join HG_KL_Att aa on a.Att_ID=aa.Att_ID
                                              inner join HG_dms_folder b on a.AttFile_fileid=b.folder_id and AttFile_filetype=1
                                              left join HG_oc_user as createuser  on createuser.user_id=b.folder_createOperator
                                              where a.Att_ID in (select Att_ID from HG_OA_FMAtt where FlowModuleGuid=@FlowModuleGuid)", proc);
            // A file with several HG_dms_version rows appears once per version, since the version
            // join is not narrowed. UNION removes only rows that are identical in every column.
            return dt;
        }
        #endregion
    }
}
