// Stand-in for the suite's MOVE.exe, started beside ELLEVEL.exe when a workflow rolls an edited copy
// back onto the file it came from (BPM tabDone, tabPending, HG_PR_ProRecordLogic):
// MOVE "source" "target" 0 type provider "cfg" 1. The caller has deleted the copy and its record;
// the source file moves back to the copy's path and its record follows it.
using System.IO;

partial class Program
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static void Run(string[] args)
    {
        FileRecord.Session(args[3], args[4], args[5]);
        File.Move(args[0], args[1]);
        FileRecord.Follow(args[0], args[1]);
    }
}
