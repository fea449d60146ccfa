/*
 * Carries one chat record row: ten settable int, string and DateTime values, each with a private
 * flag that its setter turns true. No property carries the AutoIncreased attribute, so every
 * field, including cr_id, is flagged when assigned. Strings start empty, and cr_datetime holds
 * DateTime's default value until set.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    public class HG_tl_ChatrecordEntity
    {
        /// <summary>
        /// Plain int with no range check; any value assigned is kept and flagged.
        /// </summary>
        private int _cr_type;
        private bool _isNullcr_type;
        public int cr_type
        {
            get { return _cr_type; }
            set 
            { 
                _cr_type = value;
                _isNullcr_type = true;
            }
        }
        private bool IsNullcr_type
        {
            get { return _isNullcr_type; }
        }
        /// <summary>
        /// Though it looks like a key, cr_id has an ordinary flagged setter like every other field
        /// here.
        /// </summary>
        private int _cr_id;
        private bool _isNullcr_id;
        public int cr_id
        {
            get { return _cr_id; }
            set 
            { 
                _cr_id = value;
                _isNullcr_id = true;
            }
        }
        private bool IsNullcr_id
        {
            get { return _isNullcr_id; }
        }
        private string _cr_username = string.Empty;
        /// <summary>
        /// Starts false; the first assignment sets it true, and nothing in this class sets it back.
        /// </summary>
        private bool _isNullcr_username;
        public string cr_username
        {
            get { return _cr_username; }
            set 
            { 
                _cr_username = value;
                _isNullcr_username = true;
            }
        }
        private bool IsNullcr_username
        {
            get { return _isNullcr_username; }
        }
        private string _cr_name = string.Empty;
        private bool _isNullcr_name;
        public string cr_name
        {
            get { return _cr_name; }
            set 
            { 
                _cr_name = value;
                _isNullcr_name = true;
            }
        }
        private bool IsNullcr_name
        {
            get { return _isNullcr_name; }
        }
        /// <summary>
        /// Stored as an int rather than a bool, so values other than 0 and 1 are accepted.
        /// </summary>
        private int _cr_ifSend;
        private bool _isNullcr_ifSend;
        public int cr_ifSend
        {
            get { return _cr_ifSend; }
            set 
            { 
                _cr_ifSend = value;
                _isNullcr_ifSend = true;
            }
        }
        private bool IsNullcr_ifSend
        {
            get { return _isNullcr_ifSend; }
        }
        /// <summary>
        /// Flagged separately from cr_id; the two ids are independent fields, and no check ties
        /// them together.
        /// </summary>
        private int _cr_suid;
        private bool _isNullcr_suid;
        public int cr_suid
        {
            get { return _cr_suid; }
            set 
            { 
                _cr_suid = value;
                _isNullcr_suid = true;
            }
        }
        private bool IsNullcr_suid
        {
            get { return _isNullcr_suid; }
        }
        private string _cr_susername = string.Empty;
        private bool _isNullcr_susername;
        public string cr_susername
        {
            get { return _cr_susername; }
            set 
            { 
                _cr_susername = value;
                _isNullcr_susername = true;
            }
        }
        private bool IsNullcr_susername
        {
            get { return _isNullcr_susername; }
        }
        private string _cr_sname = string.Empty;
        private bool _isNullcr_sname;
        public string cr_sname
        {
            get { return _cr_sname; }
            set 
            { 
                _cr_sname = value;
                _isNullcr_sname = true;
            }
        }
        private bool IsNullcr_sname
        {
            get { return _isNullcr_sname; }
        }
        /// <summary>
        /// The message text is stored as given, with no length check; assigning null replaces the
        /// initial empty string and still sets the flag.
        /// </summary>
        private string _cr_msg = string.Empty;
        private bool _isNullcr_msg;
        public string cr_msg
        {
            get { return _cr_msg; }
            set 
            { 
                _cr_msg = value;
                _isNullcr_msg = true;
            }
        }
        private bool IsNullcr_msg
        {
            get { return _isNullcr_msg; }
        }
        /// <summary>
        /// Until assigned this holds DateTime.MinValue; the flag, not the value, shows whether a
        /// time was set.
        /// </summary>
        private DateTime _cr_datetime;
        private bool _isNullcr_datetime;
        public DateTime cr_datetime
        {
            get { return _cr_datetime; }
            set 
            { 
                _cr_datetime = value;
                _isNullcr_datetime = true;
            }
        }
        private bool IsNullcr_datetime
        {
            get { return _isNullcr_datetime; }
        }
    }
}
