/*
 * Decides whether a folder or file path may be deleted, returning false with a message naming the
 * first obstacle found. Both checks first register the path through DriveCom when it has no
 * record, then read its active record (state not 4). SelectFolderall tests permission, BOM links
 * and references for the folder, then checks each of its files with Selectfileall and each
 * subfolder recursively, stopping at the first failure. Success sets msg to the text "null".
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Dal;
using HGActiveXLibrary.Docment;
using System.IO;
using System.Collections;
using SQLServerDAL.DriverDocment;
namespace SQLServerDAL.DriverDocment
{
    public class DriveDel
    {
        /// <summary>
        /// Used only to register unrecorded paths before the checks.
        /// </summary>
        DriveCom _Vdm_DriverCom = new DriveCom();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        BaseDal dal = new BaseDal();
        RENTANEX_bomfileLogic bomfile = new RENTANEX_bomfileLogic();
        HG_dms_fileStateLogic filestate = new HG_dms_fileStateLogic();
        HG_dms_fileRelevanceLogic fileRelevance = new HG_dms_fileRelevanceLogic();
        HG_dms_PermLogic permlogic = new HG_dms_PermLogic();
        HG_ReadWrite ReadWrite = new HG_ReadWrite();
        public bool SelectFolderall(int userID,string _nodid, int perm, out string msg)
        {
            HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
            // Registering writes records for the folder and any unrecorded ancestors, so a check
            // can change the database even when it then returns false.
            if (folderLogic.SelectCommandReader(folderEntity, _nodid).folder_id == 0)
                _Vdm_DriverCom.InsertUPloadDocuments(_nodid, userID, 1);
            string scrollStringName = "";
            string sql = "select * from HG_dms_folder where folder_path=@pid and folder_state!=4";
            Hashtable ht = new Hashtable();
            ht["pid"] = _nodid;
            DataTable dtScroll = new DataTable();
            dtScroll = dal.SelectCommand(sql, ht);
            // A path with no active record, for example one in state 4, is treated as deletable.
            if (dtScroll.Rows.Count != 0)
            {
                int _folderid = int.Parse(dtScroll.Rows[0]["folder_id"].ToString());
                int sumBom = bomfile.SelectIFBomFile(_folderid, 1);//删除中文件是否与BOM关联。
                int count = folderLogic.GetMainFileSum(_folderid).Rows.Count;//判断是否被引用
                // StrPerm returning "0" or any BOM link fails with one shared message; references
                // are checked only after both pass.
                if (permlogic.StrPerm(userID, _nodid, 1, perm) == "0" || sumBom > 0)//判断权限或引用或BOM
                {
                    if (scrollStringName == "")
                    {
                        scrollStringName = "用户无权限删除或已与BOM关联";
                    }
                    msg = scrollStringName;
                    return false;
                }
                else if (count > 0)
                {
                    if (scrollStringName == "")
                    {
                        scrollStringName = "文件夹已被引用";
                    }
                    msg = scrollStringName;
                    return false;
                }
                else
                {
                    DirectoryInfo directory = new DirectoryInfo(_nodid);
                    FileInfo[] filesCon = directory.GetFiles();
                    // Files in this folder are checked before its subfolders, and the first
                    // failing file's message is returned.
                    foreach (FileInfo fi in filesCon)
                    {
                        if (Selectfileall(userID, fileLogic.StrContraryPath(fi.FullName.Trim()), perm, out scrollStringName) == false)
                        {
                            msg = scrollStringName;
                            return false;
                        }
                    }
                    DirectoryInfo[] dirsCon = directory.GetDirectories();
                    foreach (DirectoryInfo di in dirsCon)
                    {
                        // A failing subfolder's own message is returned; the generic permission/BOM
                        // text is used only when that message is empty.
                        if (SelectFolderall(userID, fileLogic.StrContraryPath(di.FullName.Trim()), perm, out scrollStringName) == false)
                        {
                            if (scrollStringName == "")
                            {
                                scrollStringName = "用户无权限删除或已与BOM关联";
                            }
                            msg = scrollStringName;
                            return false;
                        }
                    }
                }

            }
            // msg holds the text "null", not a null reference.
            msg = "null";
            return true;
        }
        /// <summary>
        /// Checks one file in a fixed order and returns false with the first matching reason:
        /// permission, a nonzero state cycle, references, apply state, reset state, related files,
        /// then BOM links.
        /// </summary>
        public bool Selectfileall(int userID, string _nodid, int perm, out string msg)
        {
            HG_dms_fileEntity fileIfo2 = new HG_dms_fileEntity();
            if (fileLogic.SelectCommandReader(fileIfo2, _nodid).file_id == 0)
            {
                _Vdm_DriverCom.InsertUPloadDocuments(_nodid, userID, 0);
            }
            Hashtable ht = new Hashtable();
            ht["pid"] = _nodid;
            string sql = "select * from HG_dms_file where file_path=@pid and file_state!=4";
            DataTable dtFileSel = new DataTable();
            dtFileSel = dal.SelectCommand(sql, ht);
            if (dtFileSel.Rows.Count != 0)
            {

                HG_dms_fileStateEntity fileState = new HG_dms_fileStateEntity();
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                int fileid = int.Parse(dtFileSel.Rows[0]["file_id"].ToString());
                // The state row is read with member type 0, the value DriveCom writes for files.
                filestate.SelectCommandReaderbyId(fileState, fileid, 0);
                fileLogic.SelectCommandReader(file, fileid);
                int sumfileRelevance = fileRelevance.SelRelevanceCount(fileid, 0);
                int sumBom = bomfile.SelectIFBomFile(fileid, 0);//删除中文件是否与BOM关联。

                #region 判断是否有权限、审核、发布、引用
                // Shortcuts pass at once, with an empty msg instead of "null".
                if (file.file_isshortcut == 1)
                {
                    msg = "";
                    return true;
                }
                else if (permlogic.StrPerm(userID, dtFileSel.Rows[0]["file_path"].ToString(), 0, perm) == "0")
                {
                    msg = "文件夹中有文件无权限删除";
                    return false;
                }
                else if (fileState.state_cycle != 0)//文件夹中有文件在发布或审核状态则不能删除
                {
                    msg = "文件夹中有文件在审核或发布状态，无法删除";
                    return false;
                }
                else if (fileLogic.GetMainFileSum(fileid).Rows.Count > 0)//判断该文件是否被引用
                {
                    msg = "文件夹中有文件已被引用，请先删除引用";
                    return false;
                }
                else if (fileState.state_apply == 1)//判断状态是否为引用状态
                {
                    msg = "文件夹中有文件在引用状态，无法删除";
                    return false;
                }
                else if (fileState.state_reset == 1)//判断状态是否为重置状态
                {
                    msg = "文件夹中有文件在重置状态，无法删除";
                    return false;
                }
                else if (sumfileRelevance > 0)
                {
                    msg = "文件已关联，无法删除";
                    return false;
                }
                else if (sumBom > 0)
                {
                    msg = "文件已与BOM关联，无法删除";
                    return false;
                }
                #endregion

            }
            msg = "null";
            return true;
        }
    }
}
