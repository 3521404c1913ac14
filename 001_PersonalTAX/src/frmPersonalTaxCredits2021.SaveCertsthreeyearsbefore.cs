/*
 * Handles part of a tax credits form: saving ten rows of self and spouse certificate numbers,
 * switching which detail panels are shown, and checking PPS numbers as the user leaves a field.
 * Saving works row by row; each row index from 1 to 10 is deleted and then saved again through
 * objCertsthreeyearsbeforeDBL, keyed by BriteRel's client, year ID, connection string and tax
 * year. The panel handlers share one layout pattern. They hide everything with PanelVisibleFalse,
 * stack the wanted panels from Top 18 with a 2-pixel gap, size pnl_Body to enclose the last one,
 * and pick a field to focus from the sender's text. Edits set the shared boolChange flag, and the
 * navigation handlers set boolHome and the buttons on objPTaxDetails.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Writes each of the ten rows in turn with the same steps. It resets the object, copies in
        /// the client and year IDs, takes the two trimmed text boxes for that row, deletes the
        /// stored row with that index, then saves the object under the same index. No row is
        /// skipped when its boxes are empty, so blank rows are stored with empty strings rather
        /// than left out.
        /// </summary>
        public void SaveCertsthreeyearsbefore()
        {
            // One object is reused for all ten rows. initialValue is called before each row is
            // filled, so whatever it sets up is redone per row instead of carrying over from the
            // previous one.
            clsPTaxCertsthreeyearsbefore objclsPTaxCertsthreeyearsbefore = new clsPTaxCertsthreeyearsbefore();
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_1.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_1.Text.Trim();
            // The delete comes before the save, and both use index 1, so the saved row replaces
            // the one already held for this client and year rather than adding a second copy.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_2.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_2.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_3.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_3.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_4.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_4.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_5.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_5.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_6.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_6.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_7.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_7.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_8.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_8.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_9.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_9.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_10.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_10.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Row 10 is the last index written. A row added to the form needs its own block with
            // the next index in both the delete and the save call.
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Any keystroke in the amount box marks the form as changed. Nothing here clears the flag.
        /// </summary>
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Shows the medical insurance and owner occupier panels together, one under the other. For
        /// example, if the medical panel is 200 high, it sits at Top 18 and the owner occupier
        /// panel lands at 18 + 200 + 2 = 220.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;
            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;
            // The body is sized from the lower panel's right and bottom edges, so it encloses both
            // panels only while the lower one is at least as wide as the upper one.
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;
            // The match is on the end of the sender's string form, so only a sender whose text
            // ends exactly with one of these captions moves focus. Any other sender leaves focus
            // where it was.
            if (sender.ToString().EndsWith("Medical Insurance"))
            {
                txt_mednameself1_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Owner Occupier Relief"))
            {
                txt_occupierreliefself_cy.Focus();
            }
            // Leaving the home view clears boolHome and enables the buttons on objPTaxDetails. The
            // handler below does the opposite and disables them.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Shows the single panel for the special relief cap at Top 18 and fits the body to it.
        /// Unlike the other panel handlers, it turns the buttons off and does not change boolHome.
        /// </summary>
        private void linkLabel16_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;
            pnl_Body.Width = pnl_SpecReliefCap.Width + pnl_SpecReliefCap.Left;
            pnl_Body.Height = pnl_SpecReliefCap.Top + pnl_SpecReliefCap.Height;
            objPTaxDetails.btnEnabledFalse();
        }
        /// <summary>
        /// Copies each amount's text across unchanged. No number is parsed or calculated, so
        /// whatever was typed, including an empty or non-numeric value, appears in the living city
        /// boxes.
        /// </summary>
        private void CalculateSpecRelief()
        {
            txt_livingCitySelf.Text = txt_amountDueCurrYearSelf.Text;
            txt_livingCitySpouse.Text = txt_amountDueCurrYearSpouse.Text;
        }
        /// <summary>
        /// Leaving either amount box copies both self and spouse values, not just the one that was
        /// left.
        /// </summary>
        private void txt_amountDueCurrYearSelf_Leave(object sender, System.EventArgs e)
        {
            CalculateSpecRelief();
        }
        private void txt_amountDueCurrYearSpouse_Leave(object sender, System.EventArgs e)
        {
            CalculateSpecRelief();
        }
        private void txt_hriOnlineClaimSelf_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void linklabelHomeRenv_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Stores the result of SetValue for linkLabel20's Tag in count before the layout
            // changes. It is taken from linkLabel20 whichever link raised the event.
            count = SetValue(linkLabel20.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_HomeIncentive.Visible = true;
            pnl_HomeIncentive.Top = 18;
            pnl_SeafarerAllowance.Visible = true;
            // Three panels are stacked with 2-pixel gaps: home incentive at Top 18, the seafarer
            // panel below it, and the rent panel below that. The body height is the rent panel's
            // Top plus its Height.
            pnl_SeafarerAllowance.Top = pnl_HomeIncentive.Top + pnl_HomeIncentive.Height + 2;
            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;
            pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            pnl_Body.Height = pnl_RentTaxCredit.Height + pnl_RentTaxCredit.Top;
            if (sender.ToString().EndsWith("Job Assist Allowance"))
            {
                txt_amtjobclaimself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Seafarer's Allowance"))
            {
                txt_seanodaysself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Rent Tax Credit"))
            {
                txt_rentpaid_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            // For tax year 2018 and later the rent panel is hidden only after layout and focus are
            // done. The body size set above still includes the hidden panel's space, and the rent
            // field may already have been given focus.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }
        /// <summary>
        /// On failure, focus is pushed back into the same box, so the user stays there until the
        /// value passes. A value that is empty or one character long also passes.
        /// </summary>
        private void txt_incapacitatedchildppsn1_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn1.Text.Trim())) txt_incapacitatedchildppsn1.Focus();
        }
        private void txt_incapacitatedchildppsn2_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn2.Text.Trim())) txt_incapacitatedchildppsn2.Focus();
        }
        private void txt_incapacitatedchildppsn3_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn3.Text.Trim())) txt_incapacitatedchildppsn3.Focus();
        }
        private void txt_incapacitatedchildppsn4_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn4.Text.Trim())) txt_incapacitatedchildppsn4.Focus();
        }
        private void txt_incapacitatedchildppsn5_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn5.Text.Trim())) txt_incapacitatedchildppsn5.Focus();
        }
        private void txt_incapacitatedchildppsn6_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn6.Text.Trim())) txt_incapacitatedchildppsn6.Focus();
        }
        private void txt_incapacitatedchildppsn7_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn7.Text.Trim())) txt_incapacitatedchildppsn7.Focus();
        }
        private void txt_incapacitatedchildppsn8_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn8.Text.Trim())) txt_incapacitatedchildppsn8.Focus();
        }
        private void txt_incapacitatedchildppsn9_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn9.Text.Trim())) txt_incapacitatedchildppsn9.Focus();
        }
        private void txt_incapacitatedchildppsn10_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn10.Text.Trim())) txt_incapacitatedchildppsn10.Focus();
        }
        /// <summary>
        /// Returns true when the trimmed value has at most one character, since it is treated as
        /// not entered. An 8- or 9-character value must pass the format check and then the value
        /// check in RelateFunctions; any other length is rejected. For example, "123" has length 3
        /// and gets the "8 or 9 characters" message. Each failure shows an information message
        /// before returning false. A null argument would throw at the first Trim.
        /// </summary>
        public bool ValidateChildPPSN(string strPPSN)
        {
            if (strPPSN.Trim().Length > 1)
            {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9)
                {
                    // The format check runs first, so a value with the wrong layout gets the
                    // format message and never reaches IsValidPPSN.
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format");
                        return false;
                    }
                    else if (!RelateFunctions.IsValidPPSN(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Invalid Child PPS No.");
                        return false;
                    }
                    return true;
                }
                else
                {
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            return true;
        }
        private void txt_landlordppsn_Leave(object sender, System.EventArgs e)
        {
            if (!ValidateLandlordPPSN(txt_landlordppsn.Text.Trim())) txt_landlordppsn.Focus();
        }
        /// <summary>
        /// Applies the same length, format and value rules as ValidateChildPPSN, with the landlord
        /// wording in its messages. A change to the rules has to be made in both methods.
        /// </summary>
        public bool ValidateLandlordPPSN(string strPPSN)
        {
            if (strPPSN.Trim().Length > 1)
            {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Landlord PPS No. is not in correct format");
                        return false;
                    }
                    else if (!RelateFunctions.IsValidPPSN(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Invalid Landlord PPS No.");
                        return false;
                    }
                    return true;
                }
                else
                {
                    RelateMessage.MsgInformation("Landlord PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Performs no check and only clears BriteRel.Validate and ValidateAll.
        /// ValidateFilmCertSpouse below does exactly the same.
        /// </summary>
        public void ValidateFilmCertSelf()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        public void ValidateFilmCertSpouse()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }
    }
}
