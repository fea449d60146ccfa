// 客户端入口：读 ELLEVEL.exe.config 的设置（数据库类型与连接串、服务器地址），显示登录窗体。
namespace BrameTo
{
    using SQLServer.Session;
    using System;
    using System.Configuration;
    using System.Net;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs the main thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // A missing ServerIP or ServerPort, a missing ELLEVEL connection string or an invalid
            // address throws in these lines, before any window is shown.
            Session.GetcfgType = ConfigurationManager.AppSettings["FactoryType"];
            Session.GetcfgString = ConfigurationManager.ConnectionStrings["ELLEVEL"].ConnectionString;
            Session.SerIP = ConfigurationManager.AppSettings["ServerIP"];
            Session.remoteIP = new IPEndPoint(IPAddress.Parse(Session.SerIP), int.Parse(ConfigurationManager.AppSettings["ServerPort"]));
            Session.udpScocket = new CALRIVAN.Comm.UdpReceiveFile();
            Session.udpScocket.Start(UserOption.ReceiveMsg.Receive);
            // Visual styles are enabled before the first form is created, so its controls use
            // them.
            Application.EnableVisualStyles();
            TORLEZA.Win32.IconImageConverter.Register();
            Application.Run(new HGSignin());
        }
    }
}
