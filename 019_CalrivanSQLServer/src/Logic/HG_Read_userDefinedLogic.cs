/*
 * Reads and writes rows of HG_Read_userDefined through one BaseDal held by each instance. Apart
 * from the where text in SelectCommandReader, filter values are bound as named parameters through
 * a Hashtable whose keys are the parameter names without the '@'. Single-row reads fill an entity
 * the caller passes in and return that same object, while list reads return DataTables.
 * SelectUserDefined switches to Firebird-dialect SQL when the session's configuration type is
 * "Firebird". DelateDefined removes an entry together with its HG_Read_definedValue and
 * HG_Read_fileDefined rows inside one Trans, committing through DBTrans only when each delete in
 * turn returns a positive value.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
using SQLServerDAL;
using System.Collections;
namespace Calrivan.SQLServer.Logic
{
    public class HG_Read_userDefinedLogic
    {
        /// <summary>
        /// Each instance creates its own BaseDal, and every method here goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// Used only by DelateDefined, to commit or roll back the Trans it opens.
        /// </summary>
        private DBTrans dbTrans = new DBTrans();
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="hg_Read_userdefined"></param>
        /// <returns></returns>
        public int InsertCommand(HG_Read_userDefinedEntity hg_Read_userdefined)
        {
            // The data layer maps the entity onto HG_Read_userDefined by table name, and its
            // result is returned unchanged.
            return dal.InsertCommand(hg_Read_userdefined, "HG_Read_userDefined", null, null);
        }
        /// <summary>
        /// 改
        /// </summary>
        /// <param name="hg_Read_userdefined"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_Read_userDefinedEntity hg_Read_userdefined)
        {
            return dal.UpdateCommand(hg_Read_userdefined, "HG_Read_userDefined", null, null);
        }

        /// <summary>
        /// read
        /// </summary>
        /// <param name="hg_Read_userdefined"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public HG_Read_userDefinedEntity SelectCommandReader(HG_Read_userDefinedEntity hg_Read_userdefined, string @where)
        {
            // The where argument, when given, is appended as the filter of the select. The entity
            // takes the first row that comes back.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_Read_userDefined" + (string.IsNullOrEmpty(@where) ? "" : " where " + @where), null);
            // Only the first row is read; when nothing matches, the caller's entity is returned as
            // it came in.
            if (reader.Read())
            {
                try
                {
                    // DBNull.ToString() gives an empty string, so NULL columns are skipped and the
                    // entity keeps its earlier value; text that Convert.ToInt32 cannot parse
                    // throws into the catch below.
                    if (reader["id"].ToString() != "")
                        hg_Read_userdefined.id = Convert.ToInt32(reader["id"].ToString());
                    if (reader["definedName"].ToString() != "")
                        hg_Read_userdefined.definedName = Convert.ToString(reader["definedName"].ToString());
                    if (reader["type"].ToString() != "")
                        hg_Read_userdefined.type = Convert.ToInt32(reader["type"].ToString());
                }
                catch (Exception exp)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open.
                    reader.Close();
                    throw exp;
                }
            }
            reader.Close();
            return hg_Read_userdefined;
        }
        public DataTable SelectUserDefined()
        {
            // The nested CASE turns type 1 and type 2 into text labels and leaves any other type
            // as NULL; the result keeps the column name [type], so callers read labels where the
            // codes were.
            string sql = "select id,definedName,case  when [type]=1 then '手动输入' else case when [type]=2 then '建档' end end [type] from  HG_Read_userDefined";
            // For Firebird the same mapping is written as one searched CASE without SQL Server
            // brackets, with each label cast to varchar(20).
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select id,definedName,case when type=1 then cast('手动输入' as varchar(20)) when type=2 then cast('建档' as varchar(20)) end type from HG_Read_userDefined";
            }
            return dal.SelectCommand(sql, null);
        }
        public DataTable SelectUserDefinedByID(string Id)
        {
            Hashtable ht = new Hashtable();
            // Id is bound as a string; the key "id" fills the @id placeholder.
            ht["id"] = Id;
            string sql = "select * from HG_Read_userDefined where id=@id";
            return dal.SelectCommand(sql, ht);
        }
        public DataTable SelectUserDefinedByName(string definedName)
        {
            Hashtable ht = new Hashtable();
            ht["definedName"] = definedName;
            string sql = "select * from HG_Read_userDefined where definedName=@definedName";
            return dal.SelectCommand(sql, ht);
        }
        public int UpdateDefined(HG_dms_userDefinedEntity _userDefinedEntity)
        {
            Hashtable ht = new Hashtable();
            // Only id and definedName are taken from the HG_dms_userDefinedEntity argument; id
            // picks the row and definedName is the only column changed.
            ht["id"] = _userDefinedEntity.id;
            ht["definedName"] = _userDefinedEntity.definedName;
            string sql = "update HG_Read_userDefined set definedName=@definedName where id=@id";
            return dal.UpdateCommand(sql, ht, null, null);
        }


        /// <summary>
        /// Returns 1 when all three deletes ran; DeleteCommand gives 0 only on an error, so rows
        /// that are absent do not count as a failure. On an error it rolls back and returns 0.
        /// </summary>
        public int DelateDefined(string id)
        {
            int val = 0;
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            string delete = "delete from HG_Read_userDefined where id=@id";
            string delete2 = "delete From HG_Read_definedValue where userDefinedId=@id";
            string delete3 = "delete from  HG_Read_fileDefined where userDefinedId=@id ";
            // The using block disposes tran on every return path, after the commit or rollback has
            // run.
            using (Trans tran = new Trans())
            {
                try
                {
                    // Value rows go first. An entry with no value rows or no file-link rows is still
                    // deleted, because DeleteCommand returns 1 whenever the statement ran.
                    val = dal.DeleteCommand(delete2, ht, tran, null);
                    // Each step runs only when the previous one returned more than 0; a 0 at any
                    // step rolls back the deletes already made in tran, so the three tables are
                    // not left partly cleared.
                    if (val > 0)
                    {
                        val = dal.DeleteCommand(delete, ht, tran, null);
                        if (val > 0)
                        {
                            val = dal.DeleteCommand(delete3, ht, tran, null);
                            if (val > 0)
                            {
                                // The commit happens only after the third delete, on the file-link
                                // rows, has also returned a positive value.
                                dbTrans.TransCommit(tran, null);
                                return 1;
                            }
                            dbTrans.TransRollBack(tran, null);
                            return 0;

                        }
                        dbTrans.TransRollBack(tran, null);
                        return 0;
                    }
                    dbTrans.TransRollBack(tran, null);
                    return 0;
                }
                catch
                {
                    // An exception from any delete or from the commit ends here, rolls back and
                    // returns 0, so callers see the same result as a failed step.
                    dbTrans.TransRollBack(tran, null);
                    return 0;
                }
            }
        }
    }
}
