/*
 * Holds one HG_s_CodeCustomList record as private fields behind properties. The fields are the
 * AutoIncreased(true) key CCL_ID, an SCL_ID, a parent id and level, a name, type and value, user
 * and source ids, and the ints CCL_Len, CCL_Flag, CCL_Start, CCL_End and CCL_Add. Every member
 * except CCL_ID has a bool that starts false and becomes true when its setter runs, which gives a
 * per-instance record of assigned members. No member derives its value from another; each is
 * stored exactly as given.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_s_CodeCustomListEntity
    {
        /// <summary>
        /// The empty constructor adds no logic; the field initializers still run, so a new instance
        /// has string.Empty names and values, 0 ints and all flags false.
        /// </summary>
        public HG_s_CodeCustomListEntity()
        { }
        #region Model
        private int _CCL_ID;
        /// <summary>
        /// SCL_ID shares its name with the key of HG_s_SelectCustomListEntity; only the number is
        /// kept here, with no check that it exists.
        /// </summary>
        private int _SCL_ID;
        private bool _isNullSCL_ID = false;
        /// <summary>
        /// CCL_ParentId and CCL_Level are independent ints; nothing keeps the level consistent with
        /// the parent.
        /// </summary>
        private int _CCL_ParentId;
        private bool _isNullCCL_ParentId = false;
        private int _CCL_Level;
        private bool _isNullCCL_Level = false;
        private string _CCL_Name = string.Empty;
        private bool _isNullCCL_Name = false;
        private int _CCL_Type;
        private bool _isNullCCL_Type = false;
        private string _CCL_Value = string.Empty;
        private bool _isNullCCL_Value = false;
        private int _User_ID;
        private bool _isNullUser_ID = false;
        /// <summary>
        /// CCL_Len, CCL_Start, CCL_End and CCL_Add accept any int, including negatives; no
        /// relation, such as Start not exceeding End, is checked.
        /// </summary>
        private int _CCL_Len;
        private bool _isNullCCL_Len = false;
        private int _Soure_ID;
        private bool _isNullSoure_ID = false;
        private int _CCL_Flag;
        private bool _isNullCCL_Flag = false;
        private int _CCL_Start;
        private bool _isNullCCL_Start = false;
        private int _CCL_End;
        private bool _isNullCCL_End = false;
        private int _CCL_Add;
        private bool _isNullCCL_Add = false;
        [AutoIncreased(true)]
        public int CCL_ID
        {
            // Stores the key without setting any flag.
            set { _CCL_ID = value; }
            get { return _CCL_ID; }
        }
        public int SCL_ID
        {
            set
            {
                _SCL_ID = value;
                _isNullSCL_ID = true;
            }
            get { return _SCL_ID; }
        }
        private bool IsNullSCL_ID
        {
            get { return _isNullSCL_ID; }
        }
        public int CCL_ParentId
        {
            set
            {
                // Example: CCL_ParentId = 0 stores 0, identical to the unset value, and sets the
                // flag true; the flag is the only difference.
                _CCL_ParentId = value;
                _isNullCCL_ParentId = true;
            }
            get { return _CCL_ParentId; }
        }
        private bool IsNullCCL_ParentId
        {
            get { return _isNullCCL_ParentId; }
        }
        public int CCL_Level
        {
            set
            {
                _CCL_Level = value;
                _isNullCCL_Level = true;
            }
            get { return _CCL_Level; }
        }
        private bool IsNullCCL_Level
        {
            get { return _isNullCCL_Level; }
        }
        public string CCL_Name
        {
            set
            {
                _CCL_Name = value;
                _isNullCCL_Name = true;
            }
            get { return _CCL_Name; }
        }
        private bool IsNullCCL_Name
        {
            get { return _isNullCCL_Name; }
        }
        public int CCL_Type
        {
            set
            {
                _CCL_Type = value;
                _isNullCCL_Type = true;
            }
            get { return _CCL_Type; }
        }
        private bool IsNullCCL_Type
        {
            get { return _isNullCCL_Type; }
        }
        public string CCL_Value
        {
            set
            {
                // Assigning null stores null and sets the flag, so CCL_Value then reads null
                // rather than string.Empty.
                _CCL_Value = value;
                _isNullCCL_Value = true;
            }
            get { return _CCL_Value; }
        }
        private bool IsNullCCL_Value
        {
            get { return _isNullCCL_Value; }
        }
        public int User_ID
        {
            set
            {
                _User_ID = value;
                _isNullUser_ID = true;
            }
            get { return _User_ID; }
        }
        private bool IsNullUser_ID
        {
            get { return _isNullUser_ID; }
        }
        public int CCL_Len
        {
            set
            {
                _CCL_Len = value;
                _isNullCCL_Len = true;
            }
            get { return _CCL_Len; }
        }
        private bool IsNullCCL_Len
        {
            get { return _isNullCCL_Len; }
        }
        public int Soure_ID
        {
            set
            {
                _Soure_ID = value;
                _isNullSoure_ID = true;
            }
            get { return _Soure_ID; }
        }
        private bool IsNullSoure_ID
        {
            get { return _isNullSoure_ID; }
        }
        public int CCL_Flag
        {
            set
            {
                // CCL_Flag is an int, not a bool, so values other than 0 and 1 are accepted.
                _CCL_Flag = value;
                _isNullCCL_Flag = true;
            }
            get { return _CCL_Flag; }
        }
        private bool IsNullCCL_Flag
        {
            get { return _isNullCCL_Flag; }
        }
        public int CCL_Start
        {
            set
            {
                _CCL_Start = value;
                _isNullCCL_Start = true;
            }
            get { return _CCL_Start; }
        }
        private bool IsNullCCL_Start
        {
            get { return _isNullCCL_Start; }
        }
        public int CCL_End
        {
            set
            {
                _CCL_End = value;
                _isNullCCL_End = true;
            }
            get { return _CCL_End; }
        }
        private bool IsNullCCL_End
        {
            get { return _isNullCCL_End; }
        }
        public int CCL_Add
        {
            set
            {
                _CCL_Add = value;
                // Flags only ever move from false to true, so reusing an instance for a second row
                // leaves the earlier flags set.
                _isNullCCL_Add = true;
            }
            get { return _CCL_Add; }
        }
        private bool IsNullCCL_Add
        {
            get { return _isNullCCL_Add; }
        }
        #endregion Model
    }
}
