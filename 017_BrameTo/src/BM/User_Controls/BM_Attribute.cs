namespace BrameTo.BM.User_Controls
{
    /// <summary>
    /// 物料属性（非U8的ERP）：与U8属性页同样显示存货档案和关联图档
    /// </summary>
    public class BM_Attribute : BM_Attribute_U8
    {
        /// <summary>
        /// 当前物料编码
        /// </summary>
        public string FileCode = "";
        /// <summary>
        /// 查询方式
        /// </summary>
        public int searchType;
    }
}
