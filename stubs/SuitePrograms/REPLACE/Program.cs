// Stand-in for the suite's REPLACE.exe, started beside ELLEVEL.exe when a new version replaces the
// released one (VDM Version and FolderBrowser): REPLACE "archive" "new" "old" type provider "cfg".
// The released file moves to its archive name ("name[HG][major-minor].ext"), then the new file takes
// its path. The callers rewrite both records themselves once "old" exists and "new" is gone.
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        File.Move(args[2], args[0]);
        File.Move(args[1], args[2]);
    }
}
