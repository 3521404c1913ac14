/*
 * Drives the filter panel of the client browser and its return summary. A status check list holds
 * an "All" entry plus specific statuses, and the code keeps "All" exclusive with them. Tick boxes
 * for client groups clear one another, and two of them reset the status list by index, because
 * both populate methods always put "All" at index 0. A tax-year spin control writes the year into
 * BriteRel.CSTaxYear and reloads the summary. The code also holds helpers that count completed
 * workflow tasks and build one client's detail SQL.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frm_ClientBrw.
	/// </summary>
	public partial class frm_ClientBrw : frm_Master
	{
		#region Declarations
		/// <summary>
		/// Static, so every instance of this form shares one look-and-feel object; NewChangeTheme
		/// changes its skin.
		/// </summary>
		private static DefaultLookAndFeel objLookAndFeel1 = new DefaultLookAndFeel();

		//Variable for Registry Path
		private static string strRegPath = BriteRel.REG_KEY;
		#endregion
		#region Item Checked Event


		/// <summary>
		/// Treats GetItemCheckState(e.Index) as the state just set on the item, and keeps the rule
		/// that "All" and the specific statuses are never ticked together, and that the list is not
		/// left empty.
		/// </summary>
		private void chklst_Status_ItemCheck_1(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			// Items are identified by their display text, so any item whose text is exactly "All"
			// is handled as the catch-all entry.
			if(chklst_Status.GetDisplayItemValue(e.Index).ToString() == "All")
			{
				// Ticking "All" clears every specific status. Example: with "Submitted" and "On
				// Hold" ticked, both are unticked and only "All" stays ticked.
				if (chklst_Status.GetItemCheckState (e.Index) == CheckState.Checked) 
				{
					for (int i=0; i<chklst_Status.Items.Count; i++)
					{
						if(chklst_Status.GetDisplayItemValue(i).ToString() != "All") 
						{
							chklst_Status.SetItemChecked (i, false);
                        }
					}
                }
				else
				{
					// "All" was unticked directly. If no specific status is still ticked, "All" is
					// ticked again so the filter never ends up empty.
					bool boolSet = false;
				
					for (int i=0; i<chklst_Status.Items.Count; i++)
					{
						if(chklst_Status.GetDisplayItemValue(i).ToString() != "All" && chklst_Status.GetItemCheckState (i) == CheckState.Checked) 
						{
							boolSet = true;
							break;
						}
					}

					if(boolSet == false)
					{
						for (int i=0; i<chklst_Status.Items.Count; i++)
						{
							if(chklst_Status.GetDisplayItemValue(i).ToString() == "All") 
							{
								// When chkClientWithoutDatSet is ticked, its handler deliberately
								// unticks every item including "All"; this test lets that empty
								// state stand instead of re-ticking "All".
								if(!chkClientWithoutDatSet.Checked)
									chklst_Status.SetItemChecked (i, true); 
								return;
							}
						}
					}
                }
			}
			else
			{
				// A specific status was ticked, so "All" is cleared; the loop stops at the first
				// "All" found.
				if (chklst_Status.GetItemCheckState (e.Index) == CheckState.Checked) 
				{
					for (int i=0; i<chklst_Status.Items.Count; i++)
					{
						if(chklst_Status.GetDisplayItemValue(i).ToString() == "All") 
						{
							chklst_Status.SetItemChecked (i, false);
							return;
                        }
					}
                }
				else
				{
					// A specific status was unticked. If it was the last one, "All" is re-ticked.
					// Unlike the "All" branch, this path does not look at chkClientWithoutDatSet.
					bool boolSet = false;
				
					for (int i=0; i<chklst_Status.Items.Count; i++)
					{
						if(chklst_Status.GetDisplayItemValue(i).ToString() != "All" && chklst_Status.GetItemCheckState (i) == CheckState.Checked) 
						{
							boolSet = true;
							break;
						}
					}

					if(boolSet == false)
					{
						for (int i=0; i<chklst_Status.Items.Count; i++)
						{
							if(chklst_Status.GetDisplayItemValue(i).ToString() == "All") 
							{
								chklst_Status.SetItemChecked (i, true); 
								return;
							}
						}
					}
				
				}
			}
			
		}
		#endregion
		#region Populate check list item
		/// <summary>
		/// Fills the status list from the workflow table rather than from a fixed list. DISTINCT
		/// applies to the task and position pair, so a task stored under two positions is listed
		/// twice. Ordering by positionid keeps the workflow order.
		/// </summary>
		private void PopulateCheckList1()
		{
			try
			{
				SqlCommand Myrungroup;
				SqlConnection Myconnectiongroup= new SqlConnection(BriteRel.ConnectionString);
				SqlDataReader Myreader = null;
				Myrungroup = new SqlCommand("select distinct task, positionid from PTaxworkflow order by positionid",Myconnectiongroup);
				
				if (Myrungroup.Connection.State != System.Data.ConnectionState.Closed)
					Myrungroup.Connection.Close();
				
				Myrungroup.Connection.Open();
				
				Myreader = Myrungroup.ExecuteReader();
				
				// The list is cleared only after the query has run. A failure while connecting or
				// querying therefore leaves the old items in place and shows the exception text in
				// a message box.
				chklst_Status.Items.Clear();
				chklst_Status.Items.Add("All", false);
				
				while (Myreader.Read()) 
				{						
					chklst_Status.Items.Add(Myreader["task"].ToString(),false);
				}

				Myreader.Close();
			}
			catch(Exception err)
			{
				MessageBox.Show(err.ToString());
			}
		}

		/// <summary>
		/// Fixed alternative to PopulateCheckList1: "All" first, then eleven statuses in workflow
		/// order. Any exception is swallowed, which can leave a partly built list.
		/// </summary>
		private void PopulateCheckList()
		{
			string strStatus;

			try
			{
				chklst_Status.Items.Clear();
				chklst_Status.Items.Add("All", false);

				strStatus="Information Requested";
				chklst_Status.Items.Add(strStatus, false);
				
				strStatus="Reminder Sent";
				chklst_Status.Items.Add(strStatus, false);

				strStatus="Information Received";
				chklst_Status.Items.Add(strStatus, false);

				strStatus="Further Information Requested";
				chklst_Status.Items.Add(strStatus, false);

				strStatus="Draft Return Generated";
				chklst_Status.Items.Add(strStatus, false);

				strStatus="Sent to Client for Signing";
				chklst_Status.Items.Add(strStatus, false);

				strStatus="Sign Off";
				chklst_Status.Items.Add(strStatus, false);

				strStatus="On Hold";
				chklst_Status.Items.Add(strStatus, false);

				strStatus="Submitted";
				chklst_Status.Items.Add(strStatus, false);
				
				strStatus="Assessment Received";
				chklst_Status.Items.Add(strStatus, false);
			}
			catch(Exception)
			{
			}		
		}
        #endregion
        #region To Convert For Text Display

		/// <summary>
		/// Returns "" rather than throwing. Convert.ToString gives "" for null and for DBNull, and
		/// any conversion exception also yields "".
		/// </summary>
		private string SetString(object obj)
		{
			string strValue="";
			try
			{
				strValue=Convert.ToString(obj);
			}
			catch
			{
			}
			return strValue;
		}

		#endregion

        #region Clear Filter Event

		/// <summary>
		/// Unticking chkClientWithoutDatSet or chkNonTaxClient, when they were ticked, runs their
		/// handlers, and those re-tick item 0 ("All"). The status list is therefore settled before
		/// CheckedFilterItem runs and before the choice is saved for the staff member.
		/// </summary>
		private void btn_ClearFilter_Click(object sender, System.EventArgs e)
		{
			this.chkClientWithDatSet.Checked = false;
            this.chkClientWithoutDatSet.Checked = false;
			this.chk_CurrentTaxYear.Checked = false;
			this.chkTaxClient.Checked = false;
			this.chkNonTaxClient.Checked = false;

 			CheckedFilterItem();

            //Save selected staff member's choice
            SaveStaffFilter(BriteRel.StaffID, chklst_Status, chkClientWithDatSet, chk_CurrentTaxYear, chkClientWithoutDatSet, chkTaxClient, chkNonTaxClient);

            // Runs last, so the client filter is applied only after the cleared choices have been
            // saved.
            objMain.ClientFilter(false, true);
        }

		#endregion

        #region Return and Return Status
		/// <summary>
		/// Recounts completed tasks across every client and tax year in the workflow table; no year
		/// or client filter is applied. A row counts only when its trimmed status is "Completed"
		/// and its task text matches a case exactly. Tasks not listed, such as "On Hold", are
		/// ignored. Example: one client with "Submitted" and "Sign Off" both completed adds one to
		/// intSubmitted and one to intSignOff.
		/// </summary>
		private void Returnstatus()
		{
			intSubmitted=0;
			intSignOff=0;
			intSentToClientforSigning=0;
			intDraftReturnGenerated=0;
			intInformationReceived=0;
			intReminderSent=0;
			intInformationRequested=0;

			string strTask="";
			string strTaskStatus;
			string strSQL;
			SqlConnection myConnection =new SqlConnection(BriteRel.ConnectionString);
			DataSet ds;
			SqlDataAdapter myCommand;

			ds=new DataSet();
			strSQL="select ClientID,PTaxYearID,task,status from PTAXWORKFLOW order by ClientID,PTaxYearID,positionid desc";
			myCommand=new SqlDataAdapter(strSQL,myConnection);
			// Fill opens the closed connection itself and closes it again, so no explicit Open is
			// needed here.
			myCommand.Fill(ds);
			int RowCount=ds.Tables[0].Rows.Count;
			for (int i=0;i<RowCount;i++)
			{
				strTaskStatus=ds.Tables[0].Rows[i]["status"].ToString();
				strTask=ds.Tables[0].Rows[i]["task"].ToString();

				if(strTaskStatus.Trim()=="Completed")
				{
					switch(strTask)
					{
						case "Submitted":
							intSubmitted++;
							break;
						case "Sign Off":
							intSignOff++;
							break;
						case "Sent to Client for Signing":
							intSentToClientforSigning++;
							break;
						case "Draft Return Generated":
							intDraftReturnGenerated++;
							break;
						case "Information Received":
							intInformationReceived++;
							break;
						case "Reminder Sent":
							intReminderSent++;
							break;
						case "Information Requested":
							intInformationRequested++;
							break;
					}
				}
			}
			myCommand.Dispose();
			myConnection.Dispose();
		}
		#endregion
		/// <summary>
		/// Acts only on ticking. It leaves chk_CurrentTaxYear alone, because that box requires this
		/// one; unticking this box changes nothing else.
		/// </summary>
		private void chkClientWithDatSet_CheckStateChanged(object sender, System.EventArgs e)
		{
            if (chkClientWithDatSet.Checked)
			{
				chkClientWithoutDatSet.Checked=false;
				chkTaxClient.Checked=false;
				chkNonTaxClient.Checked=false;
            }
		}

		/// <summary>
		/// Ticking this box excludes every other group and status, including "All" at index 0. The
		/// ItemCheck handler respects that by not re-ticking "All" while this box is ticked.
		/// </summary>
		private void chkClientWithoutDatSet_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (chkClientWithoutDatSet.Checked)
			{
				chkClientWithDatSet.Checked=false;
				chk_CurrentTaxYear.Checked = false;
				chkTaxClient.Checked=false;
				chkNonTaxClient.Checked=false;

				for (int i=0; i<chklst_Status.Items.Count; i++)
				{
					chklst_Status.SetItemChecked (i, false);
				}
				chklst_Status.SetItemChecked (0, false);
			}
			else
			{
				// Unticking restores "All", so the status list is not left empty.
				chklst_Status.SetItemChecked (0, true); 
			}
		}

		/// <summary>
		/// Applies the skin both to the shared look-and-feel object and to grd_Client, so the grid
		/// follows the chosen theme.
		/// </summary>
		public void NewChangeTheme(string strSkinName)
		{
			objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

			grd_Client.LookAndFeel.SetSkinStyle(strSkinName);
		}

        /// <summary>
        /// The panel toggles between exactly 175 (shown) and 10 (collapsed); any other height makes
        /// the click do nothing. The choice is persisted as "Yes" or "No".
        /// </summary>
        private void btnShowHide_Click(object sender, System.EventArgs e)
		{
			if (pnl_ClientStatus.Height == 175)
			{
				this.btnShowHide.ToolTip="Show Return Summary";
				pnl_ClientStatus.Height=10;
                RelateFunctions.ClientReturnStatusSaveInRegistry("No");
            }
			else if (pnl_ClientStatus.Height == 10)
			{
				this.btnShowHide.ToolTip="Hide Return Summary";
				// The summary is loaded before the panel is expanded, so it opens with current
				// figures.
				LoadReturnSummary();
				pnl_ClientStatus.Height=175;
              RelateFunctions.ClientReturnStatusSaveInRegistry("Yes");

            }
		}		
		
        #region Tick Current Tax Year

		/// <summary>
		/// The current-year filter only makes sense for clients with a date set, so ticking it also
		/// ticks chkClientWithDatSet and clears the opposing groups.
		/// </summary>
		private void chk_CurrentTaxYear_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (chk_CurrentTaxYear.Checked)
			{
				chkClientWithDatSet.Checked=true;
				chkClientWithoutDatSet.Checked=false;
				chkTaxClient.Checked=false;
				chkNonTaxClient.Checked=false;
			}
		}

		#endregion

		/// <summary>
		/// Returns 0 for any value Convert.ToInt32 rejects. Example: "12" gives 12, while "abc", ""
		/// and null all give 0.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int intValue = 0;
			try
			{
				intValue = Convert.ToInt32(Val);
			}
			catch
			{
			}
			return intValue;
		}

		/// <summary>
		/// Same fallback as SetIntegerValue: unparsable input gives 0d instead of an exception.
		/// </summary>
		private static double SetDoubleValue(object Val)
		{
			double dblValue = 0d;
			try
			{
				dblValue = Convert.ToDouble(Val);
			}
			catch
			{
			}
			return dblValue;
		}

		/// <summary>
		/// Rows with handle 4 and above are drawn in red; the first four rows (handles 0 to 3) keep
		/// the default colour. Group rows have negative handles, so they are never reddened.
		/// </summary>
		private void grdView_ReturnSummary_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.RowHandle >= 4)
			{
				e.Appearance.ForeColor = Color.Red;
			}
		}

        /// <summary>
        /// Tax clients exclude all other group filters; the status list is left unchanged.
        /// </summary>
        private void chkTaxClient_CheckStateChanged(object sender, System.EventArgs e)
		{
            if (chkTaxClient.Checked)
			{
				chk_CurrentTaxYear.Checked=false;
				chkClientWithDatSet.Checked=false;
				chkClientWithoutDatSet.Checked=false;
				chkNonTaxClient.Checked=false;
            }
		}

        #region Spin Control on Tax year
		/// <summary>
		/// Fires on every text change, so each keystroke reloads the summary with the partial
		/// value. Non-numeric text gives year 0.
		/// </summary>
		private void spn_TaxYear_TextChanged(object sender, System.EventArgs e)
		{
			label29.Text="Return Summary   ";
			label4.Text="Return Summary   " + this.spn_TaxYear.Text.Trim() ;
			label30.Text="Return Status   " + this.spn_TaxYear.Text.Trim() ;

			// The year is persisted through RelateFunctions only when a staff member is set
			// (StaffID not 0); otherwise it is kept in memory only.
			if(BriteRel.StaffID != 0) 
			{  
				RelateFunctions.SetCSTaxYear(SetIntegerValue(spn_TaxYear.Text.Trim()));
				BriteRel.CSTaxYear = SetIntegerValue(spn_TaxYear.Text.Trim());
            }
			else
			{ 
                BriteRel.CSTaxYear = SetIntegerValue(spn_TaxYear.Text.Trim());
            }

            LoadReturnSummary();

           
        }

        #endregion

        #region Non Tax Client Tick Box

        /// <summary>
        /// Mirrors chkClientWithoutDatSet: ticking clears every other group and every status
        /// including "All", and unticking re-ticks item 0.
        /// </summary>
        private void chkNonTaxClient_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(chkNonTaxClient.Checked)
			{
				chk_CurrentTaxYear.Checked=false;
				chkClientWithDatSet.Checked=false;
				chkClientWithoutDatSet.Checked=false;
				chkTaxClient.Checked=false;

				for (int i=0; i<chklst_Status.Items.Count; i++)
				{
					chklst_Status.SetItemChecked (i, false);
				}
				chklst_Status.SetItemChecked (0, false);
            }
			else
			{
				chklst_Status.SetItemChecked (0, true); 
			}
		}
		#endregion
		#region Populate All Client SQL

		public string PopulateAllClientSQL(int intID, int intPTaxYearID)
		{
			string strselectCommand="";
			string strselectFrom="";

			strselectCommand="CL1.Code as Code,NCL1.Name as Name,";
			// For a 'Sole Trader' entity, personal name fields come from the client row; for every
			// other entity they come from the linked Name row.
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.Title else NCL1.Title end as Title,";
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.FirstName else NCL1.FirstName end as FirstName,";
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.MiddleName else NCL1.MiddleName end as MiddleName,";
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.LastName else NCL1.LastName end as LastName,";
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.Suffix else NCL1.Suffix end as Suffix,";
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.Gender else NCL1.Gender end as Gender,";
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.FormalSalutation else NCL1.FormalSalutation end as FormalSalutation,";
			strselectCommand+="Case When Ent.Description='Sole Trader' then CL1.Informalsalutation else NCL1.Informalsalutation end as Informalsalutation,";
			strselectCommand+="CL1.ClientType,ENT.Description as EntityType,";
			// Only a positive year adds the PPS, description and period columns. SQL Server style
			// 110 renders the period dates as mm-dd-yyyy, while TakeOnDate below uses style 111
			// (yyyy/mm/dd).
			if (intPTaxYearID>0)
			{
				strselectCommand+="P.PPSNSELF,PY.PTAXDescription as TAXDescription,CONVERT(VARCHAR(10),PY.PeriodFrom,110) as PeriodFrom,CONVERT(VARCHAR(10),PY.PeriodTo,110) as PeriodTo,";
			}
			strselectCommand+="AD1.Addr11 as First_Address1,AD1.Addr12 as First_Address2,AD1.Addr13 as First_Address3,AD1.Addr14 as First_Address4,";
			strselectCommand+="AD1.City1 as First_City,Ad1.County1 as First_County,AD1.PostCode1 as First_PostCode,";
			strselectCommand+="AD1.Country1 as First_Country,";
			strselectCommand+="AD2.Addr11 as Second_Address1,AD2.Addr12 as Second_Address2,AD2.Addr13 as Second_Address3,AD2.Addr14 as Second_Address4,";
			strselectCommand+="AD2.City1 as Second_City,AD2.County1 as Second_County,AD2.PostCode1 as Second_PostCode,";
			strselectCommand+="AD2.Country1 as Second_Country,";
			strselectCommand+="AD3.Addr11 as Third_Address1,AD3.Addr12 as Third_Address2,AD3.Addr13 as Third_Address3,AD3.Addr14 as Third_Address4,";
			strselectCommand+="AD3.City1 as Third_City,AD3.County1 as Third_County,AD3.PostCode1 as Third_PostCode,";
			strselectCommand+="AD3.Country1 as Third_Country,";
			strselectCommand+="CL1.Phone1,CL1.Phone2,CL1.Mobile1,CL1.Mobile2,CL1.Fax,CL1.Email1,CL1.Email2,CL1.Web,";
			strselectCommand+="CL1.Other1,CL1.Other2,CL1.OtherRef,";
			strselectCommand+="NCL2.Name as ClientParent,CL1.DateofBirth,CONVERT(varchar(24),CL1.TakeOnDate,111) as TakeOnDate,Mst.Description as ClientMaritalStatus,";
			strselectCommand+="CL1.SpouseName,Cls.Description as ClientStatus,CL1.DateSet,ST5.Code as SetByStaffCode, ST5.Name as SetByStaffName,";
			strselectCommand+="CL1.Reason,Of1.Description as OfficeDescription,ST2.Code as OriginalPartnerCode,ST2.Name as OriginalPartnerName,";
			strselectCommand+="Dpt.Description as DepartmentDescription,ST1.Code as ClientPartnerCode,ST1.Name as ClientPartnerName,ST1.EMail1 as ClientPartnerEMail,ST1.Phone1 as ClientPartnerPhone,ST1.Fax as ClientPartnerFax,ST3.Code as ClientManagerCode,";
			strselectCommand+="ST3.Name as ClientManagerName,ST3.EMail1 as ClientManagerEMail,ST3.Phone1 as ClientManagerPhone,ST3.Fax as ClientManagerFax,ST4.Code as ClientLeadStaffCode,ST4.Name as ClientLeadStaffName,ST4.EMail1 as ClientLeadStaffEMail,ST4.Phone1 as ClientLeadStaffPhone,ST4.Fax as ClientLeadStaffFax,BT1.Description as BusinessType,cmp.campName as CampaignName,";
			strselectCommand+="cmp.Description as CampaignDescription,cmpt.Description as CampaignType,";
			strselectCommand+="CSR.Description as ClientSource,CRN.Description as Currency,";
			
			// Contact1 is blanked when it equals the client's own name, so the name is not
			// repeated as a contact.
			strselectCommand+="Case When CL1.Contact1=NCL1.Name then '' else CL1.Contact1 end as Contact1,";
			strselectCommand+="NCL3.FormalSalutation AS Contact1_FormalSalutation, ";
			strselectCommand+="NCL3.Informalsalutation AS Contact1_Informalsalutation,CL1.Position1, ";
			strselectCommand+="NCL3.Title AS Contact1_Title, ";
			strselectCommand+="NCL3.FirstName AS Contact1_FirstName, ";
 			strselectCommand+="NCL3.LastName AS Contact1_Lastname, ";
			strselectCommand+="CONADD1.Addr11 as Contact1_Address1,CONADD1.Addr12 as Contact1_Address2,CONADD1.Addr13 as Contact1_Address3,CONADD1.Addr14 as Contact1_Address4,";
			strselectCommand+="CONADD1.City1 as Contact1_City,CONADD1.County1 as Contact1_County,CONADD1.PostCode1 as Contact1_PostCode,";
			strselectCommand+="CONADD1.Country1 as Contact1_Country,";		
			
			strselectCommand+="CL1.Contact2,NCL4.FormalSalutation AS Contact2_FormalSalutation, ";
			strselectCommand+="NCL4.Informalsalutation AS Contact2_Informalsalutation,CL1.Position2, ";
			strselectCommand+="NCL4.Title AS Contact2_Title, ";
			strselectCommand+="NCL4.FirstName AS Contact2_FirstName, ";
 			strselectCommand+="NCL4.LastName AS Contact2_Lastname, ";
			strselectCommand+="CONADD2.Addr11 as Contact2_Address1,CONADD2.Addr12 as Contact2_Address2,CONADD2.Addr13 as Contact2_Address3,CONADD2.Addr14 as Contact2_Address4,";
			strselectCommand+="CONADD2.City1 as Contact2_City,CONADD2.County1 as Contact2_County,CONADD2.PostCode1 as Contact2_PostCode,";
			strselectCommand+="CONADD2.Country1 as Contact2_Country,";

			strselectCommand+="CL1.CategoriesDesc as Category, CL1.ArDateDDMM As AnnualReturnDate, ";
			strselectCommand+="CL1.YearEndDDMM AS YearEnd, CL1.ServicesUsedDesc AS ServicesUsed,CRB.Name as ReferredBy, ";
			strselectCommand+="CL1.RegNo_NI_LLPRegNo_UTR as Number,CL1.CTRef_UTR,CL1.VATNumber as VAT_No,CL1.PayeRef as PAYE_Ref,CL1.VATNumber as VAT_No,CL1.SendMail as Send_EMail ";

			// Every join is a left join, so the client row is returned even when lookups are
			// missing; the missing columns come back null.
			strselectFrom=" from client CL1 left join entitytype Ent on (ENT.Id= CL1.entitytypeid) ";
			strselectFrom+="left join Name NCL1 on (NCL1.Id= CL1.Nameid) ";
			// Personal info and accounting year are matched on the requested year. A year with no
			// record gives null PPS, period and first and third address columns.
			strselectFrom+="Left join PTaxPersonalInfo P on CL1.ID= P.ClientID AND P.PTAXYearID=@PTAXYearID ";
			// The first and third address slots come from the personal-info record (AddrID1,
			// AddrID2); only the second uses the client's own AddrId2.
			strselectFrom+="left join Address AD1 on (AD1.Id = P.AddrID1) ";
			strselectFrom+="left join Address AD2 on (AD2.Id = CL1.AddrId2) ";
			strselectFrom+="left join Address AD3 on (AD3.Id = P.AddrID2) ";
			strselectFrom+="Left join PTAXAccountingYear PY on CL1.ID= PY.ClientID AND PY.PTAXYearID=@PTAXYearID ";
			strselectFrom+="left join Campaign cmp on (cmp.Id = CL1.CampaignId) ";
			strselectFrom+="left join CampaignType cmpt on (cmpt.Id = cmp.CampTypeId) ";
			strselectFrom+="left join Staff ST1 on (ST1.Id = CL1.PartnerId) ";
			strselectFrom+="left join BusinessType BT1 on (BT1.Id = CL1.BusinessTypeId) ";
			strselectFrom+="left join NominalAnalysis NA1 on (NA1.Id = CL1.NominalId) ";
			strselectFrom+="left join Office Of1 on (Of1.Id = CL1.OfficeId) ";
			strselectFrom+="left join Staff ST2 on (ST2.Id = CL1.OrgPartnerId) ";
			strselectFrom+="left join Department Dpt on (Dpt.Id = CL1.DeptId) ";
			strselectFrom+="left join Staff ST3 on (ST3.Id = CL1.ManagerId) ";
			strselectFrom+="left join Staff ST4 on (ST4.Id = CL1.LeadStaffId) ";
			strselectFrom+="left join ClientStatus Cls on (Cls.Id = CL1.StatusId) ";
			strselectFrom+="left join MaritalStatus Mst on (Mst.Id = CL1.MaritalStatusId) ";
			strselectFrom+="left join ClientSource CSR on (CSR.Id = CL1.ClientSourceId) ";
			strselectFrom+="left join Currency CRN on (CRN.Id = CL1.CurrencyId) ";
			strselectFrom+="left join CreditTerms CRD on (CRD.Id = CL1.CreditTermsId) ";
			strselectFrom+="left join Staff ST5 on (ST5.Id = CL1.SetById) ";
			strselectFrom+="left join WIPDiscount WDS on (WDS.Id = CL1.WIPDiscId) ";
			strselectFrom+="left join Client CL2 on (CL2.Id = CL1.ParentId)";
			strselectFrom+="left join Name NCL2 on (NCL2.Id= CL2.Nameid) ";
			strselectFrom+="left join Contact CON1 on (CL1.Contact1ID=CON1.ID) ";
			strselectFrom+="left join NAME NCL3 on (CON1.NameID=NCL3.ID) ";
			strselectFrom+="left join Address CONADD1 on (CON1.AddrID1=CONADD1.ID) ";

			strselectFrom+="left join Contact CON2 on (CL1.Contact2ID=CON2.ID) ";
			strselectFrom+="left join NAME NCL4 on (CON2.NameID=NCL4.ID) ";

			strselectFrom+="left join NAME CRB on (CRB.ID=CL1.RefByID) ";
			strselectFrom+="left join Address CONADD2 on (CON2.AddrID1=CONADD2.ID) ";
			strselectFrom+="left join ClientOtherInfo OTF on (OTF.ClientID= CL1.Id) ";
			strselectFrom+="left join NominalAnalysis DBC on (DBC.ID= CL1.NominalId) ";

			strselectFrom+="WHERE CL1.ID = @ID OPTION (ROBUST PLAN)";
			return "Select " + strselectCommand + strselectFrom;
		}
		#endregion

		private void grd_Client_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			
		}

		/// <summary>
		/// Runs only when a staff member is set. The stored year is read first; if it is 0, the
		/// highest accounting year is used and written back so later reads find it. Exceptions are
		/// swallowed, leaving CSTaxYear at whatever value it held when the failure occurred.
		/// </summary>
		private void SetCSTaxYear()
		{
			try
			{
				if (BriteRel.StaffID !=0 )
				{
					BriteRel.CSTaxYear = RelateFunctions.ShowCSTaxYear();
					if(BriteRel.CSTaxYear == 0)
					{
						BriteRel.CSTaxYear = RelateFunctions.GetMaxAccountingYear();
						RelateFunctions.SetCSTaxYear(SetIntegerValue(BriteRel.CSTaxYear));
					}
				}
			}
			catch
			{
			}
		}

	}
}
