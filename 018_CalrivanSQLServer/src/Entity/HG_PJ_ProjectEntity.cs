/*
 * Holds one row-shaped record for the HG_PJ_Project table as private fields exposed through
 * properties, with no database access of its own. Every property except ProjectID pairs its value
 * field with a bool flag that starts false and that its setter flips to true. A caller can
 * therefore tell which members were ever assigned on this instance, even when the assigned value
 * equals the default. ProjectID carries the AutoIncreased(true) attribute and has no flag. The
 * flags are read only through private IsNull properties, and nothing in the class resets them, so
 * an instance records assignments cumulatively from construction onward.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 表名:HG_PJ_Project
    /// </summary>
    public class HG_PJ_ProjectEntity
    {
        #region Model
        /// <summary>
        /// Backing value for ProjectID; it has no assignment flag, so setting it leaves no trace
        /// besides the value itself.
        /// </summary>
        private int _ProjectID;
        private int _Project_parentid;
        /// <summary>
        /// Despite the IsNull name, true here means Project_parentid has been assigned at least
        /// once; false means the setter never ran, and the int field still holds 0.
        /// </summary>
        private bool _isNullProject_parentid = false;
        /// <summary>
        /// String fields start as string.Empty, so an unassigned name reads as an empty string
        /// rather than null; the flag, not the text, tells an unset member from one assigned an
        /// empty string.
        /// </summary>
        private string _ProjectName = string.Empty;
        private bool _isNullProjectName = false;
        private string _ProjectNumer = string.Empty;
        private bool _isNullProjectNumer = false;
        private int _ProjectTypeID;
        private bool _isNullProjectTypeID = false;
        private int _ProjectDepart;
        private bool _isNullProjectDepart = false;
        private int _Project_userid;
        private bool _isNullProject_userid = false;
        private string _Project_Level = string.Empty;
        private bool _isNullProject_Level = false;
        private int _Project_Done;
        private bool _isNullProject_Done = false;
        private int _Project_variation;
        private bool _isNullProject_variation = false;
        /// <summary>
        /// DateTime fields have no initializer, so before assignment they hold DateTime.MinValue;
        /// reading Project_StarTime on a fresh instance gives that value with its flag still false.
        /// </summary>
        private DateTime _Project_StarTime;
        private bool _isNullProject_StarTime = false;
        private DateTime _Project_overTime;
        private bool _isNullProject_overTime = false;
        private DateTime _Project_actStarTime;
        private bool _isNullProject_actStarTime = false;
        private DateTime _Project_actoverTime;
        private bool _isNullProject_actoverTime = false;
        private string _Project_about = string.Empty;
        private bool _isNullProject_about = false;
        private int _Project_IF;
        private bool _isNullProject_IF = false;
        private int _Project_prece;
        private bool _isNullProject_prece = false;
        private int _Project_Space;
        private bool _isNullProject_Space = false;
        private int _Project_load;
        private bool _isNullProject_load = false;
        /// <summary>
        /// 自增
        /// 用于表示所有项目编号
        /// </summary>
        [AutoIncreased(true)]
        public int ProjectID
        {
            // Plain store with no flag update, unlike every other setter in this class.
            set { _ProjectID = value; }
            get { return _ProjectID; }
        }
        /// <summary>
        /// 用于表示父项目编号
        /// </summary>
        public int Project_parentid
        {
            set
            {
                // The value is written first and the flag second; both happen on every set,
                // including repeated sets of the same value.
                _Project_parentid = value;
                // Setting 0 still marks the member as assigned: after Project_parentid = 0 the
                // getter returns 0, just as before, but the flag is now true.
                _isNullProject_parentid = true;
            }
            get { return _Project_parentid; }
        }
        /// <summary>
        /// 用于表示父项目编号
        /// </summary>
        private bool IsNullProject_parentid
        {
            // Private and only returns the flag; no member of this class reads it, and no code
            // here turns the flag back to false.
            get { return _isNullProject_parentid; }
        }
        public string ProjectName
        {
            set
            {
                // No null check: assigning null stores null and sets the flag, after which the
                // getter returns null instead of the initial string.Empty.
                _ProjectName = value;
                _isNullProjectName = true;
            }
            get { return _ProjectName; }
        }
        private bool IsNullProjectName
        {
            get { return _isNullProjectName; }
        }
        public string ProjectNumer
        {
            set
            {
                _ProjectNumer = value;
                _isNullProjectNumer = true;
            }
            get { return _ProjectNumer; }
        }
        private bool IsNullProjectNumer
        {
            get { return _isNullProjectNumer; }
        }
        /// <summary>
        /// 项目类型
        /// </summary>
        public int ProjectTypeID
        {
            set
            {
                _ProjectTypeID = value;
                _isNullProjectTypeID = true;
            }
            get { return _ProjectTypeID; }
        }
        /// <summary>
        /// 项目类型
        /// </summary>
        private bool IsNullProjectTypeID
        {
            get { return _isNullProjectTypeID; }
        }
        public int ProjectDepart
        {
            set
            {
                _ProjectDepart = value;
                _isNullProjectDepart = true;
            }
            get { return _ProjectDepart; }
        }
        private bool IsNullProjectDepart
        {
            get { return _isNullProjectDepart; }
        }
        /// <summary>
        /// 用于表示项目创建人
        /// </summary>
        public int Project_userid
        {
            set
            {
                _Project_userid = value;
                _isNullProject_userid = true;
            }
            get { return _Project_userid; }
        }
        /// <summary>
        /// 用于表示项目创建人
        /// </summary>
        private bool IsNullProject_userid
        {
            get { return _isNullProject_userid; }
        }
        /// <summary>
        /// 表示项目级数
        /// </summary>
        public string Project_Level
        {
            set
            {
                // Project_Level is held as a string, so whatever text is set is kept as-is with no
                // parsing or range check.
                _Project_Level = value;
                _isNullProject_Level = true;
            }
            get { return _Project_Level; }
        }
        /// <summary>
        /// 表示项目级数
        /// </summary>
        private bool IsNullProject_Level
        {
            get { return _isNullProject_Level; }
        }
        /// <summary>
        /// 表示项目完成状态
        /// </summary>
        public int Project_Done
        {
            set
            {
                // Any int is accepted; no range or set of allowed states is checked here.
                _Project_Done = value;
                _isNullProject_Done = true;
            }
            get { return _Project_Done; }
        }
        /// <summary>
        /// 表示项目完成状态
        /// </summary>
        private bool IsNullProject_Done
        {
            get { return _isNullProject_Done; }
        }
        /// <summary>
        /// 表示项目失控状态
        /// </summary>
        public int Project_variation
        {
            set
            {
                _Project_variation = value;
                _isNullProject_variation = true;
            }
            get { return _Project_variation; }
        }
        /// <summary>
        /// 表示项目失控状态
        /// </summary>
        private bool IsNullProject_variation
        {
            get { return _isNullProject_variation; }
        }
        /// <summary>
        /// 表示项目开始时间
        /// </summary>
        public DateTime Project_StarTime
        {
            set
            {
                // Assigning default(DateTime) leaves the stored value unchanged at MinValue but
                // flips the flag, so the unset and assigned states differ only in the flag.
                _Project_StarTime = value;
                _isNullProject_StarTime = true;
            }
            get { return _Project_StarTime; }
        }
        /// <summary>
        /// 表示项目开始时间
        /// </summary>
        private bool IsNullProject_StarTime
        {
            get { return _isNullProject_StarTime; }
        }
        /// <summary>
        /// 表示项目结束时间
        /// </summary>
        public DateTime Project_overTime
        {
            set
            {
                _Project_overTime = value;
                _isNullProject_overTime = true;
            }
            get { return _Project_overTime; }
        }
        /// <summary>
        /// 表示项目结束时间
        /// </summary>
        private bool IsNullProject_overTime
        {
            get { return _isNullProject_overTime; }
        }
        /// <summary>
        /// 表示项目实际开始时间
        /// </summary>
        public DateTime Project_actStarTime
        {
            set
            {
                // The actual times are stored independently of the planned ones; nothing here
                // orders them or checks that an end follows its start.
                _Project_actStarTime = value;
                _isNullProject_actStarTime = true;
            }
            get { return _Project_actStarTime; }
        }
        /// <summary>
        /// 表示项目实际开始时间
        /// </summary>
        private bool IsNullProject_actStarTime
        {
            get { return _isNullProject_actStarTime; }
        }
        /// <summary>
        /// 表示项目实际结束时间
        /// </summary>
        public DateTime Project_actoverTime
        {
            set
            {
                _Project_actoverTime = value;
                _isNullProject_actoverTime = true;
            }
            get { return _Project_actoverTime; }
        }
        /// <summary>
        /// 表示项目实际结束时间
        /// </summary>
        private bool IsNullProject_actoverTime
        {
            get { return _isNullProject_actoverTime; }
        }
        /// <summary>
        /// 表示项目描述
        /// </summary>
        public string Project_about
        {
            set
            {
                // The description text is stored without any length check or trimming.
                _Project_about = value;
                _isNullProject_about = true;
            }
            get { return _Project_about; }
        }
        /// <summary>
        /// 表示项目描述
        /// </summary>
        private bool IsNullProject_about
        {
            get { return _isNullProject_about; }
        }
        /// <summary>
        /// 表示项目紧急程度
        /// </summary>
        public int Project_IF
        {
            set
            {
                // Project_IF is a plain int; the setter takes negative values as readily as
                // positive ones.
                _Project_IF = value;
                _isNullProject_IF = true;
            }
            get { return _Project_IF; }
        }
        /// <summary>
        /// 表示项目紧急程度
        /// </summary>
        private bool IsNullProject_IF
        {
            get { return _isNullProject_IF; }
        }
        /// <summary>
        /// 表示项目重要程度
        /// </summary>
        public int Project_prece
        {
            set
            {
                _Project_prece = value;
                _isNullProject_prece = true;
            }
            get { return _Project_prece; }
        }
        /// <summary>
        /// 表示项目重要程度
        /// </summary>
        private bool IsNullProject_prece
        {
            get { return _isNullProject_prece; }
        }
        /// <summary>
        /// 表示项目涉及领域
        /// </summary>
        public int Project_Space
        {
            set
            {
                _Project_Space = value;
                _isNullProject_Space = true;
            }
            get { return _Project_Space; }
        }
        /// <summary>
        /// 表示项目涉及领域
        /// </summary>
        private bool IsNullProject_Space
        {
            get { return _isNullProject_Space; }
        }
        /// <summary>
        /// 表示项目预计工时
        /// </summary>
        public int Project_load
        {
            set
            {
                // Example: setting Project_load = 40 stores 40 and sets its own flag, while every
                // other flag on the instance keeps its prior value.
                _Project_load = value;
                _isNullProject_load = true;
            }
            get { return _Project_load; }
        }
        /// <summary>
        /// 表示项目预计工时
        /// </summary>
        private bool IsNullProject_load
        {
            get { return _isNullProject_load; }
        }
        #endregion Model
    }
}
