/*
 * Shows a small progress window that, when the form loads, either imports the rows of a DataTable
 * as HG_Read_ReadInfo records or exports a DataTable to an .xls workbook, depending on opearType.
 * The caller sets dt, savePath and opearType before the form is shown, and ExcelExport_Load then
 * calls InportExcel for "import" or createExcel for "export". Import maps Chinese column headers
 * to record fields, fills defaults for absent columns, and saves each record through
 * readInfoLogic. Export writes a fixed 16-column sheet through MyXls. WriteExcel writes
 * tab-separated GB2312 text instead and is not called from Load. Each path shows the total in
 * label1 and per-row progress in lblTip, and closes the form once the success box returns OK.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Log;
using Calrivan.SQLServer.Logic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BrameTo.ReadManage.User_Controls
{
	public class ExcelExport : Form
	{
		/// <summary>
		/// Input table. Export reads it by English column names such as ReadNo, while import reads
		/// it by the Chinese headers used in the workbook.
		/// </summary>
		public DataTable dt;

		/// <summary>
		/// Target file for createExcel; any existing file at this path is deleted before the new
		/// one is saved.
		/// </summary>
		public string savePath = string.Empty;

		/// <summary>
		/// Compared case-sensitively with "export" and "import"; with the empty default or any
		/// other value, Load does nothing and the window stays open.
		/// </summary>
		public string opearType = string.Empty;

		private SystemLogger log = new SystemLogger();

		private HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();

		private IContainer components = null;

		private Label lblTip;

		private Label label1;

		public ExcelExport()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form is first shown, so the whole import or export runs on the UI
		/// thread inside the Load event.
		/// </summary>
		private void ExcelExport_Load(object sender, EventArgs e)
		{
			if (this.opearType.Equals("export"))
			{
				this.createExcel();
			}
			else
			{
				if (this.opearType.Equals("import"))
				{
					this.InportExcel(this.dt);
				}
			}
		}

		/// <summary>
		/// A column missing from dt gives a null lookup, so each flag records whether that header
		/// exists; absent columns fall back to per-field defaults below.
		/// </summary>
		public void InportExcel(DataTable dt)
		{
			try
			{
				this.label1.Text = "共有" + dt.Rows.Count + "条数据";
				bool hasReadNo = dt.Columns["档案编号"] != null;
				bool hasReadName = dt.Columns["档案名称"] != null;
				bool hasRollType = dt.Columns["卷分类ID"] != null;
				bool hasReadInfo = dt.Columns["工程信息"] != null;
				bool hasRollInfo = dt.Columns["卷册信息"] != null;
				bool hasRollFiles = dt.Columns["卷内文件"] != null;
				bool hasReadDescribe = dt.Columns["档案描述"] != null;
				bool hasReadType = dt.Columns["档案类型"] != null;
				bool hasReadSum = dt.Columns["入库数量"] != null;
				bool hasReadLendSum = dt.Columns["借出数量"] != null;
				bool hasReadScrappedSum = dt.Columns["销毁数量"] != null;
				bool hasReadState = dt.Columns["档案状态"] != null;
				bool hasInserAuthor = dt.Columns["录入用户ID"] != null;
				bool hasUpdateTime = dt.Columns["更新时间"] != null;
				bool hasInsertTime = dt.Columns["档案录入时间"] != null;
				List<HG_Read_ReadInfo> readInfos = new List<HG_Read_ReadInfo>();
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					HG_Read_ReadInfo hG_Read_ReadInfo = new HG_Read_ReadInfo();
					if (hasReadNo)
					{
						hG_Read_ReadInfo.ReadNo = dt.Rows[i]["档案编号"].ToString();
					}
					else
					{
						hG_Read_ReadInfo.ReadNo = "";
					}
					if (hasReadName)
					{
						hG_Read_ReadInfo.ReadName = dt.Rows[i]["档案名称"].ToString();
					}
					else
					{
						hG_Read_ReadInfo.ReadName = "未录入名称";
					}
					if (hasRollType)
					{
						// Convert.ToInt32 throws on a blank (DBNull) or non-numeric cell, so one
						// bad value in any numeric column sends the whole import to the catch
						// block.
						hG_Read_ReadInfo.RollType = Convert.ToInt32(dt.Rows[i]["卷分类ID"]);
					}
					else
					{
						hG_Read_ReadInfo.RollType = 0;
					}
					// These four text fields get no default and stay at whatever a new
					// HG_Read_ReadInfo holds when their column is absent.
					if (hasReadInfo)
					{
						hG_Read_ReadInfo.ReadInfo = dt.Rows[i]["工程信息"].ToString();
					}
					if (hasRollInfo)
					{
						hG_Read_ReadInfo.RollInfo = dt.Rows[i]["卷册信息"].ToString();
					}
					if (hasRollFiles)
					{
						hG_Read_ReadInfo.RollFiles = dt.Rows[i]["卷内文件"].ToString();
					}
					if (hasReadDescribe)
					{
						hG_Read_ReadInfo.ReadDescribe = dt.Rows[i]["档案描述"].ToString();
					}
					if (hasReadType)
					{
						hG_Read_ReadInfo.ReadType = dt.Rows[i]["档案类型"].ToString();
					}
					else
					{
						hG_Read_ReadInfo.ReadType = "电子";
					}
					if (hasReadSum)
					{
						hG_Read_ReadInfo.ReadSum = Convert.ToInt32(dt.Rows[i]["入库数量"]);
					}
					else
					{
						hG_Read_ReadInfo.ReadSum = 1;
					}
					if (hasReadLendSum)
					{
						hG_Read_ReadInfo.ReadLendSum = Convert.ToInt32(dt.Rows[i]["借出数量"]);
					}
					else
					{
						hG_Read_ReadInfo.ReadLendSum = 0;
					}
					if (hasReadScrappedSum)
					{
						hG_Read_ReadInfo.ReadScrappedSum = Convert.ToInt32(dt.Rows[i]["销毁数量"]);
					}
					else
					{
						hG_Read_ReadInfo.ReadScrappedSum = 0;
					}
					if (hasReadState)
					{
						hG_Read_ReadInfo.ReadState = Convert.ToInt32(dt.Rows[i]["档案状态"]);
					}
					else
					{
						hG_Read_ReadInfo.ReadState = 0;
					}
					if (hasInserAuthor)
					{
						hG_Read_ReadInfo.InserAuthor = Convert.ToInt32(dt.Rows[i]["录入用户ID"]);
					}
					else
					{
						// Without an author column, every imported record is credited to the user
						// in the current session.
						hG_Read_ReadInfo.InserAuthor = SQLServer.Session.Session.GetUserValue.user_id;
					}
					if (hasUpdateTime)
					{
						hG_Read_ReadInfo.UpdateTime = Convert.ToDateTime(dt.Rows[i]["更新时间"]);
					}
					else
					{
						// DateTime.Now is read separately for each row, so rows in one import can
						// carry slightly different times.
						hG_Read_ReadInfo.UpdateTime = DateTime.Now;
					}
					if (hasInsertTime)
					{
						hG_Read_ReadInfo.InsertTime = Convert.ToDateTime(dt.Rows[i]["档案录入时间"]);
					}
					else
					{
						hG_Read_ReadInfo.InsertTime = DateTime.Now;
					}
					// Every row is converted before any is added, so a bad cell on any row stops
					// the import before anything is written.
					readInfos.Add(hG_Read_ReadInfo);
				}
				// Records are saved one at a time; if AddReadInfo throws at row n, the rows before
				// n stay saved and the catch reports failure.
				for (int i = 0; i < readInfos.Count; i++)
				{
					this.readInfoLogic.AddReadInfo(readInfos[i]);
					// This loop does not call Application.DoEvents, so the label may not repaint
					// until the loop ends.
					this.lblTip.Text = "正在写入第" + (i + 1) + "条数据";
				}
				DialogResult dialogResult = MsgBox.Show(this, "提示", "导入Excel成功!", MessageBoxButtons.OK);
				if (dialogResult == DialogResult.OK)
				{
					base.Close();
				}
			}
			catch (Exception ex)
			{
				// On failure the full exception is logged to a fixed folder and the form stays
				// open.
				MsgBox.Show("提示", "操作失败!");
				this.log.WriterLog("C:\\HGLogInfo\\VDMRMLog", "Excel", ex.ToString());
			}
		}

		public void WriteExcel(DataTable dt, string path)
		{
			try
			{
				long count = (long)dt.Rows.Count;
				this.label1.Text = "共有" + count + "条数据。";
				// Blocks the UI thread for one second after the total is shown and before any
				// writing starts.
				Thread.Sleep(1000);
				// false means an existing file at path is overwritten rather than appended to.
				StreamWriter streamWriter = new StreamWriter(path, false, Encoding.GetEncoding("gb2312"));
				StringBuilder stringBuilder = new StringBuilder();
				// Each English column name is mapped to its Chinese header. An unknown name yields
				// an empty header but still gets a tab, so header and data columns stay aligned.
				// For example, columns ID, Foo, ReadNo give "ID\t\t档案编号\t".
				for (int i = 0; i < dt.Columns.Count; i++)
				{
					string columnName = dt.Columns[i].ColumnName.ToString();
					string headerName = string.Empty;
					if (columnName != null)
					{
						if (!(columnName == "ID"))
						{
							if (!(columnName == "ReadNo"))
							{
								if (!(columnName == "ReadName"))
								{
									if (!(columnName == "RollType"))
									{
										if (!(columnName == "ReadInfo"))
										{
											if (!(columnName == "RollInfo"))
											{
												if (!(columnName == "RollFiles"))
												{
													if (!(columnName == "ReadDescribe"))
													{
														if (!(columnName == "ReadType"))
														{
															if (!(columnName == "ReadSum"))
															{
																if (!(columnName == "ReadLendSum"))
																{
																	if (!(columnName == "ReadScrappedSum"))
																	{
																		if (!(columnName == "ReadState"))
																		{
																			if (!(columnName == "InserAuthor"))
																			{
																				if (!(columnName == "UpdateTime"))
																				{
																					if (columnName == "InsertTime")
																					{
																						headerName = "档案录入时间";
																					}
																				}
																				else
																				{
																					headerName = "更新时间";
																				}
																			}
																			else
																			{
																				headerName = "录入用户ID";
																			}
																		}
																		else
																		{
																			headerName = "档案状态";
																		}
																	}
																	else
																	{
																		headerName = "销毁数量";
																	}
																}
																else
																{
																	headerName = "借出数量";
																}
															}
															else
															{
																headerName = "入库数量";
															}
														}
														else
														{
															headerName = "档案类型";
														}
													}
													else
													{
														headerName = "档案描述";
													}
												}
												else
												{
													headerName = "卷内文件";
												}
											}
											else
											{
												headerName = "卷册信息";
											}
										}
										else
										{
											headerName = "工程信息";
										}
									}
									else
									{
										headerName = "卷分类ID";
									}
								}
								else
								{
									headerName = "档案名称";
								}
							}
							else
							{
								headerName = "档案编号";
							}
						}
						else
						{
							headerName = "ID";
						}
					}
					stringBuilder.Append(headerName + "\t");
				}
				stringBuilder.Append(Environment.NewLine);
				// Each data row ends with a trailing tab before the newline, matching the header
				// row.
				for (int j = 0; j < dt.Rows.Count; j++)
				{
					this.lblTip.Text = "正在写入第" + (j + 1) + "条数据";
					// Lets the form repaint lblTip while the loop runs on the UI thread.
					Application.DoEvents();
					for (int k = 0; k < dt.Columns.Count; k++)
					{
						stringBuilder.Append(dt.Rows[j][k].ToString() + "\t");
					}
					stringBuilder.Append(Environment.NewLine);
				}
				// The whole file is built in memory and written in one call.
				streamWriter.Write(stringBuilder.ToString());
				streamWriter.Flush();
				streamWriter.Close();
				DialogResult dialogResult = MsgBox.Show(this, "提示", "已经生成指定Excel文件!", MessageBoxButtons.OK);
				if (dialogResult == DialogResult.OK)
				{
					base.Close();
				}
			}
			catch (Exception ex)
			{
				// Only the message is shown. Nothing is logged, unlike the import path.
				MessageBox.Show(ex.Message);
			}
		}

		public void createExcel()
		{
			try
			{
				// Removes any previous file so the save below starts from a fresh workbook.
				if (File.Exists(this.savePath))
				{
					File.Delete(this.savePath);
				}
				org.in2bits.MyXls.XlsDocument xlsDocument = new org.in2bits.MyXls.XlsDocument();
				xlsDocument.FileName = this.savePath;
				org.in2bits.MyXls.Worksheet worksheet = xlsDocument.Workbook.Worksheets.AddNamed("Sheet1");
				org.in2bits.MyXls.ColumnInfo columnInfo = new org.in2bits.MyXls.ColumnInfo(xlsDocument, worksheet);
				columnInfo.Collapsed = true;
				worksheet.AddColumnInfo(columnInfo);
				org.in2bits.MyXls.Cells cells = worksheet.Cells;
				// MyXls cells are 1-based: row 1 holds the 16 headers, in the same order as the
				// value columns filled below.
				cells.Add(1, 1, "ID");
				cells.Add(1, 2, "档案编号");
				cells.Add(1, 3, "档案名称");
				cells.Add(1, 4, "卷分类ID");
				cells.Add(1, 5, "工程信息");
				cells.Add(1, 6, "卷册信息");
				cells.Add(1, 7, "卷内文件");
				cells.Add(1, 8, "档案描述");
				cells.Add(1, 9, "档案类型");
				cells.Add(1, 10, "入库数量");
				cells.Add(1, 11, "借出数量");
				cells.Add(1, 12, "销毁数量");
				cells.Add(1, 13, "档案状态");
				cells.Add(1, 14, "录入用户ID");
				cells.Add(1, 15, "更新时间");
				cells.Add(1, 16, "档案录入时间");
				// rowIndex starts at the header row and is incremented before each write, so the
				// first record lands on row 2. The progress text shows rowIndex - 1; for example,
				// the third record goes to row 4 and shows 第3条.
				int rowIndex = 1;
				// Select() with no filter returns every row. A missing column name among the 16
				// throws and falls through to the catch.
				DataRow[] rows = this.dt.Select();
				this.label1.Text = "共有" + rows.Length + "条数据。";
				foreach (DataRow dataRow in rows)
				{
					rowIndex++;
					// A DBNull value becomes an empty cell, and dates are written as text in the
					// current culture's format.
					cells.Add(rowIndex, 1, dataRow["ID"].ToString());
					cells.Add(rowIndex, 2, dataRow["ReadNo"].ToString());
					cells.Add(rowIndex, 3, dataRow["ReadName"].ToString());
					cells.Add(rowIndex, 4, dataRow["RollType"].ToString());
					cells.Add(rowIndex, 5, dataRow["ReadInfo"].ToString());
					cells.Add(rowIndex, 6, dataRow["RollInfo"].ToString());
					cells.Add(rowIndex, 7, dataRow["RollFiles"].ToString());
					cells.Add(rowIndex, 8, dataRow["ReadDescribe"].ToString());
					cells.Add(rowIndex, 9, dataRow["ReadType"].ToString());
					cells.Add(rowIndex, 10, dataRow["ReadSum"].ToString());
					cells.Add(rowIndex, 11, dataRow["ReadLendSum"].ToString());
					cells.Add(rowIndex, 12, dataRow["ReadScrappedSum"].ToString());
					cells.Add(rowIndex, 13, dataRow["ReadState"].ToString());
					cells.Add(rowIndex, 14, dataRow["InserAuthor"].ToString());
					cells.Add(rowIndex, 15, dataRow["UpdateTime"].ToString());
					cells.Add(rowIndex, 16, dataRow["InsertTime"].ToString());
					this.lblTip.Text = "正在写入第" + (rowIndex - 1) + "条数据";
				}
				// Writes the workbook to the FileName set above.
				xlsDocument.Save();
				DialogResult dialogResult = MsgBox.Show(this, "提示", "导出[" + Path.GetFileName(this.savePath) + "]成功", MessageBoxButtons.OK);
				if (dialogResult == DialogResult.OK)
				{
					base.Close();
				}
			}
			catch (Exception)
			{
				// Any exception, including a missing column or an IO error, produces this same
				// message about Office and write permission.
				MsgBox.Show(this, "请确认是否已安装Office2003及以上版本及Excel有落地权限");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// label1, at the top, shows the total and lblTip, below it, shows progress; the Load
		/// handler that starts the work is attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTip = new Label();
			this.label1 = new Label();
			base.SuspendLayout();
			this.lblTip.AutoSize = true;
			this.lblTip.Location = new Point(84, 37);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new Size(41, 12);
			this.lblTip.TabIndex = 0;
			this.lblTip.Text = "label1";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(84, 16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "label1";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(336, 91);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.lblTip);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ExcelExport";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ExcelExport";
			base.Load += new EventHandler(this.ExcelExport_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
