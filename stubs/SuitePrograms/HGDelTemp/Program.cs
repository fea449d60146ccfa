// Stand-in for the suite's HGDelTemp.exe, started beside ELLEVEL.exe when the client closes (i):
// it clears the Temp folder beside the programs that HGTemp fills.
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        string temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
        if (Directory.Exists(temp))
        {
            Directory.Delete(temp, true);
        }
    }
}
