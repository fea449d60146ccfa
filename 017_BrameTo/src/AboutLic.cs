/*
 * Registers the software license against this machine and shows what the stored license grants.
 * License text comes either from a file picked with the browse button and read by
 * btn_insert_Click, or from the activation-code box; both go to InsertInstance. InsertInstance
 * decrypts it with rsa, checks the machine code and customer name fields, then inserts or updates
 * the instance record through instanceLogic with DES-encrypted dates and day count. After a
 * successful save it sends a message over the session UDP socket, refreshes the display with
 * ReadLicInfo and exits the application. ReadLicInfo and ReadHaveDay read the top record back,
 * decrypt the stored license again and fill the labels and the status bar.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using System.Runtime.Remoting;
using Calrivan.SQLServer.Log;
using Comm.DESEncrypt;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.DESEncrypt;

namespace BrameTo {
	public partial class AboutLic : BasicForm1 {
		/// <summary>
		/// Reads and writes the instance table that holds the registration record; shared by
		/// InsertInstance, ReadLicInfo and ReadHaveDay.
		/// </summary>
		HG_dms_instanceLogic instanceLogic = new HG_dms_instanceLogic();
		SystemLogger log = new SystemLogger();
		/// <summary>
		/// Decrypts the license text both when registering and when reading the stored license
		/// back.
		/// </summary>
		RSAEncrypt rsa = new RSAEncrypt();
		/// <summary>
		/// Used here only to build the UDP payload sent after a successful registration.
		/// </summary>
		DiskDatatable disk = new DiskDatatable();

		public AboutLic() {
			InitializeComponent();
            // Replaces the icon set from resources in InitializeComponent with the shared logo.
            this.Icon = Properties.Resources.Logo;
		}
		/// <summary>
		/// 导入授权文件按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_insert_Click(object sender, EventArgs e) {
			HG_dms_instanceEntity instanceEntity = new HG_dms_instanceEntity();
			string str = null;
			// An empty path means no file was browsed, since txt_filePath is read-only and
			// btn_upload_Click is what fills it.
			if (this.txt_filePath.Text != "") {
				try {
					FileStream fs = new FileStream(this.txt_filePath.Text, FileMode.Open, FileAccess.Read, FileShare.Read);
					StreamReader sr = new StreamReader(fs);
					string strLine = "";
					// Lines are joined with no separator, so a license wrapped over several lines
					// becomes one string; the last ReadLine returns null, and appending null adds
					// nothing before the loop ends.
					do {
						strLine = sr.ReadLine();
						str += strLine;
					} while (!(strLine == null));
					InsertInstance(str);
				}
				catch (Exception ex) {
					// File open or read failures are logged without any message to the user.
					log.WriterLog("C:\\HGLogInfo\\HGServiceInfo\\", "instance", ex.ToString());
				}
			}
			else {
                MsgBox.Show(this, "授权文件不完整");
			}
		}
		/// <summary>
		/// 激活按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_enter_Click(object sender, EventArgs e) {
			// Codes of 100 characters or fewer are rejected before any decryption is tried.
			if (this.txt_liccode.Text.Length > 100) {
				InsertInstance(this.txt_liccode.Text);
			} else {
                MsgBox.Show(this, "授权号无效！");
			}
		}
		/// <summary>
		/// 窗体装载事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AboutLic_Load(object sender, EventArgs e) {
			//加载机器码
			this.txt_mcode.Text = SQLServer.Session.Session.GetMachineCode;
		}
		/// <summary>
		/// 在表中授权
		/// </summary>
		/// <param name="strLic"></param>
		public void InsertInstance(string strLic) {
			HG_dms_instanceEntity instanceEntity = new HG_dms_instanceEntity();
			string str1 = null;
			string[] strArr = null;
			try {
				//解密
				str1 = rsa.Decrypt(strLic, null);
				// The decrypted text is a run of bracketed fields: "[A][B][C]" splits on ']' into
				// "[A", "[B", "[C", "", and dropping the first character of every piece but the
				// last gives A, B, C.
				strArr = str1.Split(']');
				for (int i = 0; i < strArr.Length - 1; i++) {
					strArr[i] = strArr[i].Substring(1);
				}
				//判断机器码是否符合
				if (strArr[0] == this.txt_mcode.Text) {
					// Whole days since field 5, the registration date: a date 10 days ago gives
					// 10, while today or a future date gives 0 or less.
					int time = (DateTime.Now - DateTime.Parse(strArr[5])).Days;//使用时间

					//判断被授权客户是否与填写的相同
					if (this.txt_cname.Text == strArr[4].ToString()) {
									// Both dates are stored DES-encrypted, while the full license
									// text is kept as received so ReadLicInfo can decrypt it
									// again.
									instanceEntity.instance_registerTime = DESEncrypt.Encrypt(strArr[5].ToString());
									instanceEntity.instance_LastrerTime = DESEncrypt.Encrypt(DateTime.Now.ToShortDateString());
									instanceEntity.instance_license = strLic;
									//判断是否有注册信息
									if (this.instanceLogic.SelectCommandReader().Trim() == "") {
										// The stored day count is at least 1: 10 elapsed days
										// stores "10", while 0 or 1 day stores "1".
										if (time > 1) {
											instanceEntity.instance_Days = DESEncrypt.Encrypt(time.ToString());
										} else {
											instanceEntity.instance_Days = DESEncrypt.Encrypt("1");
										}
										this.instanceLogic.InsertCommand(instanceEntity);
									}
									else {
										if (time > 1) {
											instanceEntity.instance_Days = DESEncrypt.Encrypt(time.ToString());
										} else {
											instanceEntity.instance_Days = DESEncrypt.Encrypt("1");
										}
										//存在更新最新的注册信息
										HG_dms_instanceEntity entity = new HG_dms_instanceEntity();
										this.instanceLogic.GetTopInfo(entity);
										// A non-numeric reader result makes int.Parse throw, which
										// the outer catch logs, and no update happens.
										instanceEntity.Id = int.Parse(this.instanceLogic.SelectCommandReader());
										this.instanceLogic.UpdateCommand(instanceEntity);
									}
									//通知所有的客户端退出
									SQLServer.Session.Session.udpScocket.SendMsg(disk.SendKey(Convert.ToByte(16), ""), SQLServer.Session.Session.remoteIP);
                                    MsgBox.Show(this, "注册成功！");
                                    this.ReadLicInfo();
									// ReadLicInfo runs after the success message box closes, and
									// the application exits straight after it.
									Application.Exit();//关闭客户机
							}
							else {
									// A mismatched name clears the field and stops before anything
									// is saved.
									this.txt_cname.Text = "";
                                    MsgBox.Show(this, "输入的公司名称不正确");
                                    return;
							}
				}
				else {
					MsgBox.Show(this, "授权码不匹配");
				}
			}
			catch (Exception ex) {
				// Decryption, date parsing and index errors on the license fields all end here and
				// are only logged.
				log.WriterLog("C:\\HGLogInfo\\HGServiceInfo\\", "InsertInstance", ex.ToString());
			}
		}
		/// <summary>
		/// 获取授权内容
		/// </summary>
		private void ReadLicInfo() {
			// Nested tries separate two failures: the inner catch reports an unregistered product
			// when no record can be read or decrypted, while the outer catch reports a bad license
			// when later field parsing or indexing fails.
			try {
				HG_dms_instanceEntity instanceEntity = new HG_dms_instanceEntity();
				string str1 = null;
				string[] strArr = null;
				try {
					instanceEntity = this.instanceLogic.GetTopInfo(instanceEntity);
					str1 = rsa.Decrypt(instanceEntity.instance_license, null);
					strArr = str1.Split(']');
					for (int i = 0; i < strArr.Length - 1; i++) {
						strArr[i] = strArr[i].Substring(1);
					}
				}
				catch {
                    MsgBox.Show(this, "软件未注册！");
					return;
				}
				// Field 4 is the licensed customer name.
				this.txt_cname.Text = strArr[4].ToString();
				//授权模块
				//strLics为字符串文件的内容
				string strLics = str1;
				string[] strArr1 = null;
				strArr1 = strLics.Split(']');
				for (int i = 0; i < strArr1.Length - 1; i++) {
					strArr1[i] = strArr1[i].Substring(1);
				}

				// Field 1 holds the module list as parenthesised entries: "(VDM+1)(BOM+1)(BPM+0)"
				// splits on ')' and loses each leading '(' to give VDM+1, BOM+1, BPM+0 and a
				// trailing empty piece.
				string[] parts = strArr1[1].ToString().Split(')');
				for (int i = 0; i < parts.Length - 1; i++) {
					parts[i] = parts[i].Substring(1);
				}

                // Each entry is a code and a flag joined by '+'; a module is listed only when its
                // flag is 1, and names are joined with '、' in the order VDM, BOM, BPM.
                if (parts[0].ToString() != "") {
                    //文件管理模块
                    string[] part1 = parts[0].ToString().Split('+');
                    if (part1[0].ToString() == "VDM" && part1[1].ToString() == "1") {
                        this.lblmodules.Text = "文档管理";
                    }
                }

                if (parts[1].ToString() != "") {
                    //产品管理模块
                    string[] part2 = parts[1].ToString().Split('+');
                    if (part2[0].ToString() == "BOM" && part2[1].ToString() == "1") {
                        if (this.lblmodules.Text != "") {
                            this.lblmodules.Text = this.lblmodules.Text + "、产品管理";
                        }
                        else {
                            this.lblmodules.Text = "产品管理";
                        }
                    }
                }

				if (parts[2].ToString()!="") {
					//工作流程模块
					string[] part3 = parts[2].ToString().Split('+');
					if (part3[0].ToString() == "BPM" && part3[1].ToString() == "1") {
						if (this.lblmodules.Text != "") {
							this.lblmodules.Text = this.lblmodules.Text + "、工作流程";
						}
						else {
							this.lblmodules.Text = "工作流程";
						}
					}
				}
				// Field 3 is the licensed day count; 10000 or more marks the full version,
				// anything lower shows the day count and the end date from field 6.
				if (System.Convert.ToInt32(strArr[3]) >= 10000) {
                    status_lic.Text = status_lic.Text + "[正式版]";
				}
				else {
					try {
                        // Remaining days subtract the stored elapsed days from the licensed days,
                        // so 30 licensed with "10" stored shows 20; if the stored value cannot be
                        // decrypted or parsed, only the licensed days are shown.
                        status_lic.Text = status_lic.Text + " (" + strArr[3].ToString()
                            + "天)   剩余(" + (int.Parse(strArr[3].ToString())-int.Parse(DESEncrypt.Decrypt(instanceEntity.instance_Days))).ToString() + "天)";
					}
					catch {
                        status_lic.Text = status_lic.Text + " (" + strArr[3].ToString()
							+ "天)";
					}					
					this.lblEndTime.Text = strArr[6].ToString();
				}
                this.lblStartTime.Text = strArr[5].ToString();
				// Field 2 is the concurrent-user count, shown only when below 10000.
				if (System.Convert.ToInt32(strArr[2]) < 10000) {
                    status_lic.Text = status_lic.Text + "[并发数] (" + strArr[2].ToString() + "人)";
				}
			}
			catch {
                MsgBox.Show(this, "注册码出错");
				return;
			}
		}
		/// <summary>
		/// 获取剩余天数
		/// </summary>
		private void ReadHaveDay() {
			// Builds the same status text as ReadLicInfo but into a fresh string that replaces
			// status_lic.Text, and logs failures instead of showing a message.
			try {
				HG_dms_instanceEntity instanceEntity = new HG_dms_instanceEntity();
				string str1 = null;
				string[] strArr = null;
				string str = "";
				try {
					instanceEntity = this.instanceLogic.GetTopInfo(instanceEntity);
					str1 = rsa.Decrypt(instanceEntity.instance_license, null);
					strArr = str1.Split(']');
					for (int i = 0; i < strArr.Length - 1; i++) {
						strArr[i] = strArr[i].Substring(1);
					}
				}
				catch (Exception) {
					log.WriterLog("C:\\HGLogInfo\\", "ReadHaveDay", "软件未注册");
					return;
				}
				if (System.Convert.ToInt32(strArr[3]) >= 10000) {
                    str += "[正式版]";
				}
				else {
					try {
                        str = str + " (" + strArr[3].ToString() + "天)   剩余(" + (int.Parse(strArr[3].ToString()) - int.Parse(DESEncrypt.Decrypt(instanceEntity.instance_Days))).ToString() + "天)";
					}
					catch {
						str = str + " (" + strArr[3].ToString()
							+ "天)";
					}
				}
				if (System.Convert.ToInt32(strArr[2]) < 10000) {
					str = str + "[并发数] (" + strArr[2].ToString() + "人)";
				}
				this.status_lic.Text = str;
			}
			catch {
				log.WriterLog("C:\\HGLogInfo\\", "ReadHaveDay", "软件未注册");
			}
		}

		/// <summary>
		/// 浏览按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_upload_Click(object sender, EventArgs e) {
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter = "HG注册文件(*.lic)|*.lic|所有文件|*.*";
			if (fileDialog.ShowDialog() == DialogResult.OK) {
                this.txt_filePath.Text = fileDialog.FileName;
                int i = 0;
                // Finds the index of the last backslash so the file name without folder and ".lic"
                // becomes the suggested company name: D:\lic\X.lic gives X.
                for (int j = 0; j < fileDialog.FileName.Length; j++) {
                    if (fileDialog.FileName[j] == '\\') {
                        i = j;
                    }
                }
                txt_cname.Text = fileDialog.FileName.Substring(i + 1).Replace(".lic", "");
			}
		}
	}
}
