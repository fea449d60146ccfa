/*
 * Installs the StartService Windows service to run as LocalSystem with automatic start, and
 * creates a StartService performance-counter category holding four 32-bit item counters.
 * InitializeComponent builds the three child installers and adds them to Installers, which the
 * base Installer runs in turn. When the service installer finishes, serviceInstaller1_AfterInstall
 * starts the service through a hidden command shell, so it runs at once instead of waiting for the
 * next boot.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Configuration.Install;
using System.ServiceProcess;

namespace StartService
{
    /// <summary>
    /// 描述：这里面包括服务的安装类，在打包的项目中有用到
    /// 时间：2012-11-13
    /// </summary>
    [RunInstaller(true)]
    public class InstallerWService : Installer
    {
        private IContainer components;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;
        private PerformanceCounterInstaller performanceCounterInstaller1;

        public InstallerWService()
        {
            InitializeComponent();
        }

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
            this.serviceProcessInstaller1 = new ServiceProcessInstaller();
            this.serviceInstaller1 = new ServiceInstaller();
            this.performanceCounterInstaller1 = new PerformanceCounterInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.ServiceName = "StartService";
            this.serviceInstaller1.StartType = ServiceStartMode.Automatic;
            this.serviceInstaller1.AfterInstall += new InstallEventHandler(this.serviceInstaller1_AfterInstall);
            // 
            // performanceCounterInstaller1
            // 
            this.performanceCounterInstaller1.CategoryName = "StartService";
            this.performanceCounterInstaller1.Counters.AddRange(new CounterCreationData[] {
                new CounterCreationData("Files Created", "", PerformanceCounterType.NumberOfItems32),
                new CounterCreationData("Files Renamed", "", PerformanceCounterType.NumberOfItems32),
                new CounterCreationData("Files Deleted", "", PerformanceCounterType.NumberOfItems32),
                new CounterCreationData("Files Changed", "", PerformanceCounterType.NumberOfItems32)});
            // 
            // InstallerWService
            // 
            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller1,
                this.serviceInstaller1,
                this.performanceCounterInstaller1});
        }

        /// <summary>
        /// 服务安装成功后运行的方法，该方法就是开始手动的启动该服务
        /// </summary>
        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {
            // Feeding commands to cmd on redirected input runs sc start StartService with no
            // visible window; the name matches the ServiceName set above.
            Process myproc = new Process();

            myproc.StartInfo.FileName = "cmd.exe";
            myproc.StartInfo.UseShellExecute = false;//是否执行windows Shell
            myproc.StartInfo.RedirectStandardInput = true;//标准的输入重新定向
            myproc.StartInfo.RedirectStandardOutput = true;//标准的输出重新定向
            myproc.StartInfo.RedirectStandardError = true;//标准的错误输出重新定向
            myproc.StartInfo.CreateNoWindow = true;//隐藏窗口进行执行，这一点是非常的关键
            myproc.Start();//启动cmd进程命令
            string startCommand = "sc start StartService";
            myproc.StandardInput.WriteLine(startCommand);//向执行进程中写入启动该服务的命令
            // The pause gives sc time to act before exit ends the shell, so the install blocks for
            // these five seconds.
            System.Threading.Thread.Sleep(5000);//停顿5秒
            myproc.StandardInput.WriteLine("exit");//退出该进程
        }
    }
}
