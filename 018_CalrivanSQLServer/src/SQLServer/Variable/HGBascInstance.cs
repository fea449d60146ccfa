/*
 * Holds six settable values with no validation or other logic. Strings start as empty strings
 * rather than null, and the ints start at 0.
 */
namespace SQLServer.Variable
{
    public class HGBascInstance
    {
        private string _machineCode = string.Empty;
        public string machineCode { get { return _machineCode; } set { _machineCode = value; } }

        private string _strCfgmsg = string.Empty;
        public string strCfgmsg { get { return _strCfgmsg; } set { _strCfgmsg = value; } }

        private string _license = string.Empty;
        /// <summary>
        /// The public name instance_license reads and writes the _license field.
        /// </summary>
        public string instance_license { get { return _license; } set { _license = value; } }

        private int _userCount;
        public int userCount { get { return _userCount; } set { _userCount = value; } }

        private int _dateCount;
        public int dateCount { get { return _dateCount; } set { _dateCount = value; } }

        private int _dateUse;
        public int dateUse { get { return _dateUse; } set { _dateUse = value; } }

    }
}
