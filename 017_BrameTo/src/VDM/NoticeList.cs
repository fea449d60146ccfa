/*
 * Lists the members attached to one file, identified by fileid and filetype, and edits which of
 * four actions (Published, Delete, FileCreate, FileModify) each member is recorded for. Loading
 * binds the member grid first and then the four action checkboxes, which are read from one grid
 * row, so the grid must be filled before the checkboxes. Ticks in the first grid column mark the
 * rows that the delete and save buttons act on. Saving turns each checkbox state into inserts or
 * deletes of action records for every ticked member.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.VDM
{
    public partial class NoticeList : BasicForm1
    {
        /// <summary>
        /// Reads, inserts and deletes the per-member action records, either by member and action
        /// name or all actions of a member at once.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_OA_UserActionLogic UserActionLogic = new Calrivan.SQLServer.Logic.HG_OA_UserActionLogic();
        /// <summary>
        /// Lists the members of a file and removes a member record.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic NoticeUserLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic();

        /// <summary>
        /// Holds the action table last read by BindActionGrd and is replaced on every call;
        /// BindMemberGrd uses its own local table, not this field.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// fileid and filetype key every query on load, so the caller must set both before showing
        /// the form; they are also handed on to the NoticeMember dialog.
        /// </summary>
        private int _fileid;
        public int fileid { get { return _fileid; } set { _fileid = value; } }

        private int _filetype;
        public int filetype { get { return _filetype; } set { _filetype = value; } }

        /// <summary>
        /// User painting with double buffering is turned on to cut flicker when the grid and
        /// checkboxes redraw.
        /// </summary>
        public NoticeList()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }
        private void NoticeList_Load(object sender, EventArgs e)
        {
            // Must run before BindActionGrd, which reads clNuser_ID from the bound rows; with an
            // empty grid it falls back to a query by file instead.
            BindMemberGrd();
            BindActionGrd();
        }
        /// <summary>
        /// Fetches the members, adds an "img" column at run time, fills it from member_type, and
        /// rebinds the grid, which drops any ticks set before.
        /// </summary>
        private void BindMemberGrd()
        {
            DataTable dt = new DataTable();
            dt = NoticeUserLogic.SelectAllUser(fileid, filetype);
            DataColumn dc = null;
            dc = new DataColumn("img", typeof(System.Drawing.Image));//新增图片列
            dt.Columns.Add(dc);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // "0" gives user.png, "1" group.png, "2" status_invisible.png and "3"
                // folder_user.png; any other code leaves the image cell empty. Each icon is loaded
                // from the Resources folder under the startup path on every bind, and
                // Image.FromFile throws if the file is missing.
                switch (dt.Rows[i]["member_type"].ToString())
                {
                    case "0":
                        dt.Rows[i]["img"] = System.Drawing.Image.FromFile(Application.StartupPath + "\\Resources\\user.png");
                        break;
                    case "1":
                        dt.Rows[i]["img"] = System.Drawing.Image.FromFile(Application.StartupPath + "\\Resources\\group.png");
                        break;
                    case "2":
                        dt.Rows[i]["img"] = System.Drawing.Image.FromFile(Application.StartupPath + "\\Resources\\status_invisible.png");
                        break;
                    case "3":
                        dt.Rows[i]["img"] = System.Drawing.Image.FromFile(Application.StartupPath + "\\Resources\\folder_user.png");
                        break;
                }
            }
            // Set before DataSource so only the designer columns appear, matched to table columns
            // through their DataPropertyName.
            GrdNoticeList.AutoGenerateColumns = false;
            GrdNoticeList.DataSource = dt;
        }
        /// <summary>
        /// A click on the header of column 0 toggles all ticks; a click on a row toggles that row's
        /// tick and reloads the action checkboxes.
        /// </summary>
        private void GrdNoticeList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // If any row is already ticked, every row is cleared; only when none is ticked are all
            // set. Example: three rows with one ticked gives three cleared rows, and a second
            // header click then ticks all three.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool i_bol = true;
                for (int i = 0; i < GrdNoticeList.Rows.Count; i++)
                {
                    // The checkbox cell's value formats as "True" or "False", so ticks are tested
                    // by string comparison here and in the other loops.
                    string dele = GrdNoticeList.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (dele == "True")
                    {
                        i_bol = false;
                        break;
                    }
                }
                for (int i = 0; i < GrdNoticeList.Rows.Count; i++)
                {
                    if (i_bol)
                    {
                        DataGridViewCheckBoxCell dcc = (DataGridViewCheckBoxCell)GrdNoticeList.Rows[i].Cells[0];
                        dcc.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell dcc = (DataGridViewCheckBoxCell)GrdNoticeList.Rows[i].Cells[0];
                        dcc.Value = false;
                    }
                }
            }
            // The grid and this column are read-only, so the user cannot tick the box directly;
            // the tick is flipped in code instead.
            if (e.RowIndex >= 0)
            {
                string dele = GrdNoticeList.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)GrdNoticeList.Rows[e.RowIndex].Cells["clcheckbox"]).Value = dele == "True" ? false : true;

                // Refreshes the action checkboxes from the row holding the current cell, so they
                // show one member's actions, not those of all ticked rows.
                BindActionGrd();
            }
        }
       
        /// <summary>
        /// Opens NoticeMember for the same file and rebinds the members only when it returns Yes;
        /// the action checkboxes are not reloaded.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            NoticeMember noticeMember = new NoticeMember();
            noticeMember.fileid = this.fileid;
            noticeMember.filetype = this.filetype;
            noticeMember.ShowDialog();
            if (noticeMember.DialogResult == DialogResult.Yes)
            {
                BindMemberGrd();
            }
        }
        /// <summary>
        /// After a Yes confirmation, each ticked member has all its action records removed and then
        /// its member record, using the text of the hidden clNuser_ID cell; both views are then
        /// rebound.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < GrdNoticeList.RowCount; i++)
                {
                    string dele = GrdNoticeList.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (dele == "True")
                    {
                        UserActionLogic.DeleteCommandByNuserID(GrdNoticeList.Rows[i].Cells["clNuser_ID"].EditedFormattedValue.ToString());
                        NoticeUserLogic.DeleteCommand(GrdNoticeList.Rows[i].Cells["clNuser_ID"].EditedFormattedValue.ToString());
                    }
                }
                BindMemberGrd();
                BindActionGrd();
            }
        }
        /// <summary>
        /// Reloads the member list only, which also clears every tick.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindMemberGrd();
        }
        /// <summary>
        /// Clears all four checkboxes, then ticks those whose action appears in the table read for
        /// one member: the row of the current cell, or row 0 when there is no current cell, or the
        /// whole file when the grid is empty.
        /// </summary>
        private void BindActionGrd()
        {
            chPublished.Checked = false;
            chDelete.Checked = false;
            chk_create.Checked = false;
            chk_modify.Checked = false;
            if (dt == null)
            {
                dt = new DataTable();
            }
            if (GrdNoticeList.Rows.Count == 0)
            {
                dt = UserActionLogic.GetAction(fileid, filetype);
            }
            else
            {
                if (GrdNoticeList.CurrentCell != null)
                {
                    dt = UserActionLogic.GetAction(GrdNoticeList.Rows[GrdNoticeList.CurrentCell.RowIndex].Cells["clNuser_ID"].Value.ToString());
                }
                else
                {
                    dt = UserActionLogic.GetAction(GrdNoticeList.Rows[0].Cells["clNuser_ID"].Value.ToString());
                }
            }
            // UA_Action values other than the four names are ignored, and a repeated action only
            // ticks the same box again.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (dt.Rows[i]["UA_Action"].ToString())
                {
                    case "Published":
                        chPublished.Checked = true;
                        break;
                    case "Delete":
                        chDelete.Checked = true;
                        break;
                    case "FileCreate":
                        chk_create.Checked = true;
                        break;
                    case "FileModify":
                        chk_modify.Checked = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Runs only when the grid has rows and a current cell. For each ticked row, a checked box
        /// inserts that action unless GetByIdTypeAction already finds one, and an unchecked box
        /// deletes it. Example: with Published and Delete checked, each ticked member gains
        /// whichever of those two it lacks and loses FileCreate and FileModify. Unticked rows are
        /// left as they are.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (GrdNoticeList.Rows.Count > 0 && GrdNoticeList.CurrentCell!=null)
                {
                    string Delete = "Delete";
                    string Published = "Published";
                    string FileModify = "FileModify";
                    string FileCreate = "FileCreate";
                    for (int i = 0; i < GrdNoticeList.Rows.Count; i++)
                    {
                        string dele = GrdNoticeList.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                        if (dele == "True")
                        {
                            if (chPublished.Checked)
                            {
                                Calrivan.SQLServer.Entity.HG_OA_UserActionEntity UserActionEntity = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                                UserActionEntity.UA_Action = "Published";
                                // int.Parse throws when the hidden Nuser_ID cell is not a whole
                                // number; the catch below reports it.
                                UserActionEntity.Nuser_ID = int.Parse(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                UserActionEntity.UA_fileid = fileid;
                                UserActionEntity.UA_filetype = filetype;
                                DataTable dtt = new DataTable();
                                // The existence check keeps a member from receiving a second
                                // record for the same file and action when saved twice.
                                dtt = UserActionLogic.GetByIdTypeAction(fileid, filetype, Published, GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                if (dtt.Rows.Count == 0)
                                {
                                    UserActionLogic.InsertCommand(UserActionEntity);
                                }
                            }
                            else
                            {
                                // This delete is passed only the member id and the action name,
                                // not fileid or filetype.
                                UserActionLogic.DeleteCommand(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString(), Published);
                            }
                            if (chDelete.Checked)
                            {
                                Calrivan.SQLServer.Entity.HG_OA_UserActionEntity UserActionEntity = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                                UserActionEntity.UA_Action = Delete;
                                UserActionEntity.Nuser_ID = int.Parse(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                UserActionEntity.UA_fileid = fileid;
                                UserActionEntity.UA_filetype = filetype;
                                DataTable dtt = new DataTable();
                                dtt = UserActionLogic.GetByIdTypeAction(fileid, filetype, Delete, GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                if (dtt.Rows.Count == 0)
                                {
                                    UserActionLogic.InsertCommand(UserActionEntity);
                                }
                            }
                            else
                            {
                                UserActionLogic.DeleteCommand(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString(), Delete);
                            }
                            if (chk_create.Checked)
                            {
                                Calrivan.SQLServer.Entity.HG_OA_UserActionEntity UserActionEntity = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                                UserActionEntity.UA_Action = FileCreate;
                                UserActionEntity.Nuser_ID = int.Parse(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                UserActionEntity.UA_fileid = fileid;
                                UserActionEntity.UA_filetype = filetype;
                                DataTable dtt = new DataTable();
                                dtt = UserActionLogic.GetByIdTypeAction(fileid, filetype, FileCreate, GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                if (dtt.Rows.Count == 0)
                                {
                                    UserActionLogic.InsertCommand(UserActionEntity);
                                }
                            }
                            else
                            {
                                UserActionLogic.DeleteCommand(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString(), FileCreate);
                            }
                            if (chk_modify.Checked)
                            {
                                Calrivan.SQLServer.Entity.HG_OA_UserActionEntity UserActionEntity = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                                UserActionEntity.UA_Action = FileModify;
                                UserActionEntity.Nuser_ID = int.Parse(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                UserActionEntity.UA_fileid = fileid;
                                UserActionEntity.UA_filetype = filetype;
                                DataTable dtt = new DataTable();
                                dtt = UserActionLogic.GetByIdTypeAction(fileid, filetype, FileModify, GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString());
                                if (dtt.Rows.Count == 0)
                                {
                                    UserActionLogic.InsertCommand(UserActionEntity);
                                }
                            }
                            else
                            {
                                UserActionLogic.DeleteCommand(GrdNoticeList.Rows[i].Cells["clNuser_ID"].Value.ToString(), FileModify);
                            }
                        }
                    }
                    // Shown whenever the loop finishes, even when no row was ticked and nothing
                    // was written.
                    MsgBox.Show(this, "提示", "设置通知成功", MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop; records already written for earlier rows stay in
                // place, as nothing here rolls them back.
                MsgBox.Show(this, "提示", "设置通知失败：" + ex.Message, MessageBoxIcon.Error);
            };
        }
    }
}
