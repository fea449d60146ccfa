/*
 * Maintains HG_PR_NodeUser, the assignment of users to plate nodes, through one BaseDal instance.
 * Insert, update and delete pass caller transactions through, and the reader method fills an
 * entity from a caller-built where clause. The query methods join assignments with HG_oc_user to
 * list the users of a node or a plate, and GetRows tests whether a given user is assigned to a
 * node.
 */
using System;
using System.Linq;
using System.Collections;
using SQLServerDAL;
using System.Data.SqlClient;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	 public class HG_PR_NodeUserLogic	
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_NodeUserEntity hg_pr_nodeuser, SQLServerDAL.Helper.Trans trans, SQLServerDAL.Helper.FbTrans fbtrans)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_pr_nodeuser,"HG_PR_NodeUser",trans,fbtrans);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_NodeUserEntity hg_pr_nodeuser, SQLServerDAL.Helper.Trans trans, SQLServerDAL.Helper.FbTrans fbtrans)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_pr_nodeuser,"HG_PR_NodeUser",trans,fbtrans);
	}

	/// <summary>
	/// Deletes all rows with this nodeuser_id inside the caller's transaction, if one is given.
	/// </summary>
	public int DeleteCommand(string nodeuser_id, SQLServerDAL.Helper.Trans trans, SQLServerDAL.Helper.FbTrans fbtrans)
    {
        Hashtable ht = new Hashtable();
        ht["nodeuser_id"] = nodeuser_id;
        return dal.DeleteCommand("delete from HG_PR_NodeUser where nodeuser_id=@nodeuser_id", ht, trans, fbtrans);
    }

	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_PR_NodeUserEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_NodeUserEntity hg_pr_nodeuser,string where)
	{
		// The entity comes from the first row matching the where argument.
		System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_NodeUser" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
		// An empty result leaves the entity as passed; only the first row is copied.
		if (dr.Read())
		{
		   try
			  {
				
				 if (!string.IsNullOrEmpty(dr["nodeuser_id"].ToString()))
					   {
						hg_pr_nodeuser.nodeuser_id=System.Convert.ToInt32(dr["nodeuser_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["PlateNodeGUID"].ToString()))
					   {
						hg_pr_nodeuser.PlateNodeGUID=System.Convert.ToString(dr["PlateNodeGUID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
					   {
						hg_pr_nodeuser.user_id=System.Convert.ToInt32(dr["user_id"].ToString());
					   }
				 
			   }
			catch(Exception ex)
			{
			  // Closing here is required since the later close is skipped on an exception.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_pr_nodeuser;
	}

    #region  扩展方法 增，改、查（Select,Search,Insert,update,Check）

    /// <summary>
    /// 根据节点ID获取节点处理人
    /// </summary>
    /// <param name="platenodeid"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectCommand(string platenodeid)
    {
        Hashtable ht = new Hashtable();
        ht["platenodeid"] = platenodeid;
        System.Data.DataTable dt = new System.Data.DataTable();
        // The left join keeps assignments whose user row is missing, with null user columns.
        // PlateNodeGUID is unqualified in the filter.
        dt= dal.SelectCommand(@"select * from HG_PR_NodeUser a
                                    left join HG_oc_user b on a.user_id=b.user_id
                                    where PlateNodeGUID=@platenodeid",ht);
        return dt;
    }

    /// <summary>
    /// 根据节点GUID找节点处理人
    /// </summary>
    /// <param name="PlateNodeGUID"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectUser(string PlateNodeGUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateNodeGUID"] = PlateNodeGUID;

        // Same join and filter as SelectCommand, with the parameter named PlateNodeGUID instead of
        // platenodeid.
        System.Data.DataTable dt = dal.SelectCommand(@"select * from HG_PR_NodeUser a left join HG_oc_user b on a.user_id=b.user_id
                                                where PlateNodeGUID=@PlateNodeGUID", ht);
        return dt;
    }
    /// <summary>
    /// 根据流程模板获取节点table数据
    /// </summary>
    /// <param name="PlateGUID"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectAllUser(string PlateGUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateGUID"] = PlateGUID;
        // Joins plate to nodes to assignments to users, giving one row per node and user pair; a
        // node without users still appears with nulls.
        System.Data.DataTable dt = dal.SelectCommand(@"select * from HG_PR_Plate c 
                                                left join HG_PR_PlateNode d on d.PlateGUID=c.PlateGUID
                                                left join HG_PR_NodeUser a on a.PlateNodeGUID=d.PlateNodeGUID
                                                left join HG_oc_user b on a.user_id=b.user_id
                                                where c.PlateGUID=@PlateGUID", ht);
        return dt;
    }

    /// <summary>
    /// 根据流程模板获得节点处理人
    /// </summary>
    /// <param name="PlateGUID"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectNodeUser(string PlateGUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateGUID"] = PlateGUID;
        // The argument is compared with HG_PR_NodeUser.PlateNodeGUID, and IN returns each matching
        // user once however many assignments match.
        System.Data.DataTable dt = dal.SelectCommand(@"select * from HG_oc_user where user_id in (select user_id from HG_PR_NodeUser where PlateNodeGUID=@PlateGUID)", ht);
        return dt;
    }

    /// <summary>
    /// 判断用户是否是节点处理人
    /// </summary>
    /// <param name="platenodeid"></param>
    /// <returns></returns>
    public bool GetRows(string platenodeid,int userid)
    {
        Hashtable ht = new Hashtable();
        ht["platenodeid"] = platenodeid;
        ht["userid"] = userid;
        System.Data.DataTable dt = new System.Data.DataTable();
        dt = dal.SelectCommand("select * from HG_PR_NodeUser where PlateNodeGUID=@platenodeid and user_id=@userid", ht);
        // True when at least one assignment row exists for this node and user, whether one or
        // several.
        if (dt.Rows.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    #endregion  扩展方法 增，改、查（Select,Search,Insert,update,Check）
}
}
