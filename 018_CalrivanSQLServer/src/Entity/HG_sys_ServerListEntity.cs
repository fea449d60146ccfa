/*
 * Holds one HG_sys_ServerList record with the AutoIncreased(true) key ID and four strings:
 * ServerName, ServerIP, DBuser and DBpwd. Each string setter stores the value and sets a private
 * bool true, so assigned members can be told apart from untouched ones.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_sys_ServerListEntity
    {
        /// <summary>
        /// Empty constructor; the initializers leave the four strings as string.Empty and their
        /// flags false.
        /// </summary>
        public HG_sys_ServerListEntity()
        { }
        #region Model
        private int _ID;
        private string _ServerName = string.Empty;
        private bool _isNullServerName = false;
        /// <summary>
        /// ServerIP is plain text; no address format is checked.
        /// </summary>
        private string _ServerIP = string.Empty;
        private bool _isNullServerIP = false;
        private string _DBuser = string.Empty;
        private bool _isNullDBuser = false;
        private string _DBpwd = string.Empty;
        private bool _isNullDBpwd = false;
        [AutoIncreased(true)]
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string ServerName
        {
            set
            {
                _ServerName = value;
                _isNullServerName = true;
            }
            get { return _ServerName; }
        }
        private bool IsNullServerName
        {
            get { return _isNullServerName; }
        }
        public string ServerIP
        {
            set
            {
                _ServerIP = value;
                _isNullServerIP = true;
            }
            get { return _ServerIP; }
        }
        private bool IsNullServerIP
        {
            get { return _isNullServerIP; }
        }
        public string DBuser
        {
            set
            {
                _DBuser = value;
                _isNullDBuser = true;
            }
            get { return _DBuser; }
        }
        private bool IsNullDBuser
        {
            get { return _isNullDBuser; }
        }
        public string DBpwd
        {
            set
            {
                // DBpwd is kept as an ordinary string, exactly as assigned, and its getter returns
                // it unchanged.
                _DBpwd = value;
                _isNullDBpwd = true;
            }
            get { return _DBpwd; }
        }
        private bool IsNullDBpwd
        {
            get { return _isNullDBpwd; }
        }
        #endregion Model
    }
}
