namespace BrameTo.BPM
{
    /// <summary>
    /// 文件编制(提交申请)，流程结点页面Filapply.aspx
    /// </summary>
    public class Filapply : FileStepPage
    {
    }
}
