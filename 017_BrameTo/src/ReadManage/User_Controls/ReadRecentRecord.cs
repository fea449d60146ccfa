/*
 * Shows up to ten recent borrowing records for the archive whose id is held in Session.ReadId. The
 * constructor builds the designer layout and then calls FillGrv. FillGrv asks the read-record
 * logic for the records, looks up each record's archive name through the relation logic and the
 * borrower's real name through the user logic, and binds the resulting table to the grid. Because
 * FillGrv is public, a host can call it again to reload after Session.ReadId changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServer.Session;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 最近借阅记录
    /// </summary>
    public class ReadRecentRecord : UserControl
    {
        HG_Read_ReadRecordLogic readRecordLogic = new HG_Read_ReadRecordLogic();
        HG_Read_RelationLogic relationLogic = new HG_Read_RelationLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();

        public ReadRecentRecord()
        {
            InitializeComponent();
            this.Name = "ReadRecentRecord";//修改名称
            FillGrv();//加载数据
        }

        //加载数据 10
        public void FillGrv()
        {
            // With no archive selected, the grid keeps whatever it showed before, because nothing
            // is cleared.
            if (!string.IsNullOrEmpty(Session.ReadId))//档案Id
            {
                System.Collections.Hashtable hash = new System.Collections.Hashtable();
                // These are the query parameters for GetReadRecorSum10ByReadId: Top caps the
                // result at 10 rows, Rid is the archive, and State is passed as 5.
                hash["Top"] = 10;
                hash["Rid"] = Session.ReadId;//档案的ID
                hash["State"] = 5;
                DataTable sumdt = readRecordLogic.GetReadRecorSum10ByReadId(hash);//获取最近的档案借阅信息 10条

                // The column names must match the DataPropertyName of the designer columns, since
                // the grid binds by name; the ID column exists for binding but is hidden in the
                // grid.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", System.Type.GetType("System.String")); //借阅记录ID
                dt.Columns.Add("FileName", System.Type.GetType("System.String"));//档案名称
                dt.Columns.Add("ReadUserId", System.Type.GetType("System.String"));//借阅人
                dt.Columns.Add("InsertTime", System.Type.GetType("System.String"));//借阅时间
                foreach (DataRow dr in sumdt.Rows)//记录借阅信息
                {
                    DataRow ndr = dt.NewRow();
                    ndr["ID"] = dr["ID"].ToString();
                    ndr["FileName"] = relationLogic.GetRelationFileNameById(Convert.ToInt32(dr["ReadInfoId"]), "HG_Read_ReadInfo");

                    HG_oc_userEntity uEntity = new HG_oc_userEntity();
                    // SelectCommandReader fills the entity in place, so the ReadUserId column ends
                    // up showing user_realName rather than the numeric user id.
                    userLogic.SelectCommandReader(uEntity, Convert.ToInt32(dr["ReadUserId"]));//借阅人
                    ndr["ReadUserId"] = uEntity.user_realName;
                    // The format drops seconds and uses a 24-hour clock, so a record made at half
                    // past two in the afternoon shows its time as 14:30.
                    ndr["InsertTime"] =Convert.ToDateTime(dr["InsertTime"]).ToString("yyyy/MM/dd HH:mm"); //借阅时间
                    dt.Rows.Add(ndr);
                }
                grv_readInfolist.DataSource = dt;//加载数据
            }
        }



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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.basicPanel1 = new BrameTo.BasicPanel();
            this.grv_readInfolist = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).BeginInit();
            this.SuspendLayout();
            // 
            // basicPanel1
            // 
            this.basicPanel1.BackColor = System.Drawing.Color.White;
            this.basicPanel1.Controls.Add(this.grv_readInfolist);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(698, 167);
            this.basicPanel1.TabIndex = 1;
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
            this.ID,
            this.FileName,
            this.ReadUserId,
            this.InsertTime});
            this.grv_readInfolist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grv_readInfolist.GridColor = System.Drawing.Color.White;
            this.grv_readInfolist.Location = new System.Drawing.Point(0, 0);
            this.grv_readInfolist.MultiSelect = false;
            this.grv_readInfolist.Name = "grv_readInfolist";
            this.grv_readInfolist.ReadOnly = true;
            this.grv_readInfolist.RowHeadersVisible = false;
            this.grv_readInfolist.RowTemplate.Height = 23;
            this.grv_readInfolist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_readInfolist.Size = new System.Drawing.Size(698, 167);
            this.grv_readInfolist.TabIndex = 34;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ID.DefaultCellStyle = dataGridViewCellStyle2;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 50;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "档案名称";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 220;
            // 
            // ReadUserId
            // 
            this.ReadUserId.DataPropertyName = "ReadUserId";
            this.ReadUserId.HeaderText = "借阅人";
            this.ReadUserId.Name = "ReadUserId";
            this.ReadUserId.ReadOnly = true;
            this.ReadUserId.Width = 120;
            // 
            // InsertTime
            // 
            this.InsertTime.DataPropertyName = "InsertTime";
            this.InsertTime.HeaderText = "借阅时间";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.ReadOnly = true;
            this.InsertTime.Width = 120;
            // 
            // ReadRecentRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel1);
            this.Name = "ReadRecentRecord";
            this.Size = new System.Drawing.Size(698, 167);
            this.basicPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private BrameTo.BasicPanel basicPanel1;
        private System.Windows.Forms.DataGridView grv_readInfolist;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertTime;
    }
}
