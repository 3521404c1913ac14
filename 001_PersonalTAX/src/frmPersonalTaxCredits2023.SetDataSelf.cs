/*
 * Copies the taxpayer's own credit entries from the form's editors into the shared
 * objPersonalTaxCredits object and saves it through the data layer. SetDataSelf fills that object
 * and sets every spouse-side field to 0 or "No". SaveDataSelf runs SetDataSelf and then saves.
 * SaveData runs only when boolChange is set: it calls SetData, then a chain of validators that
 * stops at the first failure, then saves the main record and any pending child, shares, SCI and
 * medical-insurance edits. The Leave handlers set BriteRel.Validate to true when a field check
 * fails, and the Set*Value helpers turn editor text into numbers or dates, falling back to a
 * default when parsing fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PT_WinDataLayer;
using PT_BusinessLayer;

using DevExpress.XtraTreeList;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        // ********* Validated for SetDataSelf() function ********* \\
        public void SetDataSelf()
        {
            // Each numeric editor is trimmed and passed through SetDoubleValue, so blank or
            // unparseable text is stored as 0 instead of throwing. For example, "1,250.50" becomes
            // 1250.5 because the commas are stripped before parsing.
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            // Spouse-side amounts are set to 0 here whatever the spouse editors hold, so this
            // method records only the taxpayer's own figures.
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
            // diagnosticexpenses and drugsexpenses are read from the insdeductionO and
            // publicdeductionO editors. The same two editors feed insdeductionO and
            // publicdeductionO further down, so each pair of properties carries the same value.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = 0;
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord name, PPSN and address lines are stored as trimmed text with no conversion,
            // so an empty editor stores an empty string.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            // Counts such as norelative and numincapchild also go through SetDoubleValue, so a
            // fractional entry like "1.5" is kept as 1.5 and not rejected.
            objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            objPersonalTaxCredits.numincapchild = SetDoubleValue(txt_numincapchild_cy.Text.Trim());
            objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefself = SetDoubleValue(txt_occupierreliefself_cy.Text.Trim());
            objPersonalTaxCredits.occupierreliefspouse = 0;
            // orthopticexpenses and physioexpenses come from the compensationO and
            // totaldeductionsO editors. These editors are read again below for compensationO and
            // totaldeductionsO.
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
            // counterpart is set to "No" no matter what is on the form.
            if (this.chk_blindallowself.Checked)
                objPersonalTaxCredits.blindallowself = "Yes";
            else
                objPersonalTaxCredits.blindallowself = "No";
            objPersonalTaxCredits.blindallowspouse = "No";
            if (this.chk_dogallowself.Checked)
                objPersonalTaxCredits.dogallowself = "Yes";
            else
                objPersonalTaxCredits.dogallowself = "No";
            objPersonalTaxCredits.dogallowspouse = "No";
            if (this.chk_indicatepropincentiveself.Checked)
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            else
                objPersonalTaxCredits.indicatepropincentiveself = "No";
            objPersonalTaxCredits.indicatepropincentivespouse = "No";
            if (this.chk_lookback.Checked)
                objPersonalTaxCredits.lookback = "Yes";
            else
                objPersonalTaxCredits.lookback = "No";
            if (this.chk_payeself.Checked)
                objPersonalTaxCredits.payeself = "Yes";
            else
                objPersonalTaxCredits.payeself = "No";
            objPersonalTaxCredits.payespouse = "No";
            objPersonalTaxCredits.tradeunionsubspouse = "No";
            if (this.chk_yomrelief_cy.Checked)
                objPersonalTaxCredits.yomrelief = "Yes";
            else
                objPersonalTaxCredits.yomrelief = "No";
            if (this.chk_claimfamilytaxcredit_cy.Checked)
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            else
                objPersonalTaxCredits.claimfamilytaxcredit = "No";
            objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPersonalTaxCredits.filmcertamountspouse = 0;
            // servicecertamountspouse is a string property, so it is cleared to an empty string
            // rather than to 0.
            objPersonalTaxCredits.servicecertamountspouse = "";
            // CalculateWidowCredit runs before txt_Widowedamount is read, so any value the call
            // puts into that editor is the one that gets stored.
            CalculateWidowCredit();
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            // The spouse-death date is parsed from the editor text. Empty or invalid text gives 1
            // January of year 1 from SetDateTimeValue.
            objPersonalTaxCredits.spousedeath = SetDateTimeValue(dt_spousedeath.Text);
            objPersonalTaxCredits.approvedcharitiesspouse = 0;
            //------MED CONTRIB-----------
            objPersonalTaxCredits.amtmedcontribself = 0;
            objPersonalTaxCredits.amtmedcontribspouse = 0;
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            //------------DOGS AND SPORTS BODIES-----------
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            // The earned income credit flag and the HRI carry-forward are set only for tax years
            // 2016 and later. For earlier years these properties keep whatever value the object
            // already held.
            if (BriteRel.TaxYear >= 2016)
            {
                if (chk_earnedincomecreditself.Checked)
                    objPersonalTaxCredits.earnedincomecreditself = "Yes";
                else
                    objPersonalTaxCredits.earnedincomecreditself = "No";
                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
            }
            // Day and dog counts go through SetIntgerValue. A decimal entry such as "2.5" fails
            // integer parsing and is stored as 0, not rounded.
            objPersonalTaxCredits.ftcdaysatseaself = SetIntgerValue(txt_ftcdaysatseaself_cy.Text);
            objPersonalTaxCredits.assistdogself = SetIntgerValue(txt_assistdogself.Text);
            objPersonalTaxCredits.dogcreditself = SetIntgerValue(txt_dogcreditself.Text);
            //---------SURE ALLOWANCES-----------
            objPersonalTaxCredits.SureAllowance_amteliself = SetDoubleValue(txt_SureAllowance_amteliself.Text);
            objPersonalTaxCredits.SureAllowance_companyself = txt_SureAllowance_companyself.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberself = txt_SureAllowance_taxnumberself.Text;
            // The SURE date uses the same date fallback as the spouse-death date, so a blank
            // editor stores 1 January of year 1.
            objPersonalTaxCredits.SureAllowance_suredateself = SetDateTimeValue(dt_SureAllowance_suredateself.Text);
            objPersonalTaxCredits.SureAllowance_amttotaldeductself = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text);
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtinvestedprevself = SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text);
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text);
            objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(txt_amtclaimedcarryfwdself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text);
            // The rent and property confirmation flags are written only for tax years 2022 and
            // later. For earlier years they are left untouched on the object.
            if (BriteRel.TaxYear >= 2022)
            {
                if (chk_rentConfirmationSelf1.Checked)
                    objPersonalTaxCredits.rentConfirmationSelf1 = "Yes";
                else
                    objPersonalTaxCredits.rentConfirmationSelf1 = "No";
                if (chk_rentConfirmationSelf2.Checked)
                    objPersonalTaxCredits.rentConfirmationSelf2 = "Yes";
                else
                    objPersonalTaxCredits.rentConfirmationSelf2 = "No";
                if (chk_rentConfirmationSelf3.Checked)
                    objPersonalTaxCredits.rentConfirmationSelf3 = "Yes";
                else
                    objPersonalTaxCredits.rentConfirmationSelf3 = "No";
                if (chk_propertyConfirmationSelf1.Checked)
                    objPersonalTaxCredits.propertyConfirmationSelf1 = "Yes";
                else
                    objPersonalTaxCredits.propertyConfirmationSelf1 = "No";
                if (chk_propertyConfirmationSelf2.Checked)
                    objPersonalTaxCredits.propertyConfirmationSelf2 = "Yes";
                else
                    objPersonalTaxCredits.propertyConfirmationSelf2 = "No";
            }
        }

        /// <summary>
        /// Saves the self-only data without checking boolChange and without the validator chain
        /// that SaveData runs. It fills the object, stamps the client and tax-year IDs, writes the
        /// record and then calls UpdateSpouseDeathPersonalInfoNull for the same client and year.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            // The client and tax-year keys come from the global BriteRel context, not from the
            // form. They are assigned after SetDataSelf, just before the write.
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
            RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);
        }

        // ********* end of validation- SetDataSelf() function ********* \\

        public void SaveData()
        {
            // Nothing is saved unless boolChange is set; handlers such as
            // txt_approvedbodies_cy_TextChanged set it. The flag is cleared only at the very end,
            // so if a validator stops the save the form stays dirty and the next SaveData tries
            // again.
            if (boolChange)
            {
                // SetData is called before any validator runs, so the object is refreshed from the
                // editors first.
                SetData();
                // After each validator, ValidateAll is checked. The first check that finds it true
                // ends the method: later validators are skipped and nothing is written. The order
                // of the calls therefore decides which problem the user hears about first.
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
                ValidateSharesIssuesAfterBudget();
                if (ValidateAll)
                    return;
                ValidateSCI();
                if (ValidateAll)
                    return;
                ValidateSCI_Min7years();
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
                // This point is reached only when every validator has passed. The main credits
                // record is saved before any of the dependent lists below.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);
                // A child row still being edited is saved with its order number taken from
                // inEditChildRowNo. The list is then reloaded, the Add, Edit and Delete buttons
                // are re-enabled with their default captions, and the entry panels are hidden so
                // the grid shows again.
                if (boolChildUnsaved)
                {
                    SetSinglePersonChildTaxCredit();
                    objPTaxSinglePersonChildCredit.OrderNo = this.inEditChildRowNo;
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
                // Each pending list edit follows the same sequence. It copies the editors into the
                // entity, saves it under its OrderNo, clears the editors, resets the entity with
                // initialValue, reloads the list, disables the entry panel, restores the "Edit"
                // caption and clears its own flag. Clearing the flag stops the next SaveData from
                // writing the same row again.
                if (boolSharesIssuedAfterBudgetChange == true)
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

                // This block handles the shares held for a minimum of seven years, using the same
                // save, clear, reload and reset sequence as the after-budget shares block.
                if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange == true)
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

                // This block handles the SCI investments, using the same sequence as the other
                // list blocks.
                if (boolSCIinvestmentsChange == true)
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
                // The medical insurance relief record is saved on every successful SaveData,
                // whether or not it changed, after its client and tax-year IDs are stamped.
                objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The dirty flag is cleared last, only after every write above has been attempted.
                boolChange = false;
            }
        }


        ///////////*****************Private Functions***************\\\\\\\\\\
        void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            // Any text change marks the form dirty, which is the only condition SaveData checks
            // before it acts.
            boolChange = true;
        }

        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            // Validate is reset to false first, so a failure from an earlier check does not
            // linger. It is set back to true only when this check fails.
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            // Selecting the whole text means that when focus returns here, typing replaces the
            // entry instead of adding to it.
            txt.SelectAll();

            // The two rent amounts cannot both be above zero. For example, 1000 here and 500 in
            // the other field triggers the message, this field is reset to "0" and focus returns
            // to it. A 0 or blank in either field passes the check.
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
        /// Applies the same rule to the spouse's pair of rent fields, even though SetDataSelf
        /// stores the spouse rent amounts as 0.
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
                RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
                txt_rentpaidspouse_cy.Text = "0";
                txt_rentpaidspouse_cy.Focus();
                return;

            }
        }

        /// <summary>
        /// This is the same check made from the other field of the pair. The field the user just
        /// left is the one reset to "0", so the value entered earlier in the other field is kept.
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
        /// This is the same check made from the other field of the spouse pair. The field just left
        /// is reset to "0".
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

        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            double dblExpensesOther = 0, dblComp = 0, dblInsDeduct = 0, dblPubDeduct = 0, dblTotalDeductions = 0;
            double dblwh = 0, dblwb = 0, dblwa = 0, dbls = 0, dblohp = 0, dblped = 0, dblwo = 0, dblwc = 0, dblnh = 0, dblse = 0;
            double dblnhdist = 0;

            // Trailing '.' characters are trimmed before parsing, so "120." and "120.." both parse
            // as 120.
            dblPubDeduct = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            dblComp = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            dblInsDeduct = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            dblTotalDeductions = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            dblExpensesOther = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            dblnhdist = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd(new char[] { '.' }).ToString());

            // The medical-expenses total adds the totalexpenses, publicdeductionO, insdeductionO,
            // compensationO, totaldeductionsO and nursinghomeexpenses editors; the other terms
            // here are always 0. For example, 100 + 50 + 0 + 20 + 30 + 40 gives 240.
            txt_amtmedexpenses_cy.EditValue = dblPubDeduct + dblComp + dblInsDeduct + dblTotalDeductions + dblExpensesOther + dblwh + dblwb + dblwa + dbls + dblohp + dblped + dblwo + dblwc + dblnh + dblnhdist + dblse;

            dblPubDeduct = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            dblComp = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            dblInsDeduct = SetDoubleValue(txt_compensation_cy.Text.TrimEnd(new char[] { '.' }).ToString());
            // The total deductions are publicdeduction + insdeduction + compensation. For example,
            // 200 + 100 + 50 gives 350, written back through EditValue.
            txt_totaldeductions_cy.EditValue = dblPubDeduct + dblComp + dblInsDeduct;

            dblTotalDeductions = SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd(new char[] { '.' }).ToString());

            dblExpensesOther = SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd(new char[] { '.' }).ToString());
        }

        //Leave event for 'Work done from sea' text box
        private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;

            // Rejects more than 365 days but does not check for negative values. Unlike the rent
            // handlers it leaves the bad value in place: for example, 366 shows the message and
            // puts focus back on the field.
            if (SetDoubleValue(txt_seanodaysself_cy.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
                txt_seanodaysself_cy.Focus();
                return;
            }

        }

        /// <summary>
        /// This function is used to set data for double values 
        /// </summary>
        /// <param name="Val">object</param>
        /// <returns>double</returns>
        private double SetDoubleValue(object Val)
        {
            // Any conversion failure (null, empty or non-numeric text) is swallowed and returns 0,
            // so a stored 0 cannot be told apart from invalid input. Commas are removed before
            // parsing with the current culture. Where the comma is the decimal separator, "1,5"
            // therefore becomes 15.
            double intRetVal = 0;

            try
            {
                intRetVal = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return intRetVal;
        }

        /// <summary>
        /// This function is used to set data for integer values 
        /// </summary>
        /// <param name="Val">object</param>
        /// <returns>int</returns>
        private int SetIntgerValue(object Val)
        {
            // Integer parsing rejects decimals and values outside the int range, and both return
            // 0. For example, "3,000" becomes 3000, while "3.0" becomes 0.
            int intRetVal = 0;

            try
            {
                intRetVal = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return intRetVal;
        }

        /// <summary>
        /// This function is used to set data for date time values 
        /// </summary>
        /// <param name="Val">object</param>
        /// <returns>datetime</returns>
        private DateTime SetDateTimeValue(object Val)
        {
            // The fallback 1 January of year 1 is returned whenever the text cannot be converted,
            // including when the text is empty.
            DateTime dtetRetVal = new DateTime(1, 1, 1);

            try
            {
                dtetRetVal = Convert.ToDateTime(Val);
            }
            catch { }
            return dtetRetVal;
        }

        /// <summary>
        /// This function is used to set data for integer values 
        /// </summary>
        /// <param name="Val">object</param>
        /// <returns>int</returns>
        private int SetValue(object Val)
        {
            // Uses the same conversion and fallback rules as SetIntgerValue: commas are stripped,
            // and any failure returns 0.
            int intRetVal = 0;

            try
            {
                intRetVal = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return intRetVal;
        }

        private void txt_amount_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            // The sender must be a TextEdit; any other control makes this cast throw
            // InvalidCastException.
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }

        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin as handled stops the editor from applying its default increment or
            // decrement, so the spin buttons, arrow keys and wheel cannot change the claim value.
            e.Handled = true;
        }

        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // The same suppression is applied to the relative allowance editor, so it changes only
            // when typed into.
            e.Handled = true;
        }

    }


}
