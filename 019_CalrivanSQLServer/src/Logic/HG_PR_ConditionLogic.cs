/*
 * Stores and queries field conditions attached to plate nodes in HG_PR_Condition. Insert, update
 * and delete accept Trans and FbTrans objects from the caller, so several writes can share one
 * transaction. The reader method fills an entity from the first row of a caller-built where
 * clause. The query methods return DataTables: conditions of one node with their form attribute
 * names resolved, and three plate-wide views that differ in which table drives the join.
 */
using System;
using System.Linq;
using System.Collections;
using SQLServerDAL;
using System.Data.SqlClient;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	 public class HG_PR_ConditionLogic
        		
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 /// <summary>
	 /// The transaction objects go straight to BaseDal; passing nulls runs the insert outside any
	 /// caller transaction.
	 /// </summary>
	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_ConditionEntity hg_pr_condition, SQLServerDAL.Helper.Trans trans, FbTrans fbtrans)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_pr_condition,"HG_PR_Condition",trans,fbtrans);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_ConditionEntity hg_pr_condition, SQLServerDAL.Helper.Trans trans, FbTrans fbtrans)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_pr_condition,"HG_PR_Condition",trans,fbtrans);
	}

	/// <summary>
	/// Cd_ID is bound as a string parameter; every row with that id is deleted and the
	/// DeleteCommand result is returned.
	/// </summary>
	public int DeleteCommand(string Cd_ID, SQLServerDAL.Helper.Trans trans, SQLServerDAL.Helper.FbTrans fbtrans)
    {
        Hashtable ht = new Hashtable();
        ht["Cd_ID"] = Cd_ID;
        return dal.DeleteCommand("delete from HG_PR_Condition where Cd_ID=@Cd_ID", ht, trans, fbtrans);
    }

	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_PR_ConditionEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_ConditionEntity hg_pr_condition,string where)
	{
		// The entity is filled from the first row matching the where argument.
		System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_Condition" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
		// Without a matching row the entity is returned unchanged.
		if (dr.Read())
		{
		   try
			  {
				
				 // Empty column text, including a database null, skips the assignment and keeps
				 // the old field value.
				 if (!string.IsNullOrEmpty(dr["Cd_ID"].ToString()))
					   {
						hg_pr_condition.Cd_ID=System.Convert.ToInt32(dr["Cd_ID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Cd_required"].ToString()))
					   {
						hg_pr_condition.Cd_required=System.Convert.ToString(dr["Cd_required"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Cd_symbol"].ToString()))
					   {
						hg_pr_condition.Cd_symbol=System.Convert.ToString(dr["Cd_symbol"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["PlateNodeGUID"].ToString()))
					   {
						hg_pr_condition.PlateNodeGUID=System.Convert.ToString(dr["PlateNodeGUID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Cd_PlateNodeGUID"].ToString()))
					   {
						hg_pr_condition.Cd_PlateNodeGUID=System.Convert.ToString(dr["Cd_PlateNodeGUID"].ToString());
					   }
				 
			   }
			catch(Exception ex)
			{
			  // The reader must be closed here since the later close is skipped on an exception.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_pr_condition;
	}


    #region  扩展方法 增，改、查（Select,Search,Insert,update,Check）

    /// <summary>
    /// 设置字段条件 根据PlateNodeGUID得到已经设置的条件
    /// </summary>
    /// <param name="PlateNodeGUID"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectCondition(string PlateNodeGUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateNodeGUID"] = PlateNodeGUID;
        // HG_PR_FormAttri is joined twice, once for Cd_required and once for Cd_symbol, and the
        // aliases requiredid, requiredname, symbolid and symbolname keep the two lookups apart.
        // Left joins keep a condition even when its target node or attributes are missing.
        System.Data.DataTable dt = dal.SelectCommand(@"select d.FP_ID requiredid,d.FP_name requiredname,e.FP_ID symbolid,e.FP_name symbolname, a.*,b.*,d.*,e.* from HG_PR_Condition a
                                               left join HG_PR_PlateNode b on a.Cd_PlateNodeGUID=b.PlateNodeGUID
                                               left join HG_PR_FormAttri d on a.Cd_required=d.FP_ID
                                               left join HG_PR_FormAttri e on a.Cd_symbol=e.FP_ID
                                               where a.PlateNodeGUID=@PlateNodeGUID", ht);
        return dt;
    }

    /// <summary>
    /// 根据模板ID 查询所有节点
    /// </summary>
    /// <param name="PlateGUID"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectAllNode(string PlateGUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateGUID"] = PlateGUID;
        // Driven from HG_PR_Plate with left joins, so a plate without nodes still yields one row
        // of nulls, and a node with several conditions yields one row per condition.
        System.Data.DataTable dt = dal.SelectCommand(@"select * from HG_PR_Plate a 
                                               left join HG_PR_PlateNode b on a.PlateGUID=b.PlateGUID
                                               left join HG_PR_Condition c on b.PlateNodeGUID=c.PlateNodeGUID
                                               where a.PlateGUID=@PlateGUID", ht);
        return dt;
    }

    /// <summary>
    /// 根据模板ID 查询对应字段条件
    /// </summary>
    /// <param name="PlateGUID"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectPlateCon(string PlateGUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateGUID"] = PlateGUID;
        // Starts from the nodes, so every node of the plate appears, with null condition columns
        // when it has none.
        System.Data.DataTable dt = dal.SelectCommand(@"select * from HG_PR_PlateNode b 
                                               left join HG_PR_Condition c on b.PlateNodeGUID=c.PlateNodeGUID
                                               where b.PlateGUID=@PlateGUID", ht);
        return dt;
    }

    /// <summary>
    /// 根据模板ID 查询节点对应字段条件
    /// </summary>
    /// <param name="PlateGUID"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectAllCon(string PlateGUID)
    {
        Hashtable ht = new Hashtable();
        ht["PlateGUID"] = PlateGUID;
        // Starts from the conditions, but the filter on c.PlateGUID drops conditions with no
        // matching node, so the left join acts like an inner join here.
        System.Data.DataTable dt = dal.SelectCommand(@"select * from HG_PR_Condition b
                                               left join HG_PR_PlateNode c on b.PlateNodeGUID=c.PlateNodeGUID
                                               where c.PlateGUID=@PlateGUID", ht);
        return dt;
    }

    #endregion  扩展方法 增，改、查（Select,Search,Insert,update,Check）
}
}
