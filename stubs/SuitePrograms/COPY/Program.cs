// Stand-in for the suite's COPY.exe, which the client starts beside ELLEVEL.exe to copy a file it
// checks out to another folder (CheckOutType, GetDraftpath): COPY "source" "target". The caller
// waits, checks that the target exists and registers it itself.
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        File.Copy(args[0], args[1]);
    }
}
