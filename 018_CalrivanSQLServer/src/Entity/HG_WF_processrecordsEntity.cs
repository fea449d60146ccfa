/*
 * Carries one process-record row field by field: an auto-increased key plus twelve settable int,
 * string and DateTime values. Each settable property pairs a backing field with a private boolean
 * that its setter turns true, so the object can tell an assigned value from one still at its
 * default. The flags are never cleared, and being private they can be read only inside this class
 * or by reflection. Precords_id, the key marked AutoIncreased, has no flag, and setting it records
 * nothing.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_WF_processrecordsEntity
    {
        private int _Precords_id;
        /// <summary>
        /// Plain get/set: unlike the other properties, assigning this key sets no flag.
        /// </summary>
        [AutoIncreased(true)]
        public int Precords_id
        {
            get { return _Precords_id; }
            set { _Precords_id = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so reading an unassigned string property
        /// returns ""; assigning null later stores null and still sets the flag.
        /// </summary>
        private string _Precords_taskid = string.Empty;
        /// <summary>
        /// False until the setter runs, then true for the life of the object, even if the value
        /// assigned equals the default.
        /// </summary>
        private bool _isNullPrecords_taskid;
        public string Precords_taskid
        {
            get { return _Precords_taskid; }
            set 
            { 
                _Precords_taskid = value;
                _isNullPrecords_taskid = true;
            }
        }
        private bool IsNullPrecords_taskid
        {
            get { return _isNullPrecords_taskid; }
        }
        private int _platenode_id;
        private bool _isNullplatenode_id;
        public int platenode_id
        {
            get { return _platenode_id; }
            set 
            { 
                _platenode_id = value;
                _isNullplatenode_id = true;
            }
        }
        private bool IsNullplatenode_id
        {
            get { return _isNullplatenode_id; }
        }
        private int _Precords_status;
        private bool _isNullPrecords_status;
        public int Precords_status
        {
            get { return _Precords_status; }
            set 
            { 
                _Precords_status = value;
                _isNullPrecords_status = true;
            }
        }
        private bool IsNullPrecords_status
        {
            get { return _isNullPrecords_status; }
        }
        private int _user_id;
        private bool _isNulluser_id;
        public int user_id
        {
            get { return _user_id; }
            set 
            { 
                _user_id = value;
                _isNulluser_id = true;
            }
        }
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
        private string _Precords_mess = string.Empty;
        private bool _isNullPrecords_mess;
        public string Precords_mess
        {
            get { return _Precords_mess; }
            set 
            { 
                _Precords_mess = value;
                _isNullPrecords_mess = true;
            }
        }
        private bool IsNullPrecords_mess
        {
            get { return _isNullPrecords_mess; }
        }
        /// <summary>
        /// Holds DateTime.MinValue until assigned, since DateTime is a value type; the flag below
        /// is what tells that default from a real time.
        /// </summary>
        private DateTime _Precords_starttime;
        private bool _isNullPrecords_starttime;
        public DateTime Precords_starttime
        {
            get { return _Precords_starttime; }
            set 
            { 
                _Precords_starttime = value;
                _isNullPrecords_starttime = true;
            }
        }
        private bool IsNullPrecords_starttime
        {
            get { return _isNullPrecords_starttime; }
        }
        private DateTime _Precords_stoptime;
        private bool _isNullPrecords_stoptime;
        public DateTime Precords_stoptime
        {
            get { return _Precords_stoptime; }
            set 
            { 
                _Precords_stoptime = value;
                _isNullPrecords_stoptime = true;
            }
        }
        private bool IsNullPrecords_stoptime
        {
            get { return _isNullPrecords_stoptime; }
        }
        /// <summary>
        /// A second task id string, stored and flagged independently of Precords_taskid; setting
        /// one does not touch the other.
        /// </summary>
        private string _taskid = string.Empty;
        private bool _isNulltaskid;
        public string taskid
        {
            get { return _taskid; }
            set 
            { 
                _taskid = value;
                _isNulltaskid = true;
            }
        }
        private bool IsNulltaskid
        {
            get { return _isNulltaskid; }
        }
        private int _Precords_through;
        private bool _isNullPrecords_through;
        public int Precords_through
        {
            get { return _Precords_through; }
            set 
            { 
                _Precords_through = value;
                _isNullPrecords_through = true;
            }
        }
        private bool IsNullPrecords_through
        {
            get { return _isNullPrecords_through; }
        }
        private string _Precords_topics = string.Empty;
        private bool _isNullPrecords_topics;
        public string Precords_topics
        {
            get { return _Precords_topics; }
            set 
            { 
                _Precords_topics = value;
                _isNullPrecords_topics = true;
            }
        }
        private bool IsNullPrecords_topics
        {
            get { return _isNullPrecords_topics; }
        }
        /// <summary>
        /// Stored as an int with no range check; any int value is accepted and flagged.
        /// </summary>
        private int _Precords_ifbox;
        private bool _isNullPrecords_ifbox;
        public int Precords_ifbox
        {
            get { return _Precords_ifbox; }
            set 
            { 
                _Precords_ifbox = value;
                _isNullPrecords_ifbox = true;
            }
        }
        private bool IsNullPrecords_ifbox
        {
            get { return _isNullPrecords_ifbox; }
        }
        /// <summary>
        /// Held as a plain string; the setter does not check that the text is a GUID.
        /// </summary>
        private string _steps_GUID = string.Empty;
        private bool _isNullsteps_GUID;
        public string steps_GUID
        {
            get { return _steps_GUID; }
            set 
            { 
                _steps_GUID = value;
                _isNullsteps_GUID = true;
            }
        }
        private bool IsNullsteps_GUID
        {
            get { return _isNullsteps_GUID; }
        }
    }
}
