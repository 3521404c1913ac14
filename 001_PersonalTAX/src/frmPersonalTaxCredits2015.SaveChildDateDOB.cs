/*
 * Saves the personal tax credit entries from this form to the database and checks some of its
 * fields as the user edits them. SaveChildDateDOB writes up to ten child date/PPSN rows.
 * SetDataSelf copies the form's controls into objPersonalTaxCredits, and SaveDataSelf stamps the
 * client and year keys on it and saves it. SaveData runs a chain of validators and, only if none
 * sets ValidateAll, saves the main record, any pending single-person child credit and the medical
 * insurance relief record. Leave and Spin handlers keep the paired rent fields exclusive, cap the
 * days field and block spinning. A button click adds up the medical expense totals.
 */
using System;  
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        /// <summary>
        /// Replaces the child rows for the current BriteRel client and tax year with one row for
        /// each of the ten date pickers that holds a date.
        /// </summary>
        public void SaveChildDateDOB()
        {
            // One object is reused for every row. Rows 2 to 10 call initialValue() on it before
            // filling it in, so keep that call ahead of the field assignments in each block.
            clsPTaxPersonalTaxCreditsChild s = new clsPTaxPersonalTaxCreditsChild();
            // Runs first and unconditionally, so it still happens when all ten pickers are empty
            // and nothing is saved afterwards.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Convert.ToDateTime(null) gives DateTime.MinValue (01/01/0001). SetDateTimeValue also
            // returns that value when conversion fails, so both an unset picker and a failed
            // conversion skip the row.
            if (SetDateTimeValue(this.dt_childdate1.DateTime) != Convert.ToDateTime(null))
            {
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate1.DateTime);
                // OrderNo and the second argument to the save call both carry the slot number. If
                // only pickers 1 and 3 hold dates, rows 1 and 3 are saved and no row 2 exists, so
                // gaps are not closed up.
                s.OrderNo = 1;
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn1.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate2.DateTime) != Convert.ToDateTime(null))
            {
                // Clears what the previous row left on the shared object before this row's values
                // go in.
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate2.DateTime);
                s.OrderNo = 2;
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn2.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate3.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate3.DateTime);
                s.OrderNo = 3;
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn3.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate4.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate4.DateTime);
                s.OrderNo = 4;
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn4.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // The PPSN is set before OrderNo in blocks 5, 6 and 9, unlike the other blocks. Both
            // are set before the save call, so the order makes no difference to what is written.
            if (SetDateTimeValue(this.dt_childdate5.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate5.DateTime);
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn5.Text.Trim();
                s.OrderNo = 5;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate6.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate6.DateTime);
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn6.Text.Trim();
                s.OrderNo = 6;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate7.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate7.DateTime);
                s.OrderNo = 7;
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn7.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate8.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate8.DateTime);
                s.OrderNo = 8;
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn8.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate9.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate9.DateTime);
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn9.Text.Trim();
                s.OrderNo = 9;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(this.dt_childdate10.DateTime) != Convert.ToDateTime(null))
            {
                s.initialValue();
                s.ClientID = BriteRel.ClientID;
                s.PTaxYearID = BriteRel.PTaxYearID;
                s.incapacitatedchilddob = SetDateTimeValue(this.dt_childdate10.DateTime);
                s.OrderNo = 10;
                s.incapacitatedchildppsn = this.txt_incapacitatedchildppsn10.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(s, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

        }

        /// <summary>
        /// Copies the taxpayer's own figures from the controls into objPersonalTaxCredits. Every
        /// numeric field goes through SetDoubleValue, so blank or unparsable text is stored as 0.
        /// </summary>
        public void SetDataSelf()
        {
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            // Every spouse field is forced to 0, "No" or "" here, whatever the spouse controls
            // hold, so a save through this method never keeps spouse values.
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
            // The diagnostic, drugs, orthoptic and physio fields read the "O" suffixed deduction
            // controls. These same four controls are read again below into totaldeductionsO,
            // compensationO, insdeductionO and publicdeductionO, so each control's value is stored
            // twice.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = 0;
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Text fields are only trimmed, not converted, so an empty control is stored as an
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
            objPersonalTaxCredits.orthopticexpenses = SetDoubleValue(txt_compensationO_cy.Text.Trim()); ;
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
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();
            // Check boxes are stored as the strings "Yes" and "No", not as booleans.
            if (chk_blindallowself.Checked == true)
            {
                objPersonalTaxCredits.blindallowself = "Yes";
            }
            else objPersonalTaxCredits.blindallowself = "No";
            objPersonalTaxCredits.blindallowspouse = "No";
            if (chk_dogallowself.Checked == true)
            {
                objPersonalTaxCredits.dogallowself = "Yes";
            }
            else objPersonalTaxCredits.dogallowself = "No";
            objPersonalTaxCredits.dogallowspouse = "No";
            if (chk_indicatepropincentiveself.Checked == true)
            {
                objPersonalTaxCredits.indicatepropincentiveself = "Yes";
            }
            else objPersonalTaxCredits.indicatepropincentiveself = "No";
            objPersonalTaxCredits.indicatepropincentivespouse = "No";
            // lookback, yomrelief and claimfamilytaxcredit have no spouse counterpart set here.
            if (chk_lookback.Checked == true)
            {
                objPersonalTaxCredits.lookback = "Yes";
            }
            else objPersonalTaxCredits.lookback = "No";
            if (chk_payeself.Checked == true)
            {
                objPersonalTaxCredits.payeself = "Yes";
            }
            else objPersonalTaxCredits.payeself = "No";
            objPersonalTaxCredits.payespouse = "No";
            objPersonalTaxCredits.tradeunionsubspouse = "No";
            if (chk_yomrelief_cy.Checked == true)
            {
                objPersonalTaxCredits.yomrelief = "Yes";
            }
            else objPersonalTaxCredits.yomrelief = "No";
            if (chk_claimfamilytaxcredit_cy.Checked == true)
            {
                objPersonalTaxCredits.claimfamilytaxcredit = "Yes";
            }
            else objPersonalTaxCredits.claimfamilytaxcredit = "No";
            objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPersonalTaxCredits.filmcertamountspouse = 0;
            objPersonalTaxCredits.servicecertamountself = txt_ServiceCertamountSelf1.Text.Trim();
            // The service certificate amount is a string field, so its spouse value is cleared to
            // "" rather than 0.
            objPersonalTaxCredits.servicecertamountspouse = "";
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim()); //this one's the amount
            objPersonalTaxCredits.approvedcharitiesspouse = 0;
            objPersonalTaxCredits.amtmedcontribself = 0;
            objPersonalTaxCredits.amtmedcontribspouse = 0;
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportsbodiesnameaddress = medit_approvedsportsbodiesnameaddress_cy.Text.Trim();
            // The earned income credit and the carried-forward figure are only written for tax
            // year 2016 and later. For earlier years these two properties keep whatever the object
            // already held.
            if (BriteRel.TaxYear >= 2016)
            {
                if (chk_earnedincomecreditself.Checked == true)
                {
                    objPersonalTaxCredits.earnedincomecreditself = "Yes";
                }
                else objPersonalTaxCredits.earnedincomecreditself = "No";
                objPersonalTaxCredits.hriCarriedForwardSelf = SetDoubleValue(txt_hriCarriedForwardSelf.Text);
            }
        }

        /// <summary>
        /// SetDataSelf must run first. ClientID and PTaxYearID are set after it, so the record is
        /// saved under the current BriteRel client and year.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Does nothing unless boolChange is set. boolChange is cleared only at the end of a full
        /// save, so an early return from a failed validation leaves it true and the next call tries
        /// again.
        /// </summary>
        public void SaveData()
        {
            if (boolChange == true)
            {
                // SetData fills objPersonalTaxCredits before validation. This path does not call
                // SetDataSelf or SaveChildDateDOB.
                SetData();
                // The validators run one at a time, and ValidateAll is checked after each. The
                // first validator that sets it stops the save, so the ones after it do not run on
                // that attempt. Reordering them changes which check the user meets first.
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
                ValidateBlindPersonCreditSelf();
                if (ValidateAll == true)
                {
                    return;
                }
                ValidateBlindPersonCreditSpouse();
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

                // The keys are stamped just before each save so the record always goes to the
                // current client and tax year.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The single-person child credit is saved only when boolChildUnsaved is set. The
                // flag is cleared after the save and then LoadSinglePersonChildTaxCredit reloads
                // it. The saved OrderNo is whatever SetSinglePersonChildTaxCredit left on the
                // object.
                if (boolChildUnsaved == true)
                {

                    SetSinglePersonChildTaxCredit();
                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, objPTaxSinglePersonChildCredit.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    boolChildUnsaved = false;
                    LoadSinglePersonChildTaxCredit();

                }
                // The medical insurance relief record is saved on every successful pass, whether
                // or not it was edited.
                objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecords(objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);





                // Reached only when every validator passed and none of the saves threw, so a
                // thrown exception also leaves the form marked as changed.
                boolChange = false;
            }
        }

        /// <summary>
        /// Marks the form as changed so the next SaveData call goes past its boolChange guard.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Keeps the taxpayer's two rent fields, for under 55 and over 55, from both holding a
        /// value. BriteRel.Validate is reset to false on each leave and set to true only when the
        /// conflict is reported.
        /// </summary>
        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            // The new TextEdit is replaced at once by the sender. Assigning Text to itself and
            // calling SelectAll leaves the whole entry highlighted.
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // Reads the two named controls, not the sender. For example, with 1200 under 55 and
            // 800 over 55, leaving this field resets it to "0" and gives it focus back, while the
            // over-55 value stays.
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
        /// The spouse version of the rent check. It clears the spouse under-55 field when the
        /// spouse over-55 field also holds a value above zero.
        /// </summary>
        private void txt_rentpaidspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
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
        /// The mirror of the under-55 check. Here the field being left, the over-55 amount, is the
        /// one reset to "0" when both are above zero.
        /// </summary>
        private void txt_rentpaids55_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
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
        /// The spouse version of the over-55 check. It clears the spouse over-55 field when both
        /// spouse rent fields are above zero.
        /// </summary>
        private void txt_rentpaids55spouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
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
        /// Recomputes two totals from the deduction controls. TrimEnd('.') drops trailing dots, so
        /// "150." is read as 150.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            double dbl_TotalExpenses = 0;
            double dbl_PublicDeduction = 0;
            double dbl_InsuranceDeduction = 0;
            double dbl_CompensationDeduction = 0;
            double dbl_TotalDeductions = 0;
            // These five locals are never given a value, so they stay 0 and add nothing to the sum
            // below.
            double dbl_NameAndAddress = 0;
            double dbl_ArtificalLimbs = 0;
            double dbl_HearingAids = 0;
            double dbl_WheelChair = 0;
            double dbl_Sightslides = 0;
            double dbl_NursingHomeExpenses = 0;

            dbl_TotalExpenses = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            dbl_PublicDeduction = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            dbl_InsuranceDeduction = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            dbl_CompensationDeduction = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
            dbl_TotalDeductions = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            dbl_NursingHomeExpenses = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());

            // The medical expenses total adds total expenses, nursing home expenses and the four
            // "O" suffixed deduction controls. For example, 500 + 100 + 50 + 25 + 10 + 200 gives
            // 885.
            txt_amtmedexpenses_cy.EditValue = dbl_TotalExpenses + dbl_PublicDeduction + dbl_InsuranceDeduction + dbl_CompensationDeduction + dbl_TotalDeductions + dbl_NameAndAddress + dbl_ArtificalLimbs + dbl_HearingAids + dbl_WheelChair + dbl_Sightslides + dbl_NursingHomeExpenses;

            // The three locals are reused for the controls without the "O" suffix. The total
            // deductions field becomes public + insurance + compensation, for example 100 + 50 +
            // 25 = 175. It is not part of the medical expenses total above.
            dbl_PublicDeduction = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            dbl_InsuranceDeduction = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            dbl_CompensationDeduction = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());
            txt_totaldeductions_cy.EditValue = dbl_PublicDeduction + dbl_InsuranceDeduction + dbl_CompensationDeduction;



            SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
            SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());

        }

        /// <summary>
        /// Only values above 365 trigger the message. The text is left as typed and focus returns
        /// to the field so the user can correct it.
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
        /// Removes commas before converting, so "1,234.50" becomes 1234.5. Null, empty or
        /// unparsable input falls into the empty catch and returns 0, which means callers cannot
        /// tell a blank field from a real zero.
        /// </summary>
        private static double SetDoubleValue(Object Val)
        {
            double Result = 0;
            try
            {
                Result = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Result;
        }

        /// <summary>
        /// Returns 01/01/0001, the same value as DateTime.MinValue, when conversion throws.
        /// SaveChildDateDOB compares against that value to decide that a date is absent.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime Result = new DateTime(1, 1, 1);
            try
            {
                Result = Convert.ToDateTime(Val);
            }
            catch { }
            return Result;
        }

        /// <summary>
        /// The integer version of SetDoubleValue. Commas are removed, and any input Convert.ToInt32
        /// rejects, such as "12.5" or blank text, returns 0.
        /// </summary>
        private static int SetValue(Object Val)
        {
            int Result = 0;
            try
            {
                Result = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Result;
        }

        /// <summary>
        /// Only highlights the whole entry when the field loses focus. No value is checked or
        /// changed.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }

        /// <summary>
        /// Marking the spin event handled stops the editor from changing the value when it is spun,
        /// so the amount changes only when typed.
        /// </summary>
        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stops spinning in the same way for the relative allowance field.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
    }
}
