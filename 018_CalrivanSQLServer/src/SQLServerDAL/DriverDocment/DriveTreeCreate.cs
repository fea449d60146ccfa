/*
 * Lists the child folders and files of a disk path for one user by combining database records,
 * fetched through three stored procedures, with what is on the physical disk. An entry that exists
 * on disk but has no database record gets a row built by position. Its permission columns are
 * copied from the first row returned for the nearest registered ancestor folder, which
 * ReParentFolderInfo finds by walking up the path. SelectfilePerm gives one item's permissions:
 * for a registered id it resolves inherited permissions up the folder chain in SQL, with a
 * separate query when the session is configured for Firebird, and for an unregistered path it
 * copies the ancestor's permissions. The three data-access fields and the static Session values
 * are the shared state.
 */
using System;
using System.Collections;
using System.Data;

using System.IO;
using System.Security.AccessControl;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Dal;


namespace SQLServerDAL.DriverDocment
{
    /// <summary>
    /// 驱动器文件读取，文件夹读取并赋予权限
    /// </summary>
    public class DriveTreeCreate
    {
        /// <summary>
        /// Used both to look up file records by full path and to build the display path stored in
        /// column 6 of every built row.
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// Folder lookups by full path; a folder_id that is not positive after a lookup is treated
        /// everywhere in this class as "no record for this path".
        /// </summary>
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// Runs the three stored procedures and the permission SQL, all with Hashtable parameters.
        /// </summary>
        BaseDal dal = new BaseDal();  
        /// <summary>
        /// 记录当前选中项目的路径、类型及ID到Session
        /// </summary>
        /// <param name="path">文件或文件夹路径</param>
        /// <param name="type">0:表示为文件；1：表示为文件夹</param>
        public void SessionDriverInfo(string path, int type)
        {
            // Path and type go into the static Session before the id lookup, so they are already
            // set even if the lookup below throws.
            global::SQLServer.Session.Session.Drive_Path = path;
            global::SQLServer.Session.Session.Drive_Type = type;
            // Only 1 selects the folder table; every other value, not just 0, is looked up in the
            // file table. For a path with no record the stored id is whatever the empty entity
            // holds, which this class treats as not positive.
            if (type == 1)
                global::SQLServer.Session.Session.Drive_id = folderLogic.SelectCommandReader(new HG_dms_folderEntity(), path).folder_id;
            else
                global::SQLServer.Session.Session.Drive_id = fileLogic.SelectCommandReader(new HG_dms_fileEntity(), path).file_id;
        }
        /// <summary>
        /// 驱动器文件读取，包括文件夹及文件
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="max"></param>
        /// <param name="min"></param>
        /// <param name="path">每级文件夹及文件路径</param>
        /// <param name="type">0:表示为文件；1：表示为文件夹</param>
        /// <returns></returns>
        public DataTable GetSonDirList(int userid, int max, int min, string path,int type)
        {
            // Any exception from the database or the disk is logged in the catch below and then
            // rethrown to the caller.
            try
            {
                DataTable fileListTable = new DataTable();
                // The string "0" stands for the top level: the listing comes only from the
                // database, with 0 in the fourth argument position (key "d") and the requested
                // type in the fifth (key "e"), and the disk is not read.
                if (path == "0")
                {
                    fileListTable = SelectUserFolderSon(userid, max, min, 0, type);
                }
                else
                {
                    HG_dms_folderEntity fe = new HG_dms_folderEntity();                  
                    // The lookup fills fe in place; when no record matches, folder_id stays not
                    // positive and the disk-based branches below run.
                    folderLogic.SelectCommandReader(fe, path);
                    #region 读取文件夹下文件文件夹
                    #region 数据库中有路径
                    // Only a registered folder whose folder_flag is 0 is listed from the database
                    // alone. An unregistered path, or a registered one with a nonzero flag, falls
                    // through to the disk scan.
                    if (fe.folder_id > 0 && fe.folder_flag == 0)
                    {
                        // The folder id goes in the fourth position (key "d") and the type in the
                        // fifth (key "e"), the same order as the top-level call.
                        fileListTable = SelectUserFolderSon(userid, max, min, fe.folder_id, type);                      
                    }
                    #endregion
                    #region 数据库中无路径
                    else
                    {
                        //获死自己
                        fileListTable = SelectUserFolder(userid, max, min, 0, 1);

                        // GetDirectories throws if the path is not an existing directory, and the
                        // catch below logs and rethrows that failure.
                        DirectoryInfo strdirtree = new DirectoryInfo(path);//获取物理磁盘下指定路径的所有子文件夹 
                        DirectoryInfo[] dirArray = strdirtree.GetDirectories();//将所有文件夹赋予自定义数组dirArray(可将该语句像下面的语句一样放在该方法被调用的上一级)             
                        DataTable dtrow = new DataTable();
                        dtrow = SelectUserUpFolder(userid, max, min, fe.folder_id, 1);
                        // The walk starts at the path itself, so a registered path with a nonzero
                        // flag yields its own id, and an unregistered one yields its nearest
                        // registered ancestor.
                        int pflag = ReParentFolderInfo(strdirtree.FullName);
                        // Row 0 of dtrow2 is the template for every built row, and both fill
                        // methods read Rows[0]. rows is therefore checked before each fill call,
                        // because an empty table would throw IndexOutOfRangeException.
                        DataTable dtrow2 = SelectUserUpFolder(userid, max, min, pflag, 1);
                        int rows = dtrow2.Rows.Count;
                        #region 在数据库文件夹表里有记录
                        if (dtrow.Rows.Count > 0 && fe.folder_id > 0)
                        {
                            // Type filter used in every branch: type != 0 adds folders and type !=
                            // 1 adds files. So 0 gives files only, 1 gives folders only, and any
                            // other value, such as 2, gives both, folders first.
                            if (type != 0)
                            {
                                #region 循环自定义数组dirArray中的元素，将其转换为DataRow类型 文件夹数据格式化
                                foreach (DirectoryInfo folder in dirArray)
                                {
                                    // Entries carrying either the System or the Hidden attribute
                                    // bit are skipped without a lookup.
                                    if ((folder.Attributes & FileAttributes.System) != FileAttributes.System && (folder.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                                    {
                                        HG_dms_folderEntity folderentity = new HG_dms_folderEntity();                                                                                                       
                                        DataTable sondt=new DataTable();
                                        string strpath = folder.FullName.Trim(); 
                                        // Each child is looked up by its trimmed full path, which
                                        // is the key the folder table is searched on.
                                        folderLogic.SelectCommandReader(folderentity, strpath);
                                        #region 库中有文件夹数据
                                        // A registered child contributes its own database row,
                                        // with its stored permissions, instead of a copied one.
                                        if (folderentity.folder_id > 0)
                                        {
                                            sondt = SelectUserFolder(userid, max, min, folderentity.folder_id, 1);
                                            fileListTable.Merge(sondt);

                                            
                                        }
                                        #endregion
                                        #region 赋值
                                        else
                                        {
                                            if (rows > 0)
                                            {
                                                // An unregistered child gets a built row whose
                                                // column 2 is the listed folder's folder_flag. When
                                                // dtrow2 is empty the child is left out of the
                                                // result.
                                                fillfolderListTable(dtrow2, 1, folder.FullName.Trim(), folder.Name, fileListTable, folder.Parent.FullName, folder.CreationTime, userid, max, min, fe.folder_flag);
                                            }
                                        }
                                        #endregion
                                    }
                                }//foreach文件夹数据格式化
                                #endregion
                            }
                            // Files are handled after folders, so when both are requested the
                            // merged table lists folders first.
                            if (type != 1)
                            { 
                                //获取路径下的文件信息
                                FileInfo[] fileArray = strdirtree.GetFiles();//定义一个自定义类FileInfo数组fileArray存储该路径下所有文件信息 
                                #region 循环自定义数组fileArray中的元素，将其转换为DataRow类型 文件数据格式化
                                foreach (FileInfo file in fileArray)//循环文件信息 
                                {
                                    // The same System and Hidden attribute filter as for folders.
                                    if ((file.Attributes & FileAttributes.System) != FileAttributes.System && (file.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                                    {
                                        
                                        HG_dms_fileEntity fileentity = new HG_dms_fileEntity();
                                        DataTable sondt = new DataTable();
                                        string strpath = file.FullName.Trim();
                                        fileLogic.SelectCommandReader(fileentity, strpath);
                                        #region 文件在库中有数据
                                        // A registered file is fetched with its file id in the
                                        // fourth position and 0 in the fifth.
                                        if (fileentity.file_id > 0)
                                        {                                           
                                            sondt = SelectUserFolder(userid, max, min, fileentity.file_id, 0);
                                            fileListTable.Merge(sondt);
                                            
                                        }
                                        #endregion
                                        #region 不在数据库中有数据
                                        else
                                        {
                                            // The name check is an exact, case-sensitive string
                                            // comparison, so only that exact spelling is skipped.
                                            if (file.Name != "ECM.hgoo" && rows > 0)//过滤的文件目前就只有这个
                                            {
                                                if (file.Exists)
                                                {

                                                    #region 循环赋值
                                                    // Column 7 gets the file's creation time and column
                                                    // 10 its Length in bytes; the parent column is the
                                                    // listed directory's full path.
                                                    fillfileListTable(dtrow2, 0, file.FullName.Trim(), file.Name, file.Extension, file.CreationTime, file.Length, "", fileListTable, strdirtree.FullName, userid, max, min, fe.folder_flag);
                                                    #endregion

                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion
                        //在数据库文件表或数据库迁移工具赋权关系里有以及路径记录，但在数据库文件夹表中没有对应文件夹记录
                        #region 在数据库文件夹表中没有记录
                        else if (fe.folder_id > 0)
                        {
                            if (type != 0)
                            {
                                //文件夹
                                dtrow = SelectUserFolderSon(userid, max, min, fe.folder_id, 1);
                                //判断数据库中文件夹是否存在于物理路径下，若不存在，移出该文件夹
                                for (int i = 0; i < dtrow.Rows.Count; i++)
                                {
                                    // Each row must carry a "fullname" column; that path is
                                    // checked against the disk.
                                    string strpath = dtrow.Rows[i]["fullname"].ToString();
                                    if (!Directory.Exists(strpath))
                                    {
                                        // After Remove the following rows shift down one index, so
                                        // i-- makes the next pass recheck the same index. Example:
                                        // with rows A, B, C and B missing, i=1 removes B, C moves
                                        // to index 1, i becomes 0 and then 1 again, so C is
                                        // checked.
                                        dtrow.Rows.Remove(dtrow.Rows[i]);
                                        i--;
                                    }
                                }
                                // Merge runs after pruning, so rows for folders missing on disk
                                // never reach the result.
                                fileListTable.Merge(dtrow);

                            }
                            if (type != 1)
                            {
                                //文件
                                dtrow = SelectUserFolderSon(userid, max, min, fe.folder_id, 0);
                                //判断数据库中文件是否存在于物理路径下，若不存在，移出该文件
                                for (int i = 0; i < dtrow.Rows.Count; i++)
                                {
                                    string strpath = dtrow.Rows[i]["fullname"].ToString();
                                    if (!File.Exists(strpath))
                                    {
                                        dtrow.Rows.Remove(dtrow.Rows[i]);
                                        i--;
                                    }
                                }
                                fileListTable.Merge(dtrow);
                            }
                        }                       
                        //数据库中没有路径
                        else
                        {
                            if (type != 0)
                            {//文件夹
                                #region 循环自定义数组dirArray中的元素，将其转换为DataRow类型 文件夹数据格式化
                                foreach (DirectoryInfo folder in dirArray)//循环文件夹信息 
                                {
                                    if ((folder.Attributes & FileAttributes.System) != FileAttributes.System && (folder.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                                    {
                                        HG_dms_folderEntity folderentity = new HG_dms_folderEntity();   
                                        DataTable sondt=new DataTable();
                                        string strpath = folder.FullName.Trim();
                                        folderLogic.SelectCommandReader(folderentity, strpath);
                                        #region 库中有文件夹数据
                                        if (folderentity.folder_id > 0)
                                        {
                                            sondt = SelectUserFolder(userid, max, min, folderentity.folder_id, 1);
                                            fileListTable.Merge(sondt);                                            
                                        }
                                        #endregion
                                        #region 赋值
                                        else
                                        {
                                            if (rows > 0)
                                            {
                                                // 999 marks the built folder row's column 2 here,
                                                // because there is no record flag to copy.
                                                fillfolderListTable(dtrow2, 1, folder.FullName.Trim(), folder.Name, fileListTable, folder.Parent.FullName, folder.CreationTime, userid, max, min, 999);
                                            }
                                        }
                                        #endregion
                                    }
                                }//foreach文件夹数据格式化
                                #endregion
                            }
                            if (type != 1)
                            { //文件
                                #region 循环自定义数组fileArray中的元素，将其转换为DataRow类型 文件数据格式化
                                //获取路径下的文件信息
                                FileInfo[] fileArray = strdirtree.GetFiles();//定义一个自定义类FileInfo数组fileArray存储该路径下所有文件信息 
                                foreach (FileInfo file in fileArray)//循环文件信息 
                                {
                                    if ((file.Attributes & FileAttributes.System) != FileAttributes.System && (file.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                                    {
                                        HG_dms_fileEntity fileentity = new HG_dms_fileEntity();
                                        DataTable sondt = new DataTable();
                                        string strpath = file.FullName.Trim();
                                        // Children of an unregistered folder can still have
                                        // records of their own and are then listed from the
                                        // database.
                                        fileLogic.SelectCommandReader(fileentity, strpath);
                                        #region 文件在库中有数据
                                        if (fileentity.file_id > 0)
                                        {                                            
                                            sondt = SelectUserFolder(userid, max, min, fileentity.file_id, 0);
                                            fileListTable.Merge(sondt);                                           
                                        }
                                        #endregion
                                        #region 不在数据库中有数据
                                        else
                                        {
                                            if (file.Name != "ECM.hgoo" && rows > 0)//过滤的文件目前就只有这个
                                            {
                                                if (file.Exists)
                                                {
                                                    #region 循环赋值
                                                    fillfileListTable(dtrow2, 0, file.FullName.Trim(), file.Name, file.Extension, file.CreationTime, file.Length, "", fileListTable, strdirtree.FullName, userid, max, min, 999);
                                                    #endregion

                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }//foreach文件数据格式化
                                #endregion
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #endregion
                }
                return fileListTable;    
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is written to a fixed log
                // folder under the name "disktree" before the rethrow, so the caller still sees
                // the failure.
                new Calrivan.SQLServer.Log.SystemLogger().WriterLog(@"C:\LogInfo\","disktree",ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// SelectUserFolder调用此方法,获取项目-下一级别的信息
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="max"></param>
        /// <param name="min"></param>
        /// <param name="path"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetSonDirInfo(int userid, int max, int min, string path, int type)
        {
            // A type other than 0 or 1 returns this empty table, which has no columns.
            DataTable fileListTable = new DataTable();
            if (type == 1)
            {           
                HG_dms_folderEntity fe = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(fe, path);
                #region 查询项目信息
                if (fe.folder_id > 0)
                {
                    // Here the flag 1 is in the fourth position (key "d") and the folder id in the
                    // fifth (key "e"), the reverse of the order used in GetSonDirList.
                    fileListTable = SelectUserFolder(userid, max, min, 1, fe.folder_id);
                }
                #endregion
                #region 在数据库没有此项目信息,就用文件系统查找(主要用于新创建的项目表中无信息的查询显示)
                else
                {
                    //获死自己
                    fileListTable = SelectUserFolder(userid, max, min, 1, 0);

                    if (Directory.Exists(path))
                    {
                        DirectoryInfo strdirtree = new DirectoryInfo(path);
                        // The walk starts at the parent, because the path itself has no record.
                        // For a drive root Parent is null and this throws NullReferenceException,
                        // which this method does not catch.
                        int pflag = ReParentFolderInfo(strdirtree.Parent.FullName);
                        // Inheritance rows come from the nearest registered ancestor, passed in
                        // the fifth position.
                        DataTable dtrow = SelectUserUpFolder(userid, max, min, 1, pflag);
                        int rows = dtrow.Rows.Count;
                        #region 赋值
                        if (rows > 0)
                        {
                            // One built row describes the folder itself, with 999 in column 2.
                            fillfolderListTable(dtrow, 1, strdirtree.FullName.Trim(), strdirtree.Name, fileListTable, strdirtree.Parent.FullName, strdirtree.CreationTime, userid, max, min, 999);
                        }
                        #endregion
                    }
                }
                #endregion
            }
            else if (type == 0)
            {
                //文件
                HG_dms_fileEntity fe = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(fe, path);
                #region 查询文件信息
                if (fe.file_id > 0)
                {
                    // The file id is passed in the fifth position with 0 in the fourth.
                    fileListTable = SelectUserFolder(userid, max, min, 0, fe.file_id);
                }
                #endregion
                #region 在数据库没有此项目信息,就用文件系统查找(主要用于新创建的项目表中无信息的查询显示)
                else
                {
                    //获死自己
                    fileListTable = SelectUserFolder(userid, max, min, 1, 0);

                    if (File.Exists(path))
                    {
                        FileInfo strdirtree = new FileInfo(path);
                        // Directory is the containing folder, which is where the ancestor walk
                        // begins.
                        int pflag = ReParentFolderInfo(strdirtree.Directory.FullName);
                        DataTable dtrow = SelectUserUpFolder(userid, max, min, 1, pflag);
                        int rows = dtrow.Rows.Count;
                        #region 赋值
                        if (rows > 0)
                        {
                            // One built row describes the file itself, using its creation time and
                            // its size in bytes.
                            fillfileListTable(dtrow, 0, strdirtree.FullName.Trim(), strdirtree.Name, strdirtree.Extension,
                                strdirtree.CreationTime, strdirtree.Length, "", fileListTable, strdirtree.Directory.FullName, userid, max, min, 999);
                        }
                        #endregion
                    }
                }
                #endregion
            }
            return fileListTable;
        }
        /// <summary>
        /// 递归出文件的上级文件夹parentid
        /// </summary>
        /// <param name="parenPath"></param>
        /// <returns></returns>
        public int ReParentFolderInfo(string parenPath)
        {
            // The catch rethrows, so a failure anywhere in the recursion reaches the caller.
            try
            {
                string strp = parenPath;
                DirectoryInfo strdirtree = new DirectoryInfo(parenPath);
                HG_dms_folderEntity fe1 = new HG_dms_folderEntity();
                // The first lookup uses the string exactly as passed; deeper levels use
                // DirectoryInfo.FullName of each parent.
                folderLogic.SelectCommandReader(fe1, strp);
                if (fe1.folder_id > 0)
                    return fe1.folder_id;
                else
                    return ReParentFolderInfo(strdirtree.Parent.FullName);             
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds one file row by column position. dtrow must have at least one row, and both
        /// tables must have at least 29 columns, or the indexers throw. Positions 0, 11 to 14, 16
        /// to 24 and 26 to 28 are copied from the template row, so the built file takes the
        /// ancestor's permission values.
        /// </summary>
        public void fillfileListTable(DataTable dtrow, int type, string fullname, string name,string ext,DateTime wtime, long size, string content, DataTable fileListTable,string parentFile,int userid, int max, int min,int pflag)
        {
            //权限固定值
          
            DataRow drowfile = fileListTable.NewRow();
            drowfile[0] = dtrow.Rows[0][0];
            // Column 1 is fixed at 0 and column 2 receives the caller's flag (a folder_flag or
            // 999).
            drowfile[1] = 0;
            drowfile[2] = pflag;
            drowfile[3] = parentFile;
            drowfile[4] = name;
            drowfile[5] = fullname;
            // The display path collapses doubled backslashes in a single left-to-right pass. For
            // example, "X:\\a\\b.txt" becomes "X:\a\b.txt".
            drowfile[6] = fileLogic.StrPathDrive(drowfile[5].ToString()).Replace(@"\\",@"\");
            drowfile[7] = wtime;
            // Column 8 is 0 for files; fillfolderListTable sets 1 there, which separates the two
            // kinds in the merged table.
            drowfile[8] = 0;
            drowfile[9] = ext;
            drowfile[10] = size;
            drowfile[11] = dtrow.Rows[0][11];
            drowfile[12] = dtrow.Rows[0][12];
            drowfile[13] = dtrow.Rows[0][13];
            drowfile[14] = dtrow.Rows[0][14];
            // Column 15 is fixed at 999 in both the file and the folder builder.
            drowfile[15] =999;
            drowfile[16] = dtrow.Rows[0][16];
            drowfile[17] = dtrow.Rows[0][17];
            drowfile[18] = dtrow.Rows[0][18];
            drowfile[19] = dtrow.Rows[0][19];
            drowfile[20] = dtrow.Rows[0][20];
            drowfile[21] = dtrow.Rows[0][21];
            drowfile[22] = dtrow.Rows[0][22];
            drowfile[23] = dtrow.Rows[0][23];
            drowfile[24] = dtrow.Rows[0][24];
            // Column 25 gets the string "1.00" for files, while folders copy column 25 from the
            // template.
            drowfile[25] = "1.00";
            drowfile[26] = dtrow.Rows[0][26];
            drowfile[27] = dtrow.Rows[0][27];
            drowfile[28] = dtrow.Rows[0][28];
            fileListTable.Rows.Add(drowfile);

        }
        /// <summary>
        /// Same layout as fillfileListTable, with the same preconditions on row and column counts.
        /// It differs in these ways: column 8 is 1, columns 9 and 10 are copied from the template
        /// instead of extension and size, column 19 is fixed at 1, and column 25 is copied.
        /// </summary>
        public void fillfolderListTable(DataTable dtrow, int type, string fullname, string name, DataTable fileListTable, string parentFile, DateTime createtime,int userid,int max,int min,int pflag)
        {
            DataRow drowfolder = fileListTable.NewRow();
            drowfolder[0] = dtrow.Rows[0][0];
            drowfolder[1] = 0;
            drowfolder[2] = pflag;
            drowfolder[3] = parentFile;
            drowfolder[4] = name;
            drowfolder[5] = fullname;
            drowfolder[6] = fileLogic.StrPathDrive(drowfolder[5].ToString()).Replace(@"\\", @"\");
            drowfolder[7] = createtime;
            drowfolder[8] = 1;
            drowfolder[9] = dtrow.Rows[0][9];
            drowfolder[10] = dtrow.Rows[0][10];
            drowfolder[11] = dtrow.Rows[0][11];
            drowfolder[12] = dtrow.Rows[0][12];
            drowfolder[13] = dtrow.Rows[0][13];
            drowfolder[14] = dtrow.Rows[0][14];
            drowfolder[15] =999;
            drowfolder[16] = dtrow.Rows[0][16];
            drowfolder[17] = dtrow.Rows[0][17];
            drowfolder[18] = dtrow.Rows[0][18];
            drowfolder[19] = 1;
            drowfolder[20] = dtrow.Rows[0][20];
            drowfolder[21] = dtrow.Rows[0][21];
            drowfolder[22] = dtrow.Rows[0][22];
            drowfolder[23] = dtrow.Rows[0][23];
            drowfolder[24] = dtrow.Rows[0][24];
            drowfolder[25] = dtrow.Rows[0][25];
            drowfolder[26] = dtrow.Rows[0][26];
            drowfolder[27] = dtrow.Rows[0][27];
            drowfolder[28] = dtrow.Rows[0][28];
            fileListTable.Rows.Add(drowfolder);

        }
        /// <summary>
        /// GetSonDirList调用此方法来获取文件权限信息
        /// </summary>
        /// <param name="type">1表示文件夹</param>
        /// <param name="nodeID">文件夹Id</param>
        /// <returns></returns>
        public DataTable SelectUserFolder(int userID, int max, int min, int type, int nodeID)
        {
            // Parameters are bound by key, in argument order a to e. Callers in this class put the
            // id and the type flag in different positions, so the procedure receives whatever was
            // passed fourth as "d" and fifth as "e".
            Hashtable ht = new Hashtable();
            ht["a"] = userID;
            ht["b"] = max;
            ht["c"] = min;
            ht["d"] = type;
            ht["e"] = nodeID;
            return dal.SelectCommandStored("HG_PRO_SELECTUSERPERM", ht);
        }
        /// <summary>
        /// 项目赋值表格权限固定，GetSonDirList调用它来读取下一级权限
        /// </summary>
        /// <param name="type">1表示文件夹</param>
        /// <param name="nodeID">文件夹Id</param>
        /// <returns></returns>
        public DataTable SelectUserFolderSon(int userID, int max, int min, int type, int nodeID)
        {
            // Same five-key packing as SelectUserFolder; only the procedure name differs.
            Hashtable ht = new Hashtable();
            ht["a"] = userID;
            ht["b"] = max;
            ht["c"] = min;
            ht["d"] = type;
            ht["e"] = nodeID;
            return dal.SelectCommandStored("HG_PRO_SELECTUSERSONFILES", ht);
        }
        /// <summary>
        /// GetSonDirList调用此方法来获取上级文件夹权限信息
        /// </summary>
        /// <param name="type">1表示文件夹</param>
        /// <param name="nodeID">文件夹Id</param>
        /// <returns></returns>
        public DataTable SelectUserUpFolder(int userID, int max, int min, int type, int nodeID)
        {
            // Same five-key packing; this procedure supplies the template rows whose first row the
            // fill methods copy.
            Hashtable ht = new Hashtable();
            ht["a"] = userID;
            ht["b"] = max;
            ht["c"] = min;
            ht["d"] = type;
            ht["e"] = nodeID;
            return dal.SelectCommandStored("HG_PRO_SELECTUSERINHERIT", ht);
        }
        /// <summary>
        /// For a registered path this returns its resolved permissions. For an unregistered
        /// existing path it returns the nearest registered ancestor's permissions, re-labelled by
        /// SetDrivePermList. For a missing path it returns an empty table with the permission
        /// columns, and for any type other than 0 or 1 a table with no columns.
        /// </summary>
        public DataTable SelectfilePerm(string path,int type)
        {
            DataTable perm = new DataTable();
            if (type == 1)
            {
                #region 文件夹
                HG_dms_folderEntity fe = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(fe, path);
                #region 数据库中有记录
                if (fe.folder_id > 0)
                {
                    perm= SelectfilePerm(fe.folder_id, type);
                }
                #endregion
                #region 数据库无记录
                else
                {
                    // The id-0 query is used only for its columns; Clear removes any rows but
                    // keeps the schema, so SetDrivePermList's NewRow matches the query's layout.
                    perm = SelectfilePerm(0, 1);
                    perm.Clear();
                    if (Directory.Exists(path))
                    {
                        DirectoryInfo strdirtree = new DirectoryInfo(path);
                        // The walk starts at the parent directory, because the path itself has no
                        // record; a drive root has no Parent and throws here.
                        int pflag = ReParentFolderInfo(strdirtree.Parent.FullName);
                        SetDrivePermList(perm, type, pflag);
                    }
                }
                #endregion
                #endregion
            }
            else if (type == 0)
            {
                #region 文件
                HG_dms_fileEntity fe = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(fe, path);
                #region 数据库中有记录
                if (fe.file_id > 0)
                {
                    perm = SelectfilePerm(fe.file_id, type);
                }
                #endregion
                #region 数据库无记录
                else
                {
                    // Same schema-only query as the folder branch, so the file and folder results
                    // share one column layout.
                    perm = SelectfilePerm(0, 1);
                    perm.Clear();
                    if (File.Exists(path))
                    {
                        FileInfo strdirtree = new FileInfo(path);
                        // For a file the walk starts at its containing directory.
                        int pflag = ReParentFolderInfo(strdirtree.Directory.FullName);
                        SetDrivePermList(perm, type, pflag);
                    }
                }
                #endregion
                #endregion
            }
            return perm;
        }
        /// <summary>
        /// 获取文件项目权限信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable SelectfilePerm( int id,int type)
        {
             // The two Hashtable entries are bound as @id and @type in both SQL texts.
             Hashtable ht = new Hashtable();      
            ht["id"] = id;
            ht["type"] = type;
            // SQL Server text. @p first gets the item's own permissions (Inherit 0), joined
            // through its file or folder record. @t is seeded with the containing folder, but only
            // when the item's perm column is 1; otherwise the loop never runs. Each pass adds
            // permissions from every folder in @t for members not already in @p (Inherit 1), so
            // the nearest level wins, then adds parents not yet in @t. The loop ends when a pass
            // adds no new parent. The final select splits perm_code by character, e.g. "101100110"
            // gives Rename 1, ExternalPreview 0, InternalPreview 1, DownLoad 1, upload 0, del 0,
            // Write 1, Rad 1, Only 0.
            string sql=@"declare @p table(feid int,fety int,permid int,p_mt int,p_mid int,Inherit int)
	                        declare @t table(fe_id int)
		                        insert @p  
		                        select @id,@type,perm_id,perm_memberType,perm_memberId,0 from HG_dms_file f left join 
		                        HG_dms_Perm p on f.file_id=p.file_id and p.file_type=0 and perm_ifinherit=1 where f.file_id=@id and @type=0
		                        union
		                        select @id,@type,perm_id,perm_memberType,perm_memberId,0 from HG_dms_folder f left join 
		                        HG_dms_Perm p on f.folder_id=p.file_id and p.file_type=1 and perm_ifinherit=1 where f.folder_id=@id and @type=1
		                        insert  @t select folder_id from HG_dms_file where file_id=@id	and  file_perm=1 and @type=0
				                           union	
				                           select folder_id from HG_dms_folder where folder_id=@id	and  folder_perm=1 and @type=1
		                        while @@rowcount > 0
		                        begin
			                        insert @p  select @id,@type,perm_id,perm_memberType,perm_memberId,1 from @t inner join 
			                        HG_dms_Perm  on fe_id=file_id and file_type=1 and perm_ifinherit=1
			                         where 	 not exists(select 1 from @p where p_mid=perm_memberId and p_mt=perm_memberType)
			                        insert @t select folder_parentID				
			                        from HG_dms_folder inner join @t 
			                        on folder_id= fe_id and  folder_parentID not in(select fe_id from @t)
		                        end 
    	                        select	perm.*
                                            ,substring(perm_code,2,1) as [ExternalPreview]
                                            ,substring(perm_code,3,1) as [InternalPreview]
		                                    ,substring(perm_code,4,1) as [DownLoad]
		                                    ,substring(perm_code,5,1) as [upload]
		                                    ,substring(perm_code,6,1) as [del]
		                                    ,substring(perm_code,7,1) as [Write]
		                                    ,substring(perm_code,8,1) as [Rad]
		                                    ,substring(perm_code,9,1) as [Only]
		                                    ,substring(perm_code,1,1) as [Rename]
                                            ,(case when perm_memberType=0 then (select user_realName from HG_oc_user where user_id=perm.perm_memberId ) 
                                            when perm_memberType=1 then (select group_name from  HG_oc_userGroup where group_id =perm.perm_memberId )
                                            when perm_memberType=2 then (select position_name from  HG_oc_position where position_id =perm.perm_memberId )
                                            else (select dept_name from  HG_oc_department where dept_id =perm.perm_memberId )
                                            end) permName
                                            ,user_realName ,Inherit ifdel,feid,fety
		                                     from HG_dms_Perm perm
                                             left  join HG_oc_user ue on ue.user_id=perm.perm_authorId 
                                             left  join @p		on perm_ID=permid
		                                     where perm_ID in (select permid from @p)";            
            // This is an exact, case-sensitive string match on the session setting. Depth is -1
            // for own permissions, 0 for the containing folder and +1 per parent. pl keeps a row
            // only when no row for the same member has a smaller depth. Example: a member with
            // rows at depths 0 and 2 keeps only depth 0, while rows sharing the minimum depth are
            // all kept.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 逐级取上级文件夹；每个成员只取最近一级可继承的权限，与上面的循环相同
                sql = @"with recursive anc (fid, depth) as (
                              select folder_id, 0 from HG_dms_file where file_id=@id and file_perm=1 and cast(@type as integer)=0
                              union all
                              select folder_id, 0 from HG_dms_folder where folder_id=@id and folder_perm=1 and cast(@type as integer)=1
                              union all
                              select f.folder_parentID, a.depth+1 from HG_dms_folder f inner join anc a on f.folder_id=a.fid),
                            c (permid, p_mt, p_mid, Inherit, depth) as (
                              select p.perm_ID, p.perm_memberType, p.perm_memberId, 0, -1 from HG_dms_Perm p
                              where p.file_id=@id and p.file_type=@type and p.perm_ifinherit=1
                              and ((cast(@type as integer)=0 and exists(select 1 from HG_dms_file where file_id=@id)) or (cast(@type as integer)=1 and exists(select 1 from HG_dms_folder where folder_id=@id)))
                              union all
                              select p.perm_ID, p.perm_memberType, p.perm_memberId, 1, a.depth from anc a
                              inner join HG_dms_Perm p on p.file_id=a.fid and p.file_type=1 and p.perm_ifinherit=1),
                            pl as (select * from c where not exists(select 1 from c c2 where c2.p_mid=c.p_mid and c2.p_mt=c.p_mt and c2.depth<c.depth))
                            select perm.*
                              ,substring(perm_code from 2 for 1) as ExternalPreview
                              ,substring(perm_code from 3 for 1) as InternalPreview
                              ,substring(perm_code from 4 for 1) as DownLoad
                              ,substring(perm_code from 5 for 1) as upload
                              ,substring(perm_code from 6 for 1) as del
                              ,substring(perm_code from 7 for 1) as Write
                              ,substring(perm_code from 8 for 1) as Rad
                              ,substring(perm_code from 9 for 1) as ""Only""
                              ,substring(perm_code from 1 for 1) as Rename
                              ,(case when perm_memberType=0 then (select user_realName from HG_oc_user where user_id=perm.perm_memberId)
                              when perm_memberType=1 then (select group_name from HG_oc_userGroup where group_id=perm.perm_memberId)
                              when perm_memberType=2 then (select position_name from HG_oc_position where position_id=perm.perm_memberId)
                              else (select dept_name from HG_oc_department where dept_id=perm.perm_memberId)
                              end) permName
                              ,ue.user_realName, pl.Inherit ifdel, cast(@id as integer) feid, cast(@type as integer) fety
                            from HG_dms_Perm perm
                            left join HG_oc_user ue on ue.user_id=perm.perm_authorId
                            left join pl on perm.perm_ID=pl.permid
                            where perm.perm_ID in (select permid from pl)";
            }
            // The same Hashtable is passed whichever SQL text was chosen.
            return dal.SelectCommand(sql, ht);
      
        }
        /// <summary>
        /// Fills dt with the permissions of folder id, re-labelled as belonging to an item of the
        /// given type. dt must have at least 28 columns laid out like SelectfilePerm's result.
        /// </summary>
        public void SetDrivePermList(DataTable dt,int type,int id)
        {
            // The ancestor is always read as a folder (type 1), whatever the target's type is.
            DataTable pdt = SelectfilePerm( id, 1);
            for (int i = 0; i < pdt.Rows.Count; i++)
            {
                DataRow drow = dt.NewRow();
                // Only positions 0 to 27 are copied; any later column in the new row keeps its
                // default value.
                for (int j = 0; j < 28; j++)
                {
                    drow[j] = pdt.Rows[i][j];
                }
                // Position 4 is set to 0, position 5 to the target's type and position 25 to 1 in
                // every copied row, replacing the ancestor's values.
                drow[4] = 0;
                drow[5] = type;
                drow[25] = 1;
                dt.Rows.Add(drow);
            }       
        }
    }
}
