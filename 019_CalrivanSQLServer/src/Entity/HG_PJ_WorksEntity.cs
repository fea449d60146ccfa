/*
 * Carries a work-step record of ints, strings and DateTime values. WorksID is marked
 * AutoIncreased(true) and is the only property without a tracking flag. Every other setter stores
 * its argument and then sets its private bool to true, and nothing resets it, so the private
 * IsNull* getters report which properties have been written since construction. Defaults are 0 for
 * ints, default(DateTime) for dates and string.Empty for strings, and no setter validates, trims
 * or converts its input. No value is computed from another, so changing one setter affects only
 * that column.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJ_Works Works实体类
    /// </summary>
    public class HG_PJ_WorksEntity
    {
        #region 字段属性
        /// <summary>
        /// Key backing field. Assignments to it are not recorded by any flag.
        /// </summary>
        private int _WorksID;
        [AutoIncreased(true)]
        public int WorksID
        {
            set { _WorksID = value; }
            get { return _WorksID; }
        }
        /// <summary>
        /// ProjectID is a plain int. Nothing in the class links it to a HG_PJ_ProjectEntity
        /// instance.
        /// </summary>
        private int _ProjectID;
        private bool _isNullProjectID = false;
        public int ProjectID
        {
            set { _ProjectID = value; _isNullProjectID = true; }
            get { return _ProjectID; }
        }
        /// <summary>
        /// 判断字段_ProjectID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectID
        {
            get { return _isNullProjectID; }
        }
        /// <summary>
        /// ProjectName and ProjectName1 are separate fields with separate flags, so setting one
        /// does not mark the other as assigned.
        /// </summary>
        private string _ProjectName = string.Empty;
        private bool _isNullProjectName = false;
        /// <summary>
        /// 部门名
        /// </summary>
        public string ProjectName
        {
            // Assigning the same text twice leaves the flag true and the value unchanged. The
            // second write has no further effect.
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
        private string _ProjectName1 = string.Empty;
        private bool _isNullProjectName1 = false;
        /// <summary>
        /// 操作者名
        /// </summary>
        public string ProjectName1
        {
            set { _ProjectName1 = value; _isNullProjectName1 = true; }
            get { return _ProjectName1; }
        }
        /// <summary>
        /// 判断字段_ProjectName1是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectName1
        {
            get { return _isNullProjectName1; }
        }
        /// <summary>
        /// Four DateTime properties follow, two planned and two actual. Each defaults to
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime _Works_StarTime;
        private bool _isNullWorks_StarTime = false;
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public DateTime Works_StarTime
        {
            // The setter accepts any DateTime, so an over time earlier than the start time is
            // stored as given.
            set { _Works_StarTime = value; _isNullWorks_StarTime = true; }
            get { return _Works_StarTime; }
        }
        /// <summary>
        /// 判断字段_Works_StarTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_StarTime
        {
            get { return _isNullWorks_StarTime; }
        }
        private DateTime _Works_overTime;
        private bool _isNullWorks_overTime = false;
        /// <summary>
        /// 计划完成时间
        /// </summary>
        public DateTime Works_overTime
        {
            set { _Works_overTime = value; _isNullWorks_overTime = true; }
            get { return _Works_overTime; }
        }
        /// <summary>
        /// 判断字段_Works_overTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_overTime
        {
            get { return _isNullWorks_overTime; }
        }
        /// <summary>
        /// Actual times carry their own flags. For example, assigning only Works_actStarTime leaves
        /// IsNullWorks_actoverTime false.
        /// </summary>
        private DateTime _Works_actStarTime;
        private bool _isNullWorks_actStarTime = false;
        /// <summary>
        /// 实际开始时间
        /// </summary>
        public DateTime Works_actStarTime
        {
            set { _Works_actStarTime = value; _isNullWorks_actStarTime = true; }
            get { return _Works_actStarTime; }
        }
        /// <summary>
        /// 判断字段_Works_actStarTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_actStarTime
        {
            get { return _isNullWorks_actStarTime; }
        }
        private DateTime _Works_actoverTime;
        private bool _isNullWorks_actoverTime = false;
        /// <summary>
        /// 实际完成时间
        /// </summary>
        public DateTime Works_actoverTime
        {
            set { _Works_actoverTime = value; _isNullWorks_actoverTime = true; }
            get { return _Works_actoverTime; }
        }
        /// <summary>
        /// 判断字段_Works_actoverTime是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_actoverTime
        {
            get { return _isNullWorks_actoverTime; }
        }
        /// <summary>
        /// Works_about starts as string.Empty. An empty remark written by a caller looks the same
        /// to the getter but counts as assigned.
        /// </summary>
        private string _Works_about = string.Empty;
        private bool _isNullWorks_about = false;
        /// <summary>
        /// 备注
        /// </summary>
        public string Works_about
        {
            set { _Works_about = value; _isNullWorks_about = true; }
            get { return _Works_about; }
        }
        /// <summary>
        /// 判断字段_Works_about是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_about
        {
            get { return _isNullWorks_about; }
        }
        /// <summary>
        /// works_Load and Works_trueLoad are both ints with no link between them. The class
        /// computes no difference between standard and actual hours.
        /// </summary>
        private int _works_Load;
        private bool _isNullworks_Load = false;
        /// <summary>
        /// 标准工时
        /// </summary>
        public int works_Load
        {
            // The class fixes no unit for works_Load; whatever int a caller supplies is stored.
            set { _works_Load = value; _isNullworks_Load = true; }
            get { return _works_Load; }
        }
        /// <summary>
        /// 判断字段_works_Load是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullworks_Load
        {
            get { return _isNullworks_Load; }
        }
        private int _Works_trueLoad;
        private bool _isNullWorks_trueLoad = false;
        /// <summary>
        /// 实际工时
        /// </summary>
        public int Works_trueLoad
        {
            // Writing Works_trueLoad as 8 and then 10 leaves 10 in the field and the flag true
            // after both calls.
            set { _Works_trueLoad = value; _isNullWorks_trueLoad = true; }
            get { return _Works_trueLoad; }
        }
        /// <summary>
        /// 判断字段_Works_trueLoad是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_trueLoad
        {
            get { return _isNullWorks_trueLoad; }
        }
        /// <summary>
        /// Works_respon and Works_audit hold ints, both defaulting to 0. Writing 0 still raises the
        /// matching flag.
        /// </summary>
        private int _Works_respon;
        private bool _isNullWorks_respon = false;
        /// <summary>
        /// 责任人
        /// </summary>
        public int Works_respon
        {
            set { _Works_respon = value; _isNullWorks_respon = true; }
            get { return _Works_respon; }
        }
        /// <summary>
        /// 判断字段_Works_respon是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_respon
        {
            get { return _isNullWorks_respon; }
        }
        private int _Works_audit;
        private bool _isNullWorks_audit = false;
        /// <summary>
        /// 审核人
        /// </summary>
        public int Works_audit
        {
            // Works_audit has its own flag, so assigning Works_respon alone leaves
            // IsNullWorks_audit false.
            set { _Works_audit = value; _isNullWorks_audit = true; }
            get { return _Works_audit; }
        }
        /// <summary>
        /// 判断字段_Works_audit是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_audit
        {
            get { return _isNullWorks_audit; }
        }
        /// <summary>
        /// Works_allcat and Works_Done are independent ints. No check keeps Works_Done within
        /// Works_allcat.
        /// </summary>
        private int _Works_allcat;
        private bool _isNullWorks_allcat = false;
        /// <summary>
        /// 总工序
        /// </summary>
        public int Works_allcat
        {
            set { _Works_allcat = value; _isNullWorks_allcat = true; }
            get { return _Works_allcat; }
        }
        /// <summary>
        /// 判断字段_Works_allcat是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_allcat
        {
            get { return _isNullWorks_allcat; }
        }
        private int _Works_Done;
        private bool _isNullWorks_Done = false;
        /// <summary>
        /// 已完成
        /// </summary>
        public int Works_Done
        {
            set { _Works_Done = value; _isNullWorks_Done = true; }
            get { return _Works_Done; }
        }
        /// <summary>
        /// 判断字段_Works_Done是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_Done
        {
            get { return _isNullWorks_Done; }
        }
        /// <summary>
        /// Works_variation is stored as given, negative values included.
        /// </summary>
        private int _Works_variation;
        private bool _isNullWorks_variation = false;
        /// <summary>
        /// 计划变动，实际值
        /// </summary>
        public int Works_variation
        {
            // A 0 written here is stored and flagged. A new instance also reads 0, but with
            // IsNullWorks_variation false.
            set { _Works_variation = value; _isNullWorks_variation = true; }
            get { return _Works_variation; }
        }
        /// <summary>
        /// 判断字段_Works_variation是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_variation
        {
            get { return _isNullWorks_variation; }
        }
        /// <summary>
        /// Works_Level is a string, unlike the int Project_Prece further down, and its text is
        /// stored without parsing.
        /// </summary>
        private string _Works_Level = string.Empty;
        private bool _isNullWorks_Level = false;
        /// <summary>
        /// 平率
        /// </summary>
        public string Works_Level
        {
            set { _Works_Level = value; _isNullWorks_Level = true; }
            get { return _Works_Level; }
        }
        /// <summary>
        /// 判断字段_Works_Level是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_Level
        {
            get { return _isNullWorks_Level; }
        }
        /// <summary>
        /// WorksName is the fifth string property. Like the others, it starts as string.Empty and
        /// returns null only after null is assigned.
        /// </summary>
        private string _WorksName = string.Empty;
        private bool _isNullWorksName = false;
        /// <summary>
        /// 工序名
        /// </summary>
        public string WorksName
        {
            set { _WorksName = value; _isNullWorksName = true; }
            get { return _WorksName; }
        }
        /// <summary>
        /// 判断字段_WorksName是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorksName
        {
            get { return _isNullWorksName; }
        }
        /// <summary>
        /// ProjectTypeID shares its name with a property on HG_PJ_ProjectEntity, but the two
        /// classes share no code. This value is only what is assigned here.
        /// </summary>
        private int _ProjectTypeID;
        private bool _isNullProjectTypeID = false;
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
        /// Project_Prece here differs in case from Project_prece on HG_PJ_ProjectEntity. C# names
        /// are case-sensitive, so code that maps between the two must use each spelling.
        /// </summary>
        private int _Project_Prece;
        private bool _isNullProject_Prece = false;
        /// <summary>
        ///  优先级
        /// </summary>
        public int Project_Prece
        {
            set { _Project_Prece = value; _isNullProject_Prece = true; }
            get { return _Project_Prece; }
        }
        /// <summary>
        /// 判断字段_Project_Prece是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProject_Prece
        {
            get { return _isNullProject_Prece; }
        }
        /// <summary>
        /// Works_Yanshou, Works_finish and Works_allcated are strings, not bools. Any text is
        /// stored, and the flag is raised on each write.
        /// </summary>
        private string _Works_Yanshou = string.Empty;
        private bool _isNullWorks_Yanshou = false;
        /// <summary>
        /// 验收
        /// </summary>
        public string Works_Yanshou
        {
            // Each of these three string setters stores null without substitution, so the getter
            // may return null after an assignment.
            set { _Works_Yanshou = value; _isNullWorks_Yanshou = true; }
            get { return _Works_Yanshou; }
        }
        /// <summary>
        /// 判断字段_Works_Yanshou是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_Yanshou
        {
            get { return _isNullWorks_Yanshou; }
        }
        private string _Works_finish = string.Empty;
        private bool _isNullWorks_finish = false;
        /// <summary>
        /// 完成
        /// </summary>
        public string Works_finish
        {
            set { _Works_finish = value; _isNullWorks_finish = true; }
            get { return _Works_finish; }
        }
        /// <summary>
        /// 判断字段_Works_finish是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_finish
        {
            get { return _isNullWorks_finish; }
        }
        private string _Works_allcated = string.Empty;
        private bool _isNullWorks_allcated = false;
        /// <summary>
        /// 分配
        /// </summary>
        public string Works_allcated
        {
            // Works_allcated is a separate field from the int Works_allcat, so writing one never
            // changes the other.
            set { _Works_allcated = value; _isNullWorks_allcated = true; }
            get { return _Works_allcated; }
        }
        /// <summary>
        /// 判断字段_Works_allcated是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_allcated
        {
            get { return _isNullWorks_allcated; }
        }
        /// <summary>
        /// Works_state is an int with no enumeration behind it in this class. Any value, including
        /// 0, is stored and flagged.
        /// </summary>
        private int _Works_state;
        private bool _isNullWorks_state = false;
        /// <summary>
        /// 状态
        /// </summary>
        public int Works_state
        {
            set { _Works_state = value; _isNullWorks_state = true; }
            get { return _Works_state; }
        }
        /// <summary>
        /// 判断字段_Works_state是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorks_state
        {
            get { return _isNullWorks_state; }
        }
        #endregion
    }
}
