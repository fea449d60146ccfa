/*
 * Shows a read-only list of departments fetched through DepartmentLogic and lets the user pick one
 * by double-clicking a row. On load the grid is styled, Session.GetcfgString is set to the
 * "erpcfg" entry for the query and then set back to "vdmcfg", and both Session result fields are
 * cleared. A double-click copies the current row's name and code into those Session fields and
 * closes the form, so the choice leaves the form only through Session.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using System.Data.SqlClient;
using Calrivan.SQLServer.Logic;

namespace BrameTo.BM.WindowPopup
{
    public partial class BMSelectDep : BrameTo.BasicForm1
    {

        /// <summary>
        /// Used once, in the load handler, for the department query.
        /// </summary>
        Calrivan.SQLServer.Logic.DepartmentLogic dep = new Calrivan.SQLServer.Logic.DepartmentLogic();

        public BMSelectDep()
        {
            
            InitializeComponent();

        }


        private void BMSelectMType_Load(object sender, EventArgs e)
        {
            // With automatic columns off, the grid shows only the two designer columns, each
            // filled from the data field named in its DataPropertyName.
            this.dg_mType.AutoGenerateColumns = false;
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            this.dg_mType.AllowUserToAddRows = false;
            this.dg_mType.AllowUserToDeleteRows = false;
            dataGridViewCellStyle18.BackColor = Color.LightCyan;
            this.dg_mType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dg_mType.BackgroundColor = Color.White;
            this.dg_mType.BorderStyle = BorderStyle.Fixed3D;
            this.dg_mType.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle19.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = Color.Navy;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            this.dg_mType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dg_mType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg_mType.EnableHeadersVisualStyles = false;
            this.dg_mType.GridColor = SystemColors.GradientInactiveCaption;
            this.dg_mType.ReadOnly = true;
            this.dg_mType.RowHeadersVisible = false;
            this.dg_mType.RowTemplate.Height = 20;
            this.dg_mType.RowTemplate.ReadOnly = true;

            // The query runs under whatever GetcfgString holds, so it is switched to the "erpcfg"
            // entry just for this call and restored to "vdmcfg" right after it.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();

            this.dg_mType.DataSource = dep.SelectDep("");

            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // Clearing both fields means that closing the form without a double-click leaves them
            // empty rather than holding an earlier pick.
            Session.strBmDepName = "";
            Session.strBmDepCode = "";

        }


        private void dg_mType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The designer sets MultiSelect off with full-row selection, so CurrentRow is the
            // single selected row; it is null when there is no current row, for example when the
            // list is empty.
            if (dg_mType.CurrentRow == null)
            {
                return;
            }
            // Cell 0 is cDepName and cell 1 is cDepCode, following the column order in
            // InitializeComponent; reordering those columns changes what is stored here.
            Session.strBmDepName = dg_mType.CurrentRow.Cells[0].Value.ToString();
            Session.strBmDepCode = dg_mType.CurrentRow.Cells[1].Value.ToString();
      
            this.Close();
        }

        private void dg_mType_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



    }
}
