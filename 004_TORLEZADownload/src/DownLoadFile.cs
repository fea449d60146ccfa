/*
 * Shows a dialog that lists source paths passed in encrypted form, lets the user pick a target
 * folder, and copies each listed file or folder tree into it while showing progress. The
 * constructor decrypts each argument, turns '!' into '\\', and binds the results to listFile
 * through a one-column DataTable named "path"; ListBind binds a caller's table the same way.
 * btnEnter_Click walks that list and hands each entry to CopyDirectory. CopyDirectory recurses
 * through folders and streams files in 1 MiB chunks, calling Communication before and after each
 * folder it creates and each file it writes. The application exits when copying ends, on cancel,
 * on Escape, or on the first copy error.
 */
namespace TORLEZADownload {
    using System.Windows.Forms;
    using System.Reflection;
    using System;
    using HGActivex.DESEncrypt;
    using System.Text;
    using System.IO;
    using System.Data;
    using Calrivan.SQLServer.Log;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data.SqlClient;
    using System.Drawing.Text;
    using CALRIVAN.Comm;
    using CALRIVAN.Comm.HGIObject;
    
    
    public class DownLoadFile : Form {
        
        private IContainer components = null;
        
        private System.Windows.Forms.PictureBox dot1;
        
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        
        private System.Windows.Forms.PictureBox dotx3;
        
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        
        private System.Windows.Forms.PictureBox dotx2;
        
        private System.Windows.Forms.PictureBox dotx1;
        
        private System.Windows.Forms.Label lbtxt3;
        
        private System.Windows.Forms.Label lbtxt2;
        
        private System.Windows.Forms.Label lbtxt1;
        
        private System.Windows.Forms.PictureBox dot3;
        
        private System.Windows.Forms.PictureBox dot2;
        
        private System.Windows.Forms.ListBox listFile;
        
        private System.Windows.Forms.ProgressBar progressBar1;
        
        private System.Windows.Forms.Label lblDownProcess;
        
        private System.Windows.Forms.Button btnCancel;
        
        private System.Windows.Forms.Button btnEnter;
        
        private System.Windows.Forms.PictureBox pic_downLoad;
        
        private SystemLogger log = new SystemLogger();
        
        /// <summary>
        /// Target path of the file currently being written; CopyDirectory sets it for each file and
        /// passes it to Communication before and after the write.
        /// </summary>
        private string strFile = "";
        
        /// <summary>
        /// Set by the first failing CopyDirectory call, so the error message and Application.Exit
        /// run only once.
        /// </summary>
        private bool copyFailed = false;
        
        /// <summary>
        /// Each decrypted element has every '!' replaced, so a decrypted "C:!docs!a.txt" is listed
        /// as "C:\docs\a.txt". If any element fails, the error is logged and shown, and the list
        /// stays empty because the DataSource line is never reached.
        /// </summary>
        public DownLoadFile(string[] str) {
            InitializeComponent();
            try {
                DataTable dt = new DataTable();
                dt.Columns.Add("path");
                for (int i = 0; i < str.Length; i++) {
                    DataRow dr = dt.NewRow();
                    dr["path"] = Calrivan.SQLServer.DESEncrypt.DESEncrypt.Decrypt(str[i]).Replace("!", "\\");
                    dt.Rows.Add(dr);
                }
                this.listFile.DataSource = dt;
                this.listFile.DisplayMember = "path";
                this.listFile.ValueMember = "path";
            }
            catch (Exception e) {
                this.log.WriterLog("C:\\HGLogInfo\\", "DownLoadFile", e.ToString());
                MessageBox.Show(e.ToString());
            }
        }
        
        private void LoginSkins() {
        }

        private void DownLoadFile_Load(object sender, EventArgs e) {
            this.LoginSkins();
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        
        /// <summary>
        /// Copies the three strings into StringBuilders, passes them to Cdll.outValue and returns
        /// that result as text. Any exception comes back as its ToString text instead of being
        /// thrown, so the copying in CopyDirectory goes on whatever this returns.
        /// </summary>
        public string Communication(string strPalue,string num ,string strValue) {
            try {
                StringBuilder code = new StringBuilder();
                StringBuilder txtlen = new StringBuilder();
                StringBuilder value = new StringBuilder();
                code.Append(strPalue);
                txtlen.Append(num);
                value.Append(strValue);
                return HGActivex.DESEncrypt.Cdll.outValue(code,txtlen,value).ToString();
            }
            catch (Exception ex) {
                return ex.ToString();
            }
        }
        
        /// <summary>
        /// Runs only when the folder dialog returns OK. A drive root is rejected by comparing the
        /// selection with its Root.FullName: "D:\" matches and is refused, while "D:\out" does not
        /// match. Each list entry is then copied straight into the chosen folder, with the step
        /// labels reset before every entry. After the last entry the third label is highlighted and
        /// the application exits.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e) {
            try {
                if ((this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)) {
                    this.progressBar1.Visible = true;
                    string downpath = this.folderBrowserDialog1.SelectedPath;
                    DirectoryInfo dirinfo = new DirectoryInfo(downpath);
                    if ((dirinfo.Root.FullName == downpath)) {
                        MessageBox.Show(this, "不能下载到根目录请选择子文件");
                        return;
                    }
                    for (int i = 0; (i < this.listFile.Items.Count); i++) {
                        this.lbtxt1.ForeColor = Color.Silver;
                        this.dot1.Visible = false;
                        this.lbtxt2.ForeColor = Color.DimGray;
                        this.dotx2.Visible = false;
                        this.lbtxt3.ForeColor = Color.Silver;
                        this.CopyDirectory(((DataRowView)(this.listFile.Items[i])).Row["path"].ToString(), downpath);
                    }
                    this.lbtxt1.ForeColor = Color.Silver;
                    this.dot1.Visible = false;
                    this.lbtxt2.ForeColor = Color.Silver;
                    this.dotx2.Visible = true;
                    this.lbtxt3.ForeColor = Color.DimGray;
                    this.dotx3.Visible = false;
                    this.progressBar1.Visible = false;
                    btnEnter.Enabled = false;
                    Application.Exit();
                }
            }
            catch {
            }
        }
        
        /// <summary>
        /// Returns 1 when path exists as a directory (type 1) or as a file (type 0). It returns 0
        /// otherwise, including for any other type value.
        /// </summary>
        public int DriveIfFileExists(string path, int type) {
            int isexists = 0;
            switch (type) {
                case 1:
                    if (System.IO.Directory.Exists(path)) {
                        isexists = 1;
                    }
                    break;
                case 0:
                    if (System.IO.File.Exists(path)) {
                        isexists = 1;
                    }
                    break;
            }
            return isexists;
        }
        
        private void CallParentJs(string txt) {
            Type oleServerType = this.GetType().GetInterface("IOleObject", true);
            object clientSiteObject = oleServerType.InvokeMember("GetClientSite", (BindingFlags.InvokeMethod | (BindingFlags.Instance | BindingFlags.Public)), null, this, null);
            IOleClientSite theClientSite = (clientSiteObject as IOleClientSite);
            IOleContainer theContainer;
            theClientSite.GetContainer(out theContainer);
            object[] args = new object[] {
                    txt};
        }
        /// <summary>
        /// Copies srcdir into desdir by recursion. A directory is recreated as desdir plus its last
        /// name segment, and each entry inside it is copied into that folder; a file is written to
        /// desdir plus its own name. Names are taken after the last backslash, so "C:\a\b" lands at
        /// desdir\b.
        /// </summary>
        private void CopyDirectory(string srcdir, string desdir) {
            try {
                long nCopyLen = 0;
                if (System.IO.Directory.Exists(srcdir)) {
                    string foldername = srcdir.Substring((srcdir.LastIndexOf("\\") + 1));
                    string desfolderdir = ((desdir + "\\") + foldername);
                    // An existing target folder is reused and merged into; Communication runs only
                    // around folders this call creates.
                    if (!System.IO.Directory.Exists(desfolderdir)) {
                        this.Communication("Hgoo&$@04","0", "Hgoo&$@04" + desfolderdir);
                        System.IO.Directory.CreateDirectory(desfolderdir);
                        this.Communication("Hgoo&$@05", "0", "Hgoo&$@05" + desfolderdir);
                    }
                    string[] filenamesarr = System.IO.Directory.GetFileSystemEntries(srcdir);
                    foreach (string file in filenamesarr) {
                        // Mono joins the entry name with '/'; the names below are cut at the last backslash.
                        string srcfiledir = file.Replace('/', '\\');
                        string desfiledir = desfolderdir;
                        this.CopyDirectory(srcfiledir, desfiledir);
                    }
                }
                else {
                    string filename = srcdir.Substring((srcdir.LastIndexOf("\\") + 1));
                    // Files named ECM.hgoo or Thumbs.db are skipped at every depth of the tree.
                    if (((filename != "ECM.hgoo") && filename != "Thumbs.db")) {
                        this.progressBar1.Value = 0;
                        int y = srcdir.LastIndexOf("\\");
                        string end = srcdir.Substring((y + 1), (srcdir.Length - y - 1));
                        this.strFile = ((desdir + "\\") + end);
                        this.Communication("Hgoo&$@04", "0", "Hgoo&$@04" + this.strFile);
                        System.IO.FileStream fr = new System.IO.FileStream(srcdir, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        // FileMode.Create overwrites any file already at the target path.
                        System.IO.FileStream fs = new System.IO.FileStream(this.strFile, System.IO.FileMode.Create);
                        long filelen = fr.Length;
                        this.progressBar1.Maximum = 100;
                        // Chunk size is 1024 * 1024 = 1048576 bytes per read.
                        int num = (1024 * 1024);
                        byte[] by = new byte[(1024 * 1024)];
                        // The first read happens before the loop. For an empty file readLen is 0,
                        // so one pass writes nothing and the loop then ends.
                        int readLen = fr.Read(by, 0, num);
                        do  {
                            nCopyLen = (nCopyLen + readLen);
                            // The copy runs on the UI thread inside the click handler, so pending
                            // messages are pumped between chunks to let the progress bar repaint.
                            System.Windows.Forms.Application.DoEvents();
                            fs.Write(by, 0, readLen);
                            // Progress is the fraction copied: 3 MiB of a 4 MiB file gives 0.75,
                            // which sets the bar to 75. The guard skips empty files, which would
                            // divide by zero.
                            if (((nCopyLen <= filelen)
                                        && (filelen > 0))) {
                                decimal result = (System.Convert.ToDecimal(nCopyLen) / System.Convert.ToDecimal(filelen));
                                this.progressBar1.Value = System.Convert.ToInt32(100m * result);
                            }
                            readLen = fr.Read(by, 0, num);
                        }
                        while ((readLen > 0));
                        // Forces the bar to full even when the loop never updated it, as with an
                        // empty file.
                        this.progressBar1.Value = 100;
                        fr.Close();
                        fs.Close();
                        this.Communication("Hgoo&$@05", "0", "Hgoo&$@05" + this.strFile);
                    }
                }
            }
            catch (Exception) {
                // The exception is rethrown at every level, so each enclosing CopyDirectory call
                // lands here too. The flag limits the message and exit to the first one, and the
                // catch in btnEnter_Click ends the unwinding.
                if (!this.copyFailed) {
                    this.copyFailed = true;
                    MessageBox.Show(this, "下载出错！下载文件夹中无权限写入！");
                    Application.Exit();
                }
                throw;
            }
        }
        
        /// <summary>
        /// The table must have a "path" column, because btnEnter_Click reads that column from each
        /// bound row.
        /// </summary>
        public void ListBind(DataTable list) {
            this.listFile.DataSource = list;
            this.listFile.DisplayMember = "path";
            this.listFile.ValueMember = "path";
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        /// <summary>
        /// Escape exits the whole application, not just this form, the same as the close button.
        /// </summary>
        private void DownLoadFile_KeyUp(object sender, KeyEventArgs e) {
            if ((e.KeyCode == Keys.Escape)) {
                Application.Exit();
            }
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Each dot picture shares its position with the matching dotx picture beside one of the
        /// three step labels. The progress bar starts hidden and is shown only while copying. The
        /// close button is hidden, so Escape is the only keyboard way out.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownLoadFile));
            this.dot1 = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dotx3 = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.dotx2 = new System.Windows.Forms.PictureBox();
            this.dotx1 = new System.Windows.Forms.PictureBox();
            this.lbtxt3 = new System.Windows.Forms.Label();
            this.lbtxt2 = new System.Windows.Forms.Label();
            this.lbtxt1 = new System.Windows.Forms.Label();
            this.dot3 = new System.Windows.Forms.PictureBox();
            this.dot2 = new System.Windows.Forms.PictureBox();
            this.listFile = new System.Windows.Forms.ListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblDownProcess = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.pic_downLoad = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dot1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dot2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_downLoad)).BeginInit();
            this.SuspendLayout();
            // 
            // dot1
            // 
            this.dot1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dot1.BackgroundImage")));
            this.dot1.Location = new System.Drawing.Point(18, 11);
            this.dot1.Name = "dot1";
            this.dot1.Size = new System.Drawing.Size(16, 16);
            this.dot1.TabIndex = 31;
            this.dot1.TabStop = false;
            // 
            // dotx3
            // 
            this.dotx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dotx3.BackgroundImage")));
            this.dotx3.Location = new System.Drawing.Point(533, 11);
            this.dotx3.Name = "dotx3";
            this.dotx3.Size = new System.Drawing.Size(16, 16);
            this.dotx3.TabIndex = 39;
            this.dotx3.TabStop = false;
            // 
            // dotx2
            // 
            this.dotx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dotx2.BackgroundImage")));
            this.dotx2.Location = new System.Drawing.Point(283, 11);
            this.dotx2.Name = "dotx2";
            this.dotx2.Size = new System.Drawing.Size(16, 16);
            this.dotx2.TabIndex = 38;
            this.dotx2.TabStop = false;
            // 
            // dotx1
            // 
            this.dotx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dotx1.BackgroundImage")));
            this.dotx1.Location = new System.Drawing.Point(18, 11);
            this.dotx1.Name = "dotx1";
            this.dotx1.Size = new System.Drawing.Size(15, 16);
            this.dotx1.TabIndex = 37;
            this.dotx1.TabStop = false;
            // 
            // lbtxt3
            // 
            this.lbtxt3.AutoSize = true;
            this.lbtxt3.BackColor = System.Drawing.Color.Transparent;
            this.lbtxt3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtxt3.ForeColor = System.Drawing.Color.Silver;
            this.lbtxt3.Location = new System.Drawing.Point(555, 9);
            this.lbtxt3.Name = "lbtxt3";
            this.lbtxt3.Size = new System.Drawing.Size(69, 20);
            this.lbtxt3.TabIndex = 36;
            this.lbtxt3.Text = "下载完成";
            // 
            // lbtxt2
            // 
            this.lbtxt2.AutoSize = true;
            this.lbtxt2.BackColor = System.Drawing.Color.Transparent;
            this.lbtxt2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtxt2.ForeColor = System.Drawing.Color.Silver;
            this.lbtxt2.Location = new System.Drawing.Point(304, 9);
            this.lbtxt2.Name = "lbtxt2";
            this.lbtxt2.Size = new System.Drawing.Size(219, 20);
            this.lbtxt2.TabIndex = 35;
            this.lbtxt2.Text = "正在下载文件到选中的目标目录";
            // 
            // lbtxt1
            // 
            this.lbtxt1.AutoSize = true;
            this.lbtxt1.BackColor = System.Drawing.Color.Transparent;
            this.lbtxt1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtxt1.ForeColor = System.Drawing.Color.DimGray;
            this.lbtxt1.Location = new System.Drawing.Point(37, 9);
            this.lbtxt1.Name = "lbtxt1";
            this.lbtxt1.Size = new System.Drawing.Size(234, 20);
            this.lbtxt1.TabIndex = 34;
            this.lbtxt1.Text = "点击“确定”目标目录后开始下载";
            // 
            // dot3
            // 
            this.dot3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dot3.BackgroundImage")));
            this.dot3.Location = new System.Drawing.Point(533, 11);
            this.dot3.Name = "dot3";
            this.dot3.Size = new System.Drawing.Size(16, 16);
            this.dot3.TabIndex = 33;
            this.dot3.TabStop = false;
            // 
            // dot2
            // 
            this.dot2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dot2.BackgroundImage")));
            this.dot2.Location = new System.Drawing.Point(283, 11);
            this.dot2.Name = "dot2";
            this.dot2.Size = new System.Drawing.Size(16, 16);
            this.dot2.TabIndex = 32;
            this.dot2.TabStop = false;
            // 
            // listFile
            // 
            this.listFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listFile.FormattingEnabled = true;
            this.listFile.ItemHeight = 12;
            this.listFile.Location = new System.Drawing.Point(112, 64);
            this.listFile.Name = "listFile";
            this.listFile.Size = new System.Drawing.Size(632, 134);
            this.listFile.TabIndex = 26;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1, 226);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(758, 15);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 28;
            this.progressBar1.Visible = false;
            // 
            // lblDownProcess
            // 
            this.lblDownProcess.AutoSize = true;
            this.lblDownProcess.Font = new System.Drawing.Font("宋体", 11F);
            this.lblDownProcess.Location = new System.Drawing.Point(21, 158);
            this.lblDownProcess.Name = "lblDownProcess";
            this.lblDownProcess.Size = new System.Drawing.Size(0, 15);
            this.lblDownProcess.TabIndex = 30;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(660, 247);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.SystemColors.Control;
            this.btnEnter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEnter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEnter.Location = new System.Drawing.Point(559, 247);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 27;
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // pic_downLoad
            // 
            this.pic_downLoad.BackColor = System.Drawing.Color.Transparent;
            this.pic_downLoad.Image = ((System.Drawing.Image)(resources.GetObject("pic_downLoad.Image")));
            this.pic_downLoad.Location = new System.Drawing.Point(5, 75);
            this.pic_downLoad.Name = "pic_downLoad";
            this.pic_downLoad.Size = new System.Drawing.Size(100, 98);
            this.pic_downLoad.TabIndex = 40;
            this.pic_downLoad.TabStop = false;
            // 
            // DownLoadFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(763, 273);
            this.Controls.Add(this.dot1);
            this.Controls.Add(this.dotx3);
            this.Controls.Add(this.pic_downLoad);
            this.Controls.Add(this.dotx2);
            this.Controls.Add(this.dotx1);
            this.Controls.Add(this.lbtxt3);
            this.Controls.Add(this.lbtxt2);
            this.Controls.Add(this.lbtxt1);
            this.Controls.Add(this.dot3);
            this.Controls.Add(this.dot2);
            this.Controls.Add(this.listFile);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblDownProcess);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownLoadFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DownLoadFile_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DownLoadFile_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dot1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dotx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dot2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_downLoad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
