/*
 * Copies the self-only personal tax credit entries from the form's editors into
 * objPersonalTaxCredits and writes that record, with related child-credit and medical-insurance
 * records, through the data-layer objects. SaveDataSelf fills and saves unconditionally. SaveData
 * acts only after an edit has set boolChange, and runs a chain of checks that ends the save at the
 * first failure. Leave handlers on the rent and sea-days boxes reset or hold focus on bad entries
 * and report the outcome through BriteRel.Validate. The static converters turn editor text into
 * numbers or dates and yield zero or year one when the text cannot be converted.
 */
using DevExpress.XtraPrinting;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// Fills objPersonalTaxCredits from the self-side editors only; every spouse field is
        /// overwritten with a fixed default, so any spouse value already on the object is replaced
        /// when this runs.
        /// </summary>
        public void SetDataSelf()
        {
            // Each amount is trimmed and parsed by SetDoubleValue, so a blank box or unparseable
            // text is stored as 0 rather than raising an error; for example "1,250.00" is stored
            // as 1250.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            // Spouse amounts are forced to 0.0 here and below, matching SpouseDisabled, which
            // greys out the spouse inputs on this form.
            objPersonalTaxCredits.amtbesspouse = 0.0;
            objPersonalTaxCredits.amtfilmspouse = 0.0;
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = 0.0;
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = 0.0;
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
            // No box holds this amount: medical insurance is entered per policy on this form.
            objPersonalTaxCredits.amtmedinsuranceself = 0.0;
            objPersonalTaxCredits.amtmedinsurancespouse = 0.0;
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = 0.0;
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodiesspouse = 0.0;
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = 0.0;
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = 0.0;
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Text fields such as the landlord name, PPSN and address lines are copied as trimmed
            // strings with no parsing, so an empty box stores an empty string.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = 0.0;
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
            objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
            objPersonalTaxCredits.relativeallowspouse = 0.0;
            objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
            objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
            objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = 0.0;
            objPersonalTaxCredits.rentpaidspouse = 0.0;
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = 0.0;
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = 0.0;
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = 0.0;
            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());
            // The nursing home details come from a memo editor and are stored as trimmed free
            // text.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();
            // Checkbox states are stored as the strings "Yes" or "No" rather than as booleans; any
            // code reading these fields must compare against those exact strings.
            if (chk_blindallowself.Checked == true)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowself = "No";
            }
            // The spouse flag is always "No" regardless of the matching spouse checkbox, which
            // SpouseDisabled disables.
            objPersonalTaxCredits.blindallowspouse = "No";
            if (chk_dogallowself.Checked == true)
            {
                objPersonalTaxCredits.dogallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.dogallowself = "No";
            }
            objPersonalTaxCredits.dogallowspouse = "No";
            if (chk_indicatepropincentiveself.Checked == true)
            {
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.indicatepropincentiveself = "No";
            }
            objPersonalTaxCredits.indicatepropincentivespouse = "No";
            // The look-back flag has no self or spouse split and is stored directly from its
            // checkbox.
            if (chk_lookback.Checked == true)
            {
                objPersonalTaxCredits.lookback = "Yes";
            }
            else
            {
                objPersonalTaxCredits.lookback = "No";
            }
            if (chk_payeself.Checked == true)
            {
                objPersonalTaxCredits.payeself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.payeself = "No";
            }
            objPersonalTaxCredits.payespouse = "No";
            // The spouse trade union flag is fixed at "No"; no self trade union value is set here.
            objPersonalTaxCredits.tradeunionsubspouse = "No";
            if (chk_yomrelief_cy.Checked == true)
            {
                objPersonalTaxCredits.yomrelief = "Yes";
            }
            else
            {
                objPersonalTaxCredits.yomrelief = "No";
            }
             if (chk_claimfamilytaxcredit_cy.Checked == true)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "No";
            }
            // Only the first self film certificate box feeds this amount; the other film
            // certificate boxes are not read in this method.
            objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPersonalTaxCredits.filmcertamountspouse = 0.0;
            // The service certificate amount stays a string, copied as trimmed text without
            // passing through SetDoubleValue, unlike the film amount above.
            objPersonalTaxCredits.servicecertamountself = txt_ServiceCertamountSelf1.Text.Trim();
            objPersonalTaxCredits.servicecertamountspouse = "";
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());       
            objPersonalTaxCredits.approvedcharitiesspouse = 0.0;
            objPersonalTaxCredits.amtmedcontribself = 0.0;
            objPersonalTaxCredits.amtmedcontribspouse = 0.0;
            // Nursing expenses are read from their own box, separate from the nursing home
            // expenses stored earlier.
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            // The EII amount is read from the single self total box, not from the individual EII
            // certificate boxes.
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());

            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
        }

        /// <summary>
        /// Saves the self-only record without checking boolChange and without running any
        /// validation, so it writes even when nothing was edited.
        /// </summary>
        public void SaveDataSelf()
        {
            // SetDataSelf must run first so the record holds the current editor values before the
            // client and year are stamped onto it.
            SetDataSelf();
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID ;
            // The tax year is passed alongside the connection string, so the same record can be
            // written into whichever year BriteRel currently points at.
            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Saves the full record, the pending single-person child credit and the medical insurance
        /// relief, but only when something has changed and every check passes.
        /// </summary>
        public void SaveData()
        {
            // With no edits since the last save, the method does nothing; TextChanged handlers
            // such as the one below set this flag.
            if (boolChange == true)
            {
              
                SetData();
                // The checks run in a fixed order and each is followed by a test of ValidateAll;
                // the first check that sets it stops the save, so nothing is written and
                // boolChange stays true, letting a later call retry.
                ValidateLookBack();
                if (ValidateAll == true)
                    return;
                ValidateNumInCapChild();
                if (ValidateAll == true)
                    return;
                ValidateIncapChildAmount();
                if (ValidateAll == true)
                    return;
                ValidateApprovedSportsBodies();
                if (ValidateAll == true)
                    return;
                ValidateApprovedSportsBodiesSpouse();
                if (ValidateAll == true)
                    return;
                ValidateSinglePersonCredit();
                if (ValidateAll == true)
                    return;
                // The client and tax year are taken from BriteRel at save time, not when
                // the form loads. Changing those globals before saving redirects the record.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID ;
                // The main credits record is written before the child and medical insurance
                // records, so a failure in a later write leaves this one already saved.
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The child credit is written only when its entry has been marked unsaved;
                // otherwise the existing child rows are left alone.
                if (boolChildUnsaved == true)
                {
                    SetSinglePersonChildTaxCredit();
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID ;
                    // The row's own OrderNo is passed to the data layer to identify which child
                    // entry is being saved.
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    // The flag is cleared before reloading so the reloaded list is treated as
                    // already saved.
                    boolChildUnsaved = false;
                    LoadSinglePersonChildTaxCredit();

                }

                // The medical insurance relief record is written on every successful save, whether
                // or not it was edited.
                objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID ;
                objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Cleared only after all writes return; if any save throws, the flag stays set and
                // the next SaveData tries again.
                boolChange = false;
            }
            return;

        }

        #region Validating Event
        /// <summary>
        /// Any text change in this box marks the form as edited so SaveData will proceed.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }


        /// <summary>
        /// The rent under-55 and over-55 amounts are mutually exclusive. Leaving either box with a
        /// positive amount while the other is positive resets the box just left to "0" and keeps
        /// focus there. BriteRel.Validate is set to true only in that case.
        /// </summary>
        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            // Cleared on entry so a stale true from an earlier box does not linger; it becomes
            // true only when the conflict below is found.
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();
            // The sender must be a DevExpress TextEdit; any other sender makes this cast throw
            // InvalidCastException.
            editor = (DevExpress.XtraEditors.TextEdit)sender;
            editor.Text = editor.Text;
            editor.SelectAll();
            // Example: under-55 holds 500 and over-55 holds 300, so both exceed 0 and this box is
            // reset to "0"; if either box is 0 or blank, SetDoubleValue gives 0 and nothing
            // happens.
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
        /// Spouse version of the rent rule: the spouse under-55 box is reset to "0" and refocused
        /// when both spouse rent amounts are positive.
        /// </summary>
        private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();
            editor = (DevExpress.XtraEditors.TextEdit)sender;
            editor.Text = editor.Text;
            editor.SelectAll();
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
        /// Mirror of the under-55 check from the over-55 side: when both are positive it is this
        /// over-55 box, the one being left, that is reset, so the box the user last edited loses
        /// its value.
        /// </summary>
        private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();
            editor = (DevExpress.XtraEditors.TextEdit)sender;
            editor.Text = editor.Text;
            editor.SelectAll();
            if (SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
                // Resetting only the box being left keeps the other box's value untouched.
                txt_rentpaids55_cy.Text = "0";
                txt_rentpaids55_cy.Focus();
                return;

            }
        }

        /// <summary>
        /// Spouse over-55 counterpart; it resets the spouse over-55 box when the spouse under-55
        /// box also holds a positive amount.
        /// </summary>
        private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();
            editor = (DevExpress.XtraEditors.TextEdit)sender;
            editor.Text = editor.Text;
            editor.SelectAll();
            if (SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
                txt_rentpaids55spouse_cy.Text = "0";
                txt_rentpaids55spouse_cy.Focus();
                return;
            }

        }
        #endregion

        /// <summary>
        /// Recomputes two totals from the current box values: total medical expenses and total
        /// deductions.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            Double A = 0;
            Double B = 0;
            Double C = 0;
            Double D = 0;
            Double E = 0;
            Double F = 0;
            Double G = 0;
            Double H = 0;
            Double I = 0;
            Double J = 0;
            Double L = 0;
            Double N = 0;
            Double NH = 0;

            
            // TrimEnd removes trailing dots so a half-typed entry such as "120." parses as 120
            // instead of failing and becoming 0.
            A = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            B = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            C = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            D = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
            E = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            NH = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());
            // F, G, H, I, J and L are still 0 at this point, so the total is A+B+C+D+E+NH; for
            // example 100+20+30+0+50+200 gives 400.
            txt_amtmedexpenses_cy.EditValue = (A + B + C + D + E + F + G + H + I + J + NH + L);

            N = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            H = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            I = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());
            // Example: public 40, insurance 60 and compensation 0 give total deductions of 100.
            txt_totaldeductions_cy.EditValue = (N + H + I);
            A = SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
            B = SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());
           
        }

        #region Subroutines
        /// <summary>
        /// Keeps focus on the sea-days box when the count exceeds the days in a year; the value
        /// itself is not changed.
        /// </summary>
        private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            // Only values above 365 trigger the message; exactly 365 passes, and a blank box
            // parses as 0 and passes.
            if (SetDoubleValue(txt_seanodaysself_cy.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
                txt_seanodaysself_cy.Focus();
                return;
            }


        }

        /// <summary>
        /// Converts any value to a double, returning 0 when conversion fails, so callers never see
        /// a parse exception.
        /// </summary>
        private static Double SetDoubleValue(Object Val)
        {
            Double Value = 0;
            try
            {
                // Commas are stripped before parsing so they act only as grouping, for example
                // "1,234.50" becomes 1234.5; null becomes an empty string, which fails to parse
                // and yields 0.
                Value = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch 
            {

            }
            return Value;
        }

        /// <summary>
        /// Converts a value to a DateTime, falling back to 1 January of year 1 when the value
        /// cannot be converted.
        /// </summary>
        private static DateTime SetDateTimeValue(Object Val)
        {
            // The fallback equals DateTime.MinValue, so callers can test for it to detect an
            // unusable date.
            DateTime DefaultDate = new DateTime(1, 1, 1);
            DateTime Value = DefaultDate;
            try
            {
                Value = Convert.ToDateTime(Val);
            }
            catch
            {

            }

            return Value;
        }

        /// <summary>
        /// Integer counterpart of SetDoubleValue, returning 0 on any conversion failure.
        /// </summary>
        private static int SetValue(Object Val)
        {
            int Value = 0;

            try
            {
                // Text with a fractional part such as "12.5" fails Convert.ToInt32 and yields 0,
                // as does a value beyond the int range such as "3,000,000,000" after the commas
                // are removed.
                Value = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch 
            {

            }

            return Value;

        }
        #endregion

        #region
        /// <summary>
        /// On leaving the amount box its contents are selected, as in the rent handlers, but no
        /// range or conflict check is made.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();
            editor = (DevExpress.XtraEditors.TextEdit)sender;
            editor.Text = editor.Text;
            editor.SelectAll();
           
        }

        /// <summary>
        /// Marking the spin event handled stops the editor from changing its value through spin
        /// buttons, arrow keys or the mouse wheel, so the claim amount changes only by typing.
        /// </summary>
        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same spin suppression for the dependent relative allowance box.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
      
        /// <summary>
        /// Disables the spouse inputs so only self values can be entered, which matches SetDataSelf
        /// overwriting spouse fields with fixed defaults.
        /// </summary>
        private void SpouseDisabled()
        {
            txt_amtbesspouse.Enabled = false;
            txt_amtfilmspouse_cy.Enabled = false;
            txt_amthealthspouse_cy.Enabled = false;
            txt_amtjobclaimspouse_cy.Enabled = false;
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
            // The spouse seed capital box is disabled, and SetDataSelf sets no spouse seed capital
            // value.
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
            // The ten spouse film certificate boxes are disabled one by one, as are the service
            // and EII certificate boxes around them.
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
            // Disabling the spouse checkboxes keeps their state from diverging from the fixed "No"
            // values that SetDataSelf stores.
            chk_blindallowspouse.Enabled = false;
            chk_dogallowspouse.Enabled = false;
            chk_indicatepropincentivespouse.Enabled = false;
            chk_payespouse.Enabled = false;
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
            medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = false;
            // The whole containers are disabled as well, which disables every control inside those
            // panels regardless of their own Enabled setting.
            panel40.Enabled = false;
            panel69.Enabled = false;
            panel72.Enabled = false;
            panel70.Enabled = false;
            panel71.Enabled = false;

        }

        #endregion
   
   }
}
