/*
 * Holds four values as a plain entity. Three of its properties record in a private flag that they
 * have been assigned. Project_id carries an AutoIncreased attribute and keeps no such flag.
 */
namespace Calrivan.SQLServer.Entity
{
    using Calrivan.SQLServer.AutoAttribute;

    public class HG_PJ_UserEntity
    {
        private int _Project_id;
        private int _ProjectID;
        private bool _isNullProjectID;
        private int _user_id;
        private bool _isNulluser_id;
        private bool _isNullsusername;
        /// <summary>
        /// Starts non-null, so reading susername before any assignment does not return null.
        /// </summary>
        private string _susername = string.Empty;

        /// <summary>
        /// Unlike the other properties, Project_id's setter stores only the value and sets no flag.
        /// </summary>
        [AutoIncreased(true)]
        public int Project_id
        {
            get
            {
                return this._Project_id;
            }
            set
            {
                this._Project_id = value;
            }
        }

        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
                // The flag turns true on any assignment, even of 0, and nothing shown resets it to
                // false.
                this._isNullProjectID = true;
            }
        }

        /// <summary>
        /// Private, so only this class or reflection can read whether ProjectID was assigned.
        /// </summary>
        private bool IsNullProjectID
        {
            get
            {
                return this._isNullProjectID;
            }
        }

        public int user_id
        {
            get
            {
                return this._user_id;
            }
            set
            {
                this._user_id = value;
                this._isNulluser_id = true;
            }
        }

        private bool IsNulluser_id
        {
            get
            {
                return this._isNulluser_id;
            }
        }

        public string susername
        {
            get
            {
                return this._susername;
            }
            set
            {
                this._susername = value;
                // Assigning null still sets the flag, so it records that a set happened, not what
                // value was set.
                this._isNullsusername = true;
            }
        }

        private bool IsNullsusername
        {
            get
            {
                return this._isNullsusername;
            }
        }
    }
}
