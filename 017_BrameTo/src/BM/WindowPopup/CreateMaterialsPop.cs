/*
 * Base selection popup. A subclass fills dt and titleName in LoadData, the Load handler binds the
 * data and relabels the columns, and a double-click hands the current row to Pick and closes the
 * form. The default Pick copies the columns named in backName into the shared material info table,
 * which is emptied on every load so stale values do not remain. Subclasses override Pick to write
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Enumerate;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 选择窗体：列出 dt，双击一行时把 backName 中各列的值放入 CreateMaterialsItem.ht_MaterialInfo
    /// </summary>
    public class CreateMaterialsPop : BasicForm1
    {
        /// <summary>
        /// 窗体标题
        /// </summary>
        public string titleName = "";
        /// <summary>
        /// 可选的数据
        /// </summary>
        public DataTable dt;
        /// <summary>
        /// 选中后传回的列名
        /// </summary>
        public List<string> backName = new List<string>();
        protected DataGridView grd_Pop = new DataGridView();

        public CreateMaterialsPop()
        {
            Size = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            grd_Pop.Dock = DockStyle.Fill;
            grd_Pop.ReadOnly = true;
            grd_Pop.AllowUserToAddRows = false;
            grd_Pop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd_Pop.CellDoubleClick += grd_Pop_CellDoubleClick;
            Controls.Add(grd_Pop);
            Load += CreateMaterialsPop_Load;
        }

        /// <summary>
        /// 显示前取数据
        /// </summary>
        protected virtual void LoadData()
        {
        }

        private void CreateMaterialsPop_Load(object sender, EventArgs e)
        {
            // LoadData must run first because the title, the binding and the header lookup all use
            // what it sets.
            LoadData();
            Text = titleName;
            CreateMaterialsItem.initialize();
            CreateMaterialsItem.ht_MaterialInfo.Clear();
            grd_Pop.DataSource = dt;
            foreach (DataGridViewColumn col in grd_Pop.Columns)
            {
                // Columns with no caption entry keep their own names as headers.
                if (CreateMaterialsItem.ht_CreateMaterialPop[col.Name] != null)
                    col.HeaderText = CreateMaterialsItem.ht_CreateMaterialPop[col.Name].ToString();
            }
        }

        /// <summary>
        /// 传回所选行
        /// </summary>
        protected virtual void Pick(DataRow row)
        {
            // A name in backName that is not a column of dt makes the row indexer throw.
            foreach (string name in backName)
                CreateMaterialsItem.ht_MaterialInfo[name] = row[name];
        }

        private void grd_Pop_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grd_Pop.CurrentRow == null)
                return;
            // Rows bound from a DataTable come as DataRowView, which is how the underlying DataRow
            // is reached.
            Pick(((DataRowView)grd_Pop.CurrentRow.DataBoundItem).Row);
            Close();
        }
    }
}
