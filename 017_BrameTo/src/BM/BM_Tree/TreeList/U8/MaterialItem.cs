/*
 * Holds one bill-of-materials component row as a tree item whose fields are all plain strings, and
 * ties the item's displayed name to a file on disk. Every property shown is backed by a private
 * string field that starts empty and is read and written with no parsing, validation or
 * cross-checking, so numbers, dates and flags stay text until a caller converts them. Name is the
 * only member with side effects: reading it derives the text from ItemPath, and assigning it
 * renames the file at ItemPath and then points ItemPath at the new location. The constructors only
 * set ItemPath and Parent.
 */
namespace BrameTo.BM.BM_Tree.TreeList.U8
{
    /// <summary>
    /// 物料清单
    /// </summary>
    public class MaterialItem : BaseItem
    {
        #region 重写名称 Compontent/TreeList/BaseItem.cs
        /// <summary>
        /// There is no separate name field; both the getter and the setter work through ItemPath,
        /// so the name always reflects the current path.
        /// </summary>
        public override string Name
        {
            get
            {
                // Only the last path segment is returned; for example, an ItemPath of
                // C:\bom\A01.xls reads as A01.xls, and a path ending in a separator reads as an
                // empty string.
                return System.IO.Path.GetFileName(ItemPath);
            }
            set
            {
                // The new name is placed in the same directory as the current file. If ItemPath
                // has no directory part, GetDirectoryName gives an empty string and Combine
                // returns the new name alone, which is then resolved against the process's current
                // directory.
                string DirectoryPath = System.IO.Path.GetDirectoryName(ItemPath);
                string FilePath = System.IO.Path.Combine(DirectoryPath, value);
                // The file is moved before ItemPath changes, so if File.Move throws, for instance
                // because the target already exists, ItemPath keeps its previous value. Example:
                // ItemPath C:\bom\A01.xls with value B02.xls moves the file to C:\bom\B02.xls,
                // after which Name reads B02.xls.
                System.IO.File.Move(ItemPath, FilePath);
                ItemPath = FilePath;
            }
        }
        #endregion

        #region   属性 子件序号	物料子件 表头物料18行
        /// <summary>
        /// Starts as an empty string, so a row that never had this column filled reads as empty
        /// instead of null. Every backing field in the class follows the same rule, but the setters
        /// accept null, so a caller that assigns null reads null back.
        /// </summary>
        private string _SortSeq = string.Empty;
        /// <summary>
        /// Kept as text, so ordering rows by this value as a string puts 10 before 9. Convert it to
        /// a number first when numeric order matters.
        /// </summary>
        public string SortSeq
        {
            get { return _SortSeq; }
            set { _SortSeq = value; }
        }
        #endregion

        #region   属性 替换件号	物料子件 表头物料29行
        private string _OpSeq = string.Empty;
        /// <summary>
        /// This property is a pass-through, like all those that follow: the getter returns exactly
        /// the last value given to the setter, with no trimming or conversion.
        /// </summary>
        public string OpSeq
        {
            get { return _OpSeq; }
            set { _OpSeq = value; }
        }
        #endregion

        #region   属性 替换件名称	物料子件 表头物料28行
        /// <summary>
        /// OpSeq and OpDesc are stored independently; setting one never looks up or changes the
        /// other.
        /// </summary>
        private string _OpDesc = string.Empty;
        public string OpDesc
        {
            get { return _OpDesc; }
            set { _OpDesc = value; }
        }
        #endregion

        #region   属性 子件代码	物料子件 表头物料3行
        /// <summary>
        /// InvCode, InvAddCode and InvName describe the same component but are not linked. Changing
        /// one never updates the others, so code that edits a row must set each of them itself.
        /// </summary>
        private string _InvCode = string.Empty;
        public string InvCode
        {
            get { return _InvCode; }
            set { _InvCode = value; }
        }
        #endregion

        #region   属性 子件编码	物料子件 表头物料4行
        private string _InvAddCode = string.Empty;
        public string InvAddCode
        {
            get { return _InvAddCode; }
            set { _InvAddCode = value; }
        }
        #endregion

        #region   属性 子件名称	物料子件 表头物料9行
        private string _InvName = string.Empty;
        /// <summary>
        /// This value is unrelated to Name. Name comes from the item's file path, while this value
        /// holds only what a caller assigns, so the two can differ for the same item.
        /// </summary>
        public string InvName
        {
            get { return _InvName; }
            set { _InvName = value; }
        }
        #endregion

        #region   属性 规格/型号	物料子件 表头物料10行
        private string _InvStd = string.Empty;
        public string InvStd
        {
            get { return _InvStd; }
            set { _InvStd = value; }
        }
        #endregion

        #region   属性 供应类型	物料子件 表头物料11行
        private string _PartAttr = string.Empty;
        /// <summary>
        /// Nothing here maps this value to a set of allowed supply types, so any string is
        /// accepted, including an empty one.
        /// </summary>
        public string PartAttr
        {
            get { return _PartAttr; }
            set { _PartAttr = value; }
        }
        #endregion

        #region   属性 子件单位	物料子件 表头物料12行
        /// <summary>
        /// InvUnit and InvUnitName form a code-and-name pair that the class does not keep in step.
        /// The same holds for AuxUnitCode with AuxUnitName, WhCode with WhName and DeptCode with
        /// DeptName further down.
        /// </summary>
        private string _InvUnit = string.Empty;
        public string InvUnit
        {
            get { return _InvUnit; }
            set { _InvUnit = value; }
        }
        #endregion

        #region   属性 子件单位名称	物料子件 表头物料25行
        private string _InvUnitName = string.Empty;
        public string InvUnitName
        {
            get { return _InvUnitName; }
            set { _InvUnitName = value; }
        }
        #endregion

        #region   属性 子件图号	物料子件 表头物料13行
        private string _BasEngineerFigNo = string.Empty;
        public string BasEngineerFigNo
        {
            get { return _BasEngineerFigNo; }
            set { _BasEngineerFigNo = value; }
        }
        #endregion

        #region   属性 用量分子	物料子件 表头物料19行
        /// <summary>
        /// BaseQtyN and BaseQtyD are stored separately and never combined here. A caller that needs
        /// the resulting amount must parse both, where 3 and 2 give 1.5, and must decide how to
        /// treat the empty default or a zero denominator.
        /// </summary>
        private string _BaseQtyN = string.Empty;
        public string BaseQtyN
        {
            get { return _BaseQtyN; }
            set { _BaseQtyN = value; }
        }
        #endregion

        #region   属性 用量分母	物料子件 表头物料20行
        private string _BaseQtyD = string.Empty;
        public string BaseQtyD
        {
            get { return _BaseQtyD; }
            set { _BaseQtyD = value; }
        }
        #endregion

        #region   属性 来源提前期	物料子件 表头物料23行
        private string _CompScrap = string.Empty;
        /// <summary>
        /// Values that look numeric, such as lead times or rates, are kept as text like the rest.
        /// To any string comparison, 5 and 5.0 are therefore different values.
        /// </summary>
        public string CompScrap
        {
            get { return _CompScrap; }
            set { _CompScrap = value; }
        }
        #endregion

        #region   属性 辅计量编码	物料子件 表头物料5行
        private string _AuxUnitCode = string.Empty;
        public string AuxUnitCode
        {
            get { return _AuxUnitCode; }
            set { _AuxUnitCode = value; }
        }
        #endregion

        #region   属性 辅计量单位	物料子件 表头物料16行
        private string _AuxUnitName = string.Empty;
        public string AuxUnitName
        {
            get { return _AuxUnitName; }
            set { _AuxUnitName = value; }
        }
        #endregion

        #region   属性 换算率	物料子件 表头物料24行
        private string _ChangeRate = string.Empty;
        /// <summary>
        /// ChangeRate, Qty and AuxQty are independent strings. Assigning Qty does not recompute
        /// AuxQty from the rate, or the other way round, so a caller that changes one must update
        /// the others to keep them consistent.
        /// </summary>
        public string ChangeRate
        {
            get { return _ChangeRate; }
            set { _ChangeRate = value; }
        }
        #endregion

        #region   属性 辅计量数量系数	物料子件 表头物料21行
        private string _AuxBaseQtyN = string.Empty;
        public string AuxBaseQtyN
        {
            get { return _AuxBaseQtyN; }
            set { _AuxBaseQtyN = value; }
        }
        #endregion

        #region   属性 累计下限	物料子件 表头物料26行
        private string _FVFlag = string.Empty;
        /// <summary>
        /// This flag is text rather than a bool, so a test for a set flag has to compare against
        /// the exact string the data source uses.
        /// </summary>
        public string FVFlag
        {
            get { return _FVFlag; }
            set { _FVFlag = value; }
        }
        #endregion

        #region   属性 基品数量	物料子件 表头物料22行
        private string _WIPType = string.Empty;
        public string WIPType
        {
            get { return _WIPType; }
            set { _WIPType = value; }
        }
        #endregion

        #region   属性 基本用量	物料子件 表头物料14行
        private string _Qty = string.Empty;
        public string Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }
        #endregion

        #region   属性 基本辅助用量	物料子件 表头物料15行
        private string _AuxQty = string.Empty;
        public string AuxQty
        {
            get { return _AuxQty; }
            set { _AuxQty = value; }
        }
        #endregion

        #region   属性 子件生效日期	物料子件 表头物料30行
        /// <summary>
        /// EffBegDate and EffEndDate are plain strings in whatever format the source supplied. No
        /// check ensures that the start comes before the end, and comparing them as strings orders
        /// them correctly only when both use the same zero-padded, year-first format.
        /// </summary>
        private string _EffBegDate = string.Empty;
        public string EffBegDate
        {
            get { return _EffBegDate; }
            set { _EffBegDate = value; }
        }
        #endregion

        #region   属性 子件失效日期	物料子件 表头物料31行
        private string _EffEndDate = string.Empty;
        public string EffEndDate
        {
            get { return _EffEndDate; }
            set { _EffEndDate = value; }
        }
        #endregion

        #region   属性 固定提前期	物料子件 表头物料32行
        private string _Offset = string.Empty;
        public string Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }
        #endregion

        #region   属性 虚拟件计划比例	物料子件 表头物料36行
        private string _PlanRate = string.Empty;
        public string PlanRate
        {
            get { return _PlanRate; }
            set { _PlanRate = value; }
        }
        #endregion

        #region   属性 产出品标记	物料子件 表头物料37行
        private string _ByproductFlag = string.Empty;
        /// <summary>
        /// Like FVFlag, the flag and type properties that follow are free text; no enumeration
        /// restricts their values.
        /// </summary>
        public string ByproductFlag
        {
            get { return _ByproductFlag; }
            set { _ByproductFlag = value; }
        }
        #endregion

        #region   属性 产出类型	物料子件 表头物料38行
        private string _ProductType = string.Empty;
        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        #endregion

        #region   属性 累计类型	物料子件 表头物料39行
        private string _AccuCostFlag = string.Empty;
        public string AccuCostFlag
        {
            get { return _AccuCostFlag; }
            set { _AccuCostFlag = value; }
        }
        #endregion

        #region   属性 可替代料标志	物料子件 表头物料40行
        private string _OptionalFlag = string.Empty;
        public string OptionalFlag
        {
            get { return _OptionalFlag; }
            set { _OptionalFlag = value; }
        }
        #endregion

        #region   属性 互斥方式	物料子件 表头物料43行
        private string _MutexRule = string.Empty;
        public string MutexRule
        {
            get { return _MutexRule; }
            set { _MutexRule = value; }
        }
        #endregion

        #region   属性 供应仓库	物料子件 表头物料44行
        private string _WhCode = string.Empty;
        public string WhCode
        {
            get { return _WhCode; }
            set { _WhCode = value; }
        }
        #endregion

        #region   属性 供应仓库名称	物料子件 表头物料53行
        private string _WhName = string.Empty;
        public string WhName
        {
            get { return _WhName; }
            set { _WhName = value; }
        }
        #endregion

        #region   属性 使用部门	物料子件 表头物料45行
        private string _DeptCode = string.Empty;
        public string DeptCode
        {
            get { return _DeptCode; }
            set { _DeptCode = value; }
        }
        #endregion

        #region   属性 使用部门名称	物料子件 表头物料54行
        private string _DeptName = string.Empty;
        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }
        #endregion

        #region   属性 备注	物料子件 表头物料56行
        private string _Remark = string.Empty;
        /// <summary>
        /// No length limit is imposed here, so long remarks pass through unchanged.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion

        #region  属性 InvFree1	物料子件 表头物料46行
        /// <summary>
        /// InvFree_1 to InvFree_10 are ten identical pass-through slots named with an underscore
        /// before the digit. Code that builds property names from a number must use that form, for
        /// example InvFree_3 and not InvFree3.
        /// </summary>
        private string _InvFree_1 = string.Empty;
        public string InvFree_1
        {
            get { return _InvFree_1; }
            set { _InvFree_1 = value; }
        }
        #endregion

        #region   属性 InvFree2	物料子件 表头物料47行
        private string _InvFree_2 = string.Empty;
        public string InvFree_2
        {
            get { return _InvFree_2; }
            set { _InvFree_2 = value; }
        }
        #endregion

        #region  属性 InvFree3	物料子件 表头物料48行
        private string _InvFree_3 = string.Empty;
        public string InvFree_3
        {
            get { return _InvFree_3; }
            set { _InvFree_3 = value; }
        }
        #endregion

        #region   属性 InvFree4	物料子件 表头物料49行
        private string _InvFree_4 = string.Empty;
        public string InvFree_4
        {
            get { return _InvFree_4; }
            set { _InvFree_4 = value; }
        }
        #endregion

        #region  属性 InvFree5	物料子件 表头物料50行
        private string _InvFree_5 = string.Empty;
        public string InvFree_5
        {
            get { return _InvFree_5; }
            set { _InvFree_5 = value; }
        }
        #endregion

        #region  属性 InvFree6	物料子件 表头物料55行
        private string _InvFree_6 = string.Empty;
        public string InvFree_6
        {
            get { return _InvFree_6; }
            set { _InvFree_6 = value; }
        }
        #endregion

        #region  属性 InvFree7	未处理 具体哪个11行
        /// <summary>
        /// InvFree_7 to InvFree_10 store and return values exactly like the first six; the class
        /// treats all ten the same.
        /// </summary>
        private string _InvFree_7 = string.Empty;
        public string InvFree_7
        {
            get { return _InvFree_7; }
            set { _InvFree_7 = value; }
        }
        #endregion

        #region  属性 InvFree8	未处理 具体哪个10行
        private string _InvFree_8 = string.Empty;
        public string InvFree_8
        {
            get { return _InvFree_8; }
            set { _InvFree_8 = value; }
        }
        #endregion

        #region  属性 InvFree9	未处理 具体哪个9行
        private string _InvFree_9 = string.Empty;
        public string InvFree_9
        {
            get { return _InvFree_9; }
            set { _InvFree_9 = value; }
        }
        #endregion

        #region   属性 InvFree10	未处理 具体哪个8行 
        private string _InvFree_10 = string.Empty;
        public string InvFree_10
        {
            get { return _InvFree_10; }
            set { _InvFree_10 = value; }
        }
        #endregion

        #region 属性 InvDefine1	物料子件 表头物料6行
        /// <summary>
        /// InvDefine_1 to InvDefine_16 follow the same pattern and underscore naming. Each is
        /// independent, and the class fills none of them automatically.
        /// </summary>
        private string _InvDefine_1 = string.Empty;
        public string InvDefine_1
        {
            get { return _InvDefine_1; }
            set { _InvDefine_1 = value; }
        }
        #endregion

        #region   属性 InvDefine2	物料子件 表头物料7行
        private string _InvDefine_2 = string.Empty;
        public string InvDefine_2
        {
            get { return _InvDefine_2; }
            set { _InvDefine_2 = value; }
        }
        #endregion

        #region 属性 InvDefine3	未处理 具体哪个5行
        private string _InvDefine_3 = string.Empty;
        public string InvDefine_3
        {
            get { return _InvDefine_3; }
            set { _InvDefine_3 = value; }
        }
        #endregion

        #region  属性 InvDefine4	物料子件 表头物料2行
        private string _InvDefine_4 = string.Empty;
        public string InvDefine_4
        {
            get { return _InvDefine_4; }
            set { _InvDefine_4 = value; }
        }
        #endregion

        #region  属性 InvDefine5	未处理 具体哪个26行
        private string _InvDefine_5 = string.Empty;
        public string InvDefine_5
        {
            get { return _InvDefine_5; }
            set { _InvDefine_5 = value; }
        }
        #endregion

        #region  属性 InvDefine6	物料子件 表头物料1行
        private string _InvDefine_6 = string.Empty;
        public string InvDefine_6
        {
            get { return _InvDefine_6; }
            set { _InvDefine_6 = value; }
        }
        #endregion

        #region 属性 InvDefine7	未处理 具体哪个23行
        private string _InvDefine_7 = string.Empty;
        public string InvDefine_7
        {
            get { return _InvDefine_7; }
            set { _InvDefine_7 = value; }
        }
        #endregion

        #region  属性 InvDefine8	未处理 具体哪个24行
        private string _InvDefine_8 = string.Empty;
        public string InvDefine_8
        {
            get { return _InvDefine_8; }
            set { _InvDefine_8 = value; }
        }
        #endregion

        #region 属性InvDefine9	未处理 具体哪个17行
        private string _InvDefine_9 = string.Empty;
        public string InvDefine_9
        {
            get { return _InvDefine_9; }
            set { _InvDefine_9 = value; }
        }
        #endregion

        #region  属性 InvDefine10	水印列 不处理
        /// <summary>
        /// Its region marks this as a column that is not processed, yet the property stores and
        /// returns values like every other one; the class itself treats it no differently.
        /// </summary>
        private string _InvDefine_10 = string.Empty;
        public string InvDefine_10
        {
            get { return _InvDefine_10; }
            set { _InvDefine_10 = value; }
        }
        #endregion

        #region  属性 InvDefine11	物料子件 表头物料27行
        private string _InvDefine_11 = string.Empty;
        public string InvDefine_11
        {
            get { return _InvDefine_11; }
            set { _InvDefine_11 = value; }
        }
        #endregion

        #region   属性 InvDefine12	物料子件 列表17行
        private string _InvDefine_12 = string.Empty;
        public string InvDefine_12
        {
            get { return _InvDefine_12; }
            set { _InvDefine_12 = value; }
        }
        #endregion

        #region   属性 InvDefine13	物料子件 列表20行
        private string _InvDefine_13 = string.Empty;
        public string InvDefine_13
        {
            get { return _InvDefine_13; }
            set { _InvDefine_13 = value; }
        }
        #endregion

        #region   属性 InvDefine14	物料子件 列表29行
        private string _InvDefine_14 = string.Empty;
        public string InvDefine_14
        {
            get { return _InvDefine_14; }
            set { _InvDefine_14 = value; }
        }
        #endregion

        #region   属性 InvDefine15	物料子件 列表33行
        private string _InvDefine_15 = string.Empty;
        public string InvDefine_15
        {
            get { return _InvDefine_15; }
            set { _InvDefine_15 = value; }
        }
        #endregion

        #region   属性 InvDefine16	物料子件 列表39行
        private string _InvDefine_16 = string.Empty;
        public string InvDefine_16
        {
            get { return _InvDefine_16; }
            set { _InvDefine_16 = value; }
        }
        #endregion

        #region   属性 替代方案	替代关系 表头物料4行
        /// <summary>
        /// SubFlag, SubDate, GroupType and GroupCode are not validated against each other, so a row
        /// can carry a group code with an empty type, for example.
        /// </summary>
        private string _SubFlag = string.Empty;
        public string SubFlag
        {
            get { return _SubFlag; }
            set { _SubFlag = value; }
        }
        #endregion

        #region   属性 替代起用日期	替代关系 表头物料5行
        /// <summary>
        /// This date is text, with the same format caveats as EffBegDate.
        /// </summary>
        private string _SubDate = string.Empty;
        public string SubDate
        {
            get { return _SubDate; }
            set { _SubDate = value; }
        }
        #endregion

        #region   属性 Define22	物料子件 表头物料30行
        /// <summary>
        /// Define_22 to Define_37 are the only Define_ properties this class declares, and all of
        /// them use the underscore form.
        /// </summary>
        private string _Define_22 = string.Empty;
        public string Define_22
        {
            get { return _Define_22; }
            set { _Define_22 = value; }
        }
        #endregion

        #region   属性 Define23	物料子件 表头物料30行  
        private string _Define_23 = string.Empty;
        public string Define_23
        {
            get { return _Define_23; }
            set { _Define_23 = value; }
        }
        #endregion

        #region   属性 Define24	物料子件 表头物料30行
        private string _Define_24 = string.Empty;
        public string Define_24
        {
            get { return _Define_24; }
            set { _Define_24 = value; }
        }
        #endregion

        #region   属性 Define25	物料子件 表头物料30行
        private string _Define_25 = string.Empty;
        public string Define_25
        {
            get { return _Define_25; }
            set { _Define_25 = value; }
        }
        #endregion

        #region   属性 Define26 物料子件 表头物料30行
        private string _Define_26 = string.Empty;
        public string Define_26
        {
            get { return _Define_26; }
            set { _Define_26 = value; }
        }
        #endregion

        #region   属性 Define27	未处理 具体哪个51行
        private string _Define_27 = string.Empty;
        public string Define_27
        {
            get { return _Define_27; }
            set { _Define_27 = value; }
        }
        #endregion

        #region   属性 Define28   物料子件 表头物料34行
        private string _Define_28 = string.Empty;
        public string Define_28
        {
            get { return _Define_28; }
            set { _Define_28 = value; }
        }
        #endregion

        #region   属性 Define29	物料子件 表头物料  35行
        private string _Define_29 = string.Empty;
        public string Define_29
        {
            get { return _Define_29; }
            set { _Define_29 = value; }
        }
        #endregion

        #region   属性 Define30	物料子件 表头物料30行
        private string _Define_30 = string.Empty;
        public string Define_30
        {
            get { return _Define_30; }
            set { _Define_30 = value; }
        }
        #endregion

        #region   属性 Define31	物料子件 表头物料 16行
        private string _Define_31 = string.Empty;
        public string Define_31
        {
            get { return _Define_31; }
            set { _Define_31 = value; }
        }
        #endregion

        #region   属性 Define32	物料子件 表头物料 17行
        private string _Define_32 = string.Empty;
        public string Define_32
        {
            get { return _Define_32; }
            set { _Define_32 = value; }
        }
        #endregion

        #region   属性 Define33	物料子件 表头物料 18行
        private string _Define_33 = string.Empty;
        public string Define_33
        {
            get { return _Define_33; }
            set { _Define_33 = value; }
        }
        #endregion

        #region   属性 Define34	未处理 具体哪个20行
        private string _Define_34 = string.Empty;
        public string Define_34
        {
            get { return _Define_34; }
            set { _Define_34 = value; }
        }
        #endregion

        #region   属性 Define35	未处理 具体哪个19行
        private string _Define_35 = string.Empty;
        public string Define_35
        {
            get { return _Define_35; }
            set { _Define_35 = value; }
        }
        #endregion

        #region   属性 Define36	未处理 具体哪个设置2行
        private string _Define_36 = string.Empty;
        public string Define_36
        {
            get { return _Define_36; }
            set { _Define_36 = value; }
        }
        #endregion

        #region   属性 Define37	未处理 具体哪个设置5行
        private string _Define_37 = string.Empty;
        public string Define_37
        {
            get { return _Define_37; }
            set { _Define_37 = value; }
        }
        #endregion

        #region   属性 替代类型	替代关系 表头物料1行
        private string _GroupType = string.Empty;
        public string GroupType
        {
            get { return _GroupType; }
            set { _GroupType = value; }
        }
        #endregion

        #region  属性 替代组	替代关系 表头物料2行
        private string _GroupCode = string.Empty;
        public string GroupCode
        {
            get { return _GroupCode; }
            set { _GroupCode = value; }
        }
        #endregion

        #region   属性 BStrFree1	未处理 具体哪个49行
        /// <summary>
        /// BStrFree_1 to BStrFree_10 are a further set of ten independent pass-through slots, named
        /// in the same underscore form as InvFree_.
        /// </summary>
        private string _BStrFree_1 = string.Empty;
        public string BStrFree_1
        {
            get { return _BStrFree_1; }
            set { _BStrFree_1 = value; }
        }
        #endregion

        #region   属性 BStrFree2	未处理 具体哪个48行
        private string _BStrFree_2 = string.Empty;
        public string BStrFree_2
        {
            get { return _BStrFree_2; }
            set { _BStrFree_2 = value; }
        }
        #endregion

        #region  属性 BStrFree3	未处理 具体哪个47行
        private string _BStrFree_3 = string.Empty;
        public string BStrFree_3
        {
            get { return _BStrFree_3; }
            set { _BStrFree_3 = value; }
        }
        #endregion

        #region   属性 BStrFree4	未处理 具体哪个46行
        private string _BStrFree_4 = string.Empty;
        public string BStrFree_4
        {
            get { return _BStrFree_4; }
            set { _BStrFree_4 = value; }
        }
        #endregion

        #region   属性 BStrFree5	未处理 具体哪个45行
        private string _BStrFree_5 = string.Empty;
        public string BStrFree_5
        {
            get { return _BStrFree_5; }
            set { _BStrFree_5 = value; }
        }
        #endregion

        #region   属性 BStrFree6	未处理 具体哪个44行
        private string _BStrFree_6 = string.Empty;
        public string BStrFree_6
        {
            get { return _BStrFree_6; }
            set { _BStrFree_6 = value; }
        }
        #endregion

        #region   属性 BStrFree7	未处理 具体哪个43行
        private string _BStrFree_7 = string.Empty;
        public string BStrFree_7
        {
            get { return _BStrFree_7; }
            set { _BStrFree_7 = value; }
        }
        #endregion

        #region  属性 BStrFree8	未处理 具体哪个42行
        private string _BStrFree_8 = string.Empty;
        public string BStrFree_8
        {
            get { return _BStrFree_8; }
            set { _BStrFree_8 = value; }
        }
        #endregion

        #region 属性BStrFree9	未处理 具体哪个41行
        private string _BStrFree_9 = string.Empty;
        public string BStrFree_9
        {
            get { return _BStrFree_9; }
            set { _BStrFree_9 = value; }
        }
        #endregion

        #region   属性 BStrFree10	 未处理 具体哪个40行
        private string _BStrFree_10 = string.Empty;
        public string BStrFree_10
        {
            get { return _BStrFree_10; }
            set { _BStrFree_10 = value; }
        }
        #endregion

        #region   属性 空行标记
        /// <summary>
        /// This is a string rather than a bool. The empty default means no marker was set, and any
        /// test for an empty row must compare against the exact text a caller stored.
        /// </summary>
        private string _RowIsEmptySign = string.Empty;
        public string RowIsEmptySign
        {
            get { return _RowIsEmptySign; }
            set { _RowIsEmptySign = value; }
        }
        #endregion

        #region   方法  新建
        /// <summary>
        /// The first argument is stored as ItemPath, not as a bare name, so Name later returns only
        /// its last segment: new MaterialItem(@"C:\bom\A01.xls", p).Name is A01.xls. Nothing
        /// touches the disk here; the file is used only when Name is assigned, and all component
        /// fields stay empty until set.
        /// </summary>
        public MaterialItem(string name, BaseItem parent)
        {
            ItemPath = name;
            this.Parent = parent;
        }
        /// <summary>
        /// Leaves ItemPath and Parent as BaseItem initialises them. If ItemPath is still null, Name
        /// reads as null, and assigning Name throws ArgumentNullException from Path.Combine.
        /// </summary>
        public MaterialItem()
        { }
        #endregion
    }
}
