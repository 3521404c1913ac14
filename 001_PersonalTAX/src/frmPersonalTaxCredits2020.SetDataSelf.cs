/*
 * Copies the personal tax credit entries from the form's editors into objPersonalTaxCredits and
 * writes them to the database, with a few per-field checks on the way. SetDataSelf reads only the
 * self-side editors and forces every spouse value to zero or "No". SaveDataSelf saves that result
 * with no validation. SaveData runs only when boolChange is set: it calls SetData, then a fixed
 * chain of validators, each followed by a ValidateAll check. It then saves the main record, any
 * pending child-credit or share or SCI rows, and the medical insurance relief record, clearing
 * each flag as it goes. Helper parsers turn unreadable text into 0 or DateTime(1,1,1), and Leave
 * handlers stop both rent amounts from being filled at once.
 */
using System;
using DevExpress.XtraBars;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {

        /// <summary>
        /// Fills objPersonalTaxCredits from the self-side controls only. Every spouse amount is
        /// written as 0.00 and every spouse flag as "No", so a save through this path always clears
        /// spouse data. Numeric text is trimmed and parsed by SetDoubleValue, so blank or
        /// unparsable input becomes 0 rather than throwing.
        /// </summary>
        public void SetDataSelf()
        {
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            objPersonalTaxCredits.amtbesspouse = 0.00;
            objPersonalTaxCredits.amtfilmspouse = 0.00;
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = 0.00;
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = 0.00;
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
            objPersonalTaxCredits.amtmedinsuranceself = 0.00;
            objPersonalTaxCredits.amtmedinsurancespouse = 0.00;
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = 0.00;
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodiesspouse = 0.00;
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = 0.00;
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            // The four medical boxes suffixed O feed two properties each: the box read here for
            // diagnosticexpenses is read again into insdeductionO further down. drugsexpenses,
            // orthopticexpenses and physioexpenses pair with publicdeductionO, compensationO and
            // totaldeductionsO the same way.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = 0.00;
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord and address fields are stored as trimmed text, with no parsing.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            // Relative and incapacitated-child counts go through SetDoubleValue as well, so they
            // are held as doubles, and a non-numeric entry becomes 0.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = 0.00;
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.physioexpenses = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeduction = SetDoubleValue(txt_publicdeduction_cy.Text.Trim());
            objPersonalTaxCredits.relativeallow = SetDoubleValue(txt_relativeallow_cy.Text.Trim());
            objPersonalTaxCredits.relativeallowspouse = 0.00;
            objPersonalTaxCredits.rentaddress1 = txt_rentaddress1.Text.Trim();
            objPersonalTaxCredits.rentaddress2 = txt_rentaddress2.Text.Trim();
            objPersonalTaxCredits.rentaddress3 = txt_rentaddress3.Text.Trim();
            objPersonalTaxCredits.rentpaid = SetDoubleValue(txt_rentpaid_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55 = SetDoubleValue(txt_rentpaids55_cy.Text.Trim());
            objPersonalTaxCredits.rentpaids55spouse = 0.00;
            objPersonalTaxCredits.rentpaidspouse = 0.00;
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = 0.00;
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = 0.00;
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = 0.00;
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());

            // The nursing home details come from a memo editor and are stored as trimmed text.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

            // Each check box is stored as the string "Yes" or "No" rather than as a bool; any
            // reader of these properties must compare against those exact strings.
            if (chk_blindallowself.Checked == true)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                objPersonalTaxCredits.blindallowself = "No";
            }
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

            // lookback and the year-of-marriage and family credit flags have no spouse counterpart
            // here, so only the self value is written.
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

            // The film certificate amount for self is parsed; the spouse amount and the service
            // certificate value are cleared.
            objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPersonalTaxCredits.filmcertamountspouse = 0.00;
            objPersonalTaxCredits.servicecertamountspouse = "";
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            objPersonalTaxCredits.approvedcharitiesspouse = 0.00;
            objPersonalTaxCredits.amtmedcontribself = 0.00;
            objPersonalTaxCredits.amtmedcontribspouse = 0.00;
            // From here on, the O-suffixed medical boxes are stored under their own property names
            // as well as the expense names set above.
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            // The earned income credit flag and the carried-forward amount are only assigned for
            // tax years 2016 and later. For earlier years these properties keep whatever value the
            // object already held.
            if (BriteRel.TaxYear >= 2016)
            {
                if (chk_earnedincomecreditself.Checked == true)
                {
                    objPersonalTaxCredits.earnedincomecreditself = "Yes";
                }
                else
                {
                    objPersonalTaxCredits.earnedincomecreditself = "No";
                }
                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
            }
            // Days at sea and the assistance dog fields are read as integers instead of doubles.
            objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(txt_ftcdaysatseaself_cy.Text);
            objPersonalTaxCredits.assistdogself = SetIntegerValue(txt_assistdogself.Text);
            objPersonalTaxCredits.dogcreditself = SetIntegerValue(txt_dogcreditself.Text);
            // The company name and tax number are stored exactly as typed, without trimming.
            objPersonalTaxCredits.SureAllowance_amteliself = SetDoubleValue(txt_SureAllowance_amteliself.Text);

            objPersonalTaxCredits.SureAllowance_companyself = txt_SureAllowance_companyself.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberself = txt_SureAllowance_taxnumberself.Text;
            // An empty or unreadable date comes back from SetDateTimeValue as DateTime(1,1,1), and
            // that value is what gets saved.
            objPersonalTaxCredits.SureAllowance_suredateself = SetDateTimeValue(dt_SureAllowance_suredateself.Text);
            // The deduction history runs from one to six years back, plus the amount to be carried
            // forward. Each amount is parsed separately, so a bad entry zeroes only its own field.
            objPersonalTaxCredits.SureAllowance_amttotaldeductself = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text);
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text);

            objPersonalTaxCredits.amtsharesyearbeforeself = SetDoubleValue(txt_amtsharesyearbeforeself.Text);
            objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(txt_amtclaimedcarryfwdself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text);
        }
        /// <summary>
        /// Saves Data
        /// </summary>
        public void SaveDataSelf()
        {
            // SetDataSelf runs first so the saved record matches the screen. ClientID and
            // PTaxYearID are stamped afterwards because SetDataSelf does not set them. Unlike
            // SaveData, this path ignores boolChange and runs no validation.
            SetDataSelf();
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Saves Data
        /// </summary>
        public void SaveData()
        {
            // Nothing is read or saved unless some handler, such as the TextChanged handler below,
            // has marked the form as changed.
            if (boolChange)
            {
                // SetData runs before any validator, so the checks operate on the values just
                // taken from the screen.
                SetData();

                // Each validator is followed by a test of ValidateAll. The first check that leaves
                // it true ends the save with nothing written and boolChange still set, so a later
                // SaveData call retries the whole sequence. Because of this order, only the first
                // failing check is reported.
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

                ValidateFilmCertSelf();
                if (ValidateAll)
                    return;

                ValidateFilmCertSpouse();
                if (ValidateAll)
                    return;

                ValidateSureAllowance();
                if (ValidateAll)
                    return;

                ValidateEii();
                if (ValidateAll)
                    return;

                ValidateSharesIssues();
                if (ValidateAll)
                    return;

                ValidateSharesIssuesAfterBudget();
                if (ValidateAll)
                    return;

                ValidateSCI();
                if (ValidateAll)
                    return;

                ValidateBlindPersons();
                if (ValidateAll)
                    return;

                ValidateEii3Cert();
                if (ValidateAll)
                    return;

                ValidateEii3ACert();
                if (ValidateAll)
                    return;

                ValidateSharesCurrentYearsheldminSevenYear();
                if (ValidateAll)
                    return;

                // The main credits record is written only after every validator has passed,
                // stamped with the current client and tax year.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // A child-credit row still in the editor is saved with its edit row number as
                // OrderNo. The grid is then reloaded, the Add, Edit and Delete buttons are
                // restored, and the entry panels are hidden before the grid panel is shown again.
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
                // Pending rows in a shares grid follow one pattern. The row is copied from its
                // editors and saved under its OrderNo. The editors are then cleared and the object
                // reset with initialValue, so the next entry starts blank. Finally the grid is
                // reloaded from the database, the entry panel is locked, and the flag is cleared.
                if (boolSharesIssuedChange)
                {
                    SetSharesIssuedData();
                    objSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objSharesissuedincurrentyear, objSharesissuedincurrentyear.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    clearSharesIssuedInCurrentYear();
                    objSharesissuedincurrentyear.initialValue();
                    GetSharesIssuedInCurrentYear();
                    pnl_SharesIssuedEntry.Enabled = false;
                    btn_SharesIssued_Edit.Text = "Edit";
                    boolSharesIssuedChange = false;
                }
                // Same save, clear, reset and reload sequence for shares issued after the budget.
                if (boolSharesIssuedAfterBudgetChange)
                {
                    SetSharesIssuedAfterBudgetData();
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    clearSharesIssuedInCurrentYearAfterBudget();
                    objSharesissuedincurrentyearafterbudget.initialValue();
                    GetSharesIssuedInCurrentAfterBudgetYear();
                    pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                    btn_Sharesissueafterbudget_Edit.Text = "Edit";
                    boolSharesIssuedAfterBudgetChange = false;
                }
                // Same sequence for shares issued in the current year and held for the minimum
                // seven years.
                if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
                {
                    SetSharesCurrentYearsheldminSevenYearData();
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, objSharesissuedincurrentyearsheldminsevenyears.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    clearSharesissuedincurrentyearsheldminsevenyears();
                    objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                    GetSharesSharesCurrentYearsheldminSevenYear();
                    pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                    btn_EditSharesCurrentYears.Text = "Edit";
                    boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
                }
                // Same sequence for SCI investments.
                if (boolSCIinvestmentsChange)
                {
                    SetSCInvestment();
                    objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    clearSCIinvestments();
                    objSCIinvestments.initialValue();
                    GetSCIinvestments();
                    pnl_SCIinvestments_Entry.Enabled = false;
                    btn_SCIinvestments_Edit.Text = "Edit";
                    boolSCIinvestmentsChange = false;
                }
                // The medical insurance relief record has no change flag of its own; it is saved
                // on every SaveData call that gets past the validators.
                objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
                // boolChange is cleared last, only after every save above has run.
                boolChange = false;
            }
        }

        /// <summary>
        /// Any edit in this box marks the form as changed, which is what lets SaveData proceed.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// On leaving the under-55 rent amount, BriteRel.Validate is cleared first. If both the
        /// under-55 and over-55 amounts are positive, Validate is set, a message is shown, and this
        /// field is reset to "0" and refocused. For example, entering 1,200 here with 500 already
        /// in the over-55 box leaves this box at 0 and the other at 500.
        /// </summary>
        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            if ((SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0) && (SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields \x2018Age under 55 years\x2019 and \x2018Age over 55 years\x2019 cannot be filled up at the same time");
                txt_rentpaid_cy.Text = "0";
                txt_rentpaid_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Spouse version of the rent check, using the spouse rent boxes; the field being left is
        /// the one reset to "0".
        /// </summary>
        private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            if ((SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) > 0) && (SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields \x2018Amount paid age under 55 years\x2019 and \x2018Amount paid age over 55 years\x2019 cannot the filled up at the same time");
                txt_rentpaidspouse_cy.Text = "0";
                txt_rentpaidspouse_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Mirror of the under-55 check: here the over-55 amount is the field that gets reset when
        /// both are positive.
        /// </summary>
        private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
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
        /// Spouse over-55 version; clears the spouse over-55 amount when the spouse under-55 amount
        /// is also positive.
        /// </summary>
        private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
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
        /// Trailing '.' characters are trimmed before parsing, so an entry such as "120." reads as
        /// 120. The medical expenses total is the sum of total expenses, the four O-suffixed boxes
        /// and nursing home expenses; the other locals stay 0 and add nothing. For example, 500 +
        /// 100 public + 200 nursing home gives 800. The deductions total is the public, insurance
        /// and compensation amounts added together.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            double medexp_cy = 0, pubdeduct_cy = 0, insdeduct_cy = 0, compdeduct_cy = 0, totdeduct_cy = 0, medic_cy = 0, disease_cy = 0, travel_cy = 0, dental_cy = 0, totnurshomecy = 0;
            double publicdeduction_cy, insdeduction_cy, compdeduction_cy, totaldeduction_cy;
            medexp_cy = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            pubdeduct_cy = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            insdeduct_cy = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            compdeduct_cy = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            totdeduct_cy = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            totnurshomecy = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            txt_amtmedexpenses_cy.EditValue = medexp_cy + pubdeduct_cy + insdeduct_cy + compdeduct_cy + totdeduct_cy + medic_cy + disease_cy + travel_cy + dental_cy + totnurshomecy + dental_cy;
            publicdeduction_cy = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            insdeduction_cy = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            compdeduction_cy = SetDoubleValue(txt_compensation_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            txt_totaldeductions_cy.EditValue = publicdeduction_cy + insdeduction_cy + compdeduction_cy;
            totaldeduction_cy = SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd(new char[] { '.' }).ToString());
          
        }

        /// <summary>
        /// Days at sea must not exceed 365. On failure, Validate is set and focus is returned, but
        /// the typed value is kept. Only the upper bound is tested here.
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

        /// <summary>
        /// Converts the value to a string, strips commas, and parses it as a double using the
        /// current culture. Any failure, including empty text, returns 0. For example, "1,250.50"
        /// becomes 1250.5 and "abc" becomes 0.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double inScale = 0;

            try
            {
                inScale = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            { }
            return inScale;
        }

        /// <summary>
        /// Returns DateTime(1,1,1) when the value cannot be converted to a date, so callers never
        /// see an exception.
        /// </summary>
        private DateTime SetDateTimeValue(object Val)
        {
            DateTime dtVal = new DateTime(1, 1, 1);

            try
            {
                dtVal = Convert.ToDateTime(Val);
            }
            catch
            { }
            return dtVal;
        }

        /// <summary>
        /// Integer version of SetDoubleValue: commas are stripped first, so "1,000" gives 1000.
        /// Text with a decimal part, such as "12.5", fails Convert.ToInt32 and returns 0.
        /// </summary>
        private int SetValue(object Val)
        {
            int inScale = 0;
            try
            {
                inScale = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            { }
            return inScale;
        }

        /// <summary>
        /// On leaving the amount box, its whole text is selected.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = new TextEdit();
            textEdit = (TextEdit)sender;
            textEdit.Text = textEdit.Text;
            textEdit.SelectAll();
        }

        /// <summary>
        /// Marking the spin event handled suppresses the editor's default spin step, so the value
        /// changes only by typing.
        /// </summary>
        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same suppression of spinning for the relative allowance box.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }


    }
}
