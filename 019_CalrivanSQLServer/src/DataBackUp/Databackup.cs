/*
 * Runs Windows commands through a hidden cmd.exe by writing each command line to its standard
 * input: xcopy for DataBackup, attrib for hide and show, move, or any text given to Hide. Output
 * is read asynchronously and appended to cmdstring. Only DataBackup waits for cmd to end, and only
 * its handler also logs each line under the given file name and updates the count that rtnums
 * returns. The process field holds the most recently started cmd, and each call replaces it.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Calrivan.SQLServer.Log;


namespace Calrivan.SQLServer.DataBackUp
{
	public class Databackup
	{
		private Process process;//创建进程
		private string cmdstring;//输出DOS结果
		public SystemLogger log = new SystemLogger();
		private string name;
		private int i = 0;
		public void DataBackup(string From, string To, string filename)
		{
			// xcopy switches: /e copies all subfolders including empty ones, /c keeps going after
			// errors, /h includes hidden and system files, /k keeps attributes, /d copies only
			// files newer than at the target, and /y skips overwrite prompts. &exit ends cmd so
			// that WaitForExit can return.
			string cmdCode = "xcopy \"" + CleanPath(From) + "\"   \"" + CleanPath(To) + "\"  /e /c /h /k /d /y&exit";
			name = filename;
			runcmd(cmdCode);
			process.WaitForExit();//等待进程结束及输出读取完毕
		}
		public void hide(string strpath)//隐藏文件或文件夹
		{
			string cmdCode = "attrib +s +a +h \"" + CleanPath(strpath) + "\"";
			RunCmd(cmdCode);
		}

		/// <summary>
		/// Unlike the other commands, this text goes to cmd unchanged, without CleanPath.
		/// </summary>
		public void Hide(string strpath)//执行传入的命令
		{
			string cmdCode = strpath;
			RunCmd(cmdCode);
		}

		public void show(string strpath)//显示文件或文件夹
		{
			string cmdCode = "attrib -s -a -h \"" + CleanPath(strpath) + "\"";
			RunCmd(cmdCode);
		}

		public void move(string From, string To)//移动到某处
		{
			string cmdCode = "move \"" + CleanPath(From) + "\"   \"" + CleanPath(To) + "\" &exit";
			RunCmd(cmdCode);
		}

		//去掉路径中的引号和换行，防止拼接命令时跳出引号或另起一行
		private static string CleanPath(string path)
		{
			// For example, C:\a"b becomes C:\ab; null passes through.
			return path == null ? null : path.Replace("\"", "").Replace("\r", "").Replace("\n", "");
		}


		public void RunCmd(string cmdCode)
		{
			process = new Process();
			process.StartInfo.FileName = "cmd.exe";
			process.StartInfo.WorkingDirectory = ".";
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardInput = true;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.CreateNoWindow = true;
			// Handlers must be attached before Start, and BeginOutputReadLine is what makes them
			// fire.
			process.OutputDataReceived += new DataReceivedEventHandler(outputhand);//激活该事件
			process.Start();
			process.StandardInput.WriteLine(cmdCode);//执行cmd
			process.BeginOutputReadLine();//激活
		}


		public void outputhand(Object sendingProcess, System.Diagnostics.DataReceivedEventArgs outLine)
		{
			if (!string.IsNullOrEmpty(outLine.Data))
			{
				System.Text.StringBuilder st = new StringBuilder(cmdstring);
				cmdstring = st.AppendLine(outLine.Data).ToString();
			}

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
			process.OutputDataReceived += new DataReceivedEventHandler(OutputHand);//激活该事件
			process.Start();
			process.StandardInput.WriteLine(cmdCode);//执行cmd
			process.BeginOutputReadLine();//激活
		}
		public void OutputHand(Object sendingProcess, System.Diagnostics.DataReceivedEventArgs outLine)
		{
			if (!string.IsNullOrEmpty(outLine.Data))
			{
				System.Text.StringBuilder st = new StringBuilder(cmdstring);
				cmdstring = st.AppendLine(outLine.Data).ToString();
				writeLog(@"C:\HGLogInfo\HGServiceDateback\", name, outLine.Data);
				Regex r = new Regex("\n");
				MatchCollection m = r.Matches(cmdstring);
				// Counts newlines in everything collected so far: 7 lines give i = 4, and 3 or
				// fewer leave i unchanged, starting at 0. cmdstring is never reset, so a second
				// backup on the same instance also counts the first one's lines.
				if (m.Count > 3)
				{
					i = m.Count - 3;//获取数据文件总数量
				}
			}

		}
		public int rtnums()
		{
			return i;
		}

	}
}
