/*
 * Holds one record as plain properties: an ID marked AutoIncreased(true), three int properties and
 * one string property. Each non-ID property has a private bool that its setter turns true. Callers
 * fill an instance by assigning properties, and the flags then tell a property that was assigned,
 * even to its default, from one never touched.
 */
namespace Calrivan.SQLServer.Entity
{
    public class HG_DataBaseStationEntity
    {
        private int _HG_DS_ID;
        /// <summary>
        /// Carries AutoIncreased(true), and its setter is the only one here that sets no flag.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int HG_DS_ID
        {
            get { return _HG_DS_ID; }
            set { _HG_DS_ID = value; }
        }
        private int _HG_DT_ID;
        public int HG_DT_ID
        {
            get { return _HG_DT_ID; }
            // Assigning 0 still turns the flag true, so an explicit 0 differs from an untouched
            // property whose value also reads 0.
            set { _HG_DT_ID = value; _isNullHG_DT_ID = true; }
        }
        private bool _isNullHG_DT_ID=false;
        private bool IsNullHG_DT_ID
        {
            get { return _isNullHG_DT_ID; }
        }
        private string _HG_DS_Connect = string.Empty;
        public string HG_DS_Connect
        {
            get { return _HG_DS_Connect; }
            set { _HG_DS_Connect = value; _isNullHG_DS_Connect = true; }
        }
        private bool _isNullHG_DS_Connect=false;
        private bool IsNullHG_DS_Connect
        {
            get { return _isNullHG_DS_Connect; }
        }
        private int _HG_DS_State;
        public int HG_DS_State
        {
            get { return _HG_DS_State; }
            set { _HG_DS_State = value; _isNullHG_DS_State = true; }
        }
        private bool _isNullHG_DS_State=false;
        private bool IsNullHG_DS_State
        {
            get { return _isNullHG_DS_State; }
        }
        private int _HG_DS_IfEncry;
        public int HG_DS_IfEncry
        {
            get { return _HG_DS_IfEncry; }
            set { _HG_DS_IfEncry = value; _isNullHG_DS_IfEncry = true; }
        }
        private bool _isNullHG_DS_IfEncry=false;
        private bool IsNullHG_DS_IfEncry
        {
            get { return _isNullHG_DS_IfEncry; }
        }
    }
}
