using System.Windows.Forms;

namespace BrameTo.BPM
{
    /// <summary>
    /// 流程结点页面 Filepublished.aspx（发布）
    /// </summary>
    public class Filepublished : UserControl
    {
        public string fileid = "";
        public string flag = "";
        public string plateid = "";
        public string TrendID = "";
        public int userid;
    }
}
