/*
 * Resubmission node page. When the node is finished, approval sets the file cycle to 1 and opens
 * each node that follows this one in the template.
 */
using System;
using System.Data;

namespace BrameTo.BPM
{
    /// <summary>
    /// 整改申请（Amendmentrequests.aspx），BOMUpdate的文件版本：退回整改后重新提交
    /// </summary>
    public class Amendmentrequests : FileFlowPage
    {
        public Amendmentrequests()
        {
            // 整改节点没有退回
            this.Load += delegate { btCancel.Visible = false; };
        }

        /// <summary>
        /// 本节点完成时，文件重新进入流程，产生后面的节点
        /// </summary>
        protected override string Approve(bool finished)
        {
            if (finished)
            {
                SetFileCycle(1);
                DataTable next = platenodeLogic.SelectnextNode(platenodeid);
                // Each following node is opened, so several next nodes all start at once; zero
                // rows opens nothing.
                for (int i = 0; i < next.Rows.Count; i++)
                {
                    OpenNode(next.Rows[i]["PlateNodeGUID"].ToString(), false);
                }
            }
            return "提交成功";
        }
    }
}
