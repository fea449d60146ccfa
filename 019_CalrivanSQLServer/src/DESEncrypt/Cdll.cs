using System.Runtime.InteropServices;
using System.Text;

namespace HGActivex.DESEncrypt
{
    /// <summary>
    /// 与底层驱动通讯的本地 dll（下载控件、启动服务调用）
    /// </summary>
    public class Cdll
    {
        /// <summary>
        /// 按密码把盘符/路径与值送给底层
        /// </summary>
        /// <param name="password">密码</param>
        /// <param name="number">盘符</param>
        /// <param name="value">值</param>
        [DllImport("Cdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int outValue(StringBuilder password, StringBuilder number, StringBuilder value);
    }
}
