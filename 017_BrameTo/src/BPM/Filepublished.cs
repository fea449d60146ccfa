namespace BrameTo.BPM
{
    /// <summary>
    /// 文件发布，流程结点页面Filepublished.aspx
    /// </summary>
    public class Filepublished : FileStepPage
    {
        public Filepublished()
        {
            ifpublish = true;
            btOK.Text = "发布";
        }
    }
}
