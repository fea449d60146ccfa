/*
 * Builds a table that maps field codes to Chinese display labels for units, inventory classes,
 * suppliers, warehouses, locations, staff, plans, customs, departments and operations. initialize
 * fills ht_CreateMaterialPop only while it is still null, so later calls keep the first table and
 * no entry is reset. Callers must call initialize before reading ht_CreateMaterialPop, which
 * otherwise stays null. ht_MaterialInfo is a separate table, created empty when the class loads
 * and not filled by this code.
 */
using System.Collections;

namespace Calrivan.SQLServer.Enumerate
{
    public static class CreateMaterialsItem
    {
        /// <summary>
        /// 初始化构建常量
        /// </summary>
        public static void initialize()
        {
            // This null check is what makes repeated initialize calls return without rebuilding
            // anything.
            if (ht_CreateMaterialPop == null)
            {
                ht_CreateMaterialPop = new Hashtable();

                // The Hashtable indexer overwrites an existing key instead of throwing, so a key
                // written more than once below keeps only its last label. Keys compare
                // case-sensitively, which keeps cComunitCode and ccomunitcode apart as two
                // entries.
                ht_CreateMaterialPop["cGroupCode"] = "计量单位组编码";  //m
                ht_CreateMaterialPop["cGroupName"] = "计量单位组名称";  //m
                ht_CreateMaterialPop["iGroupType"] = "计量单位组类别编码"; //s
                ht_CreateMaterialPop["iGroupName"] = "计量单位组类别名称";
                ht_CreateMaterialPop["cComunitCode"] = "计量单位编码";    //m
                ht_CreateMaterialPop["cComUnitName"] = "计量单位名称";    //m
                // cGroupCode is written again here with the same label, so the table still holds
                // one cGroupCode entry.
                ht_CreateMaterialPop["cGroupCode"] = "计量单位组编码";    //m
                ht_CreateMaterialPop["cBarCode"] = "对应条形码编码";     //s
                ht_CreateMaterialPop["bMainUnit"] = "是否主计量单位";   //m
                ht_CreateMaterialPop["iChangRate"] = "换算率";
                ht_CreateMaterialPop["iProportion"] = "合理浮动比例";  //s
                ht_CreateMaterialPop["iNumber"] = "辅计量单位序号";      //s

                ht_CreateMaterialPop["cInvCCode"] = "存货大类编码";  //m
                ht_CreateMaterialPop["cInvCName"] = "存货大类名称";  //m
                ht_CreateMaterialPop["iInvCGrade"] = "编码级次";  //m
                ht_CreateMaterialPop["cEcoCode"] = "所属经济分类编码";  //s
                ht_CreateMaterialPop["cBarCode"] = "对应条形码编码";  //s

                ht_CreateMaterialPop["cVenCode"] = "供应商编码";
                ht_CreateMaterialPop["cVenName"] = "供应商名称";
                ht_CreateMaterialPop["cVenAbbName"] = "供应商简称";
                ht_CreateMaterialPop["cVCCode"] = "供应商分类编码";
                ht_CreateMaterialPop["cVenAddress"] = "地址";
                ht_CreateMaterialPop["dEndDate"] = "停用日期";
                ht_CreateMaterialPop["dVenDevDate"] = "发展日期";

                ht_CreateMaterialPop["cWhCode"] = "仓库编码";
                ht_CreateMaterialPop["cWhName"] = "仓库名称";
                // The department group further down writes cDepCode again, so after initialize
                // this key holds that later department-code label, not this one.
                ht_CreateMaterialPop["cDepCode"] = "所属部门";
                ht_CreateMaterialPop["cWhAddress"] = "仓库地址";
                ht_CreateMaterialPop["cWhPhone"] = "电话";
                ht_CreateMaterialPop["cWhPerson"] = "负责人";
                ht_CreateMaterialPop["cWhValueStyle"] = "计价方式";
                ht_CreateMaterialPop["bWhPos"] = "是否货位管理";
                ht_CreateMaterialPop["iWhFundQuota"] = "资金定额";
                ht_CreateMaterialPop["cMonth"] = "仓库期末处理会计期";
                ht_CreateMaterialPop["cWhMemo"] = "备注";
                ht_CreateMaterialPop["iWHProperty"] = "仓库属性";

                // This replaces the cBarCode label written by the earlier groups. The staff group
                // below writes cBarCode once more, so its label is the one that remains.
                ht_CreateMaterialPop["cBarCode"] = "条形码";
                ht_CreateMaterialPop["cPosCode"] = "货位编码";
                ht_CreateMaterialPop["cPosName"] = "货位名称";
                ht_CreateMaterialPop["bPosEnd"] = "是否末级";
                ht_CreateMaterialPop["iPosGrade"] = "编码级次";
                // cWhCode is rewritten with the label already stored by the warehouse group, so
                // its value does not change.
                ht_CreateMaterialPop["cWhCode"] = "仓库编码";
                ht_CreateMaterialPop["iMaxCubage"] = "最大体积";
                ht_CreateMaterialPop["iMaxWeight"] = "最大重量";
                ht_CreateMaterialPop["cMemo"] = "备注";

                ht_CreateMaterialPop["cBarCode"] = "对应条形码编码";
                ht_CreateMaterialPop["cPersonCode"] = "职员编码";
                ht_CreateMaterialPop["cPersonName"] = "职员姓名";
                ht_CreateMaterialPop["cPersonProp"] = "职员属性";
                ht_CreateMaterialPop["cDepName"] = "部门名称";
                ht_CreateMaterialPop["fCreditQuantity"] = "信用额度";
                ht_CreateMaterialPop["iCreDate"] = "信用期限";

                ht_CreateMaterialPop["TfId"] = "编号";
                ht_CreateMaterialPop["TfCode"] = "时栅代号";
                ht_CreateMaterialPop["Description"] = "时栅说明";

                ht_CreateMaterialPop["cProjectCode"] = "模拟方案号";
                ht_CreateMaterialPop["cProjectExplain"] = "模拟方案说明";
                // The key includes a trailing space, so a lookup with "bMPS" and no space finds
                // nothing.
                ht_CreateMaterialPop["bMPS "] = "MPS计划";
                ht_CreateMaterialPop["bMRP"] = "MRP计划";

                ht_CreateMaterialPop["cciqcode"] = "海关编码";
                ht_CreateMaterialPop["cciqname"] = "海关名称";
                ht_CreateMaterialPop["fextaxrate"] = "出口税率";
                ht_CreateMaterialPop["fimtaxrate"] = "进口税率";
                ht_CreateMaterialPop["fexrettaxrate"] = "出口退税率";
                ht_CreateMaterialPop["cnote"] = "备注";
                // This overwrites the cComUnitName label written by the unit group. After
                // initialize, cComUnitName returns the customs unit label.
                ht_CreateMaterialPop["cComUnitName"] = "海关计量单位";
                ht_CreateMaterialPop["ccomunitcode"] = "海关计量单位编码";

                ht_CreateMaterialPop["cDepCode"] = "部门编码";
                ht_CreateMaterialPop["cDepName"] = "部门名称";
                ht_CreateMaterialPop["cDepAddress"] = "部门地址";
                ht_CreateMaterialPop["cDepPhone"] = "部门电话";
                ht_CreateMaterialPop["cDepType"] = "部门类型";

                ht_CreateMaterialPop["OpCode"] = "工序行号";
                ht_CreateMaterialPop["OpDescription"] = "工序说明";
                ht_CreateMaterialPop["WcCode"] = "工作中心代号";
                ht_CreateMaterialPop["WDescription"] = "工作中心名称";

                ht_CreateMaterialPop["id"] = "编号";
                ht_CreateMaterialPop["value"] = "属性值";
                ht_CreateMaterialPop["cValue"] = "自定义项值";
            }
        }

        /* 常量 Hashtable
        * 功能：构建item中文对应
        * 参数：无
        * 返回值：Hashtable
        ***********************************/
        public static Hashtable ht_CreateMaterialPop = null;

        /* 物料信息组 Hashtable
        * 功能：构建物料信息
        * 参数：无
        * 返回值：Hashtable
        ***********************************/
        public static Hashtable ht_MaterialInfo = new Hashtable();
    }
}
