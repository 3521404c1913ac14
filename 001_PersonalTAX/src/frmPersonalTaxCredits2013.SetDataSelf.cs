/*
 * Copies the self-only personal tax credit form into objPersonalTaxCredits and saves it through
 * objPersonalTaxCreditsDBL, with field checks and a deduction calculator. SetDataSelf reads the
 * self boxes and sets most spouse fields to 0, "No" or blank. SaveDataSelf then adds the client
 * and tax-year IDs from BriteRel before saving. SaveData instead runs SetData and three
 * validators, and saves only when boolChange is set. The Leave handlers share BriteRel.Validate as
 * a flag: each clears it on entry and sets it when a field is rejected.
 */
using System;
using System.Windows.Forms;
using Personal_TAX;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2013 : frm_Master
	{
		/// <summary>
		/// Fills objPersonalTaxCredits from the self-side controls only. Numeric boxes go through
		/// SetDoubleValue, so a blank or unparsable box is stored as 0 and never throws. Text boxes
		/// are stored trimmed. Most spouse counterparts are written as constants here, whatever the
		/// spouse controls hold.
		/// </summary>
		public void SetDataSelf()
		{
			objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
			objPersonalTaxCredits.amtagetaxcredit =SetDoubleValue( txt_amtagetaxcredit.Text.Trim());
			objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim());
			objPersonalTaxCredits.amtfilmself =SetDoubleValue( txt_amtfilmself_cy.Text.Trim());
			objPersonalTaxCredits.amtbesspouse = 0;
			objPersonalTaxCredits.amtfilmspouse = 0;
			objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
			objPersonalTaxCredits.amthealthspouse = 0;
			objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
			objPersonalTaxCredits.amtjobclaimspouse =0;
			objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
			objPersonalTaxCredits.amtmedinsuranceself = SetDoubleValue(txt_amtmedinsuranceself_cy.Text.Trim());
			objPersonalTaxCredits.amtmedinsurancespouse = 0;
			objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
			objPersonalTaxCredits.amtrepaymentclaimedspouse = 0;
			objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
			objPersonalTaxCredits.approvedbodies = SetDoubleValue(txt_approvedbodies_cy.Text.Trim());
			objPersonalTaxCredits.approvedbodiesspouse = 0;
			objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
			objPersonalTaxCredits.approvedsportbodiesspouse = 0;
			objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
			objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
			// The diagnostic, drugs, orthoptic and physio amounts are read from the O-suffixed
			// boxes. The same boxes also feed insdeductionO, publicdeductionO, compensationO and
			// totaldeductionsO near the end of this method, so each of those pairs stores the same
			// number.
			objPersonalTaxCredits.diagnosticexpenses =SetDoubleValue( txt_insdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.incapchildallowamt =SetDoubleValue( txt_incapchildallowamt_cy.Text.Trim());
			objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
			objPersonalTaxCredits.incappersonallowspouse =0;
			objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
			objPersonalTaxCredits.landlord =txt_landlord.Text.Trim();
			objPersonalTaxCredits.landlordppsn =txt_landlordppsn.Text.Trim();
			objPersonalTaxCredits.lordaddress1 =txt_lordaddress1.Text.Trim();
			objPersonalTaxCredits.lordaddress2 =txt_lordaddress2.Text.Trim();
			objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
			// Unlike the other spouse fields, norelativespouse and amtspouseincome are read from
			// their boxes rather than set to a constant.
			objPersonalTaxCredits.norelativespouse =SetDoubleValue( txt_norelativespouse_cy.Text.Trim());
			objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
			objPersonalTaxCredits.nursinghomeexpenses =SetDoubleValue(  txt_nursinghomeexpenses_cy.Text.Trim());
			objPersonalTaxCredits.occupierreliefself =SetDoubleValue( txt_occupierreliefself_cy.Text.Trim());
			objPersonalTaxCredits.occupierreliefspouse =0;
			objPersonalTaxCredits.orthopticexpenses =SetDoubleValue( txt_compensationO_cy.Text.Trim());
			objPersonalTaxCredits.physioexpenses =SetDoubleValue(  txt_totaldeductionsO_cy.Text.Trim());
			objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
			objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
			objPersonalTaxCredits.relativeallowspouse = 0;
			objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
			objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
			objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
			objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
			objPersonalTaxCredits.rentpaids55 =SetDoubleValue( txt_rentpaids55_cy.Text.Trim());
			objPersonalTaxCredits.rentpaids55spouse = 0;
			objPersonalTaxCredits.rentpaidspouse =0;
			objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
			objPersonalTaxCredits.seaclaimspouse =0;
			objPersonalTaxCredits.seanodaysself =SetDoubleValue( txt_seanodaysself_cy.Text.Trim());
			objPersonalTaxCredits.seanodaysspouse =0;
			objPersonalTaxCredits.seasalaryself =SetDoubleValue( txt_seasalaryself_cy.Text.Trim());
			objPersonalTaxCredits.seasalaryspouse =0;
			objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());
			objPersonalTaxCredits.totalexpenses =SetDoubleValue( txt_totalexpenses_cy.Text.Trim());
			objPersonalTaxCredits.totaldeductions =SetDoubleValue( txt_totaldeductions_cy.Text.Trim());
			objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

			// Check boxes are stored as the strings "Yes" or "No", not as booleans. Every spouse
			// flag is written as "No".
			if(chk_blindallowself.Checked)
			{
				objPersonalTaxCredits.blindallowself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.blindallowself = "No";
			}
			objPersonalTaxCredits.blindallowspouse = "No";
			if(chk_dogallowself.Checked)
			{
				objPersonalTaxCredits.dogallowself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.dogallowself = "No";
			}
			objPersonalTaxCredits.dogallowspouse = "No";
			if(chk_indicatepropincentiveself.Checked)
			{
				objPersonalTaxCredits.indicatepropincentiveself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.indicatepropincentiveself = "No";
			}
			objPersonalTaxCredits.indicatepropincentivespouse = "No";
			
			if(chk_lookback.Checked)
			{
				objPersonalTaxCredits.lookback = "Yes";
			}
			else
			{
				objPersonalTaxCredits.lookback = "No";
			}
			if(chk_payeself.Checked)
			{
				objPersonalTaxCredits.payeself = "Yes";
			}
			else
			{
				objPersonalTaxCredits.payeself = "No";
			}
			objPersonalTaxCredits.payespouse = "No";
			objPersonalTaxCredits.tradeunionsubspouse = "No";
			if(chk_yomrelief_cy.Checked)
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
		
			// The service certificate amount is kept as trimmed text, not parsed, so any
			// characters typed are saved as they stand. The spouse value is blank.
			objPersonalTaxCredits.servicecertamountself = txt_ServiceCertamountSelf1.Text.Trim();
			objPersonalTaxCredits.servicecertamountspouse = "";

			objPersonalTaxCredits.amtwidowedparentcredit= SetDoubleValue(txt_Widowedamount.Text.Trim());
			objPersonalTaxCredits.approvedcharities= SetDoubleValue(txt_approvedcharities_cy.Text.Trim());
			objPersonalTaxCredits.approvedcharitiesspouse = 0;
			objPersonalTaxCredits.amtmedagetaxself= SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim());
			objPersonalTaxCredits.amtmedagetaxspouse = 0;
			objPersonalTaxCredits.amtmedcontribself= SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim());
			objPersonalTaxCredits.amtmedcontribspouse = 0;
			objPersonalTaxCredits.amtnursingexpenses= SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
			objPersonalTaxCredits.totaldeductionsO= SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
			objPersonalTaxCredits.compensationO= SetDoubleValue(txt_compensationO_cy.Text.Trim());
			objPersonalTaxCredits.insdeductionO= SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.publicdeductionO= SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
			objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());


			
		}

		/// <summary>
		/// Saves without validation and without checking or clearing boolChange. SetDataSelf must
		/// run first, because the save call sends whatever objPersonalTaxCredits holds at that
		/// moment.
		/// </summary>
		public void SaveDataSelf()
		{
			
			SetDataSelf();
			
			// The client and tax-year keys come from BriteRel and are set after the form data is
			// copied. The save call receives the connection string and tax year alongside the
			// object.
			objPersonalTaxCredits.ClientID = BriteRel.ClientID;
			objPersonalTaxCredits.PTaxYearID =BriteRel.PTaxYearID;
		
			objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits,BriteRel.ConnectionString,BriteRel.TaxYear);
			
			

		}

		/// <summary>
		/// Saves only when a tracked edit has set boolChange. SetData fills the object, then each
		/// validator runs and ValidateAll is checked after it. If any check trips, the method
		/// returns before saving and boolChange stays true, so a later call tries again.
		/// </summary>
		public void SaveData()
		{
			if(boolChange)
			{
				SetData();
				ValidateLookBack();
				if(ValidateAll) return;

				ValidateNumInCapChild();
				if(ValidateAll) return;

				ValidateIncapChildAmount();
				if(ValidateAll) return;

				objPersonalTaxCredits.ClientID = BriteRel.ClientID;
				objPersonalTaxCredits.PTaxYearID =BriteRel.PTaxYearID;
				objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits,BriteRel.ConnectionString,BriteRel.TaxYear);
				// Cleared only after a successful save path, so an early return above leaves the
				// form marked as changed.
				boolChange =false;
			}
		}

		/// <summary>
		/// Marks the form as edited. SaveData does nothing while this flag is false.
		/// </summary>
		private void txt_approvedbodies_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Rejects rent entered in both the under-55 and over-55 fields. The sender must be a
		/// TextEdit or the cast throws. Reassigning Text and SelectAll leave the whole value
		/// highlighted. Example: rentpaid 500 with rentpaids55 200 shows the message, resets
		/// rentpaid to "0" and refocuses it, so the box just left is the one cleared.
		/// </summary>
		private void txt_rentpaid_cy_Leave(object sender, System.EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit txt = new TextEdit();
			txt = (TextEdit)sender;
		
			txt.Text = txt.Text;
			txt.SelectAll();
			if(SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaids55_cy.Text.ToString())> 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
				txt_rentpaid_cy.Text = "0";
				txt_rentpaid_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// Same rule as the self rent check, for the spouse pair. On a conflict the spouse under-55
		/// box is reset to "0" and refocused.
		/// </summary>
		private void txt_rentpaidspouse_cy_Leave(object sender, System.EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit txt = new TextEdit();
			txt = (TextEdit)sender;
		
			txt.Text = txt.Text;
			txt.SelectAll();
			if(SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString())>0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
				txt_rentpaidspouse_cy.Text = "0";
				txt_rentpaidspouse_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// Mirror of the rentpaid check, seen from the over-55 box. Here the over-55 value is the
		/// one reset to "0", so whichever field the user leaves last loses its value.
		/// </summary>
		private void txt_rentpaids55_cy_Leave(object sender, System.EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit txt =new TextEdit();
			txt = (TextEdit)sender;
		
			txt.Text = txt.Text;
			txt.SelectAll();
			if(SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaid_cy.Text.ToString())>0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
				txt_rentpaids55_cy.Text = "0";
				txt_rentpaids55_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// Spouse over-55 mirror. On a conflict it clears txt_rentpaids55spouse_cy and returns
		/// focus to it.
		/// </summary>
		private void txt_rentpaids55spouse_cy_Leave(object sender, System.EventArgs e)
		{
			BriteRel.Validate = false;
			TextEdit txt =new TextEdit();
			txt = (TextEdit)sender;
		
			txt.Text = txt.Text;
			txt.SelectAll();
			if(SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString())>0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
				txt_rentpaids55spouse_cy.Text = "0";
				txt_rentpaids55spouse_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// Recomputes the two medical totals from the boxes. The "physio" term is read from
		/// txt_totalexpenses_cy. The orthoptic and dblAmt terms stay 0. TrimEnd('.') drops trailing
		/// dots, so "120." parses as 120.
		/// </summary>
		private void btn_DeductionCalculate_Click(object sender, System.EventArgs e)
		{
			double dblPhysio=0,dblPublic=0,dblIns=0,dblComp=0,dblTotalDeductions=0,dblOrthoptic=0,dblNursingHome=0,
				dblAmt1 =0,dblAmt2 = 0,dblAmt3=0,dblAmt4=0,dblAmt5=0,dblAmt6=0,dblAmt7=0,dblTotExpenses =0;

			dblPhysio = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
			dblPublic = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
			dblIns = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
			dblComp = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
			dblTotalDeductions = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
			dblNursingHome = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());
		
			// Example: total expenses 100, public 20, insurance 30, compensation 0, total
			// deductions 50 and nursing home 10 give 210 in txt_amtmedexpenses_cy.
			txt_amtmedexpenses_cy.EditValue = (dblPhysio+dblPublic+dblIns+dblComp+dblTotalDeductions+
				dblOrthoptic+dblAmt1+dblAmt2+dblAmt3+dblAmt4+dblNursingHome+dblAmt7);

			// Second total uses the non-O boxes. For example, public 40, insurance 15 and
			// compensation 5 set txt_totaldeductions_cy to 60.
			dblPublic = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
			dblIns = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
			dblComp = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());

			txt_totaldeductions_cy.EditValue =(dblPublic+dblIns+dblComp);
			SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
			SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());
		}

		/// <summary>
		/// Flags a days value above 365 and refocuses the box, but leaves the typed number in
		/// place. 365 passes and 366 is flagged.
		/// </summary>
		private void txt_seanodaysself_cy_Leave(object sender, System.EventArgs e)
		{
			BriteRel.Validate = false;
			if(SetDoubleValue(txt_seanodaysself_cy.Text.ToString()) > 365)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
				txt_seanodaysself_cy.Focus();
				return;
			}
		}

		/// <summary>
		/// Converts any object to double by taking its string form, removing commas and parsing
		/// with the current culture. Any failure, including blank text, returns 0. Example:
		/// "1,250.50" gives 1250.5 and "abc" gives 0.
		/// </summary>
		private static double SetDoubleValue(object Val)
		{
			double dblValue = 0;
			try
			{
				dblValue = Convert.ToDouble(Convert.ToString(Val).Replace(",",""));
			}
			catch{}
			return dblValue;
		}

		/// <summary>
		/// Returns the converted date, or 1 January of year 1 (DateTime.MinValue) when the
		/// conversion throws.
		/// </summary>
		private static DateTime SetDateTimeValue(object Val)
		{
			DateTime dtmDateValue = new DateTime(1,1,1);
			try
			{
				dtmDateValue = Convert.ToDateTime(Val);
			}
			catch{}
			return dtmDateValue;
		}

		/// <summary>
		/// Integer counterpart of SetDoubleValue. Fractional text such as "12.5" and values beyond
		/// the Int32 range both fail to parse and return 0.
		/// </summary>
		private static int SetValue(object Val)
		{
			int intValue = 0;
			try
			{
				intValue = Convert.ToInt32(Convert.ToString(Val).Replace(",",""));
			}
			catch{}
			return intValue;
		}

		/// <summary>
		/// Only re-applies the text and selects all of it when focus leaves. It runs no range or
		/// conflict check.
		/// </summary>
		private void txt_amount_Leave(object sender, System.EventArgs e)
		{
			TextEdit txt = new TextEdit();
			txt = (TextEdit)sender;
		
			txt.Text = txt.Text;
			txt.SelectAll();
		}

		/// <summary>
		/// Marking the spin event handled stops the up/down arrows and mouse wheel from changing
		/// the claim value.
		/// </summary>
		private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Same spin suppression for the relative allowance box.
		/// </summary>
		private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Disables every spouse entry control, including the ten-box service, film and EII
		/// certificate groups. This matches SetDataSelf, which writes constants for most spouse
		/// fields instead of reading these controls.
		/// </summary>
		private void SpouseDisabled()
		{
			txt_amtbesspouse.Enabled = false;
			txt_amtfilmspouse_cy.Enabled = false;
			txt_amthealthspouse_cy.Enabled = false;
			txt_amtjobclaimspouse_cy.Enabled = false;
			txt_amtmedinsurancespouse_cy.Enabled = false;
			txt_amtrepaymentclaimedspouse_cy.Enabled = false;
			txt_approvedbodiesspouse_cy.Enabled = false;
			txt_approvedsportbodiesspouse_cy.Enabled = false;
			txt_incappersonallowspouse_cy.Enabled = false;
			txt_norelativespouse_cy.Enabled = false;
			txt_occupierreliefspouse_cy.Enabled = false;
			txt_relativeallowspouse_cy.Enabled = false;
			txt_rentpaids55spouse_cy.Enabled = false;
			txt_rentpaidspouse_cy.Enabled = false;
			txt_seaclaimspouse_cy.Enabled = false;
			txt_seanodaysspouse_cy.Enabled = false;
			txt_seasalaryspouse_cy.Enabled = false;
			txt_seedcapitalspouse.Enabled = false;
			txt_ServiceCertamountSpouse1.Enabled = false;
			txt_ServiceCertamountSpouse2.Enabled = false;
			txt_ServiceCertamountSpouse3.Enabled = false;
			txt_ServiceCertamountSpouse4.Enabled = false;
			txt_ServiceCertamountSpouse5.Enabled = false;
			txt_ServiceCertamountSpouse6.Enabled = false;
			txt_ServiceCertamountSpouse7.Enabled = false;
			txt_ServiceCertamountSpouse8.Enabled = false;
			txt_ServiceCertamountSpouse9.Enabled = false;
			txt_ServiceCertamountSpouse10.Enabled = false;
			txt_FilmCertamountspouse1.Enabled = false;
			txt_FilmCertamountspouse2.Enabled = false;
			txt_FilmCertamountspouse3.Enabled = false;
			txt_FilmCertamountspouse4.Enabled = false;
			txt_FilmCertamountspouse5.Enabled = false;
			txt_FilmCertamountspouse6.Enabled = false;
			txt_FilmCertamountspouse7.Enabled = false;
			txt_FilmCertamountspouse8.Enabled = false;
			txt_FilmCertamountspouse9.Enabled = false;
			txt_FilmCertamountspouse10.Enabled = false;
			chk_blindallowspouse.Enabled = false;
			chk_dogallowspouse.Enabled = false;
			chk_indicatepropincentivespouse.Enabled = false;
			chk_payespouse.Enabled = false;
			txt_approvedcharitiesspouse_cy.Enabled = false;
			txt_amtmedagetaxspouse_cy.Enabled = false;
			txt_amtmedcontribspouse_cy.Enabled = false;
			txt_eiiamtspouse_cy.Enabled = false;
			txt_EiiCertamountspouse1.Enabled = false;
			txt_EiiCertamountspouse2.Enabled = false;
			txt_EiiCertamountspouse3.Enabled = false;
			txt_EiiCertamountspouse4.Enabled = false;
			txt_EiiCertamountspouse5.Enabled = false;
			txt_EiiCertamountspouse6.Enabled = false;
			txt_EiiCertamountspouse7.Enabled = false;
			txt_EiiCertamountspouse8.Enabled = false;
			txt_EiiCertamountspouse9.Enabled = false;
			txt_EiiCertamountspouse10.Enabled = false;

		}
	}
}
