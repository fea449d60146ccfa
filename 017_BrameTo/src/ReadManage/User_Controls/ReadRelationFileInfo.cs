/*
 * Shows the documents linked to the read record whose id is held in the session, and lets the user
 * add, delete, locate or open those links. FillGrv loads the relation rows for the session ReadId
 * and takes the other end of each relation as a file id. It looks up each file and binds a string
 * table of the results to the grid. Add and delete reload the grid after a change, while locate
 * and open read the current row's file_path cell. The session ReadId is the shared state every
 * load depends on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BrameTo.ReadManage;

using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer;
using SQLServer.Session;

namespace BrameTo.ReadManage.User_Controls
{
    public class ReadRelationFileInfo : UserControl
    {
        public ReadRelationFileInfo()
        {
            InitializeComponent();

            // The grid is filled before the permission check; with no ReadId in the session
            // FillGrv does nothing and the grid stays empty.
            this.FillGrv();

            this.Name = "ReadRelationFileInfo";
            // Only the add and delete buttons are disabled; locate, open and refresh stay usable
            // without the modify right.
            if (!ReadPerm.SysTab("RMReadModify"))
            {
                btnAddRelevance.Enabled = false;
                btnDelRelevance.Enabled = false;
            }
        }

        /// <summary>
        /// Used both to load relations in FillGrv and to delete one in the delete handler.
        /// </summary>
        HG_Read_RelationLogic relationLogic = new HG_Read_RelationLogic();
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        /// <summary>
        /// Used in FillGrv to fill a file entity for each related file id.
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        PubMethod se = new PubMethod();

        /// <summary>
        /// 绑定关联文件
        /// </summary>
        public void FillGrv()
        {
            if (!string.IsNullOrEmpty(SQLServer.Session.Session.ReadId))
            {
                // ReadId must parse as an integer here, since Convert.ToInt32 throws on
                // non-numeric text.
                DataTable dtRelevance = this.relationLogic.GetRelationByRId(Convert.ToInt32(SQLServer.Session.Session.ReadId), 1);

                // Column names match the grid columns' DataPropertyName values, so binding places
                // each value in the right column.
                DataTable newTabl = new DataTable();
                newTabl.Columns.Add("ID", Type.GetType("System.String"));
                newTabl.Columns.Add("FileName", Type.GetType("System.String"));
                newTabl.Columns.Add("file_path");
                newTabl.Columns.Add("InsertDatetime", Type.GetType("System.String"));
                newTabl.Columns.Add("RID");
                newTabl.Columns.Add("FCTime", Type.GetType("System.String"));

                DataRow newrow;
                int FID;
                HG_dms_fileEntity fileEntity;
                foreach (DataRow dr in dtRelevance.Rows)
                {
                    newrow = newTabl.NewRow();

                    // A relation joins two ids, and whichever one is not the current read id is
                    // the file. With ReadId 7: RID1 7 and RID2 42 give 42, and RID1 42 and RID2 7
                    // also give 42.
                    FID = Convert.ToInt32(dr["RID1"]) == Convert.ToInt32(SQLServer.Session.Session.ReadId) ? Convert.ToInt32(dr["RID2"]) : Convert.ToInt32(dr["RID1"]);
                    // A new entity for each row keeps one file's fields from carrying into the
                    // next row.
                    fileEntity = new HG_dms_fileEntity();

                    this.fileLogic.SelectCommandReader(fileEntity, FID);

                    // The relation's own key goes into the hidden RID column, which the delete
                    // handler reads.
                    newrow["RID"] = dr["ID"].ToString();
                    newrow["ID"] = FID.ToString();
                    newrow["FileName"] = fileEntity.file_name;
                    newrow["FCTime"] = fileEntity.file_createTime;
                    newrow["file_path"] = fileEntity.file_path;
                    newrow["InsertDatetime"] = dr["InsertDatetime"].ToString();

                    newTabl.Rows.Add(newrow);
                }

                this.grv_readInfolist.DataSource = newTabl;
                // After a reload no row is selected, so delete, locate and open return early until
                // the user picks a row.
                this.grv_readInfolist.ClearSelection();

            }
        }

        /// <summary>
        /// 添加关联
        /// </summary>
        private void btnAddRelevance_Click(object sender, EventArgs e)
        {
            FileRelevance relevance = new FileRelevance();
            relevance.opearType = "read";
            relevance.ShowDialog();

            // The grid is reloaded only when the dialog closes with OK.
            if (relevance.DialogResult == DialogResult.OK)
            {
                this.FillGrv();
            }
        }

        /// <summary>
        /// 删除关联
        /// </summary>
        private void btnDelRelevance_Click(object sender, EventArgs e)
        {
            if (this.grv_readInfolist.SelectedRows.Count == 0)
            {
                return;
            }

            // With MultiSelect off and full-row selection, the current cell's row is the one
            // selected row.
            string RID = this.grv_readInfolist.Rows[this.grv_readInfolist.CurrentCell.RowIndex].Cells["RID"].Value.ToString();

            if (!string.IsNullOrEmpty(RID))
            {
                int ret = this.relationLogic.DeleteRelationById(Convert.ToInt32(RID));

                // Any nonzero result counts as a deletion and triggers a reload.
                if (ret != 0)
                {
                    this.FillGrv();
                }
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        private void btnPositioning_Click(object sender, EventArgs e)
        {
            // Sets the main form's model to "doc", runs its tab click, then has its index locate
            // the row's file path in the tree; any exception, including a host form that is not
            // HGMainInterface, is ignored.
            try
            {
                if (this.grv_readInfolist.SelectedRows.Count == 0)
                {
                    return;
                }
                (this.Parent.FindForm() as HGMainInterface).SelectModel = "doc";
                (this.Parent.FindForm() as HGMainInterface).TabClick();

                (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(this.grv_readInfolist.Rows[this.grv_readInfolist.CurrentCell.RowIndex].Cells["file_path"].Value.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// 外部打开
        /// </summary>
        private void btnRelevanceOutOpen_Click(object sender, EventArgs e)
        {
            // Passes the selected row's file path to OutOpen; any exception is ignored.
            try
            {
                if (this.grv_readInfolist.SelectedRows.Count == 0)
                {
                    return;
                }
                string dgvValue = this.grv_readInfolist.Rows[this.grv_readInfolist.CurrentCell.RowIndex].Cells["file_path"].Value.ToString();
                se.OutOpen(dgvValue, 0);
            }
            catch
            {
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The refresh button calls FillGrv directly through a lambda.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.basicPanel1 = new BasicPanel();
            this.basicPanel3 = new BasicPanel();
            this.grv_readInfolist = new System.Windows.Forms.DataGridView();
            this.basicPanel2 = new BasicPanel();
            this.Relevancetool = new System.Windows.Forms.ToolStrip();
            this.btnAddRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnDelRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnPositioning = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceOutOpen = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceRefresh = new System.Windows.Forms.ToolStripButton();
            this.RID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.file_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicPanel1.SuspendLayout();
            this.basicPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).BeginInit();
            this.basicPanel2.SuspendLayout();
            this.Relevancetool.SuspendLayout();
            this.SuspendLayout();
            // 
            // basicPanel1
            // 
            this.basicPanel1.BackColor = System.Drawing.Color.White;
            this.basicPanel1.Controls.Add(this.basicPanel3);
            this.basicPanel1.Controls.Add(this.basicPanel2);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(698, 167);
            this.basicPanel1.TabIndex = 0;
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.grv_readInfolist);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel3.Location = new System.Drawing.Point(0, 27);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(698, 140);
            this.basicPanel3.TabIndex = 36;
            // 
            // grv_readInfolist
            // 
            this.grv_readInfolist.AllowUserToAddRows = false;
            this.grv_readInfolist.AllowUserToDeleteRows = false;
            this.grv_readInfolist.AllowUserToResizeRows = false;
            this.grv_readInfolist.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_readInfolist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grv_readInfolist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RID,
            this.ID,
            this.FileName,
            this.InsertDatetime,
            this.FCTime,
            this.file_path});
            this.grv_readInfolist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grv_readInfolist.GridColor = System.Drawing.Color.White;
            this.grv_readInfolist.Location = new System.Drawing.Point(0, 0);
            this.grv_readInfolist.MultiSelect = false;
            this.grv_readInfolist.Name = "grv_readInfolist";
            this.grv_readInfolist.ReadOnly = true;
            this.grv_readInfolist.RowHeadersVisible = false;
            this.grv_readInfolist.RowTemplate.Height = 23;
            this.grv_readInfolist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_readInfolist.Size = new System.Drawing.Size(698, 140);
            this.grv_readInfolist.TabIndex = 34;
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.Relevancetool);
            this.basicPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel2.Location = new System.Drawing.Point(0, 0);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(698, 27);
            this.basicPanel2.TabIndex = 35;
            // 
            // Relevancetool
            // 
            this.Relevancetool.BackColor = System.Drawing.Color.Transparent;
            this.Relevancetool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Relevancetool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddRelevance,
            this.btnDelRelevance,
            this.btnPositioning,
            this.btnRelevanceOutOpen,
            this.btnRelevanceRefresh});
            this.Relevancetool.Location = new System.Drawing.Point(0, 0);
            this.Relevancetool.Name = "Relevancetool";
            this.Relevancetool.Size = new System.Drawing.Size(698, 25);
            this.Relevancetool.TabIndex = 8;
            this.Relevancetool.Text = "toolStrip1";
            // 
            // btnAddRelevance
            // 
            this.btnAddRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnAddRelevance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddRelevance.Name = "btnAddRelevance";
            this.btnAddRelevance.Size = new System.Drawing.Size(76, 22);
            this.btnAddRelevance.Text = "添加关联";
            this.btnAddRelevance.Click += new System.EventHandler(this.btnAddRelevance_Click);
            // 
            // btnDelRelevance
            // 
            this.btnDelRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnDelRelevance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelRelevance.Name = "btnDelRelevance";
            this.btnDelRelevance.Size = new System.Drawing.Size(76, 22);
            this.btnDelRelevance.Text = "删除关联";
            this.btnDelRelevance.Click += new System.EventHandler(this.btnDelRelevance_Click);
            // 
            // btnPositioning
            // 
            this.btnPositioning.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnPositioning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPositioning.Name = "btnPositioning";
            this.btnPositioning.Size = new System.Drawing.Size(52, 22);
            this.btnPositioning.Text = "定位";
            this.btnPositioning.Click += new System.EventHandler(this.btnPositioning_Click);
            // 
            // btnRelevanceOutOpen
            // 
            this.btnRelevanceOutOpen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnRelevanceOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelevanceOutOpen.Name = "btnRelevanceOutOpen";
            this.btnRelevanceOutOpen.Size = new System.Drawing.Size(52, 22);
            this.btnRelevanceOutOpen.Text = "打开";
            this.btnRelevanceOutOpen.Click += new System.EventHandler(this.btnRelevanceOutOpen_Click);
            // 
            // btnRelevanceRefresh
            // 
            this.btnRelevanceRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRelevanceRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelevanceRefresh.Name = "btnRelevanceRefresh";
            this.btnRelevanceRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRelevanceRefresh.Text = "刷新";
            this.btnRelevanceRefresh.Click += new System.EventHandler((s, ev) => this.FillGrv());
            // 
            // RID
            // 
            this.RID.DataPropertyName = "RID";
            this.RID.HeaderText = "RID";
            this.RID.Name = "RID";
            this.RID.ReadOnly = true;
            this.RID.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ID.DefaultCellStyle = dataGridViewCellStyle2;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 50;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "文档名称";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 220;
            // 
            // InsertDatetime
            // 
            this.InsertDatetime.DataPropertyName = "InsertDatetime";
            this.InsertDatetime.HeaderText = "关联时间";
            this.InsertDatetime.Name = "InsertDatetime";
            this.InsertDatetime.ReadOnly = true;
            this.InsertDatetime.Width = 120;
            // 
            // FCTime
            // 
            this.FCTime.DataPropertyName = "FCTime";
            this.FCTime.HeaderText = "创建时间";
            this.FCTime.Name = "FCTime";
            this.FCTime.ReadOnly = true;
            // 
            // file_path
            // 
            this.file_path.DataPropertyName = "file_path";
            this.file_path.HeaderText = "文件路径";
            this.file_path.Name = "file_path";
            this.file_path.ReadOnly = true;
            // 
            // ReadRelationFileInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel1);
            this.Name = "ReadRelationFileInfo";
            this.Size = new System.Drawing.Size(698, 167);
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).EndInit();
            this.basicPanel2.ResumeLayout(false);
            this.basicPanel2.PerformLayout();
            this.Relevancetool.ResumeLayout(false);
            this.Relevancetool.PerformLayout();
            this.ResumeLayout(false);
        }

        private BasicPanel basicPanel1;
        private System.Windows.Forms.DataGridView grv_readInfolist;
        private BasicPanel basicPanel2;
        private System.Windows.Forms.ToolStrip Relevancetool;
        private System.Windows.Forms.ToolStripButton btnAddRelevance;
        private System.Windows.Forms.ToolStripButton btnDelRelevance;
        private System.Windows.Forms.ToolStripButton btnRelevanceOutOpen;
        private System.Windows.Forms.ToolStripButton btnRelevanceRefresh;
        private BasicPanel basicPanel3;
        private System.Windows.Forms.ToolStripButton btnPositioning;
        /// <summary>
        /// Hidden column holding the relation key, used by delete.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FCTime;
        /// <summary>
        /// Holds the file path used by the locate and open buttons.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn file_path;
    }
}
