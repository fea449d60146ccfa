using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;

namespace BrameTo.BPM
{
    /// <summary>
    /// 文件流程页面(编制/审核/发布)公共部分，即BOMReleaseApply/BOMAudit/BOMPublished的文件版
    /// </summary>
    public class FileStepPage : UserControl
    {
        #region 声明

        HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        HG_PR_ProRecordLogic recordLogic = new HG_PR_ProRecordLogic();
        HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        HG_WF_PfileLogic PfileLogic = new HG_WF_PfileLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        SystemLogger Logger = new SystemLogger();
        DiskDatatable disktada = new DiskDatatable();

        public int userid;
        public string TrendID = "";
        //flag为"1"时由文件启动流程：fileid、plateid由调用者给出
        public string fileid = "";
        public string flag = "";
        public string plateid = "";
        public bool iffinished;
        public bool ifBystander;
        //发布页：本步骤完成即结束流程，文件置为已发布
        protected bool ifpublish;
        //下一步处理人得到编辑权限
        protected bool ifedit;
        private int adminid;
        private string platenodeid = "";
        private DataTable InfoTable = new DataTable();
        private DataTable TrendTable = new DataTable();

        public Message Message;
        protected ToolStripButton btOK;
        private ToolStripButton btCancel, btClose, btnBystander;
        private TextBox txtTaskcode, txttopics, tfname, txtfile;
        private Label lbname, lbtime;
        private Panel pan_main;

        #endregion

        public FileStepPage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ToolStrip Headtool = new ToolStrip();
            btOK = new ToolStripButton("提交", null, btOK_Click);
            btCancel = new ToolStripButton("退回", null, btCancel_Click);
            btClose = new ToolStripButton("关闭", null, btClose_Click);
            btnBystander = new ToolStripButton("留言", null, btnBystander_Click);
            Headtool.Items.AddRange(new ToolStripItem[] { btOK, btCancel, btClose, btnBystander });
            TableLayoutPanel Contentpanel = new TableLayoutPanel();
            Contentpanel.ColumnCount = 2;
            Contentpanel.Dock = DockStyle.Top;
            Contentpanel.Height = 200;
            txtTaskcode = new TextBox();
            txttopics = new TextBox();
            txtfile = new TextBox();
            txtfile.ReadOnly = true;
            tfname = new TextBox();
            tfname.Multiline = true;
            tfname.Height = 60;
            lbname = new Label();
            lbtime = new Label();
            string[] names = { "编码：", "主题：", "文件：", "意见：", "操作人：", "时间：" };
            Control[] boxes = { txtTaskcode, txttopics, txtfile, tfname, lbname, lbtime };
            for (int j = 0; j < names.Length; j++)
            {
                Contentpanel.Controls.Add(new Label { Text = names[j], AutoSize = true });
                boxes[j].Width = 400;
                Contentpanel.Controls.Add(boxes[j]);
            }
            pan_main = new Panel();
            pan_main.Dock = DockStyle.Fill;
            Controls.Add(pan_main);
            Controls.Add(Contentpanel);
            Controls.Add(Headtool);
            Load += new EventHandler(FileStepPage_Load);
        }

        private void FileStepPage_Load(object sender, EventArgs e)
        {
            adminid = userLogic.CheckUserLogin("admin");
            // A non-empty TrendID opens an existing step; Selectfileinfo must return its row(s).
            if (TrendID != "")
            {
                InfoTable = TrendLogic.Selectfileinfo(TrendID);
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                iffinished = recordLogic.SelfFinished(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                plateid = InfoTable.Rows[0]["PlateGUID"].ToString();
                platenodeid = InfoTable.Rows[0]["PlateNodeGUID"].ToString();
                fileid = InfoTable.Rows[0]["file_id"].ToString();
                // The start node has nothing to return to.
                btCancel.Visible = platenodeLogic.GetPlatenodeID(plateid, "Start") != platenodeid;
                txtTaskcode.ReadOnly = true;
                txttopics.ReadOnly = true;
                if (!iffinished)//未完成
                {
                    btCancel.Enabled = false;
                    btOK.Enabled = false;
                    tfname.ReadOnly = true;
                }
                else
                {
                    btCancel.Enabled = Session.GetUserValue.user_id == userid;
                    btOK.Enabled = Session.GetUserValue.user_id == userid;
                }
                BindMessage();
                Message = new Message();
                Message.taskid = InfoTable.Rows[0]["taskid"].ToString();
                Message.Dock = DockStyle.Fill;
                pan_main.Controls.Add(Message);
            }
            else if (flag == "1")
            {
                // A new application is recorded at the plate's Start node.
                platenodeid = platenodeLogic.GetPlatenodeID(plateid, "Start");
                lbname.Text = userLogic.GetUserName(Session.GetUserValue.user_id);
                lbtime.Text = DateTime.Now.ToString();
                btCancel.Visible = false;
            }
            if (fileid != "")
            {
                HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(fileEntity, int.Parse(fileid));
                txtfile.Text = fileEntity.file_name;
            }
            if (ifBystander)
            {
                btCancel.Visible = false;
                btOK.Visible = false;
            }
            else
            {
                btnBystander.Visible = false;
            }
        }

        /// <summary>
        /// 绑定留言信息
        /// </summary>
        public void BindMessage()
        {
            if (TrendID != "")
            {
                if (!iffinished)
                {
                    DataTable dt = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                    tfname.Text = dt.Rows[0]["Precords_mess"].ToString();
                    lbtime.Text = dt.Rows[0]["Precords_stoptime"].ToString();
                }
                else
                {
                    lbtime.Text = DateTime.Now.ToString();
                }
                lbname.Text = userLogic.GetUserName(userid);
                DataTable dtp = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString());
                txtTaskcode.Text = dtp.Rows[0]["Precords_taskid"].ToString();
                txttopics.Text = dtp.Rows[0]["Precords_topics"].ToString();
            }
        }

        /// <summary>
        /// 流程中的文件
        /// </summary>
        private List<int> Files()
        {
            List<int> files = new List<int>();
            if (TrendID == "")
            {
                files.Add(int.Parse(fileid));
            }
            else
            {
                for (int j = 0; j < InfoTable.Rows.Count; j++)
                {
                    files.Add(int.Parse(InfoTable.Rows[j]["file_id"].ToString()));
                }
            }
            return files;
        }

        /// <summary>
        /// 关闭标签页
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            Control tabs = null;
            if (TrendID != "")
            {
                (this.Parent.FindForm() as i).Platform.WFindex.RefreshTreeNode();
                tabs = (this.Parent.FindForm() as i).Platform.WFindex.pan_top;
            }
            else
            {
                // Started from a file, the tab header sits in a panel beside this page's host
                // (hgindex.pan_top beside pan_Vdm).
                foreach (Control c in this.Parent.Parent.Controls)
                {
                    if (c != this.Parent && c.Controls.ContainsKey(this.Name))
                    {
                        tabs = c;
                    }
                }
            }
            // The header shares this page's Name; only the first match is removed.
            if (tabs != null)
            {
                tabs.Controls.RemoveByKey(this.Name);
            }
            this.Parent.Controls.Remove(this);
        }

        /// <summary>
        /// 步骤退回
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            if (TrendLogic.SelectStatus(TrendID) == 0)
            {
                switch (recordLogic.StepBack(TrendTable, InfoTable, Session.GetUserValue.user_id, plateid, platenodeid, txtTaskcode.Text, tfname.Text, txttopics.Text))
                {
                    case 0:
                        MsgBox.Show(this, "提示", "没有可退回步骤");
                        break;
                    case 1:
                        MsgBox.Show(this, "提示", "退回成功");
                        btClose_Click(null, null);
                        break;
                    case 2:
                        MsgBox.Show(this, "提示", "退回错误");
                        break;
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "此步骤已完成或废除");
            }
        }

        /// <summary>
        /// 步骤完成(提交/同意/发布)
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (TrendID == "")
                {
                    if (txtTaskcode.Text == "" || txttopics.Text == "")
                    {
                        MsgBox.Show(this, "提示", "编码或主题不能为空");
                        return;
                    }
                    if (!recordLogic.QueryPrecordstaskid(txtTaskcode.Text))
                    {
                        MsgBox.Show(this, "提示", "编码" + "已存在");
                        return;
                    }
                }
                else if (TrendLogic.SelectStatus(TrendID) != 0)
                {
                    MsgBox.Show(this, "提示", "此步骤已完成或废除");
                    return;
                }
                if (platenodeid == "")
                {
                    MsgBox.Show(this, "提示", "提交错误");
                    return;
                }
                HG_PR_ProRecordEntity record = new HG_PR_ProRecordEntity();
                record.Precords_taskid = txtTaskcode.Text;
                record.PlateNodeGUID = platenodeid;
                record.Precords_status = 1;
                record.user_id = Session.GetUserValue.user_id;
                record.Precords_mess = tfname.Text;
                record.Precords_starttime = DateTime.Now;
                record.Precords_stoptime = DateTime.Now;
                record.taskid = TrendID == "" ? Guid.NewGuid().ToString("D") : InfoTable.Rows[0]["taskid"].ToString();
                record.Precords_through = 0;
                record.Precords_topics = txttopics.Text;
                record.Precords_ifbox = 1;
                record.steps_GUID = TrendID == "" ? Guid.NewGuid().ToString("D") : InfoTable.Rows[0]["steps_GUID"].ToString();
                recordLogic.InsertCommand(record);
                // A new application links the file to the task and marks it as in review.
                if (TrendID == "")
                {
                    HG_WF_PfileEntity pfile = new HG_WF_PfileEntity();
                    pfile.file_id = int.Parse(fileid);
                    pfile.file_type = 0;
                    pfile.taskid = record.taskid;
                    PfileLogic.InsertCommand(pfile);
                    fileStateLogic.UpdateFreeCycleState(pfile.file_id, 0, 1);
                }
                // As in the BOM twins, the step moves on only when this reply brings the count to
                // the node's minimum.
                if (TrendID == "" || recordLogic.ReplyCount(record.taskid, record.steps_GUID, platenodeid) == platenodeLogic.MinReplies(platenodeid))
                {
                    HG_PR_TrendEntity trend = new HG_PR_TrendEntity();
                    trend.PlateNodeGUID = platenodeid;
                    trend.Trend_status = 1;
                    // A new application has no trend rows yet: its Start row is inserted closed.
                    DataRow[] rows = TrendID == "" ? new DataRow[0] : TrendTable.Select("PlateNodeGUID='" + platenodeid + "' and steps_GUID='" + record.steps_GUID + "'");
                    if (rows.Length > 0)
                    {
                        trend.Trend_ID = int.Parse(rows[0]["Trend_ID"].ToString());
                        TrendLogic.UpdateCommand(trend);
                    }
                    else
                    {
                        trend.taskid = record.taskid;
                        trend.PlateGUID = plateid;
                        trend.steps_GUID = record.steps_GUID;
                        trend.Trend_starttime = DateTime.Now;
                        TrendLogic.InsertCommand(trend);
                    }
                    if (ifpublish)
                    {
                        // Publishing ends the whole task and releases the files.
                        TrendLogic.UpdateTrenOK(record.taskid);
                        foreach (int id in Files())
                        {
                            fileStateLogic.UpdateFreeCycleState(id, 0, 2);
                        }
                    }
                    else
                    {
                        NextNodes(record.taskid);
                    }
                }
                try
                {
                    Session.udpScocket.SendMsg(disktada.SendKey((byte)12, "0"), Session.remoteIP);
                }
                catch { }
                MsgBox.Show(this, "提示", btOK.Text + "成功");
                btClose_Click(null, null);
            }
            catch (Exception ex)
            {
                Logger.WriterLog("C:\\HGLogInfo", "PublishedError", ex.ToString());
                MsgBox.Show(this, "提示", btOK.Text + "错误");
            }
        }

        /// <summary>
        /// 流转到下一结点：先按"同意"条件，无匹配条件时按连线(所有来线结点已完成才进入)
        /// </summary>
        private void NextNodes(string taskid)
        {
            List<string> nodes = new List<string>();
            DataTable dtcon = ConditionLogic.SelectCondition(platenodeid);
            for (int j = 0; j < dtcon.Rows.Count; j++)
            {
                if (dtcon.Rows[j]["symbolname"].ToString() == "=" && dtcon.Rows[j]["requiredname"].ToString() == "同意")
                {
                    nodes.Add(dtcon.Rows[j]["Cd_PlateNodeGUID"].ToString());
                }
            }
            if (nodes.Count == 0)
            {
                DataTable PlineTable = PlateLineLogic.SelectTrend(platenodeid);
                TrendTable = TrendLogic.SelectAllTrend(taskid);
                for (int j = 0; j < PlineTable.Rows.Count; j++)
                {
                    bool ifnode = true;
                    DataTable dtline = PlateLineLogic.SelectBackLine(PlineTable.Rows[j]["StopNodeGUID"].ToString());
                    for (int d = 0; d < dtline.Rows.Count; d++)
                    {
                        if (TrendTable.Select("PlateNodeGUID='" + dtline.Rows[d]["StartNodeGUID"].ToString() + "' and Trend_status='1'").Length <= 0)
                        {
                            ifnode = false;
                        }
                    }
                    if (ifnode)
                    {
                        nodes.Add(PlineTable.Rows[j]["StopNodeGUID"].ToString());
                    }
                }
            }
            foreach (string node in nodes)
            {
                HG_PR_TrendEntity trend = new HG_PR_TrendEntity();
                trend.PlateGUID = plateid;
                trend.PlateNodeGUID = node;
                trend.Trend_status = 0;
                trend.taskid = taskid;
                trend.steps_GUID = Guid.NewGuid().ToString();
                trend.Trend_starttime = DateTime.Now;
                TrendLogic.InsertCommand(trend);
                DataTable nodetable = platenodeLogic.SelectRobotNode(plateid, node);
                for (int j = 0; j < nodetable.Rows.Count; j++)
                {
                    BystanderLogic.InsertInfo(nodetable.Rows[j]["PlateNodeGUID"].ToString(), taskid, trend.steps_GUID, "");
                }
                // The next node's handlers get the file: to edit after AuditEDG, to view otherwise.
                foreach (int id in Files())
                {
                    if (ifedit)
                    {
                        recordLogic.InserPermEdit(node, adminid, id, true, null, Session.GetUserValue.user_id);
                    }
                    else
                    {
                        recordLogic.InserPerm(node, adminid, id, false, null, Session.GetUserValue.user_id);
                    }
                }
            }
        }

        /// <summary>
        /// 旁观者留言
        /// </summary>
        private void btnBystander_Click(object sender, EventArgs e)
        {
            DataTable stop = platenodeLogic.SelectRobotNode(plateid, platenodeid);
            if (stop.Rows.Count > 0)
            {
                DataTable dt = BystanderLogic.Select(stop.Rows[0]["PlateNodeGUID"].ToString(), InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString());
                if (dt.Rows.Count > 0)
                {
                    BystanderMessage bystanderMessage = new BystanderMessage();
                    bystanderMessage.BysID = int.Parse(dt.Rows[0]["Bys_ID"].ToString());
                    if (bystanderMessage.ShowDialog() == DialogResult.OK && Message != null)
                    {
                        Message.BindMessage();
                    }
                }
            }
        }
    }
}
