/*
 * Holds part of a tax credits form. It saves ten self/spouse certificate amount slots to storage,
 * and it shows and stacks groups of panels inside pnl_Body when a navigation link or button is
 * clicked. It also checks PPS number boxes when focus leaves them, and it runs cross-field credit
 * checks that report failure through BriteRel.Validate and ValidateAll. Change handlers only set
 * the shared boolChange flag. Navigation handlers hide every panel through PanelVisibleFalse
 * before showing their own, so a panel's position is only meaningful for the current view.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {


        /// <summary>
        /// Writes ten certificate slots in order, from 1 to 10. Each slot is keyed by its number
        /// together with BriteRel.ClientID and PTaxYearID, and reads its values from the matching
        /// txt_Eii3ACertamountselfN and txt_Eii3ACertamountspouseN boxes. The text is trimmed but
        /// not parsed, so a blank box is passed on as an empty string. If any call throws, the
        /// slots already handled stay as they were written and the later slots are never reached.
        /// </summary>
        public void SaveEII3ACertamount()
        {
            // One object is reused for all ten slots. InitDatabaseField is called again before
            // each slot, and ClientID, PTaxYearID and both amounts are then reassigned, so every
            // save receives this slot's values.
            clsPTaxEII3ACert objclsPTaxEii3Acert = new clsPTaxEII3ACert();

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself1.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse1.Text.Trim();
            // Delete runs before save for the same slot number, client, year, connection string
            // and tax year. With the order swapped, the delete would run after the new record had
            // been saved.
            objEII3ACertDBL.DeletePTaxEii3ACert(1, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 1, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            // Slot 2 follows the same steps as slot 1. Adding another slot means repeating the
            // whole block with a new number and a new pair of text boxes.
            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself2.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse2.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(2, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 2, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself3.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse3.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(3, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 3, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself4.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse4.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(4, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 4, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself5.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse5.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(5, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 5, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself6.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse6.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(6, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 6, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself7.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse7.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(7, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 7, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself8.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse8.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(8, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 8, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself9.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse9.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(9, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 9, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);

            objclsPTaxEii3Acert.InitDatabaseField();
            objclsPTaxEii3Acert.ClientID = BriteRel.ClientID;
            objclsPTaxEii3Acert.PTaxYearID = BriteRel.PTaxYearID;
            objclsPTaxEii3Acert.EII3ACertAmountSelf = txt_Eii3ACertamountself10.Text.Trim();
            objclsPTaxEii3Acert.EII3ACertAmountSpouse = txt_Eii3ACertamountspouse10.Text.Trim();
            objEII3ACertDBL.DeletePTaxEii3ACert(10, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                BriteRel.ConnectionString, BriteRel.TaxYear);
            objEII3ACertDBL.SavePTaxEii3ACertRecords(objclsPTaxEii3Acert, 10, BriteRel.ConnectionString,
                                                     BriteRel.TaxYear);
        }

        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks the form as changed. Nothing in this code resets boolChange.
        /// </summary>
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Hides every panel, then stacks Medical Insurance at Top 18 with Owner Occupier Relief 2
        /// px below it. pnl_Body is then sized to reach the bottom-right of the lower panel. For
        /// example, if Medical Insurance is 300 high, Owner Occupier starts at 18+300+2=320, and
        /// the body height becomes 320 plus Owner Occupier's height.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;

            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;

            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            // Focus is chosen by whether the sender's ToString text ends with a caption. A sender
            // whose text matches neither caption leaves focus where it was. Renaming a caption
            // breaks this match.
            if (sender.ToString().EndsWith("Medical Insurance"))
            {
                txt_mednameself1_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Owner Occupier Relief"))
            {
                txt_occupierreliefself_cy.Focus();
            }

            // Every navigation to this section sets boolHome to false and calls btnEnabledTrue on
            // objPTaxDetails.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows only the SpecReliefCap panel. Unlike the other navigation handlers here, it calls
        /// btnEnabledFalse and leaves boolHome unchanged.
        /// </summary>
        private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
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
        /// Copies the current-year amounts into the living-city boxes as raw text, with no parsing
        /// or rounding. Both leave handlers below call this method, so leaving either box copies
        /// both values.
        /// </summary>
        private void CalculateSpecRelief()
        {
            txt_livingCitySelf.Text = txt_amountDueCurrYearSelf.Text;
            txt_livingCitySpouse.Text = txt_amountDueCurrYearSpouse.Text;
        }

        private void txt_amountDueCurrYearSelf_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        private void txt_amountDueCurrYearSpouse_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        private void txt_hriOnlineClaimSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// count is taken from linkLabel20's Tag whichever control raised the event. Three panels
        /// are then stacked from Top 18, each one 2 px below the one before, and pnl_Body is sized
        /// to enclose the last of them.
        /// </summary>
        private void linklabelHomeRenv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            count = SetValue(linkLabel20.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_HomeIncentive.Visible = true;
            pnl_HomeIncentive.Top = 18;

            pnl_SeafarerAllowance.Visible = true;
            pnl_SeafarerAllowance.Top = pnl_HomeIncentive.Top + pnl_HomeIncentive.Height + 2;

            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;

            pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            pnl_Body.Height = pnl_RentTaxCredit.Height + pnl_RentTaxCredit.Top;

            // Picks the box to focus from the sender's caption. The Seafarer caption includes an
            // apostrophe, so the caption text must match exactly.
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

            // For tax year 2018 and later, the rent panel is hidden only after pnl_Body has been
            // sized to include it. The body therefore keeps its full height, and the rent box may
            // already have been given focus.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }

        /// <summary>
        /// When the check fails, focus goes back to the box, so the user stays in the field until
        /// the value passes or is cleared. The same pattern repeats for child boxes 1 to 10.
        /// </summary>
        private void txt_incapacitatedchildppsn1_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn1.Text.Trim()))
            {
                txt_incapacitatedchildppsn1.Focus();
            }
        }

        private void txt_incapacitatedchildppsn2_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn2.Text.Trim()))
            {
                txt_incapacitatedchildppsn2.Focus();
            }
        }

        private void txt_incapacitatedchildppsn3_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn3.Text.Trim()))
            {
                txt_incapacitatedchildppsn3.Focus();
            }
        }

        private void txt_incapacitatedchildppsn4_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn4.Text.Trim()))
            {
                txt_incapacitatedchildppsn4.Focus();
            }
        }

        private void txt_incapacitatedchildppsn5_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn5.Text.Trim()))
            {
                txt_incapacitatedchildppsn5.Focus();
            }
        }

        private void txt_incapacitatedchildppsn6_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn6.Text.Trim()))
            {
                txt_incapacitatedchildppsn6.Focus();
            }
        }

        private void txt_incapacitatedchildppsn7_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn7.Text.Trim()))
            {
                txt_incapacitatedchildppsn7.Focus();
            }
        }

        private void txt_incapacitatedchildppsn8_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn8.Text.Trim()))
            {
                txt_incapacitatedchildppsn8.Focus();
            }
        }

        private void txt_incapacitatedchildppsn9_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn9.Text.Trim()))
            {
                txt_incapacitatedchildppsn9.Focus();
            }
        }

        private void txt_incapacitatedchildppsn10_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn10.Text.Trim()))
            {
                txt_incapacitatedchildppsn10.Focus();
            }
        }

        /// <summary>
        /// Returns true for a trimmed value of 0 or 1 characters, so a blank field passes. A value
        /// of 8 or 9 characters must pass the format check and then the validity check. Any other
        /// length fails. For example, "1234567" (7 characters) shows the length message and returns
        /// false. Each failure path shows its own message before returning false.
        /// </summary>
        public bool ValidateChildPPSN(string strPPSN)
        {
            if (strPPSN.Trim().Length > 1)
            {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9)
                {
                    // The format check runs first, so a badly formed value never reaches
                    // IsValidPPSN.
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format");
                        return false;
                    }
                    if (!RelateFunctions.IsValidPPSN(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Invalid Child PPS No.");
                        return false;
                    }
                    return true;

                }
                RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long");
                return false;
            }
            return true;
        }

        private void txt_landlordppsn_Leave(object sender, EventArgs e)
        {
            if (!ValidateLandlordPPSN(txt_landlordppsn.Text.Trim()))
            {
                txt_landlordppsn.Focus();
            }
        }

        /// <summary>
        /// Applies the same length and check rules as ValidateChildPPSN, but with landlord wording.
        /// A change to one set of rules has to be copied to the other.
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
                    if (!RelateFunctions.IsValidPPSN(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Invalid Landlord PPS No.");
                        return false;
                    }
                    return true;

                }
                RelateMessage.MsgInformation("Landlord PPS No. must be 8 or 9 characters long");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The guide dog credit for self needs the blind persons credit. Validate is reset at the
        /// start. On failure, BriteRel.Validate and ValidateAll are set true and the
        /// personal credits section is laid out so the checkbox can take focus. On success both are
        /// left false.
        /// </summary>
        public void ValidateBlindPersonCreditSelf()
        {
            BriteRel.Validate = false;
            if (chk_dogallowself.Checked == true && chk_blindallowself.Checked == false)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Blind Persons Tax Credit required (Self).");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_PersonalTaxCredit.Visible = true;
                pnl_PersonalTaxCredit.Top = 18;

                // Shows six panels from Top 18 down to the blind/guide dog panel, each placed 2 px
                // below the previous one's bottom. This makes the checkbox that needs attention
                // visible before it takes focus.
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
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// Mirrors the self check using the spouse checkboxes. Both checks write the same
        /// BriteRel.Validate and ValidateAll flags, and a passing call sets them back to false.
        /// After calling the self check and then the spouse check, the flags reflect only the
        /// spouse result, so read them after each call.
        /// </summary>
        public void ValidateBlindPersonCreditSpouse()
        {
            BriteRel.Validate = false;

            if (chk_dogallowspouse.Checked == true && chk_blindallowspouse.Checked == false)
            {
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
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// Adds up the ten self film certificate boxes through SetDoubleValue. The check fails when
        /// that total is above zero and the current-year amount is zero or less. For example,
        /// certificate 1 = 500 with a current-year amount of 0 gives 500 &gt; 0 and fails. A total
        /// of zero or less always passes.
        /// </summary>
        public void ValidateFilmCertSelf()
        {
            BriteRel.Validate = false;
            double filmcarryfwd = SetDoubleValue(txt_FilmCertamountself1.Text) + SetDoubleValue(txt_FilmCertamountself2.Text) +
            SetDoubleValue(txt_FilmCertamountself3.Text) + SetDoubleValue(txt_FilmCertamountself4.Text) +
            SetDoubleValue(txt_FilmCertamountself5.Text) + SetDoubleValue(txt_FilmCertamountself6.Text) +
            SetDoubleValue(txt_FilmCertamountself7.Text) + SetDoubleValue(txt_FilmCertamountself8.Text) +
            SetDoubleValue(txt_FilmCertamountself9.Text) + SetDoubleValue(txt_FilmCertamountself10.Text);
            if (SetDoubleValue(txt_amtfilmself_cy.Text) <= 0 && filmcarryfwd > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Film Relief - amount is required for(Self).");
                ValidateAll = true;
                // On failure, shows the tuition fees panel at Top 18 with the incapacitated child
                // panel 2 px below it. pnl_Body is sized to that lower panel, and focus moves to
                // the current-year film box.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_TutionFees.Visible = true;
                pnl_TutionFees.Top = 18;

                pnl_IncapacitatedChildTaxCredit.Visible = true;
                pnl_IncapacitatedChildTaxCredit.Top = pnl_TutionFees.Top + pnl_TutionFees.Height + 2;

                pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Width + pnl_IncapacitatedChildTaxCredit.Left;
                pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;

                txt_amtfilmself_cy.Focus();
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }
        /// <summary>
        /// Same rule as ValidateFilmCertSelf, applied to the spouse boxes. It also shares the same
        /// flags, so its result replaces whatever the self check left.
        /// </summary>
        public void ValidateFilmCertSpouse()
        {
            BriteRel.Validate = false;
            double filmcarryfwd = SetDoubleValue(txt_FilmCertamountspouse1.Text) + SetDoubleValue(txt_FilmCertamountspouse2.Text) +
            SetDoubleValue(txt_FilmCertamountspouse3.Text) + SetDoubleValue(txt_FilmCertamountspouse4.Text) +
            SetDoubleValue(txt_FilmCertamountspouse5.Text) + SetDoubleValue(txt_FilmCertamountspouse6.Text) +
            SetDoubleValue(txt_FilmCertamountspouse7.Text) + SetDoubleValue(txt_FilmCertamountspouse8.Text) +
            SetDoubleValue(txt_FilmCertamountspouse9.Text) + SetDoubleValue(txt_FilmCertamountspouse10.Text);
            if (SetDoubleValue(txt_amtfilmspouse_cy.Text) <= 0 && filmcarryfwd > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Film Relief - amount is required for(Spouse).");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_TutionFees.Visible = true;
                pnl_TutionFees.Top = 18;

                pnl_IncapacitatedChildTaxCredit.Visible = true;
                pnl_IncapacitatedChildTaxCredit.Top = pnl_TutionFees.Top + pnl_TutionFees.Height + 2;

                pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Width + pnl_IncapacitatedChildTaxCredit.Left;
                pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                txt_amtfilmspouse_cy.Focus();
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// Marks a typed minus key as handled, so it never reaches the box. Only keystrokes pass
        /// through this handler, and text set in other ways is not filtered here.
        /// </summary>
        private void txt_hriOnlineClaimSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void chk_earnedincomecreditself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Shows a message when the relationship box is left empty while any of the other child
        /// details are filled in. Focus is not moved, so the user can still leave the field.
        /// </summary>
        private void txt_natureofrelationship_Leave(object sender, EventArgs e)
        {
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                // Convert.ToDateTime on a null string returns DateTime.MinValue. A date therefore
                // counts as entered when SetDateTimeValue gives back anything other than MinValue.
                if (txt_childfirstname.Text.Trim().Length > 0 || txt_childsurname.Text.Trim().Length > 0 ||
                    SetDateTimeValue(dt_childdob.DateTime) != Convert.ToDateTime((string)null) || txt_childppsn.Text.Trim().Length > 0)
                {
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                }
            }
        }

        private void chk_medischildself1_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Casts the sender to PanelControl. Attaching this handler to any other control type
        /// throws InvalidCastException.
        /// </summary>
        private void panelControl2_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Marks the wheel event as handled so that scrolling over the option group does not change
        /// its selection. The cast expects DevExpress to pass DXMouseEventArgs.
        /// </summary>
        private void opt_wasresidentwithclaimant_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose (disposing is
        /// true). The base form's cleanup then runs on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
