/*
 * Represents one bill-of-materials row as a node in a tree list, tied to a file whose full path is
 * held in the inherited ItemPath. Many string properties carry the row's fields. Each backing
 * field starts as string.Empty, and each setter stores whatever it is given with no parsing,
 * trimming or null check, so numbers, flags and dates stay as text until a caller converts them.
 * The constructor takes the path and the parent node, and the overridden Name reads and writes
 * through that same ItemPath. Reading Name yields only the last path segment, while assigning it
 * renames the file on disk first and only then points ItemPath at the new location.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BrameTo.BM.BM_Tree.TreeList.U8
{
    /// <summary>
    /// BOM表的项，在文件系统中以Excel表格(*.xls)存在
    /// </summary>
    public class BomItem : BaseItem
    {
        #region 自定义属性
        /// <summary>
        /// BOM ID 物料清单ID
        /// </summary>
        private string _bomId = string.Empty;
        /// <summary>
        /// Like every property in this class, a plain wrapper over its field. A new item returns an
        /// empty string here, and assigning null is accepted and later returned as null.
        /// </summary>
        public string BomId
        {
            get { return _bomId; }
            set { _bomId = value; }
        }
        /// <summary>
        /// Version 物料清单版本号 U8取不到 20180824
        /// </summary>
        private string _version = string.Empty;
        /// <summary>
        /// Kept as text, so versions compare by string order: "10" sorts before "9" unless a caller
        /// parses them first.
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// VersionDesc 版本描述 U8取不到
        /// </summary>
        private string _versionDesc = string.Empty;
        /// <summary>
        /// Set independently of Version, so nothing here keeps the description in step with the
        /// version it describes.
        /// </summary>
        public string VersionDesc
        {
            get { return _versionDesc; }
            set { _versionDesc = value; }
        }
        /// <summary>
        /// 版本生效日期
        /// </summary>
        private string _versionEffDate = string.Empty;
        /// <summary>
        /// Held as a string rather than a DateTime, so its format is whatever the caller wrote. No
        /// date parsing or validation happens here, and an unset value is the empty string.
        /// </summary>
        public string VersionEffDate
        {
            get { return _versionEffDate; }
            set { _versionEffDate = value; }
        }
        /// <summary>
        /// IdentCode 属性代码 
        /// </summary>
        private string _identCode = string.Empty;
        /// <summary>
        /// The code and IdentDesc are separate fields set on their own, so nothing checks that the
        /// description matches the code.
        /// </summary>
        public string IdentCode
        {
            get { return _identCode; }
            set { _identCode = value; }
        }
        /// <summary>
        /// 属性描述 属性名称
        /// </summary>
        private string _identDesc = string.Empty;
        public string IdentDesc
        {
            get { return _identDesc; }
            set { _identDesc = value; }
        }
        /// <summary>
        /// 父结构明细自身的内码 parent_structs_id
        /// </summary>
        private string _partId = string.Empty;
        /// <summary>
        /// Stored as text even if the source key is numeric, so leading zeros and formatting are
        /// kept exactly as assigned.
        /// </summary>
        public string PartId//parent_structs_id
        {
            get { return _partId; }
            set { _partId = value; }
        }
        /// <summary>
        /// 物料编码
        /// </summary>
        private string _InvCode = string.Empty;
        /// <summary>
        /// InvCode and InvName are independent. Changing the code does not refresh InvName, InvStd
        /// or any other material field.
        /// </summary>
        public string InvCode
        {
            get { return _InvCode; }
            set { _InvCode = value; }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        private string _InvName = string.Empty;
        /// <summary>
        /// Only stores the name. It is not looked up from InvCode, so a caller that edits the code
        /// has to set the matching name itself.
        /// </summary>
        public string InvName
        {
            get { return _InvName; }
            set { _InvName = value; }
        }

        /// <summary>
        /// 规格dr 型号规格
        /// </summary>
        private string _InvStd = string.Empty;
        public string InvStd
        {
            get { return _InvStd; }
            set { _InvStd = value; }
        }
        /// <summary>
        /// 客户订单号 InvAddCode 物料代码(订单批号) stockcode(原图号型号)取不到
        /// </summary>
        private string _InvAddCode = string.Empty;
        public string InvAddCode
        {
            get { return _InvAddCode; }
            set { _InvAddCode = value; }
        }
        /// <summary>
        /// 行顺序号 SortSeq
        /// </summary>
        private string _SortSeq = string.Empty;
        /// <summary>
        /// Text, so sorting rows by this value directly gives string order ("10" before "2"). Parse
        /// it first to order rows numerically.
        /// </summary>
        public string SortSeq
        {
            get { return _SortSeq; }
            set { _SortSeq = value; }
        }
        /// <summary>
        /// 工序号 OpSeq
        /// </summary>
        private string _OpSeq = string.Empty;
        /// <summary>
        /// Same text-ordering behaviour as SortSeq. An operation number such as "0020" is kept with
        /// its leading zeros.
        /// </summary>
        public string OpSeq
        {
            get { return _OpSeq; }
            set { _OpSeq = value; }
        }
        /// <summary>
        /// 工序描述 OpDesc
        /// </summary>
        private string _OpDesc = string.Empty;
        public string OpDesc
        {
            get { return _OpDesc; }
            set { _OpDesc = value; }
        }
        /// <summary>
        /// 子件类型 PartAttr  1 初始 2 自制 3 委外 4 虚拟 7 发出商品 8 资料性虚拟 9 计划性虚拟 11 车间领料
        /// </summary>
        private string _PartAttr = string.Empty;
        /// <summary>
        /// Compared as text, so "2" and "02" are different values. No check limits the value to the
        /// codes listed in the summary.
        /// </summary>
        public string PartAttr
        {
            get { return _PartAttr; }
            set { _PartAttr = value; }
        }
        /// <summary>
        /// 计量单位编码 单位编码
        /// </summary>
        private string _InvUnit = string.Empty;
        /// <summary>
        /// The unit code and InvUnitName are set separately, and the name is not derived from the
        /// code.
        /// </summary>
        public string InvUnit
        {
            get { return _InvUnit; }
            set { _InvUnit = value; }
        }
        /// <summary>
        /// 主计量单位 单位名称
        /// </summary>
        private string _InvUnitName = string.Empty;
        public string InvUnitName
        {
            get { return _InvUnitName; }
            set { _InvUnitName = value; }
        }
        /// <summary>
        /// 图号 --图号型号
        /// </summary>
        private string _BasEngineerFigNo = string.Empty;
        /// <summary>
        /// Free text with no format check. It is a separate value from InvStd and InvAddCode even
        /// when they hold similar data.
        /// </summary>
        public string BasEngineerFigNo
        {
            get { return _BasEngineerFigNo; }
            set { _BasEngineerFigNo = value; }
        }
        /// <summary>
        /// 基本用量分子
        /// </summary>
        private string _BaseQtyN = string.Empty;
        /// <summary>
        /// Numerator of the base usage, which forms a ratio with BaseQtyD: for example "1" and "4"
        /// stand for 0.25. Nothing here divides them, so a denominator of "0" or a non-numeric
        /// value is stored without complaint.
        /// </summary>
        public string BaseQtyN
        {
            get { return _BaseQtyN; }
            set { _BaseQtyN = value; }
        }
        /// <summary>
        /// 基本用量分母
        /// </summary>
        private string _BaseQtyD = string.Empty;
        /// <summary>
        /// Empty by default. Any code that divides BaseQtyN by this value has to handle the empty
        /// and "0" cases, because parsing an empty string as a number fails.
        /// </summary>
        public string BaseQtyD
        {
            get { return _BaseQtyD; }
            set { _BaseQtyD = value; }
        }
        /// <summary>
        /// 损耗率分母
        /// </summary>
        private string _CompScrap = string.Empty;
        public string CompScrap
        {
            get { return _CompScrap; }
            set { _CompScrap = value; }
        }
        /// <summary>
        /// 辅计量单位编码
        /// </summary>
        private string _AuxUnitCode = string.Empty;
        /// <summary>
        /// Auxiliary unit code and AuxUnitName are a pair set independently, with no lookup between
        /// them.
        /// </summary>
        public string AuxUnitCode
        {
            get { return _AuxUnitCode; }
            set { _AuxUnitCode = value; }
        }
        /// <summary>
        /// 辅计量单位
        /// </summary>
        private string _AuxUnitName = string.Empty;
        public string AuxUnitName
        {
            get { return _AuxUnitName; }
            set { _AuxUnitName = value; }
        }
        /// <summary>
        /// 固定换算率
        /// </summary>
        private string _ChangeRate = string.Empty;
        /// <summary>
        /// No arithmetic links ChangeRate, AuxQty, AuxBaseQtyN and Qty here. Setting one leaves the
        /// others unchanged, so edits have to keep them consistent by hand.
        /// </summary>
        public string ChangeRate
        {
            get { return _ChangeRate; }
            set { _ChangeRate = value; }
        }
        /// <summary>
        /// 辅计量单位用量
        /// </summary>
        private string _AuxBaseQtyN = string.Empty;
        public string AuxBaseQtyN
        {
            get { return _AuxBaseQtyN; }
            set { _AuxBaseQtyN = value; }
        }

        /// <summary>
        /// 固定损耗标志
        /// </summary>
        private string _FVFlag = string.Empty;
        /// <summary>
        /// Flag values are not normalised, so "1", "True" and "Y" are stored as three different
        /// strings.
        /// </summary>
        public string FVFlag
        {
            get { return _FVFlag; }
            set { _FVFlag = value; }
        }
        /// <summary>
        /// WIP属性
        /// </summary>
        private string _WIPType = string.Empty;
        /// <summary>
        /// Kept as raw text. No enumeration or allowed set of values is applied.
        /// </summary>
        public string WIPType
        {
            get { return _WIPType; }
            set { _WIPType = value; }
        }
        /// <summary>
        /// 子件用量 被除数
        /// </summary>
        private string _Qty = string.Empty;
        /// <summary>
        /// Assigning the child usage does not recompute BaseQtyN, BaseQtyD or AuxQty.
        /// </summary>
        public string Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }
        /// <summary>
        /// 子件辅计量数量
        /// </summary>
        private string _AuxQty = string.Empty;
        public string AuxQty
        {
            get { return _AuxQty; }
            set { _AuxQty = value; }
        }
        /// <summary>
        /// 生效日期 IO日期
        /// </summary>
        private string _EffBegDate = string.Empty;
        /// <summary>
        /// EffBegDate and EffEndDate are both free text, and nothing checks that the end falls
        /// after the beginning.
        /// </summary>
        public string EffBegDate
        {
            get { return _EffBegDate; }
            set { _EffBegDate = value; }
        }
        /// <summary>
        /// 失效日期
        /// </summary>
        private string _EffEndDate = string.Empty;
        public string EffEndDate
        {
            get { return _EffEndDate; }
            set { _EffEndDate = value; }
        }
        /// <summary>
        /// 偏置天数
        /// </summary>
        private string _Offset = string.Empty;
        /// <summary>
        /// A day count stored as text. It may be negative, empty or non-numeric, because no range
        /// is enforced.
        /// </summary>
        public string Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }
        /// <summary>
        /// 计划分配率
        /// </summary>
        private string _PlanRate = string.Empty;
        public string PlanRate
        {
            get { return _PlanRate; }
            set { _PlanRate = value; }
        }
        /// <summary>
        /// 联(副)产品
        /// </summary>
        private string _ByproductFlag = string.Empty;
        /// <summary>
        /// ByproductFlag and ProductType are independent. Clearing the flag does not clear
        /// ProductType.
        /// </summary>
        public string ByproductFlag
        {
            get { return _ByproductFlag; }
            set { _ByproductFlag = value; }
        }
        /// <summary>
        /// 联产品类型
        /// </summary>
        private string _ProductType = string.Empty;
        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        /// <summary>
        /// 计入产品成本
        /// </summary>
        private string _AccuCostFlag = string.Empty;
        public string AccuCostFlag
        {
            get { return _AccuCostFlag; }
            set { _AccuCostFlag = value; }
        }
        /// <summary>
        /// 可选项
        /// </summary>
        private string _OptionalFlag = string.Empty;
        /// <summary>
        /// OptionalFlag and MutexRule are stored as raw flag text, in the same unchecked way as
        /// FVFlag.
        /// </summary>
        public string OptionalFlag
        {
            get { return _OptionalFlag; }
            set { _OptionalFlag = value; }
        }
        /// <summary>
        /// 独立需求件标识
        /// </summary>
        private string _MutexRule = string.Empty;
        public string MutexRule
        {
            get { return _MutexRule; }
            set { _MutexRule = value; }
        }
        
        /// <summary>
        /// 仓库编码 WhCode
        /// </summary>
        private string _WhCode = string.Empty;
        /// <summary>
        /// The warehouse code and WhName are set separately, and neither is validated against the
        /// other.
        /// </summary>
        public string WhCode
        {
            get { return _WhCode; }
            set { _WhCode = value; }
        }
        /// <summary>
        /// 仓库名称 WhName
        /// </summary>
        private string _WhName = string.Empty;
        public string WhName
        {
            get { return _WhName; }
            set { _WhName = value; }
        }
        /// <summary>
        /// 生产部门编码
        /// </summary>
        private string _DeptCode = string.Empty;
        /// <summary>
        /// DeptCode and DeptName follow the same code-and-name pattern with no lookup between them.
        /// </summary>
        public string DeptCode
        {
            get { return _DeptCode; }
            set { _DeptCode = value; }
        }
        /// <summary>
        /// 生产部门
        /// </summary>
        private string _DeptName = string.Empty;
        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark = string.Empty;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 存货自由项1
        /// </summary>
        private string _InvFree_1 = string.Empty;
        /// <summary>
        /// InvFree_1 to InvFree_10 are ten separate fields and properties with identical behaviour.
        /// No indexer or array ties them together, so code that walks them has to name each
        /// property.
        /// </summary>
        public string InvFree_1
        {
            get { return _InvFree_1; }
            set { _InvFree_1 = value; }
        }
        /// <summary>
        /// 存货自由项2
        /// </summary>
        private string _InvFree_2 = string.Empty;
        public string InvFree_2
        {
            get { return _InvFree_2; }
            set { _InvFree_2 = value; }
        }
        /// <summary>
        /// 存货自由项3
        /// </summary>
        private string _InvFree_3 = string.Empty;
        public string InvFree_3
        {
            get { return _InvFree_3; }
            set { _InvFree_3 = value; }
        }
        /// <summary>
        /// 存货自由项4
        /// </summary>
        private string _InvFree_4 = string.Empty;
        public string InvFree_4
        {
            get { return _InvFree_4; }
            set { _InvFree_4 = value; }
        }
        /// <summary>
        /// 存货自由项5
        /// </summary>
        private string _InvFree_5 = string.Empty;
        public string InvFree_5
        {
            get { return _InvFree_5; }
            set { _InvFree_5 = value; }
        }
        /// <summary>
        ///  存货自由项6
        /// </summary>
        private string _InvFree_6 = string.Empty;
        public string InvFree_6
        {
            get { return _InvFree_6; }
            set { _InvFree_6 = value; }
        }
        /// <summary>
        /// 存货自由项7
        /// </summary>
        private string _InvFree_7 = string.Empty;
        public string InvFree_7
        {
            get { return _InvFree_7; }
            set { _InvFree_7 = value; }
        }
        /// <summary>
        /// 存货自由项8
        /// </summary>
        private string _InvFree_8 = string.Empty;
        public string InvFree_8
        {
            get { return _InvFree_8; }
            set { _InvFree_8 = value; }
        }
        /// <summary>
        /// 存货自由项9
        /// </summary>
        private string _InvFree_9 = string.Empty;
        public string InvFree_9
        {
            get { return _InvFree_9; }
            set { _InvFree_9 = value; }
        }
        /// <summary>
        /// 存货自由项10
        /// </summary>
        private string _InvFree_10 = string.Empty;
        public string InvFree_10
        {
            get { return _InvFree_10; }
            set { _InvFree_10 = value; }
        }
        /// <summary>
        /// 存货自定义项1
        /// </summary>
        private string _InvDefine_1 = string.Empty;
        /// <summary>
        /// InvDefine_1 through InvDefine_16 follow the same one-field-per-property pattern. Adding
        /// a slot means adding both a backing field and a property.
        /// </summary>
        public string InvDefine_1
        {
            get { return _InvDefine_1; }
            set { _InvDefine_1 = value; }
        }
        /// <summary>
        /// 存货自定义项2
        /// </summary>
        private string _InvDefine_2 = string.Empty;
        public string InvDefine_2
        {
            get { return _InvDefine_2; }
            set { _InvDefine_2 = value; }
        }
        /// <summary>
        /// 存货自定义项3
        /// </summary>
        private string _InvDefine_3 = string.Empty;
        public string InvDefine_3
        {
            get { return _InvDefine_3; }
            set { _InvDefine_3 = value; }
        }
        /// <summary>
        /// 存货自定义项4
        /// </summary>
        private string _InvDefine_4 = string.Empty;
        public string InvDefine_4
        {
            get { return _InvDefine_4; }
            set { _InvDefine_4 = value; }
        }
        /// <summary>
        /// 存货自定义项5
        /// </summary>
        private string _InvDefine_5 = string.Empty;
        public string InvDefine_5
        {
            get { return _InvDefine_5; }
            set { _InvDefine_5 = value; }
        }
        /// <summary>
        /// 存货自定义项6
        /// </summary>
        private string _InvDefine_6 = string.Empty;
        public string InvDefine_6
        {
            get { return _InvDefine_6; }
            set { _InvDefine_6 = value; }
        }
        /// <summary>
        /// 存货自定义项7
        /// </summary>
        private string _InvDefine_7 = string.Empty;
        public string InvDefine_7
        {
            get { return _InvDefine_7; }
            set { _InvDefine_7 = value; }
        }
        /// <summary>
        /// 存货自定义项8
        /// </summary>
        private string _InvDefine_8 = string.Empty;
        public string InvDefine_8
        {
            get { return _InvDefine_8; }
            set { _InvDefine_8 = value; }
        }
        /// <summary>
        /// 存货自定义项9
        /// </summary>
        private string _InvDefine_9 = string.Empty;
        public string InvDefine_9
        {
            get { return _InvDefine_9; }
            set { _InvDefine_9 = value; }
        }
        /// <summary>
        /// 存货自定义项10
        /// </summary>
        private string _InvDefine_10 = string.Empty;
        public string InvDefine_10
        {
            get { return _InvDefine_10; }
            set { _InvDefine_10 = value; }
        }
        /// <summary>
        /// 存货自定义项11
        /// </summary>
        private string _InvDefine_11 = string.Empty;
        public string InvDefine_11
        {
            get { return _InvDefine_11; }
            set { _InvDefine_11 = value; }
        }
        /// <summary>
        /// 存货自定义项12
        /// </summary>
        private string _InvDefine_12 = string.Empty;
        public string InvDefine_12
        {
            get { return _InvDefine_12; }
            set { _InvDefine_12 = value; }
        }
        /// <summary>
        /// 存货自定义项13
        /// </summary>
        private string _InvDefine_13 = string.Empty;
        public string InvDefine_13
        {
            get { return _InvDefine_13; }
            set { _InvDefine_13 = value; }
        }
        /// <summary>
        /// 存货自定义项14
        /// </summary>
        private string _InvDefine_14 = string.Empty;
        public string InvDefine_14
        {
            get { return _InvDefine_14; }
            set { _InvDefine_14 = value; }
        }
        /// <summary>
        /// 存货自定义项15
        /// </summary>
        private string _InvDefine_15 = string.Empty;
        public string InvDefine_15
        {
            get { return _InvDefine_15; }
            set { _InvDefine_15 = value; }
        }
        /// <summary>
        /// 存货自定义项16
        /// </summary>
        private string _InvDefine_16 = string.Empty;
        public string InvDefine_16
        {
            get { return _InvDefine_16; }
            set { _InvDefine_16 = value; }
        }
        /// <summary>
        /// 可替代标志
        /// </summary>
        private string _SubFlag = string.Empty;
        /// <summary>
        /// SubFlag and SubDate are stored independently. Setting the flag does not require or fill
        /// in a date.
        /// </summary>
        public string SubFlag
        {
            get { return _SubFlag; }
            set { _SubFlag = value; }
        }
        /// <summary>
        /// 替代日期
        /// </summary>
        private string _SubDate = string.Empty;
        public string SubDate
        {
            get { return _SubDate; }
            set { _SubDate = value; }
        }
        /// <summary>
        /// 自定义项22
        /// </summary>
        private string _Define_22 = string.Empty;
        /// <summary>
        /// Numbering here starts at 22 and runs to 37, so no Define_1 to Define_21 exist on this
        /// class. Code that maps columns by number has to allow for that gap.
        /// </summary>
        public string Define_22
        {
            get { return _Define_22; }
            set { _Define_22 = value; }
        }
        /// <summary>
        /// 自定义项23
        /// </summary>
        private string _Define_23 = string.Empty;
        public string Define_23
        {
            get { return _Define_23; }
            set { _Define_23 = value; }
        }
        /// <summary>
        /// 自定义项24
        /// </summary>
        private string _Define_24 = string.Empty;
        public string Define_24
        {
            get { return _Define_24; }
            set { _Define_24 = value; }
        }
        /// <summary>
        /// 自定义项25
        /// </summary>
        private string _Define_25 = string.Empty;
        public string Define_25
        {
            get { return _Define_25; }
            set { _Define_25 = value; }
        }
        /// <summary>
        /// 自定义项26
        /// </summary>
        private string _Define_26 = string.Empty;
        public string Define_26
        {
            get { return _Define_26; }
            set { _Define_26 = value; }
        }
        /// <summary>
        /// 自定义项27
        /// </summary>
        private string _Define_27 = string.Empty;
        public string Define_27
        {
            get { return _Define_27; }
            set { _Define_27 = value; }
        }
        /// <summary>
        /// 自定义项28
        /// </summary>
        private string _Define_28 = string.Empty;
        public string Define_28
        {
            get { return _Define_28; }
            set { _Define_28 = value; }
        }
        /// <summary>
        /// 自定义项29
        /// </summary>
        private string _Define_29 = string.Empty;
        public string Define_29
        {
            get { return _Define_29; }
            set { _Define_29 = value; }
        }
        /// <summary>
        /// 自定义项30
        /// </summary>
        private string _Define_30 = string.Empty;
        public string Define_30
        {
            get { return _Define_30; }
            set { _Define_30 = value; }
        }
        /// <summary>
        /// 自定义项31
        /// </summary>
        private string _Define_31 = string.Empty;
        public string Define_31
        {
            get { return _Define_31; }
            set { _Define_31 = value; }
        }
        /// <summary>
        /// 自定义项32
        /// </summary>
        private string _Define_32 = string.Empty;
        public string Define_32
        {
            get { return _Define_32; }
            set { _Define_32 = value; }
        }
        /// <summary>
        /// 自定义项33
        /// </summary>
        private string _Define_33 = string.Empty;
        public string Define_33
        {
            get { return _Define_33; }
            set { _Define_33 = value; }
        }
        /// <summary>
        /// 自定义项34
        /// </summary>
        private string _Define_34 = string.Empty;
        public string Define_34
        {
            get { return _Define_34; }
            set { _Define_34 = value; }
        }
        /// <summary>
        /// 自定义项35
        /// </summary>
        private string _Define_35 = string.Empty;
        public string Define_35
        {
            get { return _Define_35; }
            set { _Define_35 = value; }
        }
        /// <summary>
        /// 自定义项36
        /// </summary>
        private string _Define_36 = string.Empty;
        public string Define_36
        {
            get { return _Define_36; }
            set { _Define_36 = value; }
        }
        /// <summary>
        /// 自定义项37
        /// </summary>
        private string _Define_37 = string.Empty;
        public string Define_37
        {
            get { return _Define_37; }
            set { _Define_37 = value; }
        }
        /// <summary>
        /// 单件类型--供应指定
        /// </summary>
        private string _GroupType = string.Empty;
        /// <summary>
        /// GroupType and GroupCode are a pair, and nothing checks that a code is present when a
        /// type is set.
        /// </summary>
        public string GroupType
        {
            get { return _GroupType; }
            set { _GroupType = value; }
        }
        /// <summary>
        /// 单件编码--供应商编码
        /// </summary>
        private string _GroupCode = string.Empty;
        public string GroupCode
        {
            get { return _GroupCode; }
            set { _GroupCode = value; }
        }
        /// <summary>
        /// BOM自由项1
        /// </summary>
        private string _BStrFree_1 = string.Empty;
        /// <summary>
        /// BStrFree_1 through BStrFree_10 are a set separate from the InvFree slots. Values are not
        /// copied between the two sets.
        /// </summary>
        public string BStrFree_1
        {
            get { return _BStrFree_1; }
            set { _BStrFree_1 = value; }
        }
        /// <summary>
        /// BOM自由项2
        /// </summary>
        private string _BStrFree_2 = string.Empty;
        public string BStrFree_2
        {
            get { return _BStrFree_2; }
            set { _BStrFree_2 = value; }
        }
        /// <summary>
        /// BOM自由项3
        /// </summary>
        private string _BStrFree_3 = string.Empty;
        public string BStrFree_3
        {
            get { return _BStrFree_3; }
            set { _BStrFree_3 = value; }
        }
        /// <summary>
        /// BOM自由项4
        /// </summary>
        private string _BStrFree_4 = string.Empty;
        public string BStrFree_4
        {
            get { return _BStrFree_4; }
            set { _BStrFree_4 = value; }
        }
        /// <summary>
        /// BOM自由项5
        /// </summary>
        private string _BStrFree_5 = string.Empty;
        public string BStrFree_5
        {
            get { return _BStrFree_5; }
            set { _BStrFree_5 = value; }
        }
        /// <summary>
        /// BOM自由项6
        /// </summary>
        private string _BStrFree_6 = string.Empty;
        public string BStrFree_6
        {
            get { return _BStrFree_6; }
            set { _BStrFree_6 = value; }
        }
        /// <summary>
        /// BOM自由项7
        /// </summary>
        private string _BStrFree_7 = string.Empty;
        public string BStrFree_7
        {
            get { return _BStrFree_7; }
            set { _BStrFree_7 = value; }
        }
        /// <summary>
        /// BOM自由项8
        /// </summary>
        private string _BStrFree_8 = string.Empty;
        public string BStrFree_8
        {
            get { return _BStrFree_8; }
            set { _BStrFree_8 = value; }
        }
        /// <summary>
        /// BOM自由项9
        /// </summary>
        private string _BStrFree_9 = string.Empty;
        public string BStrFree_9
        {
            get { return _BStrFree_9; }
            set { _BStrFree_9 = value; }
        }
        /// <summary>
        /// BOM自由项10
        /// </summary>
        private string _BStrFree_10 = string.Empty;
        public string BStrFree_10
        {
            get { return _BStrFree_10; }
            set { _BStrFree_10 = value; }
        }
        /// <summary>
        /// 行数据空标志 RowIsEmptySign
        /// </summary>
        private string _RowIsEmptySign = string.Empty;
        /// <summary>
        /// A text marker, not a bool. Its meaning depends on what callers write into it, and a new
        /// item starts with an empty string.
        /// </summary>
        public string RowIsEmptySign
        {
            get { return _RowIsEmptySign; }
            set { _RowIsEmptySign = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数 
        /// </summary>
        /// <param name="name">项目名称</param>
        /// <param name="parent">父级项目</param>
        public BomItem(string name, BaseItem parent)
        {
            // The name argument is treated as a full path and stored as given, while Name later
            // exposes only its last segment. For example, "C:\data\bom\P1.xls" gives Name
            // "P1.xls". No check is made that the file exists.
            ItemPath = name;
            // The parent link is set after the path, and this class does no null check on it.
            Parent = parent;
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public override string Name
        {
            // GetFileName returns the text after the last directory separator, so
            // "C:\data\bom\P1.xls" yields "P1.xls". A path ending in a separator yields an empty
            // string, and a null ItemPath yields null.
            get { return System.IO.Path.GetFileName(ItemPath); }
            set
            {
                // Takes the folder of the current file, so a rename stays in the same folder. For
                // "C:\data\bom\P1.xls" this is "C:\data\bom". For a root path GetDirectoryName
                // returns null, and the Combine call below then throws.
                String filePath = Path.GetDirectoryName(ItemPath);
                // The assigned value is used as the whole new file name, extension included:
                // setting "P2" yields "C:\data\bom\P2" with no extension. If the value is itself a
                // rooted path, Path.Combine returns it unchanged and the file moves there.
                String renameFile = Path.Combine(filePath, value);
                // The move runs before ItemPath changes. If it throws, for example because the
                // source is missing, the target already exists or the file is locked, the item
                // still points at the old, unchanged file. The two-argument File.Move does not
                // overwrite an existing target.
                File.Move(ItemPath, renameFile);
                // The stored path is updated only after a successful move. From then on Name
                // returns the new file name, and later renames start from the new folder and name.
                ItemPath = renameFile;
            }
        }
    }
}
