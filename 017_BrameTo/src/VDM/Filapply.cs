using System.Windows.Forms;

namespace BrameTo.BPM
{
    /// <summary>
    /// 流程结点页面 Filapply.aspx（编制）
    /// </summary>
    public class Filapply : UserControl
    {
        public string fileid = "";
        public string flag = "";
        public string plateid = "";
        public string TrendID = "";
        public int userid;
    }
}
