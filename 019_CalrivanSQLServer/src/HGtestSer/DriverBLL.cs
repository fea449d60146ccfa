/*
 * Checks, starts and removes a driver by name through its service entry under HKLM
 * SYSTEM\CurrentControlSet\Services. Presence is read from the registry, starting goes through the
 * WMI Win32_SystemDriver class, and removal deletes the registry key tree.
 */
using System.Management;
using Microsoft.Win32;

namespace HGtestSer
{
    /// <summary>
    /// 底层驱动的检测、启动与卸载（驱动以服务的形式登记在注册表中）
    /// </summary>
    public class DriverBLL
    {
        private const string ServicesKey = @"SYSTEM\CurrentControlSet\Services\";

        /// <summary>
        /// 驱动是否已安装
        /// </summary>
        public bool DriverIsInstalled(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesKey + name))
            {
                // OpenSubKey returns null when the key is missing, so any existing key counts as
                // installed.
                return key != null;
            }
        }

        /// <summary>
        /// 启动驱动
        /// </summary>
        public void StartDriver(string name)
        {
            using (ManagementObject driver = new ManagementObject("Win32_SystemDriver.Name='" + name + "'"))
            {
                driver.InvokeMethod("StartService", null);
            }
        }

        /// <summary>
        /// 卸载驱动，重启电脑后生效
        /// </summary>
        public void DriverUnInstall(string name)
        {
            // Passing false means a missing key raises no error.
            Registry.LocalMachine.DeleteSubKeyTree(ServicesKey + name, false);
        }
    }
}
