/*
 * Shows the process records of one task in a read-only grid. On Load, BindMessage fetches the rows
 * for taskid, adds a computed "through" text column and binds the table to the designer's columns
 * by their DataPropertyName. CellPainting then colours each row by its hidden "ty" value, and
 * DataBindingComplete clears the first row's selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.BPM
{
    /// <summary>
    /// 显示留言信息的控件
    /// </summary>
    public partial class Message : System.Windows.Forms.UserControl
    {
        private Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic recordLogic = new Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic();

        /// <summary>
        /// BindMessage reads this each time it runs, so set it before Load or call BindMessage
        /// again after changing it.
        /// </summary>
        public string taskid = "";

        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public Message()
        {
            InitializeComponent();
        }

        private void Message_Load(object sender, EventArgs e)
        {
            BindMessage();
        }

        #region Public 方法
        public void BindMessage()
        {
            // Keeps the grid to its designer columns instead of adding one per table column.
            grdMessage.AutoGenerateColumns = false;
            DataTable dt = new DataTable();
            dt = recordLogic.SelectMessage(taskid);
            // The designer's txtthrough column binds to this name.
            DataColumn throughColumn = new DataColumn("through", typeof(string));
            dt.Columns.Add(throughColumn);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only rows with ty "0" get a label: Precords_through "1" gives 退回 and any other
                // value gives 通过. Other ty values get empty text.
                if (dt.Rows[i]["ty"].ToString() == "0")
                {
                    if (dt.Rows[i]["Precords_through"].ToString() == "1")
                    {
                        dt.Rows[i]["through"] = "退回";
                    }
                    else
                    {
                        dt.Rows[i]["through"] = "通过";
                    }
                }
                else
                {
                    dt.Rows[i]["through"] = "";
                }
            }
            grdMessage.DataSource = dt;
        }
        #endregion

        private void grdMessage_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // Rows with ty "1" are drawn red and bold. The empty catch swallows errors
                    // such as a null ty value.
                    if (grdMessage.Rows[e.RowIndex].Cells["txtty"].Value.ToString() == "1")
                    {
                        grdMessage.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        grdMessage.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Bold);
                    }
                    else
                    {
                        grdMessage.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    }
                }
            }
            catch
            {
            }
        }

        private void grdMessage_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdMessage.Rows.Count > 0)
            {
                // Removes the selection from the first row after each binding, so it does not
                // appear highlighted.
                grdMessage.Rows[0].Selected = false;
            }
        }
    }
}
