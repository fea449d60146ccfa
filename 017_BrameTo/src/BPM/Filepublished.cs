/*
 * File publishing step page: when the step finishes, the task whose id is in the first InfoTable
 * row is closed through TrendLogic and the file cycle is set to 2.
 */
namespace BrameTo.BPM
{
    /// <summary>
    /// 文件发布，流程结点页面Filepublished.aspx；可由文件发起(flag为"1")
    /// </summary>
    public class Filepublished : FileFlowPage
    {
        public Filepublished()
        {
            btOK.Text = "发布";
        }

        /// <summary>
        /// 本步骤完成即结束流程，文件置为已发布
        /// </summary>
        protected override string Approve(bool finished)
        {
            if (finished)
            {
                // InfoTable must hold at least one row with a taskid column, or Rows[0] throws.
                TrendLogic.UpdateTrenOK(InfoTable.Rows[0]["taskid"].ToString());
                SetFileCycle(2);
            }
            // The same message comes back whether or not the step finished.
            return "发布成功";
        }
    }
}
