/*
 * Shows the material management view: a multi-select tree of inventory classes on the left, and a
 * strip of three picture-box tabs above a content panel. Load builds the tree, then shows the tab
 * named by selectList. Selecting a tree node stores its cInvCCode and reloads the current tab. The
 * tab mouse handlers swap background images, and MouseDown records the pressed tab's Name for the
 * shared Click handler to pass on to TabClick, which docks a cached child view for that tab.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using System . Data ;
using System . Drawing ;
using System . Text ;
using System . Windows . Forms ;
using BrameTo . BM . BM_Tree . BaseDataTree . MaterialClassification ;
namespace BrameTo . BM . User_Controls . BaseData
{
	/// <summary>  
	/// 物料管理
	/// </summary>
	public partial class Materials : UserControl
	{
		Calrivan.SQLServer.Logic.InventoryLogic inventoryLogic =
		new Calrivan.SQLServer.Logic.InventoryLogic();
		Calrivan.SQLServer.Logic.InventoryClassLogic _bmInClass =
		new Calrivan.SQLServer.Logic.InventoryClassLogic();
		/// <summary>
		/// Class code of the tree node selected last. It is empty when nothing is selected or the
		/// node could not be read, and it is handed to the list view on each load.
		/// </summary>
		string cInvCCode = "";
		/// <summary>
		/// Material code read from the first selected row of the list grid, used by the attribute
		/// and usage views.
		/// </summary>
		string cInvCode = "";

		private DataTableTreeModel m_dataTableModel;
		System.Windows.Forms.PictureBox p;
		
		/// <summary>
		/// Name of the active tab control. TabClick switches on it, so it must match a designer
		/// Name exactly; starting on the list tab makes Load show the list first.
		/// </summary>
		public string selectList = "pic_MaterialList";
		private BM_Attribute bmattri;
		private BM_Attribute_U8 bmattri_u8;
		public MaterialsList materialsList;
		public CheckUse checkUse;
		public Materials ()
		{
			InitializeComponent ();
		}
		private void Materials_Load ( object sender , EventArgs e )
		{
			binTree ();
			TabClick ();
		}
		private void binTree ()
		{
			// The shared config string points at the erpcfg entry only around the class query. It
			// is set to the vdmcfg entry once the tree is built, so later code sees vdmcfg.
			SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.
			strErpCfg[ "erpcfg" ].ToString ();
			DataTable dt = _bmInClass.SelectBmType ();
			this.tree_Type.LoadOnDemand =  true ;
			tree_Type.SelectionMode =
				HG.Controls.TreeList.TreeSelectionMode.Multi;
			tree_Type.NodeControls.Clear ();
			HG.Controls.TreeList.NodeControls.NodeStateIcon icon =
				new HG.Controls.TreeList.NodeControls.NodeStateIcon();
			icon.DataPropertyName = "Icon";
			tree_Type.NodeControls.Add ( icon );
			HG.Controls.TreeList.NodeControls.NodeTextBox nodeCheckBox =
				new HG.Controls.TreeList.NodeControls.NodeTextBox();
			nodeCheckBox.DataPropertyName = "Text";
			tree_Type.NodeControls.Add ( nodeCheckBox );
			// Rows go to the model with cInvCCode as the key column.
			m_dataTableModel = new DataTableTreeModel ( dt , "cInvCCode" );

			tree_Type.Model = m_dataTableModel;
			this.tree_Type.SelectionChanged +=
				new EventHandler ( tree_Type_SelectionChanged );
			SQLServer.Session.Session.GetcfgString = SQLServer.Session.
			Session.strErpCfg[ "vdmcfg" ].ToString ();
		}

		private void tree_Type_SelectionChanged ( object sender , EventArgs e )
		{
			// Any failure reading the node, such as no selected node or a Tag that is not a
			// DataRowNode, falls back to an empty class code instead of throwing.
			try
			{
				DataRowNode Item =
					tree_Type.SelectedNode.Tag as DataRowNode;
				DataRow rowview = Item.Row;
				cInvCCode = rowview[ "cInvCCode" ].ToString ();
			}
			catch
			{
				cInvCCode = "";
			}
			TabClick ();
		}


		private void ListBtn_MouseEnter ( object sender , EventArgs e )
		{
			p = ( System.Windows.Forms.PictureBox ) sender;

			// The hover image is skipped for the active tab so it keeps its selected look.
			if ( selectList != p.Name )
			{
				p.BackgroundImage =
					( Image )ResClass.GetResObj ( "tabcontrolEnterBackRound" );
			}
		}
		private void ListBtn_MouseLeave ( object sender , EventArgs e )
		{
			p = ( System.Windows.Forms.PictureBox ) sender;
			if ( selectList.Equals ( p.Name ) )
			{
				p.BackgroundImage =
					( Image )ResClass.GetResObj ( "tabcontrolSelectBackRound" );
			}
			else
			{
				p.BackgroundImage = ( Image )ResClass.GetResObj ( "tabcontrolBackRound" );
			}
		}
		private void ListBtn_MouseDown ( object sender , MouseEventArgs e )
		{
			p = ( System.Windows.Forms.PictureBox ) sender;
			// MouseDown runs before Click, so selectList already names the pressed tab when the
			// shared Click handler calls TabClick.
			selectList = p.Name;
			// Every control in the strip is repainted: the pressed one as selected, the rest as
			// normal.
			for ( int i = 0 ; i < this.panel_tab.Controls.Count ; i++ )
			{
				if ( panel_tab.Controls[ i ] == p )
				{
					this.panel_tab.Controls[ i ].BackgroundImage =
						( Image )ResClass.GetResObj ( "tabcontrolSelectBackRound" );
				}
				else
				{
					this.panel_tab.Controls[ i ].BackgroundImage =
						( Image )ResClass.GetResObj ( "tabcontrolBackRound" );
				}
			}
		}

		public void TabClick ()
		{
			// Child views are created once, kept in fields and re-added here, so they are reused
			// across tab switches.
			this.panel_info.Controls.Clear ();
			switch ( this.selectList )
			{
				case "pic_MaterialList":
					if ( materialsList == null )
					{
						materialsList = new MaterialsList ();
					}
					this.materialsList.cInvCCode = cInvCCode;
					this.panel_info.Controls.Add ( this.materialsList );
					this.materialsList.Dock = DockStyle.Fill;
					this.materialsList.SetPage ();
					this.materialsList.Search ();
					this.materialsList.BringToFront ();
					this.pic_MaterialList.BackgroundImage =
						( Image )ResClass.GetResObj ( "tabcontrolSelectBackRound" );
					break;
				case "pic_MaterialInfo":
					// This needs the list view and a selected row. If the list was never created,
					// no row is selected or the cell is empty, control lands in the catch.
					try
					{
						cInvCode = materialsList.dgw_Computation.SelectedRows[ 0 ]
						.Cells[ "txt_cInvCode" ].Value.ToString ();
					}
					catch
					{
						MessageBox.Show ( "请在【物料列表】中选择要查看的物料！" );
						// The error path returns to the list tab, resets this tab's image and
						// recurses once; the list branch never reaches this path, so the recursion
						// stops there.
						selectList = "pic_MaterialList";
						this.pic_MaterialInfo.BackgroundImage =
						( Image )ResClass.GetResObj ( "tabcontrolBackRound" );
						TabClick ();
						return;
					}
					// The ERP name picks the U8 attribute view or the generic one; only the
					// generic one is given FileCode and searchType.
					switch(SQLServer.Session.Session.strErpName)
					{
						case "用友U8-ERP":
							if ( bmattri_u8 == null )
							{
								bmattri_u8 = new BM_Attribute_U8 ();
							}
							this.panel_info.Controls.Add ( this.bmattri_u8 );
							bmattri_u8.Dock = DockStyle.Fill;
							this.bmattri_u8.BringToFront ();
							bmattri_u8.Read_BmInfo ( cInvCode );
							break;
						default:
							if ( bmattri == null )
							{
								bmattri = new BM_Attribute ();
							}
							this.panel_info.Controls.Add ( this.bmattri );
							bmattri.Dock = DockStyle.Fill;
							this.bmattri.BringToFront ();
							bmattri.FileCode = cInvCode;
							bmattri.searchType = 2;
							bmattri.Read_BmInfo ( cInvCode );
							break;
						}
					
					break;
				case "pic_CheckUse":
					try
					{
						cInvCode = materialsList.dgw_Computation.SelectedRows[ 0 ]
						.Cells[ "txt_cInvCode" ].Value.ToString ();
					}
					catch
					{
						MessageBox.Show ( "请在【物料列表】中选择要查看的物料！" );
						selectList = "pic_MaterialList";
						this.pic_CheckUse.BackgroundImage =
						( Image )ResClass.GetResObj ( "tabcontrolBackRound" );
						TabClick ();
						return;
					}
					if ( checkUse == null )
					{
						checkUse = new CheckUse ();
					}
					this.panel_info.Controls.Add ( this.checkUse );
					this.checkUse.Dock = DockStyle.Fill;

					this.checkUse.BringToFront ();
					checkUse.cInvCode = cInvCode;
					this.checkUse.Search ();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// All three tabs share this handler, which reloads whatever selectList names.
		/// </summary>
		private void pic_MaterialList_Click ( object sender , EventArgs e )
		{
			TabClick ();
		}

	}
}
