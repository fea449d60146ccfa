namespace BrameTo.Manage.Settings
{
    partial class DataupAdds
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Datab_name;
        private BasicTextBox Name_txt;
        private System.Windows.Forms.Label Datab_From;
        private System.Windows.Forms.Label Datab_To;
        private BasicTextBox From_txt;
        private BasicTextBox To_txt;
        private System.Windows.Forms.Label Datab_backtype;
        private BasicButton basicButton1;
        private BasicButton basicButton2;
        private CALRIVAN.Skins.BasicRadioButton type_day;
        private CALRIVAN.Skins.BasicRadioButton type_week;
        private CALRIVAN.Skins.BasicRadioButton type_mouth;
        private System.Windows.Forms.ComboBox Datab_date;
        private System.Windows.Forms.Label Datab_time;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker backtime;
    }
}
