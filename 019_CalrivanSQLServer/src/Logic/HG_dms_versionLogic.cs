/*
 * Reads and writes rows of the HG_dms_version table through one BaseDal instance; each row ties a
 * file_id to an appfile_id, a version number, a user, a flag and a version_fromfile value. Every
 * write fills a Hashtable whose keys match the @ names in a fixed UPDATE and passes both to
 * dal.UpdateCommand. Single-row reads either copy columns onto an entity the caller supplies or
 * return one scalar, with a sentinel when nothing is found. List reads join versions with files,
 * users and comments, split them by whether version_num ends in "00", and pick SQL Server or
 * Firebird syntax from the session's configured database type. The dal field is the only state the
 * methods share, so they need no call order.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_versionLogic
    {
        /// <summary>
        /// Created with the object and used by every method, so all the calls made through one
        /// HG_dms_versionLogic go through the same BaseDal.
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 增

        /// <summary>
        /// Passes the entity and the table name to dal.InsertCommand and returns that call's
        /// integer result unchanged.
        /// </summary>
        public int InsertCommand(HG_dms_versionEntity hg_dms_version)
        {
            return dal.InsertCommand(hg_dms_version, "HG_dms_version");
        }
        #endregion 增
        #region 改
        /// <summary>
        /// Matches on file_id, not version_id, so every version row of that file gets the new
        /// user_id.
        /// </summary>
        public void UpdateCommand(int fileid, int userid)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["userid"] = userid;
            string strsql = "update HG_dms_version set user_id=@userid where file_id=@fileid";
            dal.UpdateCommand(strsql, ht);
        }
        
        /// <summary>
        /// Besides the user and the flag, this overload also sets version_fromfile to 0 for the one
        /// version_id. Any link set earlier by Updatefromfileid or the five-argument overload is
        /// lost.
        /// </summary>
        public void UpdateCommand(int versionid, int flag, int userid)
        {
            Hashtable ht = new Hashtable();
            ht["versionid"] = versionid;
            ht["flag"] = flag;
            ht["userid"] = userid;
            string strsql = "update HG_dms_version set user_id=@userid,version_flag=@flag,version_fromfile=0 where version_id=@versionid";
            dal.UpdateCommand(strsql, ht);
        }

        /// <summary>
        /// Moves every version row from one appfile_id to another in one statement. For example,
        /// appfileid 5 and uappfile 9 make every row with appfile_id 5 read 9; if no row has
        /// appfile_id 5, nothing changes.
        /// </summary>
        public void UpdateCommandApp(int appfileid,int uappfile)
        {
            Hashtable ht = new Hashtable();
            ht["appfileid"] = appfileid;
            ht["uappfile"] = uappfile;
            string strsql = @"update HG_dms_version set appfile_id=@uappfile where appfile_id=@appfileid";
            dal.UpdateCommand(strsql, ht);

        }

        /// <summary>
        /// Rewrites appfile_id, version_num, user_id and version_fromfile together for one
        /// version_id. vernum is stored as given, and the "00" suffix test in the list queries
        /// reads it later.
        /// </summary>
        public void UpdateCommand(int versionid, int appfileid, string vernum, int userid, int fromfileid)
        {
            Hashtable ht = new Hashtable();
            ht["versionid"] = versionid;
            ht["appfileid"] = appfileid;
            ht["vernum"] = vernum;
            ht["userid"] = userid;
            ht["fromfileid"] = fromfileid;
            string strsql = @"update HG_dms_version set appfile_id=@appfileid,version_num=@vernum,user_id=@userid,version_fromfile=@fromfileid where version_id=@versionid";
            dal.UpdateCommand(strsql, ht);
        }

        /// <summary>
        /// Touches only version_fromfile, so the other columns of the row keep their values.
        /// </summary>
        public void Updatefromfileid(int versionid,int fromfileid)//更新依循文件编号
        {
            Hashtable ht = new Hashtable();
            ht["versionid"] = versionid;
            ht["fromfileid"] = fromfileid;
            string strsql = @"update HG_dms_version set version_fromfile=@fromfileid where version_id=@versionid";
            dal.UpdateCommand(strsql, ht);
        }

        /// <summary>
        /// Like the two-argument UpdateCommand, this matches on file_id, so every version row of
        /// the file gets the same flag.
        /// </summary>
        public void UpdateCommandFlag(int fileid, int flag)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["flag"] = flag;
            string strsql = "update HG_dms_version set version_flag=@flag where file_id=@fileid";
            dal.UpdateCommand(strsql, ht);
        }
        #endregion 改
        #region 查


        /// <summary>
        /// Fills the entity passed in and returns that same object. Only the first row is read. If
        /// nothing matches, the entity comes back as it was. A NULL column gives an empty string
        /// from ToString, so that field is skipped and keeps whatever the caller put in it.
        /// </summary>
        public HG_dms_versionEntity SelectCommandReader(HG_dms_versionEntity hg_dms_version, int versionid)
        {
            Hashtable ht = new Hashtable();
            ht["versionid"] = versionid;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_version where version_id=@versionid",ht);
            // No row means no field is touched. The reader is still closed below before the entity
            // is returned.
            if (reader.Read())
            {
                try
                {
                    // Each column is read through ToString and then converted, so a value that
                    // cannot be converted throws. For example, a non-numeric string in an integer
                    // column throws FormatException from Convert.ToInt32.
                    if (!string.IsNullOrEmpty(reader["version_id"].ToString()))
                    {
                        hg_dms_version.version_id = Convert.ToInt32(reader["version_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["appfile_id"].ToString()))
                    {
                        hg_dms_version.appfile_id = Convert.ToInt32(reader["appfile_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_version.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_num"].ToString()))
                    {
                        hg_dms_version.version_num = Convert.ToString(reader["version_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_starttime"].ToString()))
                    {
                        // The date goes through its string form, so Convert.ToDateTime parses it
                        // with the current culture's date format.
                        hg_dms_version.version_starttime = Convert.ToDateTime(reader["version_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_stoptime"].ToString()))
                    {
                        hg_dms_version.version_stoptime = Convert.ToDateTime(reader["version_stoptime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_dms_version.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_flag"].ToString()))
                    {
                        hg_dms_version.version_flag = Convert.ToInt32(reader["version_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_fromfile"].ToString()))
                    {
                        hg_dms_version.version_fromfile = Convert.ToString(reader["version_fromfile"].ToString());
                    }
                }
                catch (Exception e)
                {
                    // Closes the reader before the exception leaves the method, because the Close
                    // after the if block is skipped when an exception is thrown.
                    reader.Close();
                    throw e;
                }
            }
            reader.Close();
            return hg_dms_version;
        }

        /// <summary>
        /// Maps the columns exactly as SelectCommandReader does, but looks the row up by file_id.
        /// If the file has several version rows, only the first one the database returns is used.
        /// </summary>
        public HG_dms_versionEntity SelectCommandByFileId(HG_dms_versionEntity hg_dms_version, int fileid)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_version where file_id=@fileid", ht);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["version_id"].ToString()))
                    {
                        hg_dms_version.version_id = Convert.ToInt32(reader["version_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["appfile_id"].ToString()))
                    {
                        hg_dms_version.appfile_id = Convert.ToInt32(reader["appfile_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_version.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_num"].ToString()))
                    {
                        hg_dms_version.version_num = Convert.ToString(reader["version_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_starttime"].ToString()))
                    {
                        hg_dms_version.version_starttime = Convert.ToDateTime(reader["version_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_stoptime"].ToString()))
                    {
                        hg_dms_version.version_stoptime = Convert.ToDateTime(reader["version_stoptime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_dms_version.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_flag"].ToString()))
                    {
                        hg_dms_version.version_flag = Convert.ToInt32(reader["version_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_fromfile"].ToString()))
                    {
                        hg_dms_version.version_fromfile = Convert.ToString(reader["version_fromfile"].ToString());
                    }
                }
                catch (Exception e)
                {
                    reader.Close();
                    throw e;
                }
            }
            reader.Close();
            return hg_dms_version;
        }
        /// <summary>
        /// Runs the same query by file_id and the same mapping as SelectCommandByFileId, so both
        /// give the same entity for the same input.
        /// </summary>
        public HG_dms_versionEntity SelectComman(HG_dms_versionEntity hg_dms_version, int fileid)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_version where file_id=@fileid", ht);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["version_id"].ToString()))
                    {
                        hg_dms_version.version_id = Convert.ToInt32(reader["version_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["appfile_id"].ToString()))
                    {
                        hg_dms_version.appfile_id = Convert.ToInt32(reader["appfile_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_version.file_id = Convert.ToInt32(reader["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_num"].ToString()))
                    {
                        hg_dms_version.version_num = Convert.ToString(reader["version_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_starttime"].ToString()))
                    {
                        hg_dms_version.version_starttime = Convert.ToDateTime(reader["version_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_stoptime"].ToString()))
                    {
                        hg_dms_version.version_stoptime = Convert.ToDateTime(reader["version_stoptime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_dms_version.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_flag"].ToString()))
                    {
                        hg_dms_version.version_flag = Convert.ToInt32(reader["version_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["version_fromfile"].ToString()))
                    {
                        hg_dms_version.version_fromfile = Convert.ToString(reader["version_fromfile"].ToString());
                    }
                }
                catch (Exception e)
                {
                    reader.Close();
                    throw e;
                }
            }
            reader.Close();
            return hg_dms_version;
        }

        //正式版本文件
        public DataTable SelectCommandOfficial(int appfileid)
        {
            // The appfileid key binds @appfileid in both SQL variants below.
            Hashtable ht = new Hashtable();
            ht["appfileid"] = appfileid;
            string strsql=null;
            // The configured database type decides the SQL text. Any value other than "SQLServer"
            // or "Firebird" leaves strsql null when it reaches dal.SelectCommand.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // Keeps only versions whose version_num ends in "00". In SQL Server,
                    // SUBSTRING(s, len(s)-1, 2) takes the last two characters: for "2.00", len is
                    // 4, the substring starts at 3 and yields "00". versionflag is '是' when
                    // version_flag is 1 and '否' otherwise. fname is the name of the appfile row
                    // (alias d). A file with several comment rows appears once per comment.
                    strsql = @"select (case when a.version_flag=1 then '是' else '否' end) versionflag , 
                            a.*,b.*,c.*,d.file_name fname,b.file_path,e.comment_content
                            from HG_dms_version a
                            left join HG_dms_file b on a.file_id=b.file_id 
                            left join HG_oc_user c on a.user_id=c.user_id
                            left join HG_dms_file d on a.appfile_id=d.file_id 
                            left join HG_dms_filecomment e on a.file_id=e.file_id 
                            where a.appfile_id=@appfileid
                            and SUBSTRING(a.version_num,len(a.version_num)-1,2)='00' 
                            order by b.file_id desc";
                    break;
                case "Firebird":
                    // Same filter in Firebird syntax: SUBSTRING from CHAR_LENGTH-1 for 2 takes the
                    // last two characters, as the SQL Server variant does.
                    strsql = @"select  (case when a.version_flag=1 then '是' else '否' end) versionflag, 
                            a.*,b.*,c.*,d.file_name fname,b.file_path,e.comment_content
                            from HG_dms_version a
                            left join HG_dms_file b on a.file_id=b.file_id 
                            left join HG_oc_user c on a.user_id=c.user_id
                            left join HG_dms_file d on a.appfile_id=d.file_id  
                            left join HG_dms_filecomment e on a.file_id=e.file_id 
                            where a.appfile_id=@appfileid
                            and SUBSTRING(a.version_num from CHAR_LENGTH (a.version_num)-1 for 2)='00' 
                            order by b.file_id desc";
                    break;
            }
            DataTable dt = dal.SelectCommand(strsql, ht);
            return dt;
        }
        /// <summary>
        /// Returns the opposite set from SelectCommandOfficial: versions whose version_num does not
        /// end in "00". It also drops rows whose file_state is 4.
        /// </summary>
        public DataTable SelectCommandProcess(int appfileid)
        {
            Hashtable ht = new Hashtable();
            ht["appfileid"] = appfileid;
            string strsql = null;
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // b.file_state<>4 sits in the WHERE clause, so a version with no matching
                    // HG_dms_file row has a NULL file_state, fails the test and is left out, even
                    // though the join is a left join.
                    strsql = @"select (case when a.version_flag=1 then '是' else '否' end) versionflag ,
                        a.*,b.*,c.*,d.file_name fname,b.file_path,e.comment_content
                        from HG_dms_version a
                        left join HG_dms_file b on a.file_id=b.file_id 
                        left join HG_oc_user c on a.user_id=c.user_id 
                        left join HG_dms_file d on a.appfile_id=d.file_id  
                        left join HG_dms_filecomment e on a.file_id=e.file_id 
                        where a.appfile_id=@appfileid and b.file_state<>4
                        and SUBSTRING(a.version_num,len(a.version_num)-1,2)<>'00' 
                        order by b.file_id desc";
                    break;
                case "Firebird":
                    strsql = @"select  (case when a.version_flag=1 then '是' else '否' end) versionflag,
                        a.*,b.*,c.*,d.file_name fname,b.file_path,e.comment_content
                        from HG_dms_version a
                        left join HG_dms_file b on a.file_id=b.file_id 
                        left join HG_oc_user c on a.user_id=c.user_id 
                        left join HG_dms_file d on a.appfile_id=d.file_id  
                        left join HG_dms_filecomment e on a.file_id=e.file_id 
                        where a.appfile_id=@appfileid and b.file_state<>4
                        and SUBSTRING(a.version_num from CHAR_LENGTH (a.version_num)-1 for 2)<>'00' 
                        order by b.file_id desc";
                    break;
            }
            
            DataTable dt = dal.SelectCommand(strsql, ht);
            return dt;
        }

        //历史版本文件
        public DataTable SelectProcess(int appfileid)
        {
            Hashtable ht = new Hashtable();
            ht["appfileid"] = appfileid;
            string strsql = null;
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // f.state_cycle<>2 is in the WHERE clause, so a version with no fileState row
                    // gets NULL there and is dropped. In effect only versions that have such a
                    // state row, with state_cycle other than 2, are returned.
                    strsql = @"select (case when a.version_flag=1 then '是' else '否' end) versionflag ,
                        a.*,b.*,c.*,d.file_name fname,b.file_path,e.comment_content
                        from HG_dms_version a
                        left join HG_dms_file b on a.file_id=b.file_id 
                        left join HG_oc_user c on a.user_id=c.user_id 
                        left join HG_dms_file d on a.appfile_id=d.file_id  
                        left join HG_dms_filecomment e on a.file_id=e.file_id 
                        left join HG_dms_fileState f on a.file_id=f.state_memberid and f.state_membertype=0
                        where a.appfile_id=@appfileid and b.file_state<>4
                        and SUBSTRING(a.version_num,len(a.version_num)-1,2)<>'00' 
                        and f.state_cycle<>2
                        order by b.file_id desc";
                    break;
                case "Firebird":
                    strsql = @"select  (case when a.version_flag=1 then '是' else '否' end) versionflag,
                        a.*,b.*,c.*,d.file_name fname,b.file_path,e.comment_content
                        from HG_dms_version a
                        left join HG_dms_file b on a.file_id=b.file_id 
                        left join HG_oc_user c on a.user_id=c.user_id 
                        left join HG_dms_file d on a.appfile_id=d.file_id  
                        left join HG_dms_filecomment e on a.file_id=e.file_id 
                        left join HG_dms_fileState f on a.file_id=f.state_memberid and f.state_membertype=0
                        where a.appfile_id=@appfileid and b.file_state<>4
                        and SUBSTRING(a.version_num from CHAR_LENGTH (a.version_num)-1 for 2)<>'00' 
                        and f.state_cycle<>2
                        order by b.file_id desc";
                    break;
            }
            
            DataTable dt = dal.SelectCommand(strsql, ht);
            return dt;
        }

        /// <summary>
        /// Returns every column of the rows with this version_id as a DataTable. The id is bound as
        /// the string the caller passes, not as an int.
        /// </summary>
        public DataTable GetFromversionid(string version_id)
        {
            Hashtable ht = new Hashtable();
            ht["version_id"] = version_id;
            string strsql = @"select * from HG_dms_version where version_id=@version_id";
            DataTable dt = dal.SelectCommand(strsql, ht);
            return dt;
        }
        /// <summary>
        /// Returns the version_id of the first row for the file. It returns 0 when no row exists,
        /// when the value is NULL, or when converting it throws.
        /// </summary>
        public int GetVerIdByfileID(int fileid)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            string strsql = "select version_id from HG_dms_version where file_id = @fileid";
            // The using block disposes the reader on every return path, including the returns
            // inside try and catch.
            using (DbDataReader dr = dal.SelectCommandReader(strsql, ht))
            {
                if (dr.Read())
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(dr["version_id"].ToString()))
                        {
                            return Convert.ToInt32(dr["version_id"].ToString());
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    catch
                    {
                        return 0;
                    }
                }
                return 0;
            }
        }
        
        /// <summary>
        /// Returns -1, not 0, when nothing is found, the value is NULL, or conversion fails, so a
        /// caller can tell "no flag" apart from a stored flag of 0.
        /// </summary>
        public int GetVerFlagByfileID(int fileid)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            string strsql = "select version_flag from HG_dms_version where file_id = @fileid";
            using (DbDataReader dr = dal.SelectCommandReader(strsql, ht))
            {
                if (dr.Read())
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(dr["version_flag"].ToString()))
                        {
                            return Convert.ToInt32(dr["version_flag"].ToString());
                        }
                        else
                        {
                            return -1;
                        }
                    }
                    catch
                    {
                        return -1;
                    }
                }
                return -1;
            }
        }
        /// <summary>
        /// Finds a file_id by its version_fromfile value and returns 0 when there is no row, the
        /// value is NULL, or conversion fails. The parameter is an int, while the entity keeps
        /// version_fromfile as a string.
        /// </summary>
        public int GetfileIDByFromFile(int version_fromfile)
        {
            Hashtable ht = new Hashtable();
            ht["version_fromfile"] = version_fromfile;
            string strsql = "select file_id from HG_dms_version where version_fromfile = @version_fromfile";
            using (DbDataReader dr = dal.SelectCommandReader(strsql, ht))
            {
                if (dr.Read())
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                        {
                            return Convert.ToInt32(dr["file_id"].ToString());
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    catch
                    {
                        return 0;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns all version rows of the appfile joined with their file and user rows. Among the
        /// rows that have a matching file, the one with the largest file_id comes first, so a
        /// caller reading row 0 gets that file.
        /// </summary>
        public DataTable GetBigNum(int appfileid)
        {
            Hashtable ht = new Hashtable();
            ht["appfileid"] = appfileid;
            string strsql = @"select * from HG_dms_version a left join HG_dms_file b on a.file_id=b.file_id left join HG_oc_user c on a.user_id=c.user_id where a.appfile_id=@appfileid order by b.file_id desc";
            DataTable dt = dal.SelectCommand(strsql, ht);
            return dt;
        }
        /// <summary>
        /// Returns every version row for the file as a DataTable. The id is bound as the string the
        /// caller passes.
        /// </summary>
        public DataTable GetFromfile(string file_id)
        {
            Hashtable ht = new Hashtable();
            ht["file_id"] = file_id;
            string strsql = "select * from HG_dms_version where file_id=@file_id";
            DataTable dt = dal.SelectCommand(strsql, ht);
            return dt;
        }
        #endregion 查
 
    }
}
