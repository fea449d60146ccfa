/*
 * Shows the process records of one task in a read-only grid, each row marked with a status icon.
 * BindRecord gets a DataTable from recordLogic.RecordList and adds an image column to it. It fills
 * that column from each row's Trend_status and then binds the table to the grid declared in the
 * designer part.
 */
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using System.Data;


namespace BrameTo.BPM
{
    /// <summary>
    /// 流程进度列表
    /// </summary>
    public partial class ProcessList : UserControl
    {
        public string taskid = "";
        HG_PR_ProRecordLogic recordLogic = new HG_PR_ProRecordLogic();

        public ProcessList()
        {
            InitializeComponent();
        }

        //按任务查询
        public void BindRecord(string taskid)
        {
            DataTable dt = new DataTable();
            // The empty table created above is replaced by the one returned here.
            dt = recordLogic.RecordList(taskid);

            // The column is named "image" to match climage's DataPropertyName, so the icons land
            // in the first grid column.
            DataColumn col = new DataColumn("image", typeof(Image));

            dt.Columns.Add(col);

            #region 图片初始化
            // The three icons are read from disk on every call, and Image.FromFile throws if a
            // file is missing.
            Image imgAgree = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");

            Image imgbacktrackTrack = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_edit.png");

            Image imgReject = Image.FromFile(Application.StartupPath + "\\Resources\\cancel.png");
            #endregion
            #region 通过状态显示对应图片
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A Trend_status other than "0", "1" or "2" leaves the row's image unset.
                switch (dt.Rows[i]["Trend_status"].ToString())
                {
                    case "0":
                        {
                            //待办
                            dt.Rows[i]["image"] = imgbacktrackTrack;
                            break;
                        }
                    case "1":
                        {
                            //同意
                            dt.Rows[i]["image"] = imgAgree;
                            break;
                        }
                    case "2":
                        {
                            //驳回
                            dt.Rows[i]["image"] = imgReject;
                            break;
                        }
                }
            }
            #endregion

            // Auto-generation is switched off before binding, so the table's other fields, such as
            // Trend_status, do not become extra grid columns.
            this.grdProcessList.AutoGenerateColumns = false;
            this.grdProcessList.DataSource = dt;

            if (grdProcessList.Rows.Count > 0)
            {
                // Binding selects the first row, so this clears that default highlight.
                grdProcessList.Rows[0].Selected = false;
            }
        }




    }
}
