/*
 * Keeps the 2015 personal tax credits form in step with the user: it saves ten rows of EII 3A
 * certificate amounts, switches which group of panels is shown, and checks PPS numbers and
 * dependent fields as the user moves between them. Every save row and every panel switch follows
 * the same pattern. A save row resets one shared business object, fills it and then deletes and
 * rewrites its row index. A panel switch calls PanelVisibleFalse, stacks the chosen panels from
 * Top 18 with a 2 pixel gap, and then sizes pnl_Body to fit the bottom panel. The cross-field
 * checks report their result through the shared flags BriteRel.Validate and ValidateAll, and edit
 * handlers raise boolChange.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using Newtonsoft.Json;


namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2015 : frm_Master {

        /// <summary>
        /// Container that Dispose releases; it stays null unless something assigns it, which is why
        /// Dispose checks for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on an explicit dispose (disposing true), never
            // from a finalizer path; the base call runs in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "EII3Amount Save"
        /// <summary>
        /// Writes ten certificate rows, indexes 1 to 10, each pairing a self amount with a spouse
        /// amount taken from the matching numbered text boxes. One clsPTaxEII3ACert instance is
        /// reused for every row. Each row calls InitDatabaseField, sets ClientID and PTaxYearID
        /// again, and then assigns the trimmed texts. Blank boxes are not skipped: a row whose two
        /// boxes are empty is still deleted and saved with empty strings. The method does no
        /// validation and has no error handling, so a failing data-layer call stops the remaining
        /// rows.
        /// </summary>
        public void SaveEII3ACertamount() {
            PT_BusinessLayer.clsPTaxEII3ACert objEII3Cert = new PT_BusinessLayer.clsPTaxEII3ACert();

            // The ids are set before InitDatabaseField and again after it, so the saved object
            // carries the current client and year whatever InitDatabaseField does to those
            // properties.
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;
            objEII3Cert.InitDatabaseField();

            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;


            
            
            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself1.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse1.Text.Trim();

            // Row 1 for this client, year id and tax year is deleted before it is saved under the
            // same index. Reversing the two calls would remove the record that had just been
            // written.
            objEII3ACertDBL.DeletePTaxEii3ACert(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
          



            // The object is reset before row 2 is filled, so the row 2 save uses only what the
            // next lines assign plus whatever InitDatabaseField sets.
            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;
          



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself2.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse2.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 2, BriteRel.ConnectionString, BriteRel.TaxYear);




            // Row 3 repeats the same reset, fill, delete and save sequence, and so do rows 4 to 10
            // below. Only the text box numbers and the index passed to the data layer change.
            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself3.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse3.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 3, BriteRel.ConnectionString, BriteRel.TaxYear);


            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself4.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse4.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 4, BriteRel.ConnectionString, BriteRel.TaxYear);


            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself5.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse5.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 5, BriteRel.ConnectionString, BriteRel.TaxYear);


            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself6.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse6.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 6, BriteRel.ConnectionString, BriteRel.TaxYear);


            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself7.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse7.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 7, BriteRel.ConnectionString, BriteRel.TaxYear);


            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself8.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse8.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 8, BriteRel.ConnectionString, BriteRel.TaxYear);


            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;



            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself9.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse9.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 9, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEII3Cert.InitDatabaseField();
            objEII3Cert.ClientID = BriteRel.ClientID;
            objEII3Cert.PTaxYearID = BriteRel.PTaxYearID;

            objEII3Cert.EII3ACertAmountSelf = txt_Eii3ACertamountself10.Text.Trim();
            objEII3Cert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse10.Text.Trim();
            // Index 10 is the last row; a row beyond it would need its own text boxes and another
            // delete and save pair.
            objEII3ACertDBL.DeletePTaxEii3ACert(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objEII3Cert, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        #endregion

        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e) {

        }
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e) {

        }
        /// <summary>
        /// Any text change sets the shared boolChange flag, even when the edit puts back the
        /// previous value.
        /// </summary>
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e) {
            boolChange = true;
        }
        /// <summary>
        /// Shows the Medical Insurance and Owner Occupier Relief panels together. The second panel
        /// is placed 2 pixels below the first; for example, with the first at Top 18 and Height
        /// 200, the second sits at Top 220. pnl_Body is then resized to the bottom panel's right
        /// edge and bottom edge.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e) {
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;

            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;

            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            // The field to focus is picked by the text at the end of sender.ToString(). A sender
            // whose string ends with neither phrase still shows both panels but leaves focus where
            // it was.
            if (sender.ToString().EndsWith("Medical Insurance")) {
                 txt_mednameself1_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Owner Occupier Relief")) {
                txt_occupierreliefself_cy.Focus();
            }
            // Leaving the home view clears boolHome and enables the buttons on objPTaxDetails;
            // linkLabel16_LinkClicked disables them instead.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Shows only the specific relief cap panel at Top 18, sizes pnl_Body to it, and disables
        /// the buttons on objPTaxDetails.
        /// </summary>
        private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pnl_Link.Visible = false;

            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;

            pnl_Body.Width = pnl_SpecReliefCap.Width + pnl_SpecReliefCap.Left;
            pnl_Body.Height = pnl_SpecReliefCap.Top + pnl_SpecReliefCap.Height;
            objPTaxDetails.btnEnabledFalse();
        }
        /// <summary>
        /// Copies the current-year amounts into the living city boxes as raw text, with no parsing
        /// or arithmetic, so whatever was typed, including invalid text, is copied as it stands.
        /// </summary>
        private void CalculateSpecRelief() {
            txt_livingCitySelf.Text = txt_amountDueCurrYearSelf.Text;
            txt_livingCitySpouse.Text = txt_amountDueCurrYearSpouse.Text;
        }
        /// <summary>
        /// Runs the copy when focus leaves the self amount box; the spouse box's Leave handler
        /// below does the same, so both targets refresh whichever box was edited.
        /// </summary>
        private void txt_amountDueCurrYearSelf_Leave(object sender, EventArgs e) {
            CalculateSpecRelief();
        }
        private void txt_amountDueCurrYearSpouse_Leave(object sender, EventArgs e) {
            CalculateSpecRelief();
        }
        private void txt_hriOnlineClaimSelf_TextChanged(object sender, EventArgs e) {
            boolChange = true;
        }
        private void linklabelHomeRenv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // count is read from linkLabel19's Tag, whatever the sender of this event is.
            count = SetValue(linkLabel19.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            // Four panels are stacked here: home incentive, job assist, seafarer and rent tax
            // credit. Each one's Top is the previous panel's Top plus its Height plus 2.
            // pnl_Body's height ends at the bottom of the rent tax credit panel.
            pnl_HomeIncentive.Visible = true;
            pnl_HomeIncentive.Top = 18;

            pnl_JobAssistAllowance.Visible = true;
            pnl_JobAssistAllowance.Top = pnl_HomeIncentive.Top + pnl_HomeIncentive.Height + 2;

            pnl_SeafarerAllowance.Visible = true;
            pnl_SeafarerAllowance.Top = pnl_JobAssistAllowance.Top + pnl_JobAssistAllowance.Height + 2;

            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;

            pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            pnl_Body.Height = pnl_RentTaxCredit.Height + pnl_RentTaxCredit.Top;

            // As in btnSpecRelief_Click, the sender's string suffix chooses the focused field. Any
            // other sender, including one for the home incentive section itself, leaves focus
            // unchanged.
            if (sender.ToString().EndsWith("Job Assist Allowance")) {
                txt_amtjobclaimself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Seafarer's Allowance")) {
                txt_seanodaysself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Rent Tax Credit")) {
                 txt_rentpaid_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        #region PPSN Validation Started

        /// <summary>
        /// When the PPS number fails, focus is put back on the box, so the user stays in it until
        /// the value passes or is cut to one character or none. Every validation failure has
        /// already shown its own message.
        /// </summary>
        private void txt_incapacitatedchildppsn1_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn1.Text.Trim())) {
                txt_incapacitatedchildppsn1.Focus();
            }
        }
        private void txt_incapacitatedchildppsn2_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn2.Text.Trim())) {
                txt_incapacitatedchildppsn2.Focus();
            }
        }
        private void txt_incapacitatedchildppsn3_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn3.Text.Trim())) {
                txt_incapacitatedchildppsn3.Focus();
            }
        }
        private void txt_incapacitatedchildppsn4_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn4.Text.Trim())) {
                txt_incapacitatedchildppsn4.Focus();
            }
        }
        private void txt_incapacitatedchildppsn5_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn5.Text.Trim())) {
                txt_incapacitatedchildppsn5.Focus();
            }
        }
        private void txt_incapacitatedchildppsn6_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn6.Text.Trim())) {
                txt_incapacitatedchildppsn6.Focus();
            }
        }
        private void txt_incapacitatedchildppsn7_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn7.Text.Trim())) {
                txt_incapacitatedchildppsn7.Focus();
            }
        }
        private void txt_incapacitatedchildppsn8_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn8.Text.Trim())) {
                txt_incapacitatedchildppsn8.Focus();
            }
        }
        private void txt_incapacitatedchildppsn9_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn9.Text.Trim())) {
                txt_incapacitatedchildppsn9.Focus();
            }
        }
        private void txt_incapacitatedchildppsn10_Leave(object sender, EventArgs e) {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn10.Text.Trim())) {
                txt_incapacitatedchildppsn10.Focus();
            }
        }

        /// <summary>
        /// Returns true without any check when the trimmed value has 0 or 1 characters, so a blank
        /// box passes. A length of 8 or 9 goes on to the format check and then to IsValidPPSN. Any
        /// other length fails with a length message; for example, a 7-character value gives "must
        /// be 8 or 9 characters long". Exactly one message is shown for each failing call. strPPSN
        /// must not be null, because Trim is called on it directly.
        /// </summary>
        public bool ValidateChildPPSN(string strPPSN) {
            if (strPPSN.Trim().Length > 1) {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9) {
                    // The format is checked before IsValidPPSN, so malformed input gets the format
                    // message and never reaches the second check.
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim())) {
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format");
                        
                        return false;
                    }
                    else if (!RelateFunctions.IsValidPPSN(strPPSN.Trim())) {
                        RelateMessage.MsgInformation("Invalid Child PPS No.");
                        
                        return false;
                    }
                    else {
                        return true;
                    }
                }
                else {
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long");

                    return false;
                }
            }
            return true;
        }

        private void txt_landlordppsn_Leave(object sender, EventArgs e) {
            if (!ValidateLandlordPPSN(txt_landlordppsn.Text.Trim())) {
                txt_landlordppsn.Focus();
            }
        }
        /// <summary>
        /// Uses the same length, format and validity rules as ValidateChildPPSN, with landlord
        /// wording in the messages; a value of 1 character or fewer is accepted as not entered.
        /// </summary>
        public bool ValidateLandlordPPSN(string strPPSN) {
            if (strPPSN.Trim().Length > 1) {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9) {
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim())) {
                        RelateMessage.MsgInformation("Landlord PPS No. is not in correct format");
                        return false;
                    }
                    else if (!RelateFunctions.IsValidPPSN(strPPSN.Trim())) {
                        RelateMessage.MsgInformation("Invalid Landlord PPS No.");
                        return false;
                    }
                    else {
                        return true;
                    }
                }
                else {
                    RelateMessage.MsgInformation("Landlord PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            return true;
        }
        #endregion

        // Start : Validate Blind Person's Tax Credit
        public void ValidateBlindPersonCreditSelf() {
            // Fails when the guide dog credit is ticked but the blind person's credit is not. On
            // failure it sets BriteRel.Validate and ValidateAll, shows the six personal credit
            // panels stacked from Top 18 with 2 pixel gaps, focuses the blind credit checkbox and
            // returns early. Callers learn the result only from these flags.
            BriteRel.Validate = false;
            if (chk_dogallowself.Checked && !chk_blindallowself.Checked) {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Blind Persons Tax Credit required (Self).");

                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_PersonalTaxCredit.Visible = true;
                pnl_PersonalTaxCredit.Top = 18;

                pnl_AgeTaxCredit.Visible = true;
                pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;

                pnl_WidowedTaxCredit.Visible = true;
                pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;

                pnl_HomeCarers.Visible = true;
                pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2;

                pnl_PAYETaxCredit.Visible = true;
                pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;

                pnl_BlindGuideDogTaxCredit.Visible = true;
                pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;

                pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
                pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;

                chk_blindallowself.Focus();
                return;

            }
            // The passing path clears both flags. A caller that runs several checks in sequence
            // has to read the flags after each one, because a later check that passes resets a
            // failure recorded by an earlier one.
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        /// <summary>
        /// Applies the same guide dog and blind credit rule to the spouse checkboxes, shows the
        /// same panel stack, and focuses the spouse checkbox on failure.
        /// </summary>
        public void ValidateBlindPersonCreditSpouse() {
            BriteRel.Validate = false;
            if (chk_dogallowspouse.Checked && !chk_blindallowspouse.Checked) {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Blind Persons Tax Credit required(Spouse).");

                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_PersonalTaxCredit.Visible = true;
                pnl_PersonalTaxCredit.Top = 18;

                pnl_AgeTaxCredit.Visible = true;
                pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;

                pnl_WidowedTaxCredit.Visible = true;
                pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;

                pnl_HomeCarers.Visible = true;
                pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2;

                pnl_PAYETaxCredit.Visible = true;
                pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;

                pnl_BlindGuideDogTaxCredit.Visible = true;
                pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;

                pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
                pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;

                chk_blindallowspouse.Focus();
                return;

            }
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        // End : Validate Blind Person's Tax Credit



        //Start : Validate Film Relief Cert
        public void ValidateFilmCertSelf() {
            BriteRel.Validate = false;
            // Adds up all ten self film certificate amounts through SetDoubleValue. For example,
            // certificates of 500 and 250 with the other boxes empty give a dblA of 750, provided
            // SetDoubleValue returns 0 for empty text.
            double dblA = SetDoubleValue(txt_FilmCertamountself1.Text) + SetDoubleValue(txt_FilmCertamountself2.Text) + SetDoubleValue(txt_FilmCertamountself3.Text) +
                          SetDoubleValue(txt_FilmCertamountself4.Text) + SetDoubleValue(txt_FilmCertamountself5.Text) + SetDoubleValue(txt_FilmCertamountself6.Text) +
                          SetDoubleValue(txt_FilmCertamountself7.Text) + SetDoubleValue(txt_FilmCertamountself8.Text) + SetDoubleValue(txt_FilmCertamountself9.Text) +
                          SetDoubleValue(txt_FilmCertamountself10.Text);

            // Fails only when the certificates add up to more than zero and the current-year film
            // amount is zero or negative. If every certificate amounts to 0, the check passes
            // whatever the claimed amount is.
            if (SetDoubleValue(txt_amtfilmself_cy.Text) <= 0 && dblA > 0) {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Film Relief - amount is required for(Self).");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                // Shows the film relief, tuition fees and incapacitated child panels stacked from
                // Top 18 so that the film amount box is on screen when it receives focus.
                pnl_FilmRelief.Visible = true;
                pnl_FilmRelief.Top = 18;

                pnl_TutionFees.Visible = true;
                pnl_TutionFees.Top = pnl_FilmRelief.Top + pnl_FilmRelief.Height + 2;

                pnl_IncapacitatedChildTaxCredit.Visible = true;
                pnl_IncapacitatedChildTaxCredit.Top = pnl_TutionFees.Top + pnl_TutionFees.Height + 2;

                pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Width + pnl_IncapacitatedChildTaxCredit.Left;
                pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                
                txt_amtfilmself_cy.Focus();
                return;

            }
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        public void ValidateFilmCertSpouse() {

            BriteRel.Validate = false;
            // Runs the same sum and the same rule as ValidateFilmCertSelf, using the spouse
            // certificate boxes and txt_amtfilmspouse_cy.
            double dblA = SetDoubleValue(txt_FilmCertamountspouse1.Text) + SetDoubleValue(txt_FilmCertamountspouse2.Text) + SetDoubleValue(txt_FilmCertamountspouse3.Text) +
                          SetDoubleValue(txt_FilmCertamountspouse4.Text) + SetDoubleValue(txt_FilmCertamountspouse5.Text) + SetDoubleValue(txt_FilmCertamountspouse6.Text) +
                          SetDoubleValue(txt_FilmCertamountspouse7.Text) + SetDoubleValue(txt_FilmCertamountspouse8.Text) + SetDoubleValue(txt_FilmCertamountspouse9.Text) +
                          SetDoubleValue(txt_FilmCertamountspouse10.Text);

            if (SetDoubleValue(txt_amtfilmspouse_cy.Text) <= 0 && dblA > 0) {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Film Relief - amount is required for(Spouse).");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                
                pnl_FilmRelief.Visible = true;
                pnl_FilmRelief.Top = 18;

                pnl_TutionFees.Visible = true;
                pnl_TutionFees.Top = pnl_FilmRelief.Top + pnl_FilmRelief.Height + 2;

                pnl_IncapacitatedChildTaxCredit.Visible = true;
                pnl_IncapacitatedChildTaxCredit.Top = pnl_TutionFees.Top + pnl_TutionFees.Height + 2;

                pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Width + pnl_IncapacitatedChildTaxCredit.Left;
                pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;

                txt_amtfilmspouse_cy.Focus();
                return;
            }
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        //End : Validate Film Relief Cert
        
        private void txt_hriOnlineClaimSelf_KeyPress(object sender, KeyPressEventArgs e) {
            // Only a typed minus keystroke is suppressed; this handler does not check text that
            // arrives without a KeyPress, such as pasted text.
            if (e.KeyChar.ToString() == "-") {
                e.Handled = true;
            }
        }
        private void chk_earnedincomecreditself_CheckedChanged(object sender, EventArgs e) {
            boolChange = true;
        }

        // Start : Nature of Relationship made mandatory
        private void txt_natureofrelationship_Leave(object sender, EventArgs e) {
            // Warns, but neither refocuses nor blocks, when the relationship box is blank while
            // any child detail has been entered. The date counts as entered when
            // SetDateTimeValue's result differs from Convert.ToDateTime of a null string, which is
            // DateTime.MinValue.
            if (txt_natureofrelationship.Text.Trim().Length == 0) {
                if ((txt_childfirstname.Text.Trim().Length > 0) ||
                    (txt_childsurname.Text.Trim().Length > 0) ||
                    (SetDateTimeValue(dt_childdob.DateTime) != Convert.ToDateTime((string)null)) ||
                    (txt_childppsn.Text.Trim().Length > 0)) {
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                }
            }
        }
        // End : Nature of Relationship made mandatory



        private void chk_medischildself1_cy_CheckedChanged(object sender, EventArgs e) {
            // Ticking or unticking the checkbox sets boolChange, whatever its new state.
            boolChange = true;
        }
        private void panelControl2_VisibleChanged(object sender, EventArgs e) {
            // The sender is cast straight to PanelControl, so this handler must be attached only
            // to PanelControl instances; on any other control the cast throws.
            CheckTheme((PanelControl)sender);
        }

    }
}
