/*
 * Builds text permission records for folders and files and writes each one into an ECM.galtevik
 * file inside a folder path, through SystemLogger.OutString. WriteEcmGaltevik and
 * NewCreateUserPerm load folder and file entities through the HG_* logic objects and pass them on;
 * WriteEcmGaltevik also walks up the folder chain so that the record at every level is rebuilt. A
 * record is a run of length?name*permissions entries built by RootPerm or FileFolder. Every
 * permissions part comes from rePermValue, which merges per-user rows from DriveTreeCreate with
 * the full user list according to the item's state. Separate helpers build a login string, a
 * hex-coded server permission block and a shortcut marker, and hex-encode or decode text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SQLServerDAL.DriverDocment;
using Calrivan.SQLServer.Entity;
using System.Data;
using Calrivan.SQLServer.Logic;
using System.Collections;
using Calrivan.SQLServer.Log;

namespace SQLServerDAL.Bottom
{
    /// <summary>
    /// All data access goes through the logic instances declared in the fields below, so a
    /// PermBottom needs no setup before use.
    /// </summary>
    public class PermBottom
    {
        /// <summary>
        /// Rebuilds the listing record for every row returned by SelectFile and writes it into the
        /// ECM.galtevik file under the matching folder's path.
        /// </summary>
        public void NewCreateUserPerm()
        {
            DataTable files = _Vdm_FileLogic.SelectFile();
            for (int i = 0; i < files.Rows.Count; i++)
            {
                // The id read from the file table is then used as a folder id, both for the folder
                // lookup and for FileFolder.
                int fileID = int.Parse(files.Rows[i]["id"].ToString());
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                _Vdm_FolderLogic.SelectCommandReader(folder, fileID);
                // FileFolder lists the entries inside the folder, so the record written here
                // describes that folder's children.
                string permvalue = FileFolder(fileID).ToString();
                string path = folder.folder_path + "\\" + "ECM.galtevik";
                SystemLogger.OutString(path, permvalue);
            }
        }
        /// <summary>
        /// 登录字符串
        /// </summary>
        /// <param name="id"></param>
        /// <param name="strValue"></param>
        /// <returns></returns> 
        public string PermLogin(string id, string strValue)
        {
            // Builds the fixed prefix, then strValue, then id, with no separators. For example,
            // strValue "ab" with id "7" appends "ab7" after the prefix.
            StringBuilder strLogin = new StringBuilder();
            strLogin.Append("Galtevik&$@");
            strLogin.Append(strValue);
            strLogin.Append(id);
            return strLogin.ToString();
        }
        /// <summary>
        /// 数据库 管理端写入权限读取
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="visible"></param>
        /// <param name="read"></param>
        /// <param name="write"></param>
        /// <returns></returns>
        public StringBuilder PermServer(string strPath, ArrayList visible, ArrayList read, ArrayList write )
        {
            // Layout: path, "|1403|", then three sections marked 0, 1 and 2 (visible, read,
            // write), each a count followed by the ids, all as 4-digit hex. For example, visible
            // [10], read [], write [255] gives "0000" "0001" "000A" "0001" "0000" "0002" "0001"
            // "00FF". Every element must parse as an int, or int.Parse throws.
            StringBuilder strBuild = new StringBuilder();
            strBuild.Append(strPath);
            strBuild.Append("|1403|");
            strBuild.Append(RetruNum(0));
            strBuild.Append(RetruNum(visible.Count));
            for (int i = 0; i < visible.Count; i++)
            {
                strBuild.Append(RetruNum(int.Parse(visible[i].ToString())));
            }
            strBuild.Append(RetruNum(1));
            strBuild.Append(RetruNum(read.Count)); 
            for (int i = 0; i < read.Count; i++)
            {
                strBuild.Append(RetruNum(int.Parse(read[i].ToString())));
            }
            strBuild.Append(RetruNum(2));
            strBuild.Append(RetruNum(write.Count)); 
            for (int i = 0; i < write.Count; i++)
            {
                strBuild.Append(RetruNum(int.Parse(write[i].ToString())));
            }
            return strBuild;
        }

        /// <summary>
        /// 10进制转为16进制
        /// </summary> 
        /// <returns></returns>
        public string RetruNum(int num)
        {
            // X4 gives uppercase hex padded to at least four digits, e.g. 26 -> "001A". Values
            // above 0xFFFF produce more than four digits, and a negative int produces eight.
            return num.ToString("X4");
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="strEncode"></param>
        /// <returns></returns>
        public string Encode(string strEncode)
        {
            string strSeed = "";
            short num;
            foreach (var item in strEncode.ToCharArray())
            {
                // Casting to short keeps each UTF-16 unit in 16 bits, so every char becomes
                // exactly four hex digits, e.g. 'A' -> "0041".
                num = (short)item;
                strSeed += num.ToString("X4");
            }
            return strSeed;
        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="strDecode"></param>
        /// <returns></returns>
        public string Decode(string strDecode)
        {
            string str="";
            // Reads the text as 4-digit groups and turns each back into a char, so
            // Decode(Encode(s)) returns s. Trailing characters that do not fill a group of four
            // are dropped by the integer division.
            for (int i = 0; i < strDecode.Length/4; i++)
            {
                str += (char)(Int16.Parse(strDecode.Substring(i * 4, 4), System.Globalization.NumberStyles.HexNumber));
            }
            return str;
        }

        /// <summary>
        /// 快捷方式
        /// </summary>
        /// <param name="linkPath"></param>
        /// <returns></returns>
        public StringBuilder LinkFileValue(string linkPath)
        {
            StringBuilder permBuider = new StringBuilder();
            // The length prefix counts characters in linkPath. For example, "C:\x.lnk" gives
            // "8?C:\x.lnkhgoolnkfile".
            permBuider.Append(linkPath.Length + "?" + linkPath + "hgoolnkfile");
            return permBuider;
        }
        /// <summary>
        /// 写入文件夹权限到ECM 
        /// </summary>
        /// <param name="iId"></param>
        /// <param name="iType"></param>
        public string WriteEcmGaltevik(int iId, int iType) 
        {
            // Returns "成功！" when no exception is thrown, including when iType is neither 0 nor 1
            // and nothing is written. Any exception is logged and replaced by the error message.
            string strMes;
            try
            {
                switch (iType)
                {
                    case 1://文件夹 
                        // For a folder, only the chain from this folder up to the root is rebuilt.
                        SetParentFolderPerm(iId);
                        break;
                    case 0://文件
                        HG_dms_fileEntity file = new HG_dms_fileEntity();
                        HG_dms_folderEntity folder = new HG_dms_folderEntity();
                        _Vdm_FileLogic.SelectCommandReader(file, iId);
                        _Vdm_FolderLogic.SelectCommandReader(folder, file.folder_id);
                        // For a file, the record comes from FilePerm: the listing of the file's
                        // folder, or the root record when that folder is the root.
                        string permvalue = StrPerm(iId, iType).ToString();
                        string path = folder.folder_path + "\\" + "ECM.galtevik";
                        // The folder chain is written first. The final OutString then writes the
                        // file's record into its own folder's ECM.galtevik path.
                        SetParentFolderPerm(file.folder_id);
                        SystemLogger.OutString(path, permvalue);
                        break;
                }//end switch 
                strMes = "成功！";
            }
            catch (Exception e)
            {
                // Errors go to a log under C:\HGLogInfo\ with the method name as the tag.
                log.WriterLog(@"C:\HGLogInfo\", "PermBottom.WriteEcmGaltevik", e.ToString());
                strMes = "写入权限出错";
            }
            return strMes;
        }
        /// <summary>
        /// 设置父文件夹权限
        /// </summary>
        /// <param name="parentID"></param>
        private void SetParentFolderPerm(int parentID)
        {
            // Recurses up the parent chain, calling SetFolderPerm once per level, and stops at the
            // folder whose folder_parentID is 0. The chain must end at such a folder for the
            // recursion to stop.
            HG_dms_folderEntity folder = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(folder, parentID);
            if (folder.folder_parentID != 0)
            {
                SetFolderPerm(folder.folder_id);
                SetParentFolderPerm(folder.folder_parentID);
            }
            else
            {//如果是根目录，设置自身文件夹权限
                SetFolderPerm(folder.folder_id);
            }
        }

        //设置自身权限
        private void SetFolderPerm(int id)
        {
            HG_dms_folderEntity thisFolder = new HG_dms_folderEntity();
            HG_dms_folderEntity parentEntity = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(thisFolder, id);
            //如果是根目录
            if (thisFolder.folder_parentID == 0)
            {
                // The root's record from FolderPerm is RootPerm, which includes the root's own
                // entry, and it is written into the root's own path.
                string permvalue = StrPerm(id, 1).ToString();
                string path = thisFolder.folder_path + "\\" + "ECM.galtevik";
                SystemLogger.OutString(path, permvalue); 
            }
            else
            {//如果不是根目录
                // A non-root folder's record is written into its parent's path. That record lists
                // the parent's children, so each ECM.galtevik file describes the contents of the
                // folder it sits in.
                _Vdm_FolderLogic.SelectCommandReader(parentEntity, thisFolder.folder_parentID);
                string permvalue = StrPerm(id, 1).ToString();
                string path = parentEntity.folder_path + "\\" + "ECM.galtevik";
                SystemLogger.OutString(path, permvalue);
            }
        }
        /// <summary>
        /// 读取权限字符串
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public StringBuilder StrPerm(int id, int type)
        {
            Hashtable hashs = new Hashtable();
            hashs["id"] = id;
            StringBuilder sBuilder = new StringBuilder();
            // type 1 selects the folder record and type 0 the file record. Any other value returns
            // an empty builder.
            switch (type)
            {
                case 1://文件夹权限读取
                    sBuilder = FolderPerm(id);
                    break;
                case 0://文件权限读取
                    sBuilder = FilePerm(id);
                    break;
            }
            return sBuilder;
        }
        /// <summary>
        /// 管理端文件夹权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private StringBuilder FolderPerm(int id)
        {
            // Picks which listing holds this folder's entry: the root record if the folder is the
            // root or directly under it, otherwise the parent's FileFolder listing.
            StringBuilder permBuider = new StringBuilder();
            HG_dms_folderEntity folder = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(folder, id);
            if (folder.folder_parentID == 0)//根目录
            {
                permBuider = RootPerm(folder.folder_id);
            }
            else
            { 
                HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                _Vdm_FolderLogic.SelectCommandReader(folderEntity, folder.folder_parentID);
                // A folder directly under the root has its entry in the root record, because
                // RootPerm lists the root's children.
                if (folderEntity.folder_parentID == 0)
                {
                    permBuider = RootPerm(folderEntity.folder_id);
                }
                else//子文件夹-取父文件夹权限
                {  
                    permBuider = FileFolder(folder.folder_parentID);
                }
            }
            return permBuider;
        }
        /// <summary>
        /// 管理端文件权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private StringBuilder FilePerm(int id)
        {
            // Returns the listing of the folder that contains the file: RootPerm when that folder
            // is the root, otherwise FileFolder.
            StringBuilder permBuider = new StringBuilder();
            HG_dms_fileEntity file = new HG_dms_fileEntity();
            _Vdm_FileLogic.SelectCommandReader(file, id);
            HG_dms_folderEntity folder = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(folder, file.folder_id);
            if (folder.folder_parentID == 0)
            {
                permBuider = RootPerm(folder.folder_id);
            }
            else
            {
                permBuider = FileFolder(folder.folder_id);
            }
            return permBuider;
        }
        /// <summary>
        /// 根目录权限字符串
        /// </summary>
        /// <param name="rootID"></param>
        /// <returns></returns>
        public StringBuilder RootPerm(int rootID)
        {
            // Starts with an entry for the root itself under the marker "@hg@", then lists child
            // folders, then files. Each entry has the form length?name*permissions, e.g. "4?@hg@*"
            // followed by rePermValue(rootID, 1).
            StringBuilder permBuider = new StringBuilder();
            string strRoot = "@hg@";//根目录标识
            permBuider.Append(strRoot.Length + "?" + strRoot + "*" + rePermValue(rootID, 1));
            DataTable foldersTbl = _Vdm_FileLogic.SelectFolderInFolders(rootID);
            try
            {
                //子文件夹权限读取
                for (int i = 0; i < foldersTbl.Rows.Count; i++)
                {
                    string foldername = foldersTbl.Rows[i]["folder_name"].ToString();
                    // For items in state "4", the last segment of the stored path replaces the
                    // name.
                    if (foldersTbl.Rows[i]["folder_state"].ToString() == "4")
                    {
                        string[] folderpath = foldersTbl.Rows[i]["folder_path"].ToString().Split('\\');
                        foldername = folderpath[folderpath.Length - 1];
                    }
                    permBuider.Append(foldername.Length + "?" + foldername + "*" + rePermValue(int.Parse(foldersTbl.Rows[i]["folder_id"].ToString()),1));
                }
                //文件权限读取
                DataTable filesTbl = _Vdm_FileLogic.SelectFileInFolder(rootID);
                // Files come after folders, and both use the same entry form. Type 0 tells
                // rePermValue to read file, version and shortcut data.
                for (int i = 0; i < filesTbl.Rows.Count; i++)
                {
                    string filename = filesTbl.Rows[i]["file_name"].ToString();
                    if (filesTbl.Rows[i]["file_state"].ToString() == "4")
                    {
                        string[] filespath = filesTbl.Rows[i]["file_path"].ToString().Split('\\');
                        filename = filespath[filespath.Length - 1];
                    }
                    permBuider.Append(filename.Length + "?" + filename + "*" + rePermValue(int.Parse(filesTbl.Rows[i]["file_id"].ToString()), 0));
                }
            }
            catch (Exception e)
            {
                // An exception stops the loops. The entries built so far are still returned after
                // the error is logged.
                log.WriterLog(@"C:\HGLogInfo\", "PermBottom.RootPerm", e.ToString());
            }
            return permBuider;
        }
        #region 
        /// <summary>
        /// Shared logger, used both for error logs and, through the static OutString, for writing
        /// the ECM.galtevik files.
        /// </summary>
        SystemLogger log = new SystemLogger();
        private HG_dms_folderPermLogic _Vdm_FolderPermLogic = new HG_dms_folderPermLogic();
        private HG_MappingInfoLogic _Vdm_MappingInfoLogic = new HG_MappingInfoLogic();
        private HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        private HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        private HG_oc_userLogic _Vdm_UserLogic = new HG_oc_userLogic();
        private HG_dms_versionLogic _Vdm_VersionLogic = new HG_dms_versionLogic();
        private HG_dms_fileStateLogic _Vdm_FileStateLogic = new HG_dms_fileStateLogic();
        #endregion
        /// <summary>
        /// Supplies the per-user permission rows that rePermValue reads from the permBottom and
        /// userID columns.
        /// </summary>
        private SQLServerDAL.DriverDocment.DriveTreeCreate TreeCreate = new SQLServerDAL.DriverDocment.DriveTreeCreate();
        #region 写权限文件
        public string rePermValue(int id, int type)
        {
            // permCount starts as the number of permission rows and is later replaced by the total
            // user count in the cases below.
            DataTable tmpTable = TreeCreate.SelectUserFolder(0, 65536, -1, type, id);
            int permCount = tmpTable.Rows.Count;
            int istate = 0;//生命周期
            int iversion = 1;//是否签入
            int ccc = 0;
            int permCycleFolder = 1;//文件夹访问权限
            StringBuilder strPerm = new StringBuilder();
            try
            {

                #region  状态判断
                // The header is "1:1:0:" for a folder. state_cycle comes from the state table with
                // kind 1 here and kind 0 for files.
                if (type == 1)
                {//文件夹
                    HG_dms_folderEntity folder = new HG_dms_folderEntity();
                    HG_dms_fileStateEntity fileState = new HG_dms_fileStateEntity();
                    _Vdm_FolderLogic.SelectCommandReader(folder, id);
                    _Vdm_FileStateLogic.SelectCommandReaderbyId(fileState, id, 1);
                    string strPerNum = "1";
                    strPerm.Append(strPerNum + ":1:0:");
                    istate = folder.folder_state;
                    ccc = fileState.state_cycle;
                    permCycleFolder = folder.folder_perm;
                }
                else
                {//文件
                    HG_dms_fileEntity file = new HG_dms_fileEntity();
                    HG_dms_fileStateEntity fileState = new HG_dms_fileStateEntity();
                    HG_dms_versionEntity version = new HG_dms_versionEntity();
                    _Vdm_FileLogic.SelectCommandReader(file, id);
                    _Vdm_FileStateLogic.SelectCommandReaderbyId(fileState, id, 0);
                    _Vdm_VersionLogic.SelectComman(version, id);
                    //是否为快捷方式
                    int inf = file.file_isshortcut == 0 ? 0 : 2;
                    // The header's first field is 1 for an ordinary file and 3 for a shortcut.
                    // iversion stays 1 for folders and holds the version flag only for files.
                    inf++;
                    strPerm.Append(inf + ":1:0:");
                    istate = file.file_state;
                    ccc = fileState.state_cycle;
                    iversion = version.version_flag;
                    permCycleFolder = file.file_perm;
                }
                List<Person> listPers = new List<Person>();//存储已得到的权限用户id
                DataTable users = new DataTable();
                users = _Vdm_UserLogic.SelectAllUser(); //所有用户
                #endregion
                #region  3种状态写权限
                // For state 4, or a file whose version flag is 0, every user is written with
                // permission 0 and the per-user rows are ignored.
                if (istate == 4 || iversion == 0)
                {
                    permCount = users.Rows.Count;
                    strPerm.Append(permCount);
                    strPerm.Append(":");
                    for (int i = 0; i < permCount; i++)
                    {//回收站时
                        strPerm.Append(users.Rows[i]["user_id"].ToString() + ":" + 0 + ":");
                    }
                    strPerm.Append("|");
                }
                else
                {
                    // When the perm flag is 0, the count written is the total number of user rows,
                    // and users without a row are appended later with 0.
                    if (permCycleFolder == 0)
                    {//高权限
                        permCount = users.Rows.Count;
                    }
                    // With a nonzero lifecycle value, only the low bits of permBottom are written.
                    // Without one, the raw value is written.
                    if (ccc != 0)
                    {//带生命周期
                        strPerm.Append(permCount);
                        strPerm.Append(":");
                        for (int i = 0; i < tmpTable.Rows.Count; i++)
                        {
                            string zero = "0000000";
                            // An empty permBottom counts as 0. The value is written in binary
                            // padded to seven digits, e.g. 13 -> "0001101".
                            zero = Convert.ToString(Convert.ToInt32(tmpTable.Rows[i]["permBottom"].ToString() == "" ? "0" : tmpTable.Rows[i]["permBottom"].ToString()), 2).PadLeft(7, '0');
                            // Takes the last two of the seven digits: "0001101" -> "01" -> 1. For
                            // values up to 127 this equals value & 3.
                            string five = zero.Substring(5, 2);
                            int resStr = Convert.ToInt32(five, 2);
                            int userID = 0;
                            if (tmpTable.Rows[i]["userID"].ToString() != "")
                            {
                                userID = int.Parse(tmpTable.Rows[i]["userID"].ToString());
                            }
                            // Records each written user id (empty ids count as 0) so that the
                            // full-user pass below skips them.
                            listPers.Add(new Person(userID));
                            strPerm.Append(tmpTable.Rows[i]["userID"].ToString() + ":" + resStr + ":");
                        }
                        if (permCycleFolder == 0)
                        {//高权限
                            for (int i = 0; i < permCount; i++)
                            {//追加没有权限的用户数，写写位“0”
                                int fid = 0;
                                if (users.Rows[i]["user_id"].ToString() != "")
                                {
                                    fid = int.Parse(users.Rows[i]["user_id"].ToString());
                                }
                                // Appends "id:0:" for each user not already written from the
                                // permission rows.
                                Person findPerson = listPers.Find(p => p.ID == fid);
                                if (findPerson == null)
                                {
                                    strPerm.Append(users.Rows[i]["user_id"].ToString() + ":" + 0 + ":");
                                }
                            }//end for
                        }//end if
                        strPerm.Append("|");
                    }
                    else
                    {//不带生命周期
                        strPerm.Append(permCount);
                        strPerm.Append(":");
                        for (int i = 0; i < tmpTable.Rows.Count; i++)
                        {
                            int userID = 0;
                            if (tmpTable.Rows[i]["userID"].ToString() != "")
                            {
                                userID = int.Parse(tmpTable.Rows[i]["userID"].ToString());
                            }
                            listPers.Add(new Person(userID));//存储。
                            // Without a lifecycle, permBottom is copied as it stands, so an empty
                            // value leaves an empty field.
                            strPerm.Append(tmpTable.Rows[i]["userID"].ToString() + ":" + tmpTable.Rows[i]["permBottom"].ToString() + ":");
                        }
                        if (permCycleFolder == 0)
                        {//高权限
                            for (int i = 0; i < permCount; i++)
                            {//追加没有权限的用户数，写写位“0”
                                int fid = 0;
                                if (users.Rows[i]["user_id"].ToString() != "")
                                {
                                    fid = int.Parse(users.Rows[i]["user_id"].ToString());
                                }
                                Person findPerson = listPers.Find(p => p.ID == fid);
                                if (findPerson == null)
                                {
                                    strPerm.Append(users.Rows[i]["user_id"].ToString() + ":" + 0 + ":");
                                }
                            }//end for
                        }//end if
                        strPerm.Append("|");
                    }//end else
                }
                #endregion
            }
            catch (Exception e)
            {
                log.WriterLog(@"C:\HGLogInfo\", "PermBottom.rePermValue", id.ToString()+"[galtevik]"+strPerm.ToString()+"[galtevik]"+e.ToString());
            }
          
            // Removes the colon before the closing "|". For example, "1:1:0:2:5:7:9:3:|" becomes
            // "1:1:0:2:5:7:9:3|". On an exception, the partial string goes through the same
            // replacement.
            return strPerm.ToString().Replace(":|", "|");
        }

        /// <summary>
        /// 根目录下文件夹
        /// </summary>
        /// <param name="folderID"></param>
        /// <returns></returns>
        public StringBuilder FileFolder(int folderID)
        {
            // Same entries as RootPerm, but without an entry for the folder itself: child folders
            // first, then files.
            StringBuilder permBuider = new StringBuilder();

            // This query runs outside the try block, so its exceptions reach the caller.
            // Exceptions inside the loops are only logged.
            DataTable foldersTbl = _Vdm_FileLogic.SelectFolderInFolders(folderID);
            try
            {
                for (int i = 0; i < foldersTbl.Rows.Count; i++)
                {
                    string foldername = foldersTbl.Rows[i]["folder_name"].ToString();
                    //如果文件夹为回收站下文件夹同步到ECM时去掉头部的减号
                    if (foldersTbl.Rows[i]["folder_state"].ToString() == "4")
                    {
                        string[] folderpath = foldersTbl.Rows[i]["folder_path"].ToString().Split('\\');
                        foldername = folderpath[folderpath.Length - 1];
                    }
                    // Each child folder's permissions are built separately by rePermValue with
                    // type 1.
                    permBuider.Append(foldername.Length + "?" + foldername + "*" + rePermValue(int.Parse(foldersTbl.Rows[i]["folder_id"].ToString()),1));
                }
                //文件权限读取
                DataTable filesTbl = _Vdm_FileLogic.SelectFileInFolder(folderID);
                for (int i = 0; i < filesTbl.Rows.Count; i++)
                {
                    string filename = filesTbl.Rows[i]["file_name"].ToString();
                    //如果文件在回收站中去掉-同步到ECM
                    if (filesTbl.Rows[i]["file_state"].ToString() == "4")
                    {
                        string[] filespath = filesTbl.Rows[i]["file_path"].ToString().Split('\\');
                        filename = filespath[filespath.Length - 1];
                    }
                    permBuider.Append(filename.Length + "?" + filename + "*" + rePermValue(int.Parse(filesTbl.Rows[i]["file_id"].ToString()), 0));
                }
            }
            catch (Exception e)
            {
                // The log includes the entries built before the failure, and those entries are
                // also returned.
                log.WriterLog(@"C:\HGLogInfo\", "PermBottom.FileFolder",permBuider.ToString()+"[galtevik]"+e.ToString());
            }
            return permBuider;
        }
        #endregion

        /// <summary>
        /// Holds only an id, so rePermValue can use List.Find to check whether a user has already
        /// been written.
        /// </summary>
        public class Person
        {
            private int _id;
            public int ID
            {
                get { return _id; }
                set { _id = value; }
            }
            public Person(int id)
            {
                _id = id;
            }
        }

    }
}
