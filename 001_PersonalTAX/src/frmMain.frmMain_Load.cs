using System;
using System.IO;
using System.Globalization;
using System.Management;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Microsoft.Win32;
namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : frm_Master
	{		
		/// <summary>
		/// Form Name 		: frmMain
		/// Project 		: Personal Tax
		/// Description 	: The basic container for the entire application
		/// </summary>

		private void frmMain_Load(object sender, System.EventArgs e)
		{
            lbl_StaffName1.Caption = RelateFunctions.GetString("Staff", "Name", BriteRel.StaffID) + " [" + BriteRel.StaffCode + "] is logged into Database : " + BriteRel.DatabaseName;
            BriteRel.StaffName = RelateFunctions.GetString("Staff", "Name", BriteRel.StaffID);

			lbl_CurrentDateTime.Caption = "  " + System.DateTime.Now.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern) + " " + System.DateTime.Now.ToString("hh:mm:ss");
			lbl_ElapsedTime.Caption		= "  Duration : 00:00:00";
			BriteRel.RecordStatusPanel        = bar_ClientCount;
			barbtn_DBIcon.Hint           			= "Connected to Database : " + BriteRel.DatabaseName +" on Server : " + BriteRel.DatabaseServerName + "  ";

		
			AddMostRecentlyClient();
			// The password dialog is closed when the application is not started with a client and
			// staff ID.
			if (intDRIVEClientID ==0 && intDRIVEStaffID == 0 )
			{
				objPasswordDlg.Hide();
				objPasswordDlg.Dispose();
			}
			//----------This Line is Added to change the Color for Gridlines, Gridheaders,etc...
			//----------WHILE CHANGING THE SKIN USING THE SKIN FUNCTIONALITY.
			try{DevExpress.Utils.WXPaint.WXPPainter.Default.UseWindowsXPThemeColors = DevExpress.Utils.DefaultBoolean.True;}
			catch{}
			
			if (intDRIVEClientID == 0 && objPasswordDlg!=null)
			{
				objPasswordDlg.Dispose();
			}


            SetRegistryData();
			GetSideBarStyle();

			//-------Saving and Retrive Form Dimensions
			//--------Saving and retriving Sizes Setting From/To Ini file -----Start ----
			SaveFrmDimensions _FrmDim = new SaveFrmDimensions();
			// Restores the saved window size and position before the menus are set up.
			_FrmDim.GetParameters(this);
			//--------Saving and retriving Sizes Setting From/To Ini file -----Ends ----

			//------Set the public variables with there respective values
			//------The public variables are selected from settings table inside the PTAX.MDB (v1.5)
			SetBriteRel();

			//-------To display Office and Department
			//--------IF The setting for Office and Department is ON or OFF
			if(!BriteRel.UseOffice)
			{
				bbtn_Office.Visibility=BarItemVisibility.Never;
			}
			else
			{
				bbtn_Office.Visibility=BarItemVisibility.Always;
			}
	
			if(!BriteRel.UseDept)
			{
				bbtn_Department.Visibility=BarItemVisibility.Never;
			}
			else
			{
				bbtn_Department.Visibility=BarItemVisibility.Always;
			}


			// Super users see the client backup and restore items and Move Tax Year. Other users
			// see only the support backup and restore items.
			if(BriteRel.SuperUser)
			{
				barBtnbackupforClient.Visibility= DevExpress.XtraBars.BarItemVisibility.Always;
				barBtnRestorefromClient.Visibility= DevExpress.XtraBars.BarItemVisibility.Always;
				barBtnBackupforSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				barBtnRestorefromSupport.Visibility  = DevExpress.XtraBars.BarItemVisibility.Never;
				barpopupMoveTaxYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else
			{
				barBtnbackupforClient.Visibility= DevExpress.XtraBars.BarItemVisibility.Never;
				barBtnRestorefromClient.Visibility= DevExpress.XtraBars.BarItemVisibility.Never;
				barBtnBackupforSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				barBtnRestorefromSupport.Visibility  = DevExpress.XtraBars.BarItemVisibility.Always;
				barpopupMoveTaxYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			}
		
				

			if (this.Text.Trim().Length<=0)
            {
                if (BriteRel.PreRelease)
                {
                    this.Text = this.Text = "Relate Personal Tax (Pre-Release)";
                }
                else
                {
                    this.Text = this.Text = "Relate Personal Tax";
                }

            }
            // The MELRILIX and PreRelease flags always decide the title here, so the earlier
            // empty-title check only matters as a fallback.
            if (BriteRel.MELRILIXVersion)
            {
                if (BriteRel.PreRelease)
                {
                    this.Text = "MELRILIX Personal Tax IE (Pre-Release)";
                }
                else
                {
                    this.Text = "MELRILIX Personal Tax IE";
                }
            }
            else
            {
                if (BriteRel.PreRelease)
                {
                    this.Text = this.Text = "Relate Personal Tax (Pre-Release)";
                }
                else
                {
                    this.Text = this.Text = "Relate Personal Tax";
                }
            }

            // When the version text contains "Build" after its first character, the title keeps
            // only what comes before it, minus one character. That one character is taken to be
            // the separator before "Build". This overrides the titles set above.
            if (RelateFunctions.DriveVersionInfo().Length > 0)
			{
				//Drive version comes as Driver File Version (v #) -
				int intBuildLetterPos	= RelateFunctions.DriveVersionInfo().IndexOf("Build");
				if(intBuildLetterPos>0)
				{

                    if (BriteRel.MELRILIXVersion)
                    {
                        if (BriteRel.PreRelease)
                        {
                            this.Text = "MELRILIX Personal Tax IE (" + RelateFunctions.DriveVersionInfo().Substring(0, intBuildLetterPos - 1) + " Pre-Release)"; ;
                        }
                        else
                        {
                            this.Text = "MELRILIX Personal Tax IE (" + RelateFunctions.DriveVersionInfo().Substring(0, intBuildLetterPos - 1) + ")"; ;
                        }
                    }
                    else
                    {
                        if (BriteRel.PreRelease)
                        {
                            this.Text = "Relate Personal Tax (" + RelateFunctions.DriveVersionInfo().Substring(0, intBuildLetterPos - 1) + " Pre-Release)"; ;
                        }
                        else
                        {
                            this.Text = "Relate Personal Tax (" + RelateFunctions.DriveVersionInfo().Substring(0, intBuildLetterPos - 1) + ")"; ;
                        }
                    }
				}
				else
				{
                    if (BriteRel.MELRILIXVersion)
                    {
                        if (BriteRel.PreRelease)
                        {
                            this.Text = "MELRILIX Personal Tax IE (" + RelateFunctions.DriveVersionInfo() + " Pre-Release)";
                        }
                        else
                        {
                            this.Text = "MELRILIX Personal Tax IE (" + RelateFunctions.DriveVersionInfo() + ")";
                        }
                    }
                    else
                    {
                        if (BriteRel.PreRelease)
                        {
                            this.Text = "Relate Personal Tax (" + RelateFunctions.DriveVersionInfo() + " Pre-Release)";
                        }
                        else
                        {
                            this.Text = this.Text = "Relate Personal Tax (" + RelateFunctions.DriveVersionInfo() + ")";
                        }
                    }

				}

			}

			// Embedding the Client Grid in the Main From
			InvokeClientBrowse();
			// Embedding the Client Grid in the Main From
			if(BriteRel.UseEsigning)
			{
				
				this.lbl_esigningcredit.Visibility =  DevExpress.XtraBars.BarItemVisibility.Always;
				// Ten or more credits show in the normal style. Counts from 1 to 9 show in bold
				// red. Zero or negative counts show "0 eCredits". A fractional count is rounded by
				// the "0" format, so for example 9.6 shows as "10 eCredits" but still in red.
				double clientCredit = RelateFunctions.CheckRemainingCredits();
				// The red style is set only once during load and is never reset here.
				if(clientCredit >= 10)
				{
					this.lbl_esigningcredit.Caption = clientCredit.ToString("0") + " eCredits";
				}
				else if(clientCredit>0 && clientCredit < 10)
				{
					this.lbl_esigningcredit.Caption = clientCredit.ToString("0") + " eCredits";
					this.lbl_esigningcredit.ItemAppearance.Normal.Font = new Font("Tahoma", 10.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
					this.lbl_esigningcredit.ItemAppearance.Normal.ForeColor =  Color.Red;
					this.lbl_esigningcredit.ItemAppearance.Normal.Options.UseFont = true;
					this.lbl_esigningcredit.ItemAppearance.Normal.Options.UseForeColor = true;
				}
				else
				{
					this.lbl_esigningcredit.Caption = "0 eCredits";
				}
			}
			else
			{
				this.lbl_esigningcredit.Visibility =  DevExpress.XtraBars.BarItemVisibility.Never;
			}

		}//end of frmMain_Load() function

		/// <summary>
		/// Loads settings into the global BriteRel. The skin name is taken from the main
		/// form so that child forms match it.
		/// </summary>
		private void SetBriteRel()
		{
			BriteRel.strThemeSkinName		= objLookAndFeel.LookAndFeel.SkinName;
			BriteRel.LastYearDetails			= RelateFunctions.ShowLastYearDetails();
			BriteRel.UKConvRate				= RelateFunctions.ShowUKConvRateDetails();
			BriteRel.USConvRate				= RelateFunctions.ShowUSConvRateDetails();
			BriteRel.CANConvRate				= RelateFunctions.ShowCANConvRateDetails();
			BriteRel.UseWebService			= RelateFunctions.ShowUseWebServiceDetails(); 
			BriteRel.F11path					= RelateFunctions.ShowF11pathDetails();
			BriteRel.UseOffice				= RelateFunctions.ShowUseOfficeDetails();
			BriteRel.UseDept					= RelateFunctions.ShowUseDeptDetails();
			BriteRel.HideClosedClients		= RelateFunctions.GetHideClosedClientsDetails();
			BriteRel.AutoClientCode			= RelateFunctions.GetStringFieldValue("Settings", "CAutoCodeGen", "");
			BriteRel.OpenRosWebPage			= RelateFunctions.ShowOpenRosWebPage();
			BriteRel.HideEmptySection		= RelateFunctions.GetHideEmptySection();
			RelateFunctions.FetchSettingData(); // This function will populate the folder name for Pickup files from settings table.
		}
	
		public void InvokeClientBrowse()
		{
			// Open child forms are disposed of before the client browse is shown again.
			DisposeForms();
			btnNewDataSet.Visibility	= DevExpress.XtraBars.BarItemVisibility.Always;
			try
			{
				lbl_Header.Text = "Clients and Tax Returns";
				this.Refresh();
				bool boolFirstTime = false;

				pnl_Body.BorderStyle = BorderStyles.UltraFlat; 
				if(objClientBrw == null)
				{
					objClientBrw = new frm_ClientBrw(this,objLookAndFeel.LookAndFeel.SkinName);
					// LockWindow is paired with UnLockWindow in the finally block. Both branches
					// lock the window so that the unlock always has a matching lock.
					RelateFunctions.LockWindow(this.Handle);
					if (objClientBrw.ClientFilterExists(BriteRel.StaffID))
					{
						objClientBrw.LoadClientFilter(BriteRel.StaffID);

						objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet, objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
 					}
					else
					{
						if (RelateFunctions.IsAnyTaxYearExist())
						{
							// When no filter is saved, the "with tax year" filter only follows
							// boolWithTaxYear if some tax year exists. Otherwise it is cleared so
							// that clients are still listed.
							objClientBrw.chkClientWithDatSet.Checked = boolWithTaxYear;
						}
						else
						{
							objClientBrw.chkClientWithDatSet.Checked = false;
						}
						objClientBrw.LoadClient("All");
					}
					boolFirstTime = true;
				}
				else
				{
					RelateFunctions.LockWindow(this.Handle);
				}
				if (boolFirstTime)
				{
					// The default grid layout is saved only when the browse form is first created,
					// before RestoreGridSettings puts back the user's layout.
					objClientBrw.SaveDefaultGridSettings();
				}
				
				//This datagrid is set to change column as designed by user. So Columnheaders can be dragged to
				//change its positon posible.
				objClientBrw.grd_Client.OptionsMenu.EnableColumnMenu	= true;
				pnl_Body.Refresh();   //---------------------Parent pannel
				// Moving the child form's panel into pnl_Body puts the client grid inside the main
				// window.
				objClientBrw.pnl_Body.Parent = pnl_Body;  // Changing the parent
			
				// The client list reloads on later calls only when boolLoad is set. It uses the
				// saved staff filter first and falls back to the last strOption.
				if(boolLoad)
				{
					if (objClientBrw.ClientFilterExists(BriteRel.StaffID))
					{
						objClientBrw.LoadClientFilter(BriteRel.StaffID);
					}
					else
					{
						objClientBrw.LoadClient(objClientBrw.strOption);

					}
					
				}
				// With no clients, only Restore, CheckIn, RosImport and the import button stay
				// visible.
				if(objClientBrw.grd_Client.Nodes.Count >0) 
				{
					btnDelete.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnEdit.Visibility			= DevExpress.XtraBars.BarItemVisibility.Always;
					btnEdit.Enabled			= true;
					btnSearch.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnPrint.Visibility			= DevExpress.XtraBars.BarItemVisibility.Always;
					btnNewDataSet.Visibility	= DevExpress.XtraBars.BarItemVisibility.Always;
					btnCollapseAll.Visibility	= DevExpress.XtraBars.BarItemVisibility.Always;
					btnMailMerge.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnExpandAll.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnStatus.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnRollover.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnCopy.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnQuery.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnDMSetting.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnPayment.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnRosImport.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnBackup.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnRestore.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnCheckIn.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnCheckOut.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					bbtn_Print.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					barpopupDelete.Visibility	= DevExpress.XtraBars.BarItemVisibility.Always;
					btnSMTP.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;

					btnSigningRefresh.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnSigningVerify.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					if(BriteRel.MELRILIXVersion)
					{
						btnMELRILIXImport.Visibility				= DevExpress.XtraBars.BarItemVisibility.Always;
						btn_RelateMELRILIXImport.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					}
					else
					{
						btnMELRILIXImport.Visibility				= DevExpress.XtraBars.BarItemVisibility.Never;
						btn_RelateMELRILIXImport.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					}


					btnSearch.Enabled			= true;
				}
				else
				{
					btnDelete.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnEdit.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnSearch.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnPrint.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnNewDataSet.Visibility	= DevExpress.XtraBars.BarItemVisibility.Never;
					btnCollapseAll.Visibility	= DevExpress.XtraBars.BarItemVisibility.Never;
					btnMailMerge.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnExpandAll.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnStatus.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnRollover.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnCopy.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnQuery.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnDMSetting.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnPayment.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnBackup.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnRestore.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnCheckIn.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					btnCheckOut.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnRosImport.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					bbtn_Print.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					btnSMTP.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnSigningRefresh.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					btnSigningVerify.Visibility			= DevExpress.XtraBars.BarItemVisibility.Never;
					if(BriteRel.MELRILIXVersion)
					{
						btnMELRILIXImport.Visibility				= DevExpress.XtraBars.BarItemVisibility.Always;
						btn_RelateMELRILIXImport.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
					}
					else
					{
						btnMELRILIXImport.Visibility				= DevExpress.XtraBars.BarItemVisibility.Never;
						btn_RelateMELRILIXImport.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					}

				}

				objClientBrw.RestoreGridSettings();
				// objClientBrw is reused, so each handler is removed before it is added again on
				// every call to InvokeClientBrowse. Each event keeps a single handler.
				objClientBrw.grd_Client.MouseDown -= new MouseEventHandler(grd_Asset_MouseDown);
				objClientBrw.grd_Client.MouseDown += new MouseEventHandler(grd_Asset_MouseDown);
                objClientBrw.grd_Client.DoubleClick -= new System.EventHandler(grd_Client_DoubleClick);
                objClientBrw.grd_Client.DoubleClick += new System.EventHandler(grd_Client_DoubleClick);
                objClientBrw.grd_Client.MouseClick -= new System.Windows.Forms.MouseEventHandler(grd_Client_MouseClick);
                objClientBrw.grd_Client.MouseClick += new System.Windows.Forms.MouseEventHandler(grd_Client_MouseClick);

                if (objClientBrw != null)
                {
                    if (objClientBrw.grd_Client.Nodes.Count == 0)
                    {
                        return;
                    }
                    // The same Detail and Header rule is used in grd_Client_MouseClick. Payment
                    // applies to a client row, while Backup, CheckOut and Rollover apply to a tax
                    // year row. The early return above protects FocusedNode on an empty grid.
                    // Because it returns before GetSideBarStyle, that call is skipped when the
                    // grid is empty, but the finally block still unlocks the window.
                    if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
                    {
                        btnPayment.Enabled = false;
                        btnBackup.Enabled = true;
                        btnCheckOut.Enabled = true;
                        btnRollover.Enabled = true;
                    }
                    else
                    {
                        btnPayment.Enabled = true;
                        btnBackup.Enabled = false;
                        btnCheckOut.Enabled = false;
                        btnRollover.Enabled = false;

                    }

                }



				GetSideBarStyle();

			}
			finally
			{
				RelateFunctions.UnLockWindow();
			}
			


		}

        private void grd_Client_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (objClientBrw != null)
            {
                if (objClientBrw.grd_Client.Nodes.Count == 0)
                {
                    return;
                }
                if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
                {
                    btnPayment.Enabled = false;
                    btnBackup.Enabled = true;
                    btnCheckOut.Enabled = true;
                    btnRollover.Enabled = true;
                }
                else
                {
                    btnPayment.Enabled = true;
                    btnBackup.Enabled = false;
                    btnCheckOut.Enabled = false;
                    btnRollover.Enabled = false;

                }

            }
        }

		private static int SetIntegerValue(object Val)
		{
			// Any value that Convert.ToInt32 rejects, or that overflows Int32, returns 0.
			int intTemp = 0;
			try
			{
				intTemp= Convert.ToInt32(Val);
			}
			catch{}
			return intTemp;
		}




        /// <summary>
        /// Opens the Client when Users Double Clicks on a Children Row.
        /// </summary>
        private void grd_Client_DoubleClick(object sender, System.EventArgs e)
        {
            if (objClientBrw.grd_Client.Nodes.Count == 0)
            {
                return;
            }
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Tax Return Access"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Rights to Access Tax Return");
                return;
            }

            //Get the client and taxyear ID from the child class
            int intClientID = SetIntegerValue(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
            int intPTaxYearID = SetIntegerValue(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());

            //Initialising the BriteRel.strThemeSkinName from the LookAndFeel page to 
            // make any changes for further diplay forms as per skin of main window.
            BriteRel.strThemeSkinName = objLookAndFeel.LookAndFeel.SkinName;

            //If the Tax Return is passworded it will open the Password Form modal dialog to enter a
            //password for the tax return
            if (!RelateFunctions.ValidateDatasetPassword(intClientID, intPTaxYearID))
            {
                return;
            }
            //Means its the child or Tax Year Row
            if (objClientBrw.grd_Client.FocusedNode.Level == 1)
            {
                //Open the Tax return details only if the Tax Row is not Heading Row
                if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
                {
                    BriteRel.ClientID = intClientID;
                    BriteRel.PTaxYearID = intPTaxYearID;
                    BriteRel.TaxYear = SetIntegerValue(
                        objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_YearEnd).ToString());
                    BriteRel.ClientName =
                        objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientName).ToString();
                    BriteRel.ClientCode = RelateFunctions.GetClientCode(BriteRel.ClientID);

                    //Opens the tax return i.e. create the dataset for it.
                    if (!RelateFunctions.OpenDataset(intClientID, intPTaxYearID, BriteRel.StaffID))
                    {
                        return;
                    }
                    //Check's if the tax return is already open
                    if (!CheckClientOpenClose())
                    {
                        return;
                    }
                    //Check's if the Client length is not greater than existing limit which is 5
                    if (!CheckClientOpenLength())
                    {
                        RelateMessage.MsgInformation("There are already 5 Open Tax returns, cannot open any more");
                        return;
                    }
                }
                else
                {
                    return;
                }
                // This code runs only for a Level 1 Detail row.
                objClientBrw.grd_Client.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                objClientBrw.grd_Client.LookAndFeel.SkinName = objLookAndFeel.LookAndFeel.SkinName;
                //Gets the current staff code from the database
                if (BriteRel.StaffCode != "SUPPORT")
                {
                    BriteRel.StaffCode =
                        RelateFunctions.GetStringFieldValue("Staff", "Code",
                                                            " Where ID = " + BriteRel.StaffID.ToString());
                }
                //Saves the recent client
                RelateFunctions.SaveRecentClient(BriteRel.StaffID, BriteRel.ClientID);
                //Invokes the opening and filling of the Dataset 

                InvokePTaxDetails();  // For UnTilization of client Dataset file methods  
            }


        }



		/// <summary>
		/// Opens the Client when Users Double Clicks on a Children Row.
		/// </summary>
		public void OpenPTaxDetails()
		{
			//If no client exists, return
			if(objClientBrw.grd_Client.Nodes.Count == 0)
			{
				return;
			}
			if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Tax Return Access") )
			{
				RelateMessage.MsgInformation("You do not have sufficient Rights to Access Tax Return");
				return;
			}
			//Get the client and taxyear ID from the child class
			int intClientID = SetIntegerValue(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
			int intPTaxYearID = SetIntegerValue(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());

			//Initialising the BriteRel.strThemeSkinName from the LookAndFeel page to 
			// make any changes for further diplay forms as per skin of main window.
			BriteRel.strThemeSkinName		= objLookAndFeel.LookAndFeel.SkinName;

			//If the Tax Return is passworded it will open the Password Form modal dialog to enter a
			//password for the tax return
			if (!RelateFunctions.ValidateDatasetPassword(intClientID,intPTaxYearID))
			{
				return;
			}
			//Means its the child or Tax Year Row
			if(objClientBrw.grd_Client.FocusedNode.Level == 1)
			{
				//Open the Tax return details only if the Tax Row is not Heading Row
				if(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString()== "Detail")
				{
					BriteRel.ClientID							= intClientID;
					BriteRel.PTaxYearID							= intPTaxYearID;
					BriteRel.TaxYear								= SetIntegerValue(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_YearEnd).ToString());
					BriteRel.ClientName							= objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientName).ToString();
					BriteRel.ClientCode							= RelateFunctions.GetClientCode(BriteRel.ClientID);
                    //Opens the tax return i.e. create the dataset for it.
					if(!RelateFunctions.OpenDataset(intClientID, intPTaxYearID, BriteRel.StaffID))
					{
						return;
					}
                    //Check's if the tax return is already open
                    if (!CheckClientOpenClose())
					{
						return;
					}
                    //Check's if the Client length is not greater than existing limit which is 5
					if (!CheckClientOpenLength())
					{
						RelateMessage.MsgInformation("There are already 5 Open Tax returns, cannot open any more");
						return;
					}
				}
				else
				{
					return;
				}
				objClientBrw.grd_Client.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
				objClientBrw.grd_Client.LookAndFeel.SkinName =objLookAndFeel.LookAndFeel.SkinName;
                //Gets the current staff code from the database
				if (BriteRel.StaffCode != "SUPPORT")
				{
					BriteRel.StaffCode							= RelateFunctions.GetStringFieldValue("Staff","Code"," Where ID = " + BriteRel.StaffID.ToString());
				}
                //Saves the recent client
				RelateFunctions.SaveRecentClient(BriteRel.StaffID,BriteRel.ClientID);
				//Invokes the opening and filling of the Dataset 

                InvokePTaxDetails();  // For UnTilization of client Dataset file methods  
			}
		}


		/// <summary>
		/// This function will open/create the client tax dataset (client.pak file) 
		/// </summary>
		private void InvokePTaxDetails()
		{	
			string strClientStatus			= "";
			string strCheckOut = "";	
		
			string strYear=RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID,BriteRel.PTaxYearID);
			// Keeps the last four characters of the tax year text. For a value such as "2023/2024"
			// that gives "2024". A value shorter than four characters makes Substring throw.
			strYear=strYear.Substring(strYear.Length-4).ToString();

			if(objClientBrw !=null)
			{	
				string strClientName= objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientName).ToString();
				string strClientName1= RelateFunctions.GetClientnameByID(BriteRel.ClientID);
				string strClientCode = RelateFunctions.GetClientCode(BriteRel.ClientID);
				strClientStatus = objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_Status).ToString();
				// This overwrites the grid Status value read on the line above, so the task status
				// returned by GetTaskStatus is what reaches frmPTaxDetails.
				strClientStatus = RelateFunctions.GetTaskStatus();
				strCheckOut= objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_CheckOut).ToString();
				
				// The database check-out flag takes the place of the grid CheckOut column read
				// above, so the value passed on is always "Yes" or "No" in this branch.
				if(RelateFunctions.IsTaxYearCheckOut(BriteRel.ClientID,BriteRel.PTaxYearID))
				{
					strCheckOut = "Yes";
				}
				else
				{
						strCheckOut = "No";
				}
				
			}

			else
			{
				string strClientName= RelateFunctions.GetClientnameByID(BriteRel.ClientID);
				string strClientCode = RelateFunctions.GetClientCode(BriteRel.ClientID);
				strClientStatus = RelateFunctions.GetClientStatusByTaxYear(BriteRel.ClientID,BriteRel.PTaxYearID);
				strCheckOut = RelateFunctions.GetClientCheckOutStatusByTaxYear(BriteRel.ClientID,BriteRel.PTaxYearID);
			}

			// A global check-out state of "Yes" overrides the result for this tax year.
			if(BriteRel.CheckOutStatus == "Yes")
				strCheckOut = "Yes";

			GetThemeFromRegistry();

			RelateFunctions.UpdateLastChangeOn(BriteRel.ClientID,BriteRel.PTaxYearID,DateTime.Now);
			RelateFunctions.LastChangeOnStaff(BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.StaffCode);

			// The slot index returned by AddToArrayForBold is used to store the new window handle.
			// This keeps ClientWnd aligned with clientopen, which CheckClientOpenClose relies on
			// when it raises an already open return.
			int intClientArr = AddToArrayForBold();
			objDetails = new frmPTaxDetails(this,BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.ClientName,objLookAndFeel.LookAndFeel.SkinName,strClientStatus,strCheckOut); 
			ClientWnd[intClientArr] = objDetails.Handle;
			objDetails.Show();		
		}//end of function InvokePTaxDetails()

		/// <summary>
		///	This is the first function that is called to find whether the clinet is pkin use
		/// </summary>
		/// <returns></returns>
		private bool CheckClientOpenClose()
		{
            // Checks the five slots in clientopen for this ClientID and PTaxYearID pair. Each row
            // keeps the client ID in column 0 and the tax year ID in column 1, and both are
            // compared as strings. When the pair is already open, its window, taken from ClientWnd
            // at the same index, is restored and brought to the front. The method then returns
            // false, so the caller stops before AddToArrayForBold claims a second slot.
            for (int intNoStore = 0; intNoStore < 5; intNoStore++)
            {
                if (clientopen[intNoStore, 0].ToString() == BriteRel.ClientID.ToString())
                {
                    if (clientopen[intNoStore, 1].ToString() == BriteRel.PTaxYearID.ToString())
                    {
                        ShowWindowAsync(ClientWnd[intNoStore], (int) showWindowState.RestoreSize);
                        SetForegroundWindow(ClientWnd[intNoStore]);
                        return false;
                    }
                }
            }
            return true;
		}		//end of function CheckClientOpenClose()

		/// <summary>.
		/// Function to display the message box if the client is already open in the workspace.
		/// </summary>
		/// <returns></returns>
		private bool CheckClientOpen(string strMode )
		{
			for(int intNoStore=0;intNoStore<5;intNoStore++)
			{
                if (clientopen[intNoStore, 0].ToString() == BriteRel.ClientID.ToString())
                {
                    if (clientopen[intNoStore, 1].ToString() == BriteRel.PTaxYearID.ToString())
                    {
                        RelateMessage.MsgInformation("This Tax year is currently opened.\n you can not " + strMode);
                        return false;
                    }
                }
			}
			return true;
		}		//end of function CheckClientOpen()


		/// <summary>.
		/// Function to check if there are atmost 5 clients is open.
		/// </summary>
		/// <returns></returns>
		private bool CheckClientOpenLength()
		{
			for(int intNoStore=0;intNoStore<5;intNoStore++)			
			{
                // A slot counts as free only when both its client ID and its tax year ID read "0".
                // Returning true on the first free slot means five returns can be open at once,
                // and a sixth gets the "already 5" message.
                if (clientopen[intNoStore, 0].ToString() == "0" && clientopen[intNoStore, 1].ToString() == "0")
				{
					return true;
				}
			}
			return false;
		}		// end of function CheckClientOpenLength()

		private bool CheckClientOpen(int intClientID, int intYearID)
		{
			for(int intNoStore=0;intNoStore<5;intNoStore++)
			{
				// This overload reports whether the pair is open without showing a message or
				// raising the window. The string overload above shows the "you can not" message
				// instead.
				if (clientopen[intNoStore, 0].ToString() == intClientID.ToString() && clientopen[intNoStore, 1].ToString() == intYearID.ToString())
				{
					return true;
				}
			}//end of for loop
			return false;	
		}		// end of function CheckClientOpen()

		private bool CheckClientClose(ref int intCount)
		{
			bool boolStatus=false;
			for(int intNoStore=0;intNoStore<5;intNoStore++)			
			{
                // boolStatus ends up as whatever the last slot gave, but any occupied slot raises
                // intCount, and the check after the loop then forces false. The method therefore
                // returns true only when all five slots are free and intCount came in as zero.
                // intCount is also added to the count passed in rather than reset, so callers
                // should pass in 0.
                if (clientopen[intNoStore, 0].ToString() == "0" && clientopen[intNoStore, 1].ToString() == "0")
				{
					boolStatus= true;
				}
				else
				{
					// Counts the occupied slots for the caller through the ref parameter. For
					// example, with three returns open and intCount passed in as 0, it comes back
					// as 3.
					intCount= intCount+ 1;
					boolStatus= false;
				}
			}
			if (intCount>0)
				boolStatus=false;

			return boolStatus;
		}		// end of function CheckClientClose()

		public void btnRR1EnabledTrue()
		{
			btn_RR1.Enabled = true;
		}
    }//end of class frmMain
}//end of namespace Personal_TAX
