/*
 * Edits the current user's subscription to one record (fileid, filetype) as four action check
 * boxes. On load the subscriber id is looked up with member type 0, and BindActionGrd ticks one
 * box for each stored action name it recognizes. Save first creates the subscriber row if the id
 * is 0. For each action it then inserts a row if the box is ticked and no matching row exists, or
 * deletes that action's rows if unticked. fileid and filetype must be set before the form loads,
 * since Load reads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.VDM
{
    public class SubscribeList : BasicForm1
    {
        //记录id
        private int _fileid;
        /// <summary>
        /// Record id passed to the subscriber lookup and written into every action row.
        /// </summary>
        public int fileid
        {
            get { return _fileid; }
            set { _fileid = value; }
        }

        private int _filetype;
        /// <summary>
        /// Record type, used next to fileid in the lookup, the subscriber insert and the action
        /// rows.
        /// </summary>
        public int filetype
        {
            get { return _filetype; }
            set { _filetype = value; }
        }

        private int _NuserID;
        /// <summary>
        /// Subscriber id: 0 means no subscriber row exists yet, and ActionSave_Click replaces it
        /// with the id returned by InsertCommand.
        /// </summary>
        public int NuserID
        {
            get { return _NuserID; }
            set { _NuserID = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbAction;
        private BasicIconButton btnSave;
        private System.Windows.Forms.CheckBox chDelete;
        private System.Windows.Forms.CheckBox chPublished;
        private System.Windows.Forms.CheckBox chk_modify;
        private System.Windows.Forms.CheckBox chk_create;

        Calrivan.SQLServer.Logic.HG_OA_UserActionLogic UserActionLogic = new Calrivan.SQLServer.Logic.HG_OA_UserActionLogic();
        Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic NoticeUserLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic();

        /// <summary>
        /// Action table last loaded by BindActionGrd; ActionSave_Click uses its own local tables of
        /// the same name.
        /// </summary>
        DataTable dt;

        public SubscribeList()
        {
            InitializeComponent();
        }

        private void SubscribeList_Load(object sender, EventArgs e)
        {
            // Member type 0 here matches the member_type that ActionSave_Click writes for a new
            // subscriber.
            NuserID = NoticeUserLogic.SelectNuserID(SQLServer.Session.Session.GetUserValue.user_id, 0, fileid, filetype);
            
            BindActionGrd();
        }

        /// <summary>
        /// Rebuilds the check boxes from stored actions; all four are cleared first so a box with
        /// no matching row shows unticked.
        /// </summary>
        private void BindActionGrd()
        {
            this.chPublished.Checked = false;
            this.chDelete.Checked = false;
            this.chk_create.Checked = false;
            this.chk_modify.Checked = false;

            if (dt == null)
            {
                dt = new DataTable();
            }
            // With NuserID 0 the lookup runs for "0", so a user with no subscriber row sees every
            // box unticked.
            dt = UserActionLogic.GetAction(NuserID.ToString());

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Exact, case-sensitive match on the same four strings that ActionSave_Click
                // writes; any other value is ignored, and repeated rows just tick the same box
                // again.
                switch (Convert.ToString(dt.Rows[i]["UA_Action"]))
                {
                    case "Published":
                        this.chPublished.Checked = true;
                        break;
                    case "Delete":
                        this.chDelete.Checked = true;
                        break;
                    case "FileCreate":
                        this.chk_create.Checked = true;
                        break;
                    case "FileModify":
                        this.chk_modify.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads from the database and discards unsaved ticks.
        /// </summary>
        private void ActionRefresh_Click(object sender, EventArgs e)
        {
            BindActionGrd();
        }

        /// <summary>
        /// Brings the stored action rows in line with the four boxes, then closes.
        /// </summary>
        private void ActionSave_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The subscriber row is created first so every action row below gets a nonzero
                    // Nuser_ID.
                    if (NuserID == 0)
                    {
                        Calrivan.SQLServer.Entity.HG_OA_NoticeUserEntity NuEntity = new Calrivan.SQLServer.Entity.HG_OA_NoticeUserEntity();

                        NuEntity.member_id = SQLServer.Session.Session.GetUserValue.user_id;
                        NuEntity.member_type = 0;

                        NuEntity.Nuser_file = fileid;
                        NuEntity.Nuser_filetype = filetype;

                        NuserID = NoticeUserLogic.InsertCommand(NuEntity);
                    }

                    // These names must stay the same as the case labels in BindActionGrd, or saved
                    // actions will not show as ticked.
                    string str_delete = "Delete";
                    string str_publish = "Published";
                    string str_modify = "FileModify";
                    string str_create = "FileCreate";

                    //发布
                    if (this.chPublished.Checked == true)
                    {
                        Calrivan.SQLServer.Entity.HG_OA_UserActionEntity userAction = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                        userAction.UA_Action = str_publish;
                        userAction.Nuser_ID = NuserID;
                        userAction.UA_fileid = fileid;
                        userAction.UA_filetype = filetype;

                        System.Data.DataTable dt = new System.Data.DataTable();
                        // Looks for an existing row with the same file, type, action and
                        // subscriber; the insert runs only when none is found, so saving twice
                        // adds no duplicate.
                        dt = UserActionLogic.GetByIdTypeAction(fileid, filetype, str_publish, NuserID.ToString());
                        if (dt.Rows.Count == 0)
                        {
                            UserActionLogic.InsertCommand(userAction);

                        }
                    }
                    else
                    {
                        // The delete is keyed only by subscriber id and action name, not by fileid
                        // or filetype.
                        UserActionLogic.DeleteCommand(NuserID.ToString(), str_publish);
                    }

                    //删除
                    if (this.chDelete.Checked == true)
                    {
                        Calrivan.SQLServer.Entity.HG_OA_UserActionEntity userAction = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                        userAction.UA_Action = str_delete;
                        userAction.Nuser_ID = NuserID;
                        userAction.UA_fileid = fileid;
                        userAction.UA_filetype = filetype;

                        System.Data.DataTable dt = new System.Data.DataTable();
                        // Same check-then-insert pattern as the publish action.
                        dt = UserActionLogic.GetByIdTypeAction(fileid, filetype, str_delete, NuserID.ToString());
                        if (dt.Rows.Count == 0)
                        {
                            UserActionLogic.InsertCommand(userAction);

                        }
                    }
                    else
                    {
                        // Same delete pattern as for the publish action.
                        UserActionLogic.DeleteCommand(NuserID.ToString(), str_delete);
                    }


                    //创建
                    if (this.chk_create.Checked == true)
                    {
                        Calrivan.SQLServer.Entity.HG_OA_UserActionEntity userAction = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                        userAction.UA_Action = str_create;
                        userAction.Nuser_ID = NuserID;
                        userAction.UA_fileid = fileid;
                        userAction.UA_filetype = filetype;

                        System.Data.DataTable dt = new System.Data.DataTable();
                        // Same check-then-insert pattern as the publish action.
                        dt = UserActionLogic.GetByIdTypeAction(fileid, filetype, str_create, NuserID.ToString());
                        if (dt.Rows.Count == 0)
                        {
                            UserActionLogic.InsertCommand(userAction);

                        }
                    }
                    else
                    {
                        // Same delete pattern as for the publish action.
                        UserActionLogic.DeleteCommand(NuserID.ToString(), str_create);
                    }


                    //修改
                    if (this.chk_modify.Checked == true)
                    {
                        Calrivan.SQLServer.Entity.HG_OA_UserActionEntity userAction = new Calrivan.SQLServer.Entity.HG_OA_UserActionEntity();
                        userAction.UA_Action = str_modify;
                        userAction.Nuser_ID = NuserID;
                        userAction.UA_fileid = fileid;
                        userAction.UA_filetype = filetype;

                        System.Data.DataTable dt = new System.Data.DataTable();
                        // Same check-then-insert pattern as the publish action.
                        dt = UserActionLogic.GetByIdTypeAction(fileid, filetype, str_modify, NuserID.ToString());
                        if (dt.Rows.Count == 0)
                        {
                            UserActionLogic.InsertCommand(userAction);

                        }
                    }
                    else
                    {
                        // Same delete pattern as for the publish action.
                        UserActionLogic.DeleteCommand(NuserID.ToString(), str_modify);
                    }
                    // Reached only if every step succeeds; an exception is caught below, leaving
                    // the dialog open with the steps already written kept in the database.
                    this.Close();
                }
                catch { }
            }
            catch { }
        }

        private void grdAction_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the four check boxes in one row inside the group box, with the save button at
        /// the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbAction = new System.Windows.Forms.GroupBox();
            this.btnSave = new BasicIconButton();
            this.chDelete = new System.Windows.Forms.CheckBox();
            this.chPublished = new System.Windows.Forms.CheckBox();
            this.chk_create = new System.Windows.Forms.CheckBox();
            this.chk_modify = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.gbAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(332, 0);
            // 
            // gbAction
            // 
            this.gbAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbAction.BackColor = System.Drawing.Color.White;
            this.gbAction.Controls.Add(this.chk_modify);
            this.gbAction.Controls.Add(this.chk_create);
            this.gbAction.Controls.Add(this.btnSave);
            this.gbAction.Controls.Add(this.chDelete);
            this.gbAction.Controls.Add(this.chPublished);
            this.gbAction.Location = new System.Drawing.Point(1, 3);
            this.gbAction.Name = "gbAction";
            this.gbAction.Size = new System.Drawing.Size(370, 125);
            this.gbAction.TabIndex = 29;
            this.gbAction.TabStop = false;
            this.gbAction.Text = "动作";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnSave.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSave.Icon = BrameTo.Properties.Resources.accept;
            this.btnSave.Location = new System.Drawing.Point(290, 89);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 21);
            this.btnSave.TabIndex = 1;
            this.btnSave.Texts = "确定";
            this.btnSave.Click += new System.EventHandler(this.ActionSave_Click);
            // 
            // chDelete
            // 
            this.chDelete.AutoSize = true;
            this.chDelete.Location = new System.Drawing.Point(269, 44);
            this.chDelete.Name = "chDelete";
            this.chDelete.Size = new System.Drawing.Size(48, 16);
            this.chDelete.TabIndex = 0;
            this.chDelete.Text = "删除";
            this.chDelete.UseVisualStyleBackColor = true;
            // 
            // chPublished
            // 
            this.chPublished.AutoSize = true;
            this.chPublished.Location = new System.Drawing.Point(186, 44);
            this.chPublished.Name = "chPublished";
            this.chPublished.Size = new System.Drawing.Size(48, 16);
            this.chPublished.TabIndex = 0;
            this.chPublished.Text = "发布";
            this.chPublished.UseVisualStyleBackColor = true;
            // 
            // chk_create
            // 
            this.chk_create.AutoSize = true;
            this.chk_create.Location = new System.Drawing.Point(20, 44);
            this.chk_create.Name = "chk_create";
            this.chk_create.Size = new System.Drawing.Size(48, 16);
            this.chk_create.TabIndex = 2;
            this.chk_create.Text = "创建";
            this.chk_create.UseVisualStyleBackColor = true;
            // 
            // chk_modify
            // 
            this.chk_modify.AutoSize = true;
            this.chk_modify.Location = new System.Drawing.Point(103, 44);
            this.chk_modify.Name = "chk_modify";
            this.chk_modify.Size = new System.Drawing.Size(48, 16);
            this.chk_modify.TabIndex = 3;
            this.chk_modify.Text = "修改";
            this.chk_modify.UseVisualStyleBackColor = true;
            // 
            // SubscribeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 130);
            this.Controls.Add(this.gbAction);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubscribeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订阅";
            this.Load += new System.EventHandler(this.SubscribeList_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.gbAction, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.gbAction.ResumeLayout(false);
            this.gbAction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
