/*
 * Submission node of the file flow: relabels the OK button as submit and, when the node completes,
 * opens the next nodes without the edit-permission grant.
 */
namespace BrameTo.BPM
{
    /// <summary>
    /// 文件编制(提交申请)，流程结点页面Filapply.aspx；可由文件发起(flag为"1")
    /// </summary>
    public class Filapply : FileFlowPage
    {
        public Filapply()
        {
            btOK.Text = "提交";
        }

        protected override string Approve(bool finished)
        {
            if (finished)
            {
                NextNodes(false);
            }
            return "提交成功";
        }
    }
}
