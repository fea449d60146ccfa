/*
 * Hosts a file-statistics tile whose working behaviour here is its settings button. Load calls
 * Bind. ButtonProperty_Click opens DialogForm with ifcount turned off, takes only the height from
 * the result, and saves it through FlowModuleLogic.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.Properties;
using SQLServer.Session;


namespace BrameTo.OA.User_Controls
{
    /// <summary>
    /// 统计列表。
    /// </summary>
    public partial class ReportView : BasicControl
    {
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        Calrivan.SQLServer.Logic.HG_OA_FlowModuleLogic FlowModuleLogic = new Calrivan.SQLServer.Logic.HG_OA_FlowModuleLogic();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public ReportView()
        {
            InitializeComponent();

            // Owner drawing with double buffering, set up the same way as in the pending tile.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            Text = "文件统计";
        }

        #region 事件
        private void ReportView_Load(object sender, EventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void Bind()
        {
        }

        /// <summary>
        /// 属性修改。
        /// </summary>
        private void ButtonProperty_Click(object sender, EventArgs e)
        {
            // Editing is allowed only when the third ancestor is a Page with ifcompany set.
            if ((this.Parent.Parent.Parent as Page).ifcompany)
            {
                DialogForm form = new DialogForm();
                form.fltag = (FLTag)Tag;
                // Unlike the pending tile, ifcount is set to false here, and the form's pagecount
                // is never read.
                form.ifcount = false;
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    HG_OA_FlowModuleEntity model = new HG_OA_FlowModuleEntity();
                    model.FlowModuleGuid = ((FLTag)Tag).id;
                    // A changed height is written to the tag, the control and the model; the
                    // update call below runs on every OK, even if nothing changed.
                    if (form.formheight != ((FLTag)Tag).formheight)
                    {
                        ((FLTag)Tag).formheight = form.formheight;
                        Height = form.formheight;
                        model.FlowModule_height = form.formheight;
                    }
                    //修改用户模块参数
                    FlowModuleLogic.UpdateCommandGuid(model);
                }
            }
        }
        #endregion
    }
}
