using System;

namespace Personal_TAX
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        public void GetData()
        {
            boolFromGetData = true;
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxMedicalInsuranceRelief =
                objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            if (BriteRel.TaxYear >= 2011)
            {
                if (objPInfo.status == 1)
                {
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 8)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) &&
                        objPInfo.previousassessment == 1 &&
                        objPInfo.wereassessspouse.Trim().ToUpper() ==
                        "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                if (objPInfo.status == 9)
                {
                    if ((objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7) &&
                        objPInfo.previousassessment == 1 &&
                        objPInfo.wereassessspouse.Trim().ToUpper() ==
                        "YES")
                    {
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                if (objPInfo.status == 10 && objPInfo.Nochildren == 0)
                {
                    // Every assessment option with 1, 2 or 3 ppls serviced and 
                    // who have no children entitled to the incapacitated
                    //child allowance.
                    txt_amount.EditValue = 2190;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 &&
                         objPInfo.prevstatus <= 0)
                {
                    // Parent only where in receipt of the incapacitated
                    // child allowance
                    // BUT where the previous status is NOT 7
                    txt_amount.EditValue = 1650;
                }
                else if (objPInfo.status == 10 && objPInfo.Nochildren > 0 &&
                         objPInfo.prevstatus == 7)
                {
                    // Parent only where in receipt of the incapacitated
                    // child allowance
                    // AND where the previous status IS 7
                    txt_amount.EditValue = 3300;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    //Married  Jointly and only one person serviced
                    txt_amount.EditValue = 3300;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 5)
                {
                    // De facto - same remuneration
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 &&
                    objPInfo.Nochildren == 0)
                {
                    txt_amount.EditValue = 2190;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 &&
                    objPInfo.Nochildren > 0)
                {
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    //Not married  and single - same remuneration
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 2 && objPInfo.assessment != 1)
                {
                    //Married + same remuneration and not being assessed for joint married.
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 7 &&
                    objPInfo.previousassessment > 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    // parent only where already in receipt of widowed qualifying person
                    // and yet to be assessed spouse
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1)
                {
                    // Widowed same remuneration + first assessed
                    //widowed with assessment 1 then widowed parent = 3300
                    txt_amount.EditValue = 3300;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 &&
                    objPInfo.Nochildren == 0)
                {
                    // To do with widowed only and no child incap
                    txt_amount.EditValue = 2190;
                }

                if (objPInfo.status == 2)
                {
                    if (objPInfo.assessment == 2 || objPInfo.assessment == 3)
                    {
                        if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10)
                        {
                            // Single parent both absent from State - no child incap amt
                            if (objPInfo.Nochildren == 0)
                            {
                                txt_amount.EditValue = 2190;
                            }
                        }
                    }
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 &&
                    objPInfo.Nochildren > 0)
                {
                    // Widowed + first assessed
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 7 && objPInfo.assessment == 1 && objPInfo.prevstatus == 1)
                {
                    // Widowed person in year of death with children + first assessed
                    //widowed under status  7  with assessment 1 = widowed qualifying person = 1650
                    txt_amount.EditValue = 1650;
                }

                if (objPInfo.status == 7 && objPInfo.assessment != 1)
                {
                    //Widowed  same remuneration+ first assessed
                    //Widowed person in year of death with assessment 1  and 2  = 1650
                    txt_amount.EditValue = 1650;
                }


                if (objPInfo.status == 3)
                {
                    if (objPInfo.Nochildren == 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            // Single parent with prev status being 2 and 
                            // has no children which already qualify for inc allo
                            txt_amount.EditValue = 3300;
                        }

                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Single parent and has no children which already qualify for inc allo
                            txt_amount.EditValue = 2190;
                        }
                    }

                    if (objPInfo.Nochildren > 0)
                    {
                        if (objPInfo.prevstatus == 2)
                        {
                            // Single parent with prev status being 2 and 
                            // has children which qualify for inc allo
                            txt_amount.EditValue = 3300;
                        }

                        if (objPInfo.prevstatus == 0 || objPInfo.prevstatus == -1)
                        {
                            // Single parent and has children which qualify for inc allo
                            txt_amount.EditValue = 1650;
                        }
                    }
                }

                if (objPInfo.status == 5)
                {
                    // De facto
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        // De facto - single assessed
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                if (objPInfo.status == 4)
                {
                    // Absent from the state
                    
                    if (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 &&
                        objPInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    {
                        // Absent married lived with each other full year 
                        // were assessed spouse - absent spouse made the election for 3300
                        txt_amount.EditValue = 3300;
                    }
                    else if (objPInfo.wereassessspouse.Trim().ToUpper() == "YES" ||
                             objPInfo.aremaintspouse.Trim().ToUpper() == "YES")
                    {
                        // Absent spouse - working and assessed spouse - 3300 amount
                        txt_amount.EditValue = 3300;
                    }
                    else
                    {
                        txt_amount.EditValue = 1650;
                    }
                }

                #region Status of on married jointly but only one spouse serviced

                if (objPInfo.status == 2 && objPInfo.assessment == 1)
                {
                    if (objPInfo.prevstatus > 2) // e.g previous status of 3,4 or 5
                    {
                        if (objPInfo.wereassessspouse.Trim().ToUpper() != "YES")
                        {
                            txt_amount.EditValue = 1650;
                        }
                    }

                    if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 4 &&
                        objPInfo.Nochildren == 0)
                    {
                        txt_amount.EditValue = 2190;
                    }
                }

                #endregion

                #region Prev status restriction

                if (objPInfo.status == 2)
                {
                    if (objPInfo.prevstatus == 2 || objPInfo.prevstatus == 7)
                    {
                        if (objPInfo.previousassessment == 1 &&
                            objPInfo.wereassessspouse.Trim().ToUpper() ==
                            "YES")
                        {
                            txt_amount.EditValue = 3300;
                        }
                    }
                }

                #endregion
            }

            #region Age Allowance

            if ((objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65) ||
                (objPInfo.dobspouse.Year > 1 && objPInfo.dobspouse.Year <= BriteRel.TaxYear - 65))
            {
                if (objPInfo.status == 2 &&
                    (objPInfo.assessment == 1 || objPInfo.assessment == 2) &&
                    objPInfo.prevstatus == 7 &&
                    objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    // Status of on married jointly but only one spouse serviced
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 3 || objPInfo.status == 4 || objPInfo.status == 5) &&
                         objPInfo.prevstatus == 2 &&
                         objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    // Prev status restriction
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 6 && objPInfo.assessment == 1)
                {
                    // Widowed
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 6 || objPInfo.status == 7 || objPInfo.status == 8 || objPInfo.status == 9) &&
                         objPInfo.prevstatus == 7 &&
                         objPInfo.wereassessspouse.Trim().ToUpper() != "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 2 || objPInfo.status == 7) &&
                         objPInfo.assessment == 1 &&
                         objPInfo.wereassessspouse.Trim().ToUpper() != "YES" &&
                         objPInfo.previousassessment == 0 && objPInfo.prevstatus == 0)
                {
                    /*
                            * This should be for;
                            * status 2 single assess not married.
                            * status 2 single parent of widowed person
                            * status 7 widowed qualifying person
                            */
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 3 && objPInfo.prevstatus == 7 &&
                         objPInfo.wereassessspouse.Trim().ToUpper() != "NO" &&
                         objPInfo.previousassessment == 1)
                {
                    // Status 7 with previous assessment = 1
                    // New claim of widowed(first Status 7 claim)
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if (objPInfo.status == 2 && objPInfo.assessment == 1 && objPInfo.prevstatus == 0 &&
                         objPInfo.wereassessspouse.Trim().ToUpper() == "NO")
                {
                    txt_amtagetaxcredit.EditValue = 490;
                }
                else if ((objPInfo.status == 7 || objPInfo.status == 2) &&
                         objPInfo.assessment == 2 &&
                         objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO" &&
                         (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    // Married + dep child + to be assessed for joint married or widowed
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65)
                    {
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 0;
                    }
                }
                else if ((objPInfo.status == 7 || objPInfo.status == 2) &&
                         objPInfo.assessment == 3 &&
                         objPInfo.prevstatus == 0 && objPInfo.wereassessspouse.Trim().ToUpper() == "NO" &&
                         (objPInfo.previousassessment == 0 || objPInfo.previousassessment == 1))
                {
                    // Single Parent to be assessed for joint married or widowed
                    if (objPInfo.dobself.Year > 1 && objPInfo.dobself.Year <= BriteRel.TaxYear - 65)
                    {
                        txt_amtagetaxcredit.EditValue = 245;
                    }
                    else
                    {
                        txt_amtagetaxcredit.EditValue = 0;
                    }
                }
                else
                {
                    txt_amtagetaxcredit.EditValue = 245;
                }
            }

            #endregion

            txt_amtfilmself_cy.Text = objPersonalTaxCredits.amtfilmself.ToString("#,###,###,###0").ToString();
            txt_amtfilmspouse_cy.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,###0").ToString();
            txt_amthealthself_cy.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,###0").ToString();
            txt_amthealthspouse_cy.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimself_cy.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,###0").ToString();
            txt_amtjobclaimspouse_cy.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,###0").ToString();
            txt_amtmedexpenses_cy.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,###0").ToString();
            txt_mednameself1_cy.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedself_cy.Text =
                objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,###0").ToString();
            txt_amtrepaymentclaimedspouse_cy.Text =
                objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,###0").ToString();
            txt_amtspouseincome_cy.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodies_cy.Text =
                objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,###0").ToString();
            txt_approvedsportbodiesspouse_cy.Text =
                objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,###0").ToString();
            txt_claim.Text = objPersonalTaxCredits.claim.ToString("#,###,###,###0").ToString();
            txt_compensation_cy.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,###0").ToString();
            txt_incappersonallow_cy.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,###0").ToString();
            txt_incappersonallowspouse_cy.Text =
                objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,###0").ToString();
            txt_insdeduction_cy.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,###0").ToString();
            txt_landlord.Text = objPersonalTaxCredits.landlord.ToString();
            txt_landlordppsn.Text = objPersonalTaxCredits.landlordppsn.ToString();
            txt_lordaddress1.Text = objPersonalTaxCredits.lordaddress1.ToString();
            txt_lordaddress2.Text = objPersonalTaxCredits.lordaddress2.ToString();
            txt_norelative_cy.Text = objPersonalTaxCredits.norelative.ToString("#0").ToString();
            txt_norelativespouse_cy.Text = objPersonalTaxCredits.norelativespouse.ToString("#0").ToString();
            boolFromGetData = false; // This has to be here for setvalues to work else between is invalid
            txt_numincapchild_cy.Text = objPersonalTaxCredits.numincapchild.ToString("#0").ToString();
            txt_incapchildallowamt_cy.Text =
                objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,###0").ToString();
            txt_nursinghomeexpenses_cy.Text =
                objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,###0").ToString();
            txt_occupierreliefself_cy.Text =
                objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,###0").ToString();
            txt_occupierreliefspouse_cy.Text =
                objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,###0").ToString();
            txt_publicdeduction_cy.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,###0").ToString();
            txt_relativeallow_cy.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,###0").ToString();
            txt_relativeallowspouse_cy.Text =
                objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,###0").ToString();
            txt_rentaddress1.Text = objPersonalTaxCredits.rentaddress1.ToString();
            txt_rentaddress2.Text = objPersonalTaxCredits.rentaddress2.ToString();
            txt_rentaddress3.Text = objPersonalTaxCredits.rentaddress3.ToString();
            txt_rentpaid_cy.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,###0").ToString();
            txt_rentpaids55_cy.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,###0").ToString();
            txt_rentpaids55spouse_cy.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,###0").ToString();
            txt_rentpaidspouse_cy.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,###0").ToString();
            txt_seaclaimself_cy.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,###0").ToString();
            txt_seaclaimspouse_cy.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,###0").ToString();
            txt_seanodaysself_cy.Text = objPersonalTaxCredits.seanodaysself.ToString("##0").ToString();
            txt_seanodaysspouse_cy.Text = objPersonalTaxCredits.seanodaysspouse.ToString("##0").ToString();
            txt_seasalaryself_cy.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,###0").ToString();
            txt_seasalaryspouse_cy.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,###0").ToString();
            txt_seedcapitalself.Text = objPersonalTaxCredits.seedcapitalself.ToString("#,###,###,###0").ToString();
            txt_seedcapitalspouse.Text = objPersonalTaxCredits.seedcapitalspouse.ToString("#,###,###,###0").ToString();
            txt_totalexpenses_cy.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductions_cy.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,###0").ToString();
            txt_amtnursingexpenses_cy.Text =
                objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,###0").ToString();
            txt_totaldeductionsO_cy.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,###0").ToString();
            txt_compensationO_cy.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,###0").ToString();
            txt_insdeductionO_cy.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,###0").ToString();
            txt_publicdeductionO_cy.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,###0").ToString();
            txt_eiiamtself_cy.Text = objPersonalTaxCredits.eiiamtself.ToString("#,###,###,###0").ToString();
            txt_eiiamtspouse_cy.Text = objPersonalTaxCredits.eiiamtspouse.ToString("#,###,###,###0").ToString();
            medit_nursinghome1_cy.Text = objPersonalTaxCredits.nursinghome1.ToString();

            if (objPersonalTaxCredits.blindallowself.ToUpper() == "YES")
            {
                chk_blindallowself.Checked = true;
            }
            else
            {
                chk_blindallowself.Checked = false;
            }

            if (objPersonalTaxCredits.blindallowspouse.ToUpper() == "YES")
            {
                chk_blindallowspouse.Checked = true;
            }
            else
            {
                chk_blindallowspouse.Checked = false;
            }

            if (objPersonalTaxCredits.dogallowself.ToUpper() == "YES")
            {
                chk_dogallowself.Checked = true;
            }
            else
            {
                chk_dogallowself.Checked = false;
            }

            if (objPersonalTaxCredits.dogallowspouse.ToUpper() == "YES")
            {
                chk_dogallowspouse.Checked = true;
            }
            else
            {
                chk_dogallowspouse.Checked = false;
            }

            if (objPersonalTaxCredits.indicatepropincentiveself.ToUpper() == "YES")
            {
                chk_indicatepropincentiveself.Checked = true;
            }
            else
            {
                chk_indicatepropincentiveself.Checked = false;
            }

            if (objPersonalTaxCredits.indicatepropincentivespouse.ToUpper() == "YES")
            {
                chk_indicatepropincentivespouse.Checked = true;
            }
            else
            {
                chk_indicatepropincentivespouse.Checked = false;
            }

            if (objPersonalTaxCredits.lookback.ToUpper() == "YES")
            {
                chk_lookback.Checked = true;
            }
            else
            {
                chk_lookback.Checked = false;
            }

            if (objPersonalTaxCredits.payeself.ToUpper() == "YES")
            {
                chk_payeself.Checked = true;
            }
            else
            {
                chk_payeself.Checked = false;
            }

            if (objPersonalTaxCredits.payespouse.ToUpper() == "YES")
            {
                chk_payespouse.Checked = true;
            }
            else
            {
                chk_payespouse.Checked = false;
            }

            if (objPersonalTaxCredits.yomrelief.ToUpper() == "YES")
            {
                chk_yomrelief_cy.Checked = true;
            }
            else
            {
                chk_yomrelief_cy.Checked = false;
            }

            if (objPersonalTaxCredits.claimfamilytaxcredit.ToUpper() == "YES")
            {
                chk_claimfamilytaxcredit_cy.Checked = true;
            }
            else
            {
                chk_claimfamilytaxcredit_cy.Checked = false;
            }

            if (objPersonalTaxCredits.rentconfirmationself.ToUpper() == "YES")
            {
                chk_rentconfirmationself_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationself_cy.Checked = false;
            }

            if (objPersonalTaxCredits.rentconfirmationspouse.ToUpper() == "YES")
            {
                chk_rentconfirmationspouse_cy.Checked = true;
            }
            else
            {
                chk_rentconfirmationspouse_cy.Checked = false;
            }

            medit_approvedsportsbodiesnameaddress_cy.Text =
                objPersonalTaxCredits.approvedsportsbodiesnameaddress.ToString();
            medit_approvedsportsbodiesnameaddressspouse_cy.Text = objPersonalTaxCredits.approvedsportsbodiesnameaddressspouse.ToString();

            double numincapchildallow = 0;
            numincapchildallow = SetValue(txt_numincapchild_cy.Text) * 3300;
            txt_incapchildallowamt_cy.EditValue = numincapchildallow;

            #region Medical

            txt_mednameself1_cy.Text = objPTaxMedicalInsuranceRelief.nameself1.ToString();
            txt_mednamespouse1_cy.Text = objPTaxMedicalInsuranceRelief.namespouse1.ToString();
            txt_medamtgrosspremiumself1_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself1.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse1_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself1.ToUpper() == "YES")
            {
                chk_medischildself1_cy.Checked = true;
            }
            else
            {
                chk_medischildself1_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse1.ToUpper() == "YES")
            {
                chk_medischildspouse1_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse1_cy.Checked = false;
            }

            txt_medamtpaidself1_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself1.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse1_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse1.ToString("#,###,###,###0").ToString();
            txt_medmonthsself1_cy.Text = objPTaxMedicalInsuranceRelief.monthsself1.ToString("#,##0").ToString();
            txt_medmonthsspouse1_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse1.ToString("#,##0").ToString();
            txt_mednameself2_cy.Text = objPTaxMedicalInsuranceRelief.nameself2.ToString();
            txt_mednamespouse2_cy.Text = objPTaxMedicalInsuranceRelief.namespouse2.ToString();
            txt_medamtgrosspremiumself2_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself2.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse2_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself2.ToUpper() == "YES")
            {
                chk_medischildself2_cy.Checked = true;
            }
            else
            {
                chk_medischildself2_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse2.ToUpper() == "YES")
            {
                chk_medischildspouse2_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse2_cy.Checked = false;
            }

            txt_medamtpaidself2_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself2.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse2_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse2.ToString("#,###,###,###0").ToString();
            txt_medmonthsself2_cy.Text = objPTaxMedicalInsuranceRelief.monthsself2.ToString("#,##0").ToString();
            txt_medmonthsspouse2_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse2.ToString("#,##0").ToString();
            txt_mednameself3_cy.Text = objPTaxMedicalInsuranceRelief.nameself3.ToString();
            txt_mednamespouse3_cy.Text = objPTaxMedicalInsuranceRelief.namespouse3.ToString();
            txt_medamtgrosspremiumself3_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself3.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse3_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself3.ToUpper() == "YES")
            {
                chk_medischildself3_cy.Checked = true;
            }
            else
            {
                chk_medischildself3_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse3.ToUpper() == "YES")
            {
                chk_medischildspouse3_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse3_cy.Checked = false;
            }


            txt_medamtpaidself3_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself3.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse3_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse3.ToString("#,###,###,###0").ToString();
            txt_medmonthsself3_cy.Text = objPTaxMedicalInsuranceRelief.monthsself3.ToString("#,##0").ToString();
            txt_medmonthsspouse3_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse3.ToString("#,##0").ToString();
            txt_mednameself4_cy.Text = objPTaxMedicalInsuranceRelief.nameself4.ToString();
            txt_mednamespouse4_cy.Text = objPTaxMedicalInsuranceRelief.namespouse4.ToString();
            txt_medamtgrosspremiumself4_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself4.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse4_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself4.ToUpper() == "YES")
            {
                chk_medischildself4_cy.Checked = true;
            }
            else
            {
                chk_medischildself4_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse4.ToUpper() == "YES")
            {
                chk_medischildspouse4_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse4_cy.Checked = false;
            }


            txt_medamtpaidself4_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself4.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse4_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse4.ToString("#,###,###,###0").ToString();
            txt_medmonthsself4_cy.Text = objPTaxMedicalInsuranceRelief.monthsself4.ToString("#,##0").ToString();
            txt_medmonthsspouse4_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse4.ToString("#,##0").ToString();
            txt_mednameself5_cy.Text = objPTaxMedicalInsuranceRelief.nameself5.ToString();
            txt_mednamespouse5_cy.Text = objPTaxMedicalInsuranceRelief.namespouse5.ToString();
            txt_medamtgrosspremiumself5_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself5.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse5_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself5.ToUpper() == "YES")
            {
                chk_medischildself5_cy.Checked = true;
            }
            else
            {
                chk_medischildself5_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse5.ToUpper() == "YES")
            {
                chk_medischildspouse5_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse5_cy.Checked = false;
            }


            txt_medamtpaidself5_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself5.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse5_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse5.ToString("#,###,###,###0").ToString();
            txt_medmonthsself5_cy.Text = objPTaxMedicalInsuranceRelief.monthsself5.ToString("#,##0").ToString();
            txt_medmonthsspouse5_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse5.ToString("#,##0").ToString();
            txt_mednameself6_cy.Text = objPTaxMedicalInsuranceRelief.nameself6.ToString();
            txt_mednamespouse6_cy.Text = objPTaxMedicalInsuranceRelief.namespouse6.ToString();
            txt_medamtgrosspremiumself6_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself6.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse6_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself6.ToUpper() == "YES")
            {
                chk_medischildself6_cy.Checked = true;
            }
            else
            {
                chk_medischildself6_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse6.ToUpper() == "YES")
            {
                chk_medischildspouse6_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse6_cy.Checked = false;
            }


            txt_medamtpaidself6_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself6.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse6_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse6.ToString("#,###,###,###0").ToString();
            txt_medmonthsself6_cy.Text = objPTaxMedicalInsuranceRelief.monthsself6.ToString("#,##0").ToString();
            txt_medmonthsspouse6_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse6.ToString("#,##0").ToString();
            txt_mednameself7_cy.Text = objPTaxMedicalInsuranceRelief.nameself7.ToString();
            txt_mednamespouse7_cy.Text = objPTaxMedicalInsuranceRelief.namespouse7.ToString();
            txt_medamtgrosspremiumself7_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself7.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse7_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself7.ToUpper() == "YES")
            {
                chk_medischildself7_cy.Checked = true;
            }
            else
            {
                chk_medischildself7_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse7.ToUpper() == "YES")
            {
                chk_medischildspouse7_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse7_cy.Checked = false;
            }


            txt_medamtpaidself7_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself7.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse7_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse7.ToString("#,###,###,###0").ToString();
            txt_medmonthsself7_cy.Text = objPTaxMedicalInsuranceRelief.monthsself7.ToString("#,##0").ToString();
            txt_medmonthsspouse7_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse7.ToString("#,##0").ToString();
            txt_mednameself8_cy.Text = objPTaxMedicalInsuranceRelief.nameself8.ToString();
            txt_mednamespouse8_cy.Text = objPTaxMedicalInsuranceRelief.namespouse8.ToString();
            txt_medamtgrosspremiumself8_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself8.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse8_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself8.ToUpper() == "YES")
            {
                chk_medischildself8_cy.Checked = true;
            }
            else
            {
                chk_medischildself8_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse8.ToUpper() == "YES")
            {
                chk_medischildspouse8_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse8_cy.Checked = false;
            }


            txt_medamtpaidself8_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself8.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse8_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse8.ToString("#,###,###,###0").ToString();
            txt_medmonthsself8_cy.Text = objPTaxMedicalInsuranceRelief.monthsself8.ToString("#,##0").ToString();
            txt_medmonthsspouse8_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse8.ToString("#,##0").ToString();
            txt_mednameself9_cy.Text = objPTaxMedicalInsuranceRelief.nameself9.ToString();
            txt_mednamespouse9_cy.Text = objPTaxMedicalInsuranceRelief.namespouse9.ToString();
            txt_medamtgrosspremiumself9_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself9.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse9_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself9.ToUpper() == "YES")
            {
                chk_medischildself9_cy.Checked = true;
            }
            else
            {
                chk_medischildself9_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse9.ToUpper() == "YES")
            {
                chk_medischildspouse9_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse9_cy.Checked = false;
            }

            txt_medamtpaidself9_cy.Text = objPTaxMedicalInsuranceRelief.amtpaidself9.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse9_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse9.ToString("#,###,###,###0").ToString();
            txt_medmonthsself9_cy.Text = objPTaxMedicalInsuranceRelief.monthsself9.ToString("#,##0").ToString();
            txt_medmonthsspouse9_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse9.ToString("#,##0").ToString();
            txt_mednameself10_cy.Text = objPTaxMedicalInsuranceRelief.nameself10.ToString();
            txt_mednamespouse10_cy.Text = objPTaxMedicalInsuranceRelief.namespouse10.ToString();
            txt_medamtgrosspremiumself10_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself10.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse10_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself10.ToUpper() == "YES")
            {
                chk_medischildself10_cy.Checked = true;
            }
            else
            {
                chk_medischildself10_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse10.ToUpper() == "YES")
            {
                chk_medischildspouse10_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse10_cy.Checked = false;
            }


            txt_medamtpaidself10_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidself10.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse10_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse10.ToString("#,###,###,###0").ToString();
            txt_medmonthsself10_cy.Text = objPTaxMedicalInsuranceRelief.monthsself10.ToString("#,##0").ToString();
            txt_medmonthsspouse10_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse10.ToString("#,##0").ToString();
            txt_mednameself11_cy.Text = objPTaxMedicalInsuranceRelief.nameself11.ToString();
            txt_mednamespouse11_cy.Text = objPTaxMedicalInsuranceRelief.namespouse11.ToString();
            txt_medamtgrosspremiumself11_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself11.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse11_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself11.ToUpper() == "YES")
            {
                chk_medischildself11_cy.Checked = true;
            }
            else
            {
                chk_medischildself11_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse11.ToUpper() == "YES")
            {
                chk_medischildspouse11_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse11_cy.Checked = false;
            }


            txt_medamtpaidself11_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidself11.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse11_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse11.ToString("#,###,###,###0").ToString();
            txt_medmonthsself11_cy.Text = objPTaxMedicalInsuranceRelief.monthsself11.ToString("#,##0").ToString();
            txt_medmonthsspouse11_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse11.ToString("#,##0").ToString();
            txt_mednameself12_cy.Text = objPTaxMedicalInsuranceRelief.nameself12.ToString();
            txt_mednamespouse12_cy.Text = objPTaxMedicalInsuranceRelief.namespouse12.ToString();
            txt_medamtgrosspremiumself12_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself12.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse12_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself12.ToUpper() == "YES")
            {
                chk_medischildself12_cy.Checked = true;
            }
            else
            {
                chk_medischildself12_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse12.ToUpper() == "YES")
            {
                chk_medischildspouse12_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse12_cy.Checked = false;
            }


            txt_medamtpaidself12_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidself12.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse12_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse12.ToString("#,###,###,###0").ToString();
            txt_medmonthsself12_cy.Text = objPTaxMedicalInsuranceRelief.monthsself12.ToString("#,##0").ToString();
            txt_medmonthsspouse12_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse12.ToString("#,##0").ToString();
            txt_mednameself13_cy.Text = objPTaxMedicalInsuranceRelief.nameself13.ToString();
            txt_mednamespouse13_cy.Text = objPTaxMedicalInsuranceRelief.namespouse13.ToString();
            txt_medamtgrosspremiumself13_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself13.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse13_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself13.ToUpper() == "YES")
            {
                chk_medischildself13_cy.Checked = true;
            }
            else
            {
                chk_medischildself13_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse13.ToUpper() == "YES")
            {
                chk_medischildspouse13_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse13_cy.Checked = false;
            }


            txt_medamtpaidself13_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidself13.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse13_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse13.ToString("#,###,###,###0").ToString();
            txt_medmonthsself13_cy.Text = objPTaxMedicalInsuranceRelief.monthsself13.ToString("#,##0").ToString();
            txt_medmonthsspouse13_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse13.ToString("#,##0").ToString();
            txt_mednameself14_cy.Text = objPTaxMedicalInsuranceRelief.nameself14.ToString();
            txt_mednamespouse14_cy.Text = objPTaxMedicalInsuranceRelief.namespouse14.ToString();
            txt_medamtgrosspremiumself14_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself14.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse14_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself14.ToUpper() == "YES")
            {
                chk_medischildself14_cy.Checked = true;
            }
            else
            {
                chk_medischildself14_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse14.ToUpper() == "YES")
            {
                chk_medischildspouse14_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse14_cy.Checked = false;
            }

            txt_medamtpaidself14_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidself14.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse14_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse14.ToString("#,###,###,###0").ToString();
            txt_medmonthsself14_cy.Text = objPTaxMedicalInsuranceRelief.monthsself14.ToString("#,##0").ToString();
            txt_medmonthsspouse14_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse14.ToString("#,##0").ToString();
            txt_mednameself15_cy.Text = objPTaxMedicalInsuranceRelief.nameself15.ToString();
            txt_mednamespouse15_cy.Text = objPTaxMedicalInsuranceRelief.namespouse15.ToString();
            txt_medamtgrosspremiumself15_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself15.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse15_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself15.ToUpper() == "YES")
            {
                chk_medischildself15_cy.Checked = true;
            }
            else
            {
                chk_medischildself15_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse15.ToUpper() == "YES")
            {
                chk_medischildspouse15_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse15_cy.Checked = false;
            }


            txt_medamtpaidself15_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidself15.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse15_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse15.ToString("#,###,###,###0").ToString();
            txt_medmonthsself15_cy.Text = objPTaxMedicalInsuranceRelief.monthsself15.ToString("#,##0").ToString();
            txt_medmonthsspouse15_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse15.ToString("#,##0").ToString();
            txt_mednameself16_cy.Text = objPTaxMedicalInsuranceRelief.nameself16.ToString();
            txt_mednamespouse16_cy.Text = objPTaxMedicalInsuranceRelief.namespouse16.ToString();
            txt_medamtgrosspremiumself16_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumself16.ToString("#,###,###,###0").ToString();
            txt_medamtgrosspremiumspouse16_cy.Text =
                objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16.ToString("#,###,###,###0").ToString();

            if (objPTaxMedicalInsuranceRelief.ischildself16.ToUpper() == "YES")
            {
                chk_medischildself16_cy.Checked = true;
            }
            else
            {
                chk_medischildself16_cy.Checked = false;
            }

            if (objPTaxMedicalInsuranceRelief.ischildspouse16.ToUpper() == "YES")
            {
                chk_medischildspouse16_cy.Checked = true;
            }
            else
            {
                chk_medischildspouse16_cy.Checked = false;
            }


            txt_medamtpaidself16_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidself16.ToString("#,###,###,###0").ToString();
            txt_medamtpaidspouse16_cy.Text =
                objPTaxMedicalInsuranceRelief.amtpaidspouse16.ToString("#,###,###,###0").ToString();
            txt_medmonthsself16_cy.Text = objPTaxMedicalInsuranceRelief.monthsself16.ToString("#,##0").ToString();
            txt_medmonthsspouse16_cy.Text = objPTaxMedicalInsuranceRelief.monthsspouse16.ToString("#,##0").ToString();

            #endregion

            #region EII

            txt_eiiaddtnlamtself.Text = objPersonalTaxCredits.eiiaddtnlamtself.ToString("#,###,###,###0").ToString();
            txt_eiiaddtnlamtspouse.Text =
                objPersonalTaxCredits.eiiaddtnlamtspouse.ToString("#,###,###,###0").ToString();

            txt_livingCitySelf.Text = objPersonalTaxCredits.livingCitySelf.ToString("#,###,###,###0").ToString();
            txt_livingCitySpouse.Text = objPersonalTaxCredits.livingCitySpouse.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSelf.Text =
                objPersonalTaxCredits.amountDueCurrYearSelf.ToString("#,###,###,###0").ToString();
            txt_amountDueCurrYearSpouse.Text =
                objPersonalTaxCredits.amountDueCurrYearSpouse.ToString("#,###,###,###0").ToString();
            mem_addressQualPremisesSelf.Text = objPersonalTaxCredits.addressQualPremisesSelf;
            mem_addressQualPremisesSpouse.Text = objPersonalTaxCredits.addressQualPremisesSpouse;
            txt_identifierSelf.Text = objPersonalTaxCredits.identifierSelf;
            txt_identifierSpouse.Text = objPersonalTaxCredits.identifierSpouse;
            mem_aggQualExpendDetailsSelf.Text = objPersonalTaxCredits.aggQualExpendDetailsSelf;
            mem_aggQualExpendDetailsSpouse.Text = objPersonalTaxCredits.aggQualExpendDetailsSpouse;
            mem_refNumberSelf.Text = objPersonalTaxCredits.refNumberSelf;
            mem_refNumberSpouse.Text = objPersonalTaxCredits.refNumberSpouse;
            txt_marketValueSelf.Text = objPersonalTaxCredits.marketValueSelf.ToString("#,###,###,###0").ToString();
            txt_marketValueSpouse.Text = objPersonalTaxCredits.marketValueSpouse.ToString("#,###,###,###0").ToString();
            #endregion

            #region Home Renters Tax Credit

            txt_hriOnlineClaimSelf.Text = objPersonalTaxCredits.hriOnlineClaimSelf.ToString("#,###,###,###0").ToString();

            #endregion

            if (BriteRel.TaxYear >= 2016)
            {
                #region Earned income credit

                if (objPersonalTaxCredits.earnedincomecreditself.ToUpper() == "YES")
                {
                    chk_earnedincomecreditself.Checked = true;
                }
                else
                {
                    chk_earnedincomecreditself.Checked = false;
                }

                if (objPersonalTaxCredits.earnedincomecreditspouse.ToUpper() == "YES")
                {
                    chk_earnedincomecreditspouse.Checked = true;
                }
                else
                {
                    chk_earnedincomecreditspouse.Checked = false;
                }

                #endregion

                #region Home Renters Tax Credit

                txt_hriCarriedForwardSelf.Text = objPersonalTaxCredits.hriCarriedForwardSelf.ToString("#,###,###,###0").ToString();
                txt_hriOnlineClaimSpouse.Text = objPersonalTaxCredits.hriOnlineClaimSpouse.ToString("#,###,###,###0").ToString();

                #endregion
            }
            
            txt_ftcdaysatseaself_cy.Text = objPersonalTaxCredits.ftcdaysatseaself.ToString();
            txt_ftcdaysatseaspouse_cy.Text = objPersonalTaxCredits.ftcdaysatseaspouse.ToString();
            
            
            GetFilmCert();
            GetEiiCert();
            GetTutionFees();
            GetChildDOB();
            GetEii3ACert();

            boolFromGetData = false; // from setvalues as it's late
        }
    }
}
