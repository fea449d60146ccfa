/*
 * Reads and writes rows of HG_PR_Bystander through one BaseDal instance. Insert and update pass
 * null transactions, and the reader method fills a caller-supplied entity from the first row of a
 * caller-built where clause. The extension methods add a lookup by node, task and step, and a
 * convenience insert that builds the entity from four strings. SelectInfo joins bystander rows
 * with node users, trends, nodes, plates and users to list what a given user can see.
 */
using System;
using System.Linq;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;


namespace Calrivan.SQLServer.Logic
{
	 public class HG_PR_BystanderLogic      
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_BystanderEntity hg_pr_bystander)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_pr_bystander,"HG_PR_Bystander",null,null);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_BystanderEntity hg_pr_bystander)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_pr_bystander,"HG_PR_Bystander",(SQLServerDAL.Helper.Trans)null,(SQLServerDAL.Helper.FbTrans)null);
	}
	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_PR_BystanderEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_BystanderEntity hg_pr_bystander,string where)
	{
		// The first row matching the where argument fills the entity.
		System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_Bystander" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
		// No matching row leaves the entity as passed in.
		if (dr.Read())
		{
		   try
			  {
				
				 if (!string.IsNullOrEmpty(dr["Bys_ID"].ToString()))
					   {
						// Each column is copied only when its text is non-empty, so database nulls
						// keep the entity's existing field values.
						hg_pr_bystander.Bys_ID=System.Convert.ToInt32(dr["Bys_ID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["PlateNodeGUID"].ToString()))
					   {
						hg_pr_bystander.PlateNodeGUID=System.Convert.ToString(dr["PlateNodeGUID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["taskid"].ToString()))
					   {
						hg_pr_bystander.taskid=System.Convert.ToString(dr["taskid"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["steps_GUID"].ToString()))
					   {
						hg_pr_bystander.steps_GUID=System.Convert.ToString(dr["steps_GUID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Bys_mark"].ToString()))
					   {
						hg_pr_bystander.Bys_mark=System.Convert.ToString(dr["Bys_mark"].ToString());
					   }
				 
			   }
			catch(Exception ex)
			{
			  // Closing here is needed because the close after the if block is not reached once a
			  // conversion throws.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_pr_bystander;
	}

    #region  扩展方法 增，改、查（Select,Search,Insert,update,Check）

    /// <summary>
    /// All three values must match for a row to be returned; an empty table means no such bystander
    /// entry.
    /// </summary>
    public System.Data.DataTable Select(string PlateNodeGUID, string taskid, string steps_GUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateNodeGUID"] = PlateNodeGUID;
        ht["taskid"] = taskid;
        ht["steps_GUID"] = steps_GUID;
        string sql = "select * from HG_PR_Bystander where PlateNodeGUID=@PlateNodeGUID and taskid=@taskid and steps_GUID=@steps_GUID";
        System.Data.DataTable dt = dal.SelectCommand(sql, ht);
        return dt;
    }

    /// <summary>
    /// Bys_ID is never set here, so the entity carries its default for that field into the insert.
    /// InsertCommand's return value is dropped.
    /// </summary>
    public void InsertInfo(string PlateNodeGUID, string taskid, string steps_GUID, string mark)
    {
        HG_PR_BystanderEntity hg_pr_bystander = new HG_PR_BystanderEntity();
        hg_pr_bystander.PlateNodeGUID = PlateNodeGUID;
        hg_pr_bystander.taskid = taskid;
        hg_pr_bystander.steps_GUID = steps_GUID;
        hg_pr_bystander.Bys_mark = mark;
        InsertCommand(hg_pr_bystander);
    }

    /// <summary>
    /// The five inner joins keep a bystander row only when the node user, trend, plate node, plate
    /// and user rows all exist. The left join to HG_PR_ProRecord leaves the two record columns null
    /// when a task has no record. DISTINCT removes combinations that repeat identically across the
    /// joined columns.
    /// </summary>
    public System.Data.DataTable SelectInfo(int user_id)
    {
        Hashtable ht = new Hashtable();
        ht["user_id"] = user_id;
        string sql = @"select distinct a.*,b.*,c.*,d.*,f.*,g.*,e.Precords_taskid,e.Precords_topics
                        from HG_PR_Bystander a
                        inner join HG_PR_NodeUser c on c.PlateNodeGUID=a.PlateNodeGUID
                        inner join HG_PR_Trend d on a.taskid=d.taskid and a.steps_GUID=d.steps_GUID
                        inner join HG_PR_PlateNode b on d.PlateNodeGUID=b.PlateNodeGUID
                        inner join HG_PR_Plate f on d.PlateGuid=f.PlateGuid
                        inner join HG_oc_user g on c.user_id=g.user_id
                        left join HG_PR_ProRecord e on a.taskid=e.taskid
                        where c.user_id=@user_id";
        // The user_id filter applies to HG_PR_NodeUser, so it returns the bystander entries on
        // nodes where that user is assigned.
        System.Data.DataTable dt = dal.SelectCommand(sql, ht);
        return dt;
    }

    #endregion  扩展方法 增，改、查（Select,Search,Insert,update,Check）
}
}
