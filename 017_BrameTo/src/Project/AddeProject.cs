/*
 * A dialog that adds a child node under the project whose id the caller stores in pid. On OK it
 * checks the name, reads the parent row, and fills PjEntity from the parent's fields, the chosen
 * dates and the description. It then inserts the entity and closes; Cancel only closes. pid must
 * hold an integer id before OK is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
namespace BrameTo.Project
{
	public class AddeProject : Form
	{
		private IContainer components;
		private BrameTo.BasicTextBox PName;
		/// <summary>
		/// One entity is created per form and refilled on each OK click.
		/// </summary>
		private Calrivan.SQLServer.Entity.HG_PJ_ProjectEntity PjEntity =new HG_PJ_ProjectEntity();
		private Calrivan.SQLServer.Logic.HG_PJ_TypeLogic TypeLogic=new HG_PJ_TypeLogic();
		private Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic PjLogic=new HG_PJ_ProjectLogic();
        private Calrivan.SQLServer.Logic.HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
		/// <summary>
		/// 节点id
		/// </summary>
		public string pid="";
		private System.Windows.Forms.Label P_name;
		private System.Windows.Forms.DateTimePicker Pstar;
		private System.Windows.Forms.DateTimePicker Pend;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private BrameTo.BasicButton basicButton1;
		private BrameTo.BasicButton basicButton2;
		private System.Windows.Forms.Label label5;
		private BrameTo.BasicTextBox P_about;
		
		public AddeProject()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			BindCombo();
		}
		private void BindCombo()
		{
		}
		private void basicButton2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void basicButton1_Click(object sender, System.EventArgs e)
		{
			if(PName.Texts!="")
			{
				// Zero rows means the name is not yet used for pid; any other count shows the
				// duplicate message.
				if(PjLogic.GetProjectName1(PName.Texts,pid).Rows.Count==0)
				{
					//添加项目
					System.Data.DataTable dt=PjLogic.GetProject(pid);
					PjEntity.ProjectName=this.PName.Texts;

					// The parent data comes from the first row, so GetProject(pid) must return at
					// least one row.
					PjEntity.ProjectNumer= dt.Rows[0]["ProjectNumer"].ToString();
					PjEntity.Project_userid=int.Parse(dt.Rows[0]["Project_userid"].ToString());
					PjEntity.Project_StarTime=System.DateTime.Parse(Pstar.Text);
					PjEntity.Project_overTime=System.DateTime.Parse(Pend.Text);
					PjEntity.Project_parentid=int.Parse(pid);
					PjEntity.ProjectDepart=int.Parse(dt.Rows[0]["ProjectDepart"].ToString());
					PjEntity.ProjectTypeID=int.Parse(dt.Rows[0]["ProjectTypeID"].ToString());
					//上一级的项目目
					int count=PjLogic.GetProjectMX2(dt.Rows[0]["ProjectID"].ToString()).Rows.Count;
					// The position is one more than the number of rows GetProjectMX2 returns for
					// the parent's ProjectID.
					PjEntity.Project_Space=count+1;
					//项目分配
					PjEntity.Project_IF=1;
					// The duration counts both end days: a start on the 1st and an end on the 10th
					// give 10, and the same day gives 1. An end before the start gives 0 or less,
					// which is rejected below.
					PjEntity.Project_load=System.DateTime.Parse(Pend.Text).Subtract(System.DateTime.Parse(Pstar.Text)).Days+1;
					if(PjEntity.Project_load<=0)
					{
						MsgBox.Show("计划完成时间不能早于计划开始时间");
						return;
					}
					//完成状态 负数滞后，正数计划提前
					PjEntity.Project_variation=System.DateTime.Now.Subtract(PjEntity.Project_overTime).Days*100/PjEntity.Project_load;
					PjEntity.Project_Done=0;
					PjEntity.Project_about=this.P_about.Texts;
					PjEntity.Project_Level="未启动";
					PjEntity.Project_prece=int.Parse(dt.Rows[0]["Project_prece"].ToString());//上级工作量
					this.PjLogic.InsertCommand(PjEntity);

					MsgBox.Show("新建成功!");
					this.Close();
				}
				else
				{
					MsgBox.Show("节点名称不能重复");
				}
			}
			else
			{
				MsgBox.Show("节点名称不能为空");
			}
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// This wires the OK button to basicButton1_Click and the Cancel button to
		/// basicButton2_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.P_name = new System.Windows.Forms.Label();
			this.Pstar = new System.Windows.Forms.DateTimePicker();
			this.Pend = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.P_about = new BrameTo.BasicTextBox();
			this.basicButton2 = new BrameTo.BasicButton();
			this.basicButton1 = new BrameTo.BasicButton();
			this.PName = new BrameTo.BasicTextBox();
			this.SuspendLayout();
			// 
			// P_name
			// 
			this.P_name.AutoSize = true;
			this.P_name.Location = new System.Drawing.Point(21, 27);
			this.P_name.Name = "P_name";
			this.P_name.Size = new System.Drawing.Size(77, 12);
			this.P_name.TabIndex = 1;
			this.P_name.Text = "* 节点名称：";
			// 
			// Pstar
			// 
			this.Pstar.Location = new System.Drawing.Point(114, 59);
			this.Pstar.Name = "Pstar";
			this.Pstar.Size = new System.Drawing.Size(186, 21);
			this.Pstar.TabIndex = 6;
			// 
			// Pend
			// 
			this.Pend.Location = new System.Drawing.Point(403, 59);
			this.Pend.Name = "Pend";
			this.Pend.Size = new System.Drawing.Size(209, 21);
			this.Pend.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "* 计划开始时间";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(305, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 12);
			this.label2.TabIndex = 9;
			this.label2.Text = "* 计划完成时间";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(17, 103);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 15;
			this.label5.Text = "项目说明：";
			// 
			// P_about
			// 
			this.P_about.BackColor = System.Drawing.Color.Transparent;
			this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.P_about.IfWordWrap = false;
			this.P_about.IsPass = false;
			this.P_about.Location = new System.Drawing.Point(114, 95);
			this.P_about.Multi = true;
			this.P_about.Name = "P_about";
			this.P_about.ReadOn = false;
			this.P_about.Size = new System.Drawing.Size(498, 54);
			this.P_about.TabIndex = 16;
			this.P_about.Texts = "";
			// 
			// basicButton2
			// 
			this.basicButton2.BackColor = System.Drawing.Color.Transparent;
			this.basicButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
			this.basicButton2.Location = new System.Drawing.Point(525, 181);
			this.basicButton2.Name = "basicButton2";
			this.basicButton2.Size = new System.Drawing.Size(69, 21);
			this.basicButton2.TabIndex = 11;
			this.basicButton2.Texts = "取消";
			this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
			// 
			// basicButton1
			// 
			this.basicButton1.BackColor = System.Drawing.Color.Transparent;
			this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
			this.basicButton1.Location = new System.Drawing.Point(403, 181);
			this.basicButton1.Name = "basicButton1";
			this.basicButton1.Size = new System.Drawing.Size(69, 21);
			this.basicButton1.TabIndex = 10;
			this.basicButton1.Texts = "确定";
			this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
			// 
			// PName
			// 
			this.PName.BackColor = System.Drawing.Color.Transparent;
			this.PName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.PName.IfWordWrap = false;
			this.PName.IsPass = false;
			this.PName.Location = new System.Drawing.Point(114, 23);
			this.PName.Multi = false;
			this.PName.Name = "PName";
			this.PName.ReadOn = false;
			this.PName.Size = new System.Drawing.Size(186, 22);
			this.PName.TabIndex = 0;
			this.PName.Texts = "";
			// 
			// AddeProject
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(628, 230);
			this.Controls.Add(this.P_about);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.basicButton2);
			this.Controls.Add(this.basicButton1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Pend);
			this.Controls.Add(this.Pstar);
			this.Controls.Add(this.P_name);
			this.Controls.Add(this.PName);
			this.Name = "AddeProject";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "新建项目";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
