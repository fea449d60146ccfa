// 文件同步窗体（主界面“同步设置”菜单与定时同步打开）：
// 第一页列出本用户的同步方案（添加/修改用 Sysnc_folder，同步间隔用 Sysnc_system），第二页显示同步进度。
namespace BrameTo.Sync
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using UpFolder.Logic;

    public class SyncIndex : Form
    {
        private HG_Up_FolderLogic logic = new HG_Up_FolderLogic();
        public int cg;
        public int tg;
        public int erra;
        public TabControl tabControl1;
        private TabPage tab_folder;
        private TabPage tab_task;
        private DataGridView grd_folder;
        private ToolStrip ts_bar;
        public TextBox textBox1;
        public Label all;
        public Label suss;
        public Label pas;
        public Label err;
        public Label showtask;
        public ProgressBar progressBar1;
        public NotifyIcon notifyIcon1;

        public SyncIndex()
        {
            this.InitializeComponent();
        }

        private void SyncIndex_Load(object sender, EventArgs e)
        {
            BindFolder();
        }

        /// <summary>
        /// 绑定本用户的同步方案
        /// </summary>
        private void BindFolder()
        {
            grd_folder.DataSource = logic.Getdatable(SQLServer.Session.Session.GetUserValue.user_id.ToString());
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            using (Sysnc_folder folder = new Sysnc_folder(new string[] { "", "", "", "0" })) folder.ShowDialog();
            BindFolder();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (grd_folder.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)grd_folder.CurrentRow.DataBoundItem;
            using (Sysnc_folder folder = new Sysnc_folder(new string[] { row["Datab_ID"].ToString(), row["folder_dirverPath"].ToString(), row["folder_id"].ToString(), "1" })) folder.ShowDialog();
            BindFolder();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (grd_folder.CurrentRow == null)
            {
                return;
            }
            logic.DelDataback(((DataRowView)grd_folder.CurrentRow.DataBoundItem)["Datab_ID"].ToString());
            BindFolder();
        }

        private void btn_system_Click(object sender, EventArgs e)
        {
            new Sysnc_system().ShowDialog();
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// 把本地同步路径下的文件逐个上传到同步接口，服务器路径为 serverPath 加文件的相对路径（cha 为本地路径长度加一）；
        /// more 为同步方案的文件格式（如 jpg,png,mp4，为空不限制），mb 为文件大小限制（MB，为空或 0 不限制），不符合的文件跳过（tg）
        /// </summary>
        public void Upload_Request(string url, string localPath, string bakPath, ProgressBar bar, int type, int cha, string serverPath, string more, string mb)
        {
            string[] files = Directory.GetFiles(localPath, "*", SearchOption.AllDirectories);
            all.Text = files.Length.ToString();
            bar.Maximum = files.Length;
            double limit;
            bool sized = double.TryParse(mb, out limit) && limit > 0;
            foreach (string file in files)
            {
                try
                {
                    string ext = Path.GetExtension(file).TrimStart('.');
                    if ((more.Trim() != "" && !Array.Exists(more.Split(','), f => f.Trim().Equals(ext, StringComparison.OrdinalIgnoreCase)))
                        || (sized && new FileInfo(file).Length > limit * 1024 * 1024))
                    {
                        tg++;
                        textBox1.AppendText("跳过：" + file + "\r\n");
                    }
                    else
                    {
                        new WebClient().UploadFile(url + "?path=" + Uri.EscapeDataString(serverPath + file.Substring(cha)), file);
                        cg++;
                        textBox1.AppendText("同步成功：" + file + "\r\n");
                    }
                }
                catch (Exception ex)
                {
                    erra++;
                    textBox1.AppendText("同步失败：" + file + " " + ex.Message + "\r\n");
                }
                bar.Value++;
                suss.Text = cg.ToString();
                err.Text = erra.ToString();
                pas.Text = tg.ToString();
                Application.DoEvents();
            }
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tab_folder = new TabPage();
            this.tab_task = new TabPage();
            this.grd_folder = new DataGridView();
            this.ts_bar = new ToolStrip();
            this.textBox1 = new TextBox();
            this.all = new Label();
            this.suss = new Label();
            this.pas = new Label();
            this.err = new Label();
            this.showtask = new Label();
            this.progressBar1 = new ProgressBar();
            this.notifyIcon1 = new NotifyIcon();
            this.ts_bar.Items.Add("添加", null, new EventHandler(this.btn_add_Click));
            this.ts_bar.Items.Add("修改", null, new EventHandler(this.btn_edit_Click));
            this.ts_bar.Items.Add("删除", null, new EventHandler(this.btn_del_Click));
            this.ts_bar.Items.Add("同步间隔", null, new EventHandler(this.btn_system_Click));
            this.grd_folder.Dock = DockStyle.Fill;
            this.grd_folder.Name = "grd_folder";
            this.grd_folder.ReadOnly = true;
            this.grd_folder.AllowUserToAddRows = false;
            this.grd_folder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tab_folder.Text = "同步方案";
            this.tab_folder.Controls.Add(this.grd_folder);
            this.tab_folder.Controls.Add(this.ts_bar);
            this.all.Text = "0";
            this.suss.Text = "0";
            this.pas.Text = "0";
            this.err.Text = "0";
            FlowLayoutPanel count = new FlowLayoutPanel();
            count.Dock = DockStyle.Top;
            count.Height = 24;
            count.Controls.AddRange(new Control[] { new Label { Text = "总数：", AutoSize = true }, this.all, new Label { Text = "成功：", AutoSize = true }, this.suss, new Label { Text = "跳过：", AutoSize = true }, this.pas, new Label { Text = "失败：", AutoSize = true }, this.err });
            this.progressBar1.Dock = DockStyle.Top;
            this.showtask.Dock = DockStyle.Top;
            this.textBox1.Multiline = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Dock = DockStyle.Fill;
            this.tab_task.Text = "同步进度";
            this.tab_task.Controls.Add(this.textBox1);
            this.tab_task.Controls.Add(this.showtask);
            this.tab_task.Controls.Add(this.progressBar1);
            this.tab_task.Controls.Add(count);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.TabPages.Add(this.tab_folder);
            this.tabControl1.TabPages.Add(this.tab_task);
            this.notifyIcon1.Icon = SystemIcons.Application;
            this.notifyIcon1.Text = "文件同步";
            this.notifyIcon1.DoubleClick += new EventHandler(this.notifyIcon1_DoubleClick);
            base.ClientSize = new Size(600, 400);
            base.Controls.Add(this.tabControl1);
            base.Name = "SyncIndex";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文件同步";
            base.Load += new EventHandler(this.SyncIndex_Load);
        }
    }
}
