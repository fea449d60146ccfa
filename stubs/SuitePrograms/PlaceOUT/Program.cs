// Stand-in for the suite's PlaceOUT.exe, started beside ELLEVEL.exe for a check-out in place
// (CheckOutType): PlaceOUT "archive" "path" type "provider" "cfg". The released file at "path" moves
// to its archive name (tagged with its version) and its record follows it; a working copy of it is
// left at "path", which the caller then registers as the new file and version.
using System.IO;

partial class Program
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static void Run(string[] args)
    {
        FileRecord.Session(args[2], args[3], args[4]);
        File.Move(args[1], args[0]);
        File.Copy(args[0], args[1]);
        FileRecord.Follow(args[1], args[0]);
    }
}
