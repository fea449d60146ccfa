/*
 * Holds one record's values. disk_ID carries the AutoIncreased(true) attribute and has no
 * assignment flag, while every other property stores its value and sets a private bool to true
 * whenever its setter runs. Those flags are read back only through the matching private IsNull
 * properties, and nothing in the class resets them.
 */
using Calrivan.SQLServer.Common;

namespace Calrivan.SQLServer.Entity
{
    public  class HG_dms_diskEntity
    {
        private int _disk_ID;
        /// <summary>
        /// The attribute is metadata that this property's body ignores, so any effect it has
        /// depends on code that reads it by reflection. Assigning disk_ID just stores the int, and
        /// an unassigned disk_ID reads as 0 with nothing to show it was never set.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int disk_ID
        {
            set
            {
                _disk_ID = value;
            }
            get
            {
                return _disk_ID;
            }
        }

        private int _user_id;
        /// <summary>
        /// The flag is what separates an unset user_id from an assigned 0, since both read back as
        /// 0.
        /// </summary>
        private bool _isNulluser_id = false;
        public int user_id
        {
            set
            {
                _user_id = value;
                _isNulluser_id = true;
            }
            get
            {
                return _user_id;
            }
        }
        private bool IsNulluser_id
        {
            get
            {
                return _isNulluser_id;
            }

        }

        private int _disk_IF;
        private bool _isNulldisk_IF = false;
        public int disk_IF
        {
            set
            {
                _disk_IF = value;
                _isNulldisk_IF = true;
            }
            get
            {
                return _disk_IF;
            }
        }
        private bool IsNulldisk_IF
        {
            get
            {
                return _isNulldisk_IF;
            }

        }

        private int _disk_pathIF;
        private bool _isNulldisk_pathIF = false;
        public int disk_pathIF
        {
            set
            {
                _disk_pathIF = value;
                _isNulldisk_pathIF = true;
            }
            get
            {
                return _disk_pathIF;
            }
        }
        private bool IsNulldisk_pathIF
        {
            get
            {
                return _isNulldisk_pathIF;
            }

        }

        private string _disk_path = string.Empty;
        private bool _isNulldisk_path = false;
        public string disk_path
        {
            // Any string, null and "" included, is stored as given and turns _isNulldisk_path
            // true.
            set
            {
                _disk_path = value;
                _isNulldisk_path = true;
            }
            get
            {
                return _disk_path;
            }
        }
        private bool IsNulldisk_path
        {
            get
            {
                return _isNulldisk_path;
            }

        }

        private int _disk_model;
        private bool _isNulldisk_model = false;
        public int disk_model
        {
            set
            {
                _disk_model = value;
                _isNulldisk_model = true;
            }
            get
            {
                return _disk_model;
            }
        }
        private bool IsNulldisk_model
        {
            get
            {
                return _isNulldisk_model;
            }

        }

        private int _disk_time;
        private bool _isNulldisk_time = false;
        /// <summary>
        /// disk_time is a plain int with default 0, and its setter does no validation.
        /// </summary>
        public int disk_time
        {
            set
            {
                _disk_time = value;
                _isNulldisk_time = true;
            }
            get
            {
                return _disk_time;
            }
        }
        private bool IsNulldisk_time
        {
            get
            {
                return _isNulldisk_time;
            }

        }

    }
}
