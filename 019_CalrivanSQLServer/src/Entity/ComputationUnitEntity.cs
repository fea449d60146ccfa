/*
 * Carries one unit record as nine properties of string, int and decimal type, each backed by a
 * field and a private flag. A setter stores the value and sets its flag to true. The private
 * IsNull getters return those flags to code inside the class or to reflection, so a consumer can
 * pick out which properties a caller assigned. Defaults differ by type: strings start as an empty
 * string, and int and decimal fields start at 0.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// ComputationUnitEntity
    /// </summary>
    public partial class ComputationUnitEntity
    {
        public ComputationUnitEntity()
        { }
        #region Model
        private string _cComunitCode = string.Empty;
        private bool _isNullcComunitCode = false;
        private string _cComUnitName = string.Empty;
        private bool _isNullcComUnitName = false;
        private string _cGroupCode = string.Empty;
        private bool _isNullcGroupCode = false;
        private string _cBarCode = string.Empty;
        private bool _isNullcBarCode = false;
        /// <summary>
        /// This is an int, so it accepts any integer, and the class places no limit on its range.
        /// </summary>
        private int _bMainUnit;
        private bool _isNullbMainUnit = false;
        /// <summary>
        /// Decimal fields default to 0m. With the flag false, a read of 0 means nothing was
        /// assigned; with the flag true, a 0 was set explicitly.
        /// </summary>
        private decimal _iChangRate;
        private bool _isNulliChangRate = false;
        private decimal _iProportion;
        private bool _isNulliProportion = false;
        /// <summary>
        /// Typed as string, so it starts as an empty string, and the setter stores any text,
        /// including null, without parsing it.
        /// </summary>
        private string _iNumber = string.Empty;
        private bool _isNulliNumber = false;
        private string _pubufts = string.Empty;
        private bool _isNullpubufts = false;

        public string cComunitCode
        {
            set { _cComunitCode = value; _isNullcComunitCode = true; }
            get { return _cComunitCode; }
        }
        private bool IsNullcComunitCode
        {
            get { return _isNullcComunitCode; }
        }
        public string cComUnitName
        {
            set { _cComUnitName = value; _isNullcComUnitName = true; }
            get { return _cComUnitName; }
        }
        private bool IsNullcComUnitName
        {
            get { return _isNullcComUnitName; }
        }
        public string cGroupCode
        {
            set { _cGroupCode = value; _isNullcGroupCode = true; }
            get { return _cGroupCode; }
        }
        private bool IsNullcGroupCode
        {
            get { return _isNullcGroupCode; }
        }
        public string cBarCode
        {
            set { _cBarCode = value; _isNullcBarCode = true; }
            get { return _cBarCode; }
        }
        private bool IsNullcBarCode
        {
            get { return _isNullcBarCode; }
        }
        public int bMainUnit
        {
            set { _bMainUnit = value; _isNullbMainUnit = true; }
            get { return _bMainUnit; }
        }
        private bool IsNullbMainUnit
        {
            get { return _isNullbMainUnit; }
        }
        public decimal iChangRate
        {
            // Example: setting iChangRate = 2.5m stores 2.5 and sets _isNulliChangRate to true,
            // while iProportion stays 0 with its flag false, so only the first is marked as
            // assigned.
            set { _iChangRate = value; _isNulliChangRate = true; }
            get { return _iChangRate; }
        }
        private bool IsNulliChangRate
        {
            get { return _isNulliChangRate; }
        }
        public decimal iProportion
        {
            set { _iProportion = value; _isNulliProportion = true; }
            get { return _iProportion; }
        }
        private bool IsNulliProportion
        {
            get { return _isNulliProportion; }
        }
        public string iNumber
        {
            set { _iNumber = value; _isNulliNumber = true; }
            get { return _iNumber; }
        }
        private bool IsNulliNumber
        {
            get { return _isNulliNumber; }
        }
        public string pubufts
        {
            set { _pubufts = value; _isNullpubufts = true; }
            get { return _pubufts; }
        }
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }
        #endregion Model
    }
}
