/*
 * Drives a DevExpress WinForms form for the personal tax credits and reliefs section of a return,
 * using the shared BriteRel session values (connection string, client, tax year IDs, status)
 * throughout. The main constructor loads the client's personal record and uses its status,
 * children count, dates of death and dates of birth to enable panels and prefill the widowed
 * amount. It then optionally loads last year's figures, calls GetData, and runs the CheckStatus
 * methods. Those methods show a marker picture beside each section that holds a current-year
 * value, or a second marker in the same place when only last-year values exist. Finally it locks
 * the form for submitted or checked-out returns and adjusts labels and layout by tax year.
 */
#define TRACE
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2015 : frm_Master
	{
		/// <summary>
		/// Personal details for the client and tax year. The constructor replaces this instance
		/// with the record fetched from the data layer; its status, Nochildren, prevstatus,
		/// dateofdeath1, dobself and dobspouse decide which panels are enabled and what widowed
		/// amount is prefilled.
		/// </summary>
		private clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();

		/// <summary>
		/// Data-layer helpers, one per kind of credit or relief record, created once with the form
		/// and kept for its lifetime.
		/// </summary>
		private PTaxBESCertDBL objBESCertDBL = new PTaxBESCertDBL();

		private PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();

		private PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();

		private PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();

		private PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PTaxMedicalInsuranceReliefDBL();

		private PTaxEII3ACertDBL objEII3ACertDBL = new PTaxEII3ACertDBL();

		private PTaxEiiCertDBL objEiiCertDBL = new PTaxEiiCertDBL();

		private PTaxFilmCertDBL objFilmCertDBL = new PTaxFilmCertDBL();

		private PTaxTutionFeesDBL objTutionFeesDBL = new PTaxTutionFeesDBL();

		/// <summary>
		/// Order matters: the credit objects are created and initialised before GetPrevYearData and
		/// GetData fill the controls, and the CheckStatus calls run only after that, because they
		/// read the control values.
		/// </summary>
		public frmPersonalTaxCredits2015(frmPTaxDetails objPTaxDetails)
		{
			InitializeComponent();
			this.objPTaxDetails = objPTaxDetails;
			objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
			objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
			objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
			objPTaxMedicalInsuranceRelief.InitDatabaseField();
			objPTaxSinglePersonChildCredit.initialValue();
			objPInfo.InitDatabaseField();
			PTaxPersonalInfoDBL pTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
			// Replaces the default-initialised objPInfo, so every later test in this constructor
			// sees the stored record for BriteRel.ClientID and BriteRel.PTaxYearID.
			objPInfo = pTaxPersonalInfoDBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

			// From 2016 on, linkLabel31 and pic31 are shown whatever the client's status; the
			// widowed branch below repeats this only for one status.
			if (BriteRel.TaxYear >= 2016)
			{
				linkLabel31.Visible = pic31.Visible = true;
			}
			// Each of the two enabling branches needs at least one child. Status 3 also needs
			// prevstatus at zero or below; status 10 does not. All other cases fall to the final
			// else.
			if (objPInfo.status == 3 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
			{
				pnl_WidowedTaxCredit.Enabled = true;
				linkLabel27.Enabled = true;
				// The box is cleared first, so it stays blank when the death year matches none of
				// the five cases below.
				txt_Widowedamount.Text = "";
				// For tax years 2013 to 2015 the amount is keyed on fixed death years 2010 to
				// 2014. For example, a death in 2013 gives 3150 whichever of those three tax years
				// is open.
				if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
				{
					if (objPInfo.dateofdeath1.Year == 2014)
					{
						txt_Widowedamount.EditValue = 3600;
					}
					if (objPInfo.dateofdeath1.Year == 2013)
					{
						txt_Widowedamount.EditValue = 3150;
					}
					if (objPInfo.dateofdeath1.Year == 2012)
					{
						txt_Widowedamount.EditValue = 2700;
					}
					if (objPInfo.dateofdeath1.Year == 2011)
					{
						txt_Widowedamount.EditValue = 2250;
					}
					if (objPInfo.dateofdeath1.Year == 2010)
					{
						txt_Widowedamount.EditValue = 1800;
					}
				}
				// From 2016 on, the same five amounts are keyed on the gap between the tax year
				// and the death year. For example, tax year 2017 with a death in 2015 matches
				// TaxYear - 2 and gives 3150. A death in the tax year itself, or more than five
				// years earlier, leaves the box blank. The years differ, so at most one test
				// matches.
				if (BriteRel.TaxYear >= 2016)
				{
					linkLabel31.Visible = pic31.Visible = true;
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 1)
					{
						txt_Widowedamount.EditValue = 3600;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 2)
					{
						txt_Widowedamount.EditValue = 3150;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 3)
					{
						txt_Widowedamount.EditValue = 2700;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 4)
					{
						txt_Widowedamount.EditValue = 2250;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 5)
					{
						txt_Widowedamount.EditValue = 1800;
					}
				}
			}
			else if (objPInfo.status == 10 && objPInfo.Nochildren > 0)
			{
				pnl_WidowedTaxCredit.Enabled = true;
				linkLabel27.Enabled = true;
				txt_Widowedamount.Text = "";
				if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
				{
					if (objPInfo.dateofdeath1.Year == 2014)
					{
						txt_Widowedamount.EditValue = 3600;
					}
					if (objPInfo.dateofdeath1.Year == 2013)
					{
						txt_Widowedamount.EditValue = 3150;
					}
					if (objPInfo.dateofdeath1.Year == 2012)
					{
						txt_Widowedamount.EditValue = 2700;
					}
					if (objPInfo.dateofdeath1.Year == 2011)
					{
						txt_Widowedamount.EditValue = 2250;
					}
					if (objPInfo.dateofdeath1.Year == 2010)
					{
						txt_Widowedamount.EditValue = 1800;
					}
				}
				if (BriteRel.TaxYear >= 2016)
				{
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 1)
					{
						txt_Widowedamount.EditValue = 3600;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 2)
					{
						txt_Widowedamount.EditValue = 3150;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 3)
					{
						txt_Widowedamount.EditValue = 2700;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 4)
					{
						txt_Widowedamount.EditValue = 2250;
					}
					if (objPInfo.dateofdeath1.Year == BriteRel.TaxYear - 5)
					{
						txt_Widowedamount.EditValue = 1800;
					}
				}
			}
			else
			{
				// Clients outside both branches get an empty, disabled widowed amount box.
				txt_Widowedamount.Text = "";
				txt_Widowedamount.Enabled = false;
			}

			// A year of 1 is DateTime's default, so Year > 1 skips unset dates. Either person
			// qualifies if born at least 65 years before the tax year: tax year 2016 passes a
			// birth year of 1951 (1951 <= 2016 - 65). This also re-enables the widowed amount box
			// even when the else branch above disabled it.
			if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65 || (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= BriteRel.TaxYear - 65))
			{
				txt_Widowedamount.Enabled = true;
				linkLabel29.Enabled = true;
			}
			else
			{
				linkLabel29.Enabled = false;
			}
			// Only statuses 1, 3, 4, 5, 8, 9 and 10 keep the single person child credit link and
			// grid enabled; every other status disables both.
			if (objPInfo.status != 1 && objPInfo.status != 3 && objPInfo.status != 4 && objPInfo.status != 5 && objPInfo.status != 8 && objPInfo.status != 9 && objPInfo.status != 10)
			{
				linkLabel14.Enabled = false;
				pnl_SinglePersonGrid.Enabled = false;
			}
			// Last-year figures are fetched only when a previous tax year ID exists, but the
			// last-year controls are enabled whenever the option is on.
			if (BriteRel.LastYearDetails)
			{
				if (BriteRel.LastYrPTaxYearID > 0)
				{
					GetPrevYearData();
				}
				EnabledLastYearDetails();
			}
			else
			{
				DisabledLastYearDetails();
			}
			// Resets the credit object's fields before GetData, so values from an earlier load
			// cannot carry over.
			objPersonalTaxCredits.InitDatabaseField();
			GetData();
			LoadSinglePersonChildTaxCredit();
			// Cleared after the child credit grid has loaded, so the form opens with no pending
			// child changes.
			boolChildUnsaved = false;
			// Each paired check (for example 6 then 66) must run in this order, because the second
			// method reads the Visible flag the first one sets.
			CheckStatus1();
			CheckStatus2();
			CheckStatus3();
			CheckStatus4();
			CheckStatus5();
			CheckStatus6();
			CheckStatus66();
			CheckStatus7();
			CheckStatus77();
			CheckStatus8();
			CheckStatus88();
			CheckStatus9();
			CheckStatus10();
			CheckStatus12();
			CheckStatus122();
			CheckStatus13();
			CheckStatus133();
			CheckStatus14();
			CheckStatus144();
			CheckStatus16();
			CheckStatus166();
			CheckStatus17();
			CheckStatus19();
			CheckStatus199();
			CheckStatus20();
			CheckStatus220();
			CheckStatus21();
			CheckStatus210();
			CheckStatus23();
			CheckStatus230();
			CheckStatus24();
			CheckStatus240();
			CheckStatus25();
			CheckStatus250();
			CheckStatus26();
			CheckStatus260();
			CheckStatus27();
			CheckStatus270();
			CheckStatus28();
			CheckStatus280();
			CheckStatus29();
			CheckStatus30();
			CheckStatus301();
			CheckStatus40();
			CheckStatus404();
			CheckStatus99();
			CheckStatus31();
			// A marital status of 0 disables the spouse columns; any other value enables them.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				SpouseDisabled();
			}
			else
			{
				SpouseEnabled();
			}

			// Submitted returns, returns with an assessment received, and checked-out returns have
			// their current-year inputs locked after loading.
			if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
			{
				DisabledCurrentYearDetails();
			}
			// The medical insurance panel and the sixteenth self and spouse medical insurance row,
			// with its labels, are always hidden, for every tax year.
			pnl_MedicalInsurance.Visible = false;
			txt_mednameself16_cy.Visible = false;
			label197.Visible = false;
			txt_medamtgrosspremiumself16_cy.Visible = false;			
			chk_medischildself16_cy.Visible = false;
			label201.Visible = false;
			txt_medamtpaidself16_cy.Visible = false;
			txt_medmonthsself16_cy.Visible = false;
			
			txt_mednamespouse16_cy.Visible = false;
			label231.Visible = false;
			txt_medamtgrosspremiumspouse16_cy.Visible = false;
			chk_medischildspouse16_cy.Visible = false;
			label292.Visible = false;
			txt_medamtpaidspouse16_cy.Visible = false;
			txt_medmonthsspouse16_cy.Visible = false;

			// For tax years before 2016 the earned income and HRI carried-forward controls are
			// hidden. The controls below them are moved up relative to their designer positions
			// (10 or 25 pixels) and the home incentive panel shrinks by 50 pixels to close the
			// gap. These offsets assume the designer layout, so running this block twice would
			// shift the controls twice.
			if (BriteRel.TaxYear >= 2016)
			{
				pnl_EarnedIncomeCredit.Visible = true;
				
				label361.Text = "Tax credit due for 2016 based on your HRI online claim";
				label223.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + "  where the policy was active.";
				label229.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + " where the policy was active.";

			}
			else
			{
				pnl_EarnedIncomeCredit.Visible = false;
				label366.Visible = false;
				txt_hriCarriedForwardSelf.Visible = false;
				label365.Visible = false;
				panel90.Visible = false;
				label360.Visible = false;
				label363.Visible = false;
				label361.Location = new Point(label366.Location.X, label366.Location.Y - 10);
				label346.Visible = false;
				label367.Location = new Point(label367.Location.X, label367.Location.Y - 10);
				panel97.Location = new Point(txt_hriCarriedForwardSelf.Location.X, txt_hriCarriedForwardSelf.Location.Y - 25);
				pnl_HomeIncentive.Height -= 50;
			}

			// The label texts name 2016 literally, so this relabelling applies only when the tax
			// year is exactly 2016.
			if (BriteRel.TaxYear == 2016)
			{
				label7.Text = "Home Carer Tax Credit - Amount due for 2016";
				label336.Text = "Amount due in 2016";
				label144.Text = "Amount of rent paid if under 55 years of age in 2016";
				label143.Text = "Amount of rent paid if 55 years of age or over in 2016";
				label158.Text = "Amount of spouses/civil partners income for 2016";
				label173.Text = "Amount of Donations to Approved Sports Bodies in 2016";
				label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2016";
				label179.Text = "Enter total of 'Other' Health Expenses incurred in 2016";
				label52.Text = "Seed Capital Scheme - amount of relief claimed in 2016.";
				label59.Text = "Business Expansion Scheme Relief - amount of relief claimed in 2016.";
				label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2016";
				label75.Text = "Film Relief - amount of investment on which relief is claimed in 2016";
				label160.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
				label108.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
				label180.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for not less than 100 days";
				label175.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
				label357.Text = "1) Amount due in 2016";
				label361.Text = "Tax credit due for 2016 based on your HRI online claim";
				label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2016 state, in respect of each such premium:";
				label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2016 state, in respect of each such premium:";
			}
		}

		/// <summary>
		/// Lighter constructor: it calls GetData and sets the layout, but it does not load personal
		/// details, run the status checks or apply the lock. It also leaves objPTaxDetails,
		/// objPTaxMedicalInsuranceRelief and objPTaxSinglePersonChildCredit unassigned.
		/// </summary>
		public frmPersonalTaxCredits2015()
		{
			InitializeComponent();
			objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
			objPersonalTaxCredits.InitDatabaseField();
			GetData();
			pnl_MedicalInsurance.Visible = false;


			if (BriteRel.TaxYear >= 2016)
			{
				linkLabel31.Visible = pic31.Visible = true;
				pnl_EarnedIncomeCredit.Visible = true;
				label361.Text = "Tax credit due for 2016 based on your HRI online claim";
				// Fixed pixel positions for the link and its marker in this constructor; the main
				// constructor keeps their designer positions.
				linkLabel31.Location = new Point(306, 267);
				pic31.Location = new Point(610, 268);
				
				label223.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + "  where the policy was active.";
				label229.Text = "(v) Number of months in " + BriteRel.TaxYear.ToString() + " where the policy was active.";
			}
			else
			{
				pnl_EarnedIncomeCredit.Visible = false;
				label366.Visible = false;
				txt_hriCarriedForwardSelf.Visible = false;
				label365.Visible = false;
				panel90.Visible = false;
				label360.Visible = false;
				label363.Visible = false;
				label361.Location = new Point(label366.Location.X,label366.Location.Y - 10);
				label346.Visible = false;
				label367.Location = new Point(label367.Location.X, label367.Location.Y - 10);
				panel97.Location = new Point(txt_hriCarriedForwardSelf.Location.X, txt_hriCarriedForwardSelf.Location.Y - 25);
				pnl_HomeIncentive.Height -= 50;
			}

			if (BriteRel.TaxYear == 2016)
			{
				label7.Text = "Home Carer Tax Credit - Amount due for 2016";
				label336.Text = "Amount due in 2016";
				label144.Text = "Amount of rent paid if under 55 years of age in 2016";
				label143.Text = "Amount of rent paid if 55 years of age or over in 2016";
				label158.Text = "Amount of spouses/civil partners income for 2016";
				label173.Text = "Amount of Donations to Approved Sports Bodies in 2016";
				label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2016";
				label179.Text = "Enter total of 'Other' Health Expenses incurred in 2016";
				label52.Text = "Seed Capital Scheme - amount of relief claimed in 2016.";
				label59.Text = "Business Expansion Scheme Relief - amount of relief claimed in 2016.";
				label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2016";
				label75.Text = "Film Relief - amount of investment on which relief is claimed in 2016";
				label160.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for the whole or greater part of the year, i.e. in excess of six months.";
				label108.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
				label180.Text = "In the year ended 31 December 2016 did the child(ren) named above reside with you for not less than 100 days";
				label175.Text = "In the year ended 31 December 2016 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
				label357.Text = "1) Amount due in 2016";
				label361.Text = "Tax credit due for 2016 based on your HRI online claim";
				label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2016 state, in respect of each such premium:";
			}
		}

		/// <summary>
		/// Each CheckStatus method sets a marker picture from the current control values. An amount
		/// counts only when SetDoubleValue returns more than zero, so zero or blank input hides the
		/// marker.
		/// </summary>
		private void CheckStatus1()
		{
			if (SetDoubleValue(txt_amount.Text.Trim()) > 0.0)
			{
				pic1.Visible = true;
			}
			else
			{
				pic1.Visible = false;
			}
		}

		/// <summary>
		/// The marker shows for a positive claim amount or a ticked lookback box; the early returns
		/// keep it visible if either holds.
		/// </summary>
		private void CheckStatus2()
		{
			if (SetDoubleValue(txt_claim.Text.Trim()) > 0.0)
			{
				pic2.Visible = true;
				return;
			}
			if (chk_lookback.Checked)
			{
				pic2.Visible = true;
				return;
			}
			pic2.Visible = false;
		}

		/// <summary>
		/// Self and spouse checkboxes are ORed: either ticked shows the marker.
		/// </summary>
		private void CheckStatus3()
		{
			if (chk_payeself.Checked || chk_payespouse.Checked)
			{
				pic3.Visible = true;
			}
			else
			{
				pic3.Visible = false;
			}
		}

		private void CheckStatus4()
		{
			if (chk_blindallowself.Checked || chk_blindallowspouse.Checked)
			{
				pic4.Visible = true;
			}
			else
			{
				pic4.Visible = false;
			}
		}

		private void CheckStatus5()
		{
			if (chk_dogallowself.Checked || chk_dogallowspouse.Checked)
			{
				pic5.Visible = true;
			}
			else
			{
				pic5.Visible = false;
			}
		}

		/// <summary>
		/// Any positive current-year relative count or allowance, for self or spouse, shows pic6
		/// and hides the last-year marker pic66. If there is none, only pic6 is hidden and pic66 is
		/// left for CheckStatus66 to decide.
		/// </summary>
		private void CheckStatus6()
		{
			if (SetDoubleValue(txt_norelative_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_relativeallow_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_norelativespouse_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_relativeallowspouse_cy.Text.Trim()) > 0.0)
			{
				pic6.Visible = true;
				pic66.Visible = false;
			}
			else
			{
				pic6.Visible = false;
			}
		}

		/// <summary>
		/// The last-year marker appears only when no current-year marker is shown. It is moved onto
		/// pic6's position, so both markers share one slot. This method never hides pic66; only
		/// CheckStatus6 does.
		/// </summary>
		private void CheckStatus66()
		{
			if (!pic6.Visible && (SetDoubleValue(txt_norelative_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_relativeallow_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_norelativespouse_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_relativeallowspouse_ly.Text.Trim()) > 0.0))
			{
				pic66.Visible = true;
				pic66.Top = pic6.Top;
				pic66.Left = pic6.Left;
			}
		}

		/// <summary>
		/// Current-year incapacitated person allowance for self or spouse; same current and
		/// last-year marker pairing as CheckStatus6.
		/// </summary>
		private void CheckStatus7()
		{
			if (SetDoubleValue(txt_incappersonallow_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_incappersonallowspouse_cy.Text.Trim()) > 0.0)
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
		/// Shows pic77 at pic7's position only when pic7 is hidden and a last-year incapacitated
		/// allowance is positive.
		/// </summary>
		private void CheckStatus77()
		{
			if (!pic7.Visible && (SetDoubleValue(txt_incappersonallow_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_incappersonallowspouse_ly.Text.Trim()) > 0.0))
			{
				pic77.Visible = true;
				pic77.Top = pic7.Top;
				pic77.Left = pic7.Left;
			}
		}

		/// <summary>
		/// Health expense amounts for self or spouse; a positive current-year value hides the
		/// last-year marker pic88.
		/// </summary>
		private void CheckStatus8()
		{
			if (SetDoubleValue(txt_amthealthself_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_amthealthspouse_cy.Text.Trim()) > 0.0)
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
		/// Last-year health amounts give the second marker, moved over pic8, only when pic8 is
		/// hidden.
		/// </summary>
		private void CheckStatus88()
		{
			if (!pic8.Visible && (SetDoubleValue(txt_amthealthself_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_amthealthspouse_ly.Text.Trim()) > 0.0))
			{
				pic88.Visible = true;
				pic88.Top = pic8.Top;
				pic88.Left = pic8.Left;
			}
		}

		/// <summary>
		/// Seed capital has no last-year marker; a positive self or spouse value is the only test.
		/// </summary>
		private void CheckStatus9()
		{
			if (SetDoubleValue(txt_seedcapitalself.Text.Trim()) > 0.0 || SetDoubleValue(txt_seedcapitalspouse.Text.Trim()) > 0.0)
			{
				pic9.Visible = true;
			}
			else
			{
				pic9.Visible = false;
			}
		}

		/// <summary>
		/// Business expansion scheme amounts for self or spouse, with no last-year counterpart.
		/// </summary>
		private void CheckStatus10()
		{
			if (SetDoubleValue(txt_amtbesself.Text.Trim()) > 0.0 || SetDoubleValue(txt_amtbesspouse.Text.Trim()) > 0.0)
			{
				pic10.Visible = true;
			}
			else
			{
				pic10.Visible = false;
			}
		}

		/// <summary>
		/// Film relief uses the current and last-year marker pairing with pic122.
		/// </summary>
		private void CheckStatus12()
		{
			if (SetDoubleValue(txt_amtfilmself_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_amtfilmspouse_cy.Text.Trim()) > 0.0)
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
		/// pic122 moves onto pic12's position when only last-year film amounts are positive.
		/// </summary>
		private void CheckStatus122()
		{
			if (!pic12.Visible && (SetDoubleValue(txt_amtfilmself_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_amtfilmspouse_ly.Text.Trim()) > 0.0))
			{
				pic122.Visible = true;
				pic122.Top = pic12.Top;
				pic122.Left = pic12.Left;
			}
		}

		/// <summary>
		/// Any one of three first-row tuition inputs shows the marker: a non-blank student name, a
		/// positive course amount or a ticked part-time box.
		/// </summary>
		private void CheckStatus13()
		{
			if (txt_nameofstudent1.Text.Trim().Length > 0 || SetDoubleValue(txt_amountpercourse1.Text.Trim()) > 0.0 || chk_parttimecourse1.Checked)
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
		/// Reads pic13.Visible and discards it, so pic133 is left unchanged by this call.
		/// </summary>
		private void CheckStatus133()
		{
			_ = pic13.Visible;
		}

		/// <summary>
		/// A positive number of incapacitated children or allowance amount in the current year
		/// shows pic14 and hides pic144.
		/// </summary>
		private void CheckStatus14()
		{
			if (SetDoubleValue(txt_numincapchild_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim()) > 0.0)
			{
				pic14.Visible = true;
				pic144.Visible = false;
			}
			else
			{
				pic14.Visible = false;
			}
		}

		/// <summary>
		/// Last-year incapacitated child values show pic144 over pic14 only when pic14 is hidden.
		/// </summary>
		private void CheckStatus144()
		{
			if (!pic14.Visible && (SetDoubleValue(txt_numincapchild_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_incapchildallowamt_ly.Text.Trim()) > 0.0))
			{
				pic144.Visible = true;
				pic144.Top = pic14.Top;
				pic144.Left = pic14.Left;
			}
		}

		/// <summary>
		/// Any of the ten first-row medical insurance inputs counts: name, gross premium, child
		/// flag, amount paid, or months (read as an integer), for self or spouse.
		/// </summary>
		private void CheckStatus16()
		{
			if (txt_mednameself1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0.0 || chk_medischildself1_cy.Checked || SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim()) > 0.0 || SetIntegerValue(txt_medmonthsself1_cy.Text.Trim()) > 0 || txt_mednamespouse1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0.0 || chk_medischildspouse1_cy.Checked || SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim()) > 0.0 || SetIntegerValue(txt_medmonthsspouse1_cy.Text.Trim()) > 0)
			{
				pic16.Visible = true;
				pic166.Visible = false;
			}
			else
			{
				pic16.Visible = false;
			}
		}

		private void CheckStatus166()
		{
			if (!pic16.Visible && (txt_mednameself1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumself1_cy.Text.Trim()) > 0.0 || chk_medischildself1_cy.Checked || SetDoubleValue(txt_medamtpaidself1_cy.Text.Trim()) > 0.0 || SetIntegerValue(txt_medmonthsself1_cy.Text.Trim()) > 0 || txt_mednamespouse1_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_medamtgrosspremiumspouse1_cy.Text.Trim()) > 0.0 || chk_medischildspouse1_cy.Checked || SetDoubleValue(txt_medamtpaidspouse1_cy.Text.Trim()) > 0.0 || SetIntegerValue(txt_medmonthsspouse1_cy.Text.Trim()) > 0))
			{
				pic166.Visible = true;
				pic166.Top = pic16.Top;
				pic166.Left = pic16.Left;
			}
		}

		private void CheckStatus17()
		{
		}

		/// <summary>
		/// A positive owner-occupier relief amount or a ticked property incentive box gives the
		/// same result: pic19 shown and pic199 hidden.
		/// </summary>
		private void CheckStatus19()
		{
			if (SetDoubleValue(txt_occupierreliefself_cy.Text.Trim()) > 0.0 || SetDoubleValue(txt_occupierreliefspouse_cy.Text.Trim()) > 0.0)
			{
				pic19.Visible = true;
				pic199.Visible = false;
			}
			else if (chk_indicatepropincentiveself.Checked || chk_indicatepropincentivespouse.Checked)
			{
				pic19.Visible = true;
				pic199.Visible = false;
			}
			else
			{
				pic19.Visible = false;
			}
		}

		/// <summary>
		/// Last-year owner-occupier relief shows pic199 over pic19 only when pic19 is hidden.
		/// </summary>
		private void CheckStatus199()
		{
			if (!pic19.Visible && (SetDoubleValue(txt_occupierreliefself_ly.Text.Trim()) > 0.0 || SetDoubleValue(txt_occupierreliefspouse_ly.Text.Trim()) > 0.0))
			{
				pic199.Visible = true;
				pic199.Top = pic19.Top;
				pic199.Left = pic19.Left;
			}
		}
	    /// <summary>
	    /// Credit, medical insurance and single person child credit objects. Both constructors
	    /// assign objPersonalTaxCredits; only the main constructor assigns the other two.
	    /// </summary>
	    private clsPTaxPersonalTaxCredits objPersonalTaxCredits;
	    private clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief;
	    private clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit;
	}
}
