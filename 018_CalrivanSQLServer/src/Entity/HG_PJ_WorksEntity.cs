/*
 * Holds one row-shaped record for the HG_PJ_Works table, exposing each column as a property over a
 * private field. Every property except WorksID has a companion bool that is false on construction
 * and set to true by the setter. The instance thereby records which members were assigned, even
 * when they were assigned default values. WorksID is marked AutoIncreased(true) and has no such
 * flag. The class also stores project-level values such as ProjectID, ProjectName, ProjectTypeID
 * and Project_Prece in its own fields; nothing here reads them from a project entity or keeps them
 * in step with one.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 表名:HG_PJ_Works
    /// </summary>
    public class HG_PJ_WorksEntity
    {
        #region Model
        /// <summary>
        /// Backing field for WorksID; unlike the other fields, it has no assignment flag beside it.
        /// </summary>
        private int _WorksID;
        private int _ProjectID;
        /// <summary>
        /// True means ProjectID was set at least once on this instance; the name reads the other
        /// way round, so check the setter before relying on it.
        /// </summary>
        private bool _isNullProjectID = false;
        /// <summary>
        /// ProjectName and ProjectName1 are two separate string fields, each with its own flag;
        /// setting one never touches the other.
        /// </summary>
        private string _ProjectName = string.Empty;
        private bool _isNullProjectName = false;
        private string _ProjectName1 = string.Empty;
        private bool _isNullProjectName1 = false;
        /// <summary>
        /// The four DateTime fields stay at their default, DateTime.MinValue, until assigned, and
        /// the flags are the only way to tell an unset time from one deliberately set to MinValue.
        /// </summary>
        private DateTime _Works_StarTime;
        private bool _isNullWorks_StarTime = false;
        private DateTime _Works_overTime;
        private bool _isNullWorks_overTime = false;
        private DateTime _Works_actStarTime;
        private bool _isNullWorks_actStarTime = false;
        private DateTime _Works_actoverTime;
        private bool _isNullWorks_actoverTime = false;
        private string _Works_about = string.Empty;
        private bool _isNullWorks_about = false;
        /// <summary>
        /// No relation between works_Load and Works_trueLoad is enforced; the actual figure may be
        /// larger or smaller than the planned one, or negative.
        /// </summary>
        private int _works_Load;
        private bool _isNullworks_Load = false;
        private int _Works_trueLoad;
        private bool _isNullWorks_trueLoad = false;
        /// <summary>
        /// Works_respon, Works_audit and Works_allcat are ints; the class stores whatever number is
        /// given and checks nothing about it.
        /// </summary>
        private int _Works_respon;
        private bool _isNullWorks_respon = false;
        private int _Works_audit;
        private bool _isNullWorks_audit = false;
        private int _Works_allcat;
        private bool _isNullWorks_allcat = false;
        private int _Works_Done;
        private bool _isNullWorks_Done = false;
        private int _Works_variation;
        private bool _isNullWorks_variation = false;
        private string _Works_Level = string.Empty;
        private bool _isNullWorks_Level = false;
        private string _WorksName = string.Empty;
        private bool _isNullWorksName = false;
        private int _ProjectTypeID;
        private bool _isNullProjectTypeID = false;
        private int _Project_Prece;
        private bool _isNullProject_Prece = false;
        /// <summary>
        /// Works_Yanshou, Works_finish and Works_allcated are strings that start as string.Empty;
        /// an unassigned text and an assigned empty text differ only in their flags.
        /// </summary>
        private string _Works_Yanshou = string.Empty;
        private bool _isNullWorks_Yanshou = false;
        private string _Works_finish = string.Empty;
        private bool _isNullWorks_finish = false;
        private string _Works_allcated = string.Empty;
        private bool _isNullWorks_allcated = false;
        private int _Works_state;
        private bool _isNullWorks_state = false;
        /// <summary>
        /// 自增
        /// 用于表示所有任务编号
        /// </summary>
        [AutoIncreased(true)]
        public int WorksID
        {
            // Stores the key without touching any flag.
            set { _WorksID = value; }
            get { return _WorksID; }
        }
        /// <summary>
        /// 用于表示所属项目编号
        /// </summary>
        public int ProjectID
        {
            set
            {
                // Value first, then flag: after ProjectID = 7 the field holds 7 and the flag is
                // true, and a later ProjectID = 0 stores 0 with the flag still true.
                _ProjectID = value;
                _isNullProjectID = true;
            }
            get { return _ProjectID; }
        }
        /// <summary>
        /// 用于表示所属项目编号
        /// </summary>
        private bool IsNullProjectID
        {
            // Private getter; nothing in the class calls it, and nothing resets the flag.
            get { return _isNullProjectID; }
        }
        public string ProjectName
        {
            set
            {
                // Null is accepted and stored as is, so after ProjectName = null the getter
                // returns null rather than string.Empty.
                _ProjectName = value;
                _isNullProjectName = true;
            }
            get { return _ProjectName; }
        }
        private bool IsNullProjectName
        {
            get { return _isNullProjectName; }
        }
        public string ProjectName1
        {
            set
            {
                _ProjectName1 = value;
                _isNullProjectName1 = true;
            }
            get { return _ProjectName1; }
        }
        private bool IsNullProjectName1
        {
            get { return _isNullProjectName1; }
        }
        /// <summary>
        /// 表示任务开始时间
        /// </summary>
        public DateTime Works_StarTime
        {
            set
            {
                // Setting default(DateTime) stores MinValue, the same as the unset value, yet
                // marks the member as assigned.
                _Works_StarTime = value;
                _isNullWorks_StarTime = true;
            }
            get { return _Works_StarTime; }
        }
        /// <summary>
        /// 表示任务开始时间
        /// </summary>
        private bool IsNullWorks_StarTime
        {
            get { return _isNullWorks_StarTime; }
        }
        /// <summary>
        /// 表示任务结束时间
        /// </summary>
        public DateTime Works_overTime
        {
            set
            {
                _Works_overTime = value;
                _isNullWorks_overTime = true;
            }
            get { return _Works_overTime; }
        }
        /// <summary>
        /// 表示任务结束时间
        /// </summary>
        private bool IsNullWorks_overTime
        {
            get { return _isNullWorks_overTime; }
        }
        /// <summary>
        /// 表示任务实际开始时间
        /// </summary>
        public DateTime Works_actStarTime
        {
            set
            {
                _Works_actStarTime = value;
                _isNullWorks_actStarTime = true;
            }
            get { return _Works_actStarTime; }
        }
        /// <summary>
        /// 表示任务实际开始时间
        /// </summary>
        private bool IsNullWorks_actStarTime
        {
            get { return _isNullWorks_actStarTime; }
        }
        /// <summary>
        /// 表示任务实际结束时间
        /// </summary>
        public DateTime Works_actoverTime
        {
            set
            {
                _Works_actoverTime = value;
                _isNullWorks_actoverTime = true;
            }
            get { return _Works_actoverTime; }
        }
        /// <summary>
        /// 表示任务实际结束时间
        /// </summary>
        private bool IsNullWorks_actoverTime
        {
            get { return _isNullWorks_actoverTime; }
        }
        /// <summary>
        /// 表示任务描述
        /// </summary>
        public string Works_about
        {
            set
            {
                // Works_about keeps the given text unchanged, with no length check or trimming.
                _Works_about = value;
                _isNullWorks_about = true;
            }
            get { return _Works_about; }
        }
        /// <summary>
        /// 表示任务描述
        /// </summary>
        private bool IsNullWorks_about
        {
            get { return _isNullWorks_about; }
        }
        /// <summary>
        /// 表示预计任务工时
        /// </summary>
        public int works_Load
        {
            set
            {
                _works_Load = value;
                _isNullworks_Load = true;
            }
            get { return _works_Load; }
        }
        /// <summary>
        /// 表示预计任务工时
        /// </summary>
        private bool IsNullworks_Load
        {
            get { return _isNullworks_Load; }
        }
        /// <summary>
        /// 表示实际任务工时
        /// </summary>
        public int Works_trueLoad
        {
            set
            {
                _Works_trueLoad = value;
                _isNullWorks_trueLoad = true;
            }
            get { return _Works_trueLoad; }
        }
        /// <summary>
        /// 表示实际任务工时
        /// </summary>
        private bool IsNullWorks_trueLoad
        {
            get { return _isNullWorks_trueLoad; }
        }
        /// <summary>
        /// 用于表示执行人编号
        /// </summary>
        public int Works_respon
        {
            set
            {
                _Works_respon = value;
                _isNullWorks_respon = true;
            }
            get { return _Works_respon; }
        }
        /// <summary>
        /// 用于表示执行人编号
        /// </summary>
        private bool IsNullWorks_respon
        {
            get { return _isNullWorks_respon; }
        }
        public int Works_audit
        {
            set
            {
                _Works_audit = value;
                _isNullWorks_audit = true;
            }
            get { return _Works_audit; }
        }
        private bool IsNullWorks_audit
        {
            get { return _isNullWorks_audit; }
        }
        /// <summary>
        /// 用于表示分配人
        /// </summary>
        public int Works_allcat
        {
            set
            {
                _Works_allcat = value;
                _isNullWorks_allcat = true;
            }
            get { return _Works_allcat; }
        }
        /// <summary>
        /// 用于表示分配人
        /// </summary>
        private bool IsNullWorks_allcat
        {
            get { return _isNullWorks_allcat; }
        }
        /// <summary>
        /// 表示任务完成状态
        /// </summary>
        public int Works_Done
        {
            set
            {
                // Works_Done takes any int; no set of allowed states is checked, and setting it
                // does not touch Works_state or Works_variation.
                _Works_Done = value;
                _isNullWorks_Done = true;
            }
            get { return _Works_Done; }
        }
        /// <summary>
        /// 表示任务完成状态
        /// </summary>
        private bool IsNullWorks_Done
        {
            get { return _isNullWorks_Done; }
        }
        /// <summary>
        /// 表示任务失控状态
        /// </summary>
        public int Works_variation
        {
            set
            {
                _Works_variation = value;
                _isNullWorks_variation = true;
            }
            get { return _Works_variation; }
        }
        /// <summary>
        /// 表示任务失控状态
        /// </summary>
        private bool IsNullWorks_variation
        {
            get { return _isNullWorks_variation; }
        }
        /// <summary>
        /// 表示项目级数
        /// </summary>
        public string Works_Level
        {
            set
            {
                // Works_Level is held as text rather than a number, so no numeric range applies to
                // it.
                _Works_Level = value;
                _isNullWorks_Level = true;
            }
            get { return _Works_Level; }
        }
        /// <summary>
        /// 表示项目级数
        /// </summary>
        private bool IsNullWorks_Level
        {
            get { return _isNullWorks_Level; }
        }
        public string WorksName
        {
            set
            {
                _WorksName = value;
                _isNullWorksName = true;
            }
            get { return _WorksName; }
        }
        private bool IsNullWorksName
        {
            get { return _isNullWorksName; }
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
        public int Project_Prece
        {
            set
            {
                // This Project_Prece, with a capital P, is a field of this class only; assigning
                // it has no effect on Project_prece of any project entity.
                _Project_Prece = value;
                _isNullProject_Prece = true;
            }
            get { return _Project_Prece; }
        }
        private bool IsNullProject_Prece
        {
            get { return _isNullProject_Prece; }
        }
        public string Works_Yanshou
        {
            set
            {
                _Works_Yanshou = value;
                _isNullWorks_Yanshou = true;
            }
            get { return _Works_Yanshou; }
        }
        private bool IsNullWorks_Yanshou
        {
            get { return _isNullWorks_Yanshou; }
        }
        /// <summary>
        /// 表示完成说明
        /// </summary>
        public string Works_finish
        {
            set
            {
                _Works_finish = value;
                _isNullWorks_finish = true;
            }
            get { return _Works_finish; }
        }
        /// <summary>
        /// 表示完成说明
        /// </summary>
        private bool IsNullWorks_finish
        {
            get { return _isNullWorks_finish; }
        }
        /// <summary>
        /// 表示分配完成说明
        /// </summary>
        public string Works_allcated
        {
            set
            {
                _Works_allcated = value;
                _isNullWorks_allcated = true;
            }
            get { return _Works_allcated; }
        }
        /// <summary>
        /// 表示分配完成说明
        /// </summary>
        private bool IsNullWorks_allcated
        {
            get { return _isNullWorks_allcated; }
        }
        /// <summary>
        /// 表示工序状态
        /// </summary>
        public int Works_state
        {
            set
            {
                // Works_state accepts any int; like every setter here, it sets only its own flag.
                _Works_state = value;
                _isNullWorks_state = true;
            }
            get { return _Works_state; }
        }
        /// <summary>
        /// 表示工序状态
        /// </summary>
        private bool IsNullWorks_state
        {
            get { return _isNullWorks_state; }
        }
        #endregion Model
    }
}
