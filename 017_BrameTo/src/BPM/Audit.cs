namespace BrameTo.BPM
{
    /// <summary>
    /// 文件审核，流程结点页面Audit.aspx
    /// </summary>
    public class Audit : FileStepPage
    {
        public Audit()
        {
            btOK.Text = "审核";
        }
    }
}
