/*
 * Switches between two pages in pan_main using two picture-box tabs in pan_top. SelectList holds
 * the Name of the selected tab. MouseDown sets it and repaints both tabs; the Click that follows
 * calls TabClick. TabClick creates the matching page on first use, adds it to pan_main when
 * ShowChildrenForm returns false, and brings it to the front. Load runs TabClick once with the
 * default selection, and the hover handlers swap tab backgrounds without clearing the selected
 * tab's highlight.
 */
using System.Drawing;
using System;
using System.Windows.Forms;
using SQLServer.Session;

namespace BrameTo
{
	/// <summary>
	/// 主界面
	/// </summary>
	public partial class BomIndex : UserControl
	{
        /// <summary>
        /// Last tab pressed, set in ListBtn_MouseDown.
        /// </summary>
        private PictureBox p;

        public BomIndex()
        {
            InitializeComponent();
            // Double buffering keeps tab background swaps from flickering.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }
		
        private void BomIndex_Load(object sender, EventArgs e)
        {
            // SelectList defaults to "pic_ProductPage", so the BOM list page shows first unless a
            // caller changes SelectList before Load.
            TabClick();
            switch (SelectList)
            {
                case "pic_ProductPage":
                    pic_ProductPage.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    break;
                case "pic_MaterialsPage":
                    pic_MaterialsPage.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    break;
            }
        }
		private void ListBtn_MouseEnter(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			// Only unselected tabs get the hover image, so the selected tab keeps its highlight.
			if (this.SelectList != pictureBox.Name)
			{
                pictureBox.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
			}
		}

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            if (this.SelectList.Equals(pictureBox.Name))
            {
                pictureBox.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pictureBox.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }


        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList is already updated when ListBtn_Click
            // calls TabClick.
            p = (PictureBox)sender;
            SelectList = p.Name;
            // Visits both tabs in pan_top: the pressed one gets the selected image and the other
            // is reset.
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
            try
            {
                // A SelectList matching neither case leaves pan_main unchanged.
                switch (SelectList)
                {
                    case "pic_ProductPage":
                        // Each page is created once and reused on later clicks.
                        if (ProductPage == null)
                        {
                            ProductPage = new ProductPage();
                        }
                        // Only when this returns false is the page added, docked to fill and
                        // reported to InsertInfo with the current user's id and page name.
                        if (!se.ShowChildrenForm(pan_main, ProductPage))
                        {
                            pan_main.Controls.Add(ProductPage);
                            ProductPage.Dock = DockStyle.Fill;
                            FunctionLogic.InsertInfo(Session.GetUserValue.user_id, "ProductPage");
                        }
                        // Both pages fill pan_main, so the one in front is the one seen.
                        ProductPage.BringToFront();
                        break;
                    case "pic_MaterialsPage":
                        if (MaterialsPage == null)
                        {
                            MaterialsPage = new MaterialsPage();
                        }
                        if (!se.ShowChildrenForm(pan_main, MaterialsPage))
                        {
                            pan_main.Controls.Add(MaterialsPage);
                            MaterialsPage.Dock = DockStyle.Fill;
                            FunctionLogic.InsertInfo(Session.GetUserValue.user_id, "MaterialsPage");
                        }
                        MaterialsPage.BringToFront();
                        break;

                }
            }
            catch
            {
            }

        }
	}
}
