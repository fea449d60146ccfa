/*
 * Holds one HG_Read_Relation row: an ID with no flag, plus RID1, RID2, RType, RUID and
 * InsertDatetime, each paired with a private flag. A flag starts false and turns true whenever its
 * setter runs, so the flags record which fields were assigned, whatever their value.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    public class HG_Read_Relation
    {
        private int _ID;
        private int _RID1;
        private bool _isNullRID1;
        private int _RID2;
        private bool _isNullRID2;
        private int _RType;
        private bool _isNullRType;
        private int _RUID;
        private bool _isNullRUID;
        private DateTime _InsertDatetime;
        private bool _isNullInsertDatetime;

        public HG_Read_Relation()
        { }

        /// <summary>
        /// ID carries the AutoIncreased(true) attribute, and unlike the other five properties its
        /// setter keeps no assigned flag.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int RID1
        {
            get { return _RID1; }
            set
            {
                _RID1 = value;
                // Set on every assignment, even RID1 = 0, so only this flag, not the value, shows
                // whether RID1 was ever given.
                _isNullRID1 = true;
            }
        }

        private bool IsNullRID1
        {
            get { return _isNullRID1; }
        }

        public int RID2
        {
            get { return _RID2; }
            set
            {
                _RID2 = value;
                _isNullRID2 = true;
            }
        }

        private bool IsNullRID2
        {
            get { return _isNullRID2; }
        }

        public int RType
        {
            get { return _RType; }
            set
            {
                _RType = value;
                _isNullRType = true;
            }
        }

        private bool IsNullRType
        {
            get { return _isNullRType; }
        }

        public int RUID
        {
            get { return _RUID; }
            set
            {
                _RUID = value;
                _isNullRUID = true;
            }
        }

        private bool IsNullRUID
        {
            get { return _isNullRUID; }
        }

        public DateTime InsertDatetime
        {
            get { return _InsertDatetime; }
            set
            {
                _InsertDatetime = value;
                // The flag also turns true for default(DateTime), so assigning DateTime.MinValue
                // still counts as set.
                _isNullInsertDatetime = true;
            }
        }

        private bool IsNullInsertDatetime
        {
            get { return _isNullInsertDatetime; }
        }
    }
}
