using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.BM.User_Controls
{
    partial class BM_BillOfMaterialInfo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BM_BillOfMaterialInfo));
            this.pic_ErpInterface = new BasicPictureBox();
            this.pic_DesignPage = new BasicPictureBox();
            this.pic_DataBase = new BasicPictureBox();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_top = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ErpInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DesignPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DataBase)).BeginInit();
            this.pan_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic_ErpInterface
            // 
            this.pic_ErpInterface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_ErpInterface.BackgroundImage")));
            this.pic_ErpInterface.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_ErpInterface.IfClick = false;
            this.pic_ErpInterface.Location = new System.Drawing.Point(172, 0);
            this.pic_ErpInterface.Name = "pic_ErpInterface";
            this.pic_ErpInterface.Size = new System.Drawing.Size(86, 26);
            this.pic_ErpInterface.TabIndex = 3;
            this.pic_ErpInterface.TabStop = false;
            this.pic_ErpInterface.Texts = "ERP接口";
            this.pic_ErpInterface.MouseLeave += new System.EventHandler(this.pic_ErpInterface_MouseLeave);
            this.pic_ErpInterface.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_ErpInterface_MouseDown);
            this.pic_ErpInterface.MouseEnter += new System.EventHandler(this.pic_ErpInterface_MouseEnter);
            // 
            // pic_DesignPage
            // 
            this.pic_DesignPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_DesignPage.BackgroundImage")));
            this.pic_DesignPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_DesignPage.IfClick = false;
            this.pic_DesignPage.Location = new System.Drawing.Point(0, 0);
            this.pic_DesignPage.Name = "pic_DesignPage";
            this.pic_DesignPage.Size = new System.Drawing.Size(86, 26);
            this.pic_DesignPage.TabIndex = 1;
            this.pic_DesignPage.TabStop = false;
            this.pic_DesignPage.Texts = "物料清单";
            this.pic_DesignPage.MouseLeave += new System.EventHandler(this.pic_DesignPage_MouseLeave);
            this.pic_DesignPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_DesignPage_MouseDown);
            this.pic_DesignPage.MouseEnter += new System.EventHandler(this.pic_DesignPage_MouseEnter);
            // 
            // pic_DataBase
            // 
            this.pic_DataBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_DataBase.BackgroundImage")));
            this.pic_DataBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_DataBase.IfClick = false;
            this.pic_DataBase.Location = new System.Drawing.Point(86, 0);
            this.pic_DataBase.Name = "pic_DataBase";
            this.pic_DataBase.Size = new System.Drawing.Size(86, 26);
            this.pic_DataBase.TabIndex = 2;
            this.pic_DataBase.TabStop = false;
            this.pic_DataBase.Texts = "基础数据";
            this.pic_DataBase.MouseLeave += new System.EventHandler(this.pic_DataBase_MouseLeave);
            this.pic_DataBase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_DataBase_MouseDown);
            this.pic_DataBase.MouseEnter += new System.EventHandler(this.pic_DataBase_MouseEnter);
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(772, 432);
            this.pan_main.TabIndex = 5;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_ErpInterface);
            this.pan_top.Controls.Add(this.pic_DataBase);
            this.pan_top.Controls.Add(this.pic_DesignPage);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(772, 26);
            this.pan_top.TabIndex = 4;
            // 
            // BM_BillOfMaterialInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Name = "BM_BillOfMaterialInfo";
            this.Size = new System.Drawing.Size(772, 458);
            this.Load += new System.EventHandler(this.BM_BillOfMaterialInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_ErpInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DesignPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DataBase)).EndInit();
            this.pan_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public Panel pan_main;
        private Panel pan_top;
        public BasicPictureBox pic_ErpInterface;
        public BasicPictureBox pic_DesignPage;
        public BasicPictureBox pic_DataBase;


        #endregion
    }
}
