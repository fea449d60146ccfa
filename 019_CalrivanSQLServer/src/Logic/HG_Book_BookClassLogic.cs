/*
 * Reads and writes rows of HG_Book_BookClass, a tree of book categories linked by ParentId, where
 * IsLast marks a category with no children. Single-row reads fill a caller-supplied entity from a
 * BaseDal reader. Lookups by ID, name or parent return DataTables from BaseDal.SelectCommand.
 * InsertClass chains InsertCommand and an update of the parent row inside one Trans, and ends it
 * through the shared DBTrans, so a parent's IsLast flag changes only together with the arrival of
 * a new child.
 */
using SQLServerDAL.Helper;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_Book_BookClassLogic
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// In this class only InsertClass uses this, to commit or roll back the Trans it opens.
        /// </summary>
        private DBTrans dbTrans = new DBTrans();
        /// <summary>
        /// Takes the Trans from the caller instead of passing null, so InsertClass can run this
        /// insert in the same transaction as the parent update that follows it.
        /// </summary>
        public int InsertCommand(HG_Book_BookClassEntity hg_book_bookclass,Trans trans)
        {
            return dal.InsertCommand(hg_book_bookclass,"HG_Book_BookClass",trans,null);
        }
        public int UpdateCommand(HG_Book_BookClassEntity hg_book_bookclass)
        {
            return dal.UpdateCommand(hg_book_bookclass,"HG_Book_BookClass", null, null);
        }

        /// <summary>
        /// 通过类型ID获取类型内容
        /// </summary>
        /// <param name="ClassID"></param>
        public HG_Book_BookClassEntity SelectCommandReader(HG_Book_BookClassEntity hg_book_bookclass, int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = ClassID;
            // Only the first row read is mapped. When no category has this ID, the entity comes
            // back with whatever values the caller put in it.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_Book_BookClass where ID=@ID",ht);
            if (reader.Read())
            {
                try
                {
                    // A NULL column arrives as DBNull, whose ToString is empty, so each field is
                    // copied only when the column holds a value and otherwise keeps its earlier
                    // value.
                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                    {
                        hg_book_bookclass.ID = Convert.ToInt32(reader["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Name"].ToString()))
                    {
                        hg_book_bookclass.Name = Convert.ToString(reader["Name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Grade"].ToString()))
                    {
                        hg_book_bookclass.Grade = Convert.ToInt32(reader["Grade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["IsLast"].ToString()))
                    {
                        // The bit column is read as a boolean and stored as 1 for a leaf category
                        // and 0 otherwise.
                        hg_book_bookclass.IsLast = Convert.ToBoolean(reader["IsLast"])?1:0;
                    }
                    if (!string.IsNullOrEmpty(reader["ParentId"].ToString()))
                    {
                        hg_book_bookclass.ParentId = Convert.ToInt32(reader["ParentId"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closes the reader before the exception leaves, so a failed conversion does
                    // not leave it open; the normal path closes it after the if.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_book_bookclass;
        }

        /// <summary>
        /// 获取ClassID下的子类
        /// </summary>
        /// <param name="ClassID"></param>
        public DataTable SelectSonClass(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = ClassID;
            string sql = "select * from HG_Book_BookClass where ParentId=@ID";
            // Direct children only, one level deep; an ID with no children gives an empty table.
            return dal.SelectCommand(sql,ht); 
        }

        /// <summary>
        /// 通过类型名称获取子类型    2012年5月29日
        /// </summary>
        /// <param name="ClassName"></param>
        public DataTable SelectSonClass(string ClassName)
        {
            Hashtable ht = new Hashtable();
            ht["Name"] = ClassName;
            // The parent is found by name in the subquery. No match compares ParentId with NULL
            // and returns an empty table; two categories with the same name make the = subquery
            // return several values, and SQL Server raises an error.
            string sql = "select * from HG_Book_BookClass where ParentId=(select ID from HG_Book_BookClass where Name=@Name)";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 通过类型ID获取类型
        /// </summary>
        /// <param name="ClassID"></param>
        public DataTable SelectClass(int ClassID)
        {
            Hashtable ht = new Hashtable();
            ht["ID"] = ClassID;
            string sql = "select * from HG_Book_BookClass where ID=@ID";
            return dal.SelectCommand(sql, ht);
        }
        /// <summary>
        /// 通过类型名称获取类型 2012年5月29日
        /// </summary>
        /// <param name="ClassName"></param>
        public DataTable SelectClass(string ClassName)
        {
            Hashtable ht = new Hashtable();
            ht["Name"] =ClassName;
            string sql = "select * from HG_Book_BookClass where Name=@Name";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据条件插入图书类型 2012年5月29日
        /// </summary>
        /// <param name="_BookClassEntity"></param>
        public int InsertClass(HG_Book_BookClassEntity _BookClassEntity)
        {
            int result = 0;
            Hashtable htTemp = new Hashtable();
            // The parameter is taken from the entity before the insert, so the parent update
            // targets the same ParentId the new row was inserted with.
            htTemp["parentID"] = _BookClassEntity.ParentId;
            using (Trans trans = new Trans())
            {
                //1、先插入一条记录
                result = InsertCommand(_BookClassEntity,trans);
                // UpdateCommand gives 1 whenever the statement ran, also for a top-level category
                // whose ParentId matches no row, so only a failed statement rolls the insert back.
                if (result > 0)
                {
                    //2、把父级ID的那条记录IsLast改为0
                    result = dal.UpdateCommand("update HG_Book_BookClass set IsLast =0 where ID=@parentID",htTemp ,trans);
                    // The commit needs both statements to report success. Otherwise neither the
                    // new row nor the parent's IsLast change stays, the caller gets 0, and leaving
                    // the using block disposes the Trans either way.
                    if (result > 0)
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
        /// 删除类型
        /// </summary>
        /// <param name="ClassID"></param>
        public int DeleteClass(int ClassID)
        {
            // Removes only this row. Child categories and books that point at it stay as they are,
            // and the parent's IsLast is not set back to 1.
            Hashtable ht = new Hashtable();
            ht["ID"] = ClassID;
            string sql = "delete from HG_Book_BookClass where ID=@ID";
            return dal.DeleteCommand(sql, ht);
        }
    }
}
