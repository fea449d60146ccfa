/*
 * Shows the properties of one file or folder, chosen through the Session values Drive_id,
 * Drive_Type and Drive_Path, and lets a permitted user edit its code, remarks and user-defined
 * attributes. SelectRowInfo is the central refresh. It rebuilds the attribute textboxes, fills the
 * labels from the file or folder record, picks view or edit mode from saveFlag, and then rebinds
 * the knowledge-map, notice and comment grids. The edit button sets saveFlag to "0" and unlocks
 * the fields. Save runs UpdateFileInfo, which writes the comment and operator data, then the
 * attribute values, and then calls SelectRowInfo again in view mode. dtattribute links the two
 * halves: GenerationTest fills it and names each textbox "txt_" plus the row id, and
 * ReadAttributeTest finds the textboxes again by those names, so the textboxes must not be rebuilt
 * between those two steps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Calrivan.SQLServer.Enumerate;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.WindowPopup;
using SQLServer.Session;

namespace BrameTo.VDM.User_Controls
{
    public partial class PageAttribute : UserControl
    {
        /// <summary>
        /// Copy of the state_cycle read by the last SelectRowInfo call for a file or folder with a
        /// record; 2 is the value that locks the toolbar.
        /// </summary>
        private int file_State;
        /// <summary>
        /// BindNoticeList builds its grid source in a local table of the same name, not in this
        /// field.
        /// </summary>
        private DataTable dtinfo;
        private HG_dms_CommentLogic CommentLogic = new HG_dms_CommentLogic();
        private HG_OA_NoticeUserLogic NoticeUserLogic = new HG_OA_NoticeUserLogic();
        private HG_dms_UserPermLogic uplLogic = new HG_dms_UserPermLogic(); 
        private HG_KL_AttLogic AttLogic = new HG_KL_AttLogic();
        private HG_KL_AttFileLogic AttFileLogic = new HG_KL_AttFileLogic();
        /// <summary>
        /// Used only to turn the byte total from file_totalSize into the text of the size label.
        /// </summary>
        private SQLServerDAL.DiskOperation.DiskDatatable disktree = new SQLServerDAL.DiskOperation.DiskDatatable();
        private HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        private HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        private SQLServerDAL.DriverDocment.DriveCom _Vdm_DriverCom = new SQLServerDAL.DriverDocment.DriveCom();
        private HG_oc_userLogic _Vdm_userLogic = new HG_oc_userLogic();
        private HG_dms_fileStateLogic _Vdm_StateLogic = new HG_dms_fileStateLogic();
        private HG_dms_fileCommentLogic _Vdm_FileComLogic = new HG_dms_fileCommentLogic();
        private HG_dms_folderCommentLogic _Vdm_FolderComLogic = new HG_dms_folderCommentLogic();
        private HG_dms_CateMenuLogic _Vdm_catemenu = new HG_dms_CateMenuLogic();
        /// <summary>
        /// Builds the packet that UpdateFileInfo sends through Session.udpScocket after a save.
        /// </summary>
        private HG.Comm.SocketTable.Serialization serialization = new HG.Comm.SocketTable.Serialization();
        private SQLServerDAL.Bottom.PermBottom _Vdm_bottom = new SQLServerDAL.Bottom.PermBottom();
        private SQLServerDAL.DriverDocment.DriveTreeCreate _Vdm_treeCreate = new SQLServerDAL.DriverDocment.DriveTreeCreate();
        private HG_dms_PermLogic _Vdm_PermLogic =new HG_dms_PermLogic();
        private HG_dms_userDefinedLogic _userDefinedLogic = new HG_dms_userDefinedLogic();
        private HG_dms_fileDefinedLogic _fileDefinedLogic = new HG_dms_fileDefinedLogic();
        private HG_dms_definedValueLogic _definedValueLogic = new HG_dms_definedValueLogic();
        private InventoryLogic _InventoryLogic = new InventoryLogic();
        /// <summary>
        /// Its SysTab, not the SysTab of this class, decides in isHavaUpdateMark whether the
        /// remarks box is enabled.
        /// </summary>
        private SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        private HG_dms_instanceCfgLogic cfglogic = new HG_dms_instanceCfgLogic();
        /// <summary>
        /// "" or "1" means view mode and any other value means edit mode when SelectRowInfo runs;
        /// tsbtnEdit_Click sets "0", while UpdateFileInfo and cancelClick set "1". It is public, so
        /// a host can set it before calling SelectRowInfo.
        /// </summary>
        public string saveFlag = "";
        /// <summary>
        /// Record id of the item shown, taken from file_id or folder_id; for a shortcut it is the
        /// id of the file the shortcut chain ends at, not the id of the shortcut.
        /// </summary>
        private string hidFileId = "";
        /// <summary>
        /// Attribute definitions behind the textboxes in pan_dnyattribute, one row per textbox;
        /// each row's "id" gives the textbox name "txt_" plus that id. Generation or GenerationTest
        /// replaces it each time it runs.
        /// </summary>
        private DataTable dtattribute = new DataTable();

        public PageAttribute()
        {
            InitializeComponent();
            // These three styles make the control paint double-buffered, which limits flicker
            // while the many docked panels redraw.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // LostFocus is not listed among the designer's event bindings, so the three grids get
            // their handlers here.
            this.GrdNoticeList.LostFocus += new EventHandler(GrdNoticeList_LostFocus);
            this.grdMap.LostFocus += new EventHandler(grdMap_LostFocus);
            this.grdComment.LostFocus += new EventHandler(grdComment_LostFocus);
        }

        private void grdMap_LostFocus(object sender, EventArgs e)
        {
            // When focus leaves the grid, the highlight on its current row is cleared so that an
            // idle grid shows no selection. The guards skip an empty grid and a grid with no
            // current cell.
            if (grdMap.Rows.Count > 0 && grdMap.CurrentCell != null && grdMap.CurrentCell.RowIndex >= 0)
            {
                grdMap.Rows[grdMap.CurrentCell.RowIndex].Selected = false;
            }
        }
        private void GrdNoticeList_LostFocus(object sender, EventArgs e)
        {
            // Same deselection rule as grdMap_LostFocus, applied to the notice grid.
            if (GrdNoticeList.Rows.Count > 0 && GrdNoticeList.CurrentCell != null && GrdNoticeList.CurrentCell.RowIndex >= 0)
            {
                GrdNoticeList.Rows[GrdNoticeList.CurrentCell.RowIndex].Selected = false;
            }
        }
        private void grdComment_LostFocus(object sender, EventArgs e)
        {
            // Same deselection rule as grdMap_LostFocus, applied to the comment grid.
            if (grdComment.Rows.Count > 0 && grdComment.CurrentCell != null && grdComment.CurrentCell.RowIndex >= 0)
            {
                grdComment.Rows[grdComment.CurrentCell.RowIndex].Selected = false;
            }
        }
        private void PageAttribute_Load(object sender, System.EventArgs e)
        {
            // The custom-attribute button is decided only by the exact login name, not by any
            // permission row, so a user with the same rights under another login does not see it.
            if (SQLServer.Session.Session.GetUserValue.user_loginName == "admin")
            {
                tsb_attribute.Visible = true;//设定自定义属性在admin登陆的情况下才显示
            }
            else
            {
                tsb_attribute.Visible = false;
            }
            // The hosting form must be of type HGMainInterface. Otherwise the as-cast gives null and reading
            // ifhasoa throws. The knowledge-map section is shown only when ifhasoa is true.
            if ((this.Parent.FindForm() as HGMainInterface).ifhasoa)
            {
                KLMapControl.Visible = true;
            }
            else
            {
                KLMapControl.Visible = false;
            }
            // SelectRowInfo runs before cancelClick, so the view-mode states and the edit-right
            // check in isHavaEditPrem override the toolbar states that SelectRowInfo just set from
            // saveFlag.
            SelectRowInfo();
            cancelClick();
            NoticeControl.BasicControl_Click(null,null);
            KLMapControl.BasicControl_Click(null,null);
            CommentControl.BasicControl_Click(null,null);
        }

        private bool SysTab(DataTable dt, string ename)
        {
            // Builds a DataTable filter expression from ename; only the first matching row counts.
            DataRow[] EnableMenu = dt.Select("perm_Ename='" + ename + "'");
            if (EnableMenu.Length > 0)
            {
                // Any up_ifhandle other than "0" grants the right. For example, "1" returns true,
                // "0" returns false, and no matching row also returns false.
                if(EnableMenu[0]["up_ifhandle"].ToString()== "0")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        #region 属性赋值
        public void SelectRowInfo()
        {
            // Runs first because it clears and recreates every attribute textbox and replaces
            // dtattribute; text typed into the old textboxes is gone after this call.
            GenerationTest();   

            // A Drive_id of zero is treated as an item without a record: nothing is read and the
            // labels are cleared in the final else branch. The post and link handlers call
            // InsertDocuments first in that case.
            int id = SQLServer.Session.Session.Drive_id;
            // View mode: save disabled, code picker disabled, and the code and remarks boxes
            // read-only. Edit mode reverses these, except that the code box is writable only when
            // Drive_Type is 0.
            if (saveFlag == "" || saveFlag == "1")
            {
                tsbtnEdit.Enabled = true;
                tsbtnSave.Enabled = false;
                pnltop_btnadd.Enabled = false;
                pnlbottom_txtremarks.ReadOn = true;
                pnltop_txtcode.ReadOn = true;
            }
            else
            {
                tsbtnEdit.Enabled = false;
                tsbtnSave.Enabled = true;
                pnltop_btnadd.Enabled = true;
                pnlbottom_txtremarks.ReadOn = false;
                if (SQLServer.Session.Session.Drive_Type == 0)
                {
                    pnltop_txtcode.ReadOn = false;
                }
                else
                {
                    pnltop_txtcode.ReadOn = true;
                }
            }
            if (id != 0)
            {
                DataTable dt = new DataTable();
                HG_dms_fileStateEntity StateEntity = new HG_dms_fileStateEntity();
                if (SQLServer.Session.Session.Drive_Type == 0)
                {
                    // Assumes at least one row comes back for a nonzero id, because Rows[0] is
                    // read without a count check.
                    dt = _Vdm_FileLogic.SelectFileProperties(id);
                    // An item that already has a code needs the "EditCode " right, passed exactly
                    // as written with its trailing space, before the code can change. Without the
                    // right, the picker and the box are locked even in edit mode.
                    if (dt.Rows[0]["comment_code"].ToString() != "")
                    {
                        if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "EditCode "))
                        {
                            // Having the right unlocks the code only while save is enabled,
                            // meaning edit mode; in view mode the locks set earlier stay in place.
                            if (tsbtnSave.Enabled)
                            { 
                                pnltop_btnadd.Enabled = true;
                                pnltop_txtcode.ReadOn = false;
                            }
                        }
                        else
                        {
                            pnltop_btnadd.Enabled = false;
                            pnltop_txtcode.ReadOn = true;
                        }
                    }
                    else
                    {
                        // An item without a code can be given one by anyone in edit mode, with no
                        // right check.
                        if (tsbtnSave.Enabled)
                        { 
                            pnltop_btnadd.Enabled = true;
                            pnltop_txtcode.ReadOn = false;
                        }
                    }
                    // A shortcut shows the data of the file its chain ends at, but its picker and
                    // remarks stay disabled, so a shortcut's code and remarks cannot be changed
                    // here.
                    if (dt.Rows[0]["file_isshortcut"].ToString() == "1")
                    {
                        // Only the display table is replaced. The state lookup below still uses
                        // the shortcut's own id, so the status shown is the shortcut's status.
                        dt = _Vdm_FileLogic.SelectFileProperties(hostfileID(int.Parse(dt.Rows[0]["file_mainFile"].ToString())));
                        pnltop_btnadd.Enabled = false;
                        pnlbottom_txtremarks.Enabled = false;
                    }
                    else
                    {
                        pnlbottom_txtremarks.Enabled = true;
                    }
                    HG_oc_userEntity user = new HG_oc_userEntity();
                    pnltop_txtcode.Texts = dt.Rows[0]["comment_code"].ToString();
                    pnltop_txtname.Text = dt.Rows[0]["file_name"].ToString();
                    keybind(dt.Rows[0]["keywords"].ToString());
                    pnlmiddle_txttype.Text = dt.Rows[0]["file_contentType"].ToString();
                    // The last argument 0 selects a file state; the folder branch passes 1 for the
                    // same call.
                    _Vdm_StateLogic.SelectCommandReaderbyId(StateEntity, id, 0);
                    // Only the values 0, 1 and 2 have captions. Any other value leaves the status
                    // label with the text from the previous item.
                    switch (StateEntity.state_cycle)
                    {
                        case 0:
                            pnltop_txtstate.Text = "修改";
                            break;
                        case 1:
                            pnltop_txtstate.Text = "审核";
                            break;
                        case 2:
                            pnltop_txtstate.Text = "发布";
                            break;
                    }
                    pnlbottom_txtremarks.Texts = dt.Rows[0]["comment_content"].ToString();
                    pnlmiddle_txtversion.Text = dt.Rows[0]["version_num"].ToString(); ;
                    // file_totalSize is parsed as Int64 before formatting, so an empty or
                    // non-numeric value throws here.
                    pnltop_txtsize.Text = disktree.FileSize(Int64.Parse(dt.Rows[0]["file_totalSize"].ToString()));
                    // Operator names come from the return value of the int overload on the
                    // following line. The result of this string-overload call is not assigned, and
                    // a non-numeric operator id makes int.Parse throw.
                    _Vdm_userLogic.SelectCommandReader(user, dt.Rows[0]["file_createOperator"].ToString());
                    pnltop_txtcreate.Text = _Vdm_userLogic.SelectCommandReader(user, int.Parse(dt.Rows[0]["file_createOperator"].ToString())).user_realName;
                    // Each doubled backslash becomes one, so a stored value with "\\" between
                    // folders shows as a normal Windows path.
                    pnlmiddle_txtpath.Text = dt.Rows[0]["file_dirverPath"].ToString().Replace("\\\\", "\\");
                    _Vdm_userLogic.SelectCommandReader(user, dt.Rows[0]["file_modifyOperator"].ToString());
                    pnltop_txtedit.Text = _Vdm_userLogic.SelectCommandReader(user, int.Parse(dt.Rows[0]["file_modifyOperator"].ToString())).user_realName;
                    hidFileId = dt.Rows[0]["file_id"].ToString();
                    // Files show all three detail panels: size and type, state and version, and
                    // remarks.
                    pnlmiddle.Visible = true;
                    pnlbottom.Visible = true;
                    pnlbottom3.Visible = true;
                    file_State = StateEntity.state_cycle;
                    // A published item, state_cycle 2, disables the whole toolbar for every user
                    // except user_id 1. Other states re-enable it.
                    if (StateEntity.state_cycle == 2)
                    {
                        //增加用户id等于1的，自由控制，不做限制
                        int user_id = SQLServer.Session.Session.GetUserValue.user_id;
                        if (user_id.ToString() != "1")
                        {
                            tsProperty.Enabled = false;
                        }
                        else
                        {
                            tsProperty.Enabled = true;
                        }
                    }
                    else
                    {
                        tsProperty.Enabled = true;
                    }
                }
                else
                {
                    dt = _Vdm_FolderLogic.SelectFolderProperties(id);
                    HG_oc_userEntity user = new HG_oc_userEntity();

                    // For folders the code right only affects the picker button; this branch never
                    // changes the ReadOn value of the code box.
                    if (dt.Rows[0]["comment_code"].ToString() != "")
                    {
                        if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "EditCode "))
                        {
                            if (tsbtnSave.Enabled)
                            {
                                pnltop_btnadd.Enabled = true;
                            }
                        }
                        else
                        {
                            pnltop_btnadd.Enabled = false;
                        }
                    }
                    else
                    {
                        if (tsbtnSave.Enabled)
                        {
                            pnltop_btnadd.Enabled = true;
                        }
                    }
                    pnltop_txtcode.Texts = dt.Rows[0]["comment_code"].ToString();
                    pnltop_txtname.Text = dt.Rows[0]["folder_name"].ToString();
                    keybind(dt.Rows[0]["keywords"].ToString());
                    pnlmiddle_txttype.Text = "文件夹";
                    // The last argument 1 looks up a folder state, where the file branch passes 0.
                    _Vdm_StateLogic.SelectCommandReaderbyId(StateEntity, id, 1);
                    switch (StateEntity.state_cycle)
                    {
                        case 0:
                            pnltop_txtstate.Text = "修改";
                            break;
                        case 1:
                            pnltop_txtstate.Text = "审核";
                            break;
                        case 2:
                            pnltop_txtstate.Text = "发布";
                            break;
                    }
                    pnlbottom_txtremarks.Texts = dt.Rows[0]["comment_content"].ToString();
                    pnltop_txtcreate.Text = _Vdm_userLogic.SelectCommandReader(user, int.Parse(dt.Rows[0]["folder_createOperator"].ToString())).user_realName;
                    pnlmiddle_txtpath.Text = dt.Rows[0]["folder_dirverPath"].ToString().Replace("\\\\", "\\");
                    pnltop_txtedit.Text = _Vdm_userLogic.SelectCommandReader(user, int.Parse(dt.Rows[0]["folder_modifyOperator"].ToString())).user_realName;
                    hidFileId = dt.Rows[0]["folder_id"].ToString();
                    // Folders hide the size/type, state/version and remarks panels, so only the
                    // top panel and the attribute and grid sections remain.
                    pnlmiddle.Visible = false;
                    pnlbottom.Visible = false;
                    pnlbottom3.Visible = false;
                    file_State = StateEntity.state_cycle;
                    if (StateEntity.state_cycle == 2)
                    {
                        if (SQLServer.Session.Session.GetUserValue.user_id.ToString() != "1")
                        {
                            tsProperty.Enabled = false;
                        }
                        else
                        {
                            tsProperty.Enabled = true;
                        }
                    }
                    else
                    {
                        tsProperty.Enabled = true;
                    }
                }

            }
            else
            {
                // With no record, panel visibility still follows Drive_Type, so a new file still
                // shows empty detail panels.
                if (SQLServer.Session.Session.Drive_Type == 0)
                {
                    pnlmiddle.Visible = true;
                    pnlbottom.Visible = true;
                    pnlbottom3.Visible = true;
                }
                else
                {
                    pnlmiddle.Visible = false;
                    pnlbottom.Visible = false;
                    pnlbottom3.Visible = false;
                }
                pnltop_txtcode.Texts = "";
                pnltop_txtcreate.Text = "";
                pnltop_txtname.Text = "";
                pnltop_txtstate.Text = "";
                pnltop_txtedit.Text = "";
                pnlmiddle_txttype.Text = "";
                pnlmiddle_txtpath.Text = "";
                pnlmiddle_txtversion.Text = "";
                pnlbottom_txtremarks.Texts = "";
                pnltop_txtsize.Text = "";
            }
            // All three grids are rebound on every refresh. Each one reads Session.Drive_id itself
            // instead of using the id loaded above.
            BindKLMap();
            BindNoticeList();
            BindComment();
        }
        private int hostfileID(int id)
        {
            // Follows file_mainFile links until it reaches a file that is not a shortcut. For
            // example, 7 → 5 (a shortcut) → 3 (a file) returns 3.
            DataTable dt = _Vdm_FileLogic.SelectFileProperties(id);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["file_isshortcut"].ToString() == "1")
                {
                    return hostfileID(int.Parse(dt.Rows[0]["file_mainFile"].ToString()));
                }
            }
            // Also returns the id unchanged when no row exists for it, so a broken link ends at
            // the missing id.
            return id;
        }

        private void keybind(string keywords)
        {
        }
#endregion
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            // saveFlag must be "0" before SelectRowInfo runs, so that its edit-mode branch unlocks
            // the fields.
            saveFlag = "0";
            tsbtnEdit.Enabled = false;
            tsbtnSave.Enabled = true;
            // This enable is only provisional: isHavaUpdateMark at the end of this handler decides
            // the final state of the remarks box.
            pnlbottom_txtremarks.Enabled = true;
            SelectRowInfo();

            // Must follow SelectRowInfo, because GenerationTest inside it recreates the attribute
            // textboxes as read-only. Passing false only unlocks them and writes nothing.
            ReadAttributeTest(false);  //新的读取自定义属性方法
            isHavaUpdateMark();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // Code, remarks, operator stamps and attribute values are all written by
            // UpdateFileInfo.
            UpdateFileInfo();
        }
        /// <summary>
        /// 获取自定义属性维护窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_attribute_Click(object sender, EventArgs e)
        {
            BrameTo.VDM.WindowPopup.PopupAttributeListTest attribute = new BrameTo.VDM.WindowPopup.PopupAttributeListTest();
            attribute.ShowDialog();
            GC.Collect();
        }

        /// <summary>
        /// 增加属性备注信息
        /// </summary>
        public void UpdateFileInfo()
        {
            // Any exception in the save is written to the log file below and shows no message, so
            // a failed save can look like a save that did nothing.
            try
            {
                // Drive_Type 1 is checked as a folder on disk; every other value is checked as a
                // file. A missing item stops the save with a message.
                if (SQLServer.Session.Session.Drive_Type==1)
                {
                    if (!System.IO.Directory.Exists(SQLServer.Session.Session.Drive_Path))
                    {
                        MsgBox.Show(this, "文件夹不存在！");
                        return;
                    }
                }
                else
                {
                    if (!System.IO.File.Exists(SQLServer.Session.Session.Drive_Path))
                    {
                        MsgBox.Show(this, "文件不存在！");
                        return;
                    }
                }
                int upd_operator =SQLServer.Session.Session.GetUserValue.user_id;
                // The returned id is the record key for everything below. A zero id skips all
                // writes without any message.
                int id = _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, upd_operator, Convert.ToInt32(SQLServer.Session.Session.Drive_Type));
                if (id != 0)
                {
                    HG_dms_fileCommentEntity FileCommEntity = new HG_dms_fileCommentEntity();
                    HG_dms_folderCommentEntity FolderCommEntity = new HG_dms_folderCommentEntity();
                    HG_dms_fileEntity FileEntity = new HG_dms_fileEntity();
                    HG_dms_folderEntity FolderEntity = new HG_dms_folderEntity();
                    string path = "";
                    switch (SQLServer.Session.Session.Drive_Type)
                    {
                        case 0:
                            // The comment entity is filled from the stored row. A file_id still
                            // "0" afterwards means no comment row exists, so the code below
                            // inserts one instead of updating.
                            _Vdm_FileComLogic.SelectCommandReader(FileCommEntity, id);
                            // An empty code box leaves the stored code unchanged, so clearing the
                            // box does not clear the code.
                            if (pnltop_txtcode.Texts != "")
                            {
                                // selCode returns every row that already uses the typed code. The
                                // code is assigned only when no row uses it; if the only match is
                                // this same file, the stored code is already equal.
                                DataTable dt123 = _Vdm_FileComLogic.selCode(pnltop_txtcode.Texts, id);
                                if (dt123.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dt123.Rows)
                                    {
                                        if (dr["file_id"].ToString() != id.ToString())
                                        {
                                            // One message appears for each other file that uses
                                            // the code, and saving then continues with the
                                            // previously stored code.
                                            MsgBox.Show(this, "提示", "此编码已存在！");
                                        }
                                    }
                                }
                                else
                                {
                                    FileCommEntity.comment_code = pnltop_txtcode.Texts;
                                }
                            }
                            if (FileCommEntity.file_id.ToString() == "0")
                            {
                                FileCommEntity.file_id = id;
                                FileCommEntity.comment_content = pnlbottom_txtremarks.Texts;
                                FileCommEntity.user_id = upd_operator;
                                _Vdm_FileComLogic.InsertCommand(FileCommEntity);
                            }
                            else
                            {
                                FileCommEntity.comment_content = pnlbottom_txtremarks.Texts;
                                _Vdm_FileComLogic.UpdateCommand(FileCommEntity);
                            }
                            _Vdm_FileLogic.SelectCommandReader(FileEntity, id);
                            // A creator of 0 is replaced by the current user. The modifier is set
                            // to the current user on every save.
                            if (FileEntity.file_createOperator == 0)
                            {
                                FileEntity.file_createOperator = upd_operator;
                            }
                            FileEntity.file_modifyOperator = upd_operator;
                            _Vdm_FileLogic.UpdateCommand(FileEntity);
                            path = _Vdm_FileLogic.GetfilePathById(id);
                            break;
                        // Every Drive_Type other than 0 is saved as a folder. Folder comments
                        // carry only the remarks, because the code box is not read in this branch.
                        default:
                            if (_Vdm_FolderComLogic.SelectCommandReader(FolderCommEntity, id).folder_id.ToString() == "0")
                            {
                                FolderCommEntity.folder_id = id;
                                FolderCommEntity.comment_content = pnlbottom_txtremarks.Texts;
                                FolderCommEntity.user_id = upd_operator;
                                _Vdm_FolderComLogic.InsertCommand(FolderCommEntity);
                            }
                            else
                            {
                                FolderCommEntity.comment_content = pnlbottom_txtremarks.Texts;
                                _Vdm_FolderComLogic.UpdateCommand(FolderCommEntity);
                            }
                            _Vdm_FolderLogic.SelectCommandReader(FolderEntity, id);
                            if (FolderEntity.folder_createOperator == 0)
                            {
                                FolderEntity.folder_createOperator = upd_operator;
                            }
                            FolderEntity.folder_modifyOperator = upd_operator;
                            _Vdm_FolderLogic.UpdateCommand(FolderEntity);
                            path = _Vdm_FolderLogic.SelectFolderPathbyId(id);
                            break;
                    }
                    path = path.Replace("\\\\", "\\");
                    try
                    {
                        string sendMsg = "";
                        // The message is the record id, a comma, then 0 for a file or 1 for a
                        // folder; for example, file 42 gives "42,0".
                        sendMsg = id.ToString() + "," + (SQLServer.Session.Session.Drive_Type == 0 ? "0" : "1");
                        SQLServer.Session.Session.udpScocket.SendMsg(serialization.SendKey((byte)98, sendMsg), SQLServer.Session.Session.remoteIP);//98是修改文件属性

                    }
                    catch
                    { }
                    // The order matters: ReadAttributeTest(true) must read and store the attribute
                    // textboxes before SelectRowInfo rebuilds them, and saveFlag "1" makes that
                    // reload come back in view mode.
                    pnlbottom_txtremarks.Texts = "";
                    saveFlag = "1";
                    ReadAttributeTest(true);
                    SelectRowInfo();
                }
            }
            catch (Exception ex)
            {
               // The log folder path is fixed; the logger call receives the full exception text.
               new Calrivan.SQLServer.Log.SystemLogger().WriterLog("C:\\HGLogInfo\\ExecuteError\\", "ExecuteError", ex.ToString());
            }
        }

        public void cancelClick()
        {
            // Returns the page to view mode; isHavaEditPrem then decides whether the edit button
            // stays enabled.
            saveFlag = "1";
            tsbtnEdit.Enabled = true;
            tsbtnSave.Enabled = false;
            this.pnlbottom_txtremarks.Enabled = false;
            isHavaEditPrem();
        }
       public void isHavaEditPrem()
        {
            try
            {
                // An empty permission string counts as all zeros. The third character (index 2)
                // decides the right: for example, "1101000000" has '0' there, so the edit and
                // change-creator buttons are disabled.
                string temp = SQLServer.Session.Session.strPerm == "" ? "0000000000" : SQLServer.Session.Session.strPerm;
                string kx = temp.Substring(2, 1);
                if (kx.Equals("0"))
                {
                    tsbtnEdit.Enabled = false;
                    tsbtnEditCreate.Enabled = false;
                    //菜单暂时先设计为不可用状态（设计权限为0.254事修改为不可用状态）
                }
                else
                {
                    // With the right granted, only the change-creator button is re-enabled. The
                    // edit button keeps the state it had before this call.
                    tsbtnEditCreate.Enabled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 权限控制修改备注和读写关键词的控制。
        /// </summary>
        public void isHavaUpdateMark()
        {
            try
            {
                // Loads every permission row of the current user, and the "UpdateMark" entry among
                // them decides whether the remarks box is enabled.
                DataTable dt = uplLogic.SelectUserAllUpid(SQLServer.Session.Session.GetUserValue.user_id.ToString());//得到用户所有的权限
                if (se.SysTab(dt, "UpdateMark"))//判断用户中是否有编辑备注的权限
                {
                    pnlbottom_txtremarks.Enabled = true;
                }
                else
                {
                    pnlbottom_txtremarks.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                // A failure shows the full exception text to the user, unlike the silent catch
                // blocks elsewhere in this class.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 修改编码，调用编码界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnltop_btnadd_Click(object sender, EventArgs e)
        {
            // The picked code is only placed in the box. It reaches the database when
            // UpdateFileInfo saves a file; the folder branch there does not store it.
            using (BrameTo.Manage.CodeCustom.CreateCode NewCode = new BrameTo.Manage.CodeCustom.CreateCode())
            {
                NewCode.Text = "选择编码";
                NewCode.CodeType = "1";
                NewCode.ShowDialog();
                if (NewCode.FileRefresh == "1")
                {
                    this.pnltop_txtcode.Texts = NewCode.NewCode;
                }
            }
        }
        /// <summary>
        /// 修改编码权限控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEditCode_Click(object sender, EventArgs e)
        {
            // Same picker as pnltop_btnadd_Click but guarded by the "EditCode " right. The
            // designer starts this toolbar button hidden.
            if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "EditCode "))
            {
                BrameTo.Manage.CodeCustom.CreateCode NewCode = new BrameTo.Manage.CodeCustom.CreateCode();
                NewCode.Text = "选择编码";
                NewCode.CodeType = "1";
                NewCode.ShowDialog();
                if (NewCode.FileRefresh == "1")
                {
                    this.pnltop_txtcode.Texts = NewCode.NewCode;
                }
            }
            else
            {
                MsgBox.Show(this, "无权限修改编码");
            }
        }

        private void tsbtnEditCreate_Click(object sender, EventArgs e)
        {
            // The "EditOperator " right, trailing space included, gates the creator dialog. The
            // page reloads only when the dialog reports Refresh == 1.
            if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "EditOperator "))
            {
                WinEditUser editUser = new WinEditUser();
                editUser.Text = "修改创建人";
                editUser.ShowDialog();
                if (editUser.Refresh == 1)
                {
                    this.SelectRowInfo();
                }
            }
            else
            {
                MsgBox.Show(this, "无权限修改创建人");
            }
        }

        #region 知识地图

        public void BindKLMap()
        {
            // An item without a record shows an empty grid and a zero count.
            if (SQLServer.Session.Session.Drive_id !=0)
            {
                // The full attribute tree is loaded so that GetFullePath can climb from each
                // linked entry to its root.
                DataTable GrdKLMaplist = AttLogic.SelectAll();
                DataTable dt = AttFileLogic.GetAttNameByFile(SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.Drive_Type);
                // The two extra columns feed the designer's climage and clParentName columns,
                // which bind by DataPropertyName.
                DataColumn dc = new DataColumn("image", typeof(Image));
                dt.Columns.Add(dc);
                dc = new DataColumn("ParentName", typeof(string));
                dt.Columns.Add(dc);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row loads the same icon from the application folder; if the file is
                    // missing, Image.FromFile throws and the binding stops.
                    dt.Rows[i]["image"] = Image.FromFile(Application.StartupPath + @"\Resources\box_picture.png");
                    dt.Rows[i]["ParentName"] = GetFullePath(GrdKLMaplist, dt.Rows[i]["Att_parentID"].ToString(), (dt.Rows[i]["Att_name"].ToString()));
                }
                grdMap.AutoGenerateColumns = false;
                grdMap.DataSource = dt;
                this.lblKLMapCount.Text = "（" + dt.Rows.Count.ToString() + "）";
            }
            else
            {
                grdMap.DataSource = null;
                this.lblKLMapCount.Text = "（0）";
            }
        }

        private string GetFullePath(DataTable dt, string id, string name)
        {
            // Prepends each ancestor's name with "/" until it reaches parent "0" or an id not
            // found in the table. For example, C under B under A gives "A/B/C".
            if (id != "0")
            {
                DataRow[] result = dt.Select("Att_ID='" + id + "'");
                if (result.Length > 0)
                {
                    name = GetFullePath(dt, result[0]["Att_parentID"].ToString(), (result[0]["Att_name"].ToString() + "/" + name));
                }
            }
            return name;
        }

        private void grdMap_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a column named "clAction" triggers the link handler; it is called with null
            // arguments, which that handler does not read.
            if (e.RowIndex >= 0 && grdMap.Columns[e.ColumnIndex].Name == "clAction")
            {
                btnAddKL_LinkClicked(null, null);
            }
        }

        private void grdMap_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects the first row by default; clearing it keeps the grid without a
            // highlight until the user clicks.
            if (grdMap.Rows.Count > 0)
            {
                grdMap.Rows[0].Selected = false;
            }
        }

        private void btnAddKL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataTable dt = _Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 0x10000, -1, SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
            string Str = "0000000000";
            if (dt.Rows.Count > 0)
            {
                // permSum is turned into binary, padded to 10 digits and reversed, so index 0 is
                // the lowest bit. For example, 13 gives "1101", then "0000001101", then
                // "1011000000", and index 2 is '1'. An empty permSum counts as 0.
                Str = Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');//权限代码
                Str = Microsoft.VisualBasic.Strings.StrReverse(Str);//倒序
            }
            // With no rows from the query, or with that bit clear, the link does nothing and shows
            // no message.
            if (dt.Rows.Count > 0)
            {
                string kx = Str.Substring(2, 1);
                if (kx == "1")
                {
                    // An item without a record is first inserted with operator 0, so the dialog
                    // has something to link to.
                    if (SQLServer.Session.Session.Drive_id == 0)
                    {
                        _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, SQLServer.Session.Session.Drive_Type);
                    }
                    KLDialog KLDialog = new KLDialog();
                    KLDialog.ShowDialog();
                    // The grid is rebound only after OK; cancelling leaves it as it was.
                    if (KLDialog.DialogResult == DialogResult.OK)
                    {
                        BindKLMap();
                    }
                }
            }
        }
        #endregion

        #region 通知订阅
        public void BindNoticeList()
        {
            if (SQLServer.Session.Session.Drive_id != 0)
            {
                // Rows arrive one per member and action; InserInfo folds them into one grid row
                // per Nuser_ID.
                DataTable GrdNoticelist = NoticeUserLogic.GetActionByFile(SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.Drive_Type);
                DataTable dtinfo = new DataTable();
                dtinfo = buildPermTable(dtinfo);
                InserInfo(GrdNoticelist, dtinfo);
                GrdNoticeList.AutoGenerateColumns = false;
                GrdNoticeList.DataSource = dtinfo;
                this.lblNoticeCount.Text = "（" + dtinfo.Rows.Count.ToString() + "）";
            }
            else
            {
                GrdNoticeList.DataSource = null;
                this.lblNoticeCount.Text = "（0）";
            }
        }

        private void GrdNoticeList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (GrdNoticeList.Rows.Count > 0)
            {
                GrdNoticeList.Rows[0].Selected = false;
            }
        }

        private void InserInfo(DataTable dt, DataTable dtinfo)
        {
            DataRow dr = null;
            string user_id = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A new output row starts whenever Nuser_ID differs from the previous row. This
                // assumes the rows of one user are adjacent, because a user whose rows are split
                // gets two grid rows.
                if (user_id == "" || user_id != dt.Rows[i]["Nuser_ID"].ToString())
                {
                    // The row for the previous user is added only when the next user begins; the
                    // last one is added at the end of the loop.
                    if (dr != null)
                    {
                        dtinfo.Rows.Add(dr);
                    }
                    dr = dtinfo.NewRow();
                    dr["Nuser_ID"] = dt.Rows[i]["Nuser_ID"].ToString();
                    user_id = dt.Rows[i]["Nuser_ID"].ToString();
                    Image img = null;
                    // member_type 0 to 3 each choose an icon from the application folder. Any
                    // other value leaves the icon cell null.
                    if (dt.Rows[i]["member_type"].ToString() == "0")
                    {
                        img = Image.FromFile(Application.StartupPath + @"\Resources\user.png");
                    }
                    else if (dt.Rows[i]["member_type"].ToString() == "1")
                    {
                        img = Image.FromFile(Application.StartupPath + @"\Resources\group.png");
                    }
                    else if (dt.Rows[i]["member_type"].ToString() == "2")
                    {
                        img = Image.FromFile(Application.StartupPath + @"\Resources\status_invisible.png");
                    }
                    else if (dt.Rows[i]["member_type"].ToString() == "3")
                    {
                        img = Image.FromFile(Application.StartupPath + @"\Resources\folder_user.png");
                    }
                    dr["img"] = img;
                    dr["member_id"] = dt.Rows[i]["member_id"].ToString();
                    dr["member_type"] = dt.Rows[i]["member_type"].ToString();
                    dr["name"] = dt.Rows[i]["name"].ToString();
                    // The first row of a user sets both action cells: a tick for its own action
                    // and a cross for the other, or two crosses for any other action.
                    if (dt.Rows[i]["UA_Action"].ToString() == "Published")
                    {
                        dr["DPPublished"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_tick.png");
                        dr["DPDelete"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_cross.png");
                    }
                    else if (dt.Rows[i]["UA_Action"].ToString() == "Delete")
                    {
                        dr["DPPublished"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_cross.png");
                        dr["DPDelete"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_tick.png");
                    }
                    else
                    {
                        dr["DPPublished"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_cross.png");
                        dr["DPDelete"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_cross.png");
                    }
                }
                else
                {
                    // Later rows of the same user only turn crosses into ticks. For example,
                    // "Delete" followed by "Published" ends with both ticked.
                    if (dt.Rows[i]["UA_Action"].ToString() == "Published")
                    {
                        dr["DPPublished"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_tick.png");
                    }
                    else if (dt.Rows[i]["UA_Action"].ToString() == "Delete")
                    {
                        dr["DPDelete"] = Image.FromFile(Application.StartupPath + @"\Resources\bullet_tick.png");                    
                    }
                }
                // Adds the pending row after the last input row; an empty input adds nothing.
                if (i == dt.Rows.Count - 1)
                {
                    dtinfo.Rows.Add(dr);
                }
            }
        }

        public DataTable buildPermTable(DataTable dt)
        {
            // The column names match the DataPropertyName values of the designer columns for the
            // visible ones. InserInfo writes strings, and the DataTable converts them to these
            // types on assignment.
            DataColumn dc = new DataColumn("Nuser_ID", typeof(int));
            dt.Columns.Add(dc);
            dc = new DataColumn("img", typeof(Image));
            dt.Columns.Add(dc);
            dc = new DataColumn("member_id", typeof(int));
            dt.Columns.Add(dc);
            dc = new DataColumn("member_type", typeof(int));
            dt.Columns.Add(dc);
            dc = new DataColumn("name", typeof(string));
            dt.Columns.Add(dc);
            dc = new DataColumn("DPPublished", typeof(Image));
            dt.Columns.Add(dc);
            dc = new DataColumn("DPDelete", typeof(Image));
            dt.Columns.Add(dc);
            return dt;
        }
        #endregion

        #region 文件评论
        public void BindComment()
        {
            // Same zero-id rule as the other grids: an item without a record shows no comments.
            if (SQLServer.Session.Session.Drive_id != 0)
            {
                DataTable CommentList = CommentLogic.SelectComment(SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.Drive_Type);
                grdComment.AutoGenerateColumns = false;
                grdComment.DataSource = CommentList;
                this.lblCommentCount.Text = "（" + CommentList.Rows.Count.ToString() + "）";
            }
            else
            {
                grdComment.DataSource = null;
                this.lblCommentCount.Text = "（0）";
            }
        }

        private void grdComment_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdComment.Rows.Count > 0)
            {
                grdComment.Rows[0].Selected = false;
            }
        }

        private void btnPost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Like the knowledge-map link, an item without a record is inserted with operator 0
            // before the dialog opens, but posting needs no permission bit.
            if (SQLServer.Session.Session.Drive_id == 0)
            {
                _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, SQLServer.Session.Session.Drive_Type);
            }
            PostComment PostComment = new PostComment();
            PostComment.ShowDialog();
            if (PostComment.DialogResult == DialogResult.OK)
            {
                BindComment();
            }
        }
        #endregion

        //读取属性 string StrAll(工段)
        private void ReadAttribute(bool bl)
        {
            // Any exception is swallowed, so a failure leaves the statement unsent and shows no
            // message.
            try
            {
                string c = "",//备注
                            where = "";//where语句
                // The target table and key column follow Drive_Type. Other values leave both
                // strings empty.
                switch (SQLServer.Session.Session.Drive_Type)
                {
                    case 1:
                        c = "update HG_dms_folderComment SET ";
                        where = " WHERE folder_id = @id ";
                        break;
                    case 0:
                        c = "update HG_dms_fileComment SET ";
                        where = " WHERE file_id = @id ";
                        break;
                }

                Hashtable param = new Hashtable();
                param["id"] = SQLServer.Session.Session.Drive_id;

                // Each attribute id becomes both the column name and the parameter name. For
                // example, ids a and b on a file give "update HG_dms_fileComment SET a=@a,b=@b
                // WHERE file_id = @id ".
                for (int i = 0; i < dtattribute.Rows.Count; i++)
                {
                    string id = dtattribute.Rows[i]["id"].ToString();
                    string definedName = dtattribute.Rows[i]["definedName"].ToString();
                    // Takes the first textbox whose name is "txt_" plus the id; a missing textbox
                    // throws and ends the loop.
                    TextBox txt_attri = (TextBox)pan_dnyattribute.Controls.Find("txt_" + id, true)[0];
                    if (i != dtattribute.Rows.Count - 1)
                    {
                        c = c + id + "=@" + id + ",";
                    }
                    else
                    {
                        c = c + id + "=@" + id;
                    }
                    param[id] = txt_attri.Text.Trim();
                    txt_attri.ReadOnly = bl;
                }
                c = c + where;

                // false only sets the textboxes' read-only state; true also sends the assembled
                // update.
                if (bl == true)
                {
                    _Vdm_StateLogic.UpdateAttribute("zenravikAttribute", c, param);
                }
            }
            catch
            {
            }
        }

        //新的读取用户自定义属性方法
        private void ReadAttributeTest(bool bl)
        {
            // Any exception ends the loop silently, so attributes after the failing one are
            // neither stored nor relocked.
            try
            {
                // The default insert lists no columns, so the values go in table column order:
                // fileId, userDefinedId, value.
                string c = "insert into HG_dms_fileDefined values(@fileId,@userDefinedId,@value)";

               string  y = "UPDATE HG_dms_fileDefined set value=@value where fileId=@fileId and userDefinedId=@userDefinedId ";
                // The default statements above apply to every other configuration type.
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    // Firebird 无自增列，主键取自序列；value 是保留字
                    c = "insert into HG_dms_fileDefined (id, fileId, userDefinedId, \"value\") values(gen_id(fileDefined_id, 1), @fileId, @userDefinedId, @value)";
                    y = "UPDATE HG_dms_fileDefined set \"value\"=@value where fileId=@fileId and userDefinedId=@userDefinedId";
                }
                Hashtable param = new Hashtable();

                // The stored key joins a prefix with the record id; for example, file 42 becomes
                // "file_42" and folder 42 becomes "folder_42", the same keys GenerationTest reads
                // with.
                switch (SQLServer.Session.Session.Drive_Type)
                {
                    case 1:
                        param["fileId"] = "folder_" + SQLServer.Session.Session.Drive_id;
                        break;
                    case 0:
                        param["fileId"] = "file_" + SQLServer.Session.Session.Drive_id;
                        break;
                }

                // One Hashtable is reused for all rows. fileId stays the same while userDefinedId
                // and value are overwritten on each pass.
                for (int i = 0; i < dtattribute.Rows.Count; i++)
                {
                    string id = dtattribute.Rows[i]["id"].ToString();
                    string definedName = dtattribute.Rows[i]["definedName"].ToString();
                    TextBox txt_attri = (TextBox)pan_dnyattribute.Controls.Find("txt_" + id, true)[0];
                    param["userDefinedId"] = id;
                    param["value"] = txt_attri.Text;
                    // The read-only state is applied before any write, so true relocks each
                    // textbox even when its value is not stored.
                    txt_attri.ReadOnly = bl;

                    if (bl == true)
                    {
                        // An existing row is updated with a non-empty value or deleted when the
                        // value is empty. A missing row is inserted only for a non-empty value, so
                        // blank attributes leave no rows.
                        if(CheckDefindIn(param["fileId"].ToString(),param["userDefinedId"].ToString()))
                        {
                            if (param["value"].ToString() != "")
                            {
                                _fileDefinedLogic.UpdateAttribute("zenravikAttribute", y, param);
                            }
                            else
                            {
                                _fileDefinedLogic.Delete(param["fileId"].ToString(),param["userDefinedId"].ToString());
                            }
                        }
                        else
                        {
                            if (param["value"].ToString() != "")
                            {
                                _fileDefinedLogic.UpdateAttribute("zenravikAttribute", c, param);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 在自定义属性中检查是否已经存在值.
        /// </summary>
        /// <param name="FileId"></param>
        /// <param name="definedId"></param>
        /// <returns></returns>
        private bool CheckDefindIn(string FileId, string definedId)
        {
            // Any row for this key and attribute id counts as present.
            DataTable dt = _fileDefinedLogic.SelectFileDefinedByFileID(FileId, definedId);
            if (dt.Rows.Count>0)
            {
                return true;
            }
            else 
            {
                return false;
            }
        }

         //动态生成属性
        private void Generation()
        {
            try
            { 
                // Older builder of the attribute panel, reading definitions from
                // cfglogic.ReAttribute instead of the user-defined table. It uses the same
                // two-column layout as GenerationTest.
                pan_dnyattribute.Controls.Clear();
                int top = 0;
                int global_height = 28;
                int global_top = 10;
                DataTable dt = cfglogic.ReAttribute();
                dtattribute = dt;
                int cfgcount = dt.Rows.Count;
                // The panel gets one line for one or two attributes, otherwise half the count plus
                // one: 3 gives 2, 4 gives 3, 5 gives 3. Zero gives height 0.
                int rows = dt.Rows.Count / 2;
                if (cfgcount > 0 && cfgcount <= 2)
                {
                    rows = 1;
                }
                else if (cfgcount > 0)
                {
                    rows = rows + 1;
                }

                for (int i = 0; i < cfgcount; i++)
                {
                    string define_labeltext = dt.Rows[i]["cfg_name"].ToString();
                    string define_txttext = dt.Rows[i]["cfg_value"].ToString();
                    string rigthText = "";
                    // Even positions (br 1) go in the left column and odd positions (br 0) in the
                    // right. The lines advance after each right-column entry.
                    int br = (i + 1) % 2;
                    int t = pnltop_lbsize.Right;
                    // Left-column textboxes start at the path value's left edge; right-column ones
                    // at the type value's left edge.
                    int l = pnlmiddle_txtpath.Left;
                    if (br == 0)
                    {
                        t = pnlmiddle_lbtype.Right;
                        l = pnlmiddle_txttype.Left;
                    }

                    DataTable table = new DataTable();
                    // The comment row is queried again for every attribute, and the value is read
                    // from the column named by cfg_name.
                    switch (SQLServer.Session.Session.Drive_Type)
                    {
                        case 1:
                            table = _Vdm_FolderComLogic.SelectfolderCommand(SQLServer.Session.Session.Drive_id);
                            break;
                        case 0:
                            table = _Vdm_FileComLogic.SelectfileCommand(SQLServer.Session.Session.Drive_id);
                            break;
                    }
                    if (table.Rows.Count > 0)
                    {
                        // A cfg_name with no matching column makes this read throw, which ends the
                        // build with only the earlier attributes shown.
                        rigthText = table.Rows[0][define_labeltext].ToString();

                    }

                    Label label = new Label();
                    TextBox txt = new TextBox();

                    label.Name = "lbl_" + define_labeltext;
                    txt.Name = "txt_" + define_labeltext;

                    pan_dnyattribute.Controls.Add(label);
                    pan_dnyattribute.Controls.Add(txt);

                    label.AutoSize = true;
                    label.Text = define_txttext + "：";
                    txt.Text = rigthText;
                    label.Top = top * global_height + global_top;
                    // Captions are right-aligned to the static caption edges; AutoSize has already
                    // set the width from the text.
                    label.Left = t - label.Width;
                    txt.Top = label.Top;
                    txt.Left = l;
                    txt.Width = pnltop_txtcode.Width;
                    txt.ReadOnly = true;


                    if (br == 0)
                    {
                        top++;
                    }
                }
                // The panel height uses 35 per line, while the controls are placed 28 apart.
                pan_dnyattribute.Height = rows * 35;
            }
            catch (Exception ex)
            {

            }
        }
        //新的自定义属性动态生成方法
        private void GenerationTest()
        {
            try
            {
                
                // Clearing the panel removes the old textboxes, so values not yet stored by
                // ReadAttributeTest(true) are lost.
                pan_dnyattribute.Controls.Clear();
                int top = 0;
                int global_height = 28;
                int global_top = 10;
                DataTable dt = _userDefinedLogic.SelectUserDefined();
                // BOM-derived rows with ids -1 and -2 are appended after the user-defined ones and
                // are laid out in the same grid.
                dt = GetFileBomAttr(dt);
                dtattribute = dt;
                int cfgcount = dt.Rows.Count;
                // Same line count as Generation: 1 line for up to two attributes, otherwise half
                // the count plus one. The panel height below is lines times 35.
                int rows = dt.Rows.Count / 2;
                if (cfgcount > 0 && cfgcount <= 2)
                {
                    rows = 1;
                }
                else if (cfgcount > 0)
                {
                    rows = rows + 1;
                }

                for (int i = 0; i < cfgcount; i++)
                {
                    string userDefinedId = dt.Rows[i]["id"].ToString();
                    string definedName = dt.Rows[i]["definedName"].ToString();
                    string rigthText = "";
                    
                    Label label = new Label();
                    TextBox txt = new TextBox();
                    // Even positions fill the left column under the size caption; odd positions
                    // fill the right column under the type caption.
                    int br = (i + 1) % 2;
                    int t = pnltop_lbsize.Right;
                    int l = pnlmiddle_txtpath.Left;
                    if (br == 0)
                    {
                        t = pnlmiddle_lbtype.Right;
                        l = pnlmiddle_txttype.Left;
                    }


                    DataTable table = new DataTable();
                    // A positive id is a user-defined attribute whose value is read from
                    // HG_dms_fileDefined under the "file_" or "folder_" key. A non-numeric id
                    // makes int.Parse throw and stops the build.
                    if (int.Parse(userDefinedId) > 0)
                    {
                        switch (SQLServer.Session.Session.Drive_Type)
                        {
                            case 1:
                                table = _fileDefinedLogic.SelectFileDefinedByFileID(("folder_" + SQLServer.Session.Session.Drive_id),userDefinedId);
                                break;
                            case 0:
                                table = _fileDefinedLogic.SelectFileDefinedByFileID(("file_" + SQLServer.Session.Session.Drive_id), userDefinedId);
                                break;
                        }
                    }
                    else
                    {
                        // Non-positive ids are the BOM rows. The value column must exist before
                        // GetFileBomValue adds its row, and these textboxes are disabled, so the
                        // user never edits them.
                        table.Columns.Add("value",typeof(string));
                        table = GetFileBomValue(table,definedName);
                        txt.Enabled = false;
                    }
                    if (table.Rows.Count > 0)
                    {
                        rigthText = table.Rows[0]["value"].ToString();
                    }

                    // These names are how ReadAttributeTest and pic_Click find the controls again,
                    // so they must keep the "txt_" plus id form.
                    label.Name = "lbl_" + userDefinedId;
                    txt.Name = "txt_" + userDefinedId;

                    pan_dnyattribute.Controls.Add(label);
                    pan_dnyattribute.Controls.Add(txt);

                    label.AutoSize = true;
                    label.Text = definedName + "：";
                    txt.Text = rigthText;
                    label.Top = top * global_height + global_top;
                    label.Left = t - label.Width;
                    txt.Top = label.Top;
                    txt.Left = l;
                    txt.Width = pnltop_txtcode.Width;
                    // Every textbox starts read-only; tsbtnEdit_Click unlocks them through
                    // ReadAttributeTest(false).
                    txt.ReadOnly = true;

                   

                    // A picker-type attribute gets a magnifier inside its textbox. Typing is
                    // blocked, and values come from the pick dialog opened by the picture.
                    if (dt.Rows[i]["type"].ToString() == "建档")
                    {
                        PictureBox pic = new PictureBox();
                        pic.Name = "pic_" + userDefinedId;
                        pic.Image = Properties.Resources.zoom;
                        pic.Width = 17;
                        pic.Height = 18;
                        pic.Dock = DockStyle.Right;
                        pic.Cursor = Cursors.Hand;
                        txt.Controls.Add(pic);
                        // Handlers are attached per textbox; the whole panel is rebuilt on each
                        // refresh, so the old textboxes and their handlers are dropped with it.
                        txt.KeyPress += new KeyPressEventHandler(this.txt_attri_KeyPress);
                        pic.Click += new EventHandler(pic_Click);
                        pic.BringToFront();
                    }
                   
                    if (br == 0)
                    {
                        top++;
                    }
                }
                // The height is set after the loop so that the docked panel below moves to fit the
                // number of lines.
                pan_dnyattribute.Height = rows * 35;
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// 建档controls屏蔽键盘输入事件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_attri_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) clears the whole value. Every other key is marked handled, so
            // picker attributes change only through the dialog or by clearing.
            if (e.KeyChar == 8)
            { 
                TextBox txt = (TextBox)sender;
                txt.Text = "";
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Picturebox控件 Click事件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // The id is the part after the first underscore; for example, "pic_12" gives "12",
            // matching the textbox "txt_12".
            string userDefined_Id = pic.Name.Split('_')[1];
            DataTable dt = new DataTable();
            // The allowed values for this attribute become the dialog's list, and "value" is the
            // field taken back from the choice.
            dt = _definedValueLogic.SelectDefinedValue(userDefined_Id);
            CreateMaterialsPop InsertBom = new CreateMaterialsPop();
            InsertBom.titleName = "属性值";
            InsertBom.dt = dt;
            InsertBom.backName.Add("value");
            InsertBom.ShowDialog();
            try
            {
                // The choice is read from CreateMaterialsItem.ht_MaterialInfo after the dialog
                // closes. Any exception there, such as no stored value, leaves the textbox
                // unchanged.
                TextBox txt_attri = (TextBox)pan_dnyattribute.Controls.Find("txt_" + userDefined_Id, true)[0];
                txt_attri.Text = CreateMaterialsItem.ht_MaterialInfo["value"].ToString();
            }
            catch
            {
 
            }
        }

        public DataTable GetFileBomAttr(DataTable dt)
        {
            // Adds synthetic rows to the definitions it receives and returns the same table; a
            // null table is returned as it came.
            if (dt != null)
            {
                BomInfo bi;
                try
                {
                    // If building the BOM lookup fails, the definitions are returned without BOM
                    // rows instead of stopping the panel.
                    bi = new BomInfo(SQLServer.Session.Session.Drive_id.ToString(),SQLServer.Session.Session.Drive_Type.ToString());
                }
                catch
                {
                    return dt;
                }
                // A department name adds the row with id -2. A purchase or self-made flag adds one
                // row with id -1, and having both flags still adds only one.
                if (bi.CDepName != "")
                {
                    DataRow dr = dt.NewRow();
                    dr["id"] = "-2";
                    dr["definedName"] = "工段";
                    dr["type"] = "手动输入";
                    dt.Rows.Add(dr);
                }
                if (bi.BPurchase)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["id"] = "-1";
                    dr1["definedName"] = "方式";
                    dr1["type"] = "手动输入";
                    dt.Rows.Add(dr1);
                }
                else if (bi.BSelf)
                {
                    DataRow dr2 = dt.NewRow();
                    dr2["id"] = "-1";
                    dr2["definedName"] = "方式";
                    dr2["type"] = "手动输入";
                    dt.Rows.Add(dr2);
                }
            }
            return dt;
        }
        public DataTable GetFileBomValue(DataTable dt, string definedName)
        {
            if (dt != null)
            {
                // Unlike GetFileBomAttr, this construction is not guarded, so an exception here
                // reaches GenerationTest's catch and stops the panel build.
                BomInfo bi = new BomInfo(SQLServer.Session.Session.Drive_id.ToString(), SQLServer.Session.Session.Drive_Type.ToString());
                switch (definedName)
                {
                    case "工段":
                        if (bi.CDepName != "")
                        {
                            DataRow dr0 = dt.NewRow();
                            dr0["value"] = bi.CDepName;
                            dt.Rows.Add(dr0);
                        }
                        break;
                    case "方式":
                        // Purchase alone gives "外购", self-made alone gives "自制", and both give
                        // "自制或外购". Neither flag adds no row, leaving the textbox empty.
                        if (bi.BPurchase)
                        {
                            DataRow dr1 = dt.NewRow();
                            dr1["value"] = "外购";
                            if(bi.BSelf)
                            {
                                dr1["value"] = "自制或外购";
                            }
                            dt.Rows.Add(dr1);
                        }
                        else if (bi.BSelf)
                        {
                            DataRow dr2 = dt.NewRow();
                            dr2["value"] = "自制";
                            dt.Rows.Add(dr2);
                        }
                        break;
                }


            }
            return dt;
        }

        /// <summary>
        /// Reads BOM facts for one file or folder: the linked inventory code leads to a lookup that
        /// sets the purchase, self-made and department values. Without a link, every value keeps
        /// its default of false or empty.
        /// </summary>
        public class BomInfo
        {
            private bool bPurchase = false;//外购
            private bool bSelf = false;//自制
            private Calrivan.SQLServer.Logic.InventoryLogic _InventoryLogic = new Calrivan.SQLServer.Logic.InventoryLogic();
            private Calrivan.SQLServer.Logic.HG_BM_CorrelationFileLogic _CorrelationFileLogic = new Calrivan.SQLServer.Logic.HG_BM_CorrelationFileLogic();
            private Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic cfglogic = new Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic();
            private string cInvCode = "";
            private string cDepName = "";
            public BomInfo(string fileId, string fileType)
            {
                // An empty code means no linked inventory, and the BOM lookup is skipped.
                string cInvCode = GetBindMaterals(fileId,fileType);
                if(cInvCode!="")
                {
                    GetBomInfo(cInvCode);
                }

            }
            private string GetBindMaterals(string fileId,string fileType)
            {
                // Only the first linked row counts when several exist.
                DataTable dt = _CorrelationFileLogic.SelectFileBom(fileId, fileType);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["cInvCode"].ToString();
                }
                else
                {
                    return "";
                }
                
            }
            private void GetBomInfo(string cInvCode)
            {

                // The code must have at least three ';'-separated parts: the first two go to the
                // lookup, and the third must equal the "erpdata" setting. For example, "A;B;X"
                // queries ("A", "B") only when X matches.
                string[] zj = cInvCode.Split(';');
                if (zj[2] == cfglogic.SetDiskValue("erpdata"))
                {
                    // The session connection string is swapped for the lookup, and the finally
                    // block restores it even if the query throws. Any other code reading
                    // GetcfgString in the meantime sees the swapped value.
                    SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                    DataTable dt;
                    try
                    {
                        dt = _InventoryLogic.SelectInfoByFile(zj[0], zj[1]);
                    }
                    finally
                    {
                        SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                    }
                    // A null or empty result keeps the defaults: both flags false and the
                    // department empty.
                    if (dt != null && dt.Rows.Count > 0)
                    {

                        // These direct casts assume the two columns hold booleans; a DBNull value
                        // throws InvalidCastException, which the caller's catch handles.
                        BPurchase = (bool)dt.Rows[0]["bPurchase"];//外购
                        BSelf = (bool)dt.Rows[0]["bSelf"];//自制
                        CDepName = dt.Rows[0]["cDepName"].ToString();
                    }
                }
            }

            public string CInvCode
            {
                get { return cInvCode; }
                set { cInvCode = value; }
            }

            public bool BPurchase
            {
                get { return bPurchase; }
                set { bPurchase = value; }
            }

            public bool BSelf
            {
                get { return bSelf; }
                set { bSelf = value; }
            }
            public string CDepName
            {
                get { return cDepName; }
                set { cDepName = value; }
            }
        }
    }
}
