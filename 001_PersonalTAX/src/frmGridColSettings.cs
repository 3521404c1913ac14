using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmGridColSettings : System.Windows.Forms.Form
	{
		public delegate void FillDataEventHandler(object sender);

		/// <summary>
		/// Raised only after OK has applied a change. Cancel and an unchanged OK never raise it.
		/// </summary>
		public event FillDataEventHandler FillGridDataChanging; //raise when change finished

		private DevExpress.XtraGrid.Views.Grid.GridView sGridView;
		private DevExpress.XtraGrid.GridControl grd_Control;
		private DevExpress.XtraTreeList.TreeList grd_Client;
		
		/// <summary>
		/// StartIndex is set by the MouseDown handlers of both lists and read on MouseUp in
		/// lstActualColumns.
		/// </summary>
		private int StartIndex = -1;     // Store the index started for Drag event (-1 = not found)
		private int EndIndex = -1;
		private int indexOfItemUnderMouseToDrop;  //Store the index of the item at the mouse position (-1 = not found)
        
		string strMess = "You should select at least one column.";

		/// <summary>
		/// This is set by every edit and checked by OK to decide whether the grid must be rebuilt.
		/// </summary>
		private bool columnChanged = false;//raise only when change

		public frmGridColSettings()
		{
			InitializeComponent();
		}

        public frmGridColSettings(GridView gv, DevExpress.XtraGrid.GridControl grd)
		{
			InitializeComponent();
			sGridView = gv;
			grd_Control = grd;
		}
        public frmGridColSettings(TreeList grd)
		{
			InitializeComponent();
			grd_Client = grd;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if(lstAvailableCols.SelectedIndices.Count > 0)
			{
				int index;
				// The index is saved before removal so that the item sliding into that slot
				// becomes selected. When the last entry is taken, nothing is selected.
				index =lstAvailableCols.SelectedIndex;
				lstActualColumns.Items.Add(lstAvailableCols.Items[lstAvailableCols.SelectedIndex].ToString());
				lstAvailableCols.Items.Remove(lstAvailableCols.Items[lstAvailableCols.SelectedIndex].ToString());

				if(index < lstAvailableCols.Items.Count)
				{
					lstAvailableCols.SelectedIndex = index;
				}
				columnChanged = true;
			}
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			if(lstActualColumns.SelectedIndices.Count > 0)
			{
				// At least one column must stay shown, so the last entry cannot be removed.
				if (lstActualColumns.Items.Count == 1)
				{
					System.Windows.Forms.MessageBox.Show(strMess,"Column Chooser" );
					return;
				}
				int index;
				// Text is the selected entry. Removing by value deletes the first entry with that
				// caption.
				index =lstActualColumns.SelectedIndex;
                lstAvailableCols.Items.Add(lstActualColumns.Text);
                lstActualColumns.Items.Remove(lstActualColumns.Text);

				if(index < lstActualColumns.Items.Count)
				{
					lstActualColumns.SelectedIndex = index;
				}
				
				columnChanged = true;
			}
		}

		private void frmGridColSettings_Load(object sender, System.EventArgs e)
		{
			string szName = "";
			// A tree list takes precedence. Otherwise the form must have been built with a
			// GridView, because the parameterless constructor leaves both null.
			if (grd_Client != null)
			{
                for (int iCol = 1; iCol <= grd_Client.Columns.Count; iCol++)
				{
                    if (grd_Client.Columns[iCol - 1].VisibleIndex < 0 && grd_Client.Columns[iCol - 1].Caption.Trim() != "")
					{
                        szName = grd_Client.Columns[iCol - 1].Caption;
						// The two lists differ only in ClientID, which is offered to super users
						// and hidden from everyone else.
						if (BriteRel.SuperUser) //not show column
						{
                            if (szName != "Row Type" && szName != "Client" && szName != "PTaxYear ID" && szName != "Period From" && szName != "Template" && szName != "Notification No." && szName != "Submission Date" && szName != "Date Finalised" && szName != "Previous Tax Liability")
							{
								lstAvailableCols.Items.Add(szName);
							}
						}
						else
						{
                            if (szName != "ClientID" && szName != "Row Type" && szName != "Client" && szName != "PTaxYear ID" && szName != "Period From" && szName != "Template" && szName != "Notification No." && szName != "Submission Date" && szName != "Date Finalised" && szName != "Previous Tax Liability")
							{
								lstAvailableCols.Items.Add(szName);
							}
						}
					}
				}
                for (int iCol = 0; iCol < grd_Client.Columns.Count; iCol++)
				{
                    if (grd_Client.Columns[iCol].VisibleIndex >= 0 && grd_Client.Columns[iCol].Caption.Trim() != "")
					{
                        lstActualColumns.Items.Add(grd_Client.Columns[iCol].Caption);
					}
				}
				return;
			}
			//set list item for user select columns
			for(int iCol = 1;iCol <= sGridView.Columns.Count;iCol++)
			{
				// Only hidden, ungrouped, customizable columns with a caption are offered as
				// available.
				if(sGridView.Columns[iCol-1].OptionsColumn.ShowInCustomizationForm == true &&
					sGridView.Columns[iCol-1].VisibleIndex < 0 && 
					sGridView.Columns[iCol-1].GroupIndex < 0 &&
					sGridView.Columns[iCol-1].Caption.Trim() != "")
				{
					lstAvailableCols.Items.Add(sGridView.Columns[iCol-1].Caption);
				}
			}
			//show in visible index
			for(int iCol =0; iCol < sGridView.Columns.Count; iCol++)
			{
				if(sGridView.Columns[iCol].VisibleIndex >= 0 && sGridView.Columns[iCol].Caption.Trim() != "")
				{
					lstActualColumns.Items.Add(sGridView.Columns[iCol].Caption);
				}
			}
			//show in group index
			for(int iCol = 0;iCol < sGridView.GroupCount; iCol++)
			{
				if(sGridView.GroupedColumns[iCol].GroupIndex >= 0 && sGridView.GroupedColumns[iCol].Caption.Trim() != "")
				{
					lstActualColumns.Items.Add(sGridView.GroupedColumns[iCol].Caption);
				}
			}
		}

		/// <summary>
		/// OK maps list entries back to columns by caption. Two columns with the same caption are
		/// both shown when that caption is listed, and blank-caption columns are never listed but
		/// are placed here.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			
			if (grd_Client == null)
			{
				// If nothing was edited, columns are not rebuilt and FillGridDataChanging is not
				// raised.
				if(!columnChanged)
				{
					if(sGridView.GroupCount > 0)
					{
						// This combines the current setting with a fresh GridOptionsView default
						// rather than assigning it. With groups present it can only turn the panel
						// on, and without groups it can only turn it off.
						sGridView.OptionsView.ShowGroupPanel |= new GridOptionsView().ShowGroupPanel;
					}
					else
					{
						sGridView.OptionsView.ShowGroupPanel &= new GridOptionsView().ShowGroupPanel;
					}
					Close();
					return;
				}
				//clear display columns
				for(int iCol = 0;iCol < sGridView.Columns.Count;iCol++)
				{
					sGridView.Columns[iCol].GroupIndex =-1;
					sGridView.Columns[iCol].VisibleIndex =-1;
				}
				//show actual columns according to users changes
				int index = 0;
				for(int iCol = 0;iCol < lstActualColumns.Items.Count;iCol++)
				{
					string szStr = lstActualColumns.Items[iCol].ToString();
					foreach(GridColumn col in sGridView.Columns)
					{
						// During the pass for the first listed caption, blank-caption columns are
						// numbered in collection order along with the match. For columns [A, "",
						// B] and list [B, A], the blank column gets 0, B gets 1 and A gets 2. The
						// gvw_Journal view is excluded and leaves them hidden.
						if (iCol == 0)
						{
							if (col.Caption.Trim() == "" && sGridView.Name.ToString() != "gvw_Journal")
							{
								sGridView.Columns[col.FieldName].VisibleIndex = index;
								index++;
							}
						}
						if(col.Caption == szStr)
						{
							sGridView.Columns[col.FieldName].VisibleIndex = index;
							index++;
						}
					}
				}
				if(sGridView.GroupCount > 0)
				{
					sGridView.OptionsView.ShowGroupPanel |= new GridOptionsView().ShowGroupPanel;
				}
				else
				{
					sGridView.OptionsView.ShowGroupPanel &= new GridOptionsView().ShowGroupPanel;
				}
				OnFillData();
				Close();
			}
			else
			{
				if(!columnChanged)
				{
					Close();
					return;
				}
				else
				{
					//根据修改后的数据进行列显示
                    int[] width = new int[grd_Client.Columns.Count];
                    for (int iCol = 0; iCol < grd_Client.Columns.Count; iCol++)
					{
                        width[iCol] = grd_Client.Columns[iCol].Width;
					}
                    for (int iCol = 0; iCol < grd_Client.Columns.Count; iCol++)
					{
                        grd_Client.Columns[iCol].VisibleIndex = -1;
					}
					int index = 0;
					for(int iCol = 0;iCol < lstActualColumns.Items.Count;iCol++)
					{
						string szStr = lstActualColumns.Items[iCol].ToString();
                        foreach (TreeListColumn col in grd_Client.Columns)
						{
							if(col.Caption == szStr)
							{
                                grd_Client.Columns[col.FieldName].VisibleIndex = index;
								index++;
							}
							else if(col.Caption == "" && col.FieldName != "")
							{
                                grd_Client.Columns[col.FieldName].VisibleIndex = index;
								index++;
							}
						}
					}
                    for (int iCol = 0; iCol < grd_Client.Columns.Count; iCol++)
					{
                        grd_Client.Columns[iCol].Width = width[iCol];
					}
					OnFillData();
					Close();
				}
			}
		}

		private void OnFillData()
		{
			if(FillGridDataChanging != null)
			{
				FillGridDataChanging(this);
			}
		}
		private void lstActualColumns_MouseDown(object sender,
			System.Windows.Forms.MouseEventArgs e)
		{		
			DevExpress.XtraEditors.ListBoxControl  lstGroup =(DevExpress.XtraEditors.ListBoxControl)sender;
			System.Drawing.Point p=new Point();
			//  Store the X,Y coordinates for the mouse position
			p.X=e.X;
			p.Y=e.Y;  
			//  Convert the X,Y coordinates for the mouse position to the item index
			//  If no item is found for the X,Y coordinates for the mouse position, the function
			//  returns -1
			StartIndex=lstGroup.IndexFromPoint(p);   
		}
		private void lstActualColumns_MouseUp(object sender, 
			System.Windows.Forms.MouseEventArgs e)
		{
			DevExpress.XtraEditors.ListBoxControl lstGroup = (DevExpress.XtraEditors.ListBoxControl)sender;
			System.Drawing.Point p=new Point();
			p.X=e.X;
			p.Y=e.Y; 
			EndIndex=lstGroup.IndexFromPoint(p); //EndIndex: It is the index of the item for the position where the mouse button was released
			string strColumnName  = "";

			// A plain click gives equal indices, so the item stays put but columnChanged is still
			// set. For [A,B,C], pressing on A and releasing on C gives [B,C,A].
			if(EndIndex >= 0 && StartIndex >= 0)
			{
				strColumnName= lstGroup.Items[StartIndex].ToString();
				if(strColumnName != "")
				{
					lstActualColumns.Items.RemoveAt(StartIndex);
					lstActualColumns.Items.Insert(EndIndex, strColumnName);
					lstActualColumns.SelectedIndex = EndIndex;
					columnChanged = true;
				}
			}

		}
		private void lstActualColumns_DragOver(object sender,
			System.Windows.Forms.DragEventArgs e)
		{
			//  Convert the Drop X,Y coordinates to the item index 
			//  If the Drop position X,Y is not over an of
			//  the list box items, the function returns -1. For example, it may be over a blank area.
			indexOfItemUnderMouseToDrop =lstActualColumns.IndexFromPoint(lstActualColumns.PointToClient(new Point(e.X, e.Y)));
			//  Highlight the item in the list box as the position is changed with the Dragover event
			//  If the mouse is not over any item (index -1), 
			//  the current selection will get the index -1, which is no selection.
			if(indexOfItemUnderMouseToDrop != -1) //the mouse over an item
				lstActualColumns.SelectedIndex = indexOfItemUnderMouseToDrop;
			else
				lstActualColumns.SelectedIndex = indexOfItemUnderMouseToDrop; //No item selected
			if(e.Effect == DragDropEffects.Move)
			{
				lstActualColumns.Items.Remove((string)e.Data.GetData(DataFormats.Text));
			}
		}

		private void lstActualColumns_DragDrop(object sender,
			System.Windows.Forms.DragEventArgs e)
		{
			// Drops onto an item insert before it, and drops onto blank space append. Either way
			// the caption leaves the available list.
			if(e.Data.GetDataPresent(DataFormats.StringFormat))
			{   //The valule is string type
				//indexOfItemUnderMouseToDrop has the value of the item index of the drop position that was calculated with the DragOver event
				if(indexOfItemUnderMouseToDrop >= 0 && indexOfItemUnderMouseToDrop < lstActualColumns.Items.Count)
				{
					lstActualColumns.Items.Insert(indexOfItemUnderMouseToDrop, e.Data.GetData(DataFormats.Text));  					
					lstAvailableCols.Items.Remove(e.Data.GetData(DataFormats.Text));
					columnChanged = true;
				}
				else
				{
					lstActualColumns.Items.Add(e.Data.GetData(DataFormats.Text));
					lstAvailableCols.Items.Remove(e.Data.GetData(DataFormats.Text));
					columnChanged = true;
				}
			}
		}

		private void lstActualColumns_DragEnter(object sender,
			System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		private void lstAvailableCols_DragEnter(object sender,
			 System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		private void lstAvailableCols_MouseDown(object sender,
			System.Windows.Forms.MouseEventArgs e)
		{		
			DevExpress.XtraEditors.ListBoxControl lstGroup =(DevExpress.XtraEditors.ListBoxControl)sender;
			System.Drawing.Point p=new Point();
			//  Store the X,Y coordinates for the mouse position
			p.X=e.X;
			p.Y=e.Y;  
			//  Convert the X,Y coordinates for the mouse position to the item index 
			//  If no item is found for the X,Y coordinates for the mouse position, the function
			//  returns -1
			StartIndex=lstGroup.IndexFromPoint(p);   
		}

		private void btnMoveUp_Click(object sender, System.EventArgs e)
		{
			// For [A,B,C] with B selected, A is removed and reinserted at 1, giving [B,A,C] with B
			// still selected at 0.
			if(lstActualColumns.SelectedIndex > 0)
			{
				int index = lstActualColumns.SelectedIndex;
				string strColName = lstActualColumns.Items[index-1].ToString();
				lstActualColumns.Items.RemoveAt(index-1);
				lstActualColumns.Items.Insert(index,strColName);
				lstActualColumns.SelectedIndex = index -1;
				columnChanged = true;
			}
		}

		private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
			// The last entry cannot move down. For [A,B,C] with B selected, C is reinserted at 1,
			// giving [A,C,B] with B selected at 2.
			if(lstActualColumns.SelectedIndex >= 0
				&& lstActualColumns.SelectedIndex < lstActualColumns.Items.Count - 1)
			{
				int index = lstActualColumns.SelectedIndex;
				string strColName = lstActualColumns.Items[index+1].ToString();
				lstActualColumns.Items.RemoveAt(index+1);
				lstActualColumns.Items.Insert(index,strColName);
				lstActualColumns.SelectedIndex = index + 1;
				columnChanged = true;
			}
		}

		private void lstActualColumns_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
		
		}

		private void lstAvailableCols_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
		
		}
	}
}
