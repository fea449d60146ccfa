/*
 * Holds one row of an exploded bill-of-materials list as a flat set of text fields, and ties that
 * row to a file on disk through the inherited ItemPath. Every value, including quantities, rates,
 * dates and flags, is stored and returned as a string with no parsing or validation, so callers
 * own any conversion. The two-argument constructor links the item to its path, parent and owner.
 * The Name property reads the file name from that path and, when set, renames the file itself and
 * updates the path to match.
 */
using System.IO;

namespace BrameTo.BM.BM_Tree.BaseDataTree.BMindex_U8
{
	/// <summary>
	/// 文件项：代表爆炸用料明细单
	/// </summary>
	public class MaterialItem : BaseItem
	{
        #region 字段

        /// <summary>
        /// Every field starts as string.Empty, so a newly built item reads back empty text rather
        /// than null. The setters store whatever they are given, null included, so that guarantee
        /// lasts only until a caller assigns null.
        /// </summary>
        private string _BomId = string.Empty; // 特性ID
        private string _SortSeq = string.Empty; // 行号
        private string _OpSeq = string.Empty; // 工序
        private string _OpDesc = string.Empty; // 工序说明
        private string _InvCode = string.Empty; // 存货编码
        private string _InvAddCode = string.Empty; // 存货代码
        private string _InvName = string.Empty; // 存货名称
        private string _InvStd = string.Empty; // 规格型号
        private string _PartAttr = string.Empty; // 设计属性
        private string _InvUnit = string.Empty; // 主计量
        private string _InvUnitName = string.Empty; // 主计量单位名称
        private string _BasEngineerFigNo = string.Empty; // 工程图号
        /// <summary>
        /// The standard quantity is kept as a numerator and a denominator in two separate strings,
        /// and nothing here divides them. An empty or zero denominator only matters to code that
        /// later computes the ratio; for example, a caller dividing "3" by "2" gets 1.5.
        /// </summary>
        private string _BaseQtyN = string.Empty; // 标准用量分子
        private string _BaseQtyD = string.Empty; // 标准用量分母
        /// <summary>
        /// Rates such as this one and ChangeRate are plain text too, so this class does not fix
        /// whether they hold a fraction or a percentage.
        /// </summary>
        private string _CompScrap = string.Empty; // 材料定额率
        private string _AuxUnitCode = string.Empty; // 计价单位
        private string _AuxUnitName = string.Empty; // 计价单位名称
        private string _ChangeRate = string.Empty; // 换算率
        private string _AuxBaseQtyN = string.Empty; // 计价标准用量分子
        private string _FVFlag = string.Empty; // 固定换算率
        private string _WIPType = string.Empty; // 材料发出类型
        /// <summary>
        /// The exploded quantity and piece count are stored as given and are not recomputed from
        /// the base quantity, scrap rate or conversion rate held in the other fields. Changing
        /// those fields leaves these two unchanged.
        /// </summary>
        private string _Qty = string.Empty; // 解析数量
        private string _AuxQty = string.Empty; // 解析件数
        /// <summary>
        /// Start and end dates are strings with no format enforced and no check that the start
        /// comes before the end.
        /// </summary>
        private string _EffBegDate = string.Empty; // 起始日期
        private string _EffEndDate = string.Empty; // 终止日期
        /// <summary>
        /// Offset is text as well; a negative or non-numeric value is stored unchanged.
        /// </summary>
        private string _Offset = string.Empty; // 提前或拖期天数
        private string _PlanRate = string.Empty; // 计划成品率
        private string _ByproductFlag = string.Empty; // 副产品标志
        private string _ProductType = string.Empty; // 计划出产类型
        private string _AccuCostFlag = string.Empty; // 累计出产成本
        private string _OptionalFlag = string.Empty; // 选用标记
        private string _MutexRule = string.Empty; // 替代规则
        /// <summary>
        /// Codes and their display names are stored independently, so setting WhCode does not
        /// update WhName. The same holds for the department, unit and pricing-unit pairs.
        /// </summary>
        private string _WhCode = string.Empty; // 仓库
        private string _WhName = string.Empty; // 仓库名称
        private string _DeptCode = string.Empty; // 部门
        private string _DeptName = string.Empty; // 部门名称
        private string _Remark = string.Empty; // 备注
        /// <summary>
        /// Ten inventory free-item slots, numbered 1 to 10, each an independent string with no
        /// relation enforced between them.
        /// </summary>
        private string _InvFree_1 = string.Empty; // 项目大类
        private string _InvFree_2 = string.Empty; // 自由项2
        private string _InvFree_3 = string.Empty; // 自由项3
        private string _InvFree_4 = string.Empty; // 自由项4
        private string _InvFree_5 = string.Empty; // 自由项5
        private string _InvFree_6 = string.Empty; // 自由项6
        private string _InvFree_7 = string.Empty; // 自由项7
        private string _InvFree_8 = string.Empty; // 自由项8
        private string _InvFree_9 = string.Empty; // 自由项9
        private string _InvFree_10 = string.Empty; // 自由项10
        /// <summary>
        /// Sixteen inventory custom-item slots, numbered 1 to 16, handled the same way as the free
        /// items.
        /// </summary>
        private string _InvDefine_1 = string.Empty; // 自定义项1
        private string _InvDefine_2 = string.Empty; // 自定义项2
        private string _InvDefine_3 = string.Empty; // 自定义项3
        private string _InvDefine_4 = string.Empty; // 自定义项4
        private string _InvDefine_5 = string.Empty; // 自定义项5
        private string _InvDefine_6 = string.Empty; // 自定义项6
        private string _InvDefine_7 = string.Empty; // 自定义项7
        private string _InvDefine_8 = string.Empty; // 自定义项8
        private string _InvDefine_9 = string.Empty; // 自定义项9
        private string _InvDefine_10 = string.Empty; // 自定义项10
        private string _InvDefine_11 = string.Empty; // 自定义项11
        private string _InvDefine_12 = string.Empty; // 自定义项12
        private string _InvDefine_13 = string.Empty; // 自定义项13
        private string _InvDefine_14 = string.Empty; // 自定义项14
        private string _InvDefine_15 = string.Empty; // 自定义项15
        private string _InvDefine_16 = string.Empty; // 自定义项16
        /// <summary>
        /// The substitution flag and its ordering value are separate strings; nothing in this class
        /// links a substitute row to the row it replaces.
        /// </summary>
        private string _SubFlag = string.Empty; // 替代件
        private string _SubDate = string.Empty; // 替代件排序
        /// <summary>
        /// The row-level custom slots run from 22 to 37, sixteen in all. The bracketed notes
        /// describe intended use only, and the code treats each slot identically.
        /// </summary>
        private string _Define_22 = string.Empty; // 自定义项22（单位预留）
        private string _Define_23 = string.Empty; // 自定义项23（单位预留）
        private string _Define_24 = string.Empty; // 自定义项24（公式预留）
        private string _Define_25 = string.Empty; // 自定义项25（类别预留）
        private string _Define_26 = string.Empty; // 自定义项26 MONEY（路径）
        private string _Define_27 = string.Empty; // 自定义项27（路径）
        private string _Define_28 = string.Empty; // 自定义项28
        private string _Define_29 = string.Empty; // 自定义项29（变式替代款）
        private string _Define_30 = string.Empty; // 自定义项30
        private string _Define_31 = string.Empty; // 自定义项31（预计结构详情订单上可能需要也是为修改）
        private string _Define_32 = string.Empty; // 自定义项32（第三方归云前用）
        private string _Define_33 = string.Empty; // 自定义项33
        private string _Define_34 = string.Empty; // 自定义项34
        private string _Define_35 = string.Empty; // 自定义项35
        private string _Define_36 = string.Empty; // 自定义项36
        private string _Define_37 = string.Empty; // 自定义项37
        /// <summary>
        /// Group category and group number are set separately; nothing checks that a row with a
        /// group number also has a category.
        /// </summary>
        private string _GroupType = string.Empty; // 成组类别
        private string _GroupCode = string.Empty; // 成组号
        /// <summary>
        /// Ten BOM structure free-item slots, kept apart from the inventory free items above even
        /// though both use the numbering 1 to 10.
        /// </summary>
        private string _BStrFree_1 = string.Empty; // BOM自由项1
        private string _BStrFree_2 = string.Empty; // BOM自由项2
        private string _BStrFree_3 = string.Empty; // BOM自由项3
        private string _BStrFree_4 = string.Empty; // BOM自由项4
        private string _BStrFree_5 = string.Empty; // BOM自由项5
        private string _BStrFree_6 = string.Empty; // BOM自由项6
        private string _BStrFree_7 = string.Empty; // BOM自由项7
        private string _BStrFree_8 = string.Empty; // BOM自由项8
        private string _BStrFree_9 = string.Empty; // BOM自由项9
        private string _BStrFree_10 = string.Empty; // BOM自由项10

        /// <summary>
        /// Records whether the row is blank as text rather than a bool, so writers and readers must
        /// agree on the values they use. This class itself never sets or reads it.
        /// </summary>
        private string _RowIsEmptySign = string.Empty;//项目是否为空行 

        #endregion

        #region 属性

        /// <summary>
        /// Each property below passes straight through to its field. The getter returns the stored
        /// string and the setter replaces it with no trimming, validation, change notification or
        /// side effect, so assigning one property never alters another.
        /// </summary>
        public string BomId
        {
            get { return _BomId; }
            set { _BomId = value; }
        }

        public string SortSeq
        {
            get { return _SortSeq; }
            set { _SortSeq = value; }
        }

        public string OpSeq
        {
            get { return _OpSeq; }
            set { _OpSeq = value; }
        }

        public string OpDesc
        {
            get { return _OpDesc; }
            set { _OpDesc = value; }
        }

        public string InvCode
        {
            get { return _InvCode; }
            set { _InvCode = value; }
        }

        public string InvAddCode
        {
            get { return _InvAddCode; }
            set { _InvAddCode = value; }
        }

        public string InvName
        {
            get { return _InvName; }
            set { _InvName = value; }
        }

        public string InvStd
        {
            get { return _InvStd; }
            set { _InvStd = value; }
        }

        public string PartAttr
        {
            get { return _PartAttr; }
            set { _PartAttr = value; }
        }

        public string InvUnit
        {
            get { return _InvUnit; }
            set { _InvUnit = value; }
        }

        public string InvUnitName
        {
            get { return _InvUnitName; }
            set { _InvUnitName = value; }
        }

        public string BasEngineerFigNo
        {
            get { return _BasEngineerFigNo; }
            set { _BasEngineerFigNo = value; }
        }

        /// <summary>
        /// Read BaseQtyN and BaseQtyD together. A caller updating the ratio has to set both,
        /// because neither setter touches the other.
        /// </summary>
        public string BaseQtyN
        {
            get { return _BaseQtyN; }
            set { _BaseQtyN = value; }
        }

        public string BaseQtyD
        {
            get { return _BaseQtyD; }
            set { _BaseQtyD = value; }
        }

        public string CompScrap
        {
            get { return _CompScrap; }
            set { _CompScrap = value; }
        }

        public string AuxUnitCode
        {
            get { return _AuxUnitCode; }
            set { _AuxUnitCode = value; }
        }

        public string AuxUnitName
        {
            get { return _AuxUnitName; }
            set { _AuxUnitName = value; }
        }

        public string ChangeRate
        {
            get { return _ChangeRate; }
            set { _ChangeRate = value; }
        }

        public string AuxBaseQtyN
        {
            get { return _AuxBaseQtyN; }
            set { _AuxBaseQtyN = value; }
        }

        public string FVFlag
        {
            get { return _FVFlag; }
            set { _FVFlag = value; }
        }

        public string WIPType
        {
            get { return _WIPType; }
            set { _WIPType = value; }
        }

        /// <summary>
        /// Qty and AuxQty are not derived values; reading them returns exactly the last string
        /// assigned.
        /// </summary>
        public string Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }

        public string AuxQty
        {
            get { return _AuxQty; }
            set { _AuxQty = value; }
        }

        /// <summary>
        /// Dates come back in whatever text form was assigned, so comparing EffBegDate and
        /// EffEndDate is a string comparison unless the caller parses them.
        /// </summary>
        public string EffBegDate
        {
            get { return _EffBegDate; }
            set { _EffBegDate = value; }
        }

        public string EffEndDate
        {
            get { return _EffEndDate; }
            set { _EffEndDate = value; }
        }

        public string Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }

        public string PlanRate
        {
            get { return _PlanRate; }
            set { _PlanRate = value; }
        }

        public string ByproductFlag
        {
            get { return _ByproductFlag; }
            set { _ByproductFlag = value; }
        }

        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }

        public string AccuCostFlag
        {
            get { return _AccuCostFlag; }
            set { _AccuCostFlag = value; }
        }

        public string OptionalFlag
        {
            get { return _OptionalFlag; }
            set { _OptionalFlag = value; }
        }

        public string MutexRule
        {
            get { return _MutexRule; }
            set { _MutexRule = value; }
        }

        public string WhCode
        {
            get { return _WhCode; }
            set { _WhCode = value; }
        }

        public string WhName
        {
            get { return _WhName; }
            set { _WhName = value; }
        }

        public string DeptCode
        {
            get { return _DeptCode; }
            set { _DeptCode = value; }
        }

        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }

        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// InvFree_1 through InvFree_10 follow the same plain get/set pattern and keep no links
        /// between slots.
        /// </summary>
        public string InvFree_1
        {
            get { return _InvFree_1; }
            set { _InvFree_1 = value; }
        }

        public string InvFree_2
        {
            get { return _InvFree_2; }
            set { _InvFree_2 = value; }
        }

        public string InvFree_3
        {
            get { return _InvFree_3; }
            set { _InvFree_3 = value; }
        }

        public string InvFree_4
        {
            get { return _InvFree_4; }
            set { _InvFree_4 = value; }
        }

        public string InvFree_5
        {
            get { return _InvFree_5; }
            set { _InvFree_5 = value; }
        }

        public string InvFree_6
        {
            get { return _InvFree_6; }
            set { _InvFree_6 = value; }
        }

        public string InvFree_7
        {
            get { return _InvFree_7; }
            set { _InvFree_7 = value; }
        }

        public string InvFree_8
        {
            get { return _InvFree_8; }
            set { _InvFree_8 = value; }
        }

        public string InvFree_9
        {
            get { return _InvFree_9; }
            set { _InvFree_9 = value; }
        }

        public string InvFree_10
        {
            get { return _InvFree_10; }
            set { _InvFree_10 = value; }
        }

        /// <summary>
        /// InvDefine_1 through InvDefine_16 are likewise independent plain slots.
        /// </summary>
        public string InvDefine_1
        {
            get { return _InvDefine_1; }
            set { _InvDefine_1 = value; }
        }
        public string InvDefine_2
        {
            get { return _InvDefine_2; }
            set { _InvDefine_2 = value; }
        }
        public string InvDefine_3
        {
            get { return _InvDefine_3; }
            set { _InvDefine_3 = value; }
        }
        public string InvDefine_4
        {
            get { return _InvDefine_4; }
            set { _InvDefine_4 = value; }
        }
        public string InvDefine_5
        {
            get { return _InvDefine_5; }
            set { _InvDefine_5 = value; }
        }
        public string InvDefine_6
        {
            get { return _InvDefine_6; }
            set { _InvDefine_6 = value; }
        }
        public string InvDefine_7
        {
            get { return _InvDefine_7; }
            set { _InvDefine_7 = value; }
        }
        public string InvDefine_8
        {
            get { return _InvDefine_8; }
            set { _InvDefine_8 = value; }
        }
        public string InvDefine_9
        {
            get { return _InvDefine_9; }
            set { _InvDefine_9 = value; }
        }
        public string InvDefine_10
        {
            get { return _InvDefine_10; }
            set { _InvDefine_10 = value; }
        }
        public string InvDefine_11
        {
            get { return _InvDefine_11; }
            set { _InvDefine_11 = value; }
        }
        public string InvDefine_12
        {
            get { return _InvDefine_12; }
            set { _InvDefine_12 = value; }
        }
        public string InvDefine_13
        {
            get { return _InvDefine_13; }
            set { _InvDefine_13 = value; }
        }
        public string InvDefine_14
        {
            get { return _InvDefine_14; }
            set { _InvDefine_14 = value; }
        }
        public string InvDefine_15
        {
            get { return _InvDefine_15; }
            set { _InvDefine_15 = value; }
        }
        public string InvDefine_16
        {
            get { return _InvDefine_16; }
            set { _InvDefine_16 = value; }
        }

        public string SubFlag
        {
            get { return _SubFlag; }
            set { _SubFlag = value; }
        }

        public string SubDate
        {
            get { return _SubDate; }
            set { _SubDate = value; }
        }

        /// <summary>
        /// Define_22 through Define_37 expose the row-level custom slots with no type or format
        /// checks, whatever their field comments suggest.
        /// </summary>
        public string Define_22
        {
            get { return _Define_22; }
            set { _Define_22 = value; }
        }

        public string Define_23
        {
            get { return _Define_23; }
            set { _Define_23 = value; }
        }

        public string Define_24
        {
            get { return _Define_24; }
            set { _Define_24 = value; }
        }

        public string Define_25
        {
            get { return _Define_25; }
            set { _Define_25 = value; }
        }

        public string Define_26
        {
            get { return _Define_26; }
            set { _Define_26 = value; }
        }

        public string Define_27
        {
            get { return _Define_27; }
            set { _Define_27 = value; }
        }

        public string Define_28
        {
            get { return _Define_28; }
            set { _Define_28 = value; }
        }

        public string Define_29
        {
            get { return _Define_29; }
            set { _Define_29 = value; }
        }

        public string Define_30
        {
            get { return _Define_30; }
            set { _Define_30 = value; }
        }

        public string Define_31
        {
            get { return _Define_31; }
            set { _Define_31 = value; }
        }

        public string Define_32
        {
            get { return _Define_32; }
            set { _Define_32 = value; }
        }

        public string Define_33
        {
            get { return _Define_33; }
            set { _Define_33 = value; }
        }

        public string Define_34
        {
            get { return _Define_34; }
            set { _Define_34 = value; }
        }

        public string Define_35
        {
            get { return _Define_35; }
            set { _Define_35 = value; }
        }

        public string Define_36
        {
            get { return _Define_36; }
            set { _Define_36 = value; }
        }

        public string Define_37
        {
            get { return _Define_37; }
            set { _Define_37 = value; }
        }

        public string GroupType
        {
            get { return _GroupType; }
            set { _GroupType = value; }
        }

        public string GroupCode
        {
            get { return _GroupCode; }
            set { _GroupCode = value; }
        }

        /// <summary>
        /// BStrFree_1 through BStrFree_10 mirror the BOM free-item fields one for one.
        /// </summary>
        public string BStrFree_1
        {
            get { return _BStrFree_1; }
            set { _BStrFree_1 = value; }
        }

        public string BStrFree_2
        {
            get { return _BStrFree_2; }
            set { _BStrFree_2 = value; }
        }

        public string BStrFree_3
        {
            get { return _BStrFree_3; }
            set { _BStrFree_3 = value; }
        }

        public string BStrFree_4
        {
            get { return _BStrFree_4; }
            set { _BStrFree_4 = value; }
        }

        public string BStrFree_5
        {
            get { return _BStrFree_5; }
            set { _BStrFree_5 = value; }
        }

        public string BStrFree_6
        {
            get { return _BStrFree_6; }
            set { _BStrFree_6 = value; }
        }

        public string BStrFree_7
        {
            get { return _BStrFree_7; }
            set { _BStrFree_7 = value; }
        }

        public string BStrFree_8
        {
            get { return _BStrFree_8; }
            set { _BStrFree_8 = value; }
        }

        public string BStrFree_9
        {
            get { return _BStrFree_9; }
            set { _BStrFree_9 = value; }
        }

        public string BStrFree_10
        {
            get { return _BStrFree_10; }
            set { _BStrFree_10 = value; }
        }

        /// <summary>
        /// Exposes the blank-row marker as text; an item whose marker was never set returns
        /// string.Empty.
        /// </summary>
        public string RowIsEmptySign
        {
            get { return _RowIsEmptySign; }
            set { _RowIsEmptySign = value; }
        }
        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public MaterialItem() { }

        /// <summary>
        /// 构造
        /// </summary>
        public MaterialItem(string name, BaseItem parent, BMFolderBrowserModel owner)
        {
            // Only the path, parent and owner are set here. Every data field keeps its
            // empty-string start value until a caller fills it, and the parameterless constructor
            // leaves these three inherited members untouched as well.
            ItemPath = name;
            Parent = parent;
            Owner = owner;
        }

        #endregion

        #region 名称
        /// <summary>
        /// The name is derived from ItemPath on every read rather than stored, so it always matches
        /// the current path. Setting it renames the file on disk, not just the label.
        /// </summary>
        public override string Name
        {
            get
            {
                // Returns the last segment of the path, for example "bom.xml" for a path ending in
                // "\data\bom.xml". A path ending in a separator gives an empty name.
                return Path.GetFileName(ItemPath);
            }
            set
            {
                // The new name is combined with the current file's folder, so a rename keeps the
                // file in place. Passing "bom2.xml" moves "...\data\bom.xml" to
                // "...\data\bom2.xml".
                string path = Path.GetDirectoryName(ItemPath);
                string full = Path.Combine(path, value);
                // File.Move runs before ItemPath changes. If the move throws, for example because
                // the target name already exists or the source is gone, ItemPath still points to
                // the old file and the item stays consistent with the disk.
                File.Move(ItemPath, full);
                // Updating the path only after a successful move keeps Name and ItemPath in step
                // with the renamed file.
                ItemPath = full;
            }
        }

        #endregion    
	}
}
