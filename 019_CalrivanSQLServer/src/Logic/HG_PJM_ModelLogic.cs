/*
 * Reads and writes rows of the HG_PJM_Model table through a BaseDal instance. Inserts and updates
 * pass the entity with the table name, while deletes and most reads use parameterized SQL. The
 * read methods return DataTables filtered by ModelID, ModelName, Model_parentid and the Model_IF
 * flag, and some join HG_PJ_Type to add its Type_name column. SelectCommandReader instead copies a
 * single row into an entity the caller supplies. The two list methods choose their table by user
 * ID, and for Firebird configurations they rewrite the permission test into that database's
 * substring form.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Logic:HG_PJM_ModelLogic
    /// </summary>
    public class HG_PJM_ModelLogic
    {
        /// <summary>
        /// Created along with the object and used by every method, so one Logic instance always
        /// works through the same BaseDal.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="hg_pjm_model"></param> 
        /// <returns></returns>
        public int InsertCommand(HG_PJM_ModelEntity hg_pjm_model)
        {
            // The entity and the table name go to BaseDal together, so the name must match the
            // database table; whatever BaseDal returns is passed straight back.
            int iResul = dal.InsertCommand(hg_pjm_model, "HG_PJM_Model");
            return iResul;
        }
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="hg_pjm_model"></param> 
        /// <returns></returns>
        public int UpdateCommand(HG_PJM_ModelEntity hg_pjm_model)
        {
            // Uses the same entity and table name pairing as the insert, and the BaseDal result is
            // returned unchanged.
            int iResul = dal.UpdateCommand(hg_pjm_model, "HG_PJM_Model");
            return iResul;
        }
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="id"></param> 
        /// <returns></returns>
        public int DeleteCommand(string id)
        {
            Hashtable hs = new Hashtable();
            // The key "id" binds to the @id placeholder in the statement below, so renaming one
            // without the other breaks the binding.
            hs.Add("id", id);
            string aa = "delete from HG_PJM_Model where ModelID=@id";
            // The argument is a string but is matched against ModelID; the two trailing null
            // arguments are passed as they are and the BaseDal result is returned.
            int iResul = dal.DeleteCommand(aa, hs, null, null);

            return iResul;
        }

        public HG_PJM_ModelEntity SelectCommandReader(HG_PJM_ModelEntity hg_pjm_model, string where)
        {
            // The where condition selects the rows; the first matching row fills the entity.
            DbDataReader dataReader = dal.SelectCommandReader("select * from HG_PJM_Model" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is read, and any further rows that the where condition matches
            // are ignored.
            if (dataReader.Read())
            {
                try
                {
                    // ToString turns a DBNull value into an empty string, so a NULL column is
                    // skipped and the entity keeps the value the caller set. For example, a NULL
                    // Model_parentid leaves hg_pjm_model.Model_parentid untouched, while text such
                    // as "abc" makes Convert.ToInt32 throw a FormatException.
                    if (!string.IsNullOrEmpty(dataReader["ModelID"].ToString())) { hg_pjm_model.ModelID = Convert.ToInt32(dataReader["ModelID"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["ModelName"].ToString())) { hg_pjm_model.ModelName = Convert.ToString(dataReader["ModelName"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["Model_parentid"].ToString())) { hg_pjm_model.Model_parentid = Convert.ToInt32(dataReader["Model_parentid"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["Model_IF"].ToString())) { hg_pjm_model.Model_IF = Convert.ToInt32(dataReader["Model_IF"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["ProjectTypeID"].ToString())) { hg_pjm_model.ProjectTypeID = Convert.ToInt32(dataReader["ProjectTypeID"].ToString()); }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so the failure path
                    // does not leave it open.
                    dataReader.Close();
                    throw ex;
                }
            }
            // Reached both when a row was mapped and when there was no row, so the reader is
            // closed on every path that does not throw.
            dataReader.Close();
            return hg_pjm_model;
        }
        /// <summary>
        ///  重复性检查
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetModelName(string id)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["id"] = id;
            // The parameter named id is matched against ModelName, not ModelID. A non-empty table
            // means that a Model_IF=0 row with that name already exists.
            string sqlStr = "select * from HG_PJM_Model where ModelName=@id and Model_IF=0";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }
        /// <summary>
        /// 项目数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetModel()
        {
            // Takes no parameters and returns every row with Model_IF=0, whatever its parent is.
            string sqlStr = "select * from HG_PJM_Model where  Model_IF=0";
            DataTable dTable = dal.SelectCommand(sqlStr, null);
            return dTable;
        }
        /// <summary>
        /// 项目数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetModelMX(string Parentid)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["id"] = Parentid;
            // The comma join acts as an inner join, so a child row whose ProjectTypeID has no
            // matching Type_id in HG_PJ_Type is left out. For example, a row with ProjectTypeID 7
            // is dropped if HG_PJ_Type has no Type_id 7.
            string sqlStr = "select a.*,b.Type_name from (select * from HG_PJM_Model where Model_IF=0 and Model_parentid=@id) a,HG_PJ_Type b where a.ProjectTypeID=b.Type_id";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);

            return dTable;
        }
        public DataTable GetModelMX1(string Parentid)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["id"] = Parentid;
            // Runs the same query with the same parameter as GetModelMX, returning the Model_IF=0
            // children of the parent.
            string sqlStr = "select a.*,b.Type_name from (select * from HG_PJM_Model where Model_IF=0 and Model_parentid=@id) a,HG_PJ_Type b where a.ProjectTypeID=b.Type_id";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }
        public DataTable GetModelMX2(string Parentid)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["id"] = Parentid;
            // Differs from GetModelMX1 only in that it selects the Model_IF=1 children of the
            // parent.
            string sqlStr = "select a.*,b.Type_name from (select * from HG_PJM_Model where Model_IF=1 and Model_parentid=@id) a,HG_PJ_Type b where a.ProjectTypeID=b.Type_id";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }
        public DataTable GetModelMX3(string Parentid)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["id"] = Parentid;
            // Although the argument is named Parentid, it is bound to ModelID, so this returns the
            // row with that ID plus its Type_name. It returns nothing if that row's type has no
            // match.
            string sqlStr = "select a.*,b.Type_name from (select * from HG_PJM_Model where ModelID=@id) a,HG_PJ_Type b where a.ProjectTypeID=b.Type_id";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }
        /// <summary>
        /// 根据项目取里面的数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetProject(string id)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["id"] = id;
            // Returns the rows whose ModelID equals id, with no join and no Model_IF filter.
            string sqlStr = "select * from HG_PJM_Model where ModelID=@id";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }

        /// <summary>
        /// 获取项目子数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetModelZ(string id)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["id"] = id;
            // Returns the children of the given parent that have Model_IF=1, without the Type_name
            // join.
            string sqlStr = "select * from HG_PJM_Model where Model_parentid=@id and Model_IF=1";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }


        /// <summary>
        /// 列表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectCommand(int userID, int nodeID)
        {
            Hashtable sqlParam = new Hashtable();
            // Both parameters are added in either branch, but the user 1 query references only
            // @nodeID.
            sqlParam["nodeID"] = nodeID;
            sqlParam["uID"] = userID;

            string sqlStr = "";
            // Only user id 1 reads HG_PJM_Model directly. Every other user is routed to
            // RENTANEX_ProductType filtered by permissions, so the column set of the result differs
            // between the two branches.
            if (userID == 1)
            {
                sqlStr = "select * from HG_PJM_Model where Model_parentid=@nodeID and Model_IF=0";
            }
            else
            {
                sqlStr = @"select * from  RENTANEX_ProductType where ProductType_parentid=@nodeID and ProductType_id in
                            (select MP_id from RENTANEX_Permissions where Permissions_memberid=@uID and
                            substring(Permissions_code,3 ,1)=1) ";
                // The search text must equal the fragment in the query character for character,
                // including the space before ",1", or Replace changes nothing. Both forms keep
                // rows whose Permissions_code has '1' as its third character: for example, "1110"
                // passes and "1100" does not.
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    sqlStr = sqlStr.Replace("substring(Permissions_code,3 ,1)=1", "substring(Permissions_code from 3 for 1)='1'");
                }
            }
            // The empty DataTable created here is replaced by the one BaseDal returns.
            DataTable dTable = new DataTable();
            dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }


        /// <summary>
        /// 列表--子
        /// </summary>
        /// <returns></returns>
        public DataTable SelectCommandz(int userID, int nodeID)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["nodeID"] = nodeID;
            sqlParam["uID"] = userID;

            string sqlStr = "";
            // Branches the same way as SelectCommand; only the user 1 query differs, selecting
            // Model_IF=1 children instead of Model_IF=0.
            if (userID == 1)
            {
                sqlStr = "select * from HG_PJM_Model where Model_parentid=@nodeID and Model_IF=1";
            }
            else
            {
                sqlStr = @"select * from  RENTANEX_ProductType where ProductType_parentid=@nodeID and ProductType_id in
                            (select MP_id from RENTANEX_Permissions where Permissions_memberid=@uID and
                            substring(Permissions_code,3 ,1)=1) ";
                // Applies the same Firebird rewrite as SelectCommand, so this query text must also
                // stay identical to the search string.
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    sqlStr = sqlStr.Replace("substring(Permissions_code,3 ,1)=1", "substring(Permissions_code from 3 for 1)='1'");
                }
            }
            DataTable dTable = new DataTable();
            dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }

    }
}
