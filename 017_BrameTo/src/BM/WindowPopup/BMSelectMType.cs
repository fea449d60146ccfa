/*
 * Shows material categories in a read-only grid for the user to pick one. On load and on each
 * magnifier click, the grid is refilled from icl.SelctMtype. For that call, the shared
 * Session.GetcfgString is set to the "erpcfg" entry of strErpCfg, then set to the "vdmcfg" entry
 * afterwards. A double-click copies the current row's first two cells into Session.strBmTCode and
 * strBmTName and closes the form, so the choice is handed over through those static fields rather
 * than through the form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BrameTo.WindowPopup;
using BrameTo.Properties;
using Microsoft.VisualBasic;
using BrameTo.BM.WindowPopup;
using Calrivan.SQLServer.Logic;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 物料类型选择界面
    /// </summary>
   public class BMSelectMType:BasicForm1
    {
        /// <summary>
        /// Query object shared by the load and search handlers; both call SelctMtype and bind its
        /// result directly as the grid's data source.
        /// </summary>
        InventoryClassLogic icl=new InventoryClassLogic();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dg_mType;
        private BasicTextBox txt_Serch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pic_Serch;
        /// <summary>
        /// Column order matters: the double-click handler reads Cells[0] and Cells[1], which are
        /// this column (bound to cInvCCode) and cName (bound to cInvCName).
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLevel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cClevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPCode;

 #region Constractor

       public BMSelectMType()
       {
           InitializeComponent();
       }
        #endregion
 
 #region Event Methods

       /// <summary>
       /// Runs after InitializeComponent, so the styles set here replace the designer's; for
       /// example, the row height of 23 becomes 20.
       /// </summary>
       private void BMSelectMType_Load(object sender, EventArgs e)
       {
           #region dataGridView 样式

           // With this off, binding shows only the five designer columns, matched to result fields
           // by DataPropertyName, instead of adding a column for every field.
           dg_mType.AutoGenerateColumns = false;
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
           //*****************DataGridView控件使用的属性*****************
           dg_mType.AllowUserToAddRows = false;         ///禁止用户添加行
           dg_mType.AllowUserToDeleteRows = false;      ///禁止用户删除行
           dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
           dg_mType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
           dg_mType.BackgroundColor = System.Drawing.Color.White;
           dg_mType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           dg_mType.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
           dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
           dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle.ForeColor = System.Drawing.Color.Navy;
           dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dg_mType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
           dg_mType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
           dg_mType.EnableHeadersVisualStyles = false;
           dg_mType.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
           dg_mType.ReadOnly = true;
           dg_mType.RowHeadersVisible = false;
           dg_mType.RowTemplate.Height = 20;
           dg_mType.RowTemplate.ReadOnly = true;
           #endregion
           // SelctMtype runs while GetcfgString holds the "erpcfg" entry, with an empty filter for
           // the first fill; the line after the query sets the value back to the "vdmcfg" entry.
           SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
           dg_mType.DataSource = icl.SelctMtype("");
           SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
       }

       /// <summary>
       /// Uses the same set-query-restore sequence as the load handler, with the text box's Texts
       /// as the filter; the search runs only when the magnifier is clicked, not while typing.
       /// </summary>
       private void pic_Serch_Click(object sender, EventArgs e)
       {
           SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
           dg_mType.DataSource = icl.SelctMtype(txt_Serch.Texts);
           SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
       }

       private void dg_mType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
       {
           // A double-click on an empty grid has no current row; returning leaves the session
           // fields unchanged and the form open.
           if (dg_mType.CurrentRow == null)
           {
               return;
           }
           // By designer column order, Cells[0] is cCode and Cells[1] is cName, so reordering the
           // columns changes which values are handed back.
           SQLServer.Session.Session.strBmTCode = dg_mType.CurrentRow.Cells[0].Value.ToString();
           SQLServer.Session.Session.strBmTName = dg_mType.CurrentRow.Cells[1].Value.ToString();
           // The session fields are written before closing, so they already hold the choice when
           // the form is gone.
           this.Close();
       }

        #endregion

        #region Windows Form Designer generated code

       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       /// <summary>
       /// The grid is docked to the bottom at 284 px high, under a 31 px strip holding the label,
       /// search box and magnifier; with MultiSelect off and full-row selection, one whole row is
       /// selected at a time.
       /// </summary>
       private void InitializeComponent()
       {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMSelectMType));
           this.dg_mType = new System.Windows.Forms.DataGridView();
           this.cCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.cLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.cClevel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
           this.cPCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.txt_Serch = new BasicTextBox();
           this.label1 = new System.Windows.Forms.Label();
           this.pic_Serch = new System.Windows.Forms.PictureBox();
           ((System.ComponentModel.ISupportInitialize)(this.dg_mType)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pic_Serch)).BeginInit();
           this.SuspendLayout();
           // 
           // dg_mType
           // 
           this.dg_mType.AllowUserToAddRows = false;
           this.dg_mType.AllowUserToDeleteRows = false;
           this.dg_mType.AllowUserToResizeRows = false;
           this.dg_mType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
           this.cCode,
           this.cName,
           this.cLevel,
           this.cClevel,
           this.cPCode});
           this.dg_mType.Dock = System.Windows.Forms.DockStyle.Bottom;
           this.dg_mType.Location = new System.Drawing.Point(0, 31);
           this.dg_mType.MultiSelect = false;
           this.dg_mType.Name = "dg_mType";
           this.dg_mType.ReadOnly = true;
           this.dg_mType.RowTemplate.Height = 23;
           this.dg_mType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.dg_mType.Size = new System.Drawing.Size(516, 284);
           this.dg_mType.TabIndex = 0;
           this.dg_mType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_mType_CellDoubleClick);
           // 
           // cCode
           // 
           this.cCode.DataPropertyName = "cInvCCode";
           this.cCode.HeaderText = "物料大类编码";
           this.cCode.Name = "cCode";
           this.cCode.ReadOnly = true;
           // 
           // cName
           // 
           this.cName.DataPropertyName = "cInvCName";
           this.cName.HeaderText = "物料大类名称";
           this.cName.Name = "cName";
           this.cName.ReadOnly = true;
           // 
           // cLevel
           // 
           this.cLevel.DataPropertyName = "iInvCGrade";
           this.cLevel.HeaderText = "编码层级";
           this.cLevel.Name = "cLevel";
           this.cLevel.ReadOnly = true;
           this.cLevel.Width = 78;
           // 
           // cClevel
           // 
           this.cClevel.DataPropertyName = "bInvCEnd";
           this.cClevel.HeaderText = "是否末级";
           this.cClevel.Name = "cClevel";
           this.cClevel.ReadOnly = true;
           this.cClevel.Width = 78;
           // 
           // cPCode
           // 
           this.cPCode.DataPropertyName = "cBarCode";
           this.cPCode.HeaderText = "对应条形码";
           this.cPCode.Name = "cPCode";
           this.cPCode.ReadOnly = true;
           // 
           // txt_Serch
           // 
           this.txt_Serch.BackColor = System.Drawing.Color.Transparent;
           this.txt_Serch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.txt_Serch.IfWordWrap = false;
           this.txt_Serch.IsPass = false;
           this.txt_Serch.Location = new System.Drawing.Point(88, 3);
           this.txt_Serch.Multi = false;
           this.txt_Serch.Name = "txt_Serch";
           this.txt_Serch.ReadOn = false;
           this.txt_Serch.Size = new System.Drawing.Size(150, 22);
           this.txt_Serch.TabIndex = 4;
           this.txt_Serch.Texts = "";
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Location = new System.Drawing.Point(9, 9);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(77, 12);
           this.label1.TabIndex = 2;
           this.label1.Text = "搜索物料类型";
           // 
           // pic_Serch
           // 
           this.pic_Serch.Cursor = System.Windows.Forms.Cursors.Hand;
           this.pic_Serch.Image = BrameTo.Properties.Resources.magnifier;
           this.pic_Serch.Location = new System.Drawing.Point(244, 5);
           this.pic_Serch.Name = "pic_Serch";
           this.pic_Serch.Size = new System.Drawing.Size(17, 18);
           this.pic_Serch.TabIndex = 3;
           this.pic_Serch.TabStop = false;
           this.pic_Serch.Click += new System.EventHandler(this.pic_Serch_Click);
           // 
           // BMSelectMType
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackColor = System.Drawing.Color.AliceBlue;
           this.ClientSize = new System.Drawing.Size(516, 315);
           this.Controls.Add(this.pic_Serch);
           this.Controls.Add(this.label1);
           this.Controls.Add(this.txt_Serch);
           this.Controls.Add(this.dg_mType);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
           this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
           this.MaximizeBox = false;
           this.MinimizeBox = false;
           this.Name = "BMSelectMType";
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
           this.Text = "物料类型";
           this.Load += new System.EventHandler(this.BMSelectMType_Load);
           ((System.ComponentModel.ISupportInitialize)(this.dg_mType)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pic_Serch)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();
       }

        #endregion
    }
}
