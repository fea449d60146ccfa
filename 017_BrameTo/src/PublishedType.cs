/*
 * Lets the user choose how a file version is published. If the first radio button is checked, OK
 * opens GetPublishedPath with the same versionid and copies back the Pfileid it picks. If the
 * second is checked and the version's version_fromfile is "0", OK marks the version's file and its
 * related process files as Published, writes a log and a notice, and sends a UDP message. Callers
 * set versionid before showing the form, and may read Pfileid after it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HG.Comm.SocketTable;

namespace BrameTo
{
    public class PublishedType : BasicForm1
    {

        /// <summary>
        /// Backing field for Pfileid: the id picked in GetPublishedPath, or 0 when none was picked;
        /// the in-place branch leaves it unchanged.
        /// </summary>
        private int _Pfileid;

        private System.ComponentModel.IContainer components = null;
        private BasicButton BtnCancel;
        private BasicButton BtnOK;
        private System.Windows.Forms.RadioButton PlacePath;
        private System.Windows.Forms.RadioButton NewPath;

        //初始化日志记录对象
        Calrivan.SQLServer.Logic.HG_log_FileActionLogic FileActionLogic = new Calrivan.SQLServer.Logic.HG_log_FileActionLogic();
        //初始化消息通知对象
        Calrivan.SQLServer.Logic.HG_OA_NoticeActionLogic NoticeActionLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeActionLogic();

        Calrivan.SQLServer.Logic.HG_dms_versionLogic versionLogic = new Calrivan.SQLServer.Logic.HG_dms_versionLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileStateLogic fileStateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();
        HG.Comm.SocketTable.Serialization serialization = new Serialization();
        SQLServerDAL.DiskOperation.DiskDatatable disktada = new SQLServerDAL.DiskOperation.DiskDatatable();
        /// <summary>
        /// Version key read by both branches of BtnOK_Click, so it must be set before OK is
        /// clicked.
        /// </summary>
        public string versionid = "";

        public PublishedType()
        {
            InitializeComponent();
        }

        public int Pfileid
        {
            get { return _Pfileid; }
            set { _Pfileid = value; }
        }

        private void PublishedType_Load(object sender, EventArgs e)
        {
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // If neither radio button is checked, OK does nothing except close the form.
            if (this.NewPath.Checked == true)
            {

                GetPublishedPath getFrm = new GetPublishedPath();
                getFrm.versionid = versionid;
                
                getFrm.ShowDialog();

                // A returned 0 means no target was chosen, and it is stored as 0.
                if (getFrm.Pfileid != 0)
                {
                    Pfileid = getFrm.Pfileid;
                }
                else
                {
                    Pfileid = 0;
                }
            }
            else if (this.PlacePath.Checked == true)
            {
                
                // Rows[0] is read with no count check, so versionid must match at least one
                // version row.
                DataTable versionDt = versionLogic.GetFromversionid(versionid);


                // Work happens only when version_fromfile is the string "0"; any other value
                // closes the form with no change and no message.
                if (Convert.ToString(versionDt.Rows[0]["version_fromfile"]) == "0")
                {
                    DataTable appdt = versionLogic.SelectProcess(Convert.ToInt32(versionDt.Rows[0]["appfile_id"]));
                    //更改当前文件状态为发布中
                    for (int i = 0; i < appdt.Rows.Count; i++)
                    {
                        // Each file returned for the version's appfile_id is set to Published
                        // before the version's own file.
                        fileStateLogic.UpdateFreeCycleState(Convert.ToInt32(appdt.Rows[i]["file_id"]), 0, (int)fileState.Published);
                    }
                    
                    fileStateLogic.UpdateFreeCycleState(Convert.ToInt32(versionDt.Rows[0]["file_id"]), 0, (int)fileState.Published);

                    // The log entry and the notice both use the action name "Published", keyed by
                    // the version's file_id.
                    FileActionLogic.InsertInfo(Convert.ToInt32(versionDt.Rows[0]["file_id"]), 0, "Published");
                    NoticeActionLogic.InsertInfo(Convert.ToInt32(versionDt.Rows[0]["file_id"]), 0, "Published");
                    try
                    {
                        // Message key 98 carries "file_id,0", e.g. file 42 gives "42,0"; send
                        // errors are swallowed, so the success box still shows after the database
                        // updates.
                        SQLServer.Session.Session.udpScocket.SendMsg(serialization.SendKey(98, versionDt.Rows[0]["file_id"] + ",0"), SQLServer.Session.Session.remoteIP);
                    }
                    catch { }
                    MsgBox.Show(this, "提示", "发布成功");
                }


            }

            // Reached on every path, including when nothing was published.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtnCancel = new BasicButton();
            this.BtnOK = new BasicButton();
            this.PlacePath = new System.Windows.Forms.RadioButton();
            this.NewPath = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(183, 0);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.BtnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnCancel.Location = new System.Drawing.Point(98, 87);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Texts = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.BtnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnOK.Location = new System.Drawing.Point(17, 87);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Texts = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // PlacePath
            // 
            this.PlacePath.AutoSize = true;
            this.PlacePath.BackColor = System.Drawing.Color.Transparent;
            this.PlacePath.Location = new System.Drawing.Point(48, 48);
            this.PlacePath.Name = "PlacePath";
            this.PlacePath.Size = new System.Drawing.Size(71, 16);
            this.PlacePath.TabIndex = 1;
            this.PlacePath.TabStop = true;
            this.PlacePath.Text = "原地发布";
            this.PlacePath.UseVisualStyleBackColor = false;
            // 
            // NewPath
            // 
            this.NewPath.AutoSize = true;
            this.NewPath.BackColor = System.Drawing.Color.Transparent;
            this.NewPath.Location = new System.Drawing.Point(48, 12);
            this.NewPath.Name = "NewPath";
            this.NewPath.Size = new System.Drawing.Size(95, 16);
            this.NewPath.TabIndex = 0;
            this.NewPath.TabStop = true;
            this.NewPath.Text = "发布至发布区";
            this.NewPath.UseVisualStyleBackColor = false;
            // 
            // PublishedType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(213, 118);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.PlacePath);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.NewPath);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PublishedType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发布方式";
            this.Load += new System.EventHandler(this.PublishedType_Load);
            this.Controls.SetChildIndex(this.NewPath, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.PlacePath, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
