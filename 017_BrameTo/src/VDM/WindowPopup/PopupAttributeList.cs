/*
 * Lists configured attributes in a read-only grid and lets the user add one through the
 * PopupAttriute dialog or delete the selected one, reloading the grid after each. ReadCfg binds
 * the table from cfglogic.ReAttribute, and delete passes the selected row's first cell to
 * stateLogic.ExecuteDelSql. The edit button only copies the selected row into the static change,
 * rname and rtext fields.
 */
using System;
using System.Windows.Forms;

namespace BrameTo.VDM.WindowPopup
{
    public partial class PopupAttributeList : Form
    {
          Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic cfglogic = new Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic();
          Calrivan.SQLServer.Logic.HG_dms_fileStateLogic stateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();
          /// <summary>
          /// Static, so these values are shared by every instance and can be read without one; add
          /// and delete reset change to false.
          /// </summary>
          public static bool change = false;
          public static string rname = string.Empty;
          public static string rtext = string.Empty;
          public PopupAttributeList()
        {
            InitializeComponent();
        }

        private void PopupAttributeList_Load(object sender, EventArgs e)
        {
            ReadCfg();
        }
        private void ReadCfg()
        {
            System.Data.DataTable dt = cfglogic.ReAttribute();

            // With automatic columns off, only the two designer columns show, filled through their
            // cfg_name and cfg_value property names.
            dg_Attribute.AutoGenerateColumns = false;
            dg_Attribute.DataSource = dt;
        }
        private void btn_add_Click(object sender, EventArgs e)
        {
            change = false;
            PopupAttriute pop = new PopupAttriute();
            pop.ShowDialog();
            GC.Collect();
            ReadCfg();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (dg_Attribute.SelectedRows.Count > 0)
            {
                rname = dg_Attribute.SelectedRows[0].Cells[0].Value.ToString();
                rtext = dg_Attribute.SelectedRows[0].Cells[1].Value.ToString();
                change = true;
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            change = false;
            if (dg_Attribute.SelectedRows.Count > 0)
            {
                string columnName = dg_Attribute.SelectedRows[0].Cells[0].Value.ToString();
                stateLogic.ExecuteDelSql(columnName);
            }
            ReadCfg();
        }
    }
}
