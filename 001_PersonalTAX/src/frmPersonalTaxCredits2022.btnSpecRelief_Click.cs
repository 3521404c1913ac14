/*
 * Part of the personal tax credits form that shows the relief panels, tracks edits, validates PPS
 * numbers and saves certificate numbers. The link and button handlers call PanelVisibleFalse, then
 * show a group of panels stacked from the top of pnl_Body, size pnl_Body to fit them and focus a
 * field chosen from the clicked control's text. Change handlers set the shared boolChange flag,
 * and Leave handlers either copy amounts or validate a PPS number and send focus back on failure.
 * SaveCertsthreeyearsbefore writes ten certificate rows for the client and tax year held in
 * BriteRel, deleting each row number before saving it again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        #region Medical Insurance

        /// <summary>
        /// Shows the Medical Insurance and Owner Occupier Relief panels together, whichever of the
        /// two captions was clicked, so both entry points lead to the same two-panel view and
        /// differ only in which field gets focus.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            // Hides every panel first so that only the two panels shown below stay visible, and
            // hides the link menu panel as well.
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            pnl_MedicalInsurance.Visible = true;
            // The first panel sits 18 pixels from the top and the second sits 2 pixels below it;
            // for example, a medical panel 300 high puts the owner-occupier panel at 18 + 300 + 2
            // = 320.
            pnl_MedicalInsurance.Top = 18;
            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;

            // pnl_Body is sized to the right edge and bottom of the lower panel; with the owner
            // panel at Top 320 and Height 150, the body becomes 470 high.
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            // The check matches the end of the sender's string form, so these literals must stay
            // in step with the caption of the control wired to this handler; any other sender
            // leaves focus where it was.
            if (sender.ToString().EndsWith("Medical Insurance"))
            {
                txt_mednameself1_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Owner Occupier Relief"))
            {
                txt_occupierreliefself_cy.Focus();
            }

            // Marks the form as no longer on its home view and calls btnEnabledTrue, which the
            // Spec Relief Cap link below replaces with btnEnabledFalse.
            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }
        #endregion

        #region Change Events

        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any edit to the amount sets boolChange; the flag is only ever set to true here and is
        /// not cleared in this code.
        /// </summary>
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            return;
        }
        #endregion
        #region Spec Relief Cap

        /// <summary>
        /// Shows only the Spec Relief Cap panel at the top of the body and sizes pnl_Body to its
        /// right edge and bottom; unlike the other panel handlers it leaves boolHome alone and
        /// calls btnEnabledFalse.
        /// </summary>
        private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;

            pnl_Body.Width = pnl_SpecReliefCap.Width + pnl_SpecReliefCap.Left;
            pnl_Body.Height = pnl_SpecReliefCap.Top + pnl_SpecReliefCap.Height;
            this.objPTaxDetails.btnEnabledFalse();
        }

        /// <summary>
        /// Copies the amount due text verbatim into the living city fields for self and spouse,
        /// with no parsing or arithmetic, so "1500" becomes "1500" and an empty box gives an empty
        /// target.
        /// </summary>
        private void CalculateSpecRelief()
        {
            this.txt_livingCitySelf.Text = this.txt_amountDueCurrYearSelf.Text;

            this.txt_livingCitySpouse.Text = this.txt_amountDueCurrYearSpouse.Text;

            return;
        }

        /// <summary>
        /// Both amount boxes call the same routine, so leaving either one refreshes both the self
        /// and the spouse targets at once.
        /// </summary>
        private void txt_amountDueCurrYearSelf_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        private void txt_amountDueCurrYearSpouse_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }
        #endregion
        #region Change Events

        /// <summary>
        /// Sets boolChange on each text change, in the same way as the amount due handler above.
        /// </summary>
        private void txt_hriOnlineClaimSelf_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            return;
        }

        /// <summary>
        /// Shows the Home Incentive, Seafarer Allowance and Rent Tax Credit panels stacked 2 pixels
        /// apart, and sets count from linkLabel20's Tag whichever link raised the event.
        /// </summary>
        private void linklabelHomeRenv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.count = SetValue(linkLabel20.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            this.pnl_HomeIncentive.Visible = true;
            this.pnl_HomeIncentive.Top = 18;
            this.pnl_SeafarerAllowance.Visible = true;
            this.pnl_SeafarerAllowance.Top = this.pnl_HomeIncentive.Top + this.pnl_HomeIncentive.Height + 2;
            this.pnl_RentTaxCredit.Visible = true;
            this.pnl_RentTaxCredit.Top = this.pnl_SeafarerAllowance.Top + this.pnl_SeafarerAllowance.Height + 2;

            // The body is sized before the tax year check below, so it reaches the bottom of the
            // rent panel whether or not that panel stays visible.
            this.pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            this.pnl_Body.Height = pnl_RentTaxCredit.Height + pnl_RentTaxCredit.Top;


            // Focus is chosen from the end of the sender's string form, as in btnSpecRelief_Click;
            // a sender whose text ends in none of the three captions leaves focus unchanged.
            if (sender.ToString().EndsWith("Job Assist Allowance"))
            {
                this.txt_amtjobclaimself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Seafarer's Allowance"))
            {
                this.txt_seanodaysself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Rent Tax Credit"))
            {
                this.txt_rentpaid_cy.Focus();
            }

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            // For tax years 2018 onward the Rent Tax Credit panel is hidden again after being laid
            // out; for example, 2022 hides it and 2017 keeps it shown.
            if (BriteRel.TaxYear >= 2018)
            {
                this.pnl_RentTaxCredit.Visible = false;
            }
            return;
        }
        #endregion
        /// <summary>
        /// Writes ten certificate rows numbered 1 to 10 for BriteRel.ClientID and
        /// BriteRel.PTaxYearID, each row taking the trimmed self and spouse certificate numbers
        /// from the text boxes with the same suffix.
        /// </summary>
        public void SaveCertsthreeyearsbefore()
        {
            // One object is reused for all ten rows, so initialValue is called before each row so
            // that no value from the previous row carries over.
            PT_BusinessLayer.clsPTaxCertsthreeyearsbefore objsPTaxCertsthreeyearsbefore = new PT_BusinessLayer.clsPTaxCertsthreeyearsbefore();
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_1.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_1.Text.Trim();


            // Deleting the row number before saving it makes each call a replace rather than an
            // insert, so saving twice does not duplicate rows; blank boxes are not skipped and are
            // saved as empty strings.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Row 2 follows the same reset, fill, delete and save steps as row 1, and rows 3 to 10
            // repeat it with their own row numbers and text boxes.
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_2.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_2.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_3.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_3.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_4.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_4.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_5.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_5.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_6.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_6.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_7.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_7.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_8.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_8.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_9.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_9.Text.Trim();


            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            objsPTaxCertsthreeyearsbefore.initialValue();
            objsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            objsPTaxCertsthreeyearsbefore.certnumberself = this.txt_Certsthreeyears_certnumberself_10.Text.Trim();
            objsPTaxCertsthreeyearsbefore.certnumberspouse = this.txt_Certsthreeyears_certnumberspouse_10.Text.Trim();


            // The last row uses number 10, matching the tenth pair of text boxes; nothing here
            // checks whether the deletes or saves succeeded.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objsPTaxCertsthreeyearsbefore, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        #region Incapacitated Child LEAVE

        /// <summary>
        /// Each of the ten child PPSN boxes checks its own trimmed text when the user leaves it
        /// and, if the check fails, sets focus back to that same box so the entry can be corrected.
        /// </summary>
        private void txt_incapacitatedchildppsn1_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn1.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn1.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn2_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn2.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn2.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn3_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn3.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn3.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn4_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn4.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn4.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn5_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn5.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn5.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn6_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn6.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn6.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn7_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn7.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn7.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn8_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn8.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn8.Focus();
            }
            return;
        }

        private void txt_incapacitatedchildppsn9_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn9.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn9.Focus();
            }
            return;
        }

        /// <summary>
        /// The tenth box behaves exactly like the other nine; ValidateChildPPSN has already shown
        /// the message before focus returns here.
        /// </summary>
        private void txt_incapacitatedchildppsn10_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(this.txt_incapacitatedchildppsn10.Text.Trim()) == false)
            {
                this.txt_incapacitatedchildppsn10.Focus();
            }
            return;
        }

        /// <summary>
        /// Used to Validate Children
        /// </summary>
        /// <param name="strPPSN">PPS NO OF CHILD</param>
        /// <returns>BOOLEAN</returns>
        public bool ValidateChildPPSN(string strPPSN)
        {
            bool flgReturn = false;
            // Trimmed lengths of 0 or 1 are accepted at once, lengths of 8 or 9 go on to the PPSN
            // checks, and any other length fails; for example, "" returns true while a 7-character
            // entry shows the length message and returns false.
            if (strPPSN.Trim().Length > 1)
            {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9)
                {
                    // The format check runs first, and IsValidPPSN is called only when the format
                    // passes, so at most one message is shown for each call.
                    flgReturn = RelateFunctions.IsValidPPSNFormat(strPPSN.Trim());
                    if (flgReturn == false)
                    {
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format");
                        return flgReturn;
                    }
                    else
                    {
                        flgReturn = RelateFunctions.IsValidPPSN(strPPSN.Trim());
                        if (flgReturn == false)
                        {
                            RelateMessage.MsgInformation("Invalid Child PPS No.");
                            return flgReturn;
                        }
                        else
                        {
                            return flgReturn;
                        }
                    }
                }
                else
                {
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long");
                    return flgReturn;
                }
            }
            else
            {
                // A blank or single-character entry returns true without a message, so an empty
                // child box never holds focus.
                flgReturn = true;
                return flgReturn;
            }
        }
        #endregion
        #region Landlord PPSN Leave

        /// <summary>
        /// Validates the landlord PPSN when the box loses focus and sets focus back to the box if
        /// the check fails.
        /// </summary>
        private void txt_landlordppsn_Leave(object sender, EventArgs e)
        {
            if (ValidateLandlordPPSN(this.txt_landlordppsn.Text.Trim()) == false)
            {
                this.txt_landlordppsn.Focus();
            }
            return;
        }

        /// <summary>
        /// Used to Validate Landlord
        /// </summary>
        /// <param name="strPPSN">Landlord PPSN</param>
        /// <returns>Boolean True/False</returns>
        public bool ValidateLandlordPPSN(string strPPSN)
        {
            bool flgReturn = false;
            // Follows the same length rules and the same order of checks as ValidateChildPPSN,
            // with messages worded for the landlord: lengths 0 and 1 pass, 8 or 9 are checked for
            // format and then validity, and any other length fails with a message.
            if (strPPSN.Trim().Length > 1)
            {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9)
                {
                    flgReturn = RelateFunctions.IsValidPPSNFormat(strPPSN.Trim());
                    if (flgReturn == false)
                    {
                        RelateMessage.MsgInformation("Landlord PPS No. is not in correct format");
                        return flgReturn;
                    }
                    else
                    {
                        flgReturn = RelateFunctions.IsValidPPSN(strPPSN.Trim());
                        if (flgReturn == false)
                        {
                            RelateMessage.MsgInformation("Invalid Landlord PPS No.");
                            return flgReturn;
                        }
                        else
                        {
                            return flgReturn;
                        }
                    }
                }
                else
                {
                    RelateMessage.MsgInformation("Landlord PPS No. must be 8 or 9 characters long");
                    return flgReturn;
                }
            }
            else
            {
                // An empty or one-character landlord PPSN counts as valid, so the field can be
                // left blank.
                flgReturn = true;
                return flgReturn;
            }
        }
        #endregion
        #region Film Certificate Code

        /// <summary>
        /// Sets the shared BriteRel.Validate flag and this form's ValidateAll flag to false and
        /// reads no input; ValidateFilmCertSpouse below does exactly the same.
        /// </summary>
        public void ValidateFilmCertSelf()
        {
            BriteRel.Validate = false;
            this.ValidateAll = false;
            return;
        }

        public void ValidateFilmCertSpouse()
        {
            BriteRel.Validate = false;
            this.ValidateAll = false;
            return;
        }

        #endregion

    }
}
