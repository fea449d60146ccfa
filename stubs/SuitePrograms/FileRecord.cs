// Shared by the PlaceOUT, MOVE, SaveRed and AutoFolder stand-ins: their start, the session from the
// arguments the client passes (type, provider, connection string) and the file record that follows a
// file moved on disk.
using System;
using System.IO;
using System.Reflection;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

partial class Program
{
    /// <summary>The client starts these as Application.StartupPath + "\\X.exe": Mono then gives the
    /// program the folder above as its base, so its libraries are taken from beside its own file (cut
    /// at either separator), else from the working directory, the client's folder. Run, which uses
    /// them, is compiled only after this.</summary>
    static void Main(string[] args)
    {
        AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
        {
            string own = Assembly.GetEntryAssembly().Location;
            foreach (string dir in new string[] { own.Substring(0, own.LastIndexOfAny(new char[] { '\\', '/' })), Environment.CurrentDirectory })
            {
                string dll = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
                if (File.Exists(dll))
                {
                    return Assembly.LoadFrom(dll);
                }
            }
            return null;
        };
        Run(args);
    }
}

static class FileRecord
{
    public static void Session(string type, string provider, string cfg)
    {
        global::SQLServer.Session.Session.GetcfgType = type;
        global::SQLServer.Session.Session.GetcfgProviderName = provider.Trim();
        global::SQLServer.Session.Session.GetcfgString = cfg;
    }

    /// <summary>The record of the file at "from" takes the path "to", as the client writes paths.</summary>
    public static void Follow(string from, string to)
    {
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_fileEntity old = new HG_dms_fileEntity();
        fileLogic.SelectCommandReader(old, from);
        if (old.file_id == 0)
        {
            return;
        }
        HG_dms_fileEntity moved = new HG_dms_fileEntity();
        moved.file_id = old.file_id;
        moved.file_name = to.Substring(to.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        moved.file_path = to;
        moved.file_dirverPath = fileLogic.StrPathDrive(to).Replace("\\\\", "\\");
        fileLogic.UpdateCommand(moved);
    }
}
