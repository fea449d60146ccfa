/*
 * Builds permission text for folders and files from database records and writes it into ECM.hgoo
 * files, alongside helpers that format login strings, hex-encode text and build fixed-width hex
 * permission blocks. WriteEcmHgoo is the entry point: it walks from a folder up its parent chain,
 * and for each folder SetFolderPerm writes the listing of that folder's parent, or of a root
 * itself, into the parent's ECM.hgoo. Each listing entry is a length-prefixed name followed by a
 * rePermValue string encoding the item type, a user count and per-user flags. The logic objects
 * held in fields are shared by all methods, and lookups fill the entity objects passed to them.
 */
using System;
using System.Data;
using System.Text;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using SQLServerDAL.DriverDocment;
using System.Collections;

namespace SQLServerDAL.Bottom
{
    ///<summary>
    /// 功能：根据传入的ID和模块类型，生成模块内部所包含的权限值，并写入权限文件ECM.hgoo
    ///</summary>
    public class PermBottom
    {
        #region 变量申明

        /// <summary>
        /// These instances are created with each PermBottom and shared by every method; lookups
        /// fill the entity passed in, which the callers then read.
        /// </summary>
        Calrivan.SQLServer.Log.SystemLogger log = new SystemLogger();
        HG_dms_folderPermLogic _Vdm_FolderPermLogic = new HG_dms_folderPermLogic();
        HG_MappingInfoLogic _Vdm_MappingInfoLogic = new HG_MappingInfoLogic();
        Calrivan.SQLServer.Logic.HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        HG_oc_userLogic _Vdm_UserLogic = new HG_oc_userLogic();
        HG_dms_versionLogic _Vdm_VersionLogic = new HG_dms_versionLogic();
        HG_dms_fileStateLogic _Vdm_FileStateLogic = new HG_dms_fileStateLogic();
        SQLServerDAL.DriverDocment.DriveTreeCreate TreeCreate = new DriverDocment.DriveTreeCreate();
        #endregion
        /// <summary>
        /// 根据人员ID和权限值生成登录权限串
        /// </summary>
        /// <param name="id"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public string PermLogin(string id, string strValue)
        {
            // The result is the fixed prefix, then strValue, then id, with nothing between the
            // last two, so a reader must know strValue's length to split them.
            StringBuilder strBulid = new StringBuilder();
            strBulid.Append("Hgoo&$@");
            strBulid.Append(strValue);
            strBulid.Append(id);


            return strBulid.ToString();
        }

        /// <summary>
        /// 根据权限加密值生成权限加密字符串
        /// </summary>
        /// <param name="strPath">权限文件路径</param>
        /// <param name="visible">可视权限</param>
        /// <param name="read">读取权限</param>
        /// <param name="write">写入权限</param> 
        /// <returns></returns>
        public StringBuilder PermServer(string strPath, ArrayList visible, ArrayList read, ArrayList write)
        {

            // Layout: strPath, the literal |1403|, then three groups, each a four-hex-digit group
            // number (0 visible, 1 read, 2 write), a count and the values. Example: visible {5,12}
            // with read and write empty appends 000000020005000C0001000000020000.
            StringBuilder strbuilder = new StringBuilder();
            strbuilder.Append(strPath);
            strbuilder.Append("|1403|");
            strbuilder.Append(RetruNum(0));
            strbuilder.Append(RetruNum(visible.Count));
            for (int i = 0; i < visible.Count; i++)
            {
                // Each element goes through ToString and int.Parse, so entries may be ints or
                // numeric strings; anything else throws FormatException.
                strbuilder.Append(RetruNum(int.Parse(visible[i].ToString())));
            }
            strbuilder.Append(RetruNum(1));
            strbuilder.Append(RetruNum(read.Count));
            for (int i = 0; i < read.Count; i++)
            {
                strbuilder.Append(RetruNum(int.Parse(read[i].ToString())));
            }
            strbuilder.Append(RetruNum(2));
            strbuilder.Append(RetruNum(write.Count));
            for (int i = 0; i < write.Count; i++)
            {
                strbuilder.Append(RetruNum(int.Parse(write[i].ToString())));
            }

            return strbuilder;
        }
        /// <summary>
        /// 转换为16进制
        /// </summary>
        /// <param name="num">传入的值</param>
        /// <returns></returns>
        public string RetruNum(int num)
        {
            // Four upper-case hex digits padded with zeros, e.g. 26 gives 001A; values above 65535
            // give more digits and negative ones give eight, so the fixed width holds only for 0
            // to 65535.
            return num.ToString("X4");
        }
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="strEncode">要加密的字符串</param>
        /// <returns></returns>
        public string Encode(string strEncode)
        {
            string str = "";
            short sInt16;
            foreach (char s in strEncode.ToCharArray())
            {
                // Each UTF-16 code unit becomes four hex digits, e.g. A (65) becomes 0041, so the
                // output is four times the input length; chars above 0x7FFF turn negative as short
                // but still print as their 16-bit pattern.
                sInt16 = (short)s;
                str += sInt16.ToString("X4");
            }
            return str;
        }
        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="strDecode">要解密的字符串</param>
        /// <returns></returns>
        public string Decode(string strDecode)
        {
            string str = "";
            // Reads four hex digits per character, reversing Encode; a trailing group shorter than
            // four is dropped by the integer division, and digits 8000 to FFFF parse as negative
            // shorts that cast back to the same char.
            for (int i = 0; i < strDecode.Length / 4; i++)
            {
                str += (char)short.Parse(strDecode.Substring(i * 4, 4), System.Globalization.NumberStyles.HexNumber);
            }
            return str;
        }

        #region linkFileValue 连接文件权限

        /// <summary>
        /// 写入一个文件连接的.dms连接文件权限；
        /// </summary>
        /// <param name="linkPath">传入连接文件信息（工程图纸 *.dwg）文件类型+#+文件路径 +#+VafarsValue</param>
        /// <returns></returns>
        public StringBuilder LinkFileValue(string linkPath)
        {
            StringBuilder perm = new StringBuilder();
            // Length-prefixed like the listing entries: the character count, a question mark, the
            // text, then a fixed suffix. Example: a#b gives 3?a#bhgoolnkfile.
            perm.Append(linkPath.Length + "?" + linkPath + "hgoolnkfile");
            return perm;
        }


        #endregion


        /// <summary>
        /// 新建登录权限  type标识：1 文件夹操作  0 文件操作
        /// </summary>
        /// <param name="iId">文件或文件夹ID</param>
        /// <param name="iType">1 文件夹操作  0 文件操作</param>
        public string WriteEcmHgoo(int iId, int iType)
        {
            // Any iType other than 0 or 1 does nothing and still returns the success message; an
            // exception anywhere is logged and turned into the error message instead of
            // propagating.
            try
            {
                switch (iType)
                {
                    case 1:
                        //文件夹操作
                        SetParentFolderPerm(iId);
                        break;
                    case 0:
                        //文件操作
                        HG_dms_fileEntity file = new HG_dms_fileEntity();
                        HG_dms_folderEntity folderParent = new HG_dms_folderEntity();
                        // For a file, the listing of its folder is built before the folder chain
                        // is rewritten and is written to that folder's own ECM.hgoo afterwards.
                        _Vdm_FileLogic.SelectCommandReader(file, iId);
                        _Vdm_FolderLogic.SelectCommandReader(folderParent, file.folder_id);
                        string strPermValue = StrPerm(iId, 0).ToString();
                        string rootPath = folderParent.folder_path + "\\ECM.hgoo";
                        SetParentFolderPerm(file.folder_id);
                        SystemLogger.OutString(rootPath, strPermValue);
                        break;
                }
                return "成功！";
            }
            catch (Exception e)
            {
                log.WriterLog("C:\\HGLogInfo\\", "PermBottom.WriteEcmHgoo", e.ToString());
                return "写入权限出错";
            }
        }
        /// <summary>
        /// 遍历所有父目录并设置权限
        /// </summary>
        /// <param name="parentID"></param>
        private void SetParentFolderPerm(int parentID)
        {
            // Recurses from parentID up to the folder whose parent is 0, calling SetFolderPerm
            // once per level including the root; parent links must end at 0 for the recursion to
            // stop, and its depth equals the folder nesting.
            HG_dms_folderEntity folderParent = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(folderParent, parentID);
            if (folderParent.folder_parentID != 0)
            {
                SetFolderPerm(folderParent.folder_id);
                SetParentFolderPerm(folderParent.folder_parentID);
            }
            else
            {
                SetFolderPerm(folderParent.folder_id);
            }
        }

        /// <summary>
        /// 根据ID设置权限ECM.hgoo
        /// </summary>
        /// <param name="id"></param>
        public void SetFolderPerm(int id)
        {
            HG_dms_folderEntity folder = new HG_dms_folderEntity();
            HG_dms_folderEntity folderParent = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(folder, id);
            // A root writes its own listing into its own folder; any other folder writes into its
            // parent's folder, the listing that holds this folder's entry.
            if (folder.folder_parentID == 0)
            {
                string strPermValue = this.StrPerm(id, 1).ToString();
                string rootPath = folder.folder_path + "\\ECM.hgoo";
                SystemLogger.OutString(rootPath, strPermValue);
            }
            else
            {
                _Vdm_FolderLogic.SelectCommandReader(folderParent, folder.folder_parentID);
                string strPermValue = this.StrPerm(id, 1).ToString();
                string rootPath = folderParent.folder_path + "\\ECM.hgoo";
                SystemLogger.OutString(rootPath, strPermValue);
            }
        }
        /// <summary>
        /// 创建权限字符串
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param> 文件类型(0/文件类型;1/文件夹类型)
        /// <returns></returns>
        public StringBuilder StrPerm(int id, int type)
        {
            // type 1 builds a folder's listing and type 0 the listing of a file's folder; any
            // other value returns an empty builder.
            Hashtable parameter = new Hashtable();
            parameter["id"] = id;
            StringBuilder strPermValue = new StringBuilder();
            switch (type)
            {
                case 1:
                    //文件夹模块
                    strPermValue = FolderPerm(id);
                    break;
                case 0:
                    //文件模块
                    strPermValue = FilePerm(id);
                    break;
            }
            return strPermValue;
        }

        /// <summary>
        /// 循环创建文件夹生成ECM.hgoo权限值；
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private StringBuilder FolderPerm(int id)
        {
            StringBuilder perm = new StringBuilder();
            HG_dms_folderEntity folder = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(folder, id);
            // The result describes the folder's parent: a root yields its own RootPerm, a child of
            // a root yields that root's RootPerm with its self entry, and deeper folders yield
            // FileFolder of the parent, which has no self entry.
            if (folder.folder_parentID == 0)
            {
                //对根目录赋ECM.hgoo文件
                perm = RootPerm(folder.folder_id);
            }
            else
            {
                HG_dms_folderEntity folderParent = new HG_dms_folderEntity();
                _Vdm_FolderLogic.SelectCommandReader(folderParent, folder.folder_parentID);//查询出父级folder_id
                if (folderParent.folder_parentID == 0)
                {
                    perm = RootPerm(folderParent.folder_id);
                }
                else
                {
                    perm = FileFolder(folder.folder_parentID);
                }
            }
            return perm;
        }
        /// <summary>
        /// 循环创建文件权限值；
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private StringBuilder FilePerm(int id)
        {
            StringBuilder perm = new StringBuilder();
            HG_dms_fileEntity file = new HG_dms_fileEntity();
            _Vdm_FileLogic.SelectCommandReader(file, id);
            HG_dms_folderEntity folderParent = new HG_dms_folderEntity();

            //查找此文件所在的目录
            _Vdm_FolderLogic.SelectCommandReader(folderParent, file.folder_id);
            // The listing is for the folder that contains the file: RootPerm when that folder is a
            // root, otherwise FileFolder.
            if (folderParent.folder_parentID == 0)
            {
                //赋值在根目录ECM.hgoo
                perm = RootPerm(folderParent.folder_id);
            }
            else
            {
                //创建该文件所在目录的ECM.hgoo
                perm = FileFolder(folderParent.folder_id);
            }
            return perm;
        }
        #region  赋值ECM.hgoo 根目录权限；
        /// <summary>
        /// 权限文件
        /// </summary>
        /// <param name="rootID">根目录ID</param>
        /// <returns></returns>
        public StringBuilder RootPerm(int rootID)
        {
            // Entries are concatenated as name length, a question mark, the name, an asterisk and
            // the permission text; the first is the self entry named @hg@, e.g. 4?@hg@*0:1:0:...,
            // followed by subfolders, then files.
            StringBuilder perm = new StringBuilder();
            string strRootValue = "@hg@";
            perm.Append(strRootValue.Length + "?" + strRootValue + "*" + rePermValue(rootID, 1));
            // This query runs outside the try block, so its exception reaches the caller; an error
            // inside the loops is logged and the text built so far is returned.
            DataTable dtFileInFolders = _Vdm_FileLogic.SelectFolderInFolders(rootID);  //返回当前目录下包含的子目录信息
            try
            {
                for (int j = 0; j < dtFileInFolders.Rows.Count; j++)   //返回当前目录的子目录
                {
                    string fileNname = dtFileInFolders.Rows[j]["folder_name"].ToString();
                    // For state 4 the name shown is the last backslash-separated segment of the
                    // stored path, e.g. D:\a\b.txt gives b.txt; a path ending in a backslash gives
                    // an empty name of length 0.
                    if (dtFileInFolders.Rows[j]["folder_state"].ToString() == "4")
                    {
                        //如果当前文件夹状态是自然文件夹，获取‘\’分隔的folder_path路径的最后一个结果
                        string[] strLinkFile = dtFileInFolders.Rows[j]["folder_path"].ToString().Split('\\');
                        fileNname = strLinkFile[strLinkFile.Length - 1];
                    }
                    perm.Append(fileNname.Length + "?" + fileNname + "*" + rePermValue(int.Parse(dtFileInFolders.Rows[j]["folder_id"].ToString()), 1));
                }
                DataTable dtFile = _Vdm_FileLogic.SelectFileInFolder(rootID);   //返回子目录中的文件；
                for (int j = 0; j < dtFile.Rows.Count; j++)
                {
                    string fileNname = dtFile.Rows[j]["file_name"].ToString();
                    if (dtFile.Rows[j]["file_state"].ToString() == "4")
                    {
                        //如果当前文件状态是自然文件，获取‘\’分隔的file_path路径的最后一个结果
                        string[] strLinkFile = dtFile.Rows[j]["file_path"].ToString().Split('\\');
                        fileNname = strLinkFile[strLinkFile.Length - 1];
                    }
                    perm.Append(fileNname.Length + "?" + fileNname + "*" + rePermValue(int.Parse(dtFile.Rows[j]["file_id"].ToString()), 0));   //文件对用的权限写入方法
                }
            }
            catch (Exception e)
            {
                log.WriterLog("C:\\HGLogInfo\\", "PermBottom.RootPerm", e.ToString());
            }
            return perm;
        }

        /// <summary>
        /// 创建一个文件或文件夹对应的权限字符
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"> type 标识：1 文件夹操作  0 文件操作</param>
        /// <returns></returns>
        public string rePermValue(int id, int type)
        {
            // Output is a type code, the fixed :1:0:, a user count, then user and flag pairs,
            // closed by a bar. Example: an archived folder (state 4) with creator 0 and users 7
            // and 9 gives 0:1:0:2:7:0:9:0| after the final Replace.
            DataTable dt = new DataTable();
            int count = dt.Rows.Count;// 1.计算出文件夹的权限对象数
            int folderState = 0;//判断文档是否审批
            int versionFlag = 1;//判断是否修订，修订时，人人有权限
            int cycle = 0;// 判断是否是生命周期专用文件：0/非专用 1/专用
            StringBuilder perm = new StringBuilder();
            if (type == 1)  //文件夹类型 folder
            {
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                HG_dms_fileStateEntity folderStateEntity = new HG_dms_fileStateEntity();
                _Vdm_FolderLogic.SelectCommandReader(folder, id);
                _Vdm_FileStateLogic.SelectCommandReaderbyId(folderStateEntity, id, 1);
                string fileType = folder.folder_createOperator == 0 ? "0" : "1";    //0/文件夹 1*文件夹 即，是否为自然文件夹     （id+"*"+permID+"*"）
                perm.Append(fileType + ":1:0:");
                folderState = folder.folder_state;
                cycle = folderStateEntity.state_cycle;
            }
            else//文件类型file
            {
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                HG_dms_fileStateEntity fileState = new HG_dms_fileStateEntity();
                HG_dms_versionEntity version = new HG_dms_versionEntity();
                _Vdm_FileLogic.SelectCommandReader(file, id);
                _Vdm_FileStateLogic.SelectCommandReaderbyId(fileState, id, 0);
                _Vdm_VersionLogic.SelectComman(version, id);
                // File type code: 0 plain, 2 shortcut, plus 1 when file_createOperator is
                // non-zero, so it ranges 0 to 3; folders use only 0 or 1.
                int fileType = file.file_isshortcut == 0 ? 0 : 2;    // 0/文件 2*文件 即，是否为快捷方式     （id+"*"+permID+"*"）
                fileType = file.file_createOperator == 0 ? fileType : fileType + 1;//或者是否为自然文件
                perm.Append(fileType + ":1:0:");
                folderState = file.file_state;
                cycle = fileState.state_cycle;
                versionFlag = version.version_flag;
            }

            // Archived items (state 4), or files whose version_flag is 0, list every user with
            // flag 0; folders keep versionFlag at 1, so only their state decides.
            if (folderState == 4 || versionFlag == 0)
            {
                //1、归档名称和修订权限类  为授权状态页归档状态
                DataTable users = new DataTable();
                users = _Vdm_UserLogic.SelectAllUser();
                count = users.Rows.Count;
                perm.Append(count);
                perm.Append(":");
                for (int i = 0; i < count; i++)
                {
                    perm.Append(users.Rows[i]["user_id"].ToString() + ":" + 0 + ":");
                }
                perm.Append("|");
            }
            else if (cycle == 1)
            {
                //2、生命周期专用文档
                perm.Append(count);
                perm.Append(":");
                for (int i = 0; i < count; i++)
                {
                    perm.Append(dt.Rows[i]["userID"].ToString() + ":" + 1 + ":");
                }
                perm.Append("|");
            }
            else
            {
                //3、正常状态
                perm.Append(count);
                perm.Append(":");
                for (int i = 0; i < count; i++)
                {
                    perm.Append(dt.Rows[i]["userID"].ToString() + ":" + dt.Rows[i]["permBottom"].ToString() + ":");
                }
                perm.Append("|");
            }
            // Replacing :| with | drops the colon left after the last pair, e.g. ...9:0:| becomes
            // ...9:0|, and a zero count ending 0:| becomes 0|.
            return perm.ToString().Replace(":|", "|");
        }

        /// <summary>
        /// 生成FileFolder  permValue
        /// </summary>
        /// <param name="folderID"></param>
        /// <returns></returns>
        public StringBuilder FileFolder(int folderID)
        {
            // Same entry format and order as RootPerm, subfolders then files, but with no @hg@
            // self entry; an error inside the loops is logged and the partial text returned.
            StringBuilder folderPerm = new StringBuilder();
            DataTable dtFileInFolders = _Vdm_FileLogic.SelectFolderInFolders(folderID);  //返回当前目录下包含的子目录信息
            try
            {
                for (int j = 0; j < dtFileInFolders.Rows.Count; j++)   //返回当前目录的子目录
                {
                    string fileNname = dtFileInFolders.Rows[j]["folder_name"].ToString();
                    if (dtFileInFolders.Rows[j]["folder_state"].ToString() == "4")
                    {
                        //如果当前文件夹状态是自然文件夹，获取‘\’分隔的folder_path路径的最后一个结果
                        string[] strLinkFile = dtFileInFolders.Rows[j]["folder_path"].ToString().Split('\\');
                        fileNname = strLinkFile[strLinkFile.Length - 1];
                    }
                    folderPerm.Append(fileNname.Length + "?" + fileNname + "*" + rePermValue(int.Parse(dtFileInFolders.Rows[j]["folder_id"].ToString()), 1));
                }
                DataTable dtFile = _Vdm_FileLogic.SelectFileInFolder(folderID);   //返回子目录中的文件；
                for (int j = 0; j < dtFile.Rows.Count; j++)
                {
                    string fileNname = dtFile.Rows[j]["file_name"].ToString();
                    if (dtFile.Rows[j]["file_state"].ToString() == "4")
                    {
                        //如果当前文件状态是自然文件，获取‘\’分隔的file_path路径的最后一个结果
                        string[] strLinkFile = dtFile.Rows[j]["file_path"].ToString().Split('\\');
                        fileNname = strLinkFile[strLinkFile.Length - 1];
                    }
                    folderPerm.Append(fileNname.Length + "?" + fileNname + "*" + rePermValue(int.Parse(dtFile.Rows[j]["file_id"].ToString()), 0));   //文件对用的权限写入方法
                }
            }
            catch (Exception e)
            {
                log.WriterLog("C:\\HGLogInfo\\", "PermBottom.FileFolder", e.ToString());
            }
            return folderPerm;
        }

        #endregion
    }
}
