/*
 * Copies the taxpayer-only entries of the 2021 personal tax credits form into
 * objPersonalTaxCredits and writes them to the database, alongside the form's save routine,
 * field-level checks and text-to-number helpers. SetDataSelf does the copying, and SaveDataSelf
 * runs it, stamps the client and tax year from BriteRel and saves with no validation. SaveData
 * runs a chain of validators first and then also saves the child, share, SCI and medical insurance
 * records. The boolChange flag, raised by edit handlers, gates SaveData entirely and is cleared
 * only after a complete save. The rent and days-at-sea Leave handlers set BriteRel.Validate to
 * true only while reporting a rejected value.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Fills objPersonalTaxCredits for the taxpayer alone: most spouse amounts are forced to 0,
        /// spouse flags to "No" and the spouse service certificate amount to an empty string,
        /// whatever the spouse boxes hold. Amount boxes are trimmed and parsed with SetDoubleValue,
        /// so an empty or unreadable box stores 0, while free-text boxes such as landlord and rent
        /// addresses are stored as trimmed strings. It only writes to the object; saving is left to
        /// the caller.
        /// </summary>
        public void SetDataSelf()
        {
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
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
            // amtspouseincome is one of only two spouse-named values, with norelativespouse below,
            // that is read from its box rather than set to 0.
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodiesspouse = 0;
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = 0;
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = 0;
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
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

            // Check boxes are stored as the strings "Yes" or "No", not as booleans; each self flag
            // that has a spouse counterpart is followed by that spouse flag fixed at "No".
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
            objPersonalTaxCredits.servicecertamountspouse = "";
            // CalculateWidowCredit runs just before txt_Widowedamount is read, so whatever that
            // call leaves in the box is the amount stored.
            CalculateWidowCredit();
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            // An empty or unparseable death date is stored as 1 January of year 1 through
            // SetDateTimeValue, not as null.
            objPersonalTaxCredits.spousedeath = SetDateTimeValue(dt_spousedeath.Text);
            objPersonalTaxCredits.approvedcharitiesspouse = 0;
            objPersonalTaxCredits.amtmedcontribself = 0;
            objPersonalTaxCredits.amtmedcontribspouse = 0;
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            // The four O amounts are stored in their own properties here, besides feeding
            // diagnosticexpenses, drugsexpenses, orthopticexpenses and physioexpenses earlier from
            // the same four boxes.
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();


            // The earned income credit flag and the HRI carry-forward are written only for tax
            // years 2016 and later; for earlier years these two properties keep whatever value
            // objPersonalTaxCredits already held.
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
                // From here on the boxes are read without Trim; the numeric parse still accepts
                // surrounding spaces, but the SURE company and tax number strings are stored
                // exactly as typed.
                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
            }
            
            objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(txt_ftcdaysatseaself_cy.Text);
            objPersonalTaxCredits.assistdogself = SetIntegerValue(txt_assistdogself.Text);
            objPersonalTaxCredits.dogcreditself = SetIntegerValue(txt_dogcreditself.Text);
            
            // The SURE allowance block copies the eligible amount, company, tax number, date,
            // total deduction, the six prior-year amounts and the carry-forward one-for-one; an
            // empty date again becomes year 1.
            objPersonalTaxCredits.SureAllowance_amteliself = SetDoubleValue(txt_SureAllowance_amteliself.Text);
            objPersonalTaxCredits.SureAllowance_companyself = txt_SureAllowance_companyself.Text;
            objPersonalTaxCredits.SureAllowance_taxnumberself = txt_SureAllowance_taxnumberself.Text;
            objPersonalTaxCredits.SureAllowance_suredateself = SetDateTimeValue(dt_SureAllowance_suredateself.Text);
            objPersonalTaxCredits.SureAllowance_amttotaldeductself = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text);
            objPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
            objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text);

            objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(txt_amtclaimedcarryfwdself.Text);
            objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text);
            

        }
        /// <summary>
        /// Saves the taxpayer-only record with no validation and no check of boolChange.
        /// SetDataSelf refreshes the object, then the client and tax-year keys are stamped from
        /// BriteRel, and the record is saved under BriteRel's connection string and tax year.
        /// UpdateSpouseDeathPersonalInfoNull then runs for the same client and year, so it follows
        /// the save rather than preceding it.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();

            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
            RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);
        }
        /// <summary>
        /// Does nothing unless boolChange is set. It calls SetData, then a fixed sequence of
        /// validators, testing ValidateAll after each one; a true value returns at once, so the
        /// first failed check stops the save, nothing is written and boolChange stays true for the
        /// next attempt. Only when every check passes are the main record and then the pending
        /// child, share, SCI and medical insurance records saved, in that order.
        /// </summary>
        public void SaveData()
        {
            if (boolChange)
            {
                SetData();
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
                ValidateSharesCurrentYearsheldminSevenYear();
                if (ValidateAll == true)
                {
                    return;
                }

                // The keys are stamped right before the save, so the record is written against the
                // client and tax year currently held in BriteRel.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The same spouse-death follow-up as in SaveDataSelf, run only after the main
                // record is stored.
                RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);

                // A child row still being edited is saved as part of this save: it is stored at
                // position inEditChildRowNo, the grid is reloaded, and the child buttons and
                // panels return to their browse state with Add and Edit enabled, captions reset
                // and the grid panel visible.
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

                // Each share and SCI block below follows the same pattern: copy the entry panel
                // into its object, save it under the object's OrderNo, clear the panel, reset the
                // object with initialValue, reload the grid, lock the entry panel, restore the
                // Edit caption and clear the flag.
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


                // The medical insurance relief record is saved on every save that gets past
                // validation, whether or not it was edited, after its keys are refreshed from
                // BriteRel.
                objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);


                // boolChange is cleared only here, at the end of a complete save, so any early
                // return above leaves the form marked as changed.
                boolChange = false;
            }

        }

        #region Events

        /// <summary>
        /// Any edit in a box wired to this handler marks the form as changed, which is what lets
        /// SaveData proceed.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            // Validate is reset on every exit, so a flag raised by an earlier exit is cleared once
            // the two boxes no longer conflict.
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txtAmt = new DevExpress.XtraEditors.TextEdit();
            txtAmt = (DevExpress.XtraEditors.TextEdit)sender;
            txtAmt.Text = txtAmt.Text;
            txtAmt.SelectAll();

            // Rent under 55 and rent over 55 are mutually exclusive. When both are above zero, the
            // box just left is reset to "0" and refocused. BriteRel.Validate stays true
            // while the conflict is being reported.
            if (SetDoubleValue(txt_rentpaid_cy.Text.ToString()) >  0 && SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
                // For example, with under-55 at 200 and over-55 at 150, the message is shown,
                // under-55 becomes "0", over-55 keeps 150 and focus returns to the under-55 box.
                txt_rentpaid_cy.Text = "0";
                txt_rentpaid_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// This is the spouse version of the rent check: the spouse under-55 and over-55 boxes are
        /// tested the same way, and on a conflict the spouse under-55 box is reset to "0" and
        /// refocused.
        /// </summary>
        private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txtAmt = new DevExpress.XtraEditors.TextEdit();
            txtAmt = (DevExpress.XtraEditors.TextEdit)sender;
            txtAmt.Text = txtAmt.Text;
            txtAmt.SelectAll();
            if (SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString()) >0 && SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) >0 )
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount paid age under 55 years’ and ‘Amount paid age over 55 years’ cannot the filled up at the same time");
                txt_rentpaidspouse_cy.Text = "0";
                txt_rentpaidspouse_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// This mirrors txt_rentpaid_cy_Leave for the over-55 box: on a conflict this box, not the
        /// under-55 one, is set to "0", so whichever box was just left loses its value.
        /// </summary>
        private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txtAmt = new DevExpress.XtraEditors.TextEdit();
            txtAmt = (DevExpress.XtraEditors.TextEdit)sender;
            txtAmt.Text = txtAmt.Text;
            txtAmt.SelectAll();
            if (SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) >0 && SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field and age over 55 years field both");
                txt_rentpaids55_cy.Text = "0";
                txt_rentpaids55_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// This mirrors the spouse under-55 handler: on a conflict the spouse over-55 box is the
        /// one reset to "0" and refocused.
        /// </summary>
        private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txtAmt = new DevExpress.XtraEditors.TextEdit();
            txtAmt = (DevExpress.XtraEditors.TextEdit)sender;
            txtAmt.Text = txtAmt.Text;
            txtAmt.SelectAll();
            if (SetDoubleValue(txt_rentpaids55spouse_cy.Text.ToString()) >0 && SetDoubleValue(txt_rentpaidspouse_cy.Text.ToString())>0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot store value for age under 55 years field \nand age over 55 years field both");
                txt_rentpaids55spouse_cy.Text = "0";
                txt_rentpaids55spouse_cy.Focus();
                return;
            }
        }
        /// <summary>
        /// Recomputes the medical expenses total and the deductions total from the boxes and writes
        /// both back through EditValue. TrimEnd('.') drops trailing dots before parsing, so "120."
        /// reads as 120, and an empty or unreadable box counts as 0.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {

            double totaldeductionExpenses = 0;
            double publicdeductionO_cy = 0;
            double insdeductionO_cy = 0;
            double compensationO_cy = 0;
            double totaldeductionsO_cy = 0;
            double orthopticexpenses_cy = 0;
            double diagnosticexpenses_cy = 0;
            double drugsexpenses_cy = 0;
            double physioexpenses_cy = 0;
            double keyexpenses_cy = 0;
            double nursinghomeexpenses_cy = 0;

            totaldeductionExpenses = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            publicdeductionO_cy = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            insdeductionO_cy = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            compensationO_cy = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
            totaldeductionsO_cy = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            nursinghomeexpenses_cy = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());

            // The medical expenses total is total expenses plus the four O boxes plus nursing
            // home; for example, 100 + 20 + 30 + 0 + 50 + 200 gives 400.
            txt_amtmedexpenses_cy.EditValue = totaldeductionExpenses + publicdeductionO_cy + insdeductionO_cy + compensationO_cy + totaldeductionsO_cy + orthopticexpenses_cy + diagnosticexpenses_cy + drugsexpenses_cy + physioexpenses_cy + keyexpenses_cy + nursinghomeexpenses_cy;
            
            double publicDeduction_cy = 0;
            double insDeduction_cy = 0;
            double compensation_cy = 0;

            publicDeduction_cy = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            insDeduction_cy = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            compensation_cy = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());

            // Total deductions is public plus insurance plus compensation; for example, 50 + 25 +
            // 10 gives 85.
            txt_totaldeductions_cy.EditValue = publicDeduction_cy + insDeduction_cy + compensation_cy;
            SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());

            SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());


        }
        /// <summary>
        /// Rejects more than 365 days at sea. A value of 366 shows the message and returns focus
        /// with the value left in place for correction, while 365 passes and Validate stays false.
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

        #endregion
        #region helper methods
        /// <summary>
        /// Parses any object as a double after removing commas, so "1,250.50" becomes 1250.5, using
        /// the current culture. Empty text, letters or a null value (which Convert.ToString turns
        /// into "") throw inside the try and yield 0. Callers therefore never see an exception and
        /// get 0 for both a real zero and bad input.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double Out = 0;
            try
            {
                Out = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Out;
        }
        /// <summary>
        /// Returns 1 January of year 1, the same as DateTime.MinValue, when the value cannot be
        /// converted (for example an empty date box), instead of throwing.
        /// </summary>
        private DateTime SetDateTimeValue(object Val)
        {
            DateTime Out = new DateTime(1, 1, 1);
            try
            {
                Out = Convert.ToDateTime(Val);
            }
            catch { }
            return Out;
        }

        /// <summary>
        /// This is the integer counterpart of SetDoubleValue: commas are removed and then
        /// Convert.ToInt32 is applied. Because Convert.ToInt32 rejects decimals, "1,200" returns
        /// 1200 while "12.5" returns 0.
        /// </summary>
        private int SetValue(object Val)
        {
            int Out = 0;
            try
            {
                Out = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Out;
        }

        /// <summary>
        /// Unlike the rent handlers, this one performs no check and leaves BriteRel.Validate
        /// untouched; it only selects the box's text on exit.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtAmt = new DevExpress.XtraEditors.TextEdit();
            txtAmt = (DevExpress.XtraEditors.TextEdit)sender;
            txtAmt.Text = txtAmt.Text;
            txtAmt.SelectAll();
        }
        #endregion

        /// <summary>
        /// Marking the spin event as handled stops the editor's built-in increment and decrement,
        /// so the mouse wheel or arrow keys cannot change the claim value.
        /// </summary>
        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The same spin suppression is applied to the relative allowance box.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
    }
}
