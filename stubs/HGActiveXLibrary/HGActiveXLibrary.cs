// Stand-in for HGActiveXLibrary.dll, the suite's outside helper library (network-drive mapping and
// document read/write) that is not part of this source. Only the members the callers use, doing nothing.
namespace HGActiveXLibrary.Docment
{
    public class HG_ReadWrite
    {
    }
}

namespace HGActiveXLibrary.Msync
{
    public class HG_ConnectEdit
    {
        public void CreateDisc(string ip, string name, string userName, string password, string treeName)
        {
        }

        public void DeleteDisc(string name)
        {
        }
    }
}
