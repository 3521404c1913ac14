/*
 * Gathers the self side of the personal tax credits form into objPersonalTaxCredits and saves it,
 * along with a pending single-person child entry and the medical insurance relief record, through
 * the data-layer objects. SetDataSelf reads each numeric box through SetDoubleValue, which turns
 * blank or unparsable text into 0. It also forces spouse members to 0, "No" or an empty string and
 * stores check boxes as "Yes"/"No" strings. SaveDataSelf and SaveData stamp the client and tax
 * year from BriteRel before writing; SaveData only writes while boolChange marks an edit, and only
 * after a fixed chain of validators passes. The Leave handlers keep the paired rent fields
 * exclusive and cap the days at sea, raising BriteRel.Validate while a field is rejected, and
 * SpouseDisabled/SpouseEnabled switch the spouse inputs off and on.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        #region SelfAndSpouse

        #region Save
        /// <summary>
        /// Copies the self column of the form into objPersonalTaxCredits without validating or
        /// saving; the caller decides when to persist. Every numeric box goes through
        /// SetDoubleValue, so "1,250" becomes 1250 and blank or non-numeric text becomes 0 instead
        /// of throwing. Spouse members are overwritten with 0, "No" or "" on every call, so a
        /// record filled by this method never carries spouse amounts from the object's earlier
        /// state.
        /// </summary>
        public void SetDataSelf()
        {
            #region General Personal Tax Credit Self

            // Text is trimmed before parsing so padded input such as " 300 " still reads as 300.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());

            // Spouse amounts are zeroed here and further down rather than left untouched, so a
            // previously loaded spouse value cannot survive a self-only save.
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
            // amtspouseincome is read from its own box even though most spouse members are zeroed.
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());

            objPersonalTaxCredits.approvedbodiesspouse = 0;

            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = 0;
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());

            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            // These four expense members read the same boxes that also feed insdeductionO,
            // publicdeductionO, compensationO and totaldeductionsO in the medical region below, so
            // each of those pairs always stores the same number.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());

            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());

            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = 0;
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord and rent address fields are plain strings that are only trimmed; an empty
            // box saves an empty string.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();

            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            // norelativespouse is the one spouse number in this block taken from a box rather than
            // set to 0.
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

            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());

            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());

            // Free text from the memo editor is stored as entered apart from trimming.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

            #endregion

            #region Personal Tax Credits Check Box Self

            // Check boxes are stored as the strings "Yes" and "No", not as booleans, so anything
            // reading the record has to compare against those exact strings.
            if (chk_blindallowself.Checked)
                objPersonalTaxCredits.blindallowself = "Yes";
            else
                objPersonalTaxCredits.blindallowself = "No";

            // Spouse flags are fixed to "No" in the same way the spouse amounts are zeroed above.
            objPersonalTaxCredits.blindallowspouse = "No";

            if (chk_dogallowself.Checked)
                objPersonalTaxCredits.dogallowself = "Yes";
            else
                objPersonalTaxCredits.dogallowself = "No";

            objPersonalTaxCredits.dogallowspouse = "No";

            if (chk_indicatepropincentiveself.Checked)
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            else
                objPersonalTaxCredits.indicatepropincentiveself = "No";

            objPersonalTaxCredits.indicatepropincentivespouse = "No";

            if (chk_lookback.Checked)
                objPersonalTaxCredits.lookback = "Yes";
            else
                objPersonalTaxCredits.lookback = "No";

            if (chk_payeself.Checked)
                objPersonalTaxCredits.payeself = "Yes";
            else
                objPersonalTaxCredits.payeself = "No";

            objPersonalTaxCredits.payespouse = "No";

            objPersonalTaxCredits.tradeunionsubspouse = "No";

            if (chk_yomrelief_cy.Checked)
                objPersonalTaxCredits.yomrelief = "Yes";
            else
                objPersonalTaxCredits.yomrelief = "No";

            if (chk_claimfamilytaxcredit_cy.Checked)
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            else
                objPersonalTaxCredits.claimfamilytaxcredit = "No";

            #endregion

            #region Film Service Cert

            // Only the first self film certificate box is read here.
            objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPersonalTaxCredits.filmcertamountspouse = 0;
            // servicecertamountspouse is a string member, so it is cleared with "" rather than 0.
            objPersonalTaxCredits.servicecertamountspouse = "";

            #endregion

            #region widowed parents EII

            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            objPersonalTaxCredits.approvedcharitiesspouse = 0;

            #endregion

            #region medical
            objPersonalTaxCredits.amtmedcontribself = 0;
            objPersonalTaxCredits.amtmedcontribspouse = 0;

            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());

            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());

            #endregion

            #region EII

            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();

            #endregion

            // The earned income credit flag and the carried-forward amount are written only from
            // tax year 2016 onward; for earlier years both members keep whatever value the object
            // already held.
            if (BriteRel.TaxYear >= 2016)
            {
                bool boolEarnedIncomeCredit = chk_earnedincomecreditself.Checked;
                if (boolEarnedIncomeCredit)
                {
                    objPersonalTaxCredits.earnedincomecreditself = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditself = "No";
                }

                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
            }

            // Days at sea go through SetIntegerValue and sit outside the year check, so they are
            // set for every tax year.
            objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(txt_ftcdaysatseaself_cy.Text);
        }

        /// <summary>
        /// Self-only save path: fills the object from the form, stamps ClientID and PTaxYearID from
        /// BriteRel and writes it for BriteRel.TaxYear. Unlike SaveData, it runs no validators and
        /// ignores boolChange, so it writes on every call.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        #endregion
        #endregion

        /// <summary>
        /// Full save, done only when boolChange shows an unsaved edit. After SetData fills the
        /// object, the validators run in a fixed order. The first one that leaves ValidateAll true
        /// ends the method before any database write, and boolChange stays true, so the next call
        /// repeats the whole check. If all of them pass, the credits record, any unsaved child
        /// entry and the medical insurance relief record are written in that order.
        /// </summary>
        public void SaveData()
        {
            if (boolChange)
            {
                SetData();

                // Each validator is followed by its own ValidateAll check, so only the first
                // failing rule stops the save; reordering these calls changes which rule is
                // reported first.
                ValidateLookBack();
                if (ValidateAll)
                    return;

                ValidateNumInCapChild();
                if (ValidateAll)
                    return;

                ValidateIncapChildAmount();
                if (ValidateAll)
                    return;

                ValidateApprovedSportsBodies();
                if (ValidateAll)
                    return;

                ValidateApprovedSportsBodiesSpouse();
                if (ValidateAll)
                    return;

                ValidateSinglePersonCredit();
                if (ValidateAll)
                    return;

                ValidateBlindPersonCreditSelf();
                if (ValidateAll)
                    return;

                ValidateBlindPersonCreditSpouse();
                if (ValidateAll)
                    return;

                ValidateFilmCertSelf();
                if (ValidateAll)
                    return;

                ValidateFilmCertSpouse();
                if (ValidateAll)
                    return;

                // Client and tax year are taken from BriteRel at the moment of saving, so the
                // record is keyed to the current client and year context.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);

                #region For Single Person Child Credit

                // A child entry still open in the editor is saved together with the main record;
                // OrderNo takes inEditChildRowNo so the entry keeps the row position being edited.
                if (boolChildUnsaved)
                {
                    SetSinglePersonChildTaxCredit();

                    objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;

                    SaveSinglePersonChild();

                    boolChildUnsaved = false;
                    // After the child save, the grid is reloaded and the buttons, edit flag and
                    // panels are put back to browse mode, with the single-person grid shown again.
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

                #endregion

                #region Medical Insurance
                // The medical insurance relief object is saved as it currently stands; here it is
                // only stamped with client and tax year, not refilled from the form.
                objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);

                #endregion

                // Cleared only after all writes, so an early return from a failed validation above
                // leaves the form marked as changed.
                boolChange = false;
            }
        }

        /// <summary>
        /// Marks the form as changed so the next SaveData call actually writes.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Keeps the self rent fields for under 55 and over 55 mutually exclusive.
        /// BriteRel.Validate is lowered on entry and raised only when the pair is rejected.
        /// Example: with 500 in this box and 300 in txt_rentpaids55_cy, leaving this box shows the
        /// message, resets this box to "0" and returns focus to it, while the 300 is kept.
        /// </summary>
        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            if ((SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0) && (SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
                txt_rentpaid_cy.Text = "0";
                txt_rentpaid_cy.Focus();
                return;
            }
        }


        /// <summary>
        /// Same rule for the spouse pair; the under-55 spouse box being left is the one reset to
        /// "0".
        /// </summary>
        private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            if ((SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0) && (SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
                txt_rentpaidspouse_cy.Text = "0";
                txt_rentpaidspouse_cy.Focus();
                return;

            }
        }

        /// <summary>
        /// Mirror of txt_rentpaid_cy_Leave: when both self boxes are above 0, the over-55 box being
        /// left is cleared, so whichever field the user leaves last loses its value.
        /// </summary>
        private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            if ((SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0) && (SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
                txt_rentpaids55_cy.Text = "0";
                txt_rentpaids55_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Spouse mirror of the handler above, clearing the over-55 spouse box. A blank box counts
        /// as 0 through SetDoubleValue, so it never triggers the message.
        /// </summary>
        private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            if ((SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0) && (SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
                txt_rentpaids55spouse_cy.Text = "0";
                txt_rentpaids55spouse_cy.Focus();
                return;

            }
        }



        /// <summary>
        /// Recomputes two totals from the medical boxes and writes them back to the form; nothing
        /// is saved here. TrimEnd('.') drops trailing points so a value typed as "120." still
        /// parses as 120.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            double dMedExpenses = 0;
            double dPubDeduction = 0;
            double dInsDeduction = 0;
            double dCompensation = 0;
            double dTotDeduction = 0;
            double dRentPaid = 0;
            double dPublicDeductionSpouse = 0;
            double dInsuranceDeductionSpouse = 0;
            double dCompensationSpouse = 0;
            double dTotalDeductionSpouse = 0;
            double dNursingHome = 0;

            double dTotalDeductions = 0;
            double dTotalDeductionsSpouse = 0;

            dMedExpenses = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            dPubDeduction = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            dInsDeduction = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            dCompensation = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
            dTotDeduction = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            dNursingHome = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());
            // dRentPaid and the four spouse variables keep their starting 0, so the sum is
            // totalexpenses + publicdeductionO + insdeductionO + compensationO + totaldeductionsO
            // + nursinghomeexpenses. Example: 400 + 50 + 30 + 0 + 20 + 100 puts 600 in
            // txt_amtmedexpenses_cy.
            txt_amtmedexpenses_cy.EditValue = dMedExpenses + dPubDeduction + dInsDeduction + dCompensation + dTotDeduction + dRentPaid
            + dPublicDeductionSpouse + dInsuranceDeductionSpouse + dCompensationSpouse + dTotalDeductionSpouse + dNursingHome;
            // Second total adds publicdeduction, insdeduction and compensation into
            // txt_totaldeductions_cy; for example, 200 + 150 + 50 gives 400.
            dTotalDeductions = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            dTotalDeductionsSpouse = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            double dTotalDeductions_non = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());
            txt_totaldeductions_cy.EditValue = dTotalDeductions + dTotalDeductionsSpouse + dTotalDeductions_non;
            SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
            SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());
        }

        /// <summary>
        /// Only an upper bound is checked. A value above 365 shows the message and returns focus,
        /// but the text is left as typed, and BriteRel.Validate stays true until the field is next
        /// left.
        /// </summary>
        private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if ((SetDoubleValue(txt_seanodaysself_cy.Text.ToString()) > 365))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
                txt_seanodaysself_cy.Focus();
                return;
            }
        }

        private static double SetDoubleValue(object Val)
        {
            double Value = 0;
            try
            {
                Value = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }

            return Value;
        }

        /// <summary>
        /// On any conversion failure, this returns 1 January of year 1, the same value as
        /// DateTime.MinValue, rather than throwing.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime Value = new DateTime(1, 1, 1);
            try
            {
                Value = Convert.ToDateTime(Val);
            }
            catch { }

            return Value;
        }

        /// <summary>
        /// Integer counterpart of SetDoubleValue: "1,200" gives 1200, but "12.5", blank text or a
        /// number beyond the Int32 range gives 0, because Convert.ToInt32 on a string rejects
        /// decimals and throws on overflow.
        /// </summary>
        private static int SetValue(object Val)
        {
            int Value = 0;
            try
            {
                Value = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }

            return Value;
        }

        /// <summary>
        /// Applies the same Text reassignment and SelectAll as the rent handlers, without any value
        /// check.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            txt.Text = txt.Text;
            txt.SelectAll();
        }

        /// <summary>
        /// Marking the spin event as handled stops the editor from changing the number through the
        /// mouse wheel, arrow keys or spin buttons.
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
        /// Disables the spouse inputs, panels and labels without clearing their contents;
        /// SetDataSelf zeroes the spouse members regardless of what these controls show.
        /// txt_amtrepaymentclaimedspouse_cy is not touched here, although SpouseEnabled enables it.
        /// </summary>
        private void SpouseDisabled()
        {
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
            txt_seedcapitalspouse.Enabled = false;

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
            panel40.Enabled = false;

            panel69.Enabled = false;
            panel72.Enabled = false;
            panel70.Enabled = false;
            panel71.Enabled = false;
            panel87.Enabled = false;
            txt_livingCitySpouse.Enabled = false;
            panel74.Enabled = false;
            panel90.Enabled = false;
            label360.Enabled = false;
            chk_earnedincomecreditspouse.Enabled = false;

            label365.Enabled = false;
            txt_ftcdaysatseaspouse_cy.Enabled = false;
        }

        /// <summary>
        /// Reverses SpouseDisabled for the spouse inputs. Panels 40, 69, 70, 71 and 72 and
        /// medit_approvedsportsbodiesnameaddressspouse_cy are re-enabled here as well.
        /// </summary>
        private void SpouseEnabled()
        {
            txt_amtfilmspouse_cy.Enabled = true;
            txt_amthealthspouse_cy.Enabled = true;
            txt_amtjobclaimspouse_cy.Enabled = true;
            // This box is only ever switched on by this pair of methods, since SpouseDisabled
            // leaves it as it is.
            txt_amtrepaymentclaimedspouse_cy.Enabled = true;
            txt_approvedsportbodiesspouse_cy.Enabled = true;
            txt_incappersonallowspouse_cy.Enabled = true;
            txt_norelativespouse_cy.Enabled = true;

            txt_occupierreliefspouse_cy.Enabled = true;
            txt_relativeallowspouse_cy.Enabled = true;
            txt_rentpaids55spouse_cy.Enabled = true;
            txt_rentpaidspouse_cy.Enabled = true;
            txt_seaclaimspouse_cy.Enabled = true;
            txt_seanodaysspouse_cy.Enabled = true;
            txt_seasalaryspouse_cy.Enabled = true;
            txt_seedcapitalspouse.Enabled = true;

            txt_FilmCertamountspouse1.Enabled = true;
            txt_FilmCertamountspouse2.Enabled = true;
            txt_FilmCertamountspouse3.Enabled = true;
            txt_FilmCertamountspouse4.Enabled = true;
            txt_FilmCertamountspouse5.Enabled = true;
            txt_FilmCertamountspouse6.Enabled = true;
            txt_FilmCertamountspouse7.Enabled = true;
            txt_FilmCertamountspouse8.Enabled = true;
            txt_FilmCertamountspouse9.Enabled = true;
            txt_FilmCertamountspouse10.Enabled = true;

            chk_blindallowspouse.Enabled = true;
            chk_dogallowspouse.Enabled = true;
            chk_indicatepropincentivespouse.Enabled = true;
            chk_payespouse.Enabled = true;

            txt_eiiamtspouse_cy.Enabled = true;
            txt_EiiCertamountspouse1.Enabled = true;
            txt_EiiCertamountspouse2.Enabled = true;
            txt_EiiCertamountspouse3.Enabled = true;
            txt_EiiCertamountspouse4.Enabled = true;
            txt_EiiCertamountspouse5.Enabled = true;
            txt_EiiCertamountspouse6.Enabled = true;
            txt_EiiCertamountspouse7.Enabled = true;
            txt_EiiCertamountspouse8.Enabled = true;
            txt_EiiCertamountspouse9.Enabled = true;
            txt_EiiCertamountspouse10.Enabled = true;
            medit_approvedsportsbodiesnameaddressspouse_cy.Enabled = true;
            panel40.Enabled = true;

            panel69.Enabled = true;
            panel72.Enabled = true;
            panel70.Enabled = true;
            panel71.Enabled = true;
            panel87.Enabled = true;
            txt_livingCitySpouse.Enabled = true;
            panel74.Enabled = true;
            panel90.Enabled = true;

            label360.Enabled = true;
            chk_earnedincomecreditspouse.Enabled = true;

            label365.Enabled = true;
            txt_ftcdaysatseaspouse_cy.Enabled = true;

        }
    }
}
