using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrameTo.BM.User_Controls.U8
{
    // 窗体设计器代码缺失：控件按 MaterialInfoU8.cs 中声明的字段创建（Name 取字段名），
    // 每个 lbl_X 与其值控件（txt_X、cmb_X、dt_X、ck_X）排成一行，pic_X 放在 txt_X 右侧。
    partial class MaterialInfoU8
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            foreach (FieldInfo field in typeof(MaterialInfoU8).GetFields(flags))
            {
                if ((typeof(System.ComponentModel.Component).IsAssignableFrom(field.FieldType) || typeof(DataGridViewColumn).IsAssignableFrom(field.FieldType)) && field.GetValue(this) == null)
                {
                    object control = Activator.CreateInstance(field.FieldType);
                    field.SetValue(this, control);
                    if (control is Control) ((Control)control).Name = field.Name;
                    if (control is DataGridViewColumn) ((DataGridViewColumn)control).Name = field.Name;
                }
            }
            this.SuspendLayout();
            this.tb_main.Dock = DockStyle.Fill;
            this.tb_basic.Text = "基本";
            this.tb_control.Text = "控制";
            this.tb_cost.Text = "成本";
            this.tb_plan.Text = "计划";
            this.tb_other.Text = "其它";
            this.tb_defined.Text = "自定义项";
            this.tb_main.TabPages.AddRange(new TabPage[] { this.tb_basic, this.tb_control, this.tb_cost, this.tb_plan, this.tb_other, this.tb_defined, this.tabPage1, this.tabPage2 });
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.tb_basic.Controls.Add(this.panel1);
            int row = 0;
            foreach (FieldInfo field in typeof(MaterialInfoU8).GetFields(flags))
            {
                Control value = field.GetValue(this) as Control;
                string key = field.Name.Substring(field.Name.IndexOf('_') + 1);
                Label label = typeof(MaterialInfoU8).GetField("lbl_" + key, flags) == null ? null : (Label)typeof(MaterialInfoU8).GetField("lbl_" + key, flags).GetValue(this);
                if (value == null || value is Label || value is PictureBox || !(value is BasicTextBox || value is ComboBox || value is DateTimePicker || value is CheckBox))
                    continue;
                int x = (row % 3) * 260, y = (row / 3) * 26 + 6;
                if (label != null)
                {
                    label.Text = key;
                    label.SetBounds(x + 4, y + 3, 100, 20);
                    this.panel1.Controls.Add(label);
                }
                value.SetBounds(x + 106, y, 140, 21);
                this.panel1.Controls.Add(value);
                FieldInfo pic = typeof(MaterialInfoU8).GetField("pic_" + key, flags);
                if (pic != null)
                {
                    PictureBox p = (PictureBox)pic.GetValue(this);
                    p.Image = BrameTo.Properties.Resources.zoom;
                    p.Dock = DockStyle.Right;
                    p.Width = 17;
                    p.Cursor = Cursors.Hand;
                    value.Controls.Add(p);
                    MethodInfo click = typeof(MaterialInfoU8).GetMethod(pic.Name + "_Click", flags);
                    if (click != null) p.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, click);
                }
                if (value is BasicTextBox && (key.StartsWith("i") || key.StartsWith("f")))
                {
                    value.KeyPress += new KeyPressEventHandler(this.txt_Num_KeyPress);
                    value.Leave += new EventHandler(this.txt_checkNum_Leave);
                }
                row++;
            }
            this.groupBox1.Text = "自定义项";
            this.groupBox1.Dock = DockStyle.Fill;
            this.table_def.Dock = DockStyle.Fill;
            this.groupBox1.Controls.Add(this.table_def);
            this.groupBox2.Text = "自由项";
            this.groupBox2.Dock = DockStyle.Top;
            this.table_free.Dock = DockStyle.Fill;
            this.panel_free1.Dock = DockStyle.Fill;
            this.panel_free2.Dock = DockStyle.Fill;
            this.table_free.Controls.Add(this.panel_free1);
            this.table_free.Controls.Add(this.panel_free2);
            this.groupBox2.Controls.Add(this.table_free);
            this.tb_defined.Controls.Add(this.groupBox1);
            this.tb_defined.Controls.Add(this.groupBox2);
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.groupBox3.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(this.groupBox3);
            this.cmb_cFrequency.SelectedIndexChanged += new EventHandler(this.cmb_cFrequency_SelectedIndexChanged);
            this.Controls.Add(this.tb_main);
            this.Name = "MaterialInfoU8";
            this.Size = new Size(800, 500);
            this.Load += new EventHandler(this.MaterialInfoU8_Load);
            this.ResumeLayout(false);
        }
    }
}
