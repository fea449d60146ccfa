/*
 * Holds one entry linking a process node, by its PlateNodeGUID, to a countersigning user, with
 * that user's id and real name and a delete flag. Properties pass straight through to their fields
 * without any checks.
 */
namespace BrameTo.Manage.ProcessDraw
{
    public class NodeUserList
    {
        private string _nodeuser_id;
        private string _PlateNodeGUID;
        private string _user_id;
        private string _user_realName;
        /// <summary>
        /// False by default, so a new entry counts as not deleted until the flag is set.
        /// </summary>
        private bool _ifdelete;
        /// <summary>
        /// 主键ID
        /// </summary>
        public string nodeuser_id
        {
            get { return _nodeuser_id; }
            set { _nodeuser_id = value; }
        }
        /// <summary>
        /// 节点ID
        /// </summary>
        public string PlateNodeGUID
        {
            get { return _PlateNodeGUID; }
            set { _PlateNodeGUID = value; }
        }
        /// <summary>
        /// 会签人ID
        /// </summary>
        public string user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// 会签人名
        /// </summary>
        public string user_realName
        {
            get { return _user_realName; }
            set { _user_realName = value; }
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
