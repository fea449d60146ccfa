/*
 * Edits the ten permission flags of one or more permission records on the current drive item and
 * saves them back. On load, UserPerm first clears and disables the flags a non-admin user lacks;
 * then a single selected record is read into the check boxes, and the title shows the file or
 * folder name found from the session path. Each box's CheckedChanged handler ticks the flags it
 * depends on or clears the ones that depend on it, and these handlers re-enter one another. On OK
 * the boxes are packed into a ten-character code and two integers, stored for the kept records,
 * and UDP notifications are sent.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;
using Zenravik.Comm.Entity;
using System.Collections.Generic;

namespace BrameTo.VDM.WindowPopup
{
    /// <summary>
    /// 修改权限
    /// </summary>
    public partial class UpdatePerm : BasicForm1
    {
        /// <summary>
        /// Keys of the permission records being edited; each one is passed to SelectCommandReader,
        /// on load only when there is exactly one and on OK for all of them.
        /// </summary>
        public List<string> list = new List<string>();
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        HG_dms_PermLogic _Vdm_Perm = new HG_dms_PermLogic();
        HG_oc_userGroupLogic _Vdm_userGroupLogic = new HG_oc_userGroupLogic();
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// When "2", Load relabels the delete box and disables upload; any other value keeps the
        /// delete label.
        /// </summary>
        public string nodetypeflag = "";
        /// <summary>
        /// Caller's own rights, read left to right as visible, read, write, delete, upload,
        /// download, internal, external, rename, grant; the opposite order to perm_code. It is only
        /// replaced for non-admin users.
        /// </summary>
        private string strPerms = "0000000000";
        public UpdatePerm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void UpdatePerm_Load(object sender, EventArgs e)
        {
            // Runs before the record is loaded, so the Enabled flags it turns off stay off while
            // the Checked values below replace the ones it cleared.
            UserPerm();
            // Only a single record is preloaded; with zero or several, the boxes start cleared and
            // OK writes only what the user ticks.
            if (list.Count == 1)
            {
                // Each assignment fires its box's handler, so later assignments can undo earlier
                // cascades: for "0000000011" ticking read also ticks both previews, then positions
                // 3 and 2 untick them again; for "0000000100" ticking write re-ticks visible and
                // read even though their positions were "0".
                HG_dms_PermEntity result = new HG_dms_PermEntity();
                // perm_code is indexed from the right: position 9 is visible, 8 read, down to 0
                // for grant, matching the order btnOK builds it in.
                _Vdm_Perm.SelectCommandReader(result, list[0].ToString());

                //可见
                if (result.perm_code.Substring(9, 1).ToString() == "1")
                    this.chkOnly.Checked = true;
                else
                    this.chkOnly.Checked = false;

                //只读
                if (result.perm_code.Substring(8, 1).ToString() == "1")
                    this.chkRead.Checked = true;
                else
                    this.chkRead.Checked = false;

                //修改
                if (result.perm_code.Substring(7, 1).ToString() == "1")
                    this.chkWrite.Checked = true;
                else
                    this.chkWrite.Checked = false;

                //删除
                if (result.perm_code.Substring(6, 1).ToString() == "1")
                    this.chkDelete.Checked = true;
                else
                    this.chkDelete.Checked = false;

                //上传
                if (result.perm_code.Substring(5, 1).ToString() == "1")
                    this.chkUpload.Checked = true;
                else
                    this.chkUpload.Checked = false;

                //下载
                if (result.perm_code.Substring(4, 1).ToString() == "1")
                    this.chkDownLoad.Checked = true;
                else
                    this.chkDownLoad.Checked = false;

                //内部预览
                if (result.perm_code.Substring(3, 1).ToString() == "1")
                    this.chkInternalPreview.Checked = true;
                else
                    this.chkInternalPreview.Checked = false;

                //外部预览
                if (result.perm_code.Substring(2, 1).ToString() == "1")
                    this.chkExternalPreview.Checked = true;
                else
                    this.chkExternalPreview.Checked = false;

                //重命名
                if (result.perm_code.Substring(1, 1).ToString() == "1")
                    this.chkRename.Checked = true;
                else
                    this.chkRename.Checked = false;

                //授权
                if (result.perm_code.Substring(0, 1).ToString() == "1")
                    this.chk_SetPerm.Checked = true;
                else
                    this.chk_SetPerm.Checked = false;
            }
            else
            {
                // These boxes already start unchecked, so these assignments fire no handlers
                // unless an earlier step ticked a box.
                this.chkOnly.Checked = false;
                this.chkInternalPreview.Checked = false;
                this.chkExternalPreview.Checked = false;
                this.chkRead.Checked = false;
                this.chkWrite.Checked = false;
                this.chkDelete.Checked = false;
                this.chkUpload.Checked = false;
                this.chkDownLoad.Checked = false;
                this.chkRename.Checked = false;
            }
            // Drive_Type 0 means the current item is a file; any other value is handled as a
            // folder.
            if (SQLServer.Session.Session.Drive_Type == 0)
            {
                HG_dms_fileEntity result = new HG_dms_fileEntity();
                this._Vdm_FileLogic.SelectCommandReader(result, SQLServer.Session.Session.Drive_Path);
                this.lblTitle.Text = result.file_name;
                // The overwrite option is read only in the folder branch of btnOK_Click, so it is
                // hidden for files.
                this.chk_Changeperm.Visible = false;
            }
            else
            {
                HG_dms_folderEntity result = new HG_dms_folderEntity();
                this._Vdm_FolderLogic.SelectCommandReader(result, SQLServer.Session.Session.Drive_Path);
                this.lblTitle.Text = result.folder_name;
            }
            if (nodetypeflag == "2")
            {
                chkDelete.Text = "移动";
                chkUpload.Enabled = false;
            }
            else
            {
                chkDelete.Text = "删除";
            }
        }

        /// <summary>
        /// 获取当前操作用户权限
        /// </summary>
        private void UserPerm()
        {
            //当前用户
            int userid = SQLServer.Session.Session.GetUserValue.user_id;
            // Only a result of 0 leads to restricting boxes below; any other value leaves every
            // box enabled.
            int isadmin = this.userinGrp.SelectAdminUser(userid);

            string path = SQLServer.Session.Session.Drive_Path;
            int pathtype = SQLServer.Session.Session.Drive_Type;

            // strPerms is read from left to right: visible first and grant last, the reverse of
            // perm_code.
            if (isadmin == 0)
            {
                //计算权限
                this.strPerms = this.perm.StrPerm(userid, path, pathtype);

                //可见权限
                string permexplore = strPerms.Substring(0, 1);
                //只读权限
                string permread = strPerms.Substring(1, 1);
                //修改权限
                string permwrite = strPerms.Substring(2, 1);
                //删除权限
                string permdelete = strPerms.Substring(3, 1);
                //上传权限
                string permupload = strPerms.Substring(4, 1);
                //下载权限
                string permdownload = strPerms.Substring(5, 1);
                //内部预览权限
                string perminter = strPerms.Substring(6, 1);
                //外部预览权限
                string permexter = strPerms.Substring(7, 1);
                //重命名权限
                string permrename = strPerms.Substring(8, 1);
                //授权
                string permsetperm = strPerms.Substring(9, 1);

                // A box the user lacks is both cleared and disabled; boxes the user has keep their
                // current state.
                if (permexplore == "0")
                {
                    this.chkOnly.Checked = false;
                    this.chkOnly.Enabled = false;
                }

                if (permread == "0")
                {
                    this.chkRead.Checked = false;
                    this.chkRead.Enabled = false;
                }

                if (permwrite == "0")
                {
                    this.chkWrite.Checked = false;
                    this.chkWrite.Enabled = false;
                }

                if (permdelete == "0")
                {
                    this.chkDelete.Checked = false;
                    this.chkDelete.Enabled = false;
                }

                if (permupload == "0")
                {
                    this.chkUpload.Checked = false;
                    this.chkUpload.Enabled = false;
                }

                if (permdownload == "0")
                {
                    this.chkDownLoad.Checked = false;
                    this.chkDownLoad.Enabled = false;
                }

                if (perminter == "0")
                {
                    this.chkInternalPreview.Checked = false;
                    this.chkInternalPreview.Enabled = false;
                }

                if (permexter == "0")
                {
                    this.chkExternalPreview.Checked = false;
                    this.chkExternalPreview.Enabled = false;
                }

                if (permrename == "0")
                {
                    this.chkRename.Checked = false;
                    this.chkRename.Enabled = false;
                }
                if (permsetperm == "0")
                {
                    this.chk_SetPerm.Checked = false;
                    this.chk_SetPerm.Enabled = false;
                }
            }

        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Member and target pairs that InsertPermFile and CoverPermSon will write to.
                List<HG_PermType> list1 = new List<HG_PermType>();
                for (int i = 0; i < list.Count; i++)
                {
                    HG_dms_PermEntity result = new HG_dms_PermEntity();
                    HG_PermType type = new HG_PermType();
                    _Vdm_Perm.SelectCommandReader(result, list[i].ToString());
                    // Taken together with the else-if, the only records skipped are ones whose
                    // member type is not 1 and whose member id equals the Administrators group id;
                    // every type-1 record is kept.
                    if (_Vdm_userGroupLogic.SelectCommandSingleGroup(0, "Administrators") != result.perm_memberId && result.perm_memberType != 1)//当成员不是Administrators组 和 不是域账户才可以修改
                    {
                        type.MemberType = result.perm_memberType;
                        type.ID = result.perm_memberId;
                        // Every kept record is pointed at the current session item, not at the
                        // item of its own stored record.
                        type.FileId = SQLServer.Session.Session.Drive_id;
                        list1.Add(type);
                    }
                    else if (result.perm_memberType == 1)
                    {
                        type.MemberType = result.perm_memberType;
                        type.ID = result.perm_memberId;
                        type.FileId = SQLServer.Session.Session.Drive_id;
                        list1.Add(type);
                    }



                }

                // Hidden boxes such as the two previews still contribute their Checked state to
                // the code.
                string strexplore = this.chkOnly.Checked ? "1" : "0";
                string strread = this.chkRead.Checked ? "1" : "0";
                string strwrite = this.chkWrite.Checked ? "1" : "0";
                string strdelete = this.chkDelete.Checked ? "1" : "0";
                string strupload = this.chkUpload.Checked ? "1" : "0";
                string strdownload = this.chkDownLoad.Checked ? "1" : "0";
                string Interior = this.chkInternalPreview.Checked ? "1" : "0";
                string Exterior = this.chkExternalPreview.Checked ? "1" : "0";
                string strrename = this.chkRename.Checked ? "1" : "0";
                string strperm = this.chk_SetPerm.Checked ? "1" : "0";
                // Grant is the leftmost character and visible the rightmost; for example visible
                // and read only give "0000000011".
                string sPermCode = strperm+strrename + Exterior + Interior + strdownload + strupload + strdelete + strwrite + strread + strexplore;
                string strPermNull = "00";
                // chkInherit is hidden and starts checked in the designer, so this is "1" by
                // default.
                string strinherit = this.chkInherit.Checked ? "1" : "0";

                // Parsed as binary: "0000000011" gives 3, and all ten ticked gives 1023.
                int iPermvalue = Convert.ToInt32(sPermCode, 2);
                // Seven bits: rename, inherit, two zero bits, write, read, visible; for example
                // visible and read with inherit on give "0100011", which is 35.
                string strinhardperm = strrename + strinherit + strPermNull + strwrite + strread + strexplore;

                int iInhardValue = Convert.ToInt32(strinhardperm, 2);

                // The third argument is 0 for a file and 1 for a folder; every other argument is
                // the same in both branches.
                if (SQLServer.Session.Session.Drive_Type == 0)
                {
                    //添加
                    this._Vdm_Perm.InsertPermFile(list1, SQLServer.Session.Session.Drive_id, 0, 1, SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.GetUserValue.user_id, iPermvalue, iInhardValue, sPermCode, "");
                }
                else
                {
                    this._Vdm_Perm.InsertPermFile(list1, SQLServer.Session.Session.Drive_id, 1, 1, SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.GetUserValue.user_id, iPermvalue, iInhardValue, sPermCode, "");
                    // Only folders can overwrite child permissions, since the box is hidden for
                    // files.
                    if (chk_Changeperm.Checked)
                    {
                        // Overwrites child permissions for the kept members, then sends an
                        // UpdatePerm message with the path, the user id and 0 joined by
                        // semicolons.
                        perm.CoverPermSon(list1, SQLServer.Session.Session.Drive_id);
                        //更新权限
                        SQLServer.Session.Session.udpScocket.SendMsg(disk.SendKey((byte)DiskStaticValue.MessageType.UpdatePerm, SQLServer.Session.Session.Drive_Path + ";" + SQLServer.Session.Session.GetUserValue.user_id + ";" + 0), SQLServer.Session.Session.remoteIP);
                    }
                }

                //权限更新通知
                SQLServer.Session.Session.udpScocket.SendMsg(disk.SendKey((byte)DiskStaticValue.MessageType.PermUpdate, SQLServer.Session.Session.Drive_id.ToString() + "," + SQLServer.Session.Session.Drive_Type), SQLServer.Session.Session.remoteIP);
                // Reached only after every write and send succeeds; on an exception the dialog
                // stays open with the error shown.
                this.Close();
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, "错误提示", ex.ToString());
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 可见
        /// </summary>
        private void chkOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing read here also runs read's handler, which clears grant too; so unticking
            // visible with everything ticked leaves every box cleared.
            if (!this.chkOnly.Checked)//当没有可见权限
            {
                this.chkRead.Checked = false;
                this.chkInternalPreview.Checked = false;
                this.chkExternalPreview.Checked = false;
                this.chkWrite.Checked = false;
                this.chkDelete.Checked = false;
                this.chkUpload.Checked = false;
                this.chkDownLoad.Checked = false;
                this.chkRename.Checked = false;
            }
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void chkInternalPreview_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkInternalPreview.Checked)//当预览时
            {
                this.chkOnly.Checked = true;
                this.chkRead.Checked = true;
            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void chkExternalPreview_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkExternalPreview.Checked)//当打开时
            {
                this.chkOnly.Checked = true;
                this.chkRead.Checked = true;
            }
        }

        /// <summary>
        /// 只读
        /// </summary>
        private void chkRead_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking read also ticks both hidden preview boxes, whose handlers set visible and
            // read again but change nothing.
            if (this.chkRead.Checked)//当只读
            {
                this.chkOnly.Checked = true;
                this.chkInternalPreview.Checked = true;
                this.chkExternalPreview.Checked = true;
            }
            else
            {
                // Unticking read clears every flag above it, including grant, which visible's
                // handler does not clear directly.
                this.chkInternalPreview.Checked = false;
                this.chkExternalPreview.Checked = false;
                this.chkWrite.Checked = false;
                this.chkDelete.Checked = false;
                this.chkUpload.Checked = false;
                this.chkDownLoad.Checked = false;
                this.chkRename.Checked = false;
                this.chk_SetPerm.Checked = false;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkWrite.Checked)//当修改
            {
                // Write brings in visible, read, previews and, when its box is enabled, upload.
                // Ticking upload re-enters its handler, which only sets boxes that are already
                // ticked.
                this.chkOnly.Checked = true;

                this.chkRead.Checked = true;
                this.chkInternalPreview.Checked = true;
                this.chkExternalPreview.Checked = true;
                if (this.chkUpload.Enabled)
                    this.chkUpload.Checked = true;
            }
            else
            {
                // Download is left as it is; unticking write keeps read, visible and the previews
                // ticked.
                this.chk_SetPerm.Checked = false;
                this.chkWrite.Checked = false;
                this.chkDelete.Checked = false;
                this.chkUpload.Checked = false;
                this.chkRename.Checked = false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void chkDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking write here runs write's handler, which also ticks upload when that box is
            // enabled; with nodetypeflag "2" upload is disabled, so it stays as it is.
            if (this.chkDelete.Checked)//当删除
            {
                this.chkOnly.Checked = true;

                this.chkRead.Checked = true;
                this.chkWrite.Checked = true;
                this.chkInternalPreview.Checked = true;
                this.chkExternalPreview.Checked = true;
            }
        }

        /// <summary>
        /// 上传
        /// </summary>
        private void chkUpload_CheckedChanged(object sender, EventArgs e)
        {
            // Upload does not bring in write or delete.
            if (this.chkUpload.Checked)//当上传
            {
                this.chkOnly.Checked = true;

                this.chkRead.Checked = true;
                this.chkInternalPreview.Checked = true;
                this.chkExternalPreview.Checked = true;
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        private void chkDownLoad_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking read runs read's handler, so download ends with both previews ticked as
            // well.
            if (this.chkDownLoad.Checked)//当下载
            {
                this.chkOnly.Checked = true;
                this.chkRead.Checked = true;
            }
        }

        /// <summary>
        /// 重命名
        /// </summary>
        private void chkRename_CheckedChanged(object sender, EventArgs e)
        {
            // Same dependencies as delete, so upload also gets ticked through write's handler when
            // it is enabled.
            if (this.chkRename.Checked)//当重命名
            {
                this.chkOnly.Checked = true;

                this.chkRead.Checked = true;
                this.chkWrite.Checked = true;
                this.chkInternalPreview.Checked = true;
                this.chkExternalPreview.Checked = true;
            }
        }

        /// <summary>
        /// Grant brings in the same flags as delete and rename, including upload through write's
        /// handler when that box is enabled.
        /// </summary>
        private void chk_SetPerm_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_SetPerm.Checked)//当授权
            {
                this.chkOnly.Checked = true;

                this.chkRead.Checked = true;
                this.chkWrite.Checked = true;
                this.chkInternalPreview.Checked = true;
                this.chkExternalPreview.Checked = true;
            }
        }
    }
}
