/*
 * Runs file copies through a hidden cmd.exe process and logs what it prints. DataBackup and
 * DataBackup_net build an xcopy command line, store the log name and pass it to runcmd, which
 * writes it to the shell's input and starts asynchronous output reading. OutputHand collects each
 * non-empty line and logs it, and rtnums exposes a count derived from the collected text.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace Calrivan.SQLServer.DataBackUp
{
    public class Databackup
    {
        public Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        private Process process;
        private string cmdstring;
        private string name;
        private int i;
        public void DataBackup(string From, string To,string filename)
        {
            // The trailing exit after & closes the shell once xcopy ends, so the process does not
            // wait for more input.
            string cmd = "xcopy " + From + " " + To + " /e /c /h /k /d /y" + "&" + "exit";
            name = filename;
            runcmd(cmd);
        }

        public void DataBackup_net(string From, string To, string filename)
        {
            // A network share connection is opened first, then xcopy runs; the newline inside the
            // string ends the first command before the second.
            string cmd = "net use \\\\192.168.1.115\\IPC$  PASSWORD_PLACEHOLDER /user:administrator \n  xcopy " + From + " " + To + " /e /c /v /r /d /h /k /z /y" + "&" + "exit"; 
            name = filename;
            runcmd(cmd);
        }

        public void writeLog(string path, string name, string content)
        {
            log.WriterLog(path, name, content);
        }

        public void runcmd(string cmdCode)
        {
            process = new Process();
            process.StartInfo.FileName = "cmd.exe";
            process.StartInfo.WorkingDirectory = ".";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.CreateNoWindow = true;
            process.OutputDataReceived += new DataReceivedEventHandler(OutputHand);       
            process.Start();
            process.StandardInput.WriteLine(cmdCode);
            // Reading starts after the command is written; OutputHand then runs on a background
            // thread for each line.
            process.BeginOutputReadLine();
        }

        public void OutputHand(object sendingProcess, DataReceivedEventArgs outLine)
        {
            if (!String.IsNullOrEmpty(outLine.Data))
            {
               
                StringBuilder sb = new StringBuilder(cmdstring);
                cmdstring = sb.AppendLine(outLine.Data).ToString();
                writeLog(@"C:\HGLogInfo\HGServiceDateback\", name, outLine.Data);

                Regex r = new Regex("\n");
                MatchCollection mc = r.Matches(cmdstring);
                if (mc.Count > 3)
                {
                    // Counts the newlines added so far, one per logged line: after 5 lines i
                    // becomes 2, while 3 or fewer leave i unchanged.
                    i = mc.Count - 3;
                }
            }
        }

        public int rtnums()
        {
            return i;
        }

    }
}
