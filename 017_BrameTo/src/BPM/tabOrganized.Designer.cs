using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServerDAL;
using HG;
using HG.Controls;
using HG.Comm;
using SQLServerDAL.DiskOperation;
using BrameTo.Manage.ProcessDraw;

namespace BrameTo.BPM
{
    partial class tabOrganized
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tabOrganized));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdOrganized = new System.Windows.Forms.DataGridView();
            this.orimage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ortaskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oruserid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orTrendID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orTrendstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordstaskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordstopics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orplatename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orNodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oruserrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordsstarttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordsstoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.orSearch = new System.Windows.Forms.ToolStripButton();
            this.orSearchtxt = new System.Windows.Forms.ToolStripTextBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.Panel = new BasicPanel();
            this.grdSProcess = new System.Windows.Forms.DataGridView();
            this.pan_top = new BasicPanel();
            this.pic_file = new BasicPictureBox();
            this.pic_draw = new BasicPictureBox();
            this.pic_record = new BasicPictureBox();
            this.pan_file = new BasicPanel();
            this.RelevanceGrd = new System.Windows.Forms.DataGridView();
            this.clRelfirstid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clRelmain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelcreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelmodifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paintPanel = new BrameTo.Manage.ProcessDraw.PaintPanel();
            this.cl_image = new System.Windows.Forms.DataGridViewImageColumn();
            this.clPrecords_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecords_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecords_through = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecords_taskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecords_topics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clplate_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_NodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecords_mess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecords_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecords_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clthrough = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganized)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSProcess)).BeginInit();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_draw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_record)).BeginInit();
            this.pan_file.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RelevanceGrd)).BeginInit();
            this.SuspendLayout();
            // 
            // grdOrganized
            // 
            this.grdOrganized.AllowUserToAddRows = false;
            this.grdOrganized.AllowUserToDeleteRows = false;
            this.grdOrganized.AllowUserToResizeRows = false;
            this.grdOrganized.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrganized.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrganized.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrganized.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orimage,
            this.ortaskid,
            this.oruserid,
            this.orTrendID,
            this.orTrendstatus,
            this.orPrecordstaskid,
            this.orPrecordstopics,
            this.orplatename,
            this.orNodeName,
            this.orstatus,
            this.oruserrealName,
            this.orPrecordsstarttime,
            this.orPrecordsstoptime});
            this.grdOrganized.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganized.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdOrganized.Location = new System.Drawing.Point(0, 25);
            this.grdOrganized.Name = "grdOrganized";
            this.grdOrganized.ReadOnly = true;
            this.grdOrganized.RowHeadersVisible = false;
            this.grdOrganized.RowTemplate.Height = 23;
            this.grdOrganized.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrganized.Size = new System.Drawing.Size(779, 265);
            this.grdOrganized.TabIndex = 9;
            this.grdOrganized.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganized_CellDoubleClick);
            this.grdOrganized.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganized_CellClick);
            this.grdOrganized.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdOrganized_DataBindingComplete);
            // 
            // orimage
            // 
            this.orimage.DataPropertyName = "image";
            this.orimage.HeaderText = "";
            this.orimage.MinimumWidth = 20;
            this.orimage.Name = "orimage";
            this.orimage.ReadOnly = true;
            this.orimage.Width = 20;
            // 
            // ortaskid
            // 
            this.ortaskid.DataPropertyName = "taskid";
            this.ortaskid.HeaderText = "taskid";
            this.ortaskid.Name = "ortaskid";
            this.ortaskid.ReadOnly = true;
            this.ortaskid.Visible = false;
            // 
            // oruserid
            // 
            this.oruserid.DataPropertyName = "user_id";
            this.oruserid.HeaderText = "user_id";
            this.oruserid.Name = "oruserid";
            this.oruserid.ReadOnly = true;
            this.oruserid.Visible = false;
            // 
            // orTrendID
            // 
            this.orTrendID.DataPropertyName = "Trend_ID";
            this.orTrendID.HeaderText = "Trend_ID";
            this.orTrendID.Name = "orTrendID";
            this.orTrendID.ReadOnly = true;
            this.orTrendID.Visible = false;
            // 
            // orTrendstatus
            // 
            this.orTrendstatus.DataPropertyName = "Trend_status";
            this.orTrendstatus.HeaderText = "Trend_status";
            this.orTrendstatus.Name = "orTrendstatus";
            this.orTrendstatus.ReadOnly = true;
            this.orTrendstatus.Visible = false;
            // 
            // orPrecordstaskid
            // 
            this.orPrecordstaskid.DataPropertyName = "Precords_taskid";
            this.orPrecordstaskid.HeaderText = "任务代号";
            this.orPrecordstaskid.Name = "orPrecordstaskid";
            this.orPrecordstaskid.ReadOnly = true;
            this.orPrecordstaskid.Width = 150;
            // 
            // orPrecordstopics
            // 
            this.orPrecordstopics.DataPropertyName = "Precords_topics";
            this.orPrecordstopics.HeaderText = "任务主题";
            this.orPrecordstopics.Name = "orPrecordstopics";
            this.orPrecordstopics.ReadOnly = true;
            // 
            // orplatename
            // 
            this.orplatename.DataPropertyName = "Plate_name";
            this.orplatename.HeaderText = "流程名";
            this.orplatename.Name = "orplatename";
            this.orplatename.ReadOnly = true;
            // 
            // orNodeName
            // 
            this.orNodeName.DataPropertyName = "NodeName";
            this.orNodeName.HeaderText = "步骤名";
            this.orNodeName.Name = "orNodeName";
            this.orNodeName.ReadOnly = true;
            // 
            // orstatus
            // 
            this.orstatus.DataPropertyName = "status";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.orstatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.orstatus.HeaderText = "状态";
            this.orstatus.Name = "orstatus";
            this.orstatus.ReadOnly = true;
            this.orstatus.Width = 70;
            // 
            // oruserrealName
            // 
            this.oruserrealName.DataPropertyName = "user_realName";
            this.oruserrealName.HeaderText = "承担人";
            this.oruserrealName.Name = "oruserrealName";
            this.oruserrealName.ReadOnly = true;
            // 
            // orPrecordsstarttime
            // 
            this.orPrecordsstarttime.DataPropertyName = "Precords_starttime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.orPrecordsstarttime.DefaultCellStyle = dataGridViewCellStyle3;
            this.orPrecordsstarttime.HeaderText = "开始时间";
            this.orPrecordsstarttime.Name = "orPrecordsstarttime";
            this.orPrecordsstarttime.ReadOnly = true;
            this.orPrecordsstarttime.Width = 200;
            // 
            // orPrecordsstoptime
            // 
            this.orPrecordsstoptime.DataPropertyName = "Precords_stoptime";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.orPrecordsstoptime.DefaultCellStyle = dataGridViewCellStyle4;
            this.orPrecordsstoptime.HeaderText = "完成时间";
            this.orPrecordsstoptime.Name = "orPrecordsstoptime";
            this.orPrecordsstoptime.ReadOnly = true;
            this.orPrecordsstoptime.Width = 200;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnView,
            this.orSearch,
            this.orSearchtxt,
            this.btnRefresh});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(779, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "待办工具栏";
            // 
            // btnView
            // 
            this.btnView.Image = global::BrameTo.Properties.Resources.add;
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(52, 22);
            this.btnView.Text = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // orSearch
            // 
            this.orSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.orSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.orSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.orSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.orSearch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.orSearch.Name = "orSearch";
            this.orSearch.Size = new System.Drawing.Size(23, 22);
            this.orSearch.Text = "搜索";
            this.orSearch.Click += new System.EventHandler(this.orSearch_Click);
            // 
            // orSearchtxt
            // 
            this.orSearchtxt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.orSearchtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.orSearchtxt.Name = "orSearchtxt";
            this.orSearchtxt.Size = new System.Drawing.Size(200, 25);
            this.orSearchtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.orSearchtxt_KeyPress);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.lblCount,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 290);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(779, 25);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new System.Drawing.Size(30, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.White;
            this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCount
            // 
            this.lblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 22);
            this.lblCount.Text = "/";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel2.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "14";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // Panel
            // 
            this.Panel.Controls.Add(this.grdSProcess);
            this.Panel.Controls.Add(this.pan_top);
            this.Panel.Controls.Add(this.pan_file);
            this.Panel.Controls.Add(this.paintPanel);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel.Location = new System.Drawing.Point(0, 315);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(779, 302);
            this.Panel.TabIndex = 12;
            // 
            // grdSProcess
            // 
            this.grdSProcess.AllowUserToAddRows = false;
            this.grdSProcess.AllowUserToDeleteRows = false;
            this.grdSProcess.AllowUserToResizeRows = false;
            this.grdSProcess.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdSProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_image,
            this.clPrecords_id,
            this.clPrecords_status,
            this.clPrecords_through,
            this.clPrecords_taskid,
            this.clPrecords_topics,
            this.clplate_name,
            this.cl_NodeName,
            this.cl_status,
            this.cluser_realName,
            this.clPrecords_mess,
            this.clPrecords_starttime,
            this.clPrecords_stoptime,
            this.clthrough});
            this.grdSProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSProcess.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdSProcess.Location = new System.Drawing.Point(0, 26);
            this.grdSProcess.Name = "grdSProcess";
            this.grdSProcess.ReadOnly = true;
            this.grdSProcess.RowHeadersVisible = false;
            this.grdSProcess.RowTemplate.Height = 23;
            this.grdSProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSProcess.Size = new System.Drawing.Size(779, 276);
            this.grdSProcess.TabIndex = 10;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_file);
            this.pan_top.Controls.Add(this.pic_draw);
            this.pan_top.Controls.Add(this.pic_record);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(779, 26);
            this.pan_top.TabIndex = 0;
            // 
            // pic_file
            // 
            this.pic_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_file.BackgroundImage")));
            this.pic_file.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_file.IfClick = false;
            this.pic_file.Location = new System.Drawing.Point(172, 0);
            this.pic_file.Name = "pic_file";
            this.pic_file.Size = new System.Drawing.Size(86, 26);
            this.pic_file.TabIndex = 6;
            this.pic_file.TabStop = false;
            this.pic_file.Texts = "关联图档";
            this.pic_file.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_file.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_file.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_draw
            // 
            this.pic_draw.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_draw.BackgroundImage")));
            this.pic_draw.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_draw.IfClick = false;
            this.pic_draw.Location = new System.Drawing.Point(86, 0);
            this.pic_draw.Name = "pic_draw";
            this.pic_draw.Size = new System.Drawing.Size(86, 26);
            this.pic_draw.TabIndex = 5;
            this.pic_draw.TabStop = false;
            this.pic_draw.Texts = "流程图";
            this.pic_draw.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_draw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_draw.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_record
            // 
            this.pic_record.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_record.BackgroundImage")));
            this.pic_record.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_record.IfClick = false;
            this.pic_record.Location = new System.Drawing.Point(0, 0);
            this.pic_record.Name = "pic_record";
            this.pic_record.Size = new System.Drawing.Size(86, 26);
            this.pic_record.TabIndex = 4;
            this.pic_record.TabStop = false;
            this.pic_record.Texts = "流程记录";
            this.pic_record.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_record.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_record.MouseHover += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pan_file
            // 
            this.pan_file.Controls.Add(this.RelevanceGrd);
            this.pan_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_file.Location = new System.Drawing.Point(0, 0);
            this.pan_file.Name = "pan_file";
            this.pan_file.Size = new System.Drawing.Size(779, 302);
            this.pan_file.TabIndex = 14;
            // 
            // RelevanceGrd
            // 
            this.RelevanceGrd.AllowUserToAddRows = false;
            this.RelevanceGrd.AllowUserToDeleteRows = false;
            this.RelevanceGrd.AllowUserToResizeRows = false;
            this.RelevanceGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RelevanceGrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.RelevanceGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RelevanceGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clRelfirstid,
            this.clRelfullname,
            this.climageicon,
            this.clRelmain,
            this.clRelname,
            this.clReldirverPath,
            this.clRelSize,
            this.clRelcreateTime,
            this.clRelmodifyTime,
            this.clReltype});
            this.RelevanceGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RelevanceGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.RelevanceGrd.Location = new System.Drawing.Point(0, 0);
            this.RelevanceGrd.Name = "RelevanceGrd";
            this.RelevanceGrd.ReadOnly = true;
            this.RelevanceGrd.RowHeadersVisible = false;
            this.RelevanceGrd.RowTemplate.Height = 23;
            this.RelevanceGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RelevanceGrd.Size = new System.Drawing.Size(779, 302);
            this.RelevanceGrd.TabIndex = 16;
            this.RelevanceGrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RelevanceGrd_CellDoubleClick);
            // 
            // clRelfirstid
            // 
            this.clRelfirstid.DataPropertyName = "first_id";
            this.clRelfirstid.HeaderText = "first_id";
            this.clRelfirstid.Name = "clRelfirstid";
            this.clRelfirstid.ReadOnly = true;
            this.clRelfirstid.Visible = false;
            // 
            // clRelfullname
            // 
            this.clRelfullname.DataPropertyName = "fullname";
            this.clRelfullname.HeaderText = "fullname";
            this.clRelfullname.Name = "clRelfullname";
            this.clRelfullname.ReadOnly = true;
            this.clRelfullname.Visible = false;
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.climageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.climageicon.Width = 30;
            // 
            // clRelmain
            // 
            this.clRelmain.DataPropertyName = "main";
            this.clRelmain.HeaderText = "主从关系";
            this.clRelmain.Name = "clRelmain";
            this.clRelmain.ReadOnly = true;
            // 
            // clRelname
            // 
            this.clRelname.DataPropertyName = "name";
            this.clRelname.HeaderText = "文件名";
            this.clRelname.Name = "clRelname";
            this.clRelname.ReadOnly = true;
            this.clRelname.Width = 150;
            // 
            // clReldirverPath
            // 
            this.clReldirverPath.DataPropertyName = "dirverPath";
            this.clReldirverPath.HeaderText = "路径";
            this.clReldirverPath.Name = "clReldirverPath";
            this.clReldirverPath.ReadOnly = true;
            this.clReldirverPath.Width = 300;
            // 
            // clRelSize
            // 
            this.clRelSize.DataPropertyName = "Size";
            this.clRelSize.HeaderText = "大小";
            this.clRelSize.Name = "clRelSize";
            this.clRelSize.ReadOnly = true;
            // 
            // clRelcreateTime
            // 
            this.clRelcreateTime.DataPropertyName = "createTime";
            dataGridViewCellStyle7.Format = "g";
            dataGridViewCellStyle7.NullValue = null;
            this.clRelcreateTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.clRelcreateTime.HeaderText = "创建时间";
            this.clRelcreateTime.Name = "clRelcreateTime";
            this.clRelcreateTime.ReadOnly = true;
            this.clRelcreateTime.Width = 130;
            // 
            // clRelmodifyTime
            // 
            this.clRelmodifyTime.DataPropertyName = "modifyTime";
            dataGridViewCellStyle8.Format = "g";
            dataGridViewCellStyle8.NullValue = null;
            this.clRelmodifyTime.DefaultCellStyle = dataGridViewCellStyle8;
            this.clRelmodifyTime.HeaderText = "修改时间";
            this.clRelmodifyTime.Name = "clRelmodifyTime";
            this.clRelmodifyTime.ReadOnly = true;
            this.clRelmodifyTime.Width = 130;
            // 
            // clReltype
            // 
            this.clReltype.DataPropertyName = "type";
            this.clReltype.HeaderText = "类型";
            this.clReltype.Name = "clReltype";
            this.clReltype.ReadOnly = true;
            this.clReltype.Visible = false;
            // 
            // paintPanel
            // 
            this.paintPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paintPanel.DrawingLink = false;
            this.paintPanel.GridColor = System.Drawing.Color.White;
            this.paintPanel.GridSpace = 2;
            this.paintPanel.Location = new System.Drawing.Point(0, 0);
            this.paintPanel.Name = "paintPanel";
            this.paintPanel.Size = new System.Drawing.Size(779, 302);
            this.paintPanel.TabIndex = 15;
            this.paintPanel.Text = "paintPanel1";
            // 
            // cl_image
            // 
            this.cl_image.DataPropertyName = "image";
            this.cl_image.HeaderText = "";
            this.cl_image.MinimumWidth = 20;
            this.cl_image.Name = "cl_image";
            this.cl_image.ReadOnly = true;
            this.cl_image.Width = 20;
            // 
            // clPrecords_id
            // 
            this.clPrecords_id.DataPropertyName = "Precords_id";
            this.clPrecords_id.HeaderText = "Precords_id";
            this.clPrecords_id.Name = "clPrecords_id";
            this.clPrecords_id.ReadOnly = true;
            this.clPrecords_id.Visible = false;
            // 
            // clPrecords_status
            // 
            this.clPrecords_status.DataPropertyName = "Precords_status";
            this.clPrecords_status.HeaderText = "Precords_status";
            this.clPrecords_status.Name = "clPrecords_status";
            this.clPrecords_status.ReadOnly = true;
            this.clPrecords_status.Visible = false;
            // 
            // clPrecords_through
            // 
            this.clPrecords_through.DataPropertyName = "Precords_through";
            this.clPrecords_through.HeaderText = "Precords_through";
            this.clPrecords_through.Name = "clPrecords_through";
            this.clPrecords_through.ReadOnly = true;
            this.clPrecords_through.Visible = false;
            // 
            // clPrecords_taskid
            // 
            this.clPrecords_taskid.DataPropertyName = "Precords_taskid";
            this.clPrecords_taskid.HeaderText = "任务代号";
            this.clPrecords_taskid.Name = "clPrecords_taskid";
            this.clPrecords_taskid.ReadOnly = true;
            this.clPrecords_taskid.Visible = false;
            this.clPrecords_taskid.Width = 150;
            // 
            // clPrecords_topics
            // 
            this.clPrecords_topics.DataPropertyName = "Precords_topics";
            this.clPrecords_topics.HeaderText = "任务主题";
            this.clPrecords_topics.Name = "clPrecords_topics";
            this.clPrecords_topics.ReadOnly = true;
            // 
            // clplate_name
            // 
            this.clplate_name.DataPropertyName = "Plate_name";
            this.clplate_name.HeaderText = "流程名";
            this.clplate_name.Name = "clplate_name";
            this.clplate_name.ReadOnly = true;
            // 
            // cl_NodeName
            // 
            this.cl_NodeName.DataPropertyName = "NodeName";
            this.cl_NodeName.HeaderText = "步骤名";
            this.cl_NodeName.Name = "cl_NodeName";
            this.cl_NodeName.ReadOnly = true;
            // 
            // cl_status
            // 
            this.cl_status.DataPropertyName = "status";
            dataGridViewCellStyle9.Format = "G";
            dataGridViewCellStyle9.NullValue = null;
            this.cl_status.DefaultCellStyle = dataGridViewCellStyle9;
            this.cl_status.HeaderText = "状态";
            this.cl_status.Name = "cl_status";
            this.cl_status.ReadOnly = true;
            this.cl_status.Width = 70;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "承担人";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            // 
            // clPrecords_mess
            // 
            this.clPrecords_mess.DataPropertyName = "Precords_mess";
            this.clPrecords_mess.HeaderText = "意见说明";
            this.clPrecords_mess.Name = "clPrecords_mess";
            this.clPrecords_mess.ReadOnly = true;
            this.clPrecords_mess.Width = 250;
            // 
            // clPrecords_starttime
            // 
            this.clPrecords_starttime.DataPropertyName = "Precords_starttime";
            dataGridViewCellStyle10.Format = "G";
            dataGridViewCellStyle10.NullValue = null;
            this.clPrecords_starttime.DefaultCellStyle = dataGridViewCellStyle10;
            this.clPrecords_starttime.HeaderText = "开始时间";
            this.clPrecords_starttime.Name = "clPrecords_starttime";
            this.clPrecords_starttime.ReadOnly = true;
            this.clPrecords_starttime.Width = 200;
            // 
            // clPrecords_stoptime
            // 
            this.clPrecords_stoptime.DataPropertyName = "Precords_stoptime";
            dataGridViewCellStyle11.Format = "G";
            dataGridViewCellStyle11.NullValue = null;
            this.clPrecords_stoptime.DefaultCellStyle = dataGridViewCellStyle11;
            this.clPrecords_stoptime.HeaderText = "完成时间";
            this.clPrecords_stoptime.Name = "clPrecords_stoptime";
            this.clPrecords_stoptime.ReadOnly = true;
            this.clPrecords_stoptime.Width = 200;
            // 
            // clthrough
            // 
            this.clthrough.DataPropertyName = "through";
            this.clthrough.HeaderText = "是否通过";
            this.clthrough.Name = "clthrough";
            this.clthrough.ReadOnly = true;
            // 
            // tabOrganized
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdOrganized);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.toolStrip2);
            this.Name = "tabOrganized";
            this.Size = new System.Drawing.Size(779, 617);
            this.Load += new System.EventHandler(this.tabOrganized_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganized)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSProcess)).EndInit();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_draw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_record)).EndInit();
            this.pan_file.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RelevanceGrd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataGridView grdOrganized;
        private DataGridViewImageColumn orimage;
        private DataGridViewTextBoxColumn ortaskid;
        private DataGridViewTextBoxColumn oruserid;
        private DataGridViewTextBoxColumn orTrendID;
        private DataGridViewTextBoxColumn orTrendstatus;
        private DataGridViewTextBoxColumn orPrecordstaskid;
        private DataGridViewTextBoxColumn orPrecordstopics;
        private DataGridViewTextBoxColumn orplatename;
        private DataGridViewTextBoxColumn orNodeName;
        private DataGridViewTextBoxColumn orstatus;
        private DataGridViewTextBoxColumn oruserrealName;
        private DataGridViewTextBoxColumn orPrecordsstarttime;
        private DataGridViewTextBoxColumn orPrecordsstoptime;
        private ToolStrip toolStrip2;
        private ToolStripButton btnView;
        private ToolStripButton orSearch;
        private ToolStripTextBox orSearchtxt;
        private DataGridView grdSProcess;
        private BasicPanel Panel;
        private BasicPanel pan_top;
        private BasicPictureBox pic_record;
        private BasicPictureBox pic_file;
        private BasicPictureBox pic_draw;
        private DataGridView RelevanceGrd;
        private DataGridViewTextBoxColumn clRelfirstid;
        private DataGridViewTextBoxColumn clRelfullname;
        private DataGridViewImageColumn climageicon;
        private DataGridViewTextBoxColumn clRelmain;
        private DataGridViewTextBoxColumn clRelname;
        private DataGridViewTextBoxColumn clReldirverPath;
        private DataGridViewTextBoxColumn clRelSize;
        private DataGridViewTextBoxColumn clRelcreateTime;
        private DataGridViewTextBoxColumn clRelmodifyTime;
        private DataGridViewTextBoxColumn clReltype;
        private DataGridViewImageColumn cl_image;
        private DataGridViewTextBoxColumn clPrecords_id;
        private DataGridViewTextBoxColumn clPrecords_status;
        private DataGridViewTextBoxColumn clPrecords_through;
        private DataGridViewTextBoxColumn clPrecords_taskid;
        private DataGridViewTextBoxColumn clPrecords_topics;
        private DataGridViewTextBoxColumn clplate_name;
        private DataGridViewTextBoxColumn cl_NodeName;
        private DataGridViewTextBoxColumn cl_status;
        private DataGridViewTextBoxColumn cluser_realName;
        private DataGridViewTextBoxColumn clPrecords_mess;
        private DataGridViewTextBoxColumn clPrecords_starttime;
        private DataGridViewTextBoxColumn clPrecords_stoptime;
        private DataGridViewTextBoxColumn clthrough;
        private ToolStrip toolStrip1;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txtNum;
        private ToolStripLabel lblCount;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton btnRefresh;

        private PaintPanel paintPanel;
        private BasicPanel pan_file;
        PictureBox p;

        public String SelectList = "pic_draw";

        //实例化数据表
        Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic catemenu = new Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic();
        Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic ProRecordLogic = new Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic();
        Calrivan.SQLServer.Logic.HG_PR_TrendLogic TrendLogic = new Calrivan.SQLServer.Logic.HG_PR_TrendLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateLogic PlateLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLogic();
        Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic nodeuserLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateLineLogic PlateLineLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLineLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic PlateNodeLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic();
        Calrivan.SQLServer.Logic.HG_WF_PfileLogic PfileLogic = new Calrivan.SQLServer.Logic.HG_WF_PfileLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic fileRelevanceLogic = new Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic();

        SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();

        //实例化数据集
        DataTable dtInfo = new DataTable();

        #region DataGridView分页
        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitDataSet()
        {
            int intNum = 0;
            try
            {
                intNum = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                intNum = 20;
                txtPage.Text = intNum.ToString();
            }
            if (intNum <= 0)
            {
                intNum = 20;
                txtPage.Text = intNum.ToString();
            }
            pageSize = intNum;
            nMax = dtInfo.Rows.Count;
            pageCount = nMax / pageSize;//页码
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }

            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }

        int pageSize;
        int nMax;
        int pageCount;
        int pageCurrent;
        int nCurrent;

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            int nBegin, nEnd;
            DataTable dtNew;
            dtNew = dtInfo.Clone();
            if (pageCurrent == pageCount)
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }
            nBegin = nCurrent;
            lblCount.Text = "/" + pageCount.ToString();
            txtNum.Text = Convert.ToString(pageCurrent);

            if (dtInfo.Rows.Count > 0)
            {
                for (int i = nBegin; i < nEnd; i++)
                {
                    dtNew.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;
                }
            }

            grdOrganized.AutoGenerateColumns = false;
            grdOrganized.DataSource = dtNew;
        }

        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Key=13是回车
            if (e.KeyChar == '\r')
            {
                InitDataSet();
            }
        }

        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton lbtn = (ToolStripButton)sender;
            if (lbtn.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (lbtn.Name == "btnPrevious")
            {
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (lbtn.Name == "btnNext")
            {
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (lbtn.Name == "btnLast")
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }
        #endregion
    }
}
