using System;
using System.Data;

namespace BrameTo.BPM
{
    /// <summary>
    /// 文件校对（CheckoutC.aspx），BOMCheckOut的文件版本
    /// </summary>
    public class CheckoutC : FileFlowPage
    {
        /// <summary>
        /// 本节点完成时，按条件（同意）或流程连线产生下一节点，下一节点人员得到文件编辑权限
        /// </summary>
        protected override string Approve(bool finished)
        {
            if (finished)
            {
                bool iftrend = false;                                   //是否存在通过条件
                DataTable dt = ConditionLogic.SelectCondition(platenodeid);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["symbolname"].ToString() == "=" && dt.Rows[i]["requiredname"].ToString() == "同意")
                    {
                        OpenNode(dt.Rows[i]["Cd_PlateNodeGUID"].ToString(), true);
                        iftrend = true;
                    }
                }
                if (iftrend == false)
                {
                    DataTable dt2 = PlateLineLogic.SelectTrend(platenodeid);
                    TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                    for (int lint = 0; lint < dt2.Rows.Count; lint++)
                    {
                        // 前面的节点都已完成才产生下一节点
                        bool iftrends = true;
                        DataTable dt22 = PlateLineLogic.SelectBackLine(dt2.Rows[lint]["StopNodeGUID"].ToString());
                        for (int m = 0; m < dt22.Rows.Count; m++)
                        {
                            if (TrendTable.Select("PlateNodeGUID='" + dt22.Rows[m]["StartNodeGUID"].ToString() + "' and Trend_status='1'").Length <= 0)
                            {
                                iftrends = false;
                            }
                        }
                        if (iftrends)
                        {
                            OpenNode(dt2.Rows[lint]["StopNodeGUID"].ToString(), true);
                        }
                    }
                }
            }
            return "修改成功";
        }
    }
}
