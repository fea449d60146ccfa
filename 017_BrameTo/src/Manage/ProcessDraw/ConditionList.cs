/*
 * Holds one condition entry for the process drawing code. Each part of the condition, namely the
 * condition itself, the comparison symbol and the value, is kept as an ID string paired with a
 * display name, plus a flag marking the entry as deleted. The properties only get and set their
 * backing fields with no checks, so any string may be null.
 */
namespace BrameTo.Manage.ProcessDraw
{
   public class ConditionList
    {
        private string _required;
        private string _requiredname;
        private string _symbol;
        private string _symbolname;
        private string _specifypage;
        private string _specifypagename;
        /// <summary>
        /// False by default, so a new entry is not marked deleted until the flag is set.
        /// </summary>
        private bool _ifdelete;
        /// <summary>
        /// 条件ID
        /// </summary>
        public string required
        {
            get { return _required; }
            set { _required = value; }
        }
        /// <summary>
        /// 条件
        /// </summary>
        public string requiredname
        {
            get { return _requiredname; }
            set { _requiredname = value; }
        }
        /// <summary>
        /// 符号ID
        /// </summary>
        public string symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        /// <summary>
        /// 符号
        /// </summary>
        public string symbolname
        {
            get { return _symbolname; }
            set { _symbolname = value; }
        }
        /// <summary>
        /// 值ID
        /// </summary>
        public string specifypage
        {
            get { return _specifypage; }
            set { _specifypage = value; }
        }
        /// <summary>
        /// 值
        /// </summary>
        public string specifypagename
        {
            get { return _specifypagename; }
            set { _specifypagename = value; }
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool ifdelete
        {
            get { return _ifdelete; }
            set { _ifdelete = value; }
        }

    }
}
