/*
 * Prepares a per-user fixed-disk folder and shares its drive folder. getDisk first calls
 * GetFixedDiskInfo, which loads LoginXml\FixedDisk.xml beside the executable into the static
 * Session.FixedDisk fields. It then creates the folder, shares the drive's GALTEVIKDrive directory
 * with net share through a hidden cmd.exe, and runs WritePerm.exe on ECM.galtevik inside the
 * folder. The order matters because every later step reads the path that GetFixedDiskInfo fills
 * in; if the XML file is absent, the path keeps whatever value the session already held.
 */
using System;
using System.Text;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Log;
using System.IO;
using System.Security.Principal;
using System.Management;
using System.Diagnostics;
using SQLServer.Session;
using System.Xml;
using System.Windows.Forms;

namespace SQLServerDAL.FixedDisk
{
    public class FixedDisk
    {
        HG_dms_FixedDiskLogic _dms_fixedDiskLogic = new HG_dms_FixedDiskLogic();
        HG_dms_FixedDiskEntity _dms_FixedDiskEntity = new HG_dms_FixedDiskEntity();
        SystemLogger log = new SystemLogger();
        public void getDisk()
        {
            try
            {
                GetFixedDiskInfo();

                //判断文件夹是否存在 如果不存在则创建
                if (!Directory.Exists(SQLServer.Session.Session.FixedDisk._FiexdPath))
                {
                    Directory.CreateDirectory(SQLServer.Session.Session.FixedDisk._FiexdPath);
                }

                Share _share = new Share();

                //对共享路径授权
                string _share2 = SQLServer.Session.Session.FixedDisk._FiexdPath.Substring(0, 1);
                // Only a path that starts with a letter is shared. For a path beginning with D,
                // the command becomes net share GALTEVIKDrive=D:\GALTEVIKDrive
                // /grant:everyone,full.
                if (char.IsLetter(_share2, 0))
                {
                    _share2 += ":\\GALTEVIKDrive";
                    string strcmd = "net share GALTEVIKDrive=" + _share2 + " /grant:everyone,full";
                    RunCmd(strcmd);
                }

                // This text is passed unchanged as WritePerm.exe's second quoted argument; only
                // the user id inside it varies.
                string view = "4?@hg@*1:1:0:1:" + SQLServer.Session.Session.GetUserValue.user_id + ":119|";

                //第三方工具加载权限 (暂时) 加次文件是为了exchange客户端能处理路径权限的问题（否则会报“无权访问该路径！”）                

                string exePath = System.Windows.Forms.Application.StartupPath + "\\WritePerm.exe";
                // Both arguments are quoted so that paths with spaces each reach WritePerm.exe as
                // a single argument. WaitForExit blocks getDisk until the tool ends.
                Process p1 = System.Diagnostics.Process.Start(exePath, "\"" + SQLServer.Session.Session.FixedDisk._FiexdPath + "\\ECM.galtevik" + "\" " + "\"" + view + "\"");
                p1.WaitForExit();
                p1.Close();
            }
            catch(Exception Ex)
            {
                throw;
            }

        }

        public void WriteEcmGaltevik()
        {
            StringBuilder sb = new StringBuilder();

            string view = "4?@hg@*1:1:0:2:" + SQLServer.Session.Session.GetUserValue.user_id + ":119|";
        }


        /// <summary>
        /// 获取配置文件中的固定盘信息
        /// </summary>
        void GetFixedDiskInfo()
        {
            //获取磁盘信息
            try
            {
                string path = System.Windows.Forms.Application.StartupPath + "\\LoginXml\\FixedDisk.xml";
                // The LoginXml folder is created if it is missing, but the XML file is not. With
                // no file, none of the session fields are set.
                if (!Directory.Exists(path.Substring(0, path.LastIndexOf("\\"))))
                {
                    Directory.CreateDirectory(path.Substring(0, path.LastIndexOf("\\")));
                }

                if (File.Exists(path))
                {
                    XmlDocument xmldocument = new XmlDocument();
                    xmldocument.Load(path);
                    // Expects a root FixedDisk element with a Fixed child. A missing node or
                    // attribute throws NullReferenceException, which reaches the caller.
                    XmlNode node = xmldocument.SelectSingleNode("FixedDisk");
                    XmlNode _node = node.SelectSingleNode("Fixed");

                    SQLServer.Session.Session.FixedDisk._FiexdPath = _node.Attributes["FiexdPath"].Value;
                    SQLServer.Session.Session.FixedDisk._FiexdPath += ":\\GALTEVIKDrive\\" + SQLServer.Session.Session.GetUserValue.user_loginName;
                    SQLServer.Session.Session.FixedDisk._ShowDrive = _node.Attributes["ShowDrive"].Value;
                    SQLServer.Session.Session.FixedDisk._syncTime = _node.Attributes["syncTime"].Value;
                    SQLServer.Session.Session.FixedDisk._userName = _node.Attributes["user"].Value;
                    SQLServer.Session.Session.FixedDisk._password = _node.Attributes["pwd"].Value;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 执行cmd命令
        /// </summary>
        /// <param name="cmd"></param>
        public void RunCmd(string cmd)
        {
            try
            {
                Process pc = new Process();
                //设置process的属性
                pc.StartInfo.CreateNoWindow = true;
                // The command goes to cmd.exe through standard input, not as an argument. A blank
                // line and y follow it as further input.
                pc.StartInfo.FileName = "cmd.exe";
                pc.StartInfo.UseShellExecute = false;
                pc.StartInfo.RedirectStandardError = true;
                pc.StartInfo.RedirectStandardInput = true;
                pc.StartInfo.RedirectStandardOutput = true;
                pc.Start();

                pc.StandardInput.WriteLine(cmd);
                pc.StandardInput.WriteLine("");
                pc.StandardInput.WriteLine("y");
                // Close releases the Process object without waiting for cmd.exe to finish, so the
                // command may still be running when RunCmd returns. A failure to start cmd.exe is
                // caught and ignored.
                pc.Close();
            }
            catch (Exception)
            {
            }
        }


    }//endclass
}//endnamespace
