/*
 * Holds a flow-step record that carries a WorksID, with flowID marked AutoIncreased(true) and not
 * tracked. Every other setter stores its value and then sets a private flag that nothing clears,
 * so the private IsNull* getters show which properties were written. Ints default to 0, strings to
 * string.Empty and the two DateTime values to default(DateTime).
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJ_flow flow实体类
    /// </summary>
    public class HG_PJ_flowEntity
    {
        #region 字段属性
        /// <summary>
        /// Key backing field with no flag. Writes to flowID leave every IsNull* getter unchanged.
        /// </summary>
        private int _flowID;
        [AutoIncreased(true)]
        public int flowID
        {
            set { _flowID = value; }
            get { return _flowID; }
        }
        /// <summary>
        /// WorksID is an int with no check against any works record. 0 is both the default and a
        /// value a caller can assign.
        /// </summary>
        private int _WorksID;
        private bool _isNullWorksID = false;
        /// <summary>
        /// 工序ID
        /// </summary>
        public int WorksID
        {
            set { _WorksID = value; _isNullWorksID = true; }
            get { return _WorksID; }
        }
        /// <summary>
        /// 判断字段_WorksID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorksID
        {
            get { return _isNullWorksID; }
        }
        /// <summary>
        /// flowLevel is an int while flow_Level is a string. They are separate fields whose names
        /// differ only in case, each with its own flag.
        /// </summary>
        private int _flowLevel;
        private bool _isNullflowLevel = false;
        /// <summary>
        /// 顺序
        /// </summary>
        public int flowLevel
        {
            set { _flowLevel = value; _isNullflowLevel = true; }
            get { return _flowLevel; }
        }
        /// <summary>
        /// 判断字段_flowLevel是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflowLevel
        {
            get { return _isNullflowLevel; }
        }
        private string _flow_about = string.Empty;
        private bool _isNullflow_about = false;
        /// <summary>
        /// 备注
        /// </summary>
        public string flow_about
        {
            set { _flow_about = value; _isNullflow_about = true; }
            get { return _flow_about; }
        }
        /// <summary>
        /// 判断字段_flow_about是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflow_about
        {
            get { return _isNullflow_about; }
        }
        /// <summary>
        /// flow_name starts as string.Empty. Assigning "" keeps the same getter result but raises
        /// _isNullflow_name.
        /// </summary>
        private string _flow_name = string.Empty;
        private bool _isNullflow_name = false;
        /// <summary>
        /// 流程名
        /// </summary>
        public string flow_name
        {
            set { _flow_name = value; _isNullflow_name = true; }
            get { return _flow_name; }
        }
        /// <summary>
        /// 判断字段_flow_name是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflow_name
        {
            get { return _isNullflow_name; }
        }
        /// <summary>
        /// Storing text in flow_Level never affects flowLevel or its flag.
        /// </summary>
        private string _flow_Level = string.Empty;
        private bool _isNullflow_Level = false;
        /// <summary>
        /// 权重
        /// </summary>
        public string flow_Level
        {
            set { _flow_Level = value; _isNullflow_Level = true; }
            get { return _flow_Level; }
        }
        /// <summary>
        /// 判断字段_flow_Level是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflow_Level
        {
            get { return _isNullflow_Level; }
        }
        /// <summary>
        /// flow_start and flow_end are separate DateTime fields. Neither setter compares them, so
        /// flow_end may be stored earlier than flow_start.
        /// </summary>
        private DateTime _flow_start;
        private bool _isNullflow_start = false;
        /// <summary>
        /// 计划开始
        /// </summary>
        public DateTime flow_start
        {
            // Any DateTime is accepted, including default(DateTime). Only the flag shows whether
            // that value was written by a caller.
            set { _flow_start = value; _isNullflow_start = true; }
            get { return _flow_start; }
        }
        /// <summary>
        /// 判断字段_flow_start是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflow_start
        {
            get { return _isNullflow_start; }
        }
        private DateTime _flow_end;
        private bool _isNullflow_end = false;
        /// <summary>
        /// 计划结束
        /// </summary>
        public DateTime flow_end
        {
            set { _flow_end = value; _isNullflow_end = true; }
            get { return _flow_end; }
        }
        /// <summary>
        /// 判断字段_flow_end是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflow_end
        {
            get { return _isNullflow_end; }
        }
        /// <summary>
        /// flow_done is a string, not a bool. Any text, empty or null, is stored and flagged.
        /// </summary>
        private string _flow_done = string.Empty;
        private bool _isNullflow_done = false;
        public string flow_done
        {
            set { _flow_done = value; _isNullflow_done = true; }
            get { return _flow_done; }
        }
        /// <summary>
        /// 判断字段_flow_done是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflow_done
        {
            get { return _isNullflow_done; }
        }
        /// <summary>
        /// flow_type is the last tracked property. Like the others, its flag stays true once set.
        /// </summary>
        private string _flow_type = string.Empty;
        private bool _isNullflow_type = false;
        /// <summary>
        /// 流程标识
        /// </summary>
        public string flow_type
        {
            set { _flow_type = value; _isNullflow_type = true; }
            get { return _flow_type; }
        }
        /// <summary>
        /// 判断字段_flow_type是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullflow_type
        {
            get { return _isNullflow_type; }
        }
        #endregion
    }
}
