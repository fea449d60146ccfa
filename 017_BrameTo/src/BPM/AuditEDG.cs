/*
 * Same as Audit, except that a finished node calls NextNodes with true instead of false.
 */
namespace BrameTo.BPM
{
    /// <summary>
    /// 文件审核(下一步处理人可编辑文件)，流程结点页面AuditEDG.aspx
    /// </summary>
    public class AuditEDG : Audit
    {
        protected override string Approve(bool finished)
        {
            if (finished)
            {
                NextNodes(true);
            }
            return "审核成功";
        }
    }
}
