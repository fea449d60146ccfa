/*
 * Manages link rows in HG_Read_fileDefined, each tying a file (fileId) to a user-defined attribute
 * (userDefinedId) with a value, all through one BaseDal. CheckOn, Delete and the two-argument
 * SelectFileDefinedByFileID work on the same fileId and userDefinedId pair, so a caller can test
 * whether an attribute is set for a file and then remove it. SelectFileDefine joins
 * HG_Read_userDefined to bring back attribute details, and Search finds links by a set of values.
 * SelectCommandReader and UpdateAttribute take SQL text from the caller.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 数据逻辑层
    /// </summary>
    public class HG_Read_fileDefinedLogic
    {
        /// <summary>
        /// Every method of this class shares this one BaseDal, and each instance of the class has
        /// its own.
        /// </summary>
        BaseDal dal = new BaseDal();

        #region 添加文件自定义属性
        /// <summary>
        /// 添加文件自定义属性
        /// </summary>
        /// <param name="HG_Read_FileDefined"></param>
        /// <returns></returns>
        public int InsertCommand(HG_Read_fileDefinedEntity hg_Read_filedefined)
        {
            // Returns whatever BaseDal.InsertCommand reports for the row added to
            // HG_Read_fileDefined.
            return this.dal.InsertCommand(hg_Read_filedefined, "HG_Read_fileDefined");
        }
        #endregion

        #region 修改文件自定义属性
        /// <summary>
        /// 修改文件自定义属性
        /// </summary>
        /// <param name="HG_Read_fileDefined"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_Read_fileDefinedEntity hg_Read_filedefined)
        {
            // Returns whatever BaseDal.UpdateCommand reports for the row in HG_Read_fileDefined.
            return this.dal.UpdateCommand(hg_Read_filedefined, "HG_Read_fileDefined");
        }
        #endregion

        #region 得到对象实体 /// <summary>
        /// <summary>
        /// 得到对象实体
        /// </summary>
        /// <param name="hg_Read_filedefined"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public HG_Read_fileDefinedEntity SelectCommandReader(HG_Read_fileDefinedEntity hg_Read_filedefined, string where)
        {
            // The where argument filters the rows; the first matching row is the one mapped.
            DbDataReader dataReader = this.dal.SelectCommandReader("select * from HG_Read_fileDefined" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is mapped; when there is no row, the passed entity is returned
            // unchanged.
            if (dataReader.Read())
            {
                try
                {
                    // ToString turns DBNull into "", so NULL columns are skipped and the entity
                    // keeps its earlier value for that field.
                    if (!string.IsNullOrEmpty(dataReader["id"].ToString()))
                    {
                        hg_Read_filedefined.id = Convert.ToInt32(dataReader["id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dataReader["fileId"].ToString()))
                    {
                        hg_Read_filedefined.fileId = Convert.ToInt32(dataReader["fileId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dataReader["userDefinedId"].ToString()))
                    {
                        hg_Read_filedefined.userDefinedId = Convert.ToInt32(dataReader["userDefinedId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dataReader["value"].ToString()))
                    {
                        hg_Read_filedefined.value = Convert.ToString(dataReader["value"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closing the reader before the rethrow keeps a failed conversion from leaving
                    // it open.
                    dataReader.Close();
                    throw ex;
                }
            }
            dataReader.Close();
            return hg_Read_filedefined;
        }
        #endregion

        #region 根据fileid查询自定义与文件属性关系
        /// <summary>
        /// 根据fileid查询自定义与文件属性关系
        /// </summary>
        /// <param name="FileId"></param>
        /// <returns></returns>
        public DataTable SelectFileDefinedByFileID(string FileId,string definedId)
        {
            Hashtable ht = new Hashtable();
            // Both IDs are bound as strings, and the query returns every link for this file and
            // attribute pair.
            ht["fileId"] = FileId;
            ht["userDefinedId"] = definedId;
            string sql = "select * from HG_Read_fileDefined where fileId=@fileId and userDefinedId=@userDefinedId";
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 根据属性ID查询自定义与文件属性关系
        /// <summary>
        /// 根据属性ID查询自定义与文件属性关系
        /// </summary>
        /// <param name="definedId"></param>
        /// <returns></returns>
        public DataTable SelectFileDefinedByDefinedID(string definedId)
        {
            Hashtable ht = new Hashtable();
            ht["userDefinedId"] = definedId;
            string sql = "select * from HG_Read_fileDefined where  userDefinedId=@userDefinedId";
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 根据fileID查询自定义属性和值
        /// <summary>
        ///  根据fileID查询自定义属性和值
        /// </summary>
        /// <param name="fileID"></param>
        /// <returns></returns>
        public DataTable SelectFileDefinedByFileID(int fileID)
        {
            Hashtable ht = new Hashtable();
            ht["fileID"] = fileID;
            string sql = "select * from HG_Read_fileDefined where  fileId=@fileID";
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 根据fileID查询自定义属性和值(联合查询出中文名称)
        /// <summary>
        ///  根据fileID查询自定义属性和值
        /// </summary>
        /// <param name="fileID"></param>
        /// <returns></returns>
        public DataTable SelectFileDefine(int fileID)
        {
            Hashtable ht = new Hashtable();
            ht["fileID"] = fileID;
            // The left join keeps link rows whose userDefinedId has no match in
            // HG_Read_userDefined, with the joined columns NULL.
            string sql = "select * from HG_Read_fileDefined a left join HG_Read_userDefined b on a.userDefinedId=b.id where  a.fileId=@fileID";
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        /// <summary>
        /// 查询资源文件
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public DataTable Search(Hashtable ht)
        {
            string sql = "select * from HG_Read_fileDefined where value  in (";
            Hashtable param = new Hashtable();
            // Only the values of ht are used; the keys are ignored, and Hashtable enumeration
            // order is not insertion order.
            IDictionaryEnumerator IDE = ht.GetEnumerator();
            // The first enumerated value is always bound as @value0, even when it is empty; an
            // empty ht makes IDE.Value throw InvalidOperationException.
            IDE.MoveNext();
            param["value0"] = IDE.Value.ToString();
            sql += "@value0";
            int n = 1;
            // Later empty values are skipped, and n grows only when a value is bound; for example,
            // the values "red", "", "blue" in that order give IN(@value0,@value1).
            while (IDE.MoveNext())
            {
                if (IDE.Value.ToString() != "")
                {
                    param["value" + n] = IDE.Value.ToString();
                    sql += ",@value" + n;
                    n++;
                }
            }
            sql += ")";
            return dal.SelectCommand(sql, param);
        }

        #region 判断属性是否选中
        /// <summary>
        /// 根据fileid查询自定义与文件属性关系
        /// </summary>
        /// <param name="FileId"></param>
        /// <returns></returns>
        public bool CheckOn(string FileId, string definedId)
        {            
            Hashtable ht = new Hashtable();
            ht["fileId"] = FileId;
            ht["userDefinedId"] = definedId;
            string sql = "select * from HG_Read_fileDefined where fileId=@fileId and userDefinedId=@userDefinedId";
            DataTable dt = dal.SelectCommand(sql, ht);
            // Any matching link counts as checked, and the row contents are not inspected.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 删除取消选中属性
        /// <summary>
        /// 删除取消选中属性
        /// </summary>
        /// <param name="FileId"></param>
        /// <returns></returns>
        public int Delete(string FileId, string definedId)
        {
            Hashtable ht = new Hashtable();
            ht["fileId"] = FileId;
            ht["userDefinedId"] = definedId;
            string sql = "delete from HG_Read_fileDefined where fileId=@fileId and userDefinedId=@userDefinedId";
            // Removes every link row for the pair and returns DeleteCommand's result.
            return dal.DeleteCommand(sql,ht);
        }

        #region 修改文件属性(内部使用的工具方法)
        /// <summary>
        /// 修改文件属性(内部使用的工具方法)
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="ht"></param>
        /// <returns></returns>
        public int UpdateAttribute(string strPwd, string sql, Hashtable ht)
        {
            // The caller's SQL and parameters run only when strPwd equals this fixed string; any
            // other value returns 0 without touching the database.
            if (strPwd == "YOUR_ATTRIBUTE_TOOL_PASSWORD")
            {
                return this.dal.UpdateCommand(sql, ht);
            }
            return 0;
        }
        #endregion
        #endregion
    }
}
