/*
 * Copies the taxpayer's own tax-credit inputs from the form's controls into objPersonalTaxCredits,
 * saves that record and its related records, and stops a rent amount from being entered in both
 * age bands at once. SetDataSelf reads text boxes through the SetDoubleValue, SetIntegerValue and
 * SetDateTimeValue helpers, turns check boxes into "Yes"/"No" strings, and sets every spouse
 * property to zero, "No" or an empty string. SaveDataSelf fills and saves without any change check
 * or validation. SaveData acts only while boolChange is set: it runs its validators in a fixed
 * order, stops at the first one that leaves ValidateAll true, then saves the main record followed
 * by any pending child, share, SCI and medical insurance data. The TextChanged handler raises
 * boolChange, and the Leave handlers check pairs of rent boxes, resetting the box just left when
 * both boxes in its pair hold an amount.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region VALUE ASSIGNMENT

            /// <summary>
            /// Builds a self-only credits record, so every spouse field is given a fixed neutral
            /// value rather than read from a control. Properties inside the tax-year blocks further
            /// down are written only when the year qualifies; otherwise they keep whatever
            /// objPersonalTaxCredits already held.
            /// </summary>
            public void SetDataSelf()
            {
                // Up to the sure-allowance section, each box is trimmed before it is converted.
                // Most reads from the sure-allowance section onward pass the raw Text.
                objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
                objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
                objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
                // Spouse numeric properties are set to 0 here and further down, so a saved self
                // record carries no spouse amounts even if spouse boxes on the form hold values.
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
                // These four expense properties read the "O" boxes (insdeductionO,
                // publicdeductionO, compensationO, totaldeductionsO). Those same boxes also fill
                // the matching ...O properties further down, so each box's value is stored in two
                // properties.
                objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
                objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
                objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
                objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
                objPersonalTaxCredits.incappersonallowspouse = 0;
                objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
                // Landlord and rent address text is stored trimmed and unconverted; a blank box
                // stores an empty string.
                objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
                objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
                objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
                objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
                objPersonalTaxCredits.norelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
                objPersonalTaxCredits.norelativespouse = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
                objPersonalTaxCredits.numincapchild =SetDoubleValue(txt_numincapchild_cy.Text.Trim());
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
                objPersonalTaxCredits.rentpaid =SetDoubleValue(txt_rentpaid_cy.Text.Trim());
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
                
                // Check boxes are stored as the strings "Yes" and "No" rather than as booleans.
                // Every flag below follows the same pattern, and the matching spouse flag is fixed
                // to "No".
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

                // The look-back flag has no spouse counterpart, so only one property is written
                // for it.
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

                // The yomrelief and family tax credit flags come from the current-year check boxes
                // and have no spouse version.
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

                // The film certificate amount is read from txt_FilmCertamountself1. The spouse
                // certificate amount is set to 0, but the spouse service certificate amount is a
                // string and is set to empty.
                objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
                objPersonalTaxCredits.filmcertamountspouse = 0;
                objPersonalTaxCredits.servicecertamountspouse = "";

                // Runs before the widowed amount box is read on the next line, so any change it
                // makes to that box is included in amtwidowedparentcredit.
                CalculateWidowCredit();

                objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
                // The spouse death date is converted from the date control's display text by
                // SetDateTimeValue rather than read from a typed value.
                objPersonalTaxCredits.spousedeath = SetDateTimeValue(dt_spousedeath.Text);

                objPersonalTaxCredits.approvedcharitiesspouse = 0;
                objPersonalTaxCredits.amtmedcontribself = 0;
                objPersonalTaxCredits.amtmedcontribspouse = 0;
                objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
                // These repeat the reads of the four "O" boxes used for the expense properties
                // above, giving the second copy of each value.
                objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
                objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
                objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
                objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());

                // The sports bodies name and address memo is stored as trimmed free text.
                objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
                   
                // The earned income credit flag and the carried-forward amount are written only
                // for TaxYear 2016 or later. For TaxYear 2015 both keep their previous values on
                // the object.
                if (BriteRel.TaxYear >= 2016)
                {
                    if (chk_earnedincomecreditself.Checked)
                        objPersonalTaxCredits.earnedincomecreditself = "Yes";
                    else
                        objPersonalTaxCredits.earnedincomecreditself = "No";

                    objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
                }

                // Days at sea and the two dog values are converted with SetIntegerValue, not
                // SetDoubleValue, and the text is passed untrimmed.
                objPersonalTaxCredits.ftcdaysatseaself = SetIntegerValue(txt_ftcdaysatseaself_cy.Text);
                objPersonalTaxCredits.assistdogself =  SetIntegerValue(txt_assistdogself.Text);
                
                objPersonalTaxCredits.dogcreditself =  SetIntegerValue(txt_dogcreditself.Text);

                // The sure-allowance amounts for the current year and each of the six earlier
                // years are read one box per property. The company and tax number are stored as
                // raw, untrimmed text.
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
                objPersonalTaxCredits.SureAllowance_amtinvestedprevself = SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text);
                objPersonalTaxCredits.SureAllowance_amttobecarriedfwself = SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text);
                // The percentage combo's displayed text is itself converted to a number and
                // stored, separately from the index-based split below.
                objPersonalTaxCredits.SureAllowance_deductionAmountPercentSelf = SetDoubleValue(cmb_deductionAmountPercentSelf.Text);

                // The combo's SelectedIndex decides which one of the three percentage properties
                // receives txt_deductionAmountSelf, and the other two are zeroed. For example,
                // index 2 with 500 in the box gives EightySeven = 500, Fifty = 0 and
                // HundredTwentyFive = 0.
                if (cmb_deductionAmountPercentSelf.SelectedIndex == 1)
                {
                    objPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf = SetDoubleValue(txt_deductionAmountSelf.Text);
                    objPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf = 0;
                    objPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf = 0;
                    
                }
                else if (cmb_deductionAmountPercentSelf.SelectedIndex == 2)
                {
                    objPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf = SetDoubleValue(txt_deductionAmountSelf.Text);
                    objPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf = 0;
                    objPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf = 0;

                }
                else if (cmb_deductionAmountPercentSelf.SelectedIndex == 3)
                {
                    objPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf = SetDoubleValue(txt_deductionAmountSelf.Text);
                    objPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf = 0;
                    objPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf = 0;

                }
                else
                {
                    // Any other index, including 0 or -1 when nothing is selected, zeroes all
                    // three percentage properties, so no stale amount survives a change of
                    // selection.
                    objPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf = 0;
                    objPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf = 0;
                    objPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf = 0;
                }
                // The deduction split across the six earlier years and the carried-forward amount
                // is read one box per property.
                objPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSelf = SetDoubleValue(txt_deductionFromTotalAmountSelf.Text);
                objPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforeself = SetDoubleValue(txt_deductionAmtoneyearsbeforeself.Text);
                objPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforeself = SetDoubleValue(txt_deductionAmttwoyearsbeforeself.Text);
                objPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforeself = SetDoubleValue(txt_deductionAmtthreeyearsbeforeself.Text);
                objPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforeself = SetDoubleValue(txt_deductionAmtfouryearsbeforeself.Text);
                objPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforeself = SetDoubleValue(txt_deductionAmtfiveyearsbeforeself.Text);
                objPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforeself = SetDoubleValue(txt_deductionAmtsixyearsbeforeself.Text);
                objPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwself = SetDoubleValue(txt_deductionAmttobecarriedfwself.Text);
                  
                // The share amount from three years before and the carry-forward amounts used and
                // not used are read as numbers without trimming.
                objPersonalTaxCredits.amtsharesthreeyearsbeforeself = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text);
                objPersonalTaxCredits.amtclaimedcarryfwdself = SetDoubleValue(txt_amtclaimedcarryfwdself.Text);
                objPersonalTaxCredits.amtclaimedcarryfwdnotusedself = SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text);

                // The three rent confirmations and two property confirmations exist only for
                // TaxYear 2022 or later; below that, they are left untouched.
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
            /// Fills the record from the form, stamps it with the current client and tax year, and
            /// saves it. Unlike SaveData, this path does not check boolChange and runs no
            /// validators.
            /// </summary>
            public void SaveDataSelf()
            {
                SetDataSelf();
                // ClientID and PTaxYearID are set after SetDataSelf and before the save, so the
                // record is saved under the current BriteRel client and year.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Called after the save with the same client and year IDs.
                RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);
            }

            /// <summary>
            /// Saves only when something has changed. It fills the record, validates it, saves the
            /// main record and then any pending sub-section data, and clears boolChange only if
            /// every step completes.
            /// </summary>
            public void SaveData()
            {
                // When boolChange is false the method does nothing, so repeated calls without
                // edits do not write to the database.
                if (boolChange)
                {
                    // Uses SetData, not SetDataSelf, to fill objPersonalTaxCredits before
                    // validating.
                    SetData();

                    // Each validator runs in turn, and the method returns as soon as ValidateAll
                    // is true. Because it returns early, nothing is saved and boolChange stays
                    // true, so a later call validates everything again.
                    ValidateLookBack();
                    if (ValidateAll) { return; }

                    ValidateNumInCapChild();
                    if (ValidateAll) { return; }

                    ValidateIncapChildAmount();
                    if (ValidateAll) { return; }

                    ValidateApprovedSportsBodies();
                    if (ValidateAll) { return; }

                    ValidateApprovedSportsBodiesSpouse();
                    if (ValidateAll) { return; }

                    ValidateSinglePersonCredit();
                    if (ValidateAll) { return; }

                    ValidateFilmCertSelf();
                    if (ValidateAll) { return; }

                    ValidateFilmCertSpouse();
                    if (ValidateAll) { return; }

                    ValidateSureAllowance();
                    if (ValidateAll) { return; }

                    ValidateEii();
                    if (ValidateAll) { return; }

                    ValidateSharesIssuesAfterBudget();
                    if (ValidateAll) { return; }

                    ValidateSCI();
                    if (ValidateAll) { return; }

                    ValidateSCI_Min7years();
                    if (ValidateAll) { return; }

                    ValidateBlindPersons();
                    if (ValidateAll) { return; }

                    ValidateEii3Cert();
                    if (ValidateAll) { return; }

                    ValidateEii3ACert();
                    if (ValidateAll) { return; }

                    ValidateSharesCurrentYearsheldminSevenYear();
                    if (ValidateAll) { return; }

					// The main credits record is saved only after all validators pass, and it is
					// saved before any child, share or SCI rows.
					objPersonalTaxCredits.ClientID = BriteRel.ClientID;
					objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
					objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
					RelateFunctions.UpdateSpouseDeathPersonalInfoNull(BriteRel.ClientID, BriteRel.PTaxYearID);
                    

                    // An unsaved row from the single-person child grid is saved using
                    // inEditChildRowNo as its order number. The grid is then reloaded and the add,
                    // edit and delete buttons are reset to browse mode.
                    if(boolChildUnsaved)
                    {
                        SetSinglePersonChildTaxCredit();
                        objPTaxSinglePersonChildCredit.OrderNo = inEditChildRowNo;
                        SaveSinglePersonChild();
                        boolChildUnsaved = false;
                        LoadSinglePersonChildTaxCredit();
                        // The buttons are re-enabled and relabelled "Add" and "Edit" so the grid
                        // returns to its non-editing state after the pending row is written.
                        btn_ChildAdd.Enabled = true; btn_ChildEdit.Text = "Edit"; btn_ChildAdd.Text = "Add"; btn_ChildEdit.Enabled = true; btn_ChildDelete.Enabled = true;
                        IsEditChildData = false; boolChildUnsaved= false;
						PanelVisibleFalse(); pnl_SinglePersonGrid.Visible = true;
                    }

                    // Pending after-budget share data is saved under its own OrderNo. The entry
                    // fields are then cleared, the object is reset with initialValue, the list is
                    // reloaded, and the entry panel is disabled.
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

                    // Seven-year share data follows the same steps: save by OrderNo, clear, reset,
                    // reload, lock the panel and clear its change flag.
                    if (boolSharesIssuedInCurrentYearSheldminsevenyearsChange)
                    {
                        SetSharesCurrentYearsheldminSevenYearData();
                        objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears,objSharesissuedincurrentyearsheldminsevenyears.OrderNo , BriteRel.ConnectionString, BriteRel.TaxYear);
                        clearSharesissuedincurrentyearsheldminsevenyears();
                        objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                        GetSharesSharesCurrentYearsheldminSevenYear();
                        pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                        btn_EditSharesCurrentYears.Text = "Edit";
                        boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
                    }

                    // Pending SCI investment data is saved the same way, and its change flag is
                    // cleared only after the reload.
                    if (boolSCIinvestmentsChange)
                    {
                        SetSCInvestment();
                        objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo , BriteRel.ConnectionString, BriteRel.TaxYear);
                        clearSCIinvestments();
                        objSCIinvestments.initialValue();
                        GetSCIinvestments();
                        pnl_SCIinvestments_Entry.Enabled = false;
                        btn_SCIinvestments_Edit.Text = "Edit";
                        boolSCIinvestmentsChange = false;
                    }

                    // The medical insurance relief record is stamped and saved on every successful
                    // SaveData, not only when a flag for it is set.
                    objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                    objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                    objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);

                    

                    // Reached only when no validator stopped the save, so the form is marked clean
                    // only after every write has run.
                    boolChange = false;
                }
            }
            
        #endregion 

        #region TextChanged
            /// <summary>
            /// Any edit in the control this handler is attached to marks the form dirty, which lets
            /// SaveData do its work.
            /// </summary>
            private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
            {
                boolChange = true;
            }
        #endregion

        #region Leave
            /// <summary>
            /// Stops a rent amount from being held in both the under-55 box and the 55-and-over box
            /// at once. This runs when the focus leaves the under-55 box.
            /// </summary>
            private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
            {
                // BriteRel.Validate is reset on every leave and set to true only when a conflict
                // is found, so it reflects the latest check.
                BriteRel.Validate = false;
                TextEdit edit_text = new TextEdit();
                // sender is cast straight to TextEdit, so this handler must be attached only to
                // TextEdit controls or the cast throws.
                TextEdit panel = (TextEdit)sender;
                panel.Text = panel.Text;
                // Reassigns the text and selects all of it before the check runs.
                panel.SelectAll();

                // For example, 1200 in the under-55 box and 800 in the over-55 box makes both
                // values greater than 0. The message is shown, this box is reset to "0", and the
                // focus goes back to it. A 0 or non-positive value in either box passes.
                if (SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0 && SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
                    // Only the box being left is cleared; the other box keeps its amount.
                    txt_rentpaid_cy.Text = "0";
                    txt_rentpaid_cy.Focus();
                    return;
                }
            }   

            /// <summary>
            /// Spouse version of the same check, pairing the spouse under-55 and over-55 rent
            /// boxes. SetDataSelf still stores 0 for both spouse rent properties.
            /// </summary>
            private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
            {
                BriteRel.Validate = false;
                TextEdit edit_text = new TextEdit();
                TextEdit panel = (TextEdit)sender;
                panel.Text = panel.Text;
                panel.SelectAll();
            
                // When the two spouse amounts conflict, the spouse under-55 box is reset to "0"
                // and refocused.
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
            /// Mirror of the under-55 check, run when the focus leaves the over-55 box. In a
            /// conflict, the over-55 box is the one reset.
            /// </summary>
            private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
            {
                BriteRel.Validate = false;
                TextEdit edit_text = new TextEdit();
                TextEdit panel = (TextEdit)sender;
                panel.Text = panel.Text;
                panel.SelectAll();

                // Both amounts must be greater than 0 to trigger the reset. For example, 0 in one
                // box and 500 in the other passes.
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
            /// Mirror of the spouse check, run when the focus leaves the spouse over-55 box. In a
            /// conflict, that box is reset to "0" and refocused.
            /// </summary>
            private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
            {
                BriteRel.Validate = false;
                TextEdit edit_text = new TextEdit();
                TextEdit panel = (TextEdit)sender;
                panel.Text = panel.Text;
                panel.SelectAll();
            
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
    }
}
