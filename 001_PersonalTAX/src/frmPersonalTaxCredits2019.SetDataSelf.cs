/*
 * Copies the taxpayer's own credit and relief entries from the form into objPersonalTaxCredits,
 * then validates and persists them together with related sub-records. SetDataSelf turns text boxes
 * into numbers, check boxes into "Yes"/"No" strings and spouse fields into fixed 0 or "No" values.
 * SaveDataSelf fills the object and saves it with no checks. SaveData acts only when boolChange is
 * set, runs a chain of validators that stops at the first one that sets ValidateAll, and only then
 * saves the main record, any pending child, shares or SCI rows, and the medical insurance relief
 * record. Leave handlers keep the under-55 and over-55 rent amounts from both holding positive
 * values, and small helpers parse text with fallback defaults.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2019 : frm_Master
	{
	    #region Set Data into Object
		/// <summary>
		/// Every numeric box goes through SetDoubleValue, so blank or unparsable text becomes 0
		/// instead of throwing. Spouse-side properties are set to 0 or "No" here whatever the form
		/// shows, so the record carries only the taxpayer's own figures.
		/// </summary>
		public void SetDataSelf()
		{
			// The text is trimmed, and SetDoubleValue also strips commas, so "1,250.50" is stored
			// as 1250.5.
			objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
			objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
			objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
			// Spouse amounts are fixed at zero on every call, so a spouse value already on the
			// object is overwritten.
			objPersonalTaxCredits.amtbesspouse = 0;
			objPersonalTaxCredits.amtfilmspouse = 0;
			objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
			objPersonalTaxCredits.amthealthspouse = 0;
			objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
			objPersonalTaxCredits.amtjobclaimspouse = 0;
			objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
			objPersonalTaxCredits.amtmedinsuranceself = 0;
			objPersonalTaxCredits.amtmedinsurancespouse = 0;
			objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
			objPersonalTaxCredits.amtrepaymentclaimedspouse = 0;
			objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
			objPersonalTaxCredits.approvedbodiesspouse = 0;
			objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
			objPersonalTaxCredits.approvedsportbodiesspouse = 0;
			objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
			objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
			// This reads txt_insdeductionO_cy, and the same box also feeds insdeductionO near the
			// end of the method. Changing one of these mappings does not change the other.
			objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
			objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
			objPersonalTaxCredits.incappersonallowspouse = 0;
			objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
			// Text properties are stored trimmed but otherwise as typed; an empty box gives an
			// empty string.
			objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
			objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
			objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
			objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
			objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
			objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
			objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
			objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
			objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
			objPersonalTaxCredits.occupierreliefspouse = 0;
			objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());
			objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
			objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
			objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
			objPersonalTaxCredits.relativeallowspouse = 0;
			objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
			objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
			objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
			objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
			objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
			objPersonalTaxCredits.rentpaids55spouse = 0;
			objPersonalTaxCredits.rentpaidspouse = 0;
			objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
			objPersonalTaxCredits.seaclaimspouse = 0;
			objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
			objPersonalTaxCredits.seanodaysspouse = 0;
			objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
			objPersonalTaxCredits.seasalaryspouse = 0;
			objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
			objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());
			objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();
			// Check boxes are stored as the strings "Yes" or "No", not as booleans. Each spouse
			// counterpart is written as "No" straight after.
			if (chk_blindallowself.Checked)
			{
				objPersonalTaxCredits.blindallowself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.blindallowself = "No";
			}
			objPersonalTaxCredits.blindallowspouse = "No";

			if (chk_dogallowself.Checked)
			{
				objPersonalTaxCredits.dogallowself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.dogallowself = "No";
			}
			objPersonalTaxCredits.dogallowspouse = "No";

			if (chk_indicatepropincentiveself.Checked)
			{
				objPersonalTaxCredits.indicatepropincentiveself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.indicatepropincentiveself = "No";
			}
			objPersonalTaxCredits.indicatepropincentivespouse = "No";

			// lookback has no spouse counterpart, so only the self value is written.
			if (chk_lookback.Checked)
			{
				objPersonalTaxCredits.lookback = "Yes";
			}
			else
			{
				objPersonalTaxCredits.lookback = "No";
			}

			if (chk_payeself.Checked)
			{
				objPersonalTaxCredits.payeself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.payeself = "No";
			}
			objPersonalTaxCredits.payespouse = "No";

			// Only the spouse side of the trade union flag is written here; no self value is read
			// in this method.
			objPersonalTaxCredits.tradeunionsubspouse = "No";

			if (chk_yomrelief_cy.Checked)
			{
				objPersonalTaxCredits.yomrelief = "Yes";
			}
			else
			{
				objPersonalTaxCredits.yomrelief = "No";
			}
			if (chk_claimfamilytaxcredit_cy.Checked)
			{
				objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
			}
			else
			{
				objPersonalTaxCredits.claimfamilytaxcredit = "No";
			}
			objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
			objPersonalTaxCredits.filmcertamountspouse = 0;
			// This spouse field is a string, so it is cleared with an empty string rather than 0.
			objPersonalTaxCredits.servicecertamountspouse = "";
			objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
			objPersonalTaxCredits.approvedcharitiesspouse = 0;
			objPersonalTaxCredits.amtmedcontribself = 0;
			objPersonalTaxCredits.amtmedcontribspouse = 0;
			objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
			objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
			objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
			objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();

			// The earned income credit flag and hriCarriedForwardSelf are written only for tax
			// year 2016 or later. For earlier years this method leaves whatever values those
			// properties already held.
			if (BriteRel.TaxYear >= 2016)
			{
				if (chk_earnedincomecreditself.Checked)
				{
					objPersonalTaxCredits.earnedincomecreditself = "Yes";
				}
				else
				{
					objPersonalTaxCredits.earnedincomecreditself = "No";
				}

				// Unlike the fields above, the text is not trimmed before parsing.
				objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
			}

			// Day and dog counts are whole numbers, so they go through SetIntegerValue rather than
			// SetDoubleValue.
			objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(txt_ftcdaysatseaself_cy.Text);

			objPersonalTaxCredits.assistdogself = SetIntegerValue(txt_assistdogself.Text);
			objPersonalTaxCredits.dogcreditself = SetIntegerValue(txt_dogcreditself.Text);

			objPersonalTaxCredits.SureAllowance_amteliself = SetDoubleValue(txt_SureAllowance_amteliself.Text);
			objPersonalTaxCredits.SureAllowance_companyself = txt_SureAllowance_companyself.Text;
			objPersonalTaxCredits.SureAllowance_taxnumberself = txt_SureAllowance_taxnumberself.Text;
			// An empty or unparsable date comes back from SetDateTimeValue as 1 January of year 1,
			// not as an error.
			objPersonalTaxCredits.SureAllowance_suredateself = SetDateTimeValue(dt_SureAllowance_suredateself.Text);
			objPersonalTaxCredits.SureAllowance_amttotaldeductself = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text);
			objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text);
			objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text);
			objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text);
			objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text);
			objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text);
			objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
			objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text);

			// The shares and carry-forward amounts are parsed the same way, with 0 as the
			// fallback.
			objPersonalTaxCredits.amtsharesyearbeforeself = SetDoubleValue(txt_amtsharesyearbeforeself.Text);
			objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text);
			objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(txt_amtclaimedcarryfwdself.Text);
			objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text);
		}
		#endregion Set Data into Object

		#region Save Data Into Database
		/// <summary>
		/// Unlike SaveData, this method ignores boolChange and runs no validators. The client and
		/// tax-year keys are applied after SetDataSelf, then the record is saved with the current
		/// connection string and tax year.
		/// </summary>
		public void SaveDataSelf()
		{
			SetDataSelf();
			objPersonalTaxCredits.ClientID = BriteRel.ClientID;
			objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
			objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
		}
		/// <summary>
		/// Nothing happens unless boolChange is set. Each Validate call signals failure through
		/// ValidateAll, and an early return leaves boolChange true and saves nothing, so everything
		/// waits until the input is corrected.
		/// </summary>
		public void SaveData()
		{
			if (boolChange)
			{
				// The object is filled before the validators run.
				SetData();

				// The validators run in this fixed order. Once one sets ValidateAll, none of the
				// later ones run.
				ValidateLookBack();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateNumInCapChild();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateIncapChildAmount();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateApprovedSportsBodies();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateApprovedSportsBodiesSpouse();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateSinglePersonCredit();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateFilmCertSelf();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateFilmCertSpouse();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateSureAllowance();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateEii();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateSharesIssues();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateSharesIssuesAfterBudget();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateSCI();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateBlindPersons();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateEii3Cert();
				if (ValidateAll == true)
				{
					return;
				}

				ValidateEii3ACert();
				if (ValidateAll == true)
				{
					return;
				}

				// The main record is saved only after every validator has passed, using the client
				// and tax-year keys from BriteRel.
				objPersonalTaxCredits.ClientID = BriteRel.ClientID;
				objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
				objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);

				#region Child Tax Credit Save
				// A child credit row still open in the child editor is saved as part of the form
				// save, using inEditChildRowNo as its order. The grid is then reloaded, the child
				// buttons are reset to Add and Edit, and the entry panels are hidden in favour of
				// the grid.
				if (boolChildUnsaved)
				{
					SetSinglePersonChildTaxCredit();
					objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;
					SaveSinglePersonChild();
					boolChildUnsaved = false;
					LoadSinglePersonChildTaxCredit();
					btn_ChildAdd.Enabled = true;
					btn_ChildEdit.Text = "Edit";
					btn_ChildAdd.Text = "Add";
					btn_ChildEdit.Enabled = true;
					btn_ChildDelete.Enabled = true;
					IsEditChildData = false;
					boolChildUnsaved = false;
					PanelVisibleFalse();
					pnl_SinglePersonGrid.Visible = true;
				}
				#endregion Child Tax Credit Save

				#region Shares Issued After Budget Save

				// Each pending shares row is saved under the object's own OrderNo. The entry
				// controls are then cleared and the object reset with initialValue before the grid
				// reloads, so the next entry starts blank and the panel goes back to read-only.
				if (boolSharesIssuedChange)
				{
					#region Save Shares Issued in Current Year
					SetSharesIssuedData();
					objSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objSharesissuedincurrentyear, objSharesissuedincurrentyear.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
					clearSharesIssuedInCurrentYear();
					objSharesissuedincurrentyear.initialValue();
					GetSharesIssuedInCurrentYear();
					pnl_SharesIssuedEntry.Enabled = false;
					btn_SharesIssued_Edit.Text = "Edit";
					boolSharesIssuedChange = false;
					#endregion Save Shares Issued in Current Year
				}

				// This follows the same save, clear, reset and reload sequence for the
				// after-budget shares entry, under its own change flag.
				if (boolSharesIssuedAfterBudgetChange)
				{
					#region Save Shares Issued Affter Budget in Prior Year
					SetSharesIssuedAfterBudgetData();
					objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
					clearSharesIssuedInCurrentYearAfterBudget();
					objSharesissuedincurrentyearafterbudget.initialValue();
					GetSharesIssuedInCurrentAfterBudgetYear();
					pnl_SharesIssuedEntryAfterBudget.Enabled = false;
					btn_Sharesissueafterbudget_Edit.Text = "Edit";
					boolSharesIssuedAfterBudgetChange = false;
					#endregion Save Shares Issued Affter Budget in Prior Year
				}
				#endregion Shares Issued After Budget Save

				// The SCI investment entry follows the same pattern: it is saved only if changed,
				// then the entry is cleared, the object reset and the list reloaded.
				if (boolSCIinvestmentsChange)
				{
					#region Save SCI Investment
					SetSCInvestment();
					objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
					clearSCIinvestments();
					objSCIinvestments.initialValue();
					GetSCIinvestments();
					pnl_SCIinvestments_Entry.Enabled = false;
					btn_SCIinvestments_Edit.Text = "Edit";
					boolSCIinvestmentsChange = false;
					#endregion Save SCI Investment
				}
				#region Medical Insurance Relief Save
				// Medical insurance relief is saved on every SaveData that gets past validation,
				// whether or not its fields changed.
				objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
				objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
				objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
				#endregion Medical Insurance Relief Save
				// boolChange is cleared last, so an exception in any save above leaves the form
				// marked as changed.
				boolChange = false;
			}
		}
		#endregion Save Data Into Database

		#region Control Event
		/// <summary>
		/// Any edit here marks the form as changed, which is what lets SaveData do its work.
		/// </summary>
		private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		#endregion Control Event

		#region Leave Event

		/// <summary>
		/// BriteRel.Validate is cleared each time this box loses focus and set only when a conflict
		/// is found. For example, rent paid 5000 with the over-55 amount at 1200 shows the message,
		/// resets this box to "0" and puts focus back on it.
		/// </summary>
		private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			// The sender must be a TextEdit, or the cast throws InvalidCastException. The new
			// instance is replaced at once.
			TextEdit t = new TextEdit();
			t = (TextEdit)sender;
			t.Text = t.Text;
			t.SelectAll();
			if (SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
				txt_rentpaid_cy.Text = "0";
				txt_rentpaid_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// This applies the same rule to the spouse pair: the under-55 and over-55 spouse rent
		/// boxes may not both be above zero.
		/// </summary>
		private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit t = new TextEdit();
			t = (TextEdit)sender;
			t.Text = t.Text;
			t.SelectAll();
			if (SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
				txt_rentpaidspouse_cy.Text = "0";
				txt_rentpaidspouse_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// This is the mirror of the check for the under-55 box. Here the over-55 box being left is
		/// the one reset to "0", so whichever box the user leaves last is cleared.
		/// </summary>
		private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit t = new TextEdit();
			t = (TextEdit)sender;
			t.Text = t.Text;
			t.SelectAll();
			if (SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
				txt_rentpaids55_cy.Text = "0";
				txt_rentpaids55_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// This mirrors the spouse check for the over-55 spouse box, which is reset to "0" when
		/// both spouse amounts are positive.
		/// </summary>
		private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit t = new TextEdit();
			t = (TextEdit)sender;
			t.Text = t.Text;
			t.SelectAll();
			if (SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
				txt_rentpaids55spouse_cy.Text = "0";
				txt_rentpaids55spouse_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// The medical expense boxes are summed into txt_amtmedexpenses_cy, and the three deduction
		/// boxes into txt_totaldeductions_cy. The diagnostic, drugs, orthoptic, physio and dentist
		/// locals are never assigned from a box, so they add 0 to the sum.
		/// </summary>
		private void btn_DeductionCalculate_Click(object sender, EventArgs e)
		{
			double entotalexpensescLeaveval = 0;
			double enpublicdeductionOcLeaveval = 0;
			double eninsdeductionOcLeaveval = 0;
			double encompensationOcLeaveval = 0;
			double entotaldeductionsOcLeaveval = 0;
			double endiagnosticexpensesOcLeaveval = 0;   //Diagnostic Expenses
			double endrugsexpensesOcLeaveval = 0;    //Drugs Expenses
			double enorthopticexpensesOcLeaveval = 0;    //Orthoptic Expenses
			double enphysioexpensesOcLeaveval = 0;   //Physio Expenses
			double ennursinghomeexpensesOcLeaveval = 0;
			double endentistexpensesOcLeaveval = 0;  //Dentist Expenses

			// A trailing decimal point is removed before parsing, so "150." is read as 150.
			entotalexpensescLeaveval = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
			enpublicdeductionOcLeaveval = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
			eninsdeductionOcLeaveval = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
			encompensationOcLeaveval = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
			entotaldeductionsOcLeaveval = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
			ennursinghomeexpensesOcLeaveval = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());
			// For example, expenses 200, public 50, insurance 30, compensation 0, other deductions
			// 20 and nursing home 100 give 400.
			txt_amtmedexpenses_cy.EditValue = entotalexpensescLeaveval + enpublicdeductionOcLeaveval + eninsdeductionOcLeaveval + encompensationOcLeaveval + entotaldeductionsOcLeaveval + endiagnosticexpensesOcLeaveval + endrugsexpensesOcLeaveval + enorthopticexpensesOcLeaveval + enphysioexpensesOcLeaveval + endentistexpensesOcLeaveval + ennursinghomeexpensesOcLeaveval;

			double enpublicdeductioncLeaveval = 0;
			double eninsdeductioncLeaveval = 0;
			double encompensationcLeaveval = 0;
			double entotaldeducationscLeaveval = 0;

			enpublicdeductioncLeaveval = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
			eninsdeductioncLeaveval = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
			encompensationcLeaveval = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());
			// For example, public 100, insurance 250 and compensation 0 give a total deduction of
			// 350.
			txt_totaldeductions_cy.EditValue = enpublicdeductioncLeaveval + eninsdeductioncLeaveval + encompensationcLeaveval;

			entotaldeducationscLeaveval = SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
			entotalexpensescLeaveval = SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());
		}
		/// <summary>
		/// Any value above 365, such as 366, shows the message and returns focus. Unlike the rent
		/// handlers, the entered text is left as it is.
		/// </summary>
		private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_seanodaysself_cy.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
				txt_seanodaysself_cy.Focus();
				return;
			}
		}

		#endregion Leave Event

		#region Validate Data

		private double SetDoubleValue(Object Val)
		{
			double val = 0;
			try
			{
				val = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
			}
			return val;
		}
		/// <summary>
		/// On any conversion failure the result is 1 January of year 1, the same as
		/// DateTime.MinValue, and no exception reaches the caller.
		/// </summary>
		private DateTime SetDateTimeValue(Object Val)
		{
			DateTime val = new DateTime(0001, 1, 1);
			try
			{
				val = Convert.ToDateTime(Val);
			}
			catch
			{
			}
			return val;
		}
		/// <summary>
		/// This is the integer version of the same rule: "1,200" gives 1200, while "12.5" or empty
		/// text fails to convert and returns 0.
		/// </summary>
		private int SetValue(Object Val)
		{
			int val = 0;
			try
			{
				val = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
			}
			return val;
		}
		#endregion Validate Data
		/// <summary>
		/// When the amount box loses focus, its whole text is selected so the next visit overwrites
		/// it.
		/// </summary>
		private void txt_amount_Leave(object sender, EventArgs e)
		{
			TextEdit t = new TextEdit();
			t = (TextEdit)sender;
			t.Text = t.Text;
			t.SelectAll();
		}

		/// <summary>
		/// Setting Handled stops the editor's default spin step, so the up and down keys or the
		/// mouse wheel do not change the claim value.
		/// </summary>
		private void txt_claim_Spin(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// This suppresses spinning for the relative allowance box in the same way.
		/// </summary>
		private void txt_relativeallow_cy_Spin(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}



	}
}
