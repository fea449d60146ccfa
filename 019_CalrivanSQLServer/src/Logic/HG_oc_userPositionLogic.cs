/*
 * Handles HG_oc_userPosition, which links users to positions, through a BaseDal instance. Insert
 * and update use null transactions. Delete and the scalar lookup catch every exception and return
 * 0 or null instead. The reader method fills an entity from a caller-built where clause, and
 * SelectCommandUserInfo joins users with their position links for one position.
 */
using System;
using System.Linq;
using System.Collections;
using SQLServerDAL;
using System.Data.SqlClient;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	 public class HG_oc_userPositionLogic   
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_oc_userPositionEntity hg_oc_userposition)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_oc_userposition,"HG_oc_userPosition",null,null);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_oc_userPositionEntity hg_oc_userposition)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_oc_userposition,"HG_oc_userPosition",(Trans)null,(FbTrans)null);
	}
    /// <summary>
    /// Returns the DeleteCommand result, or 0 if it throws, so 0 stands for both no row deleted and
    /// a failure.
    /// </summary>
    public int DeleteUserInPositiom(int userPositionid)
    {
        try
        {
            int str = 0;
            Hashtable ht = new Hashtable();
            ht["userPositionid"] = userPositionid;
            string str1 = "Delete from HG_oc_userPosition where userPosition_id=@userPositionid";
            str = dal.DeleteCommand(str1, ht, null, null);
            return str;
        }
        catch
        {
            return 0;
        }
    }

	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_oc_userPositionEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_oc_userPositionEntity hg_oc_userposition,string where)
	{
		// Unlike the other reader methods, the where text is appended without a check for empty,
		// so the caller must supply a non-empty condition.
		System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_oc_userPosition where " + where,null);
		// No matching row returns the entity unchanged.
		if (dr.Read())
		{
		   try
			  {
				
				 if (!string.IsNullOrEmpty(dr["userPosition_id"].ToString()))
					   {
						hg_oc_userposition.userPosition_id=System.Convert.ToInt32(dr["userPosition_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
					   {
						hg_oc_userposition.user_id=System.Convert.ToInt32(dr["user_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["position_id"].ToString()))
					   {
						hg_oc_userposition.position_id=System.Convert.ToInt32(dr["position_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["up_ifmain"].ToString()))
					   {
						// Every column here is converted to int, and each is skipped when its text
						// is empty.
						hg_oc_userposition.up_ifmain=System.Convert.ToInt32(dr["up_ifmain"].ToString());
					   }
				 
			   }
			catch(Exception ex)
			{
			  // The reader is closed before rethrowing because the close after the block is
			  // skipped.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_oc_userposition;
	}
    public System.Data.DataTable SelectCommandUserInfo(int pnsID)
    {
        Hashtable ht = new Hashtable();
        ht["pnsID"] = pnsID;
        // A user linked to this position by several rows appears once per row.
        string str = "select * from HG_oc_user U inner join HG_oc_userPosition UD on U.user_id=UD.user_id\r\n                         where position_id=@pnsID ";
        return dal.SelectCommand(str, ht);
    }

    public string SelectCommandByUidAndPid(int positionid, int userid)
    {
        try
        {
            string str = null;
            Hashtable ht = new Hashtable();
            ht["user_id"] = userid;
            ht["position_id"] = positionid;
            // The two keys bind @user_id and @position_id; the scalar comes back as a string.
            str = dal.SelectCommandScalar("select userPosition_id from HG_oc_userPosition where user_id = @user_id AND position_id = @position_id",ht);
            return str;
        }
        catch
        {
            // Any exception during the lookup is turned into a null return.
            return null;
        }
    }
	}
}
