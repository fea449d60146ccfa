/*
 * Lists the archives linked to the archive in Session.ReadId and lets the user add, delete, open
 * or reload those links. For each relation row, FillGrv works out which side is the other archive,
 * loads that archive's details and binds one display row per link to the grid; each toolbar action
 * that changes data ends by calling FillGrv again. Every grid row carries two ids: the hidden RID
 * is the relation row, used for deleting, and the visible ID is the linked archive, used for
 * opening. Users without the RMReadModify permission get the add and delete buttons disabled,
 * while open and refresh stay available.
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
    public class ReadRelationReadInfo : UserControl
    {
        HG_Read_RelationLogic relationLogic = new HG_Read_RelationLogic();//关联逻辑层
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();//档案逻辑层

        public ReadRelationReadInfo()
        {
            InitializeComponent();//组件初始化
            FillGrv();//加载数据
            this.Name = "ReadRelationReadInfo";//修改名称

            //权限控制...............................
            if (!ReadPerm.SysTab("RMReadModify"))//判断是否具有修改的权限
            {
                btnAddRelevance.Enabled = false;//添加关联
                btnDelRelevance.Enabled = false;//删除关联
            }
            
            //权限控制...............................
        }

        //加载数据源
        public void FillGrv()
        {
            if (!string.IsNullOrEmpty(Session.ReadId))//档案Id
            {
                //rid与传过来档案的Id相同的对应的RID1，RID2
                DataTable dt = relationLogic.GetRelationByRId(Convert.ToInt32(Session.ReadId), 0);


                DataTable mydt = new DataTable();
                mydt.Columns.Add("ID", System.Type.GetType("System.String"));   //档案Id
                mydt.Columns.Add("FileName", System.Type.GetType("System.String")); //档案名称
                mydt.Columns.Add("RID", System.Type.GetType("System.String"));  //关联表的Id
                mydt.Columns.Add("ReadNo", System.Type.GetType("System.String")); //档案编号
                mydt.Columns.Add("ReadType", System.Type.GetType("System.String")); //档案类型

                mydt.Columns.Add("ReadSum", System.Type.GetType("System.String")); //档案总数
                mydt.Columns.Add("ReadLendSum", System.Type.GetType("System.String"));//借出数
                mydt.Columns.Add("ReadScrappedSum", System.Type.GetType("System.String")); //档案销毁数
                mydt.Columns.Add("ReadState", System.Type.GetType("System.String"));//档案状态

                mydt.Columns.Add("InsertDatetime", System.Type.GetType("System.String")); //创建时间


                foreach (DataRow dr in dt.Rows)  
                {
                    DataRow ndr = mydt.NewRow();
                    //循环关联，找到档案Id不相同的那个id 即被关联的档案Id
                    int id = Convert.ToInt32(dr["RID1"]) == Convert.ToInt32(Session.ReadId)
                        ? Convert.ToInt32(dr["RID2"]) : Convert.ToInt32(dr["RID1"]);

                    //通过Id找到该档案信息
                    HG_Read_ReadInfo ReadEntity = new HG_Read_ReadInfo();
                    // GetReadInfoById fills ReadEntity in place, and its fields are read straight
                    // afterwards.
                    readInfoLogic.GetReadInfoById(ReadEntity, id);

                    ndr["RID"] = dr["ID"].ToString();//关联表的Id
                    ndr["ID"] = id.ToString();//档案的Id
                    ndr["FileName"] = ReadEntity.ReadName;//档案名称
                    ndr["ReadNo"] = ReadEntity.ReadNo; //档案编号
                    ndr["ReadType"] = ReadEntity.ReadType;//档案类型

                    // This value is shown under the 剩余数量 header, so the ReadSum column holds the
                    // remainder, not the total: a total of 10 with 3 lent and 1 scrapped shows 6.
                    ndr["ReadSum"] = ReadEntity.ReadSum - ReadEntity.ReadLendSum - ReadEntity.ReadScrappedSum;   //剩余数 = 档案总数 -借出 -销毁
                    ndr["ReadLendSum"] = ReadEntity.ReadLendSum; //借出数
                    ndr["ReadScrappedSum"] = ReadEntity.ReadScrappedSum; //销毁数
                    // Any state other than 1 or 2, including 0, is shown as 可借阅.
                    switch (ReadEntity.ReadState.ToString())//档案状态
                    {
                        case "0":
                            ndr["ReadState"] = "可借阅";
                            break;
                        case "1":
                            ndr["ReadState"] = "不可借阅";
                            break;
                        case "2":
                            ndr["ReadState"] = "特殊状态";
                            break;
                        default:
                            ndr["ReadState"] = "可借阅";
                            break;
                    }
                    ndr["InsertDatetime"] = dr["InsertDatetime"].ToString();//创建时间

                    mydt.Rows.Add(ndr);
                }
                grv_readInfolist.DataSource = mydt;//加载数据
                // Clearing any selection left by binding means delete and open return at once
                // until the user picks a row.
                grv_readInfolist.ClearSelection();
            }
        }





        //增加档案关联
        private void btnAddRelevance_Click(object sender, EventArgs e)
        {
            // The dialog is modal; the list reloads only when it closes with OK, so a cancelled
            // dialog leaves the grid as it was.
            addRelationReadInfo addRelationReadInfo = new addRelationReadInfo();
            addRelationReadInfo.operaType = "add";
            addRelationReadInfo.ShowDialog();
            if (addRelationReadInfo.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                FillGrv();//加载数据
            }
        }


        //删除档案关联
        private void btnDelRelevance_Click(object sender, EventArgs e)
        {
            if (grv_readInfolist.SelectedRows.Count == 0)// 判断是否指定了行
            {
                return;
            }
            // Reads the hidden RID column, which is the relation row id, from the row that holds
            // the current cell.
            string RID = grv_readInfolist.Rows[grv_readInfolist.CurrentCell.RowIndex].Cells["RID"].Value.ToString(); // 得到关联Id
            if (!string.IsNullOrEmpty(RID))
            {
                int Result = relationLogic.DeleteRelationById(Convert.ToInt32(RID));//根据Id删除  
                // A zero result is treated as nothing deleted, and the grid is left unchanged.
                if (Result != 0)//删除成功！
                {
                    FillGrv();//加载数据
                }
            }
        }


        //刷新档案关联
        private void btnRelevanceRefresh_Click(object sender, EventArgs e)
        {
            FillGrv();
        }


        //打开档案关联
        private void btnRelevanceOutOpen_Click(object sender, EventArgs e)
        {
            if (grv_readInfolist.SelectedRows.Count == 0)// 判断是否指定了行
            {
                return;
            }
            // ID here is the linked archive's id, not the relation id that delete uses.
            string ID = grv_readInfolist.Rows[grv_readInfolist.CurrentCell.RowIndex].Cells["ID"].Value.ToString();//得到关联档案Id
            if (!string.IsNullOrEmpty(ID))
            {
                ReadInfoPage readInfoPage = new ReadInfoPage();
                readInfoPage.rid = Convert.ToInt32(ID);
                // operateType is set through the type name, so it is static and shared by every
                // ReadInfoPage instance.
                ReadInfoPage.operateType = "select";
                readInfoPage.ShowDialog();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.basicPanel1 = new BrameTo.BasicPanel();
            this.basicPanel3 = new BrameTo.BasicPanel();
            this.grv_readInfolist = new System.Windows.Forms.DataGridView();
            this.RID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadLendSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadScrappedSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicPanel2 = new BrameTo.BasicPanel();
            this.Relevancetool = new System.Windows.Forms.ToolStrip();
            this.btnAddRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnDelRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceOutOpen = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceRefresh = new System.Windows.Forms.ToolStripButton();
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
            this.ReadNo,
            this.FileName,
            this.ReadType,
            this.ReadSum,
            this.ReadLendSum,
            this.ReadScrappedSum,
            this.ReadState,
            this.InsertDatetime});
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
            // ReadNo
            // 
            this.ReadNo.DataPropertyName = "ReadNo";
            this.ReadNo.HeaderText = "档案编号";
            this.ReadNo.Name = "ReadNo";
            this.ReadNo.ReadOnly = true;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "档案名称";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 220;
            // 
            // ReadType
            // 
            this.ReadType.DataPropertyName = "ReadType";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadType.DefaultCellStyle = dataGridViewCellStyle3;
            this.ReadType.HeaderText = "档案类型";
            this.ReadType.Name = "ReadType";
            this.ReadType.ReadOnly = true;
            // 
            // ReadSum
            // 
            this.ReadSum.DataPropertyName = "ReadSum";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadSum.DefaultCellStyle = dataGridViewCellStyle4;
            this.ReadSum.HeaderText = "剩余数量";
            this.ReadSum.Name = "ReadSum";
            this.ReadSum.ReadOnly = true;
            // 
            // ReadLendSum
            // 
            this.ReadLendSum.DataPropertyName = "ReadLendSum";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadLendSum.DefaultCellStyle = dataGridViewCellStyle5;
            this.ReadLendSum.HeaderText = "借出数量";
            this.ReadLendSum.Name = "ReadLendSum";
            this.ReadLendSum.ReadOnly = true;
            // 
            // ReadScrappedSum
            // 
            this.ReadScrappedSum.DataPropertyName = "ReadScrappedSum";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadScrappedSum.DefaultCellStyle = dataGridViewCellStyle6;
            this.ReadScrappedSum.HeaderText = "销毁数量";
            this.ReadScrappedSum.Name = "ReadScrappedSum";
            this.ReadScrappedSum.ReadOnly = true;
            // 
            // ReadState
            // 
            this.ReadState.DataPropertyName = "ReadState";
            this.ReadState.HeaderText = "档案状态";
            this.ReadState.Name = "ReadState";
            this.ReadState.ReadOnly = true;
            // 
            // InsertDatetime
            // 
            this.InsertDatetime.DataPropertyName = "InsertDatetime";
            this.InsertDatetime.HeaderText = "关联时间";
            this.InsertDatetime.Name = "InsertDatetime";
            this.InsertDatetime.ReadOnly = true;
            this.InsertDatetime.Width = 120;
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
            this.btnRelevanceOutOpen,
            this.btnRelevanceRefresh});
            this.Relevancetool.Location = new System.Drawing.Point(0, 0);
            this.Relevancetool.Name = "Relevancetool";
            this.Relevancetool.Size = new System.Drawing.Size(698, 25);
            this.Relevancetool.TabIndex = 7;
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
            this.btnRelevanceRefresh.Click += new System.EventHandler(this.btnRelevanceRefresh_Click);
            // 
            // ReadRelationReadInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel1);
            this.Name = "ReadRelationReadInfo";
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

        private System.ComponentModel.IContainer components = null;
        private BrameTo.BasicPanel basicPanel1;
        /// <summary>
        /// Its columns bind by DataPropertyName to the columns FillGrv adds to mydt, so renaming
        /// one side breaks the binding.
        /// </summary>
        private System.Windows.Forms.DataGridView grv_readInfolist;
        private BrameTo.BasicPanel basicPanel3;
        private BrameTo.BasicPanel basicPanel2;
        private System.Windows.Forms.ToolStrip Relevancetool;
        private System.Windows.Forms.ToolStripButton btnAddRelevance;
        private System.Windows.Forms.ToolStripButton btnDelRelevance;
        private System.Windows.Forms.ToolStripButton btnRelevanceOutOpen;
        private System.Windows.Forms.ToolStripButton btnRelevanceRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn RID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadLendSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadScrappedSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadState;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertDatetime;

    }
}
