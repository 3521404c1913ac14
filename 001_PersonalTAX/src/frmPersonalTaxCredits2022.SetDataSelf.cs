/*
 * Gathers the taxpayer's own entries from the 2022 personal tax credits form into
 * objPersonalTaxCredits and writes them through objPersonalTaxCreditsDBL, along with a few
 * field-level checks and helpers. SetDataSelf reads the controls, parses numbers and dates with
 * local helpers that fall back to 0 or 1 January year 1, turns check boxes into "Yes"/"No" strings
 * and forces every spouse field to zero, "No" or an empty string. SaveDataSelf always refreshes
 * the object with SetDataSelf and saves it, without checks. SaveData works only while boolChange
 * is set: it calls SetData, runs a fixed chain of validators that stops at the first one leaving
 * ValidateAll true, then saves the main record, any pending child, shares or SCI rows, and the
 * medical insurance relief record. The Leave handlers report a failed check by setting the shared
 * BriteRel.Validate flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Copies every self-side control into objPersonalTaxCredits and overwrites each spouse
        /// counterpart with 0, "No" or "", so the object never keeps spouse values from an earlier
        /// load. Numeric boxes go through SetDoubleValue, so a blank or unreadable box is stored as
        /// 0, not left unchanged. Nothing is saved here; SaveDataSelf calls this right before
        /// writing.
        /// </summary>
        public void SetDataSelf()
        {
            this.objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(this.txt_amount.Text.Trim());
            this.objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(this.txt_amtagetaxcredit.Text.Trim());
            this.objPersonalTaxCredits.amtfilmself = SetDoubleValue(this.txt_amtfilmself_cy.Text.Trim());
            this.objPersonalTaxCredits.amtbesspouse = 0;
            this.objPersonalTaxCredits.amtfilmspouse = 0;
            this.objPersonalTaxCredits.amthealthself = SetDoubleValue(this.txt_amthealthself_cy.Text.Trim());
            this.objPersonalTaxCredits.amthealthspouse = 0;
            this.objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(this.txt_amtjobclaimself_cy.Text.Trim());
            this.objPersonalTaxCredits.amtjobclaimspouse = 0;
            this.objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(this.txt_amtmedexpenses_cy.Text.Trim());
            this.objPersonalTaxCredits.amtmedinsuranceself = 0;
            this.objPersonalTaxCredits.amtmedinsurancespouse = 0;
            this.objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(this.txt_amtrepaymentclaimedself_cy.Text.Trim());
            this.objPersonalTaxCredits.amtrepaymentclaimedspouse = 0;
            this.objPersonalTaxCredits.amtspouseincome = SetDoubleValue(this.txt_amtspouseincome_cy.Text.Trim());
            this.objPersonalTaxCredits.approvedbodiesspouse = 0;
            this.objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(this.txt_approvedsportbodies_cy.Text.Trim());
            this.objPersonalTaxCredits.approvedsportbodiesspouse = 0;
            this.objPersonalTaxCredits.claim = SetDoubleValue(this.txt_claim.Text.Trim());
            this.objPersonalTaxCredits.compensation = SetDoubleValue(this.txt_compensation_cy.Text.Trim());
            // Some targets read a box whose name points at another field: txt_insdeductionO_cy
            // feeds diagnosticexpenses here and insdeductionO further down, so both fields always
            // get the same number. The same holds for the other three "O" boxes read in this block
            // and near the end of the method.
            this.objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(this.txt_insdeductionO_cy.Text.Trim());
            this.objPersonalTaxCredits.drugsexpenses = SetDoubleValue(this.txt_publicdeductionO_cy.Text.Trim());
            this.objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(this.txt_incapchildallowamt_cy.Text.Trim());
            this.objPersonalTaxCredits.incappersonallow = SetDoubleValue(this.txt_incappersonallow_cy.Text.Trim());
            this.objPersonalTaxCredits.incappersonallowspouse = 0;
            this.objPersonalTaxCredits.insdeduction = SetDoubleValue(this.txt_insdeduction_cy.Text.Trim());
            // Text fields are stored as trimmed strings with no conversion, so an empty box is
            // saved as an empty string, not null.
            this.objPersonalTaxCredits.landlord = this.txt_landlord.Text.Trim();
            this.objPersonalTaxCredits.landlordppsn = this.txt_landlordppsn.Text.Trim();
            this.objPersonalTaxCredits.lordaddress1 = this.txt_lordaddress1.Text.Trim();
            this.objPersonalTaxCredits.lordaddress2 = this.txt_lordaddress2.Text.Trim();
            this.objPersonalTaxCredits.norelative = SetDoubleValue(this.txt_norelative_cy.Text.Trim());
            this.objPersonalTaxCredits.norelativespouse = SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim());
            this.objPersonalTaxCredits.numincapchild = SetDoubleValue(this.txt_numincapchild_cy.Text.Trim());
            this.objPersonalTaxCredits.nursinghomeexpenses = SetDoubleValue(this.txt_nursinghomeexpenses_cy.Text.Trim());
            this.objPersonalTaxCredits.occupierreliefself = SetDoubleValue(this.txt_occupierreliefself_cy.Text.Trim());
            this.objPersonalTaxCredits.occupierreliefspouse = 0;
            this.objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(this.txt_compensationO_cy.Text.Trim());
            this.objPersonalTaxCredits.physioexpenses = SetDoubleValue(this.txt_totaldeductionsO_cy.Text.Trim());
            this.objPersonalTaxCredits.publicdeduction = SetDoubleValue(this.txt_publicdeduction_cy.Text.Trim());
            this.objPersonalTaxCredits.relativeallow = SetDoubleValue(this.txt_relativeallow_cy.Text.Trim());
            this.objPersonalTaxCredits.relativeallowspouse = 0;
            this.objPersonalTaxCredits.rentaddress1 = this.txt_rentaddress1.Text.Trim();
            this.objPersonalTaxCredits.rentaddress2 = this.txt_rentaddress2.Text.Trim();
            this.objPersonalTaxCredits.rentaddress3 = this.txt_rentaddress3.Text.Trim();
            this.objPersonalTaxCredits.rentpaid = SetDoubleValue(this.txt_rentpaid_cy.Text.Trim());
            this.objPersonalTaxCredits.rentpaids55 = SetDoubleValue(this.txt_rentpaids55_cy.Text.Trim());
            this.objPersonalTaxCredits.rentpaids55spouse = 0;
            this.objPersonalTaxCredits.rentpaidspouse = 0;
            this.objPersonalTaxCredits.seaclaimself = SetDoubleValue(this.txt_seaclaimself_cy.Text.Trim());
            this.objPersonalTaxCredits.seaclaimspouse = 0;
            this.objPersonalTaxCredits.seanodaysself = SetDoubleValue(this.txt_seanodaysself_cy.Text.Trim());
            this.objPersonalTaxCredits.seanodaysspouse = 0;
            this.objPersonalTaxCredits.seasalaryself = SetDoubleValue(this.txt_seasalaryself_cy.Text.Trim());
            this.objPersonalTaxCredits.seasalaryspouse = 0;
            this.objPersonalTaxCredits.totalexpenses = SetDoubleValue(this.txt_totalexpenses_cy.Text.Trim());
            this.objPersonalTaxCredits.totaldeductions = SetDoubleValue(this.txt_totaldeductions_cy.Text.Trim());
            this.objPersonalTaxCredits.nursinghome1 = this.medit_nursinghome1_cy.Text.Trim();
            // Each check box is stored as the string "Yes" or "No", not as a bool. The matching
            // spouse flag right after each pair is hard-set to "No".
            if (this.chk_blindallowself.Checked)
            {
                this.objPersonalTaxCredits.blindallowself = "Yes";
            }
            else
            {
                this.objPersonalTaxCredits.blindallowself = "No";
            }

            this.objPersonalTaxCredits.blindallowspouse = "No";
            if (this.chk_dogallowself.Checked)
            {
                this.objPersonalTaxCredits.dogallowself = "Yes";
            }
            else
            {
                this.objPersonalTaxCredits.dogallowself = "No";
            }

            this.objPersonalTaxCredits.dogallowspouse = "No";
            if (this.chk_indicatepropincentiveself.Checked)
            {
                this.objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            }
            else
            {
                this.objPersonalTaxCredits.indicatepropincentiveself = "No";
            }

            this.objPersonalTaxCredits.indicatepropincentivespouse = "No";
            // Comparing Checked to true behaves exactly like the plain Checked tests around it.
            if (this.chk_lookback.Checked == true)
            {
                this.objPersonalTaxCredits.lookback = "Yes";
            }
            else
            {
                this.objPersonalTaxCredits.lookback = "No";
            }

            if (this.chk_payeself.Checked == true)
            {
                this.objPersonalTaxCredits.payeself = "Yes";
            }
            else
            {
                this.objPersonalTaxCredits.payeself = "No";
            }

            this.objPersonalTaxCredits.payespouse = "No";
            this.objPersonalTaxCredits.tradeunionsubspouse = "No";
            if (this.chk_yomrelief_cy.Checked)
            {
                this.objPersonalTaxCredits.yomrelief = "Yes";
            }
            else
            {
                this.objPersonalTaxCredits.yomrelief = "No";
            }

            if (this.chk_claimfamilytaxcredit_cy.Checked)
            {
                this.objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else
            {
                this.objPersonalTaxCredits.claimfamilytaxcredit = "No";
            }

            this.objPersonalTaxCredits.filmcertamountself = SetDoubleValue(this.txt_FilmCertamountself1.Text.Trim());
            this.objPersonalTaxCredits.filmcertamountspouse = 0;
            // The spouse service certificate amount is a string field, so it is cleared with ""
            // rather than 0.
            this.objPersonalTaxCredits.servicecertamountspouse = "";
            // Runs before txt_Widowedamount is read, so any value the calculation leaves in that
            // box is the one stored in amtwidowedparentcredit.
            CalculateWidowCredit();
            this.objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(this.txt_Widowedamount.Text.Trim());
            // An empty or unreadable date gives 1 January of year 1 instead of an error, so a
            // record saved without a spouse death date carries that sentinel.
            this.objPersonalTaxCredits.spousedeath = SetDateTimeValue(this.dt_spousedeath.Text);
            this.objPersonalTaxCredits.approvedcharitiesspouse = 0;
            this.objPersonalTaxCredits.amtmedcontribself = 0;
            this.objPersonalTaxCredits.amtmedcontribspouse = 0;
            this.objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(this.txt_amtnursingexpenses_cy.Text.Trim());
            this.objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(this.txt_totaldeductionsO_cy.Text.Trim());
            this.objPersonalTaxCredits.compensationO = SetDoubleValue(this.txt_compensationO_cy.Text.Trim());
            this.objPersonalTaxCredits.insdeductionO = SetDoubleValue(this.txt_insdeductionO_cy.Text.Trim());
            this.objPersonalTaxCredits.publicdeductionO = SetDoubleValue(this.txt_publicdeductionO_cy.Text.Trim());
            this.objPersonalTaxCredits.approvedsportsbodiesnameaddress = this.medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            // These two fields are only written for tax years from 2016 on. For earlier years,
            // such as 2015, they keep whatever the object already held.
            if (BriteRel.TaxYear >= 2016)
            {
                if (this.chk_earnedincomecreditself.Checked)
                {
                    this.objPersonalTaxCredits.earnedincomecreditself = "Yes";
                }
                else
                {
                    this.objPersonalTaxCredits.earnedincomecreditself = "No";
                }

                this.objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(this.txt_hriCarriedForwardSelf.Text);
            }

            this.objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(this.txt_ftcdaysatseaself_cy.Text);
            this.objPersonalTaxCredits.assistdogself = SetIntegerValue(this.txt_assistdogself.Text);
            this.objPersonalTaxCredits.dogcreditself = SetIntegerValue(this.txt_dogcreditself.Text);
            this.objPersonalTaxCredits.SureAllowance_amteliself = SetDoubleValue(this.txt_SureAllowance_amteliself.Text);
            // The company name and tax number are copied untrimmed, so surrounding spaces typed by
            // the user are saved as they are.
            this.objPersonalTaxCredits.SureAllowance_companyself = this.txt_SureAllowance_companyself.Text;
            this.objPersonalTaxCredits.SureAllowance_taxnumberself = this.txt_SureAllowance_taxnumberself.Text;
            // Parsed the same way as the spouse death date, with 1 January year 1 when the box is
            // blank.
            this.objPersonalTaxCredits.SureAllowance_suredateself = SetDateTimeValue(this.dt_SureAllowance_suredateself.Text);
            this.objPersonalTaxCredits.SureAllowance_amttotaldeductself = SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text);
            this.objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text);
            // The one- to six-years-before amounts are stored separately; no total or
            // carry-forward figure is worked out from them here.
            this.objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text);
            this.objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text);
            this.objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text);
            this.objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text);
            this.objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text);
            this.objPersonalTaxCredits.SureAllowance_amtinvestedprevself = SetDoubleValue(this.txt_SureAllowance_amtinvestedprevself.Text);
            this.objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text);
            this.objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text);
            this.objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(this.txt_amtclaimedcarryfwdself.Text);
            this.objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(this.txt_amtclaimedcarryfwdnotusedself.Text);
            // The five confirmation flags exist only from tax year 2022 on. Earlier years skip
            // this block and leave those fields as the object had them.
            if (BriteRel.TaxYear >= 2022)
            {
                if (this.chk_rentConfirmationSelf1.Checked)
                {
                    this.objPersonalTaxCredits.rentConfirmationSelf1 = "Yes";
                }
                else
                {
                    this.objPersonalTaxCredits.rentConfirmationSelf1 = "No";
                }

                if (this.chk_rentConfirmationSelf2.Checked)
                {
                    this.objPersonalTaxCredits.rentConfirmationSelf2 = "Yes";
                }
                else
                {
                    this.objPersonalTaxCredits.rentConfirmationSelf2 = "No";
                }

                if (this.chk_rentConfirmationSelf3.Checked)
                {
                    this.objPersonalTaxCredits.rentConfirmationSelf3 = "Yes";
                }
                else
                {
                    this.objPersonalTaxCredits.rentConfirmationSelf3 = "No";
                }

                if (this.chk_propertyConfirmationSelf1.Checked)
                {
                    this.objPersonalTaxCredits.propertyConfirmationSelf1 = "Yes";
                }
                else
                {
                    this.objPersonalTaxCredits.propertyConfirmationSelf1 = "No";
                }

                if (this.chk_propertyConfirmationSelf2.Checked)
                {
                    this.objPersonalTaxCredits.propertyConfirmationSelf2 = "Yes";
                }
                else
                {
                    this.objPersonalTaxCredits.propertyConfirmationSelf2 = "No";
                }
            }
        }

        /// <summary>
        /// Saves the self-side data with no change check and no validation. SetDataSelf runs first
        /// so the object matches the controls, and the client and tax-year keys from BriteRel are
        /// set after it, so the mapping step cannot overwrite them.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Runs after the credits record is written, with the same client and tax-year keys.
            RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);
        }

        /// <summary>
        /// Does nothing unless boolChange is true. It fills the object with SetData, not
        /// SetDataSelf, then runs the validators in a fixed order and checks ValidateAll after each
        /// one. As soon as ValidateAll is true it returns before any save, and boolChange stays
        /// set, so a later call runs the whole chain again.
        /// </summary>
        public void SaveData()
        {
            if (boolChange == true)
            {
                SetData();
                ValidateLookBack();
                if (ValidateAll)
                {
                    return;
                }

                ValidateNumInCapChild();
                if (ValidateAll)
                {
                    return;
                }

                ValidateIncapChildAmount();
                if (ValidateAll)
                {
                    return;
                }

                ValidateApprovedSportsBodies();
                if (ValidateAll)
                {
                    return;
                }

                ValidateApprovedSportsBodiesSpouse();
                if (ValidateAll)
                {
                    return;
                }

                ValidateSinglePersonCredit();
                if (ValidateAll)
                {
                    return;
                }
                ValidateFilmCertSelf();
                if (ValidateAll)
                {
                    return;
                }
                ValidateFilmCertSpouse();
                if (ValidateAll)
                {
                    return;
                }
                ValidateSureAllowance();
                if (ValidateAll)
                {
                    return;
                }
                ValidateEii();
                if (ValidateAll)
                {
                    return;
                }
                if (ValidateAll)
                {
                    return;
                }

                ValidateSharesIssuesAfterBudget();
                if (ValidateAll)
                {
                    return;
                }

                ValidateSCI();
                if (ValidateAll)
                {
                    return;
                }

                ValidateSCI_Min7years();
                if (ValidateAll)
                {
                    return;
                }
                ValidateBlindPersons();
                if (ValidateAll)
                {
                    return;
                }
                ValidateEii3Cert();
                if (ValidateAll)
                {
                    return;
                }
                ValidateEii3ACert();
                if (ValidateAll)
                {
                    return;
                }
                ValidateSharesCurrentYearsheldminSevenYear();
                if (ValidateAll)
                {
                    return;
                }
                // Reached only when every validator above left ValidateAll false. The keys are set
                // just before the write so the record goes to the current client and tax year.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);
                // A child row still being edited is saved with its edit row number as OrderNo, the
                // grid is reloaded, and the child buttons and panels go back to the normal
                // browsing state with only the grid panel visible.
                if (boolChildUnsaved == true)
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

                // A pending after-budget shares entry is written with the OrderNo already on its
                // object. The entry controls are then cleared, the object is reset with
                // initialValue, and the list is reloaded so the grid shows the saved row, and the
                // entry panel is locked until Edit is pressed again.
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

                // Same save, clear, reset and reload sequence as above, for shares held for at
                // least seven years.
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

                // Same save, clear, reset and reload sequence, for SCI investments.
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

                // The medical insurance relief record is saved on every pass that gets through
                // validation, whether or not its own values changed.
                objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Cleared last, so an early return in the validator chain keeps the form marked as
                // changed.
                boolChange = false;
            }
        }

        /// <summary>
        /// Marks the form dirty so that the next SaveData call does its work.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        /// <summary>
        /// When focus leaves the under-55 rent box, its text is selected in full, then the box is
        /// checked against the over-55 box. If both are positive, say 1200 and 500,
        /// BriteRel.Validate is set to true, a message is shown, this box is reset to "0" and it
        /// gets focus back. Otherwise Validate stays false.
        /// </summary>
        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit textEdit = new TextEdit();
            textEdit = (TextEdit)sender;
            textEdit.Text = textEdit.Text;
            textEdit.SelectAll();
            if (SetDoubleValue(this.txt_rentpaid_cy.Text.ToString()) > 0 && SetDoubleValue(this.txt_rentpaids55_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
                this.txt_rentpaid_cy.Text = "0";
                this.txt_rentpaid_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Spouse version of the same check: a positive under-55 amount next to a positive over-55
        /// amount clears the under-55 spouse box to "0" and sets BriteRel.Validate.
        /// </summary>
        private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit textEdit = new TextEdit();
            textEdit = (TextEdit)sender;
            textEdit.Text = textEdit.Text;
            textEdit.SelectAll();
            if (SetDoubleValue(this.txt_rentpaidspouse_cy.Text.ToString()) > 0 && SetDoubleValue(this.txt_rentpaids55spouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
                this.txt_rentpaidspouse_cy.Text = "0";
                this.txt_rentpaidspouse_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Mirror of the under-55 handler: here the over-55 box is the one that gets reset to "0"
        /// when both boxes hold positive values, so whichever box was just left is the one cleared.
        /// </summary>
        private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit textEdit = new TextEdit();
            textEdit = (TextEdit)sender;
            textEdit.Text = textEdit.Text;
            textEdit.SelectAll();
            if (SetDoubleValue(this.txt_rentpaids55_cy.Text.ToString()) > 0 && SetDoubleValue(this.txt_rentpaid_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
                this.txt_rentpaids55_cy.Text = "0";
                this.txt_rentpaids55_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Spouse mirror: leaving the over-55 spouse box with both spouse amounts positive resets
        /// that box to "0" and flags BriteRel.Validate.
        /// </summary>
        private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit textEdit = new TextEdit();
            textEdit = (TextEdit)sender;
            textEdit.Text = textEdit.Text;
            textEdit.SelectAll();
            if (SetDoubleValue(this.txt_rentpaids55spouse_cy.Text.ToString()) > 0 && SetDoubleValue(this.txt_rentpaidspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
                this.txt_rentpaids55spouse_cy.Text = "0";
                this.txt_rentpaids55spouse_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// Fills two total boxes from their parts. Trailing dots are trimmed so a half-typed "100."
        /// parses as 100. Example: total expenses 500, the four "O" boxes 100, 0, 50, 0 and nursing
        /// home 200 give 850 in txt_amtmedexpenses_cy. Public 100, insurance 200 and compensation
        /// 50 give 350 in txt_totaldeductions_cy. SetDataSelf reads both of these boxes, so
        /// clicking this before a save changes what gets stored.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            double num = 0;
            double num2 = 0;
            double num3 = 0;
            double num4 = 0;
            double num5 = 0;
            double num6 = 0;
            double num7 = 0;
            double num8 = 0;
            double num9 = 0;
            double num10 = 0;
            double num11 = 0;
            double num12 = 0;
            double num13 = 0;
            double num14 = 0;
            double num15 = 0;
            double num16 = 0;
            num = SetDoubleValue(this.txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            num2 = SetDoubleValue(this.txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            num3 = SetDoubleValue(this.txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            num4 = SetDoubleValue(this.txt_compensationO_cy.Text.TrimEnd('.').ToString());
            num5 = SetDoubleValue(this.txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            num11 = SetDoubleValue(this.txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());
            // Only num, num2 to num5 and num11 are read from controls; the other terms in this sum
            // stay 0.
            this.txt_amtmedexpenses_cy.EditValue = num + num2 + num3 + num4 + num5 + num6 + num7 + num8 + num9 + num10 + num11 + num12;
            num13 = SetDoubleValue(this.txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            num14 = SetDoubleValue(this.txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            num15 = SetDoubleValue(this.txt_compensation_cy.Text.TrimEnd('.').ToString());
            this.txt_totaldeductions_cy.EditValue = num13 + num14 + num15;
            num16 = SetDoubleValue(this.txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
            num = SetDoubleValue(this.txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());
        }

        /// <summary>
        /// A day count above 365, such as 366, sets BriteRel.Validate, shows a message and keeps
        /// focus in the box. Unlike the rent handlers, the typed value is left in place.
        /// </summary>
        private void txt_seanodaysself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (SetDoubleValue(this.txt_seanodaysself_cy.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 0 and 365");
                this.txt_seanodaysself_cy.Focus();
                return;
            }
        }

        private double SetDoubleValue(object Val)
        {
            double value = 0;
            try
            {
                value = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }

            return value;
        }
        /// <summary>
        /// Returns 1 January of year 1 when the value cannot be converted, so callers get a date in
        /// every case and must test for that sentinel.
        /// </summary>
        private DateTime SetDateTimeValue(object Val)
        {
            DateTime value = new DateTime(1, 1, 1);
            try
            {
                value = Convert.ToDateTime(Val);
            }
            catch { }

            return value;
        }
        /// <summary>
        /// Integer version of SetDoubleValue: commas are stripped, then Convert.ToInt32 parses the
        /// text. Text with a fraction such as "12.5", text out of Int32 range, or blank text all
        /// return 0.
        /// </summary>
        private int SetValue(object Val)
        {
            int value = 0;
            try
            {
                value = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }

            return value;
        }

        /// <summary>
        /// When focus leaves the box, its whole text is selected. No value check is done.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = new TextEdit();
            textEdit = (TextEdit)sender;
            textEdit.Text = textEdit.Text;
            textEdit.SelectAll();
        }

        /// <summary>
        /// Marking the spin event as handled stops the editor's own increment, so arrow keys or the
        /// mouse wheel cannot change the claim value.
        /// </summary>
        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same suppression of spin changes for the relative allowance box.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
    }
}
