using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Calrivan.SQLServer.DESEncrypt;
using StartService;
using Xunit;

namespace Tests.SmallPrograms
{
    /// <summary>
    /// 020 StartService, hosted by mono-service. Its OnStart reads LoginXml\DiskInfo.xml beside the
    /// host's exe (entries go to Cdll; stubs/cdll logs them to CDLL_LOG) and
    /// LoginXml\StartServiceInfo.xml (services to start; ServiceController throws under Mono, and
    /// the service logs that under C:\HGLogInfo\, which MONO_IOMAP puts in the working folder).
    /// </summary>
    public class StartServiceTests
    {
        [Fact]
        public void OnStartPassesDiskEntriesToCdllAndStartsTheListedServices()
        {
            string dir = Path.Combine(Path.GetTempPath(), "startservice-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "LoginXml"));
            Directory.CreateDirectory(Path.Combine(dir, "C:", "HGLogInfo"));
            // Application.StartupPath is the folder of the host's exe.
            File.Copy("/usr/lib/mono/4.5/mono-service.exe", Path.Combine(dir, "mono-service.exe"));
            File.WriteAllText(Path.Combine(dir, "LoginXml", "DiskInfo.xml"),
                "<DiskInfo><DiskNumA>" + DESEncrypt.Encrypt("E+2026-12-14", "<DES_KEY>") + "</DiskNumA></DiskInfo>");
            File.WriteAllText(Path.Combine(dir, "LoginXml", "StartServiceInfo.xml"),
                "<StartService><ServiceName>HGFileServer</ServiceName></StartService>");
            string cdll = Path.Combine(dir, "cdll.log");
            string log = Path.Combine(dir, "C:", "HGLogInfo", "StartWService.StartOtherService" + DateTime.Now.ToString("yyyyMMdd") + ".log");

            ProcessStartInfo start = new ProcessStartInfo("mono",
                "mono-service.exe -l:service.lock " + new Uri(typeof(StartWService).Assembly.CodeBase).LocalPath);
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            start.EnvironmentVariables["CDLL_LOG"] = cdll;
            using (Process service = Process.Start(start))
            {
                for (int i = 0; i < 100 && !(File.Exists(log) && new FileInfo(log).Length > 0); i++)
                    Thread.Sleep(200);
                service.Kill();
            }

            Assert.Equal("<DLL_PASSWORD_06>|E|2026-12-14", File.ReadAllText(cdll).Trim());
            Assert.Contains("ServiceController", File.ReadAllText(log));
        }

        [Fact]
        public void ServiceRunsUnderTheNameTheInstallerStarts()
        {
            ServiceInstaller installer = new InstallerWService().Installers.OfType<ServiceInstaller>().Single();
            Assert.Equal(installer.ServiceName, new StartWService().ServiceName);
        }
    }
}
