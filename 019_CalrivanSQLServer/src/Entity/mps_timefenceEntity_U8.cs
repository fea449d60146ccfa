/*
 * Holds one time-fence record: an integer id, a code, a description, creation and modification
 * audit columns, an update count, a VTid and a Ufts string. Each property is backed by a private
 * field and a private flag that its setter sets to true after storing the value, so the flag marks
 * "assigned at least once" and is never reset. Integer fields start at 0, DateTime fields at
 * DateTime.MinValue and string fields at string.Empty, so an unassigned NULL-able column reads as
 * one of these defaults, never as null.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// mps_timefence:表名中文描述
    /// </summary>
    public class mps_timefenceEntity_U8
    {
    	#region 属性及字段

        /// <summary>
        /// TfId starts at 0, so a new object reports 0 until assigned; _isNullTfId shows whether a
        /// 0 came from an assignment.
        /// </summary>
        private int _TfId;
        /// <summary>
        /// 
        /// 对应字段:TfId
        /// 可否为空:NOT NULL
        /// </summary>
        public int TfId
        {
            get { return _TfId; }
            set
            {
                _TfId = value;
                // Set after the store and for any value, including 0 or a negative id.
                _isNullTfId = true;
            }
        }
        private bool _isNullTfId = false;
        private bool IsNullTfId
        {
            get { return _isNullTfId; }
        }

        private string _TfCode = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:TfCode
        /// 可否为空:NOT NULL
        /// </summary>
        public string TfCode
        {
            get { return _TfCode; }
            set
            {
                _TfCode = value;
                // TfCode is stored as given; an empty or null code still sets the flag.
                _isNullTfCode = true;
            }
        }
        private bool _isNullTfCode = false;
        private bool IsNullTfCode
        {
            get { return _isNullTfCode; }
        }

        private string _Description = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:Description
        /// 可否为空:NULL
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _isNullDescription = true;
            }
        }
        private bool _isNullDescription = false;
        private bool IsNullDescription
        {
            get { return _isNullDescription; }
        }

        /// <summary>
        /// CreateDate and CreateTime are separate fields; each setter touches only its own field
        /// and flag, so setting one leaves the other at DateTime.MinValue.
        /// </summary>
        private DateTime _CreateDate;
        /// <summary>
        /// 
        /// 对应字段:CreateDate
        /// 可否为空:NULL
        /// </summary>
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set
            {
                _CreateDate = value;
                _isNullCreateDate = true;
            }
        }
        private bool _isNullCreateDate = false;
        private bool IsNullCreateDate
        {
            get { return _isNullCreateDate; }
        }

        private string _CreateUser = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:CreateUser
        /// 可否为空:NULL
        /// </summary>
        public string CreateUser
        {
            get { return _CreateUser; }
            set
            {
                // CreateUser and ModifyUser are plain strings with no link between them; neither
                // setter fills in the other.
                _CreateUser = value;
                _isNullCreateUser = true;
            }
        }
        private bool _isNullCreateUser = false;
        private bool IsNullCreateUser
        {
            get { return _isNullCreateUser; }
        }

        /// <summary>
        /// ModifyDate has no link to CreateDate, so a modification date earlier than the creation
        /// date is stored unchanged.
        /// </summary>
        private DateTime _ModifyDate;
        /// <summary>
        /// 
        /// 对应字段:ModifyDate
        /// 可否为空:NULL
        /// </summary>
        public DateTime ModifyDate
        {
            get { return _ModifyDate; }
            set
            {
                _ModifyDate = value;
                _isNullModifyDate = true;
            }
        }
        private bool _isNullModifyDate = false;
        private bool IsNullModifyDate
        {
            get { return _isNullModifyDate; }
        }

        private string _ModifyUser = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:ModifyUser
        /// 可否为空:NULL
        /// </summary>
        public string ModifyUser
        {
            get { return _ModifyUser; }
            set
            {
                _ModifyUser = value;
                _isNullModifyUser = true;
            }
        }
        private bool _isNullModifyUser = false;
        private bool IsNullModifyUser
        {
            get { return _isNullModifyUser; }
        }

        /// <summary>
        /// UpdCount changes only when it is assigned; no setter in this class increments it, so
        /// editing other properties leaves it as it was.
        /// </summary>
        private int _UpdCount;
        /// <summary>
        /// 
        /// 对应字段:UpdCount
        /// 可否为空:NULL
        /// </summary>
        public int UpdCount
        {
            get { return _UpdCount; }
            set
            {
                _UpdCount = value;
                _isNullUpdCount = true;
            }
        }
        private bool _isNullUpdCount = false;
        private bool IsNullUpdCount
        {
            get { return _isNullUpdCount; }
        }

        /// <summary>
        /// VTid starts at 0 like the other integer fields, so only _isNullVTid shows whether a 0
        /// was supplied.
        /// </summary>
        private int _VTid;
        /// <summary>
        /// 
        /// 对应字段:VTid
        /// 可否为空:NULL
        /// </summary>
        public int VTid
        {
            get { return _VTid; }
            set
            {
                _VTid = value;
                _isNullVTid = true;
            }
        }
        private bool _isNullVTid = false;
        private bool IsNullVTid
        {
            get { return _isNullVTid; }
        }

        private string _Ufts = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:Ufts
        /// 可否为空:NULL
        /// </summary>
        public string Ufts
        {
            get { return _Ufts; }
            set
            {
                _Ufts = value;
                // Ufts is stored as a string, so whatever text the caller assigns is kept without
                // conversion.
                _isNullUfts = true;
            }
        }
        private bool _isNullUfts = false;
        private bool IsNullUfts
        {
            get { return _isNullUfts; }
        }

        private DateTime _CreateTime;
        /// <summary>
        /// 
        /// 对应字段:CreateTime
        /// 可否为空:NULL
        /// </summary>
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set
            {
                _CreateTime = value;
                _isNullCreateTime = true;
            }
        }
        private bool _isNullCreateTime = false;
        private bool IsNullCreateTime
        {
            get { return _isNullCreateTime; }
        }

        /// <summary>
        /// ModifyTime is independent of ModifyDate: assigning one leaves the other's value and flag
        /// unchanged.
        /// </summary>
        private DateTime _ModifyTime;
        /// <summary>
        /// 
        /// 对应字段:ModifyTime
        /// 可否为空:NULL
        /// </summary>
        public DateTime ModifyTime
        {
            get { return _ModifyTime; }
            set
            {
                _ModifyTime = value;
                // Same rule as every setter here: value first, then the flag, with no validation
                // between them.
                _isNullModifyTime = true;
            }
        }
        private bool _isNullModifyTime = false;
        private bool IsNullModifyTime
        {
            get { return _isNullModifyTime; }
        }

        #endregion
    }
}
