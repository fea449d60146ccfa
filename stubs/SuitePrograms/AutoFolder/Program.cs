// Stand-in for the suite's AutoFolder.exe, started beside ELLEVEL.exe by the previews before a
// drawing is marked up (FilePreview, FilePreviewNew, CAXAPreview): AutoFolder "folder" type provider
// "cfg". It creates the mark-up folder "avred" in the drawing's folder and registers it, whose
// folder id the preview then reads.
using System.IO;

partial class Program
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static void Run(string[] args)
    {
        FileRecord.Session(args[1], args[2], args[3]);
        string red = Path.Combine(args[0], "avred");
        Directory.CreateDirectory(red);
        new SQLServerDAL.DriverDocment.DriveCom().InsertUPloadDocuments(red, 0, 1);
    }
}
