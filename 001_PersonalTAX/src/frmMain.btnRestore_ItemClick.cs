/*
 * Handles the main window's toolbar, menu and navigation clicks, plus a few startup helpers for
 * registry settings, the build's company attribute and the system date format. Most handlers read
 * the focused row of the client tree in objClientBrw by display text, where "Detail" rows are tax
 * years and "Header" rows are clients. They copy the client and year into the static BriteRel
 * fields, check an access right, then open a modal dialog and dispose it. After a rollover or
 * move, the client ID is saved to the registry and the client browse is rebuilt. GetAssembly must
 * run before CreateUpdateRegKey, because it sets strRegPath, which the registry paths are built
 * from.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Microsoft.Win32;
using DevExpress.UserSkins;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Management;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography;
using System.Reflection;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json.Linq;

namespace Personal_TAX {
	public partial class frmMain : frm_Master {

		/// <summary>
		/// Runs only while the client browse is shown. It checks the browse in with option
		/// "Restore" and resets its filter to "All". It then rebuilds the toolbar: with rows in the
		/// tree the full client set is shown, and with none only Restore and CheckIn stay visible.
		/// Last, it enables the row-dependent buttons to match the focused row.
		/// </summary>
		private void btnRestore_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			this.Refresh();
			if ( lbl_Header.Text.StartsWith( "Clients and Tax Returns" ) ) {
				if ( objClientBrw != null ) {
					objClientBrw.CheckIn( "Restore" );
					objClientBrw.strOption = "All";
				}
				if ( objClientBrw.grd_Client.Nodes.Count > 0 ) {
					btnDelete.Visibility = BarItemVisibility.Always;
					btnEdit.Visibility = BarItemVisibility.Always;
					btnSearch.Visibility = BarItemVisibility.Always;
					btnPrint.Visibility = BarItemVisibility.Always;
					btnNewDataSet.Visibility = BarItemVisibility.Always;
					btnCollapseAll.Visibility = BarItemVisibility.Always;
					btnMailMerge.Visibility = BarItemVisibility.Always;
					btnExpandAll.Visibility = BarItemVisibility.Always;
					btnStatus.Visibility = BarItemVisibility.Always;
					btnRollover.Visibility = BarItemVisibility.Always;
					// Copy, Query and DM Setting act only under the "Data Mining" header (see
					// their handlers below), so they are hidden in the client view.
					btnCopy.Visibility = BarItemVisibility.Never;
					btnQuery.Visibility = BarItemVisibility.Never;
					btnDMSetting.Visibility = BarItemVisibility.Never;
					btnPayment.Visibility = BarItemVisibility.Always;
					btnRosImport.Visibility = BarItemVisibility.Always;
					btnBackup.Visibility = BarItemVisibility.Always;
					btnRestore.Visibility = BarItemVisibility.Always;
					btnCheckIn.Visibility = BarItemVisibility.Always;
					btnCheckOut.Visibility = BarItemVisibility.Always;
					// Exactly one of the two import buttons is shown, picked by the version flag
					// that GetAssembly sets from the assembly's company attribute.
					if ( BriteRel.MELRILIXVersion ) {
						btnMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
						btn_RelateMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					}
					else {
						btnMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
						btn_RelateMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					}
					btnSearch.Enabled = true;

				}
				else {
					// The empty-list branch does not touch RosImport or the two import buttons, so
					// they keep whatever visibility they had before.
					btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnNewDataSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnCollapseAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnMailMerge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnExpandAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnRollover.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnQuery.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnDMSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnBackup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					btnCheckIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					btnCheckOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				if ( objClientBrw != null ) {
				// An empty tree has no focused node, so the method returns before GetDisplayText
				// is called on it.
				if ( objClientBrw.grd_Client.Nodes.Count == 0 )
					return;
				// A Detail row is a tax year, so Backup, CheckOut and Rollover apply to it.
				// Payment works on a client Header row (btnPayment_ItemClick requires "Header"),
				// so each row type enables the opposite set.
				if ( objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_RowType ).ToString() == "Detail" ) {
					btnPayment.Enabled = false;
					btnBackup.Enabled = true;
					btnCheckOut.Enabled = true;
					btnRollover.Enabled = true;					
				}
				else {
					btnPayment.Enabled = true;
					btnBackup.Enabled = false;
					btnCheckOut.Enabled = false;
					btnRollover.Enabled = false;
				}
			}
			}
		}
		/// <summary>
		/// Rolls the focused tax year into the next one. It requires a Detail row, an open client
		/// and the "Year End" access right, and then branches on the year compared with
		/// BriteRel.SchemaYear. With SchemaYear 2024: a 2024 or 2023 row opens frmNewYearEndDlg. A
		/// 2022 or earlier row must be "Submitted" or "Assessment Received" and opens
		/// frm_YearEndDlg. A 2025 row is refused. When the dialog returns OK, the client ID is
		/// saved and the browse is rebuilt.
		/// </summary>
		private void YearEnd()
		{
			this.Refresh();
			if (objClientBrw == null)  
				return; 
			if (objClientBrw.grd_Client.Nodes.Count == 0)
				return;
			if ( objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_RowType ).ToString()=="Detail") 
			{ 
				int ClientID=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_ClientID ).ToString());
			// BriteRel.ClientID is set before the checks, because GetClientCode below reads it
			// from BriteRel rather than from the local variable.
			BriteRel.ClientID= ClientID;
			if(RelateFunctions.IsClosedClient(ClientID))
			{
				RelateMessage.MsgInformation("Cannot Rollover the Tax Year for Closed Client.");
				return;
			}
			if ( !RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Year End" ) )
			{
				RelateMessage.MsgInformation("You do not have sufficient Access Rights to Rollover this Tax Return");
				return;
			}
			BriteRel.TaxYear=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_YearEnd ).ToString());
			// TaxYear was just read from the same column, so this test and the one on
			// BriteRel.TaxYear further down decide on the same value.
			if(Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_YearEnd ).ToString())!=BriteRel.SchemaYear)
			{			
				int PTaxYearID=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_PTaxYearID ).ToString());
				string strStatus=Convert.ToString(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_Status ).ToString());
				BriteRel.TaxYear=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_YearEnd ).ToString());
				BriteRel.ClientName = objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_ClientName ).ToString();
				BriteRel.ClientCode=RelateFunctions.GetClientCode(BriteRel.ClientID);
				if	(ClientID <= 0 || PTaxYearID <= 0 ) 
				{ 
					RelateMessage.MsgInformation("Please select a Tax Year first");	
					return;
				}
				// For example, rolling 2023 when a 2024 return already exists stops here with a
				// message naming 2024.
				if(RelateFunctions.IsNextTaxYearExist(ClientID,BriteRel.TaxYear))
				{
					RelateMessage.MsgInformation("The " + (BriteRel.TaxYear+1).ToString() + "  tax return has already been created for this client.");
					return;
				}
					// A year one behind the schema year uses the newer rollover dialog, the same
					// one used for the schema year itself.
					if(BriteRel.TaxYear == BriteRel.SchemaYear-1)
					{
						frmNewYearEndDlg frmYearEndDlg=new frmNewYearEndDlg(ClientID,PTaxYearID,strStatus);
						if ( frmYearEndDlg.ShowDialog() == DialogResult.OK ) 
						{
							frmYearEndDlg.Dispose(); 
							RelateFunctions.ClientIDSaveInRegistry();
							InvokeClientBrowse();
							return;
						}
					}
				else if(BriteRel.TaxYear  < BriteRel.SchemaYear-1)
				{
					// Years two or more behind the schema year can only be rolled over once they
					// are filed, so their status must be one of these two values.
					if(strStatus!="Submitted" && strStatus!="Assessment Received")
					{
						RelateMessage.MsgInformation("Selected Tax Year is not submitted, you cannot proceed for Rollover");
						return;
					}
					frm_YearEndDlg frmYearEndDlg=new frm_YearEndDlg(ClientID,PTaxYearID,strStatus);
					if ( frmYearEndDlg.ShowDialog() == DialogResult.OK ) 
					{
						frmYearEndDlg.Dispose(); 
						RelateFunctions.ClientIDSaveInRegistry();
						InvokeClientBrowse();
						return;
					}
				}
				else if(BriteRel.TaxYear == BriteRel.SchemaYear+1)
				{
					RelateMessage.MsgInformation("Rollover " + (BriteRel.SchemaYear+1).ToString()+ " is not permitted yet.");
					return;
				}
			}
				else if(BriteRel.TaxYear == BriteRel.SchemaYear)	
				{
					// Same reads and checks as the branch above, for a row whose year equals the
					// schema year.
					int PTaxYearID=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_PTaxYearID ).ToString());
					string strStatus=Convert.ToString(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_Status ).ToString());
					BriteRel.TaxYear=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_YearEnd ).ToString());
					BriteRel.ClientName = objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_ClientName ).ToString();
					BriteRel.ClientCode=RelateFunctions.GetClientCode(BriteRel.ClientID);
					if(ClientID <=0 || PTaxYearID <=0)
					{ 
						RelateMessage.MsgInformation("Please select a Tax Year first");	
						return;
					}
					if(RelateFunctions.IsNextTaxYearExist(ClientID,BriteRel.TaxYear))
					{
						RelateMessage.MsgInformation("The " + (BriteRel.TaxYear+1).ToString() + "  tax return has already been created for this client.");
						return;
					}
					frmNewYearEndDlg frmYearEndDlg=new frmNewYearEndDlg(ClientID,PTaxYearID,strStatus);
					if ( frmYearEndDlg.ShowDialog() == DialogResult.OK ) 
					{
						frmYearEndDlg.Dispose(); 
						RelateFunctions.ClientIDSaveInRegistry();
						InvokeClientBrowse();
						return;
					}
				}
			else if(RelateFunctions.GetMaxPTAXYear(ClientID)== (BriteRel.SchemaYear+1).ToString())
			{
				RelateMessage.MsgInformation("Rollover " + (BriteRel.SchemaYear+1).ToString()+ " is not permitted yet.");
				return;
			}
		}
			else
			{
					RelateMessage.MsgInformation("Please select a Tax Year first"); 				
					return;	
			}
		}
		private void barpopupRollover_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
		{
			YearEnd();
		}

		/// <summary>
		/// Opens frmMoveTaxYear for the focused Detail row. BriteRel.TaxYear is set first, and both
		/// IDs must be positive. On OK, the client ID is saved to the registry and the client
		/// browse is rebuilt so the moved year shows.
		/// </summary>
		private void barpopupMoveTaxYear_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			this.Refresh();
			if ( objClientBrw == null ) 
				return; 
			if ( objClientBrw.grd_Client.Nodes.Count == 0 )
				return;
			if ( objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_RowType ).ToString() == "Detail" ) { 
				int ClientID=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_ClientID ).ToString());
				int PTaxYearID=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_PTaxYearID ).ToString());
				BriteRel.TaxYear=Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_YearEnd ).ToString());
				if	(ClientID <= 0 || PTaxYearID <= 0 ) 
				{ 
					RelateMessage.MsgInformation("Please select a Tax Year first");	
					return;
				}
				frmMoveTaxYear frmMovetx=new frmMoveTaxYear(ClientID,PTaxYearID);
				if ( frmMovetx.ShowDialog() == DialogResult.OK ) 
				{
					frmMovetx.Dispose(); 
					RelateFunctions.ClientIDSaveInRegistry();
					InvokeClientBrowse();
					return;
				}
			}
			else
			{
				RelateMessage.MsgInformation("Please select a Tax Year first"); 				
				return;	
			}
		}

		/// <summary>
		/// clientopen is a five-row table of string pairs (client ID, tax-year ID), and "0" in
		/// column 0 marks a free slot. The method claims the first free slot for BriteRel.ClientID
		/// and BriteRel.PTaxYearID and returns its index, or -1 when all five are taken. For
		/// example, with slots 0 and 1 in use it fills slot 2 and returns 2. Each cell must be
		/// non-null, because ToString is called on it.
		/// </summary>
		private int AddToArrayForBold()
		{
			int rowid=-1;
			for(int i=0;i<5; ++i)
			{
				if(clientopen[i,0].ToString() == "0"  )
				{
					rowid=i;
					break;
				}

			}
			if(rowid>=0)
			{
				clientopen[rowid,0]=BriteRel.ClientID.ToString();
				clientopen[rowid,1]=BriteRel.PTaxYearID.ToString();
			}
			return rowid;
		}
		/// <summary>
		/// Frees the slot that AddToArrayForBold claimed for this client and tax year, when its
		/// return window closes, so the year can be opened again and no longer shows in bold.
		/// </summary>
		public void RemoveFromArrayForBold(int intClientID, int intPTaxYearID)
		{
			for(int i=0;i<5; ++i)
			{
				// IDs are compared as strings, in the same form AddToArrayForBold stored them. The
				// loop does not stop at the first match, so every slot holding this pair is freed.
				if(clientopen[i,0] == intClientID.ToString() && clientopen[i,1] == intPTaxYearID.ToString())
				{
					clientopen[i,0]="0";
					clientopen[i,1]="0";
					// ClientWnd runs parallel to clientopen, so the window handle stored for this
					// slot is cleared along with it.
					ClientWnd[i]=(IntPtr)0;
				}
			}
			// Repaints the tree, so a row whose slot was freed is drawn again from the updated
			// table.
			if(objClientBrw != null)
				objClientBrw.grd_Client.Refresh();
		}
		/// <summary>
		/// Expects link text such as "ABC01 Smith - 2023". The client code is the first part up to
		/// its first space ("ABC01") and the tax year is the second part (2023). Any parse or
		/// lookup failure is swallowed, so BriteRel may be left partly updated.
		/// </summary>
		private void AssignRelateVar(string strLinkText)
		{
			try
			{
			// Only parts 0 and 1 of the split are read. Text without a '-' makes index 1 throw,
			// and the catch below leaves only the fields already assigned.
			string[] strClientDetail=strLinkText.Split(new char[]{'-'});
			if(strClientDetail !=null)
			{
				string strClientCode=strClientDetail[0].ToString().Trim();
				// If the first part has no space, IndexOf returns -1, Substring throws, and
				// nothing in BriteRel is changed.
				strClientCode=strClientCode.Substring(0,strClientCode.IndexOf(' '));
				BriteRel.ClientID=RelateFunctions.GetID("Client","Code",strClientCode);
				BriteRel.TaxYear=Convert.ToInt32(strClientDetail[1].ToString().Trim());
				// ClientID and TaxYear must be set before this line, because the query is built
				// from them. The tax-year row is the client's row whose PeriodTo falls in that
				// calendar year; for 2023, Year(PeriodTo)=2023.
				BriteRel.PTaxYearID=RelateFunctions.GetIntFieldValue("PTAXAccountingyear","PTaxYearID"," Where Year(PeriodTo)=" + BriteRel.TaxYear.ToString() + " And Clientid= " + BriteRel.ClientID.ToString());				
				BriteRel.ClientName = RelateFunctions.GetClientname(BriteRel.ClientID);
				BriteRel.ClientCode= RelateFunctions.GetClientCode(BriteRel.ClientID);
				}
			}  
			catch
			{

			}
	}

		/// <summary>
		/// This handler, and the Setting and Copy handlers below, forward to the data mining browse
		/// only while its header is showing. Otherwise a click does nothing.
		/// </summary>
		private void btnQuery_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( lbl_Header.Text == "Data Mining" )
				objDataMiningBrw.ExecuteQuery();
		}

		private void btnDMSetting_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( lbl_Header.Text == "Data Mining" )
				objDataMiningBrw.ShowSettings();
		}

		private void btnCopy_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) { 
			if ( lbl_Header.Text == "Data Mining" )
				objDataMiningBrw.CopyQuery();
		}

		/// <summary>
		/// Stores the focused client and tax year in BriteRel and the registry before the data
		/// mining browse is opened. With no browse or an empty tree, the browse opens without any
		/// values being stored.
		/// </summary>
		private void navBarDataMining_LinkClicked( object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e ) {
			this.Refresh();
			if ( objClientBrw != null && objClientBrw.grd_Client.Nodes.Count > 0) {
				BriteRel.ClientID = SetIntegerValue( objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_ClientID ).ToString() );
				BriteRel.PTaxYearID = SetIntegerValue( objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_PTaxYearID ).ToString() );
				RelateFunctions.ClientIDSaveInRegistry();
			}
			InvokeDataMiningBrowse();
		}

		private void barbtnExceptionReport_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
		}

		

		/// <summary>
		/// Requires the "Exception Report" right. The dialog receives the current skin name and is
		/// disposed once it closes.
		/// </summary>
		private void barExceptionReport_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( !RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Exception Report" ) ) {
				RelateMessage.MsgInformation( "You do not have sufficient rights to view Exception Report." );
				return;
			}

			frmReportException frmReportExceptionD = new frmReportException( objLookAndFeel.LookAndFeel.SkinName );
			frmReportExceptionD.ShowDialog();
			frmReportExceptionD.Dispose();
		}

		/// <summary>
		/// Same access-check pattern as the other report buttons, here for the client status
		/// report.
		/// </summary>
		private void barbtnClientListingReport_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( !RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Client Status Report" ) ) {
				RelateMessage.MsgInformation( "You do not have sufficient rights to view Client Status Report." );
				return;
			}

			frmReportCriteria frmReportCriteriaD = new frmReportCriteria( objLookAndFeel.LookAndFeel.SkinName );
			frmReportCriteriaD.ShowDialog();
		}

		/// <summary>
		/// Works only on a client Header row, and needs the client to have at least one tax year.
		/// BriteRel is filled with the client and skin, and with CheckOutStatus as the string "Yes"
		/// or "No" for the client's latest year. The payment browse opens only after the client
		/// password check passes. Any exception ends the click without a message.
		/// </summary>
		private void btnPayment_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( this.objClientBrw != null ) {
				try {
					if ( this.objClientBrw.grd_Client.FocusedNode.GetValue( this.objClientBrw.col_RowType ).ToString() == "Header" && this.objClientBrw.grd_Client.Nodes.Count > 0 ) {
						int lngClientID = Convert.ToInt32( this.objClientBrw.grd_Client.FocusedNode.GetDisplayText( this.objClientBrw.col_ClientID ).ToString() );
						if ( RelateFunctions.GetMaxYearID( lngClientID ) <= 0 ) {
							RelateMessage.MsgInformation( "There is no Tax Year defined for this Client" );
							return;
						}
						BriteRel.ClientID = lngClientID;
						BriteRel.ClientName = this.objClientBrw.grd_Client.FocusedNode.GetDisplayText( this.objClientBrw.col_ClientName ).ToString();
						BriteRel.ClientCode = RelateFunctions.GetClientCode( BriteRel.ClientID );
						// GetMaxPTAXYear returns the latest year as a string, which is converted
						// and resolved to its ID. For example, "2024" becomes GetYearID(client,
						// 2024).
						int YearId = RelateFunctions.GetYearID( lngClientID, Convert.ToInt32( RelateFunctions.GetMaxPTAXYear( lngClientID ) ) );						
						if ( RelateFunctions.IsTaxYearCheckOut( lngClientID, YearId ) ) {
							BriteRel.CheckOutStatus ="Yes";
						}
						else {
							BriteRel.CheckOutStatus ="No";
						}
						BriteRel.strThemeSkinName = objLookAndFeel.LookAndFeel.SkinName;
						if ( RelateFunctions.GetValidPassword( "Client", lngClientID, "open Client" ) ) {
							frmPTaxClientPaymentBrowse frmTaxClientPaymentBrowse = new frmPTaxClientPaymentBrowse();
							frmTaxClientPaymentBrowse.ShowDialog();
							frmTaxClientPaymentBrowse.Dispose();
						}
					}
				}
				catch {
				}
			}
		}

		/// <summary>
		/// Opens mail settings for the focused staff row. The mode is "Add" when
		/// DefaultMailSettings has no row for the staff member, otherwise "Edit", and each mode
		/// checks its own staff access right. A blank account name, or the one literal name tested,
		/// opens the e-signing settings form; any other name opens the e-mail dialog with the mode.
		/// Errors are shown with their message.
		/// </summary>
		private void btnSMTP_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( !RelateFunctions.GetAccessRight( BriteRel.PTAXAccessGroup, "Sending Document" ) ) {
				RelateMessage.MsgInformation( "You do not have sufficient rights to Sending Document." );
				return;
			}
			try {
				string strMode = "";
				int rowHandle = objStaffBrw.gvw_Staff.FocusedRowHandle;
				int staffID = Convert.ToInt32( objStaffBrw.gvw_Staff.GetRowCellValue( rowHandle, objStaffBrw.colID ).ToString() );
				string staffCode = Convert.ToString( objStaffBrw.gvw_Staff.GetRowCellValue( rowHandle, objStaffBrw.colCode ).ToString() );
				string staffName = Convert.ToString( objStaffBrw.gvw_Staff.GetRowCellValue( rowHandle, objStaffBrw.colName ).ToString() );
				if ( RelateFunctions.GetRecordCount( "DefaultMailSettings", "WHERE StaffID=" + staffID.ToString() ) < 1 ) {
					strMode = "Add";
					if ( !RelateFunctions.GetDRIVEAccessRight( "Access Functions", "Staff", "New Staff" ) ) {
						RelateMessage.MsgInformation( "You do not have sufficient rights to add a new staff E-Mail Settings" );
						return;
					}
				}
				else {
					strMode = "Edit";
					if ( !RelateFunctions.GetDRIVEAccessRight( "Access Functions", "Staff", "Edit Staff" ) ) {
						RelateMessage.MsgInformation( "You do not have sufficient Access rights to edit this staff E-Mail Settings" );
						return;
					}
				}
				string accountName = RelateFunctions.GetStringFieldValue( "DefaultMailSettings", "AccountName", " WHERE StaffID=" + staffID.ToString() );
				if ( accountName.Trim() == "sendgrid" || accountName.Trim().Length <= 0 ) {
					EsigningStaffSettings frmEsigningSettings = new EsigningStaffSettings( staffID );
					frmEsigningSettings.ShowDialog();
					frmEsigningSettings.Dispose();
				}
				else {
					frmEmailSettingsDlg frmEmailSettings = new frmEmailSettingsDlg( strMode, staffID, staffCode, staffName );
					frmEmailSettings.ShowDialog();
					frmEmailSettings.Dispose();
				}
			}
			catch ( Exception ex ) {
				RelateMessage.ShowException( "SMTP Settings ERROR\n", ex.Message );
			}
		}

		/// <summary>
		/// Opens user administration as a modal dialog. Any exception is dropped without a message.
		/// </summary>
		private void btn_UserAdmin_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			try {
				frm_UserAdmin frmUserAdmin = new frm_UserAdmin();
				frmUserAdmin.ShowDialog();
				frmUserAdmin.Dispose();
			}
			catch {
			}
		}

		/// <summary>
		/// After the "Registration" access check, the version flag picks which registration dialog
		/// opens. The early return keeps the second dialog from also opening.
		/// </summary>
		private void btnRegistration_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( !RelateFunctions.GetAccessRight( BriteRel.PTAXAccessGroup, "Registration" ) ) {
				RelateMessage.MsgInformation( "You do not have sufficient rights to access Registration." );
				return;
			}
			if ( BriteRel.MELRILIXVersion ) {
				frmRegistrationDlg frmRegistration = new frmRegistrationDlg();
				frmRegistration.ShowDialog();
				frmRegistration.Dispose();
				return;
			}
			frmRegistrationDlgRelate frmRegistrationRelate = new frmRegistrationDlgRelate();
			frmRegistrationRelate.ShowDialog();
			frmRegistrationRelate.Dispose();
		}

		/// <summary>
		/// This and the other lookup buttons open frm_GenLkpBrw modally for one table and dispose
		/// it afterwards. Office and Department also pass true to the constructor.
		/// </summary>
		private void bbtn_BusinessType_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			OpenBusinessTypeLookUp();
		}

		private void OpenBusinessTypeLookUp() {
			frm_GenLkpBrw frmLookup = new frm_GenLkpBrw( "BusinessType", "BusinessType" );
			frmLookup.ShowDialog();
			frmLookup.Dispose();
		}

		private void bbtn_Office_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			OpenOfficeLookup();
		}

		private void OpenOfficeLookup() {
			frm_GenLkpBrw frmLookup = new frm_GenLkpBrw( "Office", "Office", true );
			frmLookup.ShowDialog();
			frmLookup.Dispose();
		}

		private void bbtn_Department_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			OpenDeptLookUp();
		}

		private void OpenDeptLookUp() {
			frm_GenLkpBrw frmLookup = new frm_GenLkpBrw( "Department", "Department", true );
			frmLookup.ShowDialog();
			frmLookup.Dispose();
		}

		/// <summary>
		/// Opens the schedules report dialog with the current skin. Unlike the other report
		/// buttons, it checks no access right.
		/// </summary>
		private void barSechedulesReport_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			frmReportSecheduleDialog frmReportSchedule = new frmReportSecheduleDialog( objLookAndFeel.LookAndFeel.SkinName );
			frmReportSchedule.ShowDialog();
			frmReportSchedule.Dispose();
		}

		/// <summary>
		/// Requires the "Return Status Report" right before opening the dialog with the current
		/// skin.
		/// </summary>
		private void barReturnSummaryReport_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( !RelateFunctions.GetAccessRight( BriteRel.PTAXAccessGroup, "Return Status Report" ) ) {
				RelateMessage.MsgInformation( "You do not have sufficient rights to view Return Status Report." );
				return;
			}
			frmReportClientReturnStatus frmReturnStatus = new frmReportClientReturnStatus( objLookAndFeel.LookAndFeel.SkinName );
			frmReturnStatus.ShowDialog();
			frmReturnStatus.Dispose();
		}

		/// <summary>
		/// Requires the "TaxPaid Status Report" right before opening the dialog with the current
		/// skin.
		/// </summary>
		private void barbtnTaxPaid_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( !RelateFunctions.GetAccessRight( BriteRel.PTAXAccessGroup, "TaxPaid Status Report" ) ) {
				RelateMessage.MsgInformation( "You do not have sufficient rights to view TaxPaid Status Report." );
				return;
			}
			frmReportTaxPaid frmTaxPaid = new frmReportTaxPaid( objLookAndFeel.LookAndFeel.SkinName );
			frmTaxPaid.ShowDialog();
			frmTaxPaid.Dispose();
		}

		/// <summary>
		/// Both keys are under HKEY_CURRENT_USER, whatever the variable name says, and their paths
		/// are built from strRegPath. A missing AutoUpdate or TimeOut subkey is created with a
		/// default ("Yes" or 5). The stored value is then read into BriteRel, so existing settings
		/// are never overwritten.
		/// </summary>
		private static void CreateUpdateRegKey() {
			RegistryKey HKLM = Registry.CurrentUser;
			RegistryKey AutoUpdateRegKey = HKLM.OpenSubKey( strRegPath + "\\AutoUpdate" );
			if ( AutoUpdateRegKey == null ) {
				AutoUpdateRegKey = HKLM.CreateSubKey( strRegPath + "\\AutoUpdate" );
				AutoUpdateRegKey.SetValue( "AutoUpdate", "Yes" );
			}
			BriteRel.AutoUpdate = AutoUpdateRegKey.GetValue( "AutoUpdate" ).ToString();

			RegistryKey TimeOutRegKey = HKLM.OpenSubKey( strRegPath + "\\TimeOut" );
			if ( TimeOutRegKey == null ) {
				TimeOutRegKey = HKLM.CreateSubKey( strRegPath + "\\TimeOut" );
				TimeOutRegKey.SetValue( "TimeOut", 5 );
			}
			BriteRel.TimeOut = Convert.ToInt32( TimeOutRegKey.GetValue( "TimeOut" ).ToString() );
		}
		
		/// <summary>
		/// Clears boolAutoversionTicked on each tick while boolAutoversion is false. While it is
		/// true, the tick changes nothing.
		/// </summary>
		private static void objTimer_Tick(object sender, EventArgs e)
		{
			if (!boolAutoversion) 
				boolAutoversionTicked=false;
				
			
		}

		/// <summary>
		/// Unchecks all sixteen skin menu buttons, leaving no skin marked as selected.
		/// </summary>
		private void ThemeUnchecked() {
			barButtonCarmel.Checked = false;
			barButtonMoneyTwins.Checked = false;
			barButtonAsphaltWorld.Checked = false;
			barButtonLilian.Checked = false;
			barButtoniMaginary.Checked = false;
			barButtonBlack.Checked = false;
			barButtonBlue.Checked = false;
			barButtonCoffie.Checked = false;
			barButtonLiquidSky.Checked = false;
			barButtonLondonLiquidSky.Checked = false;
			barButtonStardust.Checked = false;
			barButtonXmas2008Blue.Checked = false;
			barButtonOffice2003.Checked = false;
			barButtonOffice2007Black.Checked = false;
			barButtonOffice2007Silver.Checked = false;
			barButtonOffice2007Blue.Checked = false;
		}

		/// <summary>
		/// Builds a mail merge for the focused client. A row without a tax year (ptaxYearID 0 or
		/// less) falls back to the client's latest year ID. The query from PopulateAllClientSQL is
		/// filled into a DataSet, and its first table's rows and columns are handed to the mail
		/// merge window.
		/// </summary>
		private void btnMailMerge_ItemClick_1( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
			if ( objClientBrw != null && objClientBrw.grd_Client.Nodes.Count > 0 ) {
				int clientId = SetIntegerValue( objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_ClientID ).ToString() );
				int ptaxYearID = SetIntegerValue( objClientBrw.grd_Client.FocusedNode.GetDisplayText( objClientBrw.col_PTaxYearID ).ToString() );
				if ( ptaxYearID <= 0 ) {
					ptaxYearID = RelateFunctions.GetMaxYearID( clientId );
				}
				string strSql = objClientBrw.PopulateAllClientSQL( clientId, ptaxYearID );
				SqlConnection sqlConn = new SqlConnection( BriteRel.ConnectionString );
				SqlDataAdapter sqlDA = new SqlDataAdapter();
				sqlDA.SelectCommand = new SqlCommand( strSql, sqlConn );
				sqlDA.SelectCommand.Parameters.Add( new SqlParameter( "@ID", SqlDbType.Int ) );
				sqlDA.SelectCommand.Parameters[ "@ID" ].Value = clientId;
				// The year joins of PopulateAllClientSQL read @PTAXYearID in every case; a client
				// without a tax year gives 0 and the year's columns stay empty.
				sqlDA.SelectCommand.Parameters.Add( new SqlParameter( "@PTAXYearID", SqlDbType.Int ) );
				sqlDA.SelectCommand.Parameters[ "@PTAXYearID" ].Value = ptaxYearID;
				DataSet dsClient = new DataSet();
				try {
					// SqlDataAdapter.Fill opens the closed connection itself and closes it again.
					// The Close and Dispose calls after it then release the objects.
					sqlDA.Fill( dsClient );
					sqlConn.Close();
					sqlConn.Dispose();
					sqlDA.Dispose();
					Cursor.Current = Cursors.Default;
				}
				catch ( SqlException se ) {
					Cursor.Current = Cursors.Default;
					// A SQL error is reported and the method returns before the mail merge window
					// is created.
					RelateMessage.ShowException( "Open Client Records", se.Message );
					return;
				}
				frm_MailMergeBrw frmMailMergeDlg = new frm_MailMergeBrw( "SingleClient", clientId, clientId, dsClient.Tables[ 0 ].Rows, dsClient.Tables[ 0 ].Columns );
				frmMailMergeDlg.ShowDialog( this );
				frmMailMergeDlg.Dispose();
				dsClient.Dispose();
			}
		}

		/// <summary>
		/// Reads the executing assembly's company attribute and compares it with a fixed company
		/// string. The result sets the version flag and the registry root, which is copied into
		/// strRegPath. If the attribute is missing, objAttrib stays null, the comparison throws,
		/// and the catch leaves BriteRel and strRegPath unchanged.
		/// </summary>
		private static void GetAssembly() {
			try {
				object[] objAttribs = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyCompanyAttribute ), false );
				AssemblyCompanyAttribute objAttrib = null;
				if ( objAttribs.Length > 0 ) {
					objAttrib = objAttribs[ 0 ] as AssemblyCompanyAttribute;
				}
				if ( objAttrib.Company == "MELRILIX" ) {
					BriteRel.MELRILIXVersion = true;
					BriteRel.REG_KEY = @"Software\MELRILIX\Personal Tax\";
				}
				else {
					BriteRel.MELRILIXVersion = false;
					BriteRel.REG_KEY = @"Software\Relate Software\Personal Tax\";
				}
				strRegPath = BriteRel.REG_KEY;
			}
			catch {
			}
		}

		/// <summary>
		/// Returns "OK", "RESTART" or "EXIT". A short date pattern other than dd/MM/yyyy (for
		/// example M/d/yyyy) prompts the user. Yes writes both date formats to the current user's
		/// regional settings and returns "RESTART", because the running process keeps the culture
		/// it already loaded. No returns "EXIT".
		/// </summary>
		private static string CheckSystemDateFormat() {
			string Result = "";
			try {
				string strSysDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
				if ( strSysDateFormat != "dd/MM/yyyy" ) {
					if ( RelateMessage.MsgConfirmation( "System's Current Date Format is [" + strSysDateFormat + "] but Application requires Date Format as [dd/MM/yyyy].\nDo you want to Update the Date Format Automatically?" ) == DialogResult.Yes ) {
						RegistryKey reg = Registry.CurrentUser.OpenSubKey( @"Control Panel\International", true );
						reg.SetValue( "sShortDate", "dd/MM/yyyy" );
						reg.SetValue( "sLongDate", "dd MMMM yyyy" );
						Result = "RESTART";
					}
					else {
						Result = "EXIT";
					}
				}
				else {
					Result = "OK";
				}
			}
			catch {
				// Any exception, including one from the registry write, is reported as "OK", so
				// startup continues.
				Result = "OK";
			}
			return Result;
		}
	}
}
