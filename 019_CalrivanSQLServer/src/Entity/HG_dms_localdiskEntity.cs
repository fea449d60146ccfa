/*
 * Holds one record with an attribute-marked local_id that has no assignment flag, plus user_id and
 * local_path. Each of those two stores its value and sets a private bool to true whenever its
 * setter runs.
 */
using Calrivan.SQLServer.Common;

namespace Calrivan.SQLServer.Entity
{
    public  class HG_dms_localdiskEntity
    {
        private int _local_id;
        /// <summary>
        /// local_id keeps only its value. Unlike user_id and local_path, nothing records whether it
        /// was assigned, so an unset id reads as 0.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int local_id
        {
            set
            {
                _local_id = value;
            }
            get
            {
                return _local_id;
            }
        }

        private int _user_id;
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

        private string _local_path = string.Empty;
        private bool _isNulllocal_path = false;
        public string local_path
        {
            set
            {
                _local_path = value;
                _isNulllocal_path = true;
            }
            get
            {
                return _local_path;
            }
        }
        private bool IsNulllocal_path
        {
            get
            {
                return _isNulllocal_path;
            }

        }

    }
}
