/*
 * Holds one measurement-unit record as a plain property bag with no behavior of its own. Each
 * public property wraps a private backing field, and every write also sets a private boolean flag
 * that only that setter ever changes. A caller fills the object through the setters, and any code
 * that later inspects the flags can tell which properties were written and which still hold their
 * initial value. Nothing here validates or converts values, and nothing links a unit to its group
 * beyond the cGroupCode text.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 计量单位定义，与ComputationGroup多对一。（mf_ComputationUnit）
    /// </summary>
    public class ComputationUnitEntity_U8
    {
        /// <summary>
        /// Starts as string.Empty rather than null, so reading the code before any assignment
        /// yields "" while the flag below stays false.
        /// </summary>
        private string _cComunitCode = string.Empty;
        /// <summary>
        ///计量单位编码，主键
        /// </summary>
        public string cComunitCode
        {
            get { return _cComunitCode; }
            // Null is accepted as is: the getter then returns null while the flag turns true, so
            // the flag means "written", not "non-null".
            set { _cComunitCode = value; _isNullcComunitCode = true; }
        }
        /// <summary>
        /// Only the setter above changes this flag, and no member sets it back to false, so once
        /// written the property counts as written for the object's lifetime.
        /// </summary>
        private bool _isNullcComunitCode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcComunitCode
        {
            // True after any write to cComunitCode, even a write of an empty string that leaves
            // the visible value the same as on a fresh object.
            get { return _isNullcComunitCode; }
        }

        private string _cComUnitName = string.Empty;
        /// <summary>
        ///计量单位名称
        /// </summary>
        public string cComUnitName
        {
            get { return _cComUnitName; }
            set { _cComUnitName = value; _isNullcComUnitName = true; }
        }
        private bool _isNullcComUnitName = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcComUnitName
        {
            get { return _isNullcComUnitName; }
        }

        private string _cGroupCode = string.Empty;
        /// <summary>
        ///所属计量单位组编码
        /// </summary>
        public string cGroupCode
        {
            get { return _cGroupCode; }
            // Stores the group code as plain text with no check that a matching group exists; any
            // link to a group depends on equal strings, so "01" and "1" would not match.
            set { _cGroupCode = value; _isNullcGroupCode = true; }
        }
        private bool _isNullcGroupCode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcGroupCode
        {
            get { return _isNullcGroupCode; }
        }

        private string _cBarCode = string.Empty;
        /// <summary>
        /// 计量单位的条码
        /// </summary>
        public string cBarCode
        {
            get { return _cBarCode; }
            set { _cBarCode = value; _isNullcBarCode = true; }
        }
        private bool _isNullcBarCode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcBarCode
        {
            get { return _isNullcBarCode; }
        }

        /// <summary>
        /// Typed as int rather than bool, so values other than 0 and 1 are stored without
        /// complaint.
        /// </summary>
        private int _bMainUnit;
        /// <summary>
        ///本计量单位作为该组是否为主单位标记，
        ///为1则为主单位，否则不是主
        ///单位
        /// </summary>
        public int bMainUnit
        {
            get { return _bMainUnit; }
            // Example: a fresh object reports 0 with the flag false; setting bMainUnit = 0 leaves
            // the value at 0 but turns the flag true, which is the only way to tell an explicit 0
            // from one never set.
            set { _bMainUnit = value; _isNullbMainUnit = true; }
        }
        private bool _isNullbMainUnit = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullbMainUnit
        {
            get { return _isNullbMainUnit; }
        }

        /// <summary>
        /// A decimal keeps base-ten fractions exact, so a rate such as 0.1 is stored without the
        /// rounding a double would add.
        /// </summary>
        private decimal _iChangRate;
        /// <summary>
        /// 在固定换算内，本计量单位对于
        ///主计量单位的换算比即本单位
        ///×换算比＝主单位
        /// </summary>
        public decimal iChangRate
        {
            get { return _iChangRate; }
            // Like the other numeric properties, the rate reads 0 until set, and the setter
            // accepts 0 or negative values without checking.
            set { _iChangRate = value; _isNulliChangRate = true; }
        }
        private bool _isNulliChangRate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulliChangRate
        {
            get { return _isNulliChangRate; }
        }

        /// <summary>
        /// Held independently of iChangRate; setting one never updates the other.
        /// </summary>
        private decimal _iProportion;
        /// <summary>
        /// 同主计量单位换算比形成的比例，用于显示
        /// </summary>
        public decimal iProportion
        {
            get { return _iProportion; }
            set { _iProportion = value; _isNulliProportion = true; }
        }
        private bool _isNulliProportion = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulliProportion
        {
            get { return _isNulliProportion; }
        }

        /// <summary>
        /// Kept as text, so anyone needing a number from it must parse it.
        /// </summary>
        private string _iNumber = string.Empty;
        /// <summary>
        /// 内容计量单位数量精度
        /// </summary>
        public string iNumber
        {
            get { return _iNumber; }
            set { _iNumber = value; _isNulliNumber = true; }
        }
        /// <summary>
        /// Declared without an access modifier, which for a class field means private, the same as
        /// the other flags.
        /// </summary>
        bool _isNulliNumber = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulliNumber
        {
            get { return _isNulliNumber; }
        }

        private string _pubufts = string.Empty;
        /// <summary>
        /// UFDATA系统自动时间戳
        /// </summary>
        public string pubufts
        {
            get { return _pubufts; }
            set { _pubufts = value; _isNullpubufts = true; }
        }
        private bool _isNullpubufts = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }

        private string _cEnSingular = string.Empty;
        /// <summary>
        /// 英文名称（单数）
        /// </summary>
        public string cEnSingular
        {
            get { return _cEnSingular; }
            set { _cEnSingular = value; _isNullcEnSingular = true; }
        }
        private bool _isNullcEnSingular = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcEnSingular
        {
            get { return _isNullcEnSingular; }
        }

        private string _cEnPlural = string.Empty;
        /// <summary>
        /// 英文名称（复数）
        /// </summary>
        public string cEnPlural
        {
            get { return _cEnPlural; }
            set { _cEnPlural = value; _isNullcEnPlural = true; }
        }
        private bool _isNullcEnPlural = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcEnPlural
        {
            get { return _isNullcEnPlural; }
        }

        private string _cUnitRefInvCode = string.Empty;
        /// <summary>
        /// 计量单位关联的存货编码
        /// </summary>
        public string cUnitRefInvCode
        {
            get { return _cUnitRefInvCode; }
            // Follows the same rule as every setter here: the value is stored verbatim and the
            // flag is set to true.
            set { _cUnitRefInvCode = value; _isNullcUnitRefInvCode = true; }
        }
        private bool _isNullcUnitRefInvCode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcUnitRefInvCode
        {
            get { return _isNullcUnitRefInvCode; }
        }
    }
}
