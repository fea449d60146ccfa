/*
 * Adds a new measurement unit group, or edits an existing one when a group entity is passed in.
 * The form is laid out by hand with a code box, a name box and a three-choice conversion type
 * whose index is stored as iGroupType. On OK the entity is saved against the ERP configuration.
 * Only a positive result refreshes the owning Computation tree and closes the form.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.BM.User_Controls.BaseData;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 新增或修改计量单位组
    /// </summary>
    public class AddComputationGroup : BasicForm1
    {
        ComputationGroupLogic _cmg = new ComputationGroupLogic();
        Computation computation;
        ComputationGroupEntity group;
        TextBox txt_cGroupCode = new TextBox();
        TextBox txt_cGroupName = new TextBox();
        ComboBox cmb_iGroupType = new ComboBox();
        Button btn_ok = new Button();

        public AddComputationGroup(Computation computation)
            : this(computation, null)
        {
        }

        /// <summary>
        /// In edit mode the code box is read-only because the code identifies the group being
        /// updated; a stored iGroupType outside 0 to 2 makes the SelectedIndex assignment throw.
        /// </summary>
        public AddComputationGroup(Computation computation, ComputationGroupEntity group)
        {
            this.computation = computation;
            this.group = group;
            Text = group == null ? "增加计量单位组" : "修改计量单位组";
            txt_cGroupCode.SetBounds(20, 30, 200, 21);
            txt_cGroupName.SetBounds(20, 60, 200, 21);
            cmb_iGroupType.SetBounds(20, 90, 200, 21);
            cmb_iGroupType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_iGroupType.Items.AddRange(new object[] { "无换算", "固定换算", "浮动换算" });
            cmb_iGroupType.SelectedIndex = 0;
            btn_ok.SetBounds(20, 120, 75, 23);
            btn_ok.Text = "确定";
            btn_ok.Click += btn_ok_Click;
            if (group != null)
            {
                txt_cGroupCode.Text = group.cGroupCode;
                txt_cGroupCode.ReadOnly = true;
                txt_cGroupName.Text = group.cGroupName;
                cmb_iGroupType.SelectedIndex = group.iGroupType;
            }
            Controls.AddRange(new Control[] { txt_cGroupCode, txt_cGroupName, cmb_iGroupType, btn_ok });
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            ComputationGroupEntity entity = new ComputationGroupEntity();
            entity.cGroupCode = txt_cGroupCode.Text;
            entity.cGroupName = txt_cGroupName.Text;
            entity.iGroupType = cmb_iGroupType.SelectedIndex;
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // A null group means insert and otherwise update; when zero rows are affected the form
            // stays open so the user can try again.
            int result = group == null ? _cmg.InsertComputationGroup(entity) : _cmg.UpdateComputationGroup(entity);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            if (result > 0)
            {
                computation.treeRefresh();
                Close();
            }
        }
    }
}
