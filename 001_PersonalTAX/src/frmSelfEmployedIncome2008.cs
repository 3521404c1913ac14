/*
 * Drives the self-employed income form: it sets up the form's controls and business objects, loads
 * data, and shows or hides a set of marker pictures that flag which sections of the form hold
 * values. The main constructor runs in a fixed order: enable controls by marital status and by the
 * count from RelateFunctions.ISRapClient, create the eight business objects, load trade details,
 * optionally load last-year data, load current data, then run every CheckStatus method. Most
 * sections have a pair of markers. The first shows when current-year fields hold positive amounts.
 * The second shows only when the first is hidden and last-year fields hold amounts, and it is
 * moved onto the first marker's position. Locked statuses disable editing last.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using PT_BusinessLayer;
using System.Data.OleDb;
using System.Resources;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2008 : frm_Master
	{
		/// <summary>
		/// Data-layer object created when the form is built; none of the methods in this class read
		/// it.
		/// </summary>
		PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();

		/// <summary>
		/// Starts at 1 and is set back to 1 right after LoadTradeDetails, so whatever trade number
		/// that call leaves behind is overwritten.
		/// </summary>
		int intTradeNo = 1;
 
		public frmSelfEmployedIncome2008(frmPTaxDetails objPTaxDetails)
		{
			
			InitializeComponent();
            // A marital status of 0 disables both the self and spouse checkboxes; any other value
            // enables them. The same test is repeated later to choose between SpouseDisabled and
            // SpouseEnabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                chk_incomeforself.Enabled = false;
                chk_incomeforspouse.Enabled = false;
            }
            else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }
			// Each of the eight business objects gets InitDatabaseField straight after
			// construction, before any GetData or GetPrevYearData call can use it.
			this.objPTaxDetails = objPTaxDetails;
			objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome1.InitDatabaseField();
			objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome2.InitDatabaseField();
			objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome3.InitDatabaseField();
			objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome4.InitDatabaseField();
			objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome5.InitDatabaseField();
			objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome6.InitDatabaseField();
			objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome7.InitDatabaseField();
			objSelfEmployedIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome8.InitDatabaseField();
           
            // The extract button is enabled only when the returned count is above zero. The
            // locked-status block at the end can still disable it.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }

			// Trade details load first and the trade number is then reset, so GetData(1) and
			// GetPrevYearData(1) below work on trade 1.
			LoadTradeDetails();
			intTradeNo = 1;

			// Last-year details are enabled only when the flag is set. Previous-year data is
			// fetched only when a positive last-year id also exists, so a year id of 0 leaves the
			// last-year fields enabled but unfilled.
			if (BriteRel.LastYearDetails)
			{
				// To get last year details
				EnabledLastyearDetails();
				if (BriteRel.LastYrPTaxYearID > 0)
				{
					GetPrevYearData(1);
				}
			}
			else
				DisabledLastyearDetails();

			// Every status check has to run after GetData, because each one reads the text boxes
			// and checkboxes that GetData fills. Within each pair, the last-year check reads the
			// visibility set by the current-year check just before it.
			GetData(1);
			CheckStatus1();
			CheckStatus2();
			CheckStatus22();
			CheckStatus3();
			CheckStatus33();
			CheckStatus4();
			CheckStatus5();
			CheckStatus55();
			CheckStatus6();
			CheckStatus7();
			CheckStatus77();
			CheckStatus8();
			CheckStatus88();
			CheckStatus9();
			CheckStatus99();
			CheckStatus10();
			CheckStatus110();
			CheckStatus12();
			CheckStatus122();
			CheckStatus13();
			CheckStatus133();
			CheckStatus14();
			CheckStatus15();
			CheckStatus150();
			CheckStatus16();
			CheckStatus160();
			CheckStatus17();
			CheckStatus170();
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                    SpouseDisabled();
                else
                    SpouseEnabled();

			CheckTheme();
			// Cleared only after all loading and status checks, so any value the earlier steps
			// gave this flag is overwritten.
			boolChange = false;
            // Runs last so that it overrides the earlier enabling of the button panel, the
            // current-year fields and the extract button. Any one of the three conditions is
            // enough to lock the form.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            
            }
		
		}

        #region Check Status
        
        /// <summary>
        /// Hides all 28 marker pictures, both the current-year and the last-year ones, without
        /// reading any field.
        /// </summary>
        public void CheckStatusFalse()
        {
            pic1.Visible = false;
            pic10.Visible = false;
            pic110.Visible = false;
            pic12.Visible = false;
            pic122.Visible = false;
            pic13.Visible = false;
            pic133.Visible = false;
            pic14.Visible = false;
            pic2.Visible = false;
            pic22.Visible = false;
            pic3.Visible = false;
            pic33.Visible = false;
            pic4.Visible = false;
            pic5.Visible = false;
            pic55.Visible = false;
            pic6.Visible = false;
            pic7.Visible = false;
            pic77.Visible = false;
            pic8.Visible = false;
            pic88.Visible = false;
            pic9.Visible = false;
            pic99.Visible = false;
            pic15.Visible = false;
            pic150.Visible = false;
            pic16.Visible = false;
            pic160.Visible = false;
            pic17.Visible = false;
            pic170.Visible = false;
        }
        /// <summary>
        /// Recomputes every marker in the same order the constructor uses. Unlike CallCheckStatus,
        /// it leaves the panel layout untouched.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus16();
            CheckStatus160();
            CheckStatus17();
            CheckStatus170();
        }
        
        #endregion
		/// <summary>
		/// Creates only the first business object and loads data for 1. The other seven objects
		/// stay null, and none of the enabling, status or lock steps run.
		/// </summary>
		public frmSelfEmployedIncome2008() 
		{
			InitializeComponent();
			objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome1.InitDatabaseField();
			GetData(1);
		}

		#region CheckStatus
		/// <summary>
		/// The text must be longer than one character after trimming: "A" leaves the marker hidden,
		/// "AB" shows it.
		/// </summary>
		private void CheckStatus1()
		{
			if (medit_tradedes.Text.Trim().Length > 1)
			{
				pic1.Visible = true;
			}
			else
			{
				pic1.Visible = false;
			}
		}
		
		private void CheckStatus2()
		{
			// Any one positive current-year amount shows pic2 and hides its last-year partner
			// pic22, so only one marker of the pair is visible at a time.
			if ((SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim())>0) || (SetDoubleValue(txt_adjustednetloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_profityear_cy.Text.Trim())>0) || (SetDoubleValue(txt_balcharges_cy.Text.Trim())>1) || (SetDoubleValue(txt_unusedcap_cy.Text.Trim())>1))
			{
				pic2.Visible = true;
				pic22.Visible = false;
			}
			else
			{
				pic2.Visible = false;
			}
		}


		/// <summary>
		/// Acts only when pic2 is hidden, and places pic22 at pic2's Top and Left so the two
		/// markers share one spot. This method only ever shows pic22. It is hidden again by
		/// CheckStatus2 once current-year data appears, or by CheckStatusFalse.
		/// </summary>
		private void CheckStatus22()
		{
			if (pic2.Visible == false)
			{
				if ((SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim())>0) || (SetDoubleValue(txt_adjustednetloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_profityear_ly.Text.Trim())>0) || (SetDoubleValue(txt_balcharges_ly.Text.Trim())>0) || (SetDoubleValue(txt_unusedcap_ly.Text.Trim())>0))
				{
					pic22.Visible = true;
					pic22.Top = pic2.Top;
					pic22.Left = pic2.Left;
				}
			}
		}

		/// <summary>
		/// Shows pic3 for any positive current-year capital or loss amount, or, when none is
		/// positive, for any of the three current-year checkboxes being ticked.
		/// </summary>
		private void CheckStatus3()
		{
			if ((SetDoubleValue(txt_machinery_cy.Text.Trim())>0) || (SetDoubleValue(txt_industrial_cy.Text.Trim())>0) || (SetDoubleValue(txt_other_cy.Text.Trim())>0) || (SetDoubleValue(txt_addunused_cy.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_profitdevelop_cy.Text.Trim())>0))
			{
				pic3.Visible = true;
				pic33.Visible = false;
			}
			else 
			{
				if (chk_propertyincentive.Checked == true || chk_section657B_cy.Checked == true || chk_section644a_cy.Checked == true)
				{
					pic3.Visible = true;
					pic33.Visible = false;
				}
				else
					pic3.Visible = false;
			}
		}

		/// <summary>
		/// Last-year counterpart of CheckStatus3, checked only while pic3 is hidden. Its checkbox
		/// test covers only the two last-year section boxes, with no property-incentive box.
		/// </summary>
		private void CheckStatus33()
		{
			if (pic3.Visible == false)
			{
				if ((SetDoubleValue(txt_machinery_ly.Text.Trim())>0) || (SetDoubleValue(txt_industrial_ly.Text.Trim())>0) || (SetDoubleValue(txt_other_ly.Text.Trim())>0) || (SetDoubleValue(txt_addunused_ly.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_profitdevelop_ly.Text.Trim())>0))
				{
					pic33.Visible = true;
					pic33.Top = pic3.Top;
					pic33.Left = pic3.Left;
				}
				else
				{
					if (chk_section657B_ly.Checked == true || chk_section644a_ly.Checked == true)
					{
						pic33.Visible = true;
						pic33.Top = pic3.Top;
						pic33.Left = pic3.Left;
					}
				}
			}
		}

		/// <summary>
		/// Single marker with no last-year partner: shown for a positive assessed or adjusted
		/// profit, or else for either the changed-period or the cessation checkbox.
		/// </summary>
		private void CheckStatus4()
		{
			if ((SetDoubleValue(txt_profitsassessed.Text.Trim())>0) || (SetDoubleValue(txt_adjustedprofits.Text.Trim())>0))
			{
				pic4.Visible = true;
			}
			else
			{
				if (chk_havechangedperiod.Checked == true || chk_cessationoftrade.Checked == true)
				{
					pic4.Visible = true;
				}
				else
					pic4.Visible = false;
			}
		}

		/// <summary>
		/// Shows pic5 for a positive current-year amount and hides the last-year marker pic55 in
		/// the same step.
		/// </summary>
		private void CheckStatus5()
		{
			if (SetDoubleValue(txt_pswt_cy.Text.Trim())>0)
			{
				pic5.Visible = true;
				pic55.Visible = false;
			}
			else
			{
				pic5.Visible = false;
			}
		}

		/// <summary>
		/// Runs only while pic5 is hidden and moves pic55 onto pic5's position when the last-year
		/// amount is positive.
		/// </summary>
		private void CheckStatus55()
		{
			if (pic5.Visible ==false)
			{
				if (SetDoubleValue(txt_pswt_ly.Text.Trim())>0)
				{
					pic55.Visible = true;
					pic55.Top = pic5.Top;
					pic55.Left = pic5.Left;
				}
			}
		}

		/// <summary>
		/// Starts hidden and shows for any text in either date field. Otherwise the year and PPSN
		/// texts have trailing '0' characters removed before the length test, so "0" or "000"
		/// counts as empty while "200" trims to "2" and still shows the marker.
		/// </summary>
		private void CheckStatus6()
		{
			pic6.Visible = false;
			if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
			{
				pic6.Visible = true;
			}
			else 
			{
				string strYearEnd = cmb_accountsyear.Text.Trim();
				string strPPSN = txt_partnershipppsn.Text.Trim();
				strYearEnd = strYearEnd.TrimEnd(new char[] {'0'});
				strPPSN = strPPSN.TrimEnd(new char[] {'0'});

				if (strYearEnd.Length > 0 ||  strPPSN.Length > 0)
				{
					pic6.Visible = true;
				}
			}
		}

		/// <summary>
		/// Any positive current-year sales, government receipts or other income shows pic7 and
		/// hides pic77.
		/// </summary>
		private void CheckStatus7()
		{
			if ((SetDoubleValue(txt_sales_cy.Text.Trim())>0) || SetDoubleValue(txt_govnreceipts_cy.Text.Trim())>0 || SetDoubleValue(txt_otherincome_cy.Text.Trim())>0)
			{
				pic7.Visible = true;
				pic77.Visible = false;
			}
			else
			{
				pic7.Visible = false;
			}
		}

		/// <summary>
		/// The last-year income fields are consulted only while pic7 is hidden; pic77 then takes
		/// pic7's position.
		/// </summary>
		private void CheckStatus77()
		{
			if (pic7.Visible == false)
			{
				if ((SetDoubleValue(txt_sales_ly.Text.Trim())>0) || SetDoubleValue(txt_govnreceipts_ly.Text.Trim())>0 || SetDoubleValue(txt_otherincome_ly.Text.Trim())>0)
				{
					pic77.Visible = true;
					pic77.Top = pic7.Top;
					pic77.Left = pic7.Left;
				}
			}
		}

		/// <summary>
		/// Positive current-year purchases or trade profit show pic8 and hide its partner pic88.
		/// </summary>
		private void CheckStatus8()
		{
			if ((SetDoubleValue(txt_purchases_cy.Text.Trim())>0) || SetDoubleValue(txt_tradeprofit_cy.Text.Trim())>0)
			{
				pic8.Visible = true;
				pic88.Visible = false;
			}
			else
			{
				pic8.Visible = false;
			}
		}

		/// <summary>
		/// Shown in pic8's place when pic8 is hidden and either last-year purchases or trade profit
		/// is positive.
		/// </summary>
		private void CheckStatus88()
		{
			if (pic8.Visible == false)
			{
				if ((SetDoubleValue(txt_purchases_ly.Text.Trim())>0) || SetDoubleValue(txt_tradeprofit_ly.Text.Trim())>0)
				{
					pic88.Visible = true;
					pic88.Top = pic8.Top;
					pic88.Left = pic8.Left;
				}
			}
		}

		/// <summary>
		/// Any one of the nine current-year expense fields above zero is enough to show pic9 and
		/// hide pic99.
		/// </summary>
		private void CheckStatus9()
		{
			if ((SetDoubleValue(txt_staffcosts_cy.Text.Trim())>0) || SetDoubleValue(txt_subcontractors_cy.Text.Trim())>0 || SetDoubleValue(txt_consproffees_cy.Text.Trim())>0
				|| SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim())>0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim())>0 || SetDoubleValue(txt_depreciation_cy.Text.Trim())>0
				|| SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim())>0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim())>0 || SetDoubleValue(txt_expensesother_cy.Text.Trim())>0)
			{
				pic9.Visible = true;
				pic99.Visible = false;
			}
			else
			{
				pic9.Visible = false;
			}
		}

		/// <summary>
		/// Same nine expense fields for last year, consulted only while pic9 is hidden.
		/// </summary>
		private void CheckStatus99()
		{
			if (pic9.Visible == false)
			{
				if ((SetDoubleValue(txt_staffcosts_ly.Text.Trim())>0) || SetDoubleValue(txt_subcontractors_ly.Text.Trim())>0 || SetDoubleValue(txt_consproffees_ly.Text.Trim())>0
					|| SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim())>0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim())>0 || SetDoubleValue(txt_depreciation_ly.Text.Trim())>0
					|| SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim())>0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim())>0 || SetDoubleValue(txt_expensesother_ly.Text.Trim())>0)
				{
					pic99.Visible = true;
					pic99.Top = pic9.Top;
					pic99.Left = pic9.Left;
				}
			}
		}

		/// <summary>
		/// Covers fourteen current-year balance-sheet fields. A single positive value shows pic10
		/// and hides pic110.
		/// </summary>
		private void CheckStatus10()
		{
			if ((SetDoubleValue(txt_capitalintroduced_cy.Text.Trim())>0) || SetDoubleValue(txt_drawings_cy.Text.Trim())>0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim())>0
				|| SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim())>0 || SetDoubleValue(txt_stock_cy.Text.Trim())>0 || SetDoubleValue(txt_debtors_cy.Text.Trim())>0
				|| SetDoubleValue(txt_bankdebit_cy.Text.Trim())>0 || SetDoubleValue(txt_bankcredit_cy.Text.Trim())>0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim())>0
				|| SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim())>0 || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim())>0 || SetDoubleValue(txt_taxcreditors_cy.Text.Trim())>0
				|| SetDoubleValue(txt_assets_cy.Text.Trim())>0 || SetDoubleValue(txt_assetsneg_cy.Text.Trim())>0)
			{
				pic10.Visible = true;
				pic110.Visible = false;
			}
			else
			{
				pic10.Visible = false;
			}
		}

		/// <summary>
		/// Last-year balance-sheet check, made only while pic10 is hidden. pic110 is moved to
		/// pic10's position when shown.
		/// </summary>
		private void CheckStatus110()
		{
			if (pic10.Visible == false)
			{
				if ((SetDoubleValue(txt_capitalintroduced_ly.Text.Trim())>0) || SetDoubleValue(txt_drawings_ly.Text.Trim())>0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim())>0
					|| SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim())>0 || SetDoubleValue(txt_stock_ly.Text.Trim())>0 || SetDoubleValue(txt_debtors_ly.Text.Trim())>0
					|| SetDoubleValue(txt_bankdebit_ly.Text.Trim())>0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim())>0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim())>0
					|| SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim())>0 || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim())>0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim())>0
					|| SetDoubleValue(txt_assets_ly.Text.Trim())>0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim())>0)
				{
					pic110.Visible = true;
					pic110.Top = pic10.Top;
					pic110.Left = pic10.Left;
				}
			}
		}

		/// <summary>
		/// A positive current-year profit or loss shows pic12 and hides pic122.
		/// </summary>
		private void CheckStatus12()
		{
			if ((SetDoubleValue(txt_profit_cy.Text.Trim())>0) || SetDoubleValue(txt_loss_cy.Text.Trim())>0)
			{
				pic12.Visible = true;
				pic122.Visible = false;
			}
			else
			{
				pic12.Visible = false;
			}
		}
		/// <summary>
		/// Shows pic122 in pic12's place for a positive last-year profit or loss, and only while
		/// pic12 is hidden.
		/// </summary>
		private void CheckStatus122()
		{
			if (pic12.Visible == false)
			{
				if ((SetDoubleValue(txt_profit_ly.Text.Trim())>0) || SetDoubleValue(txt_loss_ly.Text.Trim())>0)
				{
					pic122.Visible = true;
					pic122.Top = pic12.Top;
					pic122.Left = pic12.Left;
				}
			}
		}

		/// <summary>
		/// Any positive value among the five current-year adjustment fields shows pic13 and hides
		/// pic133.
		/// </summary>
		private void CheckStatus13()
		{
			if ((SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim())>0) || SetDoubleValue(txt_donation_cy.Text.Trim())>0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim())>0
				|| SetDoubleValue(txt_gainssaleassets_cy.Text.Trim())>0 || SetDoubleValue(txt_losssaleassets_cy.Text.Trim())>0)
			{
				pic13.Visible = true;
				pic133.Visible = false;
			}
			else
			{
				pic13.Visible = false;
			}
		}

		/// <summary>
		/// Consults the five last-year adjustment fields only while pic13 is hidden.
		/// </summary>
		private void CheckStatus133()
		{
			if (pic13.Visible == false)
			{
				if ((SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim())>0) || SetDoubleValue(txt_donation_ly.Text.Trim())>0 || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim())>0
					|| SetDoubleValue(txt_gainssaleassets_ly.Text.Trim())>0 || SetDoubleValue(txt_losssaleassets_ly.Text.Trim())>0)
				{
					pic133.Visible = true;
					pic133.Top = pic13.Top;
					pic133.Left = pic13.Left;
				}
			}
		}

		/// <summary>
		/// Uses the same more-than-one-character rule as CheckStatus1, applied to the additional
		/// note text.
		/// </summary>
		private void CheckStatus14()
		{
			if (medit_additionalnotetext.Text.Trim().Length > 1)
			{
				pic14.Visible = true;
			}
			else
			{
				pic14.Visible = false;
			}
		}

		/// <summary>
		/// Reads three of the same fields that CheckStatus3 reads, so a positive value there shows
		/// both pic3 and pic15.
		/// </summary>
		private void CheckStatus15()
		{
			if ((SetDoubleValue(txt_addunused_cy.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_cy.Text.Trim())>0))
			{
				pic15.Visible = true;
				pic150.Visible = false;
			}
			else
			{
				pic15.Visible = false;
			}
		}

		/// <summary>
		/// pic150 is moved onto pic15's position when pic15 is hidden and any of the three
		/// last-year loss fields is positive.
		/// </summary>
		private void CheckStatus150()
		{
			if (pic15.Visible == false)
			{
				if ((SetDoubleValue(txt_addunused_ly.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_ly.Text.Trim())>0))
				{
					pic150.Visible = true;
					pic150.Top = pic15.Top;
					pic150.Left = pic15.Left;
				}
			}
		}

		/// <summary>
		/// Driven only by the current-year checkbox, which also feeds CheckStatus3.
		/// </summary>
		private void CheckStatus16()
		{
			if (chk_section657B_cy.Checked == true)
			{
				pic16.Visible = true;
				pic160.Visible = false;
			}
			else
			{
				pic16.Visible = false;
			}
		}

		/// <summary>
		/// Shows pic160 in pic16's place when the last-year checkbox is ticked and pic16 is hidden.
		/// </summary>
		private void CheckStatus160()
		{
			if (pic16.Visible == false)
			{
				if (chk_section657B_ly.Checked == true)
				{
					pic160.Visible = true;
					pic160.Top = pic16.Top;
					pic160.Left = pic16.Left;
				}
			}
		}
		

		/// <summary>
		/// Resets pic17 first. It then shows when the current-year checkbox is ticked, or, when
		/// unticked, when the current-year development profit is above zero. Each path that shows
		/// pic17 also hides pic170.
		/// </summary>
		private void CheckStatus17()
		{
			pic17.Visible = false;
			if (chk_section644a_cy.Checked == false)
			{
				if (SetDoubleValue(txt_profitdevelop_cy.Text.Trim())>0)
				{
					pic17.Visible = true;
					pic170.Visible = false;
				}
			}
			else
			{
				pic17.Visible = true;
				pic170.Visible = false;
			}
			
		}

		/// <summary>
		/// Same rule as CheckStatus17 on the last-year checkbox and profit field, applied only
		/// while pic17 is hidden. pic170 takes pic17's position.
		/// </summary>
		private void CheckStatus170()
		{
			if (pic17.Visible == false) 
			{
				if (chk_section644a_ly.Checked == false)
				{
					if (SetDoubleValue(txt_profitdevelop_ly.Text.Trim())>0)
					{
						pic170.Visible = true;
						pic170.Top = pic17.Top;
						pic170.Left = pic17.Left;
					}
				}
				else
				{
					pic170.Visible = true;
					pic170.Top = pic17.Top;
					pic170.Left = pic17.Left;
				}
			}
		}
		/// <summary>
		/// Recomputes every marker in constructor order and then lays out the panels from the
		/// trade-browse panel's size.
		/// </summary>
		public void CallCheckStatus()
		{
			
			CheckStatus1();
			CheckStatus2();
			CheckStatus22();
			CheckStatus3();
			CheckStatus33();
			CheckStatus4();
			CheckStatus5();
			CheckStatus55();
			CheckStatus6();
			CheckStatus7();
			CheckStatus77();
			CheckStatus8();
			CheckStatus88();
			CheckStatus9();
			CheckStatus99();
			CheckStatus10();
			CheckStatus110();
			CheckStatus12();
			CheckStatus122();
			CheckStatus13();
			CheckStatus133();
			CheckStatus14();
			CheckStatus15();
			CheckStatus150();
			CheckStatus16();
			CheckStatus160();
			CheckStatus17();
			CheckStatus170();

			// Body width is the browse panel's width plus 15. The link panel sits 5 below the
			// browse panel, and the body is sized to the link panel's bottom plus 5. For example,
			// a browse height of 400 puts the link panel's top at 18 + 400 + 5 = 423, and a link
			// height of 50 gives a body height of 478.
			pnl_Body.Width = (pnl_TradeBrowse.Width)+15;
			pnl_TradeBrowse.Top = 18;
			pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height +5;
			pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;

		}
		#endregion		
	    /// <summary>
	    /// Eight separate business objects. The parameterised constructor creates and initialises
	    /// all of them, while the parameterless one creates only the first.
	    /// </summary>
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1;
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2;
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3;
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4;
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5;
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6;
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7;
	    private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8;
	}
}
