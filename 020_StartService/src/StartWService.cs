/*
 * Runs as a Windows service that, on start, makes two passes over XML files in a LoginXml folder
 * next to the executable. ReadPerm decrypts each child element of DiskInfo.xml and splits the
 * result on '+'. It then passes the two parts, together with a password constant chosen by the
 * element name, to the native Cdll.outValue call through Communication. StartOtherService then
 * reads '|'-separated names from StartServiceInfo.xml. It starts each of those services that is
 * not running, and starts a driver of that name when DriverBLL reports it installed. Each pass
 * catches and logs its own exceptions, and OnStop does nothing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.ServiceProcess;
using System.IO;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Log;

namespace StartService
{
    /// <summary>
    /// 描述：该项目的功能是单独开启指定的其他服务
    /// 时间：2012-11-13
    /// </summary>
    public class StartWService : ServiceBase
    {
        private IContainer components;
        private SystemLogger log = new SystemLogger();
        /// <summary>
        /// Used only by StartOtherService to check for and start drivers by name.
        /// </summary>
        private HGtestSer.DriverBLL bll = new HGtestSer.DriverBLL();
        public StartWService()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 服务的开启，开两个附属的服务
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // ReadPerm runs first, so the disk entries reach the DLL before other services are
            // started; because each method catches its own errors, a failure in the first does not
            // skip the second.
            ReadPerm();//启动含驱动的服务
            StartOtherService();//开启其他的服务
        }
        /// <summary>
        /// 停止该服务的方法(可选的)
        /// </summary>
        protected override void OnStop()
        {
        }

        #region
        /// <summary>
        /// 读取DiskInfo.xml上的信息进行单独启动该项的服务，注意该服务是含有驱动的服务
        /// </summary>
        private void ReadPerm()
        {
            try
            {
                string sflag = Application.StartupPath + @"\LoginXml\DiskInfo.xml";
                // If the file is missing, the method returns without doing anything and without
                // logging.
                if (File.Exists(sflag))
                {
                    XmlDocument xd = new XmlDocument();
                    xd.Load(sflag);

                    // If the root element is not DiskInfo, SelectSingleNode returns null; the
                    // resulting exception is caught below, and no entries are processed.
                    XmlNodeList xnl = xd.SelectSingleNode("DiskInfo").ChildNodes;
                    string[] val;
                    foreach (XmlNode x in xnl)
                    {
                        // Every child is decrypted, even one with an unmatched name. Each must
                        // yield at least two parts: "X+Y" gives val[0]="X" and val[1]="Y". Fewer
                        // parts throws, which abandons all remaining elements, and extra parts are
                        // ignored.
                        string sval = DESEncrypt.Decrypt(x.InnerText, "<DES_KEY>");
                        val = sval.Split('+');
                        // DiskNumA and DiskNumC send the same password constant, and names outside
                        // DiskNumA–DiskNumI are skipped. Every result of Communication is
                        // discarded.
                        if (x.Name == "DiskNumA")
                        {
                            Communication("<DLL_PASSWORD_06>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumB")
                        {
                            Communication("<DLL_PASSWORD_10>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumC")
                        {
                            Communication("<DLL_PASSWORD_06>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumD")
                        {
                            Communication("<DLL_PASSWORD_07>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumE")
                        {
                            Communication("<DLL_PASSWORD_01>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumF")
                        {
                            Communication("<DLL_PASSWORD_08>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumG")
                        {
                            Communication("<DLL_PASSWORD_09>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumH")
                        {
                            Communication("<DLL_PASSWORD_11>", val[0], val[1]);
                        }
                        if (x.Name == "DiskNumI")
                        {
                            Communication("<DLL_PASSWORD_02>", val[0], val[1]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriterLog(@"C:\HGLogInfo\", "StartWService.LoginDrives", ex.ToString());
            }
        }
        /// <summary>
        /// DLL 通讯的方法
        /// </summary>
        /// <param name="strPalue">密码</param>
        /// <param name="num">盘符</param>
        /// <param name="strValue">时间</param>
        public string Communication(string strPalue, string num, string strValue)
        {
            // Copies each argument into its own StringBuilder, the type Cdll.outValue takes, and
            // returns that call's result as a string. On an exception it returns the exception
            // text instead of throwing.
            string back;
            try
            {
                StringBuilder password = new StringBuilder();
                StringBuilder number = new StringBuilder();
                StringBuilder dir = new StringBuilder();
                password.Append(strPalue);
                number.Append(num);
                dir.Append(strValue);
                back = HGActivex.DESEncrypt.Cdll.outValue(password, number, dir).ToString();
            }
            catch (Exception ex)
            {
                back = ex.ToString();
            }
            return back;
        }
        /// <summary>
        /// 根据服务名开启该服务
        /// </summary>
        private void StartOtherService()
        {
            try
            {
                string sflag = Application.StartupPath + @"\LoginXml\StartServiceInfo.xml";
                if (File.Exists(sflag))
                {
                    XmlDocument xd = new XmlDocument();
                    xd.Load(sflag);

                    // The StartService root may hold several ServiceName elements. Each one lists
                    // names joined by '|', so "A|B" handles A and then B.
                    XmlNodeList xnl = xd.SelectSingleNode("StartService").ChildNodes;
                    string[] arr;
                    foreach (XmlNode x in xnl)
                    {
                        if (x.Name == "ServiceName")
                        {
                            arr = x.InnerText.Split('|');
                            for (int i = 0; i < arr.Length; i++)
                            {
                                // A name that matches no installed service throws when Status is
                                // read, which abandons every remaining name. Start only requests
                                // the start and does not wait for it.
                                ServiceController start = new ServiceController(arr[i]);
                                if(start.Status!=System.ServiceProcess.ServiceControllerStatus.Running){
                                    start.Start();
                                }
                                // This check runs for the same name whether or not a service start
                                // was needed.
                                if (bll.DriverIsInstalled(arr[i]))
                                {
                                    bll.StartDriver(arr[i]);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriterLog(@"C:\HGLogInfo\", "StartWService.StartOtherService", ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Frees the container created in InitializeComponent before the base ServiceBase cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.ServiceName = "StartService";
        }
    }
}
