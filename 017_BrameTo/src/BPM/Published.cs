/*
 * File publishing step page: when the flow step finishes, it closes the task from the first
 * InfoTable row through TrendLogic and sets the file cycle to 2; otherwise it only returns the
 * message.
 */
using System;

namespace BrameTo.BPM
{
    /// <summary>
    /// 文件发布（Published.aspx），BOMPublished的文件版本
    /// </summary>
    public class Published : FileFlowPage
    {
        /// <summary>
        /// 本节点完成时，流程中的文件状态改为发布
        /// </summary>
        protected override string Approve(bool finished)
        {
            if (finished)
            {
                TrendLogic.UpdateTrenOK(InfoTable.Rows[0]["taskid"].ToString());
                SetFileCycle(2);
            }
            return "发布成功";
        }
    }
}
