/*
 * Makes a tab strip from three picture boxes in pan_top. The Name of the selected picture box is
 * kept in SelectList. Hovering changes a tab's background only when that tab is not selected. A
 * mouse press records the tab in SelectList and repaints every tab. The click that follows calls
 * TabClick, which creates the matching page if needed, places it in pan_main and brings it to the
 * front.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
namespace BrameTo.ReadManage
{
    public partial class ReadPanlform : UserControl
    {
        public ReadPanlform()
        {
            InitializeComponent();
            // Together these three styles make the control paint through an off-screen buffer,
            // which reduces flicker when tab backgrounds are swapped.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }
        /// <summary>
        /// TabClick calls se.ShowChildrenForm, and its result decides whether a page still has to
        /// be added to pan_main.
        /// </summary>
        PubMethod se = new PubMethod();
        /// <summary>
        /// The hover, press and TabClick code compare this value with control Names, so it must
        /// match them exactly: "pic_BPM", "pic_File" or "pic_Notice".
        /// </summary>
        public string SelectList = "pic_BPM";
        /// <summary>
        /// Only ListBtn_MouseDown sets this field.
        /// </summary>
        PictureBox p = null; //当前点击的对象
        private void Platform_Load(object sender, EventArgs e)
        {
            // The hosting form must be of type HGMainInterface, and this control must have a parent; otherwise
            // this line throws. When the records tab is hidden, the destruction tab becomes the
            // first selection.
            if ((this.Parent.FindForm() as HGMainInterface).ifhasbpm)
            {
                this.pic_BPM.Visible = true;
                this.SelectList = "pic_BPM";
                this.pic_BPM.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
        
            }
            else
            {
                this.pic_BPM.Visible = false;
                this.SelectList = "pic_Notice";
                this.pic_Notice.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            // Opens the page for the tab chosen above, so one page is already showing when the
            // control first appears.
            TabClick();
        }
        /// <summary>
        /// These page fields stay null until their tab is first opened. After that the same
        /// instance is reused, so a page keeps its state when the user switches tabs.
        /// </summary>
        public ReadIndex WFindex;
        public MyRecover MyMessage;
        public MyRead MyRead;
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox picClick = (PictureBox)sender;
            // A selected tab ignores hover, which keeps its selected background.
            if (this.SelectList != picClick.Name)
            {
                picClick.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picClick = (PictureBox)sender;
            // When the pointer leaves, the tab returns to the selected or the plain background,
            // depending on SelectList.
            if (this.SelectList.Equals(picClick.Name))
            {
                picClick.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                picClick.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList already names the pressed tab when
            // ListBtn_Click calls TabClick.
            p = (PictureBox)sender;
            this.SelectList = p.Name;
            // Every child of pan_top is repainted, including a hidden pic_BPM, so exactly one tab
            // shows the selected image.
            for (int i = 0; i < this.pan_top.Controls.Count; i++)
            {
                if (this.pan_top.Controls[i] == p)
                {
                    this.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");   
                }
                else
                {
                    this.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound"); 
                }
            }
        }
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }
        public void TabClick()
        {
            // An exception while creating or showing a page is caught and ignored, and any steps
            // already done stay in effect.
            try
            {
                switch (this.SelectList)
                {
                    case "pic_BPM":
                        {
                            if (this.WFindex == null)
                            {
                                this.WFindex = new ReadIndex();
                            }
                            // When ShowChildrenForm returns false, the page is added to pan_main
                            // and docked to fill it. In both cases BringToFront then lifts it
                            // above the other pages already in pan_main.
                            if (!se.ShowChildrenForm(this.pan_main, WFindex))
                            {
                                this.pan_main.Controls.Add(WFindex);
                                WFindex.Dock = DockStyle.Fill;
                            }
                            // The tab images are set here as well as in MouseDown, because
                            // Platform_Load calls TabClick without any mouse press.
                            this.pic_BPM.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            this.pic_File.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            this.pic_Notice.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            WFindex.BringToFront();
                        }; break;
                    case "pic_File":
                        {
                            if (this.MyRead == null)
                            {
                                this.MyRead = new MyRead();
                            }
                            if (!se.ShowChildrenForm(this.pan_main, MyRead))
                            {
                                this.pan_main.Controls.Add(MyRead);
                                MyRead.Dock = DockStyle.Fill;
                            }
                            this.pic_BPM.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            this.pic_File.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            this.pic_Notice.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            MyRead.BringToFront();
                        }; break;
                    case "pic_Notice":
                        {
                            if (this.MyMessage == null)
                            {
                                this.MyMessage = new MyRecover();
                            }
                            if (!se.ShowChildrenForm(this.pan_main, MyMessage))
                            {
                                this.pan_main.Controls.Add(MyMessage);
                                MyMessage.Dock = DockStyle.Fill;
                            }
                            this.pic_BPM.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            this.pic_File.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            this.pic_Notice.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            MyMessage.BringToFront();
                        }; break;
                    // Any other SelectList value changes neither the pages nor the tab images.
                    default:; break;
                }
            }
            catch { }

        }
    }
}
