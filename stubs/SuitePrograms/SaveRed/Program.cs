// Stand-in for the suite's SaveRed.exe, started beside ELLEVEL.exe for a file's process versions
// (versions whose number does not end in "00", listed by ProcessVersion):
// SaveRed "path" mode type provider "cfg".
// Mode 0 (ReadIndex/FolderBrowser "save"): the file at "path" is copied beside itself as its next
// process version, "name[HG][major-minor].ext", registered with that number under the file, not
// applied (flag 0). Mode 1 (ProcessVersion "restore"): the process version at "path" is copied back
// over the file it belongs to.
using System;
using System.Data;
using System.IO;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

partial class Program
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static void Run(string[] args)
    {
        FileRecord.Session(args[2], args[3], args[4]);
        string path = args[0];
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        HG_dms_fileEntity file = new HG_dms_fileEntity();
        fileLogic.SelectCommandReader(file, path);
        HG_dms_versionEntity version = new HG_dms_versionEntity();
        versionLogic.SelectComman(version, file.file_id);
        if (args[1] == "1")
        {
            File.Copy(path, fileLogic.GetfilePathById(version.appfile_id), true);
            return;
        }
        string major = version.version_num.Split('.')[0];
        int minor = 0;
        foreach (DataRow row in versionLogic.SelectCommandProcess(file.file_id).Rows)
        {
            string[] num = row["version_num"].ToString().Split('.');
            if (num[0] == major)
            {
                minor = Math.Max(minor, int.Parse(num[1]));
            }
        }
        string next = (minor + 1).ToString("00");
        int cut = path.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
        string name = path.Substring(cut);
        int dot = name.LastIndexOf('.');
        string tag = "[HG][" + major + "-" + next + "]";
        string target = path.Substring(0, cut) + (dot < 0 ? name + tag : name.Substring(0, dot) + tag + name.Substring(dot));
        File.Copy(path, target);
        new SQLServerDAL.DriverDocment.DriveCom().InsertUPloadDocuments(target, 0, 0);
        int id = fileLogic.GetfileIdByPath(target);
        versionLogic.UpdateCommand(versionLogic.GetVerIdByfileID(id), file.file_id, major + "." + next, 0, file.file_id);
        versionLogic.UpdateCommandFlag(id, 0);
    }
}
