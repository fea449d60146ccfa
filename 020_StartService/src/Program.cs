using System.ServiceProcess;

namespace StartService
{
    static class Program
    {
        /// <summary>
        /// 主程序运行的入口
        /// </summary>
        static void Main()
        {
            // Entry point that hands one StartWService instance to ServiceBase.Run, which blocks
            // while the service control manager drives it.
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new StartWService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
