// Stand-in for the Windows Script Host object model interop (IWshRuntimeLibrary, from wshom.ocx),
// which does not exist off Windows. Only the members the callers use; Save writes no .lnk file.
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        void Save();
    }

    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut();
        }

        private class WshShortcut : IWshShortcut
        {
            public string TargetPath { get; set; }

            public void Save()
            {
            }
        }
    }
}
