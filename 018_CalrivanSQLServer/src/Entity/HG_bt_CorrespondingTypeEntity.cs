/*
 * Holds one record: an ID marked AutoIncreased(true), three int properties and three DateTime
 * properties. Each non-ID property has a private bool that becomes true on its first assignment
 * and stays true. Because DateTime cannot be null, the flags are the only way this class records
 * whether a time was supplied.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    public class HG_bt_CorrespondingTypeEntity
    {
        private int _ct_ID;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int ct_ID
        {
            get { return _ct_ID; }
            // Setting the ID leaves every flag as it was.
            set { _ct_ID = value; }
        }
        private int _ct_MemberType;
        public int ct_MemberType
        {
            get { return _ct_MemberType; }
            set { _ct_MemberType = value; _isNullct_MemberType = true; }
        }
        private bool _isNullct_MemberType=false;
        private bool IsNullct_MemberType
        {
            get { return _isNullct_MemberType; }
        }
        private int _ct_NodeID;
        public int ct_NodeID
        {
            get { return _ct_NodeID; }
            set { _ct_NodeID = value; _isNullct_NodeID = true; }
        }
        private bool _isNullct_NodeID=false;
        private bool IsNullct_NodeID
        {
            get { return _isNullct_NodeID; }
        }
        /// <summary>
        /// Until assigned, this holds default(DateTime), which is DateTime.MinValue, and its flag
        /// stays false.
        /// </summary>
        private DateTime _ct_StartTime;
        public DateTime ct_StartTime
        {
            get { return _ct_StartTime; }
            set { _ct_StartTime = value; _isNullct_StartTime = true; }
        }
        private bool _isNullct_StartTime=false;
        private bool IsNullct_StartTime
        {
            get { return _isNullct_StartTime; }
        }
        private DateTime _ct_ExpiredTime;
        public DateTime ct_ExpiredTime
        {
            get { return _ct_ExpiredTime; }
            // No check ties this to ct_StartTime, so an expiry earlier than the start is stored as
            // given.
            set { _ct_ExpiredTime = value; _isNullct_ExpiredTime = true; }
        }
        private bool _isNullct_ExpiredTime=false;
        private bool IsNullct_ExpiredTime
        {
            get { return _isNullct_ExpiredTime; }
        }
        private int _ct_AuthorId;
        public int ct_AuthorId
        {
            get { return _ct_AuthorId; }
            set { _ct_AuthorId = value; _isNullct_AuthorId = true; }
        }
        private bool _isNullct_AuthorId=false;
        private bool IsNullct_AuthorId
        {
            get { return _isNullct_AuthorId; }
        }
        /// <summary>
        /// Same pattern as the other times: the value is stored as given and the flag is set true.
        /// </summary>
        private DateTime _ct_AuTime;
        public DateTime ct_AuTime
        {
            get { return _ct_AuTime; }
            set { _ct_AuTime = value; _isNullct_AuTime = true; }
        }
        private bool _isNullct_AuTime=false;
        private bool IsNullct_AuTime
        {
            get { return _isNullct_AuTime; }
        }
    }
}
