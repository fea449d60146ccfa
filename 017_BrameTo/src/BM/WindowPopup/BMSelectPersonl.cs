/*
 * Lets the user pick a person from a read-only list fetched through PersonLogic. Loading styles
 * the grid, runs the query with Session.GetcfgString set to the "erpcfg" entry, restores "vdmcfg",
 * and clears Session.strBmPersonl. Double-clicking a row writes that row's name into
 * Session.strBmPersonl and closes the form, which is the only way the choice leaves it.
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
    public partial class BMSelectPersonl : BrameTo.BasicForm1
    {
        /// <summary>
        /// Used once, on load, to fetch the person list.
        /// </summary>
        Calrivan.SQLServer.Logic.PersonLogic personl = new Calrivan.SQLServer.Logic.PersonLogic();
        public BMSelectPersonl()
        {
            InitializeComponent();
        }

        private void BMSelectMType_Load(object sender, EventArgs e)
        {
            // Automatic columns are off, so only the designer's single cPersonName column appears,
            // bound through its DataPropertyName.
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

            // The setting is swapped around this one query; code that runs after load sees
            // "vdmcfg" again.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();

            this.dg_mType.DataSource = personl.SelectPerson("");

            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // Reset so that closing the form without choosing leaves an empty name instead of an
            // earlier one.
            Session.strBmPersonl = "";

        }

        /// <summary>
        /// With MultiSelect off and full-row selection, CurrentRow is the single selected row; it
        /// is null when there is none, such as with an empty list.
        /// </summary>
        private void dg_mType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg_mType.CurrentRow == null)
            {
                return;
            }
            // Cell 0 is cPersonName, the grid's only column, so the stored value is the displayed
            // name.
            Session.strBmPersonl = dg_mType.CurrentRow.Cells[0].Value.ToString();

           
            this.Close();

        }

        private void dg_mType_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
      
        }


    }
}
