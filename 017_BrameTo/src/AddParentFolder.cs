/*
 * Dialog that lets the user pick a folder from a tree of local drives and hands it back through
 * parentfolder. The tree is filled on load by disktree, and each node's subfolders are fetched
 * just before it expands; selecting a node looks up a path by the node's Name through folderLogic.
 * OK and Cancel close the form with the DialogResult their buttons got in the constructor, so a
 * caller checks for OK before reading parentfolder.
 */
using System;
using System.Windows.Forms;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Logic;

namespace BrameTo {
	/// <summary>
	/// 新增快速路径窗口
	/// </summary>
	public partial class AddParentFolder : BasicForm1 {
		HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
		private DiskDatatable disktree = new DiskDatatable();
		HG_MappingInfoLogic mappServer = new HG_MappingInfoLogic();
		HGActiveXLibrary.Msync.HG_ConnectEdit addConnection = new HGActiveXLibrary.Msync.HG_ConnectEdit();
	

		
		private string _parentfolder;

		public AddParentFolder() {
			InitializeComponent();
			// The designer leaves both buttons at None; setting them here gives the click handlers
			// a result to copy onto the form.
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		public string parentfolder {
			get { return _parentfolder; }
			set { _parentfolder = value; }
		}

		/// <summary>
		/// 窗体装载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AddParentFolder_Load(object sender, EventArgs e) {			
			//初始化本地磁盘
			DISKBINDINT();
		}
		/// <summary>
		/// 绑定节点
		/// </summary>
		private void DISKBINDINT() {
			try {
				// Any failure while listing drives is swallowed, leaving the tree empty.
				disktree.SelectDrivers1(folderTree);
			} catch { }
		}
		/// <summary>
		/// 节点打开事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void folderTree_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
		    TreeNode node = e.Node;
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			try {
				try {
					// Subfolders are loaded per node on expansion, using the current session user
					// id.
					disktree.GetSubDirs(this.folderTree, node, e, SQLServer.Session.Session.GetUserValue.user_id);
				} catch (Exception ex) {
					MsgBox.Show(this, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// Cancelling keeps the node collapsed after a load error.
					e.Cancel = true;
				}
			}
			finally {
				// Restores the cursor even when loading fails.
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// 点击节点
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void folderTree_AfterSelect(object sender, TreeViewEventArgs e) {
			if (folderTree.SelectedNode != null) {				
				// Overwritten on each selection, so the last selected node wins; with no selection
				// parentfolder stays null.
				parentfolder = folderLogic.SelectFolderDirverPathbyPath(folderTree.SelectedNode.Name);
			}
		}
		/// <summary>
		/// 确定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e) {
            DialogResult = btnOK.DialogResult;
			this.Close();
		}
		/// <summary>
		/// 取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = btnCancel.DialogResult;
			this.Close();
		}
	}
}
