/*
 * Shows the permission records for a department or user picked from an organization tree, one page
 * at a time. On load the tree is filled from the department and user logic classes. A mouse press
 * on a selected node makes BindGrd query that node's permissions, turn each perm_code string into
 * tick or cross images, and store the result in dtInfo. InitDataSet and LoadData then copy one
 * page of dtInfo into the grid, and the pager buttons and page-size box move through it. The
 * locate button hands the chosen row's path to the main form's document tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;

namespace BrameTo.Log.User_Controls
{
    public partial class PermList : UserControl
    {
        public PermList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data-access objects shared by the tree binding, the grid binding and icon lookup; they
        /// are created with the control.
        /// </summary>
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        HG_tl_ChatrecordLogic histalk = new HG_tl_ChatrecordLogic();
        HG_tl_userDeptLogic tlUserDept = new HG_tl_userDeptLogic();
        HG_dms_PermLogic PermLogic = new HG_dms_PermLogic();
        DiskDatatable disktada = new DiskDatatable();

        /// <summary>
        /// Model behind tree_Users; each TreeBind call replaces it, so nodes from an earlier bind
        /// are dropped.
        /// </summary>
        HG.Controls.SelectTree.TreeModel _model;
        Font _childFont;
        /// <summary>
        /// Full permission list for the current tree selection after bad perm_code rows are
        /// removed; pages shown in the grid are copies taken from it.
        /// </summary>
        DataTable dtInfo = new DataTable();

        private void PermList_Load(object sender, EventArgs e)
        {
            TreeBind();
        }

        #region 对树的操作

        /// <summary>
        /// Builds the whole tree in one pass: top-level departments come from parent id "0", and
        /// each gets its sub-departments and users before it is added to the model, all inside
        /// BeginUpdate/EndUpdate.
        /// </summary>
        private void TreeBind()
        {
            _model = new HG.Controls.SelectTree.TreeModel();
            _childFont = new Font(tree_Users.Font.FontFamily, 18, FontStyle.Bold);
            tree_Users.Model = _model;

            tree_Users.BeginUpdate();

            DataTable departments = new DataTable();
            departments = deptLogic.SelectCommandDeptInfo("0");

            for (int i = 0; i < departments.Rows.Count; i++)
            {
                HG.Controls.SelectTree.Node departNode = new HG.Controls.SelectTree.Node();
                departNode.Text = departments.Rows[i]["dept_name"].ToString();
                // Every node's Tag holds this hashtable; BindGrd switches on the "tpye" key and
                // passes "id" to the permission query.
                Hashtable departHash = new Hashtable();
                departHash["tpye"] = "dept";
                departHash["id"] = departments.Rows[i]["dept_id"].ToString();
                departHash["loginname"] = "dept";
                departNode.Tag = departHash;
                departNode.Icon = global::BrameTo.Properties.Resources.house;
                BindDepartSonNode(departNode);
                BindDepartUser(departNode);
                _model.Nodes.Add(departNode);
            }

            tree_Users.EndUpdate();
        }

        /// <summary>
        /// Recurses depth-first through the department hierarchy. Each child is attached to its
        /// parent before its own sub-departments and users are bound, so under any department its
        /// sub-departments come before its users.
        /// </summary>
        private void BindDepartSonNode(HG.Controls.SelectTree.Node parent)
        {
            DataTable departments = new DataTable();
            departments = deptLogic.SelectCommandDeptInfo(((Hashtable)parent.Tag)["id"].ToString());

            for (int i = 0; i < departments.Rows.Count; i++)
            {
                HG.Controls.SelectTree.Node node = new HG.Controls.SelectTree.Node();
                node.Text = departments.Rows[i]["dept_name"].ToString();
                Hashtable departHash = new Hashtable();
                departHash["tpye"] = "dept";
                departHash["id"] = departments.Rows[i]["dept_id"].ToString();
                departHash["loginname"] = "dept";
                node.Tag = departHash;
                node.Icon = global::BrameTo.Properties.Resources.house;
                parent.Nodes.Add(node);
                BindDepartSonNode(node);
                BindDepartUser(node);
            }
        }


        /// <summary>
        /// Adds one leaf per user of the department. The id is parsed with int.Parse, so a
        /// non-numeric department id throws here and stops the tree build.
        /// </summary>
        private void BindDepartUser(HG.Controls.SelectTree.Node node)
        {
            DataTable user = new DataTable();
            user = userDeptLogic.SelectCommandUserInfo((int.Parse(((Hashtable)node.Tag)["id"].ToString())));
            for (int j = 0; j < user.Rows.Count; j++)
            {
                HG.Controls.SelectTree.Node userNode = new HG.Controls.SelectTree.Node();
                userNode.Text = user.Rows[j]["user_realName"].ToString();
                userNode.Icon = global::BrameTo.Properties.Resources.status_online;
                Hashtable departHash = new Hashtable();
                departHash["tpye"] = "user";
                departHash["id"] = user.Rows[j]["user_id"].ToString();
                departHash["loginname"] = user.Rows[j]["user_loginName"].ToString();
                userNode.Tag = departHash;
                node.Nodes.Add(userNode);
            }
        }

        #endregion

        /// <summary>
        /// Any mouse press on the tree reloads the grid as long as some node is selected.
        /// </summary>
        private void tree_Users_MouseDown(object sender, MouseEventArgs e)
        {
            if (tree_Users.SelectedNode != null)
            {
                BindGrd();
            }
        }


        #region 分页相关操作

        /// <summary>
        /// Pager state shared by InitDataSet, LoadData and PageList_Click. nCurrent is the row
        /// index where the next page copy starts.
        /// </summary>
        int pageSize;//每页显示条数
        int nMax;//最大记录数
        int pageCount;//总页数
        int pageCurrent;//当前页数
        int nCurrent;//已经加载记录

        /// <summary>
        /// Resets paging for the current dtInfo. An unparsable or non-positive page size becomes 20
        /// and is written back to the box. The page count is rounded up: 53 rows at 25 per page
        /// gives 53/25 = 2 with remainder 3, so 3 pages. Paging always restarts at page 1.
        /// </summary>
        private void InitDataSet()
        {
            int temp = 0;
            try
            {
                temp = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                temp = 20;
                txtPage.Text = temp.ToString();
            }
            if (temp <= 0)
            {
                temp = 20;
                txtPage.Text = temp.ToString();
            }
            pageSize = temp;
            nMax = dtInfo.Rows.Count;

            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }

        /// <summary>
        /// Copies rows [nCurrent, end) of dtInfo into a table with the same schema and binds it.
        /// With 53 rows, 25 per page, on page 3: end = nMax = 53 and start = 50, so 3 rows are
        /// shown. On page 1: end = 25 and start = 0.
        /// </summary>
        private void LoadData()
        {
            int start = 0, end = 0;
            DataTable dt = dtInfo.Clone();
            if (pageCurrent == pageCount)
            {
                end = nMax;
            }
            else
            {
                end = pageSize * pageCurrent;
            }
            start = nCurrent;
            lblCount.Text = "/" + pageCount.ToString();
            txtNum.Text = Convert.ToString(pageCurrent);
            // With an empty list pageCount is 0, so the label reads "/0" while the box shows 1.
            // The guard keeps the loop from indexing into no rows.
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = start; i < end; i++)
                {
                    dt.ImportRow(dtInfo.Rows[i]);
                    // After the loop nCurrent equals end. The pager buttons set it again before
                    // every reload, so it does not drift.
                    nCurrent++;
                }
            }
            grdPemList.AutoGenerateColumns = false;
            grdPemList.DataSource = dt;
        }

        /// <summary>
        /// Key code 13 is Enter. Pressing it applies the typed page size and jumps back to page 1.
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                InitDataSet();
            }
        }

        /// <summary>
        /// All four pager buttons share this handler and are told apart by control Name, so
        /// renaming a button breaks its branch. Each branch sets pageCurrent and then the start row
        /// as pageSize * (pageCurrent - 1).
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton tm = ((ToolStripButton)sender);
            if (tm.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (tm.Name == "btnPrevious")
            {
                // Stepping before page 1 is undone, a message is shown, and the method returns
                // without reloading, so the grid stays as it was.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                else
                {
                    nCurrent = pageSize * (pageCurrent - 1);
                }
            }
            else if (tm.Name == "btnNext")
            {
                // Stepping past pageCount is undone the same way. With 3 pages, pressing Next on
                // page 3 makes it 4, then back to 3, shows the message and returns.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                else
                {
                    nCurrent = pageSize * (pageCurrent - 1);
                }
            }
            else if (tm.Name == "btnLast")
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }

        #endregion

        /// <summary>
        /// Loads permissions for the selected department or user, adds display-only image columns,
        /// fills them row by row, drops rows it cannot decode, and restarts the pager. The locate
        /// button is disabled until a row is clicked again.
        /// </summary>
        private void BindGrd()
        {
            List<int> nodelst = new List<int>();
            btnLocation.Enabled = false;
            DataTable dtlist = new DataTable();
            // The selected tree item's Tag is read as a model Node, and that node's Tag as the
            // hashtable built during tree binding.
            HG.Controls.SelectTree.Node selectedNode = (HG.Controls.SelectTree.Node)tree_Users.SelectedNode.Tag;
            Hashtable departHash = (Hashtable)selectedNode.Tag;
            // If the key is neither "user" nor "dept", dtlist stays a new empty table. Its later
            // lookups of columns such as "path" would then fail on any row, but with no rows there
            // are none to read.
            switch (departHash["tpye"].ToString())
            {
                case "user":
                    dtlist = PermLogic.SelectPermByUserId(departHash["id"].ToString());
                    break;
                case "dept":
                    dtlist = PermLogic.SelectPermByDeptId(departHash["id"].ToString());
                    break;
            }

            // These added column names are the DataPropertyName values the grid's image columns
            // bind to. Renaming one here leaves its grid column empty.
            DataColumn clm = new DataColumn("image", typeof(Icon));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("permmemberType", typeof(Image));
            dtlist.Columns.Add(clm);


            clm = new DataColumn("ExternalPreview", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("InternalPreview", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("DownLoad", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("upload", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("del", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("Write", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("Rad", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("Only", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("Rename", typeof(Image));
            dtlist.Columns.Add(clm);

            clm = new DataColumn("SetPerm", typeof(Image));
            dtlist.Columns.Add(clm);

            for (int i = 0; i < dtlist.Rows.Count; i++)
            {
                Icon icon = null;
                // A path that exists as a file or directory gets the icon from the disk helper.
                // Any other path gets a placeholder icon made from a resource image at its own
                // width.
                if (System.IO.File.Exists(dtlist.Rows[i]["path"].ToString()) || System.IO.Directory.Exists(dtlist.Rows[i]["path"].ToString()))
                {
                    icon = disktada.SetIcon(grdPemList, dtlist.Rows[i]["path"].ToString());
                }
                else
                {
                    icon = MakeIcon(Properties.Resources._null, Properties.Resources._null.Width, true);
                }
                dtlist.Rows[i]["image"] = icon;

                // Member type codes "0" to "3" each pick an icon read from the Resources folder
                // under the startup path. Any other value leaves the cell null.
                switch (dtlist.Rows[i]["perm_memberType"].ToString())
                {
                    case "0":
                        dtlist.Rows[i]["permmemberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\user.png");
                        break;
                    case "1":
                        dtlist.Rows[i]["permmemberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\group.png");
                        break;
                    case "2":
                        dtlist.Rows[i]["permmemberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\status_invisible.png");
                        break;
                    case "3":
                        dtlist.Rows[i]["permmemberType"] = Image.FromFile(Application.StartupPath + "\\Resources\\folder_user.png");
                        break;
                }


                // Only 10-character codes are decoded. Index 8 drives the read-only column, 7
                // write, 6 delete, 5 upload, 4 download, 1 rename and 0 grant. A "1" shows a tick
                // and anything else a cross. For "1000000010", grant and read-only are ticks and
                // the rest are crosses.
                string str = dtlist.Rows[i]["perm_code"].ToString();
                if (str.Length == 10)
                {
                    if (str.Substring(8, 1) == "1")
                        dtlist.Rows[i]["Rad"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                    else
                        dtlist.Rows[i]["Rad"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");

                    if (str.Substring(7, 1) == "1")
                        dtlist.Rows[i]["Write"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                    else
                        dtlist.Rows[i]["Write"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");

                    if (str.Substring(6, 1) == "1")
                        dtlist.Rows[i]["del"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                    else
                        dtlist.Rows[i]["del"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");

                    if (str.Substring(5, 1) == "1")
                        dtlist.Rows[i]["upload"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                    else
                        dtlist.Rows[i]["upload"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");

                    if (str.Substring(4, 1) == "1")
                        dtlist.Rows[i]["DownLoad"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                    else
                        dtlist.Rows[i]["DownLoad"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");

                    if (str.Substring(1, 1) == "1")
                        dtlist.Rows[i]["Rename"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                    else
                        dtlist.Rows[i]["Rename"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");

                    if (str.Substring(0, 1) == "1")
                        dtlist.Rows[i]["SetPerm"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_tick.png");
                    else
                        dtlist.Rows[i]["SetPerm"] = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_cross.png");
                }
                else
                {
                    // Rows with a code of any other length are noted by index and removed after
                    // the loop, so the row collection is not changed while it is being walked.
                    nodelst.Add(i);
                }
            }

            for (int i = 0; i < nodelst.Count; i++)
            {
                dtlist.Rows[nodelst[i]].Delete();
            }
            // AcceptChanges commits the deletions, so the rows marked deleted leave the table
            // before it is counted for paging.
            dtlist.AcceptChanges();


            grdPemList.AutoGenerateColumns = false;
            // The grid is cleared and the pager is rebuilt from the new list, even when it is empty.
            grdPemList.DataSource = null;
            dtInfo = dtlist;
            InitDataSet();
        }

        //转化
        private Icon MakeIcon(Image img, int size, bool keepAspectRatio)
        {
            Bitmap canvas = new Bitmap(size, size);
            Graphics g = Graphics.FromImage(canvas);

            int x, y, w, h;
            if (keepAspectRatio == false || img.Height == img.Width)
            {
                x = y = 0;
                w = h = size;
            }
            else
            {
                float r = (float)(img.Width) / (float)(img.Height);
                if (r > 1)
                {
                    w = size;
                    h = (int)(size / r);
                    x = 0;
                    y = (size - h) / 2;
                }
                else
                {
                    w = (int)(size * r);
                    h = size;
                    y = 0;
                    x = (size - w) / 2;
                }
            }
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(img, x, y, w, h);
            g.Flush();
            g.Dispose();
            // GetHicon creates an unmanaged icon handle. The Icon is cloned first and only then is
            // the handle destroyed and the bitmap disposed, so the returned icon does not depend
            // on either.
            IntPtr hIcon = canvas.GetHicon();
            Icon icon = (Icon)Icon.FromHandle(hIcon).Clone();
            DestroyIcon(hIcon);
            canvas.Dispose();
            return icon;

        }

        /// <summary>
        /// Win32 call that frees the handle created by GetHicon in MakeIcon.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr handle);

        /// <summary>
        /// Runs after every page bind and clears the selection on the first row, so a new page
        /// opens with no row selected.
        /// </summary>
        private void grdPemList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdPemList.Rows.Count > 0)
            {
                grdPemList.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Only clicks on data rows enable locate; header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void grdPemList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnLocation.Enabled = true;
            }
        }

        /// <summary>
        /// Takes the hidden path column of the current row and makes the main window show its
        /// document view with that path located in the tree. If the hosting form is not
        /// HGMainInterface, the as-casts give null and the first member access throws.
        /// </summary>
        private void btnLocation_Click(object sender, EventArgs e)
        {
            if (grdPemList.CurrentCell != null && grdPemList.CurrentCell.RowIndex >= 0)
            {
                string fullpath = grdPemList.Rows[grdPemList.CurrentCell.RowIndex].Cells["clpath"].Value.ToString();
                (Parent.FindForm() as HGMainInterface).SelectModel = "doc";
                (Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
                (Parent.FindForm() as HGMainInterface).pic_logimg.BackgroundImage = null;
                (Parent.FindForm() as HGMainInterface).main.BringToFront();
                (Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(fullpath);
            }
        }
    }
}
