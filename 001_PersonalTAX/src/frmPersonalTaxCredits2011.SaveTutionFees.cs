/*
 * Copies this tax credits form's editor values into business objects and saves them through the
 * data layer, using the client, tax year and connection string held on BriteRel. SaveTutionFees
 * builds ten tuition fee records from ten numbered rows of controls, reusing one object and saving
 * each row with its row number. SetDataSelf fills the shared objPersonalTaxCredits from the
 * self-side controls and forces spouse fields to zero or "No". SaveDataSelf and SaveData then
 * stamp ClientID and PTaxYearID and save; SaveData does so only when boolChange is set and its
 * validations pass. Leave handlers keep paired rent fields from both holding amounts, and the Set
 * helpers turn text into numbers without throwing.
 */
using System;
using DevExpress.XtraEditors;
using PT_BusinessLayer;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        /// <summary>
        /// Saves all ten tuition rows on every call, including rows whose name and amount are
        /// blank. There is no check that skips an empty row.
        /// </summary>
        public void SaveTutionFees()
        {
            // One object serves all ten rows. After InitDatabaseField, each row assigns name,
            // amount, part-time flag, ClientID and PTaxYearID again, so none of those fields keeps
            // an earlier row's value.
            clsPTaxTutionFees objTutionFees = new clsPTaxTutionFees();
            objTutionFees.InitDatabaseField();

            // The student name is stored as trimmed text. An untouched row gives an empty string
            // rather than null.
            objTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            // SetDoubleValue strips thousands commas before parsing, so "1,250.50" becomes 1250.5.
            // Blank or non-numeric text becomes 0 instead of throwing.
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // The part-time checkbox is stored as the literal strings "Yes" or "No", not as a
            // boolean.
            if (chk_parttimecourse1.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // The first argument is the row number, 1 to 10, matching the numeric suffix of the
            // controls read for that row. The same number is used for every save of that row.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);


            // Row 2 repeats the row 1 steps with the controls ending in 2, reset first so row 1's
            // data is not reused.
            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Saved under row number 2. Rows 3 to 10 below follow the same reset, fill and save
            // order with their own suffix.
            objTutionFeesDBL.SaveTutionFeesRecords(2, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);


            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Row 3 is saved with index 3. A mismatch between the index and the control suffix
            // would file one row's data under another row.
            objTutionFeesDBL.SaveTutionFeesRecords(3, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);



            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(4, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);


            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(5, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);


            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(6, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);


            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(7, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);


            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Row 8 uses the same part-time "Yes"/"No" mapping as every other row.
            objTutionFeesDBL.SaveTutionFeesRecords(8, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(9, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            if (chk_parttimecourse10.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // The last of the fixed ten rows. Adding an eleventh row would need new controls and
            // another block like this one.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

        }

        /// <summary>
        /// Fills objPersonalTaxCredits from the self-side controls only and saves nothing itself.
        /// Amounts go through SetDoubleValue, so blank boxes become 0. Text fields are stored
        /// trimmed.
        /// </summary>
        public void SetDataSelf()
        {
            objPersonalTaxCredits.amtpersonaltaxcredit = SetDoubleValue(txt_amount.Text.Trim());
            objPersonalTaxCredits.amtagetaxcredit = SetDoubleValue(txt_amtagetaxcredit.Text.Trim());
            objPersonalTaxCredits.amtbesself = SetDoubleValue(txt_amtbesself.Text.Trim());
            objPersonalTaxCredits.amtfilmself = SetDoubleValue(txt_amtfilmself_cy.Text.Trim());
            // Spouse amounts are written as 0 rather than left alone. After this method runs, any
            // spouse figures already on the shared object are overwritten.
            objPersonalTaxCredits.amtbesspouse = 0;
            objPersonalTaxCredits.amtfilmspouse = 0;
            objPersonalTaxCredits.amthealthself = SetDoubleValue(txt_amthealthself_cy.Text.Trim());
            objPersonalTaxCredits.amthealthspouse = 0;
            objPersonalTaxCredits.amtjobclaimself = SetDoubleValue(txt_amtjobclaimself_cy.Text.Trim());
            objPersonalTaxCredits.amtjobclaimspouse = 0;
            objPersonalTaxCredits.amtmedexpenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.Trim());
            objPersonalTaxCredits.amtmedinsuranceself = SetDoubleValue(txt_amtmedinsuranceself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedinsurancespouse = 0;
            objPersonalTaxCredits.amtrepaymentclaimedself = SetDoubleValue(txt_amtrepaymentclaimedself_cy.Text.Trim());
            objPersonalTaxCredits.amtrepaymentclaimedspouse = 0;
            objPersonalTaxCredits.amtshareself = SetDoubleValue(txt_amtshareself_cy.Text.Trim());
            objPersonalTaxCredits.amtsharespouse = 0;
            objPersonalTaxCredits.amtspouseincome = SetDoubleValue(txt_amtspouseincome_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodies = SetDoubleValue(txt_approvedbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedbodiesspouse = 0;
            objPersonalTaxCredits.approvedsportbodies = SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim());
            objPersonalTaxCredits.approvedsportbodiesspouse = 0;
            objPersonalTaxCredits.claim = SetDoubleValue(txt_claim.Text.Trim());
            objPersonalTaxCredits.compensation = SetDoubleValue(txt_compensation_cy.Text.Trim());
            // These four expense properties read the O-suffixed controls. The same four controls
            // are read again near the end of the method for insdeductionO, publicdeductionO,
            // compensationO and totaldeductionsO, so each control feeds two properties.
            objPersonalTaxCredits.diagnosticexpenses = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.drugsexpenses = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.incapchildallowamt = SetDoubleValue(txt_incapchildallowamt_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallow = SetDoubleValue(txt_incappersonallow_cy.Text.Trim());
            objPersonalTaxCredits.incappersonallowspouse = 0;
            objPersonalTaxCredits.insdeduction = SetDoubleValue(txt_insdeduction_cy.Text.Trim());
            // Landlord name, PPSN and addresses are kept as trimmed strings with no parsing or
            // format check.
            objPersonalTaxCredits.landlord = txt_landlord.Text.Trim();
            objPersonalTaxCredits.landlordppsn = txt_landlordppsn.Text.Trim();
            objPersonalTaxCredits.lordaddress1 = txt_lordaddress1.Text.Trim();
            objPersonalTaxCredits.lordaddress2 = txt_lordaddress2.Text.Trim();
            // Counts such as the number of relatives or incapacitated children are parsed as
            // doubles, so a value like "2.5" is kept as entered.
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
            objPersonalTaxCredits.sctagsystemself = SetDoubleValue(txt_sctagsystemself.Text.Trim());
            objPersonalTaxCredits.sctagsystemspouse = 0;
            objPersonalTaxCredits.seaclaimself = SetDoubleValue(txt_seaclaimself_cy.Text.Trim());
            objPersonalTaxCredits.seaclaimspouse = 0;
            objPersonalTaxCredits.seanodaysself = SetDoubleValue(txt_seanodaysself_cy.Text.Trim());
            objPersonalTaxCredits.seanodaysspouse = 0;
            objPersonalTaxCredits.seasalaryself = SetDoubleValue(txt_seasalaryself_cy.Text.Trim());
            objPersonalTaxCredits.seasalaryspouse = 0;
            objPersonalTaxCredits.seedcapitalself = SetDoubleValue(txt_seedcapitalself.Text.Trim());
            objPersonalTaxCredits.totalexpenses = SetDoubleValue(txt_totalexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductions = SetDoubleValue(txt_totaldeductions_cy.Text.Trim());
            // The nursing home memo text is copied as a trimmed string.
            objPersonalTaxCredits.nursinghome1 = medit_nursinghome1_cy.Text.Trim();

            // Each self checkbox maps to "Yes" or "No". Its spouse counterpart is fixed to "No"
            // whatever the form shows.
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

            // The lookback, yomrelief and claimfamilytaxcredit flags have no spouse counterpart
            // set here.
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

            // Only the spouse trade union flag is assigned here, always as "No". The self flag is
            // left as it already was on the object.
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
            objPersonalTaxCredits.filmcertamountself = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPersonalTaxCredits.filmcertamountspouse = 0;
            // The service certificate amount is stored as raw trimmed text, not parsed, and the
            // spouse value is set to an empty string.
            objPersonalTaxCredits.servicecertamountself = txt_ServiceCertamountSelf1.Text.Trim();
            objPersonalTaxCredits.servicecertamountspouse = "";
            objPersonalTaxCredits.amtwidowedparentcredit = SetDoubleValue(txt_Widowedamount.Text.Trim());
            objPersonalTaxCredits.approvedcharities = SetDoubleValue(txt_approvedcharities_cy.Text.Trim());
            objPersonalTaxCredits.approvedcharitiesspouse = 0;
            objPersonalTaxCredits.amtmedagetaxself = SetDoubleValue(txt_amtmedagetaxself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedagetaxspouse = 0;
            objPersonalTaxCredits.amtmedcontribself = SetDoubleValue(txt_amtmedcontribself_cy.Text.Trim());
            objPersonalTaxCredits.amtmedcontribspouse = 0;
            objPersonalTaxCredits.amtnursingexpenses = SetDoubleValue(txt_amtnursingexpenses_cy.Text.Trim());
            objPersonalTaxCredits.totaldeductionsO = SetDoubleValue(txt_totaldeductionsO_cy.Text.Trim());
            objPersonalTaxCredits.compensationO = SetDoubleValue(txt_compensationO_cy.Text.Trim());
            objPersonalTaxCredits.insdeductionO = SetDoubleValue(txt_insdeductionO_cy.Text.Trim());
            objPersonalTaxCredits.publicdeductionO = SetDoubleValue(txt_publicdeductionO_cy.Text.Trim());
            // This is the last field set. The object is now ready for SaveDataSelf to add ClientID
            // and PTaxYearID.
            objPersonalTaxCredits.eiiamtself = SetDoubleValue(txt_eiiamtself_cy.Text.Trim());


        }


        /// <summary>
        /// SetDataSelf must run first, because ClientID and PTaxYearID are stamped afterwards and
        /// then the whole object is saved. Unlike SaveData, this path ignores boolChange, runs no
        /// validation and leaves the flag unchanged.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
            objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Does nothing unless boolChange is true. When a validation sets ValidateAll, the method
        /// returns before saving and boolChange stays true, so a later call tries again.
        /// </summary>
        public void SaveData()
        {

            if (boolChange == true)
            {

                // SetData fills objPersonalTaxCredits before the validations run. The validations
                // therefore see the current form values, not values from a previous save.
                SetData();


                // Each validation call is followed at once by a ValidateAll check. The first
                // validation that sets the flag stops the remaining validations and the save.
                ValidateLookBack();
                if (ValidateAll) { return; }

                ValidateNumInCapChild();
                if (ValidateAll) { return; }

                ValidateIncapChildAmount();
                if (ValidateAll) { return; }

                // Client and tax year are stamped just before the save, after SetData, so SetData
                // cannot overwrite them.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The flag is cleared only after the save call returns. If the save throws,
                // boolChange stays true.
                boolChange = false;

            }
        }

        /// <summary>
        /// Marks the form as changed so the next SaveData call persists it instead of returning
        /// early.
        /// </summary>
        private void txt_approvedbodies_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Under-55 and over-55 rent are mutually exclusive. Leaving the under-55 box while both
        /// are positive zeroes the under-55 box. BriteRel.Validate is reset to false on each leave
        /// and set true only when the entry is rejected.
        /// </summary>
        private void txt_rentpaid_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;

            // The editor that raised the event is taken from sender. SelectAll highlights its text
            // so the user can overtype it when they return.
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();

            // For example, with 1200 under 55 and 800 over 55, leaving this box sets it to "0" and
            // keeps 800. A blank or zero partner field passes, because SetDoubleValue turns it
            // into 0.
            if ((SetDoubleValue(txt_rentpaid_cy.Text.ToString()) > 0) && (SetDoubleValue(txt_rentpaids55_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Age under 55 years’ and ‘Age over 55 years’ cannot be filled up at the same time");
                txt_rentpaid_cy.Text = "0";
                // Focus goes back to the cleared box so the user can re-enter or leave it at zero.
                txt_rentpaid_cy.Focus();
                return;
            }
        }

        /// <summary>
        /// The spouse version of the rent check: it compares the spouse under-55 and over-55 boxes
        /// and clears the spouse under-55 box when both are positive.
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
        /// This mirrors the under-55 check, but the over-55 box being left is the one reset to "0".
        /// Whichever box was filled last is the one cleared.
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
        /// The spouse over-55 handler clears the spouse over-55 box when the spouse under-55 box
        /// also holds a positive amount.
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
        /// Recomputes two totals on the form from the current box values. Nothing is saved here;
        /// the totals are written back into the editors through EditValue.
        /// </summary>
        private void btn_DeductionCalculate_Click(object sender, EventArgs e)
        {
            Double AMT_DS = 0;
            Double AMT_DiagServ = 0;
            Double AMT_Hearing = 0;
            Double AMT_Nursing = 0;
            Double AMT_OTC = 0;
            Double AMT_DS_2 = 0;
            Double AMT_DiagServ_2 = 0;
            Double AMT_Hearing_2 = 0;
            Double AMT_Nursing_2 = 0;
            Double AMT_OTC_2 = 0;
            Double Amount_PDD = 0;
            Double Amount_SHC = 0;
            Double Amount_SHC_2 = 0;
            Double Amount_SHC_3 = 0;
            Double Amount_SHC_4 = 0;

            // TrimEnd removes trailing dots before parsing, so "150." is read as 150.
            AMT_DS = SetDoubleValue(txt_totalexpenses_cy.Text.TrimEnd('.').ToString());
            AMT_DiagServ = SetDoubleValue(txt_publicdeductionO_cy.Text.TrimEnd('.').ToString());
            AMT_Hearing = SetDoubleValue(txt_insdeductionO_cy.Text.TrimEnd('.').ToString());
            AMT_Nursing = SetDoubleValue(txt_compensationO_cy.Text.TrimEnd('.').ToString());
            AMT_OTC = SetDoubleValue(txt_totaldeductionsO_cy.Text.TrimEnd('.').ToString());
            // The _2 amounts, like Amount_SHC_4, stay 0 and add nothing to the sum below.
            AMT_DS_2 = 0;
            AMT_DiagServ_2 = 0;
            AMT_Hearing_2 = 0;
            AMT_Nursing_2 = 0;
            AMT_OTC_2 = 0;
            Amount_SHC_2 = SetDoubleValue(txt_nursinghomeexpenses_cy.Text.TrimEnd('.').ToString());
            // Medical expenses are total expenses plus the four O-suffixed boxes plus nursing home
            // expenses. For example, 100+20+30+40+10+500 gives 700.
            txt_amtmedexpenses_cy.EditValue = AMT_DS + AMT_DiagServ + AMT_Hearing + AMT_Nursing + AMT_OTC + AMT_DS_2 + AMT_DiagServ_2 + AMT_Hearing_2 + AMT_Nursing_2 + AMT_OTC_2 + Amount_SHC_2 + Amount_SHC_4;
            Amount_PDD = SetDoubleValue(txt_publicdeduction_cy.Text.TrimEnd('.').ToString());
            Amount_SHC = SetDoubleValue(txt_insdeduction_cy.Text.TrimEnd('.').ToString());
            Amount_SHC_3 = SetDoubleValue(txt_compensation_cy.Text.TrimEnd('.').ToString());
            // Total deductions are the public, insurance and compensation boxes. For example,
            // 300+150+50 gives 500.
            txt_totaldeductions_cy.EditValue = Amount_PDD + Amount_SHC + Amount_SHC_3;
            Double AMT_MedExp = SetDoubleValue(txt_totaldeductions_cy.Text.TrimEnd('.').ToString());
            Double Amount_MED_Expenses = SetDoubleValue(txt_amtmedexpenses_cy.Text.TrimEnd('.').ToString());
        }

        /// <summary>
        /// Only values above 365 are rejected. For example, 366 shows the message and returns focus
        /// with the value still in place, while 365 passes.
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
        /// Converts any value to text, removes commas and parses it as a double. Any exception from
        /// an empty, non-numeric or overflowing string is swallowed and gives 0. A null value
        /// becomes an empty string and so also gives 0.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double Rval = 0.0;
            try
            {
                Rval = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return Rval;
        }

        /// <summary>
        /// Returns the parsed date, or DateTime(1,1,1) when conversion throws. Callers can test for
        /// that value to detect a missing date.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime Rval = new DateTime(1, 1, 1);
            try
            {
                Rval = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return Rval;
        }

        /// <summary>
        /// Like SetDoubleValue but for int. "1,200" gives 1200, while "12.5", a value outside int
        /// range, or blank text all throw inside and give 0.
        /// </summary>
        private static int SetValue(object Val)
        {
            int Rval = 0;
            try
            {
                Rval = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return Rval;
        }

        /// <summary>
        /// Selects the whole text of the box being left, so the next entry replaces it instead of
        /// adding to it.
        /// </summary>
        private void txt_amount_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }

        /// <summary>
        /// Marking the spin event handled stops the editor from changing its value through its spin
        /// buttons or the mouse wheel, so the value changes only by typing.
        /// </summary>
        private void txt_claim_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The same spin suppression applies to the relative allowance box.
        /// </summary>
        private void txt_relativeallow_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }



    }
}
