/*
 * Wraps the HG_WF_plate table for the rest of the program. Each method either hands a whole entity
 * plus the table name to the shared BaseDal, or builds a Hashtable whose keys match the @
 * placeholders in a fixed SQL string. It then returns BaseDal's count, DataTable, a filled entity
 * or a single value. Plates form a tree through plateparent_id, and the child queries differ only
 * in their extra filters on plate_type and plate_status. Reader-based lookups close the reader
 * before returning or rethrowing. The last two queries reach into the node, node-user, user,
 * specified and plate-specified tables through left joins.
 */
using System;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_WF_PLATE:逻辑层。
    /// </summary>
    public class HG_WF_plateLogic
    {
        /// <summary>
        /// One BaseDal per logic instance; every method below goes through it, and the class keeps
        /// no state of its own beyond this reference.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public HG_WF_plateLogic()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_WF_plateEntity hg_wf_plate)
        {
            // The literal table name is the only thing here tying the entity to HG_WF_plate, for
            // both this insert and the update below.
            return dal.InsertCommand(hg_wf_plate, "HG_WF_plate", null, null);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_WF_plateEntity hg_wf_plate)
        {
            return dal.UpdateCommand(hg_wf_plate, "HG_WF_plate");
        }

        /// <summary>
        /// 更新流程状态
        /// </summary>
        public int UpdateStatus(string plateid, int status)
        {
            // Only plate_status is changed. The keys "plateid" and "status" must stay equal to the
            // @plateid and @status placeholders, as with every Hashtable in this class. The value
            // from dal.UpdateCommand is returned unchanged.
            System.Collections.Hashtable h=new System.Collections.Hashtable();
            h["plateid"] = plateid;
            h["status"] = status;
            string strSql = "update  HG_WF_plate set plate_status=@status where plate_id=@plateid";
            return dal.UpdateCommand(strSql, h, null,null);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteCommand(string id)
        {
            // id arrives as a string and goes straight into the parameter; a value matching no
            // plate_id deletes nothing.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plate_id"] = id;
            string strSql = "delete from HG_WF_plate where plate_id=@plate_id";
            return dal.DeleteCommand(strSql, h);
        }

        /// <summary>
        /// 用主键查询  sqldatareader
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_WF_plateEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_WF_plateEntity hg_wf_plate, string id)
        {
            // Fills the caller's entity in place and returns that same object. If no row matches,
            // or a column is NULL or empty, that property keeps whatever the caller put there, so
            // pre-set values can reveal a miss.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plate_id"] = id;
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_plate where plate_id=@plate_id", h);
            // Only the first row is read; lookup is by plate_id.
            if (read.Read())
            {
                try
                {
                    // A NULL column comes back as DBNull, whose ToString is empty, so this check
                    // skips NULLs as well as empty strings before Convert.ToInt32 runs.
                    if (!string.IsNullOrEmpty(read["plate_id"].ToString()))
                    {
                        hg_wf_plate.plate_id = System.Convert.ToInt32(read["plate_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["plateparent_id"].ToString()))
                    {
                        hg_wf_plate.plateparent_id = System.Convert.ToInt32(read["plateparent_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["plate_name"].ToString()))
                    {
                        hg_wf_plate.plate_name =System.Convert.ToString(read["plate_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["plate_type"].ToString()))
                    {
                        hg_wf_plate.plate_type = System.Convert.ToInt32(read["plate_type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(read["plate_status"].ToString()))
                    {
                        hg_wf_plate.plate_status = System.Convert.ToInt32(read["plate_status"].ToString());
                    }
                    
                }
                catch (System.Exception ex)
                {
                    // The reader is closed before the exception leaves, so a conversion failure
                    // such as a non-numeric plate_type does not leave it open.
                    read.Close();
                    throw ex;
                }
            }
            read.Close();
            return hg_wf_plate;
        }


        /// <summary>
        /// 根据ID得到流程名称
        /// </summary>
        public string GetPlateName(string id)
        {
            // Returns plate_name, or null when no row matches, the name is NULL or empty, or
            // reading throws. Each of those paths closes the reader before returning.
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plate_id"] = id;
            System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_WF_plate where plate_id=@plate_id", h);
            if (read.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(read["plate_name"].ToString()))
                    {
                        string name = System.Convert.ToString(read["plate_name"].ToString());
                        read.Close();
                        return name;
                    }
                }
                catch (System.Exception)
                {
                    read.Close();
                    return null;
                }
            }
            read.Close();
            return null;
        }

        /// <summary>
        /// 查找同一级下所有文件夹
        /// </summary>
        public System.Data.DataTable SelectAllSonFolder(string parid)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            // Restricts children of parid to plate_type 0, which the summary calls folders.
            // SelectAllSon drops that filter, and SelectSon filters on plate_status=1 instead.
            h["plateparent_id"] = parid;
            string  strsql="select * from HG_WF_plate where plateparent_id=@plateparent_id and plate_type=0";
            return dal.SelectCommand(strsql,h);
        }

        /// <summary>
        /// 查找同一级下所有数据
        /// </summary>
        public System.Data.DataTable SelectAllSon(string parid)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateparent_id"] = parid;
            string strsql = "select * from HG_WF_plate where plateparent_id=@plateparent_id";
            return dal.SelectCommand(strsql, h);
        }

        /// <summary>
        /// 查找同一级下所有数据
        /// </summary>
        public System.Data.DataTable SelectSon(string parid)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateparent_id"] = parid;
            // Children of parid whose plate_status is 1, whatever their plate_type; UpdateStatus
            // is what writes this column.
            string strsql = "select * from HG_WF_plate where plateparent_id=@plateparent_id and plate_status=1";
            return dal.SelectCommand(strsql, h);
        }

        /// <summary>
        /// 查找同一级下文件夹或者数据
        /// </summary>
        public System.Data.DataTable SelectAllFolder(string parid,int type)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateparent_id"] = parid;
            // Generalises SelectAllSonFolder: passing type 0 returns the same rows.
            h["type"] =type;
            string strsql = "select * from HG_WF_plate where plateparent_id=@plateparent_id and plate_type=@type";
            return dal.SelectCommand(strsql, h);
        }

        /// <summary>
        /// 查所有文件夹
        /// </summary>
        public System.Data.DataTable SelectAllType(string type)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["type"] = type;
            // Selects only plate_id and plate_name for every plate of the given plate_type, across
            // all parents.
            string strsql = "select plate_id,plate_name from HG_WF_plate where plate_type=@type";
            return dal.SelectCommand(strsql, h);
        }

        /// <summary>
        /// Returns the node at the given level of a plate with its assigned users. Both joins are
        /// left joins, so a node with no HG_WF_nodeuser entries still yields one row with the user
        /// columns NULL. A node with three users yields three rows.
        /// </summary>
        public System.Data.DataTable GetOperationUser(int plateid, int platenodelevel)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["plateid"] = plateid;
            h["platenodelevel"] = platenodelevel;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dal.SelectCommand(@"select * from HG_WF_platenode left join HG_WF_nodeuser on HG_WF_platenode.platenode_id=HG_WF_nodeuser.platenode_id 
                                    left join HG_oc_user on HG_WF_nodeuser.user_id=HG_oc_user.user_id
                                    where HG_WF_platenode.plate_id=@plateid and HG_WF_platenode.platenode_level=@platenodelevel", h);

            return dt;
        }

        /// <summary>
        /// Finds plate-specified links whose specified entry has the given specified_ename and
        /// whose plate has plate_status 1. Filtering on HG_WF_plate in WHERE also drops links whose
        /// left join found no plate, since their plate_status is NULL.
        /// </summary>
        public System.Data.DataTable SelectCommand(string specifiedename)
        {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            h["specifiedename"] = specifiedename;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dal.SelectCommand(@"select * from HG_WF_platespecified left join HG_WF_specified on HG_WF_platespecified.specified_id=HG_WF_specified.specified_id
                                    left join HG_WF_plate on HG_WF_platespecified.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_specified.specified_ename=@specifiedename and HG_WF_plate.plate_status=1", h);
            return dt;

        }
    }
}
