// Shared by the PlaceOUT and MOVE stand-ins: the session from the arguments the client passes
// (type, provider, connection string) and the file record that follows a file moved on disk.
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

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
