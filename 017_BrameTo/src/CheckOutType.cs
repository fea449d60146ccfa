/*
 * Lets the user choose how to check out the version whose id is in versionid, and reports the
 * resulting file id through Pfileid. Choosing another path hands off to the GetDraftpath dialog;
 * in-place checkout branches on the application file's file_typeflag. Type 2 copies the version's
 * file into the draft folder with COPY.exe and registers it as a new file, copying comments and
 * relevance rows. Any other type runs PlaceOUT.exe to write the file back over the application
 * file's path, then re-points dependent records to the new id. PlacePath_CheckedChanged sets
 * ifcontinue, which BtnOK_Click checks before doing anything, and versionid must be set before
 * either runs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BrameTo
{
    public partial class CheckOutType : BasicForm1
    {
        /// <summary>
        /// Data-access helpers created once per dialog and shared by the two handlers. The type-2
        /// branch of BtnOK_Click declares local fileCommentLogic and fileStateLogic that hide two
        /// of these fields within that block.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_log_FileActionLogic FileActionLogic = new Calrivan.SQLServer.Logic.HG_log_FileActionLogic();
        Calrivan.SQLServer.Logic.HG_KL_AttFileLogic AttFileLogic = new Calrivan.SQLServer.Logic.HG_KL_AttFileLogic();
        Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic NoticeUserLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic();
        Calrivan.SQLServer.Logic.HG_OA_UserActionLogic UserActionLogic = new Calrivan.SQLServer.Logic.HG_OA_UserActionLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileLogic fileLogic = new Calrivan.SQLServer.Logic.HG_dms_fileLogic();
        Calrivan.SQLServer.Logic.HG_dms_folderLogic folderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileStateLogic fileStateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();
        Calrivan.SQLServer.Logic.HG_dms_versionLogic versionLogic = new Calrivan.SQLServer.Logic.HG_dms_versionLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileCommentLogic fileCommentLogic = new Calrivan.SQLServer.Logic.HG_dms_fileCommentLogic();
        Calrivan.SQLServer.Logic.RENTANEX_bomfileLogic bomfileLogic = new Calrivan.SQLServer.Logic.RENTANEX_bomfileLogic();
        SQLServerDAL.DriverDocment.DriveCom drivecom = new SQLServerDAL.DriverDocment.DriveCom();
        HG.Comm.SocketTable.Serialization serialization = new HG.Comm.SocketTable.Serialization();
        Calrivan.SQLServer.Logic.HG_dms_PermLogic perm = new Calrivan.SQLServer.Logic.HG_dms_PermLogic();
        SQLServerDAL.DiskOperation.DiskDatatable disktada = new SQLServerDAL.DiskOperation.DiskDatatable();

        /// <summary>
        /// 此次在版本在保存时的新自动增加的版本ID
        /// </summary>
        public string versionid = "";
        /// <summary>
        /// Only PlacePath_CheckedChanged sets this false, for a type-2 file with no draft path;
        /// BtnOK_Click then shows an error instead of checking out.
        /// </summary>
        bool ifcontinue = true;     //原地签出路径是否连续
        /// <summary>
        /// Stays 0 until a checkout succeeds or the other-path dialog returns an id.
        /// </summary>
        private int _Pfileid;

        /// <summary>
        /// Read only when the form loads, so it must be set before the dialog is shown to take
        /// effect.
        /// </summary>
        public bool isFolder2 = true;   //是否允许检出到原地址

        /// <summary>
        /// Result for the caller: the id chosen in GetDraftpath, or the id of the file registered
        /// by an in-place checkout.
        /// </summary>
        public int Pfileid
        {
            get { return _Pfileid; }
            set { _Pfileid = value; }
        }
        public CheckOutType()
        {
            InitializeComponent();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckOutType_Load(object sender, EventArgs e)
        {
            // When false, the user can only pick the other-path option, or neither.
            this.PlacePath.Enabled = isFolder2;
        }

        /// <summary>
        /// Does nothing but close when neither radio button is checked. The form also closes after
        /// the same-name warning and after a failed external tool run, but not when the tool fails
        /// to start, since those catch blocks return early.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (ifcontinue)
            {
                if (NewPath.Checked)
                {

                    // GetDraftpath gets the same version id and reports its choice through its own
                    // Pfileid, where 0 means nothing was chosen; that 0 is passed on to the
                    // caller.
                    GetDraftpath f1 = new GetDraftpath();
                    f1.versionid = versionid;
                    f1.ShowDialog();
                    if (f1.Pfileid != 0)
                    {
                        Pfileid = f1.Pfileid;
                    }
                    else
                    {
                        Pfileid = 0;
                    }

                }
                else if (PlacePath.Checked)
                {
                    // oldversionEntity is the version being checked out. Its appfile_id names the
                    // application file, whose type flag picks the branch below, while
                    // versionEntity is loaded by that appfile_id and feeds the in-place branch.
                    Calrivan.SQLServer.Entity.HG_dms_versionEntity oldversionEntity = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();
                    versionLogic.SelectCommandReader(oldversionEntity, int.Parse(versionid));
                    Calrivan.SQLServer.Entity.HG_dms_versionEntity versionEntity = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();
                    versionLogic.SelectComman(versionEntity, oldversionEntity.appfile_id);
                    Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(fileEntity, oldversionEntity.appfile_id);
                    if (fileEntity.file_typeflag == 2)
                    {
                        #region 协作
                        // Left empty when the file has no draft path, though
                        // PlacePath_CheckedChanged normally blocks that case through ifcontinue.
                        string draftpath = "";
                        if (fileEntity.file_DraftPath != "")
                        {
                            draftpath = fileEntity.file_DraftPath;
                        }
                        Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                        Calrivan.SQLServer.Logic.HG_dms_fileCommentLogic fileCommentLogic = new Calrivan.SQLServer.Logic.HG_dms_fileCommentLogic();

                        Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity2 = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                        Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity3 = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                        Calrivan.SQLServer.Logic.HG_dms_fileStateLogic fileStateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();

                        // Reloads the same version: file_id is the source file that gets copied,
                        // and appfile_id is the file whose name the copy takes.
                        Calrivan.SQLServer.Entity.HG_dms_versionEntity versionEntity1 = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();
                        versionLogic.SelectCommandReader(versionEntity1, int.Parse(versionid));
                        fileLogic.SelectCommandReader(fileEntity2, versionEntity1.file_id);

                        //更改版本信息表中该版本的创建者ID
                        if (versionEntity1.user_id == 0)
                        {
                            // Only a version with no recorded creator, user_id 0, is stamped with
                            // the current session user.
                            versionLogic.UpdateCommand(versionEntity1.file_id, SQLServer.Session.Session.GetUserValue.user_id);
                        }

                        fileLogic.SelectCommandReader(fileEntity3, versionEntity1.appfile_id);
                        // The new major number is the first part of the version_num in the first
                        // row GetBigNum returns, plus one. For example "3.05" splits to "3" and
                        // gives bignum 4, stored later as "4.00".
                        string[] b = versionLogic.GetBigNum(versionEntity1.appfile_id).Rows[0]["version_num"].ToString().Split('.');
                        int bignum = int.Parse(b[0]) + 1;
                        // The draft folder's stored path plus the application file's name gives
                        // the copy target.
                        folderLogic.SelectCommandReader(folderEntity, draftpath);
                        string strfolderpath;
                        // This makes sure the folder path ends with a separator before the file
                        // name is appended. For example, "D:\\a" becomes "D:\\a\\".
                        if (folderEntity.folder_path.Substring(folderEntity.folder_path.Length - 1, 1) == "\\")
                        {
                            strfolderpath = folderEntity.folder_path;
                        }
                        else
                        {
                            strfolderpath = folderEntity.folder_path + Path.DirectorySeparatorChar;
                        }
                        // For example "D:\\a\\" with file name "plan.dwg" gives "D:\\a\\plan.dwg".
                        string filepath = strfolderpath + fileEntity3.file_name;
                        // An existing file at the target is never overwritten; the user is warned,
                        // nothing is recorded, and the form then closes.
                        if (System.IO.File.Exists(filepath))
                        {
                            MsgBox.Show(this, "提示", "目标路径存在同名文件");
                        }
                        else
                        {
                            // fileEntity4 is the source file again, read here for its creator id.
                            Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity4 = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                            fileLogic.SelectCommandReader(fileEntity4, versionEntity1.file_id);
                            Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity fileCommentEntity3 = new Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity();
                            fileCommentLogic.SelectCommandReader(fileCommentEntity3, fileEntity3.file_id);
                            int srcfileID = fileLogic.GetfileIdByPath(fileEntity2.file_path);


                            try
                            {
                                // Runs COPY.exe with the quoted source and target paths and blocks
                                // the UI thread until it exits. If it cannot start, the message is
                                // shown and the method returns with the form still open.
                                Process p = System.Diagnostics.Process.Start("COPY.exe", "\"" + fileEntity2.file_path + "\" \"" + filepath + "\"");
                                p.WaitForExit();
                                p.Close();
                            }
                            catch (Exception ex)
                            {
                                MsgBox.Show(this, "启动应用程序时出错！原因：" + ex.Message);
                                return;
                            }
                            // Success is judged only by the target file existing afterwards; if it
                            // is missing, no records change and no message appears.
                            if (System.IO.File.Exists(filepath))
                            {
                                // The copy is registered first because its new id is looked up by
                                // path on the next line.
                                drivecom.InsertUPloadDocuments(filepath, 0, 0);
                                
                                int newfileID = fileLogic.GetfileIdByPath(filepath);
                                Pfileid = newfileID;
                                fileStateLogic.UpdateFreeCycleState(versionEntity1.appfile_id, 0, 1);
                                fileStateLogic.UpdateResetState(newfileID, 0, 1);
                                //增加新文件的版本信息,更改版本表中的最新版本id

                                versionLogic.UpdateCommand(versionLogic.GetVerIdByfileID(newfileID), newfileID, bignum.ToString() + ".00", SQLServer.Session.Session.GetUserValue.user_id, versionEntity1.file_id);
                                Calrivan.SQLServer.Entity.HG_dms_fileEntity drftfileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                                drftfileEntity.file_id = newfileID;

                                // The id returned for the draft folder becomes the new file's
                                // folder_id.
                                drftfileEntity.folder_id = drivecom.InsertUPloadDocuments(draftpath, 0, 1);
                                // The creator carries over from the source file when it has one,
                                // otherwise it is the current user; the modifier is always the
                                // current user.
                                if (fileEntity4.file_createOperator != 0)
                                {
                                    drftfileEntity.file_createOperator = fileEntity4.file_createOperator;
                                }
                                else
                                {
                                    drftfileEntity.file_createOperator = SQLServer.Session.Session.GetUserValue.user_id;
                                }
                                drftfileEntity.file_modifyOperator = SQLServer.Session.Session.GetUserValue.user_id;

                                fileLogic.UpdateCommand(drftfileEntity);
                                #region 备注处理
                                // The comment record is read by fileEntity3's id, the application
                                // file, and a copy is inserted under the new file's id.
                                Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity Entity = new Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity();
                                Entity.file_id = newfileID;
                                Entity.comment_code = fileCommentEntity3.comment_code;
                                Entity.comment_time = fileCommentEntity3.comment_time;
                                Entity.Keywords = fileCommentEntity3.Keywords;
                                Entity.comment_content = fileCommentEntity3.comment_content;
                                Entity.user_id = fileCommentEntity3.user_id;
                                Entity.comment_anonymous = fileCommentEntity3.comment_anonymous;
                                Entity.code_key = fileCommentEntity3.code_key;

                                fileCommentLogic.InsertCommand(Entity);
                                #endregion
                                #region 代表关系

                                Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic fileRelevanceLogic = new Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic();
                                // Relevance rows where the old application file is first get
                                // copies with the new file first, and rows where it is second get
                                // copies with the new file second. Its type is 0 in each copy and
                                // the original rows stay as they are.
                                DataTable dt1 = fileRelevanceLogic.SelectRelevanceFfile(oldversionEntity.appfile_id, 0);
                                for (int i = 0; i < dt1.Rows.Count; i++)
                                {
                                    Calrivan.SQLServer.Entity.HG_dms_fileRelevanceEntity entity = new Calrivan.SQLServer.Entity.HG_dms_fileRelevanceEntity();
                                    entity.firstFile_id = newfileID;
                                    entity.secondFile_id = int.Parse(dt1.Rows[i]["secondFile_id"].ToString());
                                    entity.firstFile_type = 0;
                                    entity.secondFile_type = int.Parse(dt1.Rows[i]["secondFile_type"].ToString());

                                    fileRelevanceLogic.InsertCommand(entity);

                                }
                                DataTable dt2 = fileRelevanceLogic.SelectRelevanceSfile(oldversionEntity.appfile_id, 0);
                                for (int i = 0; i < dt2.Rows.Count; i++)
                                {
                                    Calrivan.SQLServer.Entity.HG_dms_fileRelevanceEntity entity = new Calrivan.SQLServer.Entity.HG_dms_fileRelevanceEntity();
                                    entity.firstFile_id = int.Parse(dt2.Rows[i]["firstFile_id"].ToString());
                                    entity.secondFile_id = newfileID;
                                    entity.firstFile_type = int.Parse(dt2.Rows[i]["firstFile_type"].ToString());
                                    entity.secondFile_type = 0;

                                    fileRelevanceLogic.InsertCommand(entity);

                                }
                                #endregion

                                // The checkout is logged, then a UDP message carrying the new id
                                // and ",0" is sent. A send failure is ignored, so the success
                                // message still shows.
                                FileActionLogic.InsertInfo(newfileID, 0, "CheckOut");
                                try
                                {
                                    SQLServer.Session.Session.udpScocket.SendMsg(serialization.SendKey((byte)98, newfileID.ToString()+",0"), SQLServer.Session.Session.remoteIP);
                                }
                                catch (Exception ex)
                                {
                                }
                                MsgBox.Show(this, "提示", "签出成功");
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region 原位
                        // head joins the first two parts of the version number, so "2.03" gives
                        // "2-03". A number without a dot has no b[1] and throws here.
                        string[] b = versionEntity.version_num.ToString().Split('.');
                        // The version's own file gives the name to load from, and the application
                        // file's path is where PlaceOUT.exe writes and where success is checked.
                        string oldfilepath = fileLogic.GetfilePathById(versionEntity.file_id);
                        string newfilepath = fileLogic.GetfilePathById(oldversionEntity.appfile_id);
                        string head = b[0] + "-" + b[1];


                        // Inserts the version tag before the last extension. For example
                        // "D:\\x\\plan.v2.dwg" with head "2-03" splits into plan, v2 and dwg,
                        // rebuilds "plan.v2" and gives loadpath "D:\\x\\plan.v2[HG][2-03].dwg".
                        string fileName = oldfilepath.Substring(oldfilepath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                        string[] c = fileName.Split('.');
                        string fileName1 = c[0];
                        if (c.Length > 2)
                        {
                            for (int i = 1; i < c.Length - 1; i++)
                            {
                                fileName1 = fileName1 + "." + c[i];
                            }

                        }
                        fileName1 = fileName1 + "[HG][" + head + "]." + c[c.Length - 1];
                        string loadpath = oldfilepath.Substring(0, oldfilepath.LastIndexOfAny(new[] { '\\', '/' }) + 1) + fileName1;

                        try
                        {
                            // The configured provider name with a trailing space, or the literal
                            // "FB " when none is configured.
                            string providername = "";
                            if (SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                            {
                                providername = SQLServer.Session.Session.GetcfgProviderName + " ";
                            }
                            else
                            {
                                providername = "FB ";
                            }

                            // PlaceOUT.exe from the application folder gets the load path, the
                            // target path, the config type unquoted, then the provider name and
                            // config string quoted. The UI waits until it exits.
                            Process p = Process.Start(Application.StartupPath + "\\PlaceOUT.exe", "\"" + loadpath + "\" \"" + newfilepath + "\" " + SQLServer.Session.Session.GetcfgType + " \"" + providername + "\" \"" + SQLServer.Session.Session.GetcfgString + "\"");
                            p.WaitForExit();

                            p.Close();
                        }
                        catch (Exception ex)
                        {
                            MsgBox.Show(this, "启动应用程序时出错！原因：" + ex.Message);
                            return;
                        }

                        // As in the type-2 branch, only the target file's presence counts as
                        // success; otherwise nothing is recorded and the form simply closes.
                        if (System.IO.File.Exists(newfilepath))
                        {
                            
                            // num is built from b, split from versionEntity's number above, so
                            // "2.03" gives num 3 and the new version "3.00".
                            string[] b1 = versionLogic.GetBigNum(oldversionEntity.appfile_id).Rows[0]["version_num"].ToString().Split('.');
                            int num = int.Parse(b[0]) + 1;
                            // The dependent-file rows, the file record and its comment are all
                            // read by the old application file id before the new file is
                            // registered.
                            DataTable mainfiles = fileLogic.GetMainFileSum(oldversionEntity.appfile_id);   //查找附属文件最新文件
                            Calrivan.SQLServer.Entity.HG_dms_fileEntity filemodel = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                            fileLogic.SelectCommandReader(filemodel, oldversionEntity.appfile_id);
                            Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity filecommentmodel = new Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity();
                            fileCommentLogic.SelectCommandReader(filecommentmodel, oldversionEntity.appfile_id);

                            //更改旧文件的版本连续标志为为真
                            versionLogic.UpdateCommandFlag(oldversionEntity.file_id, 0);
                            // Registers the rewritten file; its id is looked up by path right
                            // after, so this must come first.
                            drivecom.InsertUPloadDocuments(newfilepath, 0, 0);

                            //更改新文件的版本信息,
                            //新文件的版本号为旧文件+1
                            int newfileID = fileLogic.GetfileIdByPath(newfilepath);
                            // The new version record gets "num.00", the current user and the old
                            // version's file_id. UpdateCommandApp then passes the old application
                            // id with the new one.
                            Pfileid = newfileID;
                            fileStateLogic.UpdateResetState(newfileID, 0, 1);
                            versionLogic.UpdateCommand(versionLogic.GetVerIdByfileID(newfileID), newfileID, num.ToString() + ".00", SQLServer.Session.Session.GetUserValue.user_id, oldversionEntity.file_id);

                            versionLogic.UpdateCommandApp(oldversionEntity.appfile_id, newfileID);

                            Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity3 = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                            fileEntity3.file_id = newfileID;

                            // Same creator rule as the type-2 branch: keep the old file's creator
                            // if set, else use the current user.
                            if (filemodel.file_createOperator != 0)
                            {
                                fileEntity3.file_createOperator = filemodel.file_createOperator;
                            }
                            else
                            {
                                fileEntity3.file_createOperator = SQLServer.Session.Session.GetUserValue.user_id;
                            }
                            fileEntity3.file_modifyOperator = SQLServer.Session.Session.GetUserValue.user_id;

                            fileLogic.UpdateCommand(fileEntity3);
                            Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity Entity = new Calrivan.SQLServer.Entity.HG_dms_fileCommentEntity();
                            Entity.file_id = newfileID;
                            Entity.comment_code = filecommentmodel.comment_code;
                            Entity.comment_time = filecommentmodel.comment_time;
                            Entity.Keywords = filecommentmodel.Keywords;
                            Entity.comment_content = filecommentmodel.comment_content;
                            Entity.user_id = filecommentmodel.user_id;
                            Entity.comment_anonymous = filecommentmodel.comment_anonymous;
                            Entity.code_key = filecommentmodel.code_key;

                            fileCommentLogic.InsertCommand(Entity);



                            // Each row from GetMainFileSum gets its file_mainFile set to the new
                            // id.
                            for (int i = 0; i < mainfiles.Rows.Count; i++)
                            {
                                Calrivan.SQLServer.Entity.HG_dms_fileEntity entity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                                entity.file_id = int.Parse(mainfiles.Rows[i]["file_id"].ToString());
                                entity.file_mainFile = newfileID;

                                fileLogic.UpdateCommand(entity);

                            }
                            // Permissions, relevance, attachments, notices, user actions and BOM
                            // links are each updated with the old application id and the new id,
                            // rather than copied as in the type-2 branch.
                            perm.UpdateCommand(newfileID, 0, oldversionEntity.appfile_id, 0);
                            #region 附属文件转入

                            Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic fileRelevanceLogic = new Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic();
                            fileRelevanceLogic.UpdateRelevance(oldversionEntity.appfile_id, 0, newfileID, 0);

                            #endregion
                            AttFileLogic.UpdateAttFile(oldversionEntity.appfile_id, 0, newfileID, 0);
                            NoticeUserLogic.UpdateFile(oldversionEntity.appfile_id, 0, newfileID, 0);
                            UserActionLogic.UpdateFile(oldversionEntity.appfile_id, 0, newfileID, 0);
                            bomfileLogic.UpdateRelevance(oldversionEntity.appfile_id, 0, newfileID, 0);
                            // Same log entry and UDP notice as the type-2 branch, again ignoring
                            // send failures.
                            FileActionLogic.InsertInfo(newfileID, 0, "CheckOut");
                            try
                            {
                                SQLServer.Session.Session.udpScocket.SendMsg(serialization.SendKey((byte)98, newfileID.ToString() + ",0"), SQLServer.Session.Session.remoteIP);
                            }
                            catch (Exception ex)
                            {
                            }
                            MsgBox.Show(this, "提示", "签出成功");
                        }
                        #endregion
                    }
                }
                // Reached after either radio branch unless a tool failed to start.
                this.Close();
            }
            else
            {
                MsgBox.Show(this, "提示", "签出路径出错！");
            }
        }

        /// <summary>
        /// CheckedChanged fires on unchecking as well, and neither handler reads Checked, so each
        /// runs whenever its button changes state in either direction.
        /// </summary>
        private void NewPath_CheckedChanged(object sender, EventArgs e)
        {
            lblpath.Visible = false;
            ifcontinue = true;
        }

        private void PlacePath_CheckedChanged(object sender, EventArgs e)
        {
            lblpath.Visible = true;
            // int.Parse throws on an empty or non-numeric versionid, so the caller must set it
            // before this button can change.
            Calrivan.SQLServer.Entity.HG_dms_versionEntity versionEntity = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();
            versionLogic.SelectCommandReader(versionEntity, int.Parse(versionid));
            Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
            fileLogic.SelectCommandReader(fileEntity, versionEntity.appfile_id);
            // For type 2 the shown path is the draft folder, and checkout is blocked when no draft
            // path is stored, whether it is empty or null.
            if (fileEntity.file_typeflag == 2)//协作
            {
                if (fileEntity.file_DraftPath == "" || fileEntity.file_DraftPath == null)
                {
                    ifcontinue = false;
                    lblpath.Text = "";
                }
                else
                {
                    ifcontinue = true;
                    lblpath.Text = fileLogic.StrPathDrive(fileEntity.file_DraftPath);
                }
            }
            else
            {
                // Other types can always check out in place.
                ifcontinue = true;
                // The text box shows the directory part of the driver path, everything before the
                // last separator. A path with none throws here.
                lblpath.Text = fileEntity.file_dirverPath.Substring(0, fileEntity.file_dirverPath.LastIndexOfAny(new[] { '\\', '/' }));
            }
        }
    }
}
