/*
 * Dialog for adding or editing one backup plan: its name, source folder, destination folder, a
 * daily, weekly or monthly schedule with a day choice, and a time of day. On load, when `_IsEdit`
 * is "1", it reads the record for `_Datab_ID` into the shared entity and fills the controls from
 * it. The three radio handlers rebuild the day list to match the chosen schedule. Saving checks
 * the three text fields, copies the controls into that same entity, then updates or inserts
 * depending on `_IsEdit`. Callers must set `_IsEdit` and `_Datab_ID` before the form loads,
 * because the Load handler reads them.
 */
using System;
using System.Windows.Forms;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
namespace BrameTo.Manage.Settings
{
    public partial class DataupAdds : Form
    {
        /// <summary>
        /// Read only by the Load handler in edit mode, to pick which record to fetch.
        /// </summary>
        public string _Datab_ID;
        /// <summary>
        /// Shared by load and save. In edit mode, save writes back the object that load filled, so
        /// any field the form does not set keeps its loaded value.
        /// </summary>
        private Calrivan.SQLServer.Entity.HG_Data_backupEntity _DataBackupEntity = new Calrivan.SQLServer.Entity.HG_Data_backupEntity();
        private Calrivan.SQLServer.Logic.HG_Data_backupLogic _DataBackupLogic = new Calrivan.SQLServer.Logic.HG_Data_backupLogic();

        /// <summary>
        /// "1" selects edit mode; any other value, including the default "0", means add.
        /// </summary>
        public string _IsEdit = "0"; //是否编辑

        public DataupAdds()
        {
            InitializeComponent();
        }
       
        private void DataupAdds_Load(object sender, EventArgs e)
        {
            if (_IsEdit == "1")
            {
                _DataBackupLogic.SelectCommandByDatab_ID(_DataBackupEntity, _Datab_ID);
                this.Name_txt.Texts = _DataBackupEntity.Datab_name;
                this.From_txt.Texts = _DataBackupEntity.Datab_From;
                this.To_txt.Texts = _DataBackupEntity.Datab_To;
                // Schedule codes are "0" daily and "1" weekly; "2" or any other value falls to the
                // monthly branch.
                if (_DataBackupEntity.Datab_backtype == "0")
                {
                    this.type_day.Checked = true;
                }
                else if (_DataBackupEntity.Datab_backtype == "1")
                {
                    this.type_day.Checked = false;
                    this.type_week.Checked = true;
                    // Items go in the same order as in `type_week_CheckedChanged`, so a stored
                    // index maps straight to a day, e.g. "0" is 周日 and "3" is 周三.
                    this.Datab_date.Items.Add("周日");
                    this.Datab_date.Items.Add("周一");
                    this.Datab_date.Items.Add("周二");
                    this.Datab_date.Items.Add("周三");
                    this.Datab_date.Items.Add("周四");
                    this.Datab_date.Items.Add("周五");
                    this.Datab_date.Items.Add("周六");
                    this.Datab_date.Visible = true;
                    this.Datab_date.SelectedIndex = Convert.ToInt32(_DataBackupEntity.Datab_date);
                }
                else
                {
                    this.type_day.Checked = false;
                    this.type_mouth.Checked = true;
                    // Adds the strings "1" to "31"; a stored day such as "15" is then shown by
                    // setting `Text`, not by index.
                    for (int i = 1; i < 32; i++)
                    {
                        this.Datab_date.Items.Add(i.ToString());
                    }
                    this.Datab_date.Visible = true;
                    this.Datab_date.Text = _DataBackupEntity.Datab_date;
                }
                this.backtime.Text = _DataBackupEntity.Datab_backtime;
            }
        }

        private void type_day_CheckedChanged(object sender, bool Checked)
        {
            // Acts only on the button that became checked, so the event from the button being
            // unchecked changes nothing.
            if (this.type_day.Checked)
            {
                // Clears the text before the items so no entry from the previous list stays shown.
                this.Datab_date.Text = null;
                this.Datab_date.Items.Clear();
                this.Datab_date.Visible = false;
            }
        }

        private void type_week_CheckedChanged(object sender, bool Checked)
        {
            if (this.type_week.Checked)
            {
                this.Datab_date.Text = null;
                this.Datab_date.Items.Clear();
                this.Datab_date.Items.Add("周日");
                this.Datab_date.Items.Add("周一");
                this.Datab_date.Items.Add("周二");
                this.Datab_date.Items.Add("周三");
                this.Datab_date.Items.Add("周四");
                this.Datab_date.Items.Add("周五");
                this.Datab_date.Items.Add("周六");
                this.Datab_date.Visible = true;
                // New weekly schedules default to the first day in the list.
                this.Datab_date.Text = "周日";
            }

        }

        private void type_mouth_CheckedChanged(object sender, bool Checked)
        {
            if (this.type_mouth.Checked)
            {
                this.Datab_date.Text = null;
                this.Datab_date.Items.Clear();
                for (int i = 1; i < 32; i++)
                {
                    this.Datab_date.Items.Add(i.ToString());
                }
                this.Datab_date.Visible = true;
                // New monthly schedules default to day 1.
                this.Datab_date.Text = "1";
            }

        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void basicButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both branches validate and fill the entity the same way; they differ only in calling
        /// update or insert and in the message shown.
        /// </summary>
        private void basicButton1_Click(object sender, EventArgs e)
        {
            if (_IsEdit == "1")
            {
                // Checks run in order and the first empty field stops the save with a prompt.
                if (this.Name_txt.Texts == "")
                {
                    MsgBox.Show(this, "提示", "请输入备份方案名称");
                    return;
                }
                if (this.From_txt.Texts == "")
                {
                    MsgBox.Show(this, "提示", "请输入备份源文件夹");
                    return;
                }
                if (this.To_txt.Texts == "")
                {
                    MsgBox.Show(this, "提示", "请输入目的地文件夹");
                    return;
                }
                _DataBackupEntity.Datab_name = this.Name_txt.Texts;
                _DataBackupEntity.Datab_type = "0";  //备份方式 （目前只支持视图备份  0=视图备份 1=函数备份）
                _DataBackupEntity.Datab_From = this.From_txt.Texts;
                _DataBackupEntity.Datab_To = this.To_txt.Texts;
                // For daily plans `Datab_date` is not assigned, so it keeps whatever the entity
                // already held.
                if (this.type_day.Checked)
                    _DataBackupEntity.Datab_backtype = "0"; //备份时间方案 (0=每天 1=每周 2=每月)
                if (this.type_week.Checked)
                {
                    _DataBackupEntity.Datab_backtype = "1";
                    // Weekly stores the 0–6 index, which `DataupAdds_Load` turns back into
                    // `SelectedIndex` with `Convert.ToInt32`.
                    _DataBackupEntity.Datab_date = Datab_date.SelectedIndex.ToString();
                }
                if (this.type_mouth.Checked)
                {
                    _DataBackupEntity.Datab_backtype = "2";
                    // Monthly stores index plus one, so the first item "1" at index 0 is saved as
                    // "1" and "31" at index 30 as "31".
                    _DataBackupEntity.Datab_date = (Datab_date.SelectedIndex + 1).ToString();
                }
                // Builds an HH:mm string from the picker text: a seven-character value such as
                // "9:05:00" becomes "0" + "9:05" = "09:05"; otherwise "14:30:00" gives "14:30".
                if (this.backtime.Text.Length == 7)
                {
                    _DataBackupEntity.Datab_backtime = "0" + this.backtime.Text.Substring(0, 4);
                }
                else
                {
                    _DataBackupEntity.Datab_backtime = this.backtime.Text.Substring(0, 5);
                }
                // Writes the edited entity back, then confirms and closes the dialog.
                _DataBackupLogic.UpdateCommand(_DataBackupEntity);
                MsgBox.Show(this, "提示", "备份方案修改成功");
                this.Close();
            }
            else
            {
                if (this.Name_txt.Texts == "")
                {
                    MsgBox.Show(this, "提示", "请输入备份方案名称");
                    return;
                }
                if (this.From_txt.Texts == "")
                {
                    MsgBox.Show(this, "提示", "请输入备份源文件夹");
                    return;
                }
                if (this.To_txt.Texts == "")
                {
                    MsgBox.Show(this, "提示", "请输入目的地文件夹");
                    return;
                }
                _DataBackupEntity.Datab_name = this.Name_txt.Texts;
                _DataBackupEntity.Datab_type = "0";  //备份方式 （目前只支持视图备份  0=视图备份 1=函数备份）
                _DataBackupEntity.Datab_From = this.From_txt.Texts;
                _DataBackupEntity.Datab_To = this.To_txt.Texts;
                if (this.type_day.Checked)
                    _DataBackupEntity.Datab_backtype = "0"; //备份时间方案 (0=每天 1=每周 2=每月)
                if (this.type_week.Checked)
                {
                    _DataBackupEntity.Datab_backtype = "1";
                    _DataBackupEntity.Datab_date = Datab_date.SelectedIndex.ToString();
                }
                if (this.type_mouth.Checked)
                {
                    _DataBackupEntity.Datab_backtype = "2";
                    _DataBackupEntity.Datab_date = (Datab_date.SelectedIndex + 1).ToString();
                }
                if (this.backtime.Text.Length == 7)
                {
                    _DataBackupEntity.Datab_backtime = "0" + this.backtime.Text.Substring(0, 4);
                }
                else
                {
                    _DataBackupEntity.Datab_backtime = this.backtime.Text.Substring(0, 5);
                }
                // Add mode inserts the entity as a new plan instead of updating one.
                _DataBackupLogic.InsertCommand(_DataBackupEntity);
                MsgBox.Show(this, "提示", "备份方案添加成功");
                this.Close();
            }
        }
    }
}
