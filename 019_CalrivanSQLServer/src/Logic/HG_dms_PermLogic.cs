using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using System.Drawing;

using FirebirdSql.Data.FirebirdClient;
using Calrivan.SQLServer.Dal;
using Microsoft.VisualBasic;
using Zenravik.Comm.Entity;
using SQLServerDAL.DriverDocment;
using SQLServerDAL.Helper;
using System.Data.Common;
using SQLServer.Session;
using System.IO;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_PermLogic
    {
        /// <summary>
        /// Supplies GetSonDirInfo, whose first row's permSum column is the source of both StrPerm
        /// overloads.
        /// </summary>
        private DriveTreeCreate create = new DriveTreeCreate();
        /// <summary>
        /// Resolves file records by path or id, and converts paths with StrContraryPath and
        /// StrPathID before folder lookups and inserts.
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// Resolves folder records by path or id; DelFolderall also writes folder state changes
        /// back through it.
        /// </summary>
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// Loads the state flags (state_cycle, state_reset, state_apply) that the move and delete
        /// checks refuse on.
        /// </summary>
        HG_dms_fileStateLogic filestate = new HG_dms_fileStateLogic();
        /// <summary>
        /// Counts a file's relevance links; cyclefile refuses deletion when this count is above
        /// zero.
        /// </summary>
        HG_dms_fileRelevanceLogic fileRelevance = new HG_dms_fileRelevanceLogic();
        /// <summary>
        /// Counts BOM links for a file or folder; every move and delete check refuses when the
        /// count is above zero.
        /// </summary>
        RENTANEX_bomfileLogic bomfile = new RENTANEX_bomfileLogic();
        HG_dms_fileCommentLogic fileComment = new HG_dms_fileCommentLogic();

        /// <summary>
        /// Used only by cyclefile to look for workflow records on a file whose state_cycle is 0.
        /// </summary>
        HG_WF_processrecordsLogic _Vdm_recordsLogic = new HG_WF_processrecordsLogic();

        /// <summary>
        /// Reports whether a user or group is an administrator; InsertPermFile drops such members
        /// before writing any row.
        /// </summary>
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        /// <summary>
        /// Single data-access object shared by every query, update and stored procedure call in
        /// this class.
        /// </summary>
        BaseDal dal = new BaseDal();

        /// <summary>
        /// Commits or rolls back the explicit transactions opened by the two DeletePerm overloads.
        /// </summary>
        DBTrans dbtrans = new DBTrans();



        /// <summary>
        /// Hands the whole entity to the generic insert for HG_dms_Perm and returns whatever count
        /// the data layer reports.
        /// </summary>
        public int InsertCommand(HG_dms_PermEntity hg_dms_perm)
        {
            return dal.InsertCommand(hg_dms_perm, "HG_dms_Perm");
        }

        /// <summary>
        /// Generic update of one HG_dms_Perm row from the entity; null is passed as the third
        /// argument as it stands, and the data layer's count is returned.
        /// </summary>
        public int UpdateCommand(HG_dms_PermEntity hg_dms_perm)
        {
            return dal.UpdateCommand(hg_dms_perm, "HG_dms_Perm", null);
        }

        /// <summary>
        /// Re-points every permission row of one object to another; for example file_id 12,
        /// file_type 0 rows become file_id 40, file_type 1 rows when called with (40, 1, 12, 0).
        /// The Hashtable keys must match the @ names in the SQL text.
        /// </summary>
        public int UpdateCommand(int newfile_id, int newfile_type, int file_id, int file_type)
        {
            Hashtable table = new Hashtable();
            table["newfile_id"] = newfile_id;
            table["newfile_type"] = newfile_type;

            table["file_id"] = file_id;
            table["file_type"] = file_type;
            return dal.UpdateCommand("update HG_dms_perm set file_id=@newfile_id , file_type=@newfile_type\r\n                                        where file_id=@file_id and file_type=@file_type", table);
        }

        /// <summary>
        /// Removes the row or rows for one member on one object. Returns 1 once the commit line is
        /// reached, and 0 when the delete or commit throws or when the configured database kind
        /// matches neither case.
        /// </summary>
        public int DeletePerm(int perm_memberId, int perm_memberType, int perm_fileid, int perm_filetype)
        {
            Hashtable table = new Hashtable();
            table["perm_memberId"] = perm_memberId;
            table["perm_memberType"] = perm_memberType;
            table["perm_fileid"] = perm_fileid;
            table["perm_filetype"] = perm_filetype;

            // The parameter names perm_fileid and perm_filetype differ from the column names; only
            // the Hashtable keys have to match the @ names.
            string strSql = @"delete from HG_dms_Perm where perm_memberId=@perm_memberId
                                                and perm_memberType=@perm_memberType
                                                and file_id=@perm_fileid
                                                and file_type=@perm_filetype
                                                ";
            // The configured kind decides which transaction class and which DeleteCommand and
            // TransCommit overloads are used; any other text skips both branches.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // The using block disposes the transaction after either the commit or the
                    // rollback has run.
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            // The SQL Server overload takes the transaction as its third argument,
                            // while the Firebird branch below passes null there and its FbTrans as
                            // the fourth; TransCommit and TransRollBack follow the same pattern.
                            dal.DeleteCommand(strSql, table, trans);
                            dbtrans.TransCommit(trans);
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            // The exception is not passed on; after the rollback the caller only
                            // sees 0 and cannot tell why the delete failed.
                            dbtrans.TransRollBack(trans);
                            return 0;
                        }
                    }
                // Same steps as the SQL Server branch, with the Firebird transaction in the last
                // argument of each call.
                case "Firebird":
                    using (FbTrans trans = new FbTrans())
                    {
                        try
                        {
                            dal.DeleteCommand(strSql, table, null, trans);
                            dbtrans.TransCommit(null, trans);
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            dbtrans.TransRollBack(null, trans);
                            return 0;
                        }
                    }
            }
            // Reached only when GetcfgType is neither "SQLServer" nor "Firebird", in which case no
            // delete has been attempted.
            return 0;
        }
        /// <summary>
        /// Deletes every member's row for one file or folder without an explicit transaction;
        /// returns the data layer's count, or 0 when the call throws.
        /// </summary>
        public int DeletePermByFileid(int file_id, int file_type)
        {
            try
            {
                Hashtable table = new Hashtable();
                table["fileid"] = file_id;
                table["filetype"] = file_type;

                string strsql = "delete from HG_dms_Perm where file_id=@fileid and file_type=@filetype";
                return dal.DeleteCommand(strsql, table);
            }
            catch (Exception exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same transaction pattern as the member-based DeletePerm, keyed on perm_ID alone: 1 after
        /// a commit, 0 after a rollback or for an unknown database kind.
        /// </summary>
        public int DeletePerm(string perm_ID)
        {
            Hashtable table = new Hashtable();
            table["perm_ID"] = perm_ID;

            string strSql = @"delete from HG_dms_Perm where perm_ID=@perm_ID";
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            dal.DeleteCommand(strSql, table, trans);
                            dbtrans.TransCommit(trans);
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            dbtrans.TransRollBack(trans);
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans trans = new FbTrans())
                    {
                        try
                        {
                            dal.DeleteCommand(strSql, table, null, trans);
                            dbtrans.TransCommit(null, trans);
                            return 1;
                        }
                        catch (Exception ex)
                        {
                            dbtrans.TransRollBack(null, trans);
                            return 0;
                        }
                    }
            }
            return 0;
        }

        /// <summary>
        /// Fills the passed entity from the row with the given perm_ID and returns that same
        /// instance. When no row exists the entity comes back unchanged, so callers see whatever
        /// values it already held.
        /// </summary>
        public HG_dms_PermEntity SelectCommandReader(HG_dms_PermEntity hg_dms_perm, string perm_ID)
        {
            Hashtable table = new Hashtable();
            table["perm_ID"] = perm_ID;

            // The reader stays open until one of the Close calls below, so every path out of this
            // method closes it before returning or rethrowing.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_Perm where perm_ID=@perm_ID", table);
            if(dr.Read())
            {
                try
                {
                    // A DBNull column's ToString() is the empty string, so null columns are
                    // skipped and the entity's existing value for that field is kept.
                    if (String.IsNullOrEmpty(dr["perm_ID"].ToString()) == false)
                    {
                        // Each value goes through its string form before conversion; a non-numeric
                        // string makes Convert.ToInt32 throw, which lands in the catch below.
                        hg_dms_perm.perm_ID = Convert.ToInt32(dr["perm_ID"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["HG_M_ID"].ToString()) == false)
                    {
                        hg_dms_perm.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_memberId"].ToString()) == false)
                    {
                        hg_dms_perm.perm_memberId = Convert.ToInt32(dr["perm_memberId"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_memberType"].ToString()) == false)
                    {
                        hg_dms_perm.perm_memberType = Convert.ToInt32(dr["perm_memberType"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["file_id"].ToString()) == false)
                    {
                        hg_dms_perm.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["file_type"].ToString()) == false)
                    {
                        hg_dms_perm.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_startTime"].ToString()) == false)
                    {
                        // Convert.ToDateTime parses the text using the current culture, so the
                        // stored date text must be readable in that culture.
                        hg_dms_perm.perm_startTime = Convert.ToDateTime(dr["perm_startTime"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_expiredTime"].ToString()) == false)
                    {
                        hg_dms_perm.perm_expiredTime = Convert.ToDateTime(dr["perm_expiredTime"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_authorId"].ToString()) == false)
                    {
                        hg_dms_perm.perm_authorId = Convert.ToInt32(dr["perm_authorId"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_inherit"].ToString()) == false)
                    {
                        hg_dms_perm.perm_inherit = Convert.ToInt32(dr["perm_inherit"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_ifinherit"].ToString()) == false)
                    {
                        hg_dms_perm.perm_ifinherit = Convert.ToInt32(dr["perm_ifinherit"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_All"].ToString()) == false)
                    {
                        hg_dms_perm.perm_All = Convert.ToInt32(dr["perm_All"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_bottom"].ToString()) == false)
                    {
                        hg_dms_perm.perm_bottom = Convert.ToInt32(dr["perm_bottom"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_code"].ToString()) == false)
                    {
                        hg_dms_perm.perm_code = Convert.ToString(dr["perm_code"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed here because an exception skips the Close after the if
                    // block.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_perm;
        }

        /// <summary>
        /// Runs the stored procedure HG_SelectUserInfo with no parameters and returns its result
        /// table unchanged.
        /// </summary>
        public DataTable Select()
        {
            return dal.SelectCommandStored("HG_SelectUserInfo");

        }

        /// <summary>
        /// Deletes every permission row carrying the given HG_M_ID value; the returned count comes
        /// from the data layer.
        /// </summary>
        public int DeletePermMid(string id)
        {
            Hashtable table = new Hashtable();
            table["HG_M_ID"] = id;

            // SQL Server accepts DELETE without FROM, while Firebird needs the FROM keyword, so
            // the text is swapped when the configured kind is Firebird.
            string strsql = "delete HG_dms_Perm where HG_M_ID=@HG_M_ID";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strsql = "delete from HG_dms_Perm where HG_M_ID=@HG_M_ID";
            }
            return dal.DeleteCommand(strsql, table);

        }

        /// <summary>
        /// Returns every member's row for one file or folder, one row per stored permission.
        /// </summary>
        public DataTable SelectFileFolderPerm(int fileID, int type)
        {
            Hashtable table = new Hashtable();
            table["fileID"] = fileID;
            table["fileType"] = type;

            string strSql = "select * from HG_dms_Perm where file_id=@fileID and file_type=@fileType";
            return dal.SelectCommand(strSql, table);
        }

        /// <summary>
        /// Writes perm_bottom 3 on the object's rows whose perm_ifinherit is 0; rows with any other
        /// perm_ifinherit value are left as they are. Returns the data layer's count.
        /// </summary>
        public int CancelInherit(int fileID, int type)
        {
            Hashtable table = new Hashtable();
            table["fileID"] = fileID;
            table["fileType"] = type;

            string strSql = "update HG_dms_Perm set perm_bottom=3 where file_id=@fileID and file_type=@fileType and perm_ifinherit=0";
            return dal.UpdateCommand(strSql, table);
        }

        /// <summary>
        /// Same filter as CancelInherit; the only difference is the value 35 written into
        /// perm_bottom.
        /// </summary>
        public int Inherit(int fileID, int type)
        {
            Hashtable table = new Hashtable();
            table["fileID"] = fileID;
            table["fileType"] = type;

            string strSql = "update HG_dms_Perm set perm_bottom=35 where file_id=@fileID and file_type=@fileType and perm_ifinherit=0";
            return dal.UpdateCommand(strSql, table);
        }

        /// <summary>
        /// Fills the entity from the first row matching the object and the given member id. The
        /// member type is not part of the filter, so a user and a group sharing the same id both
        /// match and whichever the database returns first wins.
        /// </summary>
        public HG_dms_PermEntity SelectReaderPerm(HG_dms_PermEntity hg_dms_perm, int group, int fileID, int type)
        {
            Hashtable table = new Hashtable();
            table["fileID"] = fileID;
            table["fileType"] = type;
            table["perm_memberId"] = group;

            // With no ORDER BY, the row read here depends on the database's return order when
            // several rows match.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_Perm where file_id=@fileID and file_type=@fileType and perm_memberId=@perm_memberId", table);
            if (dr.Read())
            {
                try
                {
                    if (String.IsNullOrEmpty(dr["perm_ID"].ToString()) == false)
                    {
                        hg_dms_perm.perm_ID = Convert.ToInt32(dr["perm_ID"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["HG_M_ID"].ToString()) == false)
                    {
                        hg_dms_perm.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_memberId"].ToString()) == false)
                    {
                        hg_dms_perm.perm_memberId = Convert.ToInt32(dr["perm_memberId"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_memberType"].ToString()) == false)
                    {
                        hg_dms_perm.perm_memberType = Convert.ToInt32(dr["perm_memberType"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["file_id"].ToString()) == false)
                    {
                        hg_dms_perm.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["file_type"].ToString()) == false)
                    {
                        hg_dms_perm.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_startTime"].ToString()) == false)
                    {
                        hg_dms_perm.perm_startTime = Convert.ToDateTime(dr["perm_startTime"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_expiredTime"].ToString()) == false)
                    {
                        hg_dms_perm.perm_expiredTime = Convert.ToDateTime(dr["perm_expiredTime"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_authorId"].ToString()) == false)
                    {
                        hg_dms_perm.perm_authorId = Convert.ToInt32(dr["perm_authorId"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_inherit"].ToString()) == false)
                    {
                        hg_dms_perm.perm_inherit = Convert.ToInt32(dr["perm_inherit"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_ifinherit"].ToString()) == false)
                    {
                        hg_dms_perm.perm_ifinherit = Convert.ToInt32(dr["perm_ifinherit"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_All"].ToString()) == false)
                    {
                        hg_dms_perm.perm_All = Convert.ToInt32(dr["perm_All"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_bottom"].ToString()) == false)
                    {
                        hg_dms_perm.perm_bottom = Convert.ToInt32(dr["perm_bottom"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_code"].ToString()) == false)
                    {
                        hg_dms_perm.perm_code = Convert.ToString(dr["perm_code"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_perm;
        }

        /// <summary>
        /// Fills the entity from the first row for the object regardless of member; with several
        /// members on the object, which row is used depends on the database's return order.
        /// </summary>
        public HG_dms_PermEntity SelectReaderPerm(HG_dms_PermEntity hg_dms_perm, int fileID, int type)
        {
            Hashtable table = new Hashtable();
            table["fileID"] = fileID;
            table["fileType"] = type;

            DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_Perm where file_id=@fileID and file_type=@fileType", table);
            if (dr.Read())
            {
                try
                {
                    if (String.IsNullOrEmpty(dr["perm_ID"].ToString()) == false)
                    {
                        hg_dms_perm.perm_ID = Convert.ToInt32(dr["perm_ID"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["HG_M_ID"].ToString()) == false)
                    {
                        hg_dms_perm.HG_M_ID = Convert.ToInt32(dr["HG_M_ID"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_memberId"].ToString()) == false)
                    {
                        hg_dms_perm.perm_memberId = Convert.ToInt32(dr["perm_memberId"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_memberType"].ToString()) == false)
                    {
                        hg_dms_perm.perm_memberType = Convert.ToInt32(dr["perm_memberType"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["file_id"].ToString()) == false)
                    {
                        hg_dms_perm.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["file_type"].ToString()) == false)
                    {
                        hg_dms_perm.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_startTime"].ToString()) == false)
                    {
                        hg_dms_perm.perm_startTime = Convert.ToDateTime(dr["perm_startTime"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_expiredTime"].ToString()) == false)
                    {
                        hg_dms_perm.perm_expiredTime = Convert.ToDateTime(dr["perm_expiredTime"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_authorId"].ToString()) == false)
                    {
                        hg_dms_perm.perm_authorId = Convert.ToInt32(dr["perm_authorId"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_inherit"].ToString()) == false)
                    {
                        hg_dms_perm.perm_inherit = Convert.ToInt32(dr["perm_inherit"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_ifinherit"].ToString()) == false)
                    {
                        hg_dms_perm.perm_ifinherit = Convert.ToInt32(dr["perm_ifinherit"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_All"].ToString()) == false)
                    {
                        hg_dms_perm.perm_All = Convert.ToInt32(dr["perm_All"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_bottom"].ToString()) == false)
                    {
                        hg_dms_perm.perm_bottom = Convert.ToInt32(dr["perm_bottom"].ToString());
                    }
                    if (String.IsNullOrEmpty(dr["perm_code"].ToString()) == false)
                    {
                        hg_dms_perm.perm_code = Convert.ToString(dr["perm_code"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_perm;
        }

        /// <summary>
        /// Returns a row when the user holds the permission whose perm_Ename is 'AuthorityAdd' with
        /// up_ifhandle 1, and an empty table otherwise. The WHERE test on perm_Ename drops the rows
        /// the left join leaves unmatched, so it behaves like an inner join.
        /// </summary>
        public DataTable SelectAuthorityAdd(int userID)
        {
            Hashtable table = new Hashtable();
            table["userID"] = userID;

            string strSql = @"select user_id from HG_dms_UserPerm up
			                left join HG_dms_permission perm on up.perm_index=perm.perm_index
			                where user_id=@userID and perm_Ename='AuthorityAdd' and up_ifhandle=1";
            return dal.SelectCommand(strSql, table);
        }

        /// <summary>
        /// Returns the single character of the user's permission bit string at position sno, "1"
        /// for granted and "0" otherwise. For type 0, a path whose last segment is ECM.hgoo returns
        /// "1" with no database lookup.
        /// </summary>
        public string StrPerm(int userID, string strPath, int type, int sno)
        {
            if (type == 0)
            {
                DirectoryInfo info = new DirectoryInfo(strPath);
                // DirectoryInfo.Name gives the last path segment whether or not the path exists on
                // disk, so this test works on a file path as well.
                if (info.Name == "ECM.hgoo")
                {
                    return "1";
                }
            }
            // The arguments 65536 and -1 are passed as they stand; only the permSum column of the
            // first returned row is read.
            DataTable dt = create.GetSonDirInfo(userID, 65536, -1, strPath, type);
            // When no row comes back, every position stays "0", so any sno from 0 to 9 returns
            // "0".
            string strPerm = "0000000000";
            if (dt.Rows.Count > 0)
            {
                // Convert.ToString(value, 2) writes the most significant bit first; an empty
                // permSum counts as 0. For permSum 6 the binary text is "110", padded to
                // "0000000110".
                strPerm = Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                // Reversing puts bit n at index n: "0000000110" becomes "0110000000", so sno 1 and
                // sno 2 return "1". Values above 1023 give more than ten characters, and an sno
                // past the end makes Substring throw.
                strPerm = Strings.StrReverse(strPerm);
            }
            string result = strPerm.Substring(sno, 1);
            return result;
        }

        /// <summary>
        /// Returns the whole reversed bit string, with bit n at index n. As in the overload above,
        /// an empty permSum here is mapped to 0 before Convert.ToInt32.
        /// </summary>
        public string StrPerm(int userID, string strpath, int type)
        {
            DataTable dt = create.GetSonDirInfo(userID, 65536, -1, strpath, type);
            string strPerm = "0000000000";
            if (dt.Rows.Count > 0)
            {
                strPerm = Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                strPerm = Strings.StrReverse(strPerm);
            }
            // Callers index this string themselves; with no matching row it is the ten-character
            // all-zero string.
            return strPerm;
        }

        /// <summary>
        /// Resolves the path to a folder (type 1) or file (type 0) and appends its permission rows,
        /// rendered with icons, to Permdt. A type other than 0 or 1 leaves dt as a new table with
        /// no rows, so nothing is appended.
        /// </summary>
        public void SelectfilePerm(string path, int type, DataTable Permdt)
        {
            DataTable dt = new DataTable();
            if (type == 1)
            {
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                // Looks the folder up by path; a folder_id above 0 means a stored folder record
                // was found.
                folderLogic.SelectCommandReader(folder, path);

                if (folder.folder_id > 0)
                {
                    dt = SelectfilePerm(folder.folder_id, type);
                }
                else
                {
                    // Calling the procedure with id 0 and type 1 serves to get the result's column
                    // layout; Clear drops any rows so that SetDrivePermList can fill the same
                    // layout by column position.
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    // An unregistered path that also does not exist on disk leaves dt empty, and
                    // Permdt receives no rows.
                    if (Directory.Exists(strPath))
                    {
                        DirectoryInfo info = new DirectoryInfo(strPath);
                        // The climb starts from the folder's parent, because the folder itself has
                        // no stored record.
                        int parentPerm = ReParentFolderInfo(info.Parent.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }
            else if (type == 0)
            {
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(file, path);

                if (file.file_id > 0)
                {
                    dt = SelectfilePerm(file.file_id, type);
                }
                else
                {
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    if (File.Exists(strPath))
                    {
                        FileInfo info = new FileInfo(strPath);
                        // For a file, the climb starts from the directory that contains it.
                        int parentPerm = ReParentFolderInfo(info.Directory.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }

            // Rows are appended, not replaced, so rows already in Permdt stay ahead of these.
            GetDrivePermList(dt, Permdt);
        }
        /// <summary>
        /// Same path resolution as SelectfilePerm, but only one page of the rows is rendered into
        /// Permdt, with start as the page number and end as the page size.
        /// </summary>
        public void SelectfilePermS(string path, int type, DataTable Permdt, int start, int end)
        {
            DataTable dt = new DataTable();
            if (type == 1)
            {
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folder, path);

                if (folder.folder_id > 0)
                {
                    dt = SelectfilePerm(folder.folder_id, type);
                }
                else
                {
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    if (Directory.Exists(strPath))
                    {
                        DirectoryInfo info = new DirectoryInfo(strPath);
                        int parentPerm = ReParentFolderInfo(info.Parent.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }
            else if (type == 0)
            {
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(file, path);

                if (file.file_id > 0)
                {
                    dt = SelectfilePerm(file.file_id, type);
                }
                else
                {
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    if (File.Exists(strPath))
                    {
                        FileInfo info = new FileInfo(strPath);
                        int parentPerm = ReParentFolderInfo(info.Directory.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }

            GetDrivePermList(dt, Permdt, start, end);
        }
        /// <summary>
        /// start is a 1-based page number and end is the page size. For start 2 and end 10 the
        /// range is rows 10 to 19; with only 15 rows pageend is cut to 15, so rows 10 to 14 are
        /// rendered. A page past the last row yields no rows.
        /// </summary>
        public void GetDrivePermList(DataTable dt, DataTable Permdt, int start, int end)
        {
            int pagestart = (start - 1) * end;
            int pageend = start * end;
            if (dt.Rows.Count < pageend)
            {
                pageend = dt.Rows.Count;
            }
            for (int i = pagestart; i < pageend; i++)
            {

                // Permdt needs the column names buildPermTable creates, and dt needs the names the
                // HG_PRO_SLECTFILEPERM result carries, such as ifdel, Rad, Only and permName.
                DataRow row = Permdt.NewRow();
                row["perm_ID"] = dt.Rows[i]["perm_ID"];
                // ifdelelete keeps the raw ifdel value, while the ifdel column further down
                // receives the tick or cross image for the same value.
                row["ifdelelete"] = dt.Rows[i]["ifdel"];

                Image pic = null;
                // Member types 0 to 3 each get their own icon; any other value leaves the image
                // cell null.
                if (dt.Rows[i]["perm_memberType"].ToString() == "0")
                {
                    // Each image is loaded from the Resources folder under the startup path;
                    // Image.FromFile throws FileNotFoundException when a file is missing, which
                    // stops the loop partway.
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\user.png");
                }
                else if (dt.Rows[i]["perm_memberType"].ToString() == "1")
                {
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\group.png");
                }
                else if (dt.Rows[i]["perm_memberType"].ToString() == "2")
                {
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\status_invisible.png");
                }
                else if (dt.Rows[i]["perm_memberType"].ToString() == "3")
                {
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\folder_user.png");
                }
                row["perm_memberType"] = pic;
                row["memberID"] = dt.Rows[i]["perm_memberID"];
                row["memberType"] = dt.Rows[i]["perm_memberType"];
                row["perm_authorId"] = dt.Rows[i]["perm_authorId"];
                row["permName"] = dt.Rows[i]["permName"];
                row["user_realName"] = dt.Rows[i]["user_realName"];
                // Only text longer than ten characters, such as a date with a time part, is parsed
                // and cut to year-month-day form; empty text from a null column leaves expiredTime
                // unset.
                if (dt.Rows[i]["perm_expiredTime"].ToString().Length > 10)
                {

                    row["expiredTime"] = DateTime.Parse(dt.Rows[i]["perm_expiredTime"].ToString()).ToString("yyyy-MM-dd");
                }
                Image imgOnly = null;
                // Each flag column shows a tick only when its text is exactly "1"; "0", null or
                // any other value shows a cross.
                if (dt.Rows[i]["Only"].ToString() == "1")
                {
                    imgOnly = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgOnly = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Only"] = imgOnly;
                Image imgRad = null;
                if (dt.Rows[i]["Rad"].ToString() == "1")
                {
                    imgRad = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgRad = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Rad"] = imgRad;

                Image imgWrite = null;
                if (dt.Rows[i]["Write"].ToString() == "1")
                {
                    imgWrite = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgWrite = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Write"] = imgWrite;
                Image imgDel = null;
                if (dt.Rows[i]["del"].ToString() == "1")
                {
                    imgDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["del"] = imgDel;
                Image imgUP = null;
                if (dt.Rows[i]["upload"].ToString() == "1")
                {
                    imgUP = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgUP = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["upload"] = imgUP;
                Image imgDown = null;
                if (dt.Rows[i]["DownLoad"].ToString() == "1")
                {
                    imgDown = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgDown = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["DownLoad"] = imgDown;

                Image imgRe = null;
                if (dt.Rows[i]["Rename"].ToString() == "1")
                {
                    imgRe = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgRe = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Rename"] = imgRe;
                Image imgPerm = null;
                if (dt.Rows[i]["SetPerm"].ToString() == "1")
                {
                    imgPerm = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgPerm = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["SetPerm"] = imgPerm;
                Image imgIfDel = null;
                if (dt.Rows[i]["ifdel"].ToString() == "1")
                {
                    imgIfDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgIfDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["ifdel"] = imgIfDel;

                // The InternalPreview and ExternalPreview columns of buildPermTable are not set
                // here and stay null in each added row.
                Permdt.Rows.Add(row);
            }
        }

        /// <summary>
        /// Resolves the path the same way as SelectfilePermS and returns how many rows that call
        /// would page over, which gives the total for page-count calculations.
        /// </summary>
        public int GetSUM(string path, int type)
        {
            DataTable dt = new DataTable();
            if (type == 1)
            {
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folder, path);

                if (folder.folder_id > 0)
                {
                    dt = SelectfilePerm(folder.folder_id, type);
                }
                else
                {
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    if (Directory.Exists(strPath))
                    {
                        DirectoryInfo info = new DirectoryInfo(strPath);
                        int parentPerm = ReParentFolderInfo(info.Parent.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }
            else if (type == 0)
            {
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(file, path);

                if (file.file_id > 0)
                {
                    dt = SelectfilePerm(file.file_id, type);
                }
                else
                {
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    if (File.Exists(strPath))
                    {
                        FileInfo info = new FileInfo(strPath);
                        int parentPerm = ReParentFolderInfo(info.Directory.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }
            return dt.Rows.Count;
        }

        /// <summary>
        /// Runs the same path resolution as SelectfilePerm but returns the unrendered rows,
        /// including rows borrowed from an ancestor folder, instead of filling the grid table.
        /// </summary>
        public DataTable SelectfilePerm_test(string path, int type, DataTable Permdt)
        {
            DataTable dt = new DataTable();
            if (type == 1)
            {
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folder, path);

                if (folder.folder_id > 0)
                {
                    dt = SelectfilePerm(folder.folder_id, type);
                }
                else
                {
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    if (Directory.Exists(strPath))
                    {
                        DirectoryInfo info = new DirectoryInfo(strPath);
                        int parentPerm = ReParentFolderInfo(info.Parent.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }
            else if (type == 0)
            {
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(file, path);

                if (file.file_id > 0)
                {
                    dt = SelectfilePerm(file.file_id, type);
                }
                else
                {
                    dt = SelectfilePerm(0, 1);
                    dt.Clear();
                    string strPath = path;
                    if (File.Exists(strPath))
                    {
                        FileInfo info = new FileInfo(strPath);
                        int parentPerm = ReParentFolderInfo(info.Directory.FullName);
                        SetDrivePermList(dt, type, parentPerm);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Runs HG_PRO_SLECTFILEPERM with parameters a (object id) and b (object type). The column
        /// order of its result is what SetDrivePermList copies by index, and its column names are
        /// what GetDrivePermList reads.
        /// </summary>
        public DataTable SelectfilePerm(int id, int type)
        {
            Hashtable table = new Hashtable();
            table["a"] = id;
            table["b"] = type;

            return dal.SelectCommandStored("HG_PRO_SLECTFILEPERM", table);
        }

        /// <summary>
        /// Climbs from the given directory toward the root until it finds a folder with a stored
        /// record, and returns that folder's id.
        /// </summary>
        public int ReParentFolderInfo(string parenPath)
        {
            try
            {
                // The lookup uses the converted path, while the climb below uses the path as
                // given, so both forms have to refer to the same directory.
                string path = fileLogic.StrContraryPath(parenPath);

                DirectoryInfo info = new DirectoryInfo(parenPath);

                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folder, path);

                if (folder.folder_id > 0)
                {
                    return folder.folder_id;
                }
                else
                {
                    // Each step recurses on the parent directory; at a drive root
                    // DirectoryInfo.Parent is null, so reaching the root without a match ends in a
                    // NullReferenceException, which the catch passes on.
                    return ReParentFolderInfo(info.Parent.FullName);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the permission rows of folder id into dt by column position, so dt must have at
        /// least 28 columns in the same order as the procedure result. The source is read as a
        /// folder (type 1) whatever type is given.
        /// </summary>
        public void SetDrivePermList(DataTable dt, int type, int id)
        {
            DataTable dtperm = SelectfilePerm(id, 1);
            for (int i = 0; i < dtperm.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = dtperm.Rows[i][0];
                row[1] = dtperm.Rows[i][1];
                row[2] = dtperm.Rows[i][2];
                row[3] = dtperm.Rows[i][3];
                // Columns 4, 5 and 26 are not copied; they receive 0, the caller's type and 1
                // instead, and every other column from 0 to 27 is copied as it stands.
                row[4] = 0;
                row[5] = type;
                row[6] = dtperm.Rows[i][6];
                row[7] = dtperm.Rows[i][7];
                row[8] = dtperm.Rows[i][8];
                row[9] = dtperm.Rows[i][9];
                row[10] = dtperm.Rows[i][10];
                row[11] = dtperm.Rows[i][11];
                row[12] = dtperm.Rows[i][12];
                row[13] = dtperm.Rows[i][13];
                row[14] = dtperm.Rows[i][14];
                row[15] = dtperm.Rows[i][15];
                row[16] = dtperm.Rows[i][16];
                row[17] = dtperm.Rows[i][17];
                row[18] = dtperm.Rows[i][18];
                row[19] = dtperm.Rows[i][19];
                row[20] = dtperm.Rows[i][20];
                row[21] = dtperm.Rows[i][21];
                row[22] = dtperm.Rows[i][22];
                row[23] = dtperm.Rows[i][23];
                row[24] = dtperm.Rows[i][24];
                row[25] = dtperm.Rows[i][25];
                row[26] = 1;
                row[27] = dtperm.Rows[i][27];
                dt.Rows.Add(row);
            }
        }

        /// <summary>
        /// Same per-row rendering as the paged overload, applied to every row of dt in order.
        /// </summary>
        public void GetDrivePermList(DataTable dt, DataTable Permdt)
        {

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = Permdt.NewRow();
                row["perm_ID"] = dt.Rows[i]["perm_ID"];
                row["ifdelelete"] = dt.Rows[i]["ifdel"];

                Image pic = null;
                if (dt.Rows[i]["perm_memberType"].ToString() == "0")
                {
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\user.png");
                }
                else if (dt.Rows[i]["perm_memberType"].ToString() == "1")
                {
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\group.png");
                }
                else if (dt.Rows[i]["perm_memberType"].ToString() == "2")
                {
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\status_invisible.png");
                }
                else if (dt.Rows[i]["perm_memberType"].ToString() == "3")
                {
                    pic = Image.FromFile(Application.StartupPath + "\\Resources\\folder_user.png");
                }
                row["perm_memberType"] = pic;
                row["memberID"] = dt.Rows[i]["perm_memberID"];
                row["memberType"] = dt.Rows[i]["perm_memberType"];
                row["perm_authorId"] = dt.Rows[i]["perm_authorId"];
                row["permName"] = dt.Rows[i]["permName"];
                row["user_realName"] = dt.Rows[i]["user_realName"];
                if (dt.Rows[i]["perm_expiredTime"].ToString().Length > 10)
                {

                    row["expiredTime"] = DateTime.Parse(dt.Rows[i]["perm_expiredTime"].ToString()).ToString("yyyy-MM-dd");
                }
                Image imgOnly = null;
                if (dt.Rows[i]["Only"].ToString() == "1")
                {
                    imgOnly = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgOnly = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Only"] = imgOnly;
                Image imgRad = null;
                if (dt.Rows[i]["Rad"].ToString() == "1")
                {
                    imgRad = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgRad = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Rad"] = imgRad;

                Image imgWrite = null;
                if (dt.Rows[i]["Write"].ToString() == "1")
                {
                    imgWrite = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgWrite = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Write"] = imgWrite;
                Image imgDel = null;
                if (dt.Rows[i]["del"].ToString() == "1")
                {
                    imgDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["del"] = imgDel;
                Image imgUP = null;
                if (dt.Rows[i]["upload"].ToString() == "1")
                {
                    imgUP = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgUP = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["upload"] = imgUP;
                Image imgDown = null;
                if (dt.Rows[i]["DownLoad"].ToString() == "1")
                {
                    imgDown = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgDown = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["DownLoad"] = imgDown;

                Image imgRe = null;
                if (dt.Rows[i]["Rename"].ToString() == "1")
                {
                    imgRe = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgRe = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["Rename"] = imgRe;
                Image imgPerm = null;
                if (dt.Rows[i]["SetPerm"].ToString() == "1")
                {
                    imgPerm = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgPerm = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["SetPerm"] = imgPerm;
                Image imgIfDel = null;
                if (dt.Rows[i]["ifdel"].ToString() == "1")
                {
                    imgIfDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                }
                else
                {
                    imgIfDel = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                row["ifdel"] = imgIfDel;

                Permdt.Rows.Add(row);
            }
        }

        /// <summary>
        /// The passed table is never read; a new table named Perm is built and returned, so callers
        /// must use the return value.
        /// </summary>
        public DataTable buildPermTable(DataTable PermTable)
        {
            PermTable = new DataTable("Perm");
            DataColumn column = new DataColumn("perm_ID", System.Type.GetType("System.Int32"));
            // AutoIncrement numbers rows only when perm_ID is left unset; GetDrivePermList writes
            // perm_ID explicitly from the source row.
            column.AutoIncrement = true;
            PermTable.Columns.Add(column);
            column = new DataColumn("ifdelelete", typeof(int));
            PermTable.Columns.Add(column);
            column = new DataColumn("perm_memberType", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("memberID", typeof(int));
            PermTable.Columns.Add(column);
            column = new DataColumn("memberType", typeof(int));
            PermTable.Columns.Add(column);
            column = new DataColumn("perm_authorId", typeof(int));
            PermTable.Columns.Add(column);
            column = new DataColumn("permName", typeof(string));
            PermTable.Columns.Add(column);
            column = new DataColumn("user_realName", typeof(string));
            PermTable.Columns.Add(column);
            column = new DataColumn("expiredTime", typeof(string));
            PermTable.Columns.Add(column);
            column = new DataColumn("Rad", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("Only", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("InternalPreview", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("ExternalPreview", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("Write", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("del", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("upload", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("DownLoad", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("Rename", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("SetPerm", typeof(Image));
            PermTable.Columns.Add(column);
            column = new DataColumn("ifdel", typeof(Image));
            PermTable.Columns.Add(column);
            return PermTable;

        }

        /// <summary>
        /// Inserts the entity into HG_dms_Perm and discards the count the data layer returns.
        /// </summary>
        public void InserPermAdmin(HG_dms_PermEntity hgdmsperm)
        {
            dal.InsertCommand(hgdmsperm, "HG_dms_Perm");

        }

        /// <summary>
        /// Writes one permission row per member for a file (type 0) or folder (type 1).
        /// Administrator members are removed from listType, which the caller also sees afterwards;
        /// for the others an existing row is updated and a missing one inserted. Finally the pruned
        /// list goes to InserParentPerm.
        /// </summary>
        public void InsertPermFile(List<HG_PermType> listType, int fileID, int type, int ifinherit, int inherit, int userID, int iperm, int botom, string btnCode, string permtime)
        {
            string filename = "";
            int fileType = 0;
            // Only filename and fileType are kept from this lookup; a type other than 0 or 1
            // leaves filename empty and fileType 0.
            switch (type)
            {
                case 1:
                    HG_dms_folderEntity finfo = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(finfo, fileID);
                    filename = finfo.folder_path;
                    int folder_parentID = finfo.folder_parentID;
                    fileType = finfo.folder_typeflag;
                    break;
                case 0:
                    HG_dms_fileEntity fileinfo = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(fileinfo, fileID);
                    filename = fileinfo.file_path;
                    int folder_id = fileinfo.folder_id;
                    fileType = fileinfo.file_typeflag;
                    break;
            }

            // For an object whose typeflag is 2, bit 2 (value 4) of botom is cleared. For botom 7
            // the text "0000111" reversed is "1110000", index 2 is "1", so botom becomes 3; for
            // botom 3 index 2 is "0" and botom stays 3.
            if (fileType == 2)
            {
                string str = "0000000";
                str = Convert.ToString(botom, 2).PadLeft(7, '0');
                str = Strings.StrReverse(str);
                string left = str.Substring(2, 1);
                if (left == "1")
                {
                    // Subtracting 4 clears exactly that bit because the test above has shown it is
                    // set.
                    botom = botom - 4;
                }
            }
            for (int i = 0; i < listType.Count; i++)
            {
                int count = 0;
                // Only member types 0 and 1 are checked against the administrator lists; other
                // types leave count at 0 and always reach the write branch.
                switch (listType[i].MemberType)
                {
                    case 0:
                        count = userinGrp.SelectAdminUser(listType[i].ID);
                        break;
                    case 1:
                        count = userinGrp.SelectAdminGroup(listType[i].ID);
                        break;
                }
                if (count == 1)
                {
                    // Removing the member shifts later entries down by one, so i is moved back to
                    // keep the loop from skipping the next member.
                    listType.Remove(listType[i]);
                    i--;
                }
                else
                {
                    // An existing row for the same member type, member id and object decides
                    // between updating and inserting.
                    DataTable dtp = SelectRepeat(listType[i].MemberType, listType[i].ID, fileID, type);
                    if (dtp.Rows.Count > 0)
                    {
                        if (ifinherit == 0)//只有文件生效，修改权限，权限为文件夹继承的权限不修改
                        {
                            // When ifinherit is 0 the update keeps the stored perm_inherit and
                            // perm_ifinherit, whereas the else branch overwrites both with the
                            // passed values.
                            HG_dms_PermEntity entity = new HG_dms_PermEntity();
                            // The stored row is loaded first so that fields not reassigned below,
                            // such as perm_startTime, keep their stored values when UpdateCommand
                            // writes the whole entity.
                            SelectCommandReader(entity, dtp.Rows[0]["perm_ID"].ToString());
                            entity.perm_memberId = listType[i].ID;
                            entity.perm_memberType = listType[i].MemberType;
                            entity.file_id = fileID;
                            entity.file_type = type;
                            entity.HG_M_ID = fileLogic.StrPathID(filename);
                            entity.perm_authorId = userID;

                            entity.perm_All = iperm;
                            entity.perm_bottom = botom;
                            entity.perm_code = btnCode;
                            // An empty or null permtime leaves the expiry as loaded; a non-empty
                            // text that is not a date makes Convert.ToDateTime throw, which stops
                            // the loop partway.
                            if (permtime != "" && permtime != null)
                            {
                                entity.perm_expiredTime = Convert.ToDateTime(permtime);
                            }
                            UpdateCommand(entity);
                        }
                        else//修改文件权限
                        {
                            HG_dms_PermEntity entity = new HG_dms_PermEntity();
                            SelectCommandReader(entity, dtp.Rows[0]["perm_ID"].ToString());
                            entity.perm_memberId = listType[i].ID;
                            entity.perm_memberType = listType[i].MemberType;
                            entity.file_id = fileID;
                            entity.file_type = type;
                            entity.HG_M_ID = fileLogic.StrPathID(filename);
                            entity.perm_authorId = userID;
                            entity.perm_inherit = inherit;
                            entity.perm_ifinherit = ifinherit;

                            entity.perm_All = iperm;
                            entity.perm_bottom = botom;
                            entity.perm_code = btnCode;
                            if (permtime != "" && permtime != null)
                            {
                                entity.perm_expiredTime = Convert.ToDateTime(permtime);
                            }
                            UpdateCommand(entity);
                        }
                    }
                    else
                    {
                        // A new row is built from an empty entity, so fields not set here keep the
                        // entity's defaults.
                        HG_dms_PermEntity entity = new HG_dms_PermEntity();

                        entity.perm_memberId = listType[i].ID;
                        entity.perm_memberType = listType[i].MemberType;
                        entity.file_id = fileID;
                        entity.file_type = type;
                        entity.HG_M_ID = fileLogic.StrPathID(filename);
                        entity.perm_authorId = userID;
                        entity.perm_inherit = inherit;
                        entity.perm_ifinherit = ifinherit;

                        entity.perm_All = iperm;
                        entity.perm_bottom = botom;
                        entity.perm_code = btnCode;
                        if (permtime != "" && permtime != null)
                        {
                            entity.perm_expiredTime = Convert.ToDateTime(permtime);
                        }
                        dal.InsertCommand(entity, "HG_dms_Perm");
                    }
                }
            }
           
            // The pruned list is passed on, so administrator members also get no parent-folder
            // call.
            InserParentPerm(listType, fileID, type, userID, botom);
        }
        /// <summary>
        /// For each member, runs HG_PRO_PARENTFOLDERPERM with the object, member type, member id
        /// and acting user. Nothing runs when iBottom is 0 or negative.
        /// </summary>
        private void InserParentPerm(List<HG_PermType> listType, int fiid, int fitype, int userID, int iBottom)
        {
            if (iBottom > 0)
            {
                for (int i = 0; i < listType.Count; i++)
                {
                    Hashtable table = new Hashtable();
                    table["A"] = fiid;//文件或文件夹ID
                    table["B"] = fitype;   //文件或文件夹类型
                    table["C"] = listType[i].MemberType;//成员类型
                    table["D"] = listType[i].ID;    //成员ID
                    table["E"] = userID;//用户ID

                    dal.SelectCommandStored("HG_PRO_PARENTFOLDERPERM", table);
                }
            }
        }
        /// <summary>
        /// Runs HG_PRO_SONPERM once per member for the folder, reusing one Hashtable whose keys are
        /// overwritten on each pass. Returns 1 after the last call, or 0 if any call throws; calls
        /// already made before the failure are not undone here.
        /// </summary>
        public int CoverPermSon(List<HG_PermType> listType, int folder_id)
        {
            try
            {
                Hashtable table = new Hashtable();
                for (int i = 0; i < listType.Count; i++)
                {
                    table["a"] = folder_id;//文件或文件夹ID
                    table["b"] = listType[i].MemberType;   //成员类型
                    table["c"] = listType[i].ID;//成员ID
                    dal.SelectCommandStored("HG_PRO_SONPERM", table);
                }
                return 1;
            }
            catch
            {
                return 0;
            }

        }
        /// <summary>
        /// Finds the existing row for one member (type and id) on one object; InsertPermFile uses a
        /// non-empty result to choose updating over inserting.
        /// </summary>
        public DataTable SelectRepeat(int type, int id, int fileID, int fileType)
        {
            Hashtable table = new Hashtable();
            table["type"] = type;
            table["id"] = id;
            table["fileID"] = fileID;
            table["fileType"] = fileType;

            string str = "select * from HG_dms_Perm where perm_memberType=@type and perm_memberId=@id and file_id=@fileID and file_type=@fileType";
            return dal.SelectCommand(str, table);

        }
        /// <summary>
        /// Decides whether the file at the given path (passed as fileid) may be moved, and puts the
        /// reason in msg. The permission bit at position perm is read before the record lookup.
        /// </summary>
        public bool SelectMovefile(int userid, string fileid, int perm, out string msg)
        {
            HG_dms_fileStateEntity filestateinfo = new HG_dms_fileStateEntity();
            HG_dms_fileEntity fileinfo = new HG_dms_fileEntity();
            bool ifperm = StrPerm(userid, fileid, 0, perm) == "0" ? false : true;
            fileLogic.SelectCommandReader(fileinfo, fileid);
            // A path with no file record returns true with msg set to the four-letter text "null",
            // not a null reference, and the permission result is not consulted.
            if (fileinfo.file_id != 0)
            {
                HG_dms_fileCommentEntity commentinfo = new HG_dms_fileCommentEntity();
                filestate.SelectCommandReaderbyId(filestateinfo, fileinfo.file_id, 0);
                int refcount = fileRelevance.SelRelevanceCount(fileinfo.file_id, 0);
                int bomcount = bomfile.SelectIFBomFile(fileinfo.file_id, 0);
                fileComment.SelectCommandReader(commentinfo, fileinfo.file_id);
                if (ifperm == true)
                {
                    // A shortcut passes before the state and BOM checks, so a shortcut to a file
                    // under review can still be moved.
                    if (fileinfo.file_isshortcut == 1)
                    {
                        msg = "";
                        return true;
                    }
                    else if (filestateinfo.state_cycle == 1)
                    {
                        msg = "文件在审核状态，无法移动";
                        return false;
                    }
                    else if (filestateinfo.state_reset == 1)
                    {
                        msg = "文件在重置状态，无法移动";
                        return false;
                    }
                    else if (bomcount > 0)
                    {
                        msg = "文件已与BOM关联，无法移动";
                        return false;
                    }
                    else
                    {
                        msg = "";
                        return true;
                    }

                }
                else
                {
                    msg = "文件无权限移动";
                    return false;
                }
            }
            else
            {

                msg = "null";
                return true;
            }
        }

        /// <summary>
        /// Decides whether the folder at the given path and everything beneath it on disk may be
        /// moved. A path without a live folder record (folder_state other than 4) returns true with
        /// msg "null".
        /// </summary>
        public bool SelectMoveFolderall(int userID, string _nodid, int perm, out string msg)
        {
            string str = "";
            string sql = "select * from HG_dms_folder where folder_path=@pid and folder_state!=4";
            Hashtable table = new Hashtable();
            table["pid"] = _nodid;

            DataTable dt = new DataTable();
            dt = dal.SelectCommand(sql, table);
            if (dt.Rows.Count != 0)
            {
                int bomcount = bomfile.SelectIFBomFile(int.Parse(dt.Rows[0]["folder_id"].ToString()), 1);
                // The folder itself needs its permission bit and must have no BOM links; either
                // failure returns false with a generic refusal message.
                if (StrPerm(userID, _nodid, 1, perm) == "0" || bomcount > 0)
                {
                    if (str == "")
                    {
                        str = "用户无权限移动或已与BOM关联";
                    }
                    msg = str;
                    return false;
                }
                DirectoryInfo info = new DirectoryInfo(_nodid);
                // Files present on disk are checked by SelectMovefileall, which tests state and
                // BOM links but not the permission bit; the first refusal ends the walk with that
                // file's message.
                FileInfo[] fileifno = info.GetFiles();
                foreach (var item in fileifno)
                {
                    if (!SelectMovefileall(userID, fileLogic.StrContraryPath(item.FullName.Trim()), perm, out str))
                    {
                        msg = str;
                        return false;
                    }

                }
                // Each subdirectory is checked by a recursive call, so the whole tree is walked
                // depth-first and the first failing folder stops it.
                DirectoryInfo[] child = info.GetDirectories();
                foreach (var item in child)
                {
                    if (!SelectMoveFolderall(userID, fileLogic.StrContraryPath(item.FullName.Trim()), perm, out msg))
                    {
                        if (str == "")
                        {
                            str = "用户无权限移动或已与BOM关联";
                        }
                        msg = str;
                        return false;
                    }
                }
            }
            msg = "null";
            return true;

        }

        /// <summary>
        /// Checks one file by path for a move inside a folder move. A path with no live file record
        /// (file_state other than 4) returns true with msg "null".
        /// </summary>
        public bool SelectMovefileall(int userID, string _nodid, int perm, out string msg)
        {

            Hashtable table = new Hashtable();
            table["pid"] = _nodid;
            string sql = "select * from HG_dms_file where file_path=@pid and file_state!=4";
            DataTable filetab = new DataTable();
            filetab = dal.SelectCommand(sql, table);
            if (filetab.Rows.Count != 0)
            {
                HG_dms_fileStateEntity filestateinfo = new HG_dms_fileStateEntity();
                HG_dms_fileCommentEntity commentinfo = new HG_dms_fileCommentEntity();
                HG_dms_fileEntity fileinfo = new HG_dms_fileEntity();
                int fid = int.Parse(filetab.Rows[0]["file_id"].ToString());
                filestate.SelectCommandReaderbyId(filestateinfo, fid, 0);
                fileLogic.SelectCommandReader(fileinfo, fid);
                fileComment.SelectCommandReader(commentinfo, fid);
                int refcount = fileRelevance.SelRelevanceCount(fid, 0);
                int bomcount = bomfile.SelectIFBomFile(fid, 0);
                // Files named ECM.hgoo and shortcuts pass before any state check.
                if (fileinfo.file_name == "ECM.hgoo")
                {
                    msg = "";
                    return true;
                }
                else if (fileinfo.file_isshortcut == 1)
                {
                    msg = "";
                    return true;
                }
                else
                    if (filestateinfo.state_cycle == 1)
                {
                    msg = "文件夹中有文件在审核状态，无法移动";
                    return false;
                }
                else if (filestateinfo.state_reset == 1)
                {
                    msg = "文件夹中有文件在重置状态，无法移动";
                    return false;
                }
                else if (bomcount > 0)
                {
                    msg = "文件已与BOM关联，无法移动";
                    return false;
                }

            }
            msg = "null";
            return true;
        }

        /// <summary>
        /// Moves every row of one object to a new id while keeping file_type; compare the
        /// four-argument UpdateCommand, which can also change the type.
        /// </summary>
        public void UpdateAllPerm(int newid, int type, int fileid)//修改文件和文件夹的权限
        {
            Hashtable table = new Hashtable();
            table["newid"] = newid;
            table["type"] = type;
            table["fileid"] = fileid;
            string str = "update HG_dms_Perm set file_id=@newid where file_type=@type and file_id=@fileid";

            dal.UpdateCommand(str, table);
        }

        /// <summary>
        /// Same query as SelectFileFolderPerm: every member's row for one object.
        /// </summary>
        public DataTable GetReaderPerm(int fileID, int type)
        {

            Hashtable table = new Hashtable();
            table["fileID"] = fileID;
            table["fileType"] = type;

            return dal.SelectCommand("select * from HG_dms_Perm where file_id=@fileID and file_type=@fileType", table);

        }

        /// <summary>
        /// Decides whether the file at the given path may be deleted, with the reason in msg. A
        /// path without a file record returns true with msg "null" and no permission check.
        /// </summary>
        public bool cyclefile(int userid, string fileid, int perm, out string msg)   //判断文件是否可以删除
        {
            HG_dms_fileStateEntity filestateinfo = new HG_dms_fileStateEntity();
            HG_dms_fileEntity fileinfo = new HG_dms_fileEntity();
            bool ifperm = StrPerm(userid, fileid, 0, perm) == "0" ? false : true;
            fileLogic.SelectCommandReader(fileinfo, fileid);
            if (fileinfo.file_id != 0)
            {
                filestate.SelectCommandReaderbyId(filestateinfo, fileinfo.file_id, 0);
                int refcount = fileRelevance.SelRelevanceCount(fileinfo.file_id, 0);
                int bomcount = bomfile.SelectIFBomFile(fileinfo.file_id, 0);
                if (ifperm == true)
                {
                    // A shortcut with the permission bit passes before any state, workflow,
                    // relevance or BOM test.
                    if (fileinfo.file_isshortcut == 1)
                    {
                        msg = "";
                        return true;
                    }
                    // With state_cycle 0, deletion is refused when FileIfRecords finds
                    // workflow records. Otherwise the apply, reset, relevance and BOM checks
                    // below still apply.
                    if (filestateinfo.state_cycle == 0)//未发起审核，判断当前是否有审核流程（流程启动中，流程审核不通过，撤回）
                    {
                        // Records are looked up for this file id with object type 0; any returned
                        // row counts as the file still being in a workflow.
                        DataTable drecords = _Vdm_recordsLogic.FileIfRecords(fileinfo.file_id, 0, 0);   //判断文件        是否在流程中
                        if (drecords.Rows.Count > 0)
                        {
                            msg = "文件在流程中，无法删除";
                            return false;
                        }
                    }
                    // After the workflow test, the checks run in order: review (state_cycle 1),
                    // published (state_cycle 2), applied, reset, relevance links and BOM links,
                    // and the first one that applies decides the message.
                    if (filestateinfo.state_cycle == 1)
                    {
                        msg = "文件在审核状态，无法删除";
                        return false;
                    }
                    else if (filestateinfo.state_cycle == 2)
                    {
                        msg = "文件在发布状态，无法删除";
                        return false;
                    }
                    else if (filestateinfo.state_apply == 1)
                    {
                        msg = "文件在引用状态，无法删除";
                        return false;
                    }
                    else if (filestateinfo.state_reset == 1)
                    {
                        msg = "文件在重置状态，无法删除";
                        return false;
                    }
                    else if (refcount > 0)
                    {
                        msg = "文件已关联，无法删除";
                        return false;
                    }
                    else if (bomcount > 0)
                    {
                        msg = "文件已与BOM关联，无法删除";
                        return false;
                    }
                    else
                    {
                        msg = "";
                        return true;
                    }
                }
                else
                {
                    msg = "文件无权限删除";
                    return false;
                }
            }
            msg = "null";
            return true;
        }

        /// <summary>
        /// Marks every live subfolder under the given folder id as deleted, depth-first; the folder
        /// with id _nodid itself is not changed.
        /// </summary>
        public void DelFolderall(int _nodid) //执行文件夹删除操作删除文件夹下面的文件夹
        {
            HG_dms_folderEntity folderinfo = new HG_dms_folderEntity();
            Hashtable table = new Hashtable();
            table["pid"] = _nodid;
            // Folders already at folder_state 4 are left out, so a repeated run does not overwrite
            // their saved folder_sourcetype with 4.
            string sql = "select * from HG_dms_folder where folder_parentID=@pid and folder_state!=4";
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(sql, table);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int fid = int.Parse(dt.Rows[i]["folder_id"].ToString());
                folderLogic.SelectCommandReader(folderinfo, fid);
                folderinfo.folder_state = 4;
                // The old typeflag is kept in folder_sourcetype before typeflag is set to 4, so
                // the previous value stays on record.
                folderinfo.folder_sourcetype = folderinfo.folder_typeflag;
                folderinfo.folder_typeflag = 4;
                folderLogic.UpdateCommand(folderinfo);
                // Recursing after the update means children are processed only once their parent
                // has been marked.
                DelFolderall(fid);
            }
        }

        /// <summary>
        /// Marks the live files directly inside one folder as deleted; files in subfolders are not
        /// touched by this call.
        /// </summary>
        public void Delfileall(int _nodid)//执行文件夹删除操作，删除文件
        {
            Hashtable table = new Hashtable();
            HG_dms_fileEntity fileinfo = new HG_dms_fileEntity();
            table["pid"] = _nodid;
            string sql = "select * from HG_dms_file where folder_id=@pid and file_state!=4";
            DataTable filetab = new DataTable();
            filetab = dal.SelectCommand(sql, table);

            //判断文件下是否有文件

            for (int i = 0; i < filetab.Rows.Count; i++)
            {
                int fid = int.Parse(filetab.Rows[i]["file_id"].ToString());
                fileLogic.SelectCommandReader(fileinfo, fid);
                // Same marking as DelFolderall: state 4, old typeflag saved in file_sourcetype,
                // then typeflag 4.
                fileinfo.file_state = 4;
                fileinfo.file_sourcetype = fileinfo.file_typeflag;
                fileinfo.file_typeflag = 4;
                fileLogic.UpdateCommand(fileinfo);
            }
        }
        public DataTable SelectPermByUserId(string userid)
        {
            // Eight selects cover files (ty 0) and folders (ty 1) for four member kinds: the user
            // directly (type 0), the user's groups (type 1), positions (type 2) and departments
            // (type 3). Only rows with perm_ifinherit 1 are returned; permName holds the user,
            // group, position or department name, and user_realName the author's name. UNION also
            // removes exact duplicate rows.
            string sql_test = @"select  a.*,b.file_name name,0 ty,b.file_path path,b.file_dirverPath dirverPath,
                        d.user_realName permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_file b on a.file_id=b.file_id and a.file_type=0
                        left join HG_oc_user d on a.perm_memberId=d.user_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where a.perm_memberId=@userid and a.perm_memberType=0 and a.perm_ifinherit=1
                        union 
                        select  a.*,b.folder_name name,1 ty,b.folder_path path,b.folder_dirverPath dirverPath,
                        d.user_realName permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_folder b on a.file_id=b.folder_id and a.file_type=1
                        left join HG_oc_user d on a.perm_memberId=d.user_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where a.perm_memberId=@userid and a.perm_memberType=0 and a.perm_ifinherit=1
                        union
                        select  a.*,b.file_name name,0 ty,b.file_path path,b.file_dirverPath dirverPath,
                        d.group_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_file b on a.file_id=b.file_id and a.file_type=0
                        inner join HG_oc_userInUserGroup c on a.perm_memberId=c.group_id
                        inner join HG_oc_userGroup d on a.perm_memberId=d.group_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where c.user_id=@userid and a.perm_memberType=1 and a.perm_ifinherit=1
                        union 
                        select a.*,b.folder_name name,1 ty,b.folder_path path,b.folder_dirverPath dirverPath,
                        d.group_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_folder b on a.file_id=b.folder_id and a.file_type=1
                        inner join HG_oc_userInUserGroup c on a.perm_memberId=c.group_id
                        inner join HG_oc_userGroup d on a.perm_memberId=d.group_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where c.user_id=@userid and a.perm_memberType=1 and a.perm_ifinherit=1
                        union
                        select  a.*,b.file_name name,0 ty,b.file_path path,b.file_dirverPath dirverPath,
                        d.position_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_file b on a.file_id=b.file_id and a.file_type=0
                        inner join HG_oc_userPosition c on a.perm_memberId=c.position_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        inner join HG_oc_position d on a.perm_memberId=d.position_id
                        where c.user_id=@userid and a.perm_memberType=2 and a.perm_ifinherit=1
                        union 
                        select  a.*,b.folder_name name,1 ty,b.folder_path path,b.folder_dirverPath dirverPath,
                        d.position_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_folder b on a.file_id=b.folder_id and a.file_type=1
                        inner join HG_oc_userPosition c on a.perm_memberId=c.position_id
                        inner join HG_oc_position d on a.perm_memberId=d.position_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where c.user_id=@userid and a.perm_memberType=2 and a.perm_ifinherit=1
                        union
                        select  a.*,b.file_name name,0 ty,b.file_path path,b.file_dirverPath dirverPath,
                        d.dept_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_file b on a.file_id=b.file_id and a.file_type=0
                        inner join HG_oc_userDepartment c on a.perm_memberId=c.dept_id
                        inner join HG_oc_department d on a.perm_memberId=d.dept_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where c.user_id=@userid and a.perm_memberType=3 and a.perm_ifinherit=1
                        union 
                        select  a.*,b.folder_name name,1 ty,b.folder_path path,b.folder_dirverPath dirverPath,
                        d.dept_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_folder b on a.file_id=b.folder_id and a.file_type=1
                        inner join HG_oc_userDepartment c on a.perm_memberId=c.dept_id
                        inner join HG_oc_department d on a.perm_memberId=d.dept_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where c.user_id=@userid and a.perm_memberType=3 and a.perm_ifinherit=1";

            Hashtable table = new Hashtable();
            table["userid"] = userid;

            // The user id is bound as text, so the database compares it against the numeric member
            // and user columns by its own conversion rules.
            DataTable dt = dal.SelectCommand(sql_test, table);
            return dt;
        }
        /// <summary>
        /// 根据部门查找权限
        /// </summary>
        /// <param name="deptid"></param>
        /// <returns></returns>
        public DataTable SelectPermByDeptId(string deptid)
        {
            // Unlike SelectPermByUserId, the department id is matched directly against
            // perm_memberId with no membership join, so only rows granted to the department itself
            // are returned.
            Hashtable table = new Hashtable();
            table["deptid"] = deptid;

            string sql = @"select a.*,b.file_name name,0 ty,b.file_path path,b.file_dirverPath dirverPath,
                        d.dept_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_file b on a.file_id=b.file_id and a.file_type=0
                        inner join HG_oc_department d on a.perm_memberId=d.dept_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where a.perm_memberId=@deptid and a.perm_memberType=3 and a.perm_ifinherit=1
                        union 
                        select a.*,b.folder_name name,1 ty,b.folder_path path,b.folder_dirverPath dirverPath,
                        d.dept_name permName,e.user_realName
                        from HG_dms_Perm a
                        inner join HG_dms_folder b on a.file_id=b.folder_id and a.file_type=1
                        inner join HG_oc_department d on a.perm_memberId=d.dept_id
                        left join HG_oc_user e on a.perm_authorId=e.user_id
                        where a.perm_memberId=@deptid and a.perm_memberType=3 and a.perm_ifinherit=1";

            DataTable dt = dal.SelectCommand(sql, table);
            return dt;
        }

        /// <summary>
        /// Returns true when no row links the member id to the file id, and false when at least one
        /// does. Neither perm_memberType nor file_type is tested, so a user and a group, or a file
        /// and a folder, sharing the same id all count.
        /// </summary>
        public bool GetIsHaveByFileIdAndMemberId(int fileId, int memberId)
        {
            Hashtable table = new Hashtable();
            table["fileId"] = fileId;
            table["memberId"] = memberId;

            DbDataReader dr = dal.SelectCommandReader("select perm_ID from HG_dms_Perm where perm_memberId=@memberId and file_id=@fileId", table);
            bool flag = true;
            if (dr.Read())
            {
                flag = false;
            }
            dr.Close();
            return flag;
        }

        /// <summary>
        /// Returns rows granted to the given group (member type 1) on any file or folder.
        /// </summary>
        public DataTable SelectGroupPerm(string perm_memberId)
        {
            Hashtable table = new Hashtable();
            table["perm_memberId"] = perm_memberId;

            string strSql = "select * from HG_dms_Perm where perm_memberType=1 and perm_memberId=@perm_memberId";
            return dal.SelectCommand(strSql, table);
        }

        /// <summary>
        /// Returns true when the path is in use: a directory or file that cannot be renamed to the
        /// path plus a new GUID and back. A path that is neither an existing directory nor an
        /// existing file also returns true.
        /// </summary>
        public bool FileIsUsed(string fileFullName)
        {
            string tempFileName = Guid.NewGuid().ToString();
            bool ExistIsOpen = false;
            // Directories are checked first, so a path naming a directory never reaches the file
            // test.
            if (System.IO.Directory.Exists(fileFullName))
            {
                try
                {
                    // A new GUID suffix makes a clash with an existing name unlikely; an exception
                    // from either move is taken to mean the object is locked.
                    System.IO.Directory.Move(fileFullName, fileFullName + tempFileName);
                    System.IO.Directory.Move(fileFullName + tempFileName, fileFullName);
                }
                catch
                {
                    ExistIsOpen = true;
                }
            }
            else if (System.IO.File.Exists(fileFullName))
            {
                try
                {
                    //(1).注意：请先对文件进行方法二的测试,也就是将"该文件"修改名字,修改完了之后，必须将所修改的名字改过来才算通过.

                    System.IO.File.Move(fileFullName, fileFullName + tempFileName);

                    //(2)
                    System.IO.File.Move(fileFullName + tempFileName, fileFullName);
                }
                catch
                {
                    ExistIsOpen = true;
                }
            }
            else
            {
                ExistIsOpen = true;
            }
            return ExistIsOpen;
        }
    }
}
