/*
 * Edits the measurement units of one unit group in a grid and writes the changes to the ERP
 * database when OK is pressed. The mode string sets the behaviour. "add" lets the user append
 * rows. "remove" makes the grid read-only and deletes the selected rows. Any other mode saves the
 * added or modified rows. ShowComputationByGroup must bind the grid before OK is pressed, because
 * saving reads the row states of the bound DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 计量单位的增加（"add"）、修改（"edit"）、删除（"remove"）
    /// </summary>
    public class AddComputation : BasicForm1
    {
        ComputationUnitLogic _cmu = new ComputationUnitLogic();
        string type;
        string cGroupCode;
        DataGridView grd_Computation = new DataGridView();
        Button btn_ok = new Button();

        /// <summary>
        /// The group code kept here, not the one passed to ShowComputationByGroup, is the one
        /// written into the saved units.
        /// </summary>
        public AddComputation(string type, string iGroupName, string cGroupCode)
        {
            this.type = type;
            this.cGroupCode = cGroupCode;
            Text = iGroupName;
            Size = new System.Drawing.Size(600, 400);
            grd_Computation.Dock = DockStyle.Fill;
            grd_Computation.AllowUserToAddRows = type == "add";
            grd_Computation.ReadOnly = type == "remove";
            grd_Computation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.Text = "确定";
            btn_ok.Click += btn_ok_Click;
            Controls.Add(grd_Computation);
            Controls.Add(btn_ok);
        }

        /// <summary>
        /// 列出计量单位组中的计量单位
        /// </summary>
        public void ShowComputationByGroup(string cGroupCode)
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            grd_Computation.DataSource = _cmu.SelectComputationByGroup(cGroupCode);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The finally block restores the session configuration even when a delete, insert or
            // update throws; in that case Close is skipped and the form stays open.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            try
            {
                if (type == "remove")
                {
                    foreach (DataGridViewRow row in grd_Computation.SelectedRows)
                        _cmu.DeleteComputationByCode(row.Cells["cComunitCode"].Value.ToString());
                }
                else
                {
                    foreach (DataRow row in ((DataTable)grd_Computation.DataSource).Rows)
                    {
                        // Unchanged and deleted rows are skipped before any field is read, since
                        // reading a deleted row's fields throws.
                        if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                        ComputationUnitEntity unit = new ComputationUnitEntity();
                        unit.cComunitCode = row["cComunitCode"].ToString();
                        unit.cComUnitName = row["cComUnitName"].ToString();
                        unit.cGroupCode = cGroupCode;
                        // A main-unit flag of "1" or "True" gives 1; anything else, including an
                        // empty value, gives 0.
                        unit.bMainUnit = row["bMainUnit"].ToString() == "1" || row["bMainUnit"].ToString() == "True" ? 1 : 0;
                        // An empty conversion rate defaults to 1.
                        unit.iChangRate = row["iChangRate"] == DBNull.Value ? 1 : Convert.ToDecimal(row["iChangRate"]);
                        if (row.RowState == DataRowState.Added)
                            _cmu.InsertComputation(unit);
                        else
                            _cmu.UpdateComputation(unit);
                    }
                }
            }
            finally
            {
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
            Close();
        }
    }
}
