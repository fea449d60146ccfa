/*
 * Carries a project record of ints, strings and DateTime values, with ProjectID marked
 * AutoIncreased(true). Every other property is tracked by a private bool that its setter raises.
 * Value types default to 0 or default(DateTime) and strings to string.Empty, so the getters alone
 * cannot show whether a property was written, but the flags read through the private IsNull*
 * getters can. No setter validates or converts its input, and no member resets a flag, so an
 * instance builds up the set of assigned properties from construction onward.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJ_Project Project实体类
    /// </summary>
    public class HG_PJ_ProjectEntity
    {
        #region 字段属性
        /// <summary>
        /// Key backing field. Writes go straight through with no tracking flag.
        /// </summary>
        private int _ProjectID;
        [AutoIncreased(true)]
        public int ProjectID
        {
            set { _ProjectID = value; }
            get { return _ProjectID; }
        }
        /// <summary>
        /// Defaults to 0, as every int here does. Only _isNullProject_parentid tells an explicit 0
        /// apart from an untouched field.
        /// </summary>
        private int _Project_parentid;
        private bool _isNullProject_parentid = false;
        public int Project_parentid
        {
            set { _Project_parentid = value; _isNullProject_parentid = true; }
            get { return _Project_parentid; }
        }
        /// <summary>
        /// 判断字段_Project_parentid是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_parentid
        {
            get { return _isNullProject_parentid; }
        }
        /// <summary>
        /// The string backing fields start as string.Empty. Only assigning null makes a getter
        /// return null.
        /// </summary>
        private string _ProjectName = string.Empty;
        private bool _isNullProjectName = false;
        /// <summary>
        /// 项目物料名称
        /// </summary>
        public string ProjectName
        {
            // A setter call with the same text as before still raises the flag. For example,
            // setting ProjectName to "" on a new object leaves the getter at "" but makes
            // IsNullProjectName true.
            set { _ProjectName = value; _isNullProjectName = true; }
            get { return _ProjectName; }
        }
        /// <summary>
        /// 判断字段_ProjectName是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectName
        {
            get { return _isNullProjectName; }
        }
        /// <summary>
        /// ProjectNumer follows the same rules as ProjectName: an empty default, and a flag raised
        /// on any write, including null.
        /// </summary>
        private string _ProjectNumer = string.Empty;
        private bool _isNullProjectNumer = false;
        public string ProjectNumer
        {
            set { _ProjectNumer = value; _isNullProjectNumer = true; }
            get { return _ProjectNumer; }
        }
        /// <summary>
        /// 判断字段_ProjectNumer是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectNumer
        {
            get { return _isNullProjectNumer; }
        }
        /// <summary>
        /// ProjectTypeID is a plain int. Nothing in this class checks it against any type record.
        /// </summary>
        private int _ProjectTypeID;
        private bool _isNullProjectTypeID = false;
        /// <summary>
        /// 成品类型
        /// </summary>
        public int ProjectTypeID
        {
            set { _ProjectTypeID = value; _isNullProjectTypeID = true; }
            get { return _ProjectTypeID; }
        }
        /// <summary>
        /// 判断字段_ProjectTypeID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectTypeID
        {
            get { return _isNullProjectTypeID; }
        }
        /// <summary>
        /// ProjectDepart is an int. This class has no mapping from number to department, so any int
        /// is accepted.
        /// </summary>
        private int _ProjectDepart;
        private bool _isNullProjectDepart = false;
        /// <summary>
        ///  来自部门： 生产，采布采购，研发
        /// </summary>
        public int ProjectDepart
        {
            set { _ProjectDepart = value; _isNullProjectDepart = true; }
            get { return _ProjectDepart; }
        }
        /// <summary>
        /// 判断字段_ProjectDepart是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectDepart
        {
            get { return _isNullProjectDepart; }
        }
        /// <summary>
        /// Project_userid is stored as given, and writing 0 counts as an assignment.
        /// </summary>
        private int _Project_userid;
        private bool _isNullProject_userid = false;
        /// <summary>
        /// 操作者
        /// </summary>
        public int Project_userid
        {
            set { _Project_userid = value; _isNullProject_userid = true; }
            get { return _Project_userid; }
        }
        /// <summary>
        /// 判断字段_Project_userid是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_userid
        {
            get { return _isNullProject_userid; }
        }
        /// <summary>
        /// Project_Level is stored as a string, while Project_prece is an int. Each keeps whatever
        /// text or number is assigned, without parsing.
        /// </summary>
        private string _Project_Level = string.Empty;
        private bool _isNullProject_Level = false;
        /// <summary>
        /// 权重
        /// </summary>
        public string Project_Level
        {
            set { _Project_Level = value; _isNullProject_Level = true; }
            get { return _Project_Level; }
        }
        /// <summary>
        /// 判断字段_Project_Level是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_Level
        {
            get { return _isNullProject_Level; }
        }
        /// <summary>
        /// Project_Done and Project_variation are independent ints. No property is derived from
        /// another, so updating one never touches the other or its flag.
        /// </summary>
        private int _Project_Done;
        private bool _isNullProject_Done = false;
        /// <summary>
        ///  已完成
        /// </summary>
        public int Project_Done
        {
            set { _Project_Done = value; _isNullProject_Done = true; }
            get { return _Project_Done; }
        }
        /// <summary>
        /// 判断字段_Project_Done是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_Done
        {
            get { return _isNullProject_Done; }
        }
        private int _Project_variation;
        private bool _isNullProject_variation = false;
        /// <summary>
        /// 计划变动，实际值
        /// </summary>
        public int Project_variation
        {
            set { _Project_variation = value; _isNullProject_variation = true; }
            get { return _Project_variation; }
        }
        /// <summary>
        /// 判断字段_Project_variation是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_variation
        {
            get { return _isNullProject_variation; }
        }
        /// <summary>
        /// An unassigned DateTime reads as default(DateTime), that is DateTime.MinValue, which a
        /// caller could also assign. The flag is what tells the two apart.
        /// </summary>
        private DateTime _Project_StarTime;
        private bool _isNullProject_StarTime = false;
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public DateTime Project_StarTime
        {
            // Every DateTime setter stores the value as given. There is no check that
            // Project_StarTime comes before Project_overTime.
            set { _Project_StarTime = value; _isNullProject_StarTime = true; }
            get { return _Project_StarTime; }
        }
        /// <summary>
        /// 判断字段_Project_StarTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_StarTime
        {
            get { return _isNullProject_StarTime; }
        }
        /// <summary>
        /// Planned finish. It is tracked separately from the planned start, so either can be
        /// written alone.
        /// </summary>
        private DateTime _Project_overTime;
        private bool _isNullProject_overTime = false;
        /// <summary>
        /// 计划完成时间
        /// </summary>
        public DateTime Project_overTime
        {
            set { _Project_overTime = value; _isNullProject_overTime = true; }
            get { return _Project_overTime; }
        }
        /// <summary>
        /// 判断字段_Project_overTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_overTime
        {
            get { return _isNullProject_overTime; }
        }
        /// <summary>
        /// The actual start and finish pair has its own two flags. Assigning the planned times
        /// leaves these unassigned, and the reverse.
        /// </summary>
        private DateTime _Project_actStarTime;
        private bool _isNullProject_actStarTime = false;
        /// <summary>
        /// 实际开始时间
        /// </summary>
        public DateTime Project_actStarTime
        {
            set { _Project_actStarTime = value; _isNullProject_actStarTime = true; }
            get { return _Project_actStarTime; }
        }
        /// <summary>
        /// 判断字段_Project_actStarTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_actStarTime
        {
            get { return _isNullProject_actStarTime; }
        }
        /// <summary>
        /// Holds default(DateTime), like the other three DateTime fields, until assigned.
        /// </summary>
        private DateTime _Project_actoverTime;
        private bool _isNullProject_actoverTime = false;
        /// <summary>
        /// 实际完成时间
        /// </summary>
        public DateTime Project_actoverTime
        {
            set { _Project_actoverTime = value; _isNullProject_actoverTime = true; }
            get { return _Project_actoverTime; }
        }
        /// <summary>
        /// 判断字段_Project_actoverTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_actoverTime
        {
            get { return _isNullProject_actoverTime; }
        }
        /// <summary>
        /// Starts as string.Empty. A long or empty remark is stored unchanged.
        /// </summary>
        private string _Project_about = string.Empty;
        private bool _isNullProject_about = false;
        /// <summary>
        /// 备注
        /// </summary>
        public string Project_about
        {
            set { _Project_about = value; _isNullProject_about = true; }
            get { return _Project_about; }
        }
        /// <summary>
        /// 判断字段_Project_about是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_about
        {
            get { return _isNullProject_about; }
        }
        /// <summary>
        /// Project_IF holds an int. Assigning it raises _isNullProject_IF, just as every other
        /// setter raises its own flag.
        /// </summary>
        private int _Project_IF;
        private bool _isNullProject_IF = false;
        /// <summary>
        /// 图片
        /// </summary>
        public int Project_IF
        {
            set { _Project_IF = value; _isNullProject_IF = true; }
            get { return _Project_IF; }
        }
        /// <summary>
        /// 判断字段_Project_IF是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_IF
        {
            get { return _isNullProject_IF; }
        }
        /// <summary>
        /// Project_prece, Project_Space and Project_load are separate ints, each defaulting to 0
        /// with its own flag.
        /// </summary>
        private int _Project_prece;
        private bool _isNullProject_prece = false;
        /// <summary>
        /// 优先级
        /// </summary>
        public int Project_prece
        {
            // Negative or zero values are stored as they are. No range is enforced on any int
            // property.
            set { _Project_prece = value; _isNullProject_prece = true; }
            get { return _Project_prece; }
        }
        /// <summary>
        /// 判断字段_Project_prece是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_prece
        {
            get { return _isNullProject_prece; }
        }
        private int _Project_Space;
        private bool _isNullProject_Space = false;
        /// <summary>
        /// 间隔时间
        /// </summary>
        public int Project_Space
        {
            set { _Project_Space = value; _isNullProject_Space = true; }
            get { return _Project_Space; }
        }
        /// <summary>
        /// 判断字段_Project_Space是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_Space
        {
            get { return _isNullProject_Space; }
        }
        /// <summary>
        /// The last tracked property. Adding a column means repeating the same set of parts: a
        /// backing field, a flag field, a setter that raises the flag and a private getter.
        /// </summary>
        private int _Project_load;
        private bool _isNullProject_load = false;
        /// <summary>
        /// 负荷
        /// </summary>
        public int Project_load
        {
            set { _Project_load = value; _isNullProject_load = true; }
            get { return _Project_load; }
        }
        /// <summary>
        /// 判断字段_Project_load是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_load
        {
            get { return _isNullProject_load; }
        }
        #endregion
    }
}
