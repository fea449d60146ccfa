/*
 * Manages the document class tree in HG_doc_DocClass, where each row carries ParentId, Grade and
 * an IsLast flag that marks leaf classes. Reads go by ID, by name, or by parent ID or parent name,
 * and return a DataTable or fill an entity. InsertClass adds a child and clears its parent's
 * IsLast inside one Trans, committing only if both statements change rows. DeleteClass removes a
 * single row by ID.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Entity;
using System.Data;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// HG_doc_DocClassLogic  文档的分类库 的业务类
	/// 生成日期:2010-07-14 09:03:57
	/// </summary>
	public class HG_doc_DocClassLogic
	{
		BaseDal dal = new BaseDal();
        /// <summary>
        /// Commits or rolls back the Trans that InsertClass opens.
        /// </summary>
        DBTrans dbTrans = new DBTrans();
		/// <summary>
		/// Takes the caller's Trans so InsertClass can roll this insert back if the parent update
		/// fails.
		/// </summary>
		public int InsertCommand(HG_doc_DocClassEntity hg_doc_docclass,Trans trans)
		{
            return dal.InsertCommand(hg_doc_docclass, "HG_doc_DocClass", trans);
		}
		public int UpdateCommand(HG_doc_DocClassEntity hg_doc_docclass)
		{
            return dal.UpdateCommand(hg_doc_docclass, "HG_doc_DocClass");
		}
        /// <summary>
        /// Fills the given entity from the row with this ID and returns it, unchanged if no row
        /// exists.
        /// </summary>
        public HG_doc_DocClassEntity SelectCommandReader(HG_doc_DocClassEntity HG_doc_DocClass, int ClassID)
        {
            Hashtable hs = new Hashtable();
            hs["ID"] = ClassID;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_doc_DocClass where ID=@ID",hs);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                    {
                        HG_doc_DocClass.ID = Convert.ToInt32(dr["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Name"].ToString()))
                    {
                        HG_doc_DocClass.Name = Convert.ToString(dr["Name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Grade"].ToString()))
                    {
                        HG_doc_DocClass.Grade = Convert.ToInt32(dr["Grade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["IsLast"].ToString()))
                    {
                        // IsLast is cast to Boolean, so it must be a bit column, and it is mapped
                        // to 1 or 0.
                        HG_doc_DocClass.IsLast = (Boolean)dr["IsLast"] == true ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(dr["ParentId"].ToString()))
                    {
                        HG_doc_DocClass.ParentId = Convert.ToInt32(dr["ParentId"].ToString());
                    }
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return HG_doc_DocClass;
        }
        public DataTable SelectSonClass(int ClassID)
        {
            Hashtable hs = new Hashtable();
            hs["ID"] = ClassID;
            string sqlStr = "select * from HG_doc_DocClass where ParentId=@ID";
            return dal.SelectCommand(sqlStr,hs);
        }
        public DataTable SelectSonClass(string ClassName)
        {
            Hashtable hs = new Hashtable();
            hs["Name"] = ClassName;
            // The subquery must yield at most one ID. If two classes share the name, SQL Server
            // raises an error for the = comparison, and an unknown name returns no rows.
            string sqlStr = "select * from HG_doc_DocClass where ParentId=(select ID from HG_doc_DocClass where Name=@Name)";
            return dal.SelectCommand(sqlStr,hs);
        }
        public DataTable SelectClass(int ClassID)
        {
            Hashtable hs = new Hashtable();
            hs["ID"] = ClassID;
            string sqlStr = "select * from HG_doc_DocClass where ID=@ID";
            return dal.SelectCommand(sqlStr,hs);
        }
        public DataTable SelectClass(string ClassName)
        {
            Hashtable hs = new Hashtable();
            hs["Name"] = ClassName;
            string sqlStr = "select * from HG_doc_DocClass where Name=@Name";
            return dal.SelectCommand(sqlStr,hs);
        }
        /// <summary>
        /// 添加文档分类
        /// </summary>
        /// <param name="_DocClassEntity"></param>
        /// <returns></returns>
        public int InsertClass(HG_doc_DocClassEntity _DocClassEntity)
        {
            // Returns 1 only when both the insert and the parent update affect rows. Example:
            // adding a class under parent 5 inserts it and sets IsLast=0 on class 5. A ParentId
            // that matches no class makes the update return 0, so the insert is rolled back as
            // well.
            int i = 0;
            Hashtable hs=new Hashtable();
            hs["parentID"] = _DocClassEntity.ParentId;
            using (Trans trans = new Trans())
            {
                i=InsertCommand(_DocClassEntity,trans);
                if (i > 0)
                {
                    // SQL Server counts matched rows even when IsLast is already 0, so adding a
                    // second child under the same parent still returns more than 0.
                    i = dal.UpdateCommand("update HG_doc_DocClass set IsLast =0 where ID=@parentID", hs,trans);
                    if (i > 0)
                    {
                        dbTrans.TransCommit(trans);
                        return 1;
                    }
                    else
                    {
                        dbTrans.TransRollBack(trans);
                        return 0;
                    }
                }
                else
                {
                    dbTrans.TransRollBack(trans);
                    return 0;
                }
            }
        }
        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="ClassID"></param>
        /// <returns></returns>
        public int DeleteClass(int ClassID)
        {
            // Removes only the row with this ID. Its child rows and its parent's IsLast flag are
            // left as they are.
            Hashtable hs = new Hashtable();
            hs["ID"] = ClassID;
            string sqlStr = "delete from HG_doc_DocClass where ID=@ID";
            return dal.DeleteCommand(sqlStr,hs);
        }
	}
}
