// 即时通讯日志页（日志模块“即时通讯日志”节点放进 pan_talk）：套件服务器转发对话消息时写下的聊天记录
// HG_tl_Chatrecord，按对话、内容、类型、时间段和全部用户/本人筛选（HG_tl_ChatrecordLogic.SelectHisInfoGrp）。
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.Log
{
    public partial class MsgManage : Form
    {
        /// <summary>
        /// Queried again on every refresh; userLogic is only read once on load, to fill the
        /// conversation combo.
        /// </summary>
        HG_tl_ChatrecordLogic ChatrecordLogic = new HG_tl_ChatrecordLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();

        public MsgManage()
        {
            InitializeComponent();
        }

        private void MsgManage_Load(object sender, EventArgs e)
        {
            // 对话：全部（"0"）或某一用户收到的消息
            DataTable dt = new DataTable();
            // The login column is the value passed as the conversation filter and name is what is
            // shown. Adding the "0" row first makes "all conversations" the default selection.
            dt.Columns.Add("login", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Rows.Add("0", "全部对话");
            DataTable users = userLogic.SelectAllUser();
            for (int i = 0; i < users.Rows.Count; i++)
            {
                dt.Rows.Add(users.Rows[i]["user_loginName"].ToString(), users.Rows[i]["user_realName"].ToString());
            }
            talkcmbUser.ComboBox.ValueMember = "login";
            talkcmbUser.ComboBox.DisplayMember = "name";
            // DataSource is set after both members, so the first binding already uses the login
            // and name columns.
            talkcmbUser.ComboBox.DataSource = dt;
            // 下标即查询的代码：类型 0全部 1个人 2群；时间 0全部 1一周 2一个月 3三个月；0全部用户 1本人
            talkcmbType.SelectedIndex = 0;
            talkcmbDate.SelectedIndex = 0;
            talkcmbAll.SelectedIndex = 0;
            // The first load runs with every filter at index 0.
            Bindgrdtalk();
        }

        //绑定聊天记录
        private void Bindgrdtalk()
        {
            string search = talktxtSearch.Text.Trim();
            // The grey placeholder set in talktxtSearch_Leave counts as no search term.
            if (search.Equals("<模糊搜索>"))
                search = "";
            // SelectedValue is null when nothing is bound or selected, so the filter falls back to
            // "0", meaning all conversations.
            object user = talkcmbUser.ComboBox.SelectedValue;
            // The current login name is passed so that scope index 1 can restrict the result to
            // the signed-in user.
            DataTable dtSource = ChatrecordLogic.SelectHisInfoGrp(user == null ? "0" : user.ToString(), search, talkcmbType.SelectedIndex, talkcmbDate.SelectedIndex.ToString(), talkcmbAll.SelectedIndex, Session.GetUserValue.user_loginName);
            // Only the columns defined on the grid are shown, not one per column of the returned
            // table.
            grdtalk.AutoGenerateColumns = false;
            grdtalk.DataSource = dtSource;
        }

        //工具栏按钮---刷新
        private void talkRefresh_Click(object sender, EventArgs e)
        {
            Bindgrdtalk();
        }

        //工具栏按钮---搜索
        private void talkbtnSearch_Click(object sender, EventArgs e)
        {
            Bindgrdtalk();
        }

        //搜索框回车
        private void talktxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter. The search handler ignores its arguments, so it is called with
            // nulls.
            if (e.KeyChar == 13)
            {
                talkbtnSearch_Click(null, null);
            }
        }

        //搜索框焦点进入
        private void talktxtSearch_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder only; real text the user typed is kept.
            if (talktxtSearch.Text.Equals("<模糊搜索>"))
            {
                talktxtSearch.Text = "";
                talktxtSearch.ForeColor = Color.Black;
            }
        }

        //搜索框焦点离开
        private void talktxtSearch_Leave(object sender, EventArgs e)
        {
            if (talktxtSearch.Text.Equals(""))
            {
                talktxtSearch.Text = "<模糊搜索>";
                talktxtSearch.ForeColor = Color.DarkGray;
            }
        }

        //绑定后取消当前行选择
        private void grdtalk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdtalk.Rows.Count > 0)
            {
                // After binding, the grid selects the first row, which would otherwise look
                // chosen.
                grdtalk.Rows[0].Selected = false;
            }
        }
    }
}
