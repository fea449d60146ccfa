/*
 * Lists the process records of the current drive file and opens a tab showing one record's
 * details. PrecordsBind fills the grid from TrendLogic for Session.Drive_id and leaves the view
 * button disabled until a data row is clicked. The view button either builds a new tab header in
 * the main form's top panel with a details view in its content panel, both named after the file
 * name, or reuses the header and view that already carry that name. In both cases the details view
 * is then bound to the selected row's taskid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;

namespace BrameTo.VDM.User_Controls
{
    /// <summary>
    /// 【功能模块】流程记录
    /// </summary>
    public partial class tbProcessList : UserControl
    {
        /// <summary>
        /// Supplies the process-record table that is bound to the grid.
        /// </summary>
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        /// <summary>
        /// Used to check the content panel for a child view that already has the tab's name.
        /// </summary>
        PubMethod se = new PubMethod();
        /// <summary>
        /// 构造
        /// </summary>
        public tbProcessList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void tbProcessList_Load(object sender, EventArgs e)
        {
            // Binds as soon as the control loads.
            PrecordsBind();
        }
        /// <summary>
        /// 加载
        /// </summary>
        public void PrecordsBind()
        {
            // Disabled before branching, so every bind leaves the view button off until a row is
            // clicked.
            btnPrecordslist.Enabled = false;
            // A Drive_id of 0 means no file is selected, and the grid is cleared.
            if (Session.Drive_id != 0)
            {
                DataTable Pdt = new DataTable();
                Pdt = TrendLogic.PrecordsList(Session.Drive_id);
                // The columns come from the designer, so automatic generation is off.
                grdProcess.AutoGenerateColumns = false;
                grdProcess.DataSource = Pdt;
                if (grdProcess.Rows.Count > 0)
                {
                    // Clears the grid's default first-row selection so it matches the disabled
                    // button.
                    grdProcess.Rows[0].Selected = false;
                }
                btnPrecordslist.Enabled = false;
            }
            else
            {
                grdProcess.DataSource = null;
            }
        }
        /// <summary>
        /// 查看
        /// </summary>
        private void btnPrecordslist_Click(object sender, EventArgs e)
        {
            // ProcessList is static and holds the details view of the tab last opened or raised;
            // each new tab gets its own view.
            if (ProcessList == null)
            {
                // Makes sure the field is not null, because the reuse branch may keep the current
                // value and BindRecord is called on it at the end.
                ProcessList = new BPM.ProcessList();
            }
            // The header's Name is the file name and is the key for finding an existing header and
            // view, so records of the same file name share one tab.
            BasicPictureBox pBox = new BasicPictureBox();
            pBox.Texts = grdProcess.Rows[this.grdProcess.CurrentCell.RowIndex].Cells["Profile_name"].Value.ToString() + " 的流程记录";//标签内容
            pBox.Name = grdProcess.Rows[this.grdProcess.CurrentCell.RowIndex].Cells["Profile_name"].Value.ToString();
            // A false result leads to building a new header and view, and a true result leads to
            // reusing the ones with the same name.
            if (!se.ShowChildrenForm((Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm, pBox))
            {
                (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Add(pBox);
                pBox.Dock = DockStyle.Left;
                // Header mouse events are handled by the main index, not by this control.
                pBox.MouseDown += new MouseEventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseDown);
                pBox.MouseEnter += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseEnter);
                pBox.MouseLeave += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_MouseLeave);
                pBox.DoubleClick += new EventHandler((Parent.FindForm() as HGMainInterface).hgindex.ListBtn_DoubleClick);
                pBox.BringToFront();
                //设置背景色
                (Parent.FindForm() as HGMainInterface).hgindex.SelectList = pBox.Name;
                (Parent.FindForm() as HGMainInterface).hgindex.pic_ProcessList.BackgroundImage = (ResClass.GetResObj("tabcontrolBackRound") as Image);
                // The new header gets the selected background, and the fixed process-list header
                // gets the normal one.
                pBox.BackgroundImage = (ResClass.GetResObj("tabcontrolSelectBackRound") as Image);
                ProcessList = new BPM.ProcessList();
                ProcessList.Name = pBox.Name;
                // The view stores the taskid of the row it was opened for.
                ProcessList.taskid = grdProcess.Rows[this.grdProcess.CurrentCell.RowIndex].Cells["Protaskid"].Value.ToString();
                ProcessList.Dock = DockStyle.Fill;
                ProcessList.Parent = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm;
                ProcessList.BringToFront();
            }
            else
            {
                // Finds the header by name and marks it as selected; break stops at the first
                // match.
                for (int j = 0; j < (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls.Count; j++)
                {
                    if ((Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls[j].Name == pBox.Name)
                    {
                        (Parent.FindForm() as HGMainInterface).hgindex.pan_top.Controls[j].BackgroundImage = (ResClass.GetResObj("tabcontrolSelectBackRound") as Image);
                        break;
                    }
                }
                (Parent.FindForm() as HGMainInterface).hgindex.pic_ProcessList.BackgroundImage = (ResClass.GetResObj("tabcontrolBackRound") as Image);
                // Brings the view with the matching name to the front and makes it the field's
                // target; ?? keeps the earlier view when that control is not a ProcessList.
                for (int j = 0; j < (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls.Count; j++)
                {
                    if ((Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls[j].Name == pBox.Name)
                    {
                        (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls[j].BringToFront();
                        ProcessList = (Parent.FindForm() as HGMainInterface).hgindex.pan_Vdm.Controls[j] as BPM.ProcessList ?? ProcessList;
                        break;
                    }
                }
            }
            // Runs in both branches, so the view of the shown tab always shows the selected row's taskid.
            ProcessList.BindRecord(grdProcess.Rows[this.grdProcess.CurrentCell.RowIndex].Cells["Protaskid"].Value.ToString());
        }
        /// <summary>
        /// 点击行
        /// </summary>
        private void grdProcess_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and must not enable viewing.
            if (e.RowIndex >= 0)
            {
                btnPrecordslist.Enabled = true;
            }
        }
        /// <summary>
        /// Being static, this field is read and written by every instance of the control.
        /// </summary>
        private static BrameTo.BPM.ProcessList ProcessList;
    }
}
