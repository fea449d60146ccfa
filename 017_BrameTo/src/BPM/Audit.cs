/*
 * Audit node page: the OK button reads as audit, and a finished node passes control to the next
 * nodes.
 */
namespace BrameTo.BPM
{
    /// <summary>
    /// 文件审核，流程结点页面Audit.aspx
    /// </summary>
    public class Audit : FileFlowPage
    {
        public Audit()
        {
            btOK.Text = "审核";
        }

        protected override string Approve(bool finished)
        {
            if (finished)
            {
                NextNodes(false);
            }
            return "审核成功";
        }
    }
}
