/*
 * Holds one record with an ID marked AutoIncreased(true), two int properties and twelve string
 * properties. Each non-ID property writes its backing field and then sets a matching private bool
 * to true. After an instance is filled, the flags show which properties a caller assigned. Strings
 * start as string.Empty and ints as 0, so the values alone cannot tell an untouched property from
 * one set to those defaults.
 */
namespace Calrivan.SQLServer.Entity
{
    public class HG_bt_ProcessControlEntity
    {
        /// <summary>
        /// Backing field for the ID; no flag goes with it, so assigning the ID is not recorded
        /// anywhere.
        /// </summary>
        private int _pc_ID;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int pc_ID
        {
            get { return _pc_ID; }
            set { _pc_ID = value; }
        }
        private int _pc_ParentId;
        public int pc_ParentId
        {
            get { return _pc_ParentId; }
            // Any int is accepted, including pc_ID itself or 0, and it is flagged like any other
            // value.
            set { _pc_ParentId = value; _isNullpc_ParentId = true; }
        }
        private bool _isNullpc_ParentId=false;
        /// <summary>
        /// Private and read-only view of the flag; the class offers no public way to read it.
        /// </summary>
        private bool IsNullpc_ParentId
        {
            get { return _isNullpc_ParentId; }
        }
        private int _pc_Level;
        public int pc_Level
        {
            get { return _pc_Level; }
            // Stored as given with no range check, so negative numbers are kept.
            set { _pc_Level = value; _isNullpc_Level = true; }
        }
        private bool _isNullpc_Level=false;
        private bool IsNullpc_Level
        {
            get { return _isNullpc_Level; }
        }
        private string _pc_PName = string.Empty;
        public string pc_PName
        {
            get { return _pc_PName; }
            // Every string setter here follows one rule: the value, null included, is stored
            // unchanged and the flag is set true.
            set { _pc_PName = value; _isNullpc_PName = true; }
        }
        private bool _isNullpc_PName=false;
        private bool IsNullpc_PName
        {
            get { return _isNullpc_PName; }
        }
        private string _pc_Name = string.Empty;
        public string pc_Name
        {
            get { return _pc_Name; }
            // pc_Name and pc_PName are separate fields with separate flags, so setting one leaves
            // the other's flag false.
            set { _pc_Name = value; _isNullpc_Name = true; }
        }
        private bool _isNullpc_Name=false;
        private bool IsNullpc_Name
        {
            get { return _isNullpc_Name; }
        }
        private string _pc_SuffixName = string.Empty;
        public string pc_SuffixName
        {
            get { return _pc_SuffixName; }
            set { _pc_SuffixName = value; _isNullpc_SuffixName = true; }
        }
        private bool _isNullpc_SuffixName=false;
        private bool IsNullpc_SuffixName
        {
            get { return _isNullpc_SuffixName; }
        }
        private string _pc_Guid = string.Empty;
        /// <summary>
        /// Stored as a string; nothing here checks that the text has any particular format.
        /// </summary>
        public string pc_Guid
        {
            get { return _pc_Guid; }
            set { _pc_Guid = value; _isNullpc_Guid = true; }
        }
        private bool _isNullpc_Guid=false;
        private bool IsNullpc_Guid
        {
            get { return _isNullpc_Guid; }
        }
        private string _pc_CompanyName = string.Empty;
        public string pc_CompanyName
        {
            get { return _pc_CompanyName; }
            set { _pc_CompanyName = value; _isNullpc_CompanyName = true; }
        }
        private bool _isNullpc_CompanyName=false;
        private bool IsNullpc_CompanyName
        {
            get { return _isNullpc_CompanyName; }
        }
        private string _pc_Filename = string.Empty;
        public string pc_Filename
        {
            get { return _pc_Filename; }
            set { _pc_Filename = value; _isNullpc_Filename = true; }
        }
        private bool _isNullpc_Filename=false;
        private bool IsNullpc_Filename
        {
            get { return _isNullpc_Filename; }
        }
        private string _pc_ProductName = string.Empty;
        public string pc_ProductName
        {
            get { return _pc_ProductName; }
            set { _pc_ProductName = value; _isNullpc_ProductName = true; }
        }
        private bool _isNullpc_ProductName=false;
        private bool IsNullpc_ProductName
        {
            get { return _isNullpc_ProductName; }
        }
        private string _pc_SignatureCName = string.Empty;
        public string pc_SignatureCName
        {
            get { return _pc_SignatureCName; }
            // Kept as an independent field; nothing here ties it to pc_SignaturePName or to
            // pc_Filename.
            set { _pc_SignatureCName = value; _isNullpc_SignatureCName = true; }
        }
        private bool _isNullpc_SignatureCName=false;
        private bool IsNullpc_SignatureCName
        {
            get { return _isNullpc_SignatureCName; }
        }
        private string _pc_SignaturePName = string.Empty;
        public string pc_SignaturePName
        {
            get { return _pc_SignaturePName; }
            set { _pc_SignaturePName = value; _isNullpc_SignaturePName = true; }
        }
        private bool _isNullpc_SignaturePName=false;
        private bool IsNullpc_SignaturePName
        {
            get { return _isNullpc_SignaturePName; }
        }
        private string _pc_Authcode = string.Empty;
        public string pc_Authcode
        {
            get { return _pc_Authcode; }
            // Held as given; the class applies no transformation or length limit.
            set { _pc_Authcode = value; _isNullpc_Authcode = true; }
        }
        private bool _isNullpc_Authcode=false;
        private bool IsNullpc_Authcode
        {
            get { return _isNullpc_Authcode; }
        }
        private string _pc_TemporarySuffix = string.Empty;
        public string pc_TemporarySuffix
        {
            get { return _pc_TemporarySuffix; }
            // Setting a value twice keeps only the second value and leaves the flag true.
            set { _pc_TemporarySuffix = value; _isNullpc_TemporarySuffix = true; }
        }
        private bool _isNullpc_TemporarySuffix=false;
        private bool IsNullpc_TemporarySuffix
        {
            get { return _isNullpc_TemporarySuffix; }
        }
        private string _pc_TemporaryPath = string.Empty;
        public string pc_TemporaryPath
        {
            get { return _pc_TemporaryPath; }
            // Last property; like the others, its flag cannot return to false except by creating a
            // new instance.
            set { _pc_TemporaryPath = value; _isNullpc_TemporaryPath = true; }
        }
        private bool _isNullpc_TemporaryPath=false;
        private bool IsNullpc_TemporaryPath
        {
            get { return _isNullpc_TemporaryPath; }
        }
    }
}
