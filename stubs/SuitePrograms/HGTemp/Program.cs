// Stand-in for the suite's HGTemp.exe, started beside ELLEVEL.exe to open a version that is not the
// applied one (ProcessVersion): HGTemp "path" "name". The file is copied under its bare name into the
// Temp folder beside the programs, which HGDelTemp clears when the client closes, and opened there.
using System;
using System.Diagnostics;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        string temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
        Directory.CreateDirectory(temp);
        string copy = Path.Combine(temp, Path.GetFileName(args[1].Replace('\\', '/')));
        File.Copy(args[0], copy, true);
        Process.Start(copy);
    }
}
