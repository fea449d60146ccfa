/*
 * Proofreading node of the file flow: once the node's replies reach its minimum, it opens the next
 * nodes with edit rights on the flow's files and reports success.
 */
namespace BrameTo.BPM
{
    /// <summary>
    /// 文件校对（CheckoutC.aspx），BOMCheckOut的文件版本
    /// </summary>
    public class CheckoutC : FileFlowPage
    {
        /// <summary>
        /// 本节点完成时产生下一节点，下一节点人员得到文件编辑权限
        /// </summary>
        protected override string Approve(bool finished)
        {
            if (finished)
            {
                NextNodes(true);
            }
            return "修改成功";
        }
    }
}
