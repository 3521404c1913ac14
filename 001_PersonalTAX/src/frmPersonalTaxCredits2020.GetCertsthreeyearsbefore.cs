/*
 * Moves ten numbered pairs of certificate numbers, one for self and one for spouse, between the
 * form's text boxes and a data-layer object. Each pair is keyed by slot number, client, tax-year
 * record, connection string and tax year, all taken from the shared BriteRel settings. Loading
 * copies each fetched record into its pair of boxes, and saving deletes each slot's stored row
 * before writing the trimmed box values back. The second partial section handles navigation: it
 * shows groups of panels, stacks them under each other, resizes pnl_Body to fit and sets the
 * boolHome and boolChange flags. It also checks PPS numbers with shared helper routines when a box
 * loses focus.
 */
namespace Personal_TAX {
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using System;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;

    public partial class frmPersonalTaxCredits2020 : frm_Master {
        /// <summary>
        /// Fills the ten slot pairs in slot order 1 to 10, with one fetch per slot. Any exception
        /// from a fetch stops the method, so the later slots keep whatever text they already had.
        /// </summary>
        public void GetCertsthreeyearsbefore() {
            // One local object is reused for all ten slots; each fetch's return value replaces the
            // reference, so the boxes read the fetched record's fields.
            clsPTaxCertsthreeyearsbefore objclsPTaxCertsthreeyearsbefore = new clsPTaxCertsthreeyearsbefore();
            objclsPTaxCertsthreeyearsbefore.initialValue();
            // The first argument is the slot number; the other four come from BriteRel, so the
            // client and tax year must be set before this runs.
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_1.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_1.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            // The same reset-then-fetch pattern repeats for every slot, and only the slot number
            // and the two target boxes change.
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_2.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_2.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_3.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_3.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_4.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_4.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_5.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_5.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_6.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_6.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_7.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_7.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_8.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_8.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_9.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_9.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
            objclsPTaxCertsthreeyearsbefore.initialValue();
            // Slot 10 is the last; the form has boxes for exactly ten pairs, and slots outside 1
            // to 10 are never read here.
            objclsPTaxCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_10.Text = objclsPTaxCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_10.Text = objclsPTaxCertsthreeyearsbefore.certnumberspouse;
        }

        /// <summary>
        /// Writes the ten slot pairs back in slot order, with a delete followed by a save for each
        /// slot. An exception partway through stops the loop, so slots after the failing one are
        /// not written by this call.
        /// </summary>
        public void SaveCertsthreeyearsbefore() {
            // One object is built once and reset before each slot, so no self or spouse value from
            // the previous slot carries into the next record.
            clsPTaxCertsthreeyearsbefore objclsPTaxCertsthreeyearsbefore = new clsPTaxCertsthreeyearsbefore();
            objclsPTaxCertsthreeyearsbefore.initialValue();
            // ClientID and PTaxYearID go on the object itself, because the save call takes only
            // the object, the slot number, the connection string and the tax year.
            objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
            objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
            // Text is trimmed before storing, so a box holding only spaces is saved as an empty
            // string.
            objclsPTaxCertsthreeyearsbefore.certnumberself = txt_Certsthreeyears_certnumberself_1.Text.Trim();
            objclsPTaxCertsthreeyearsbefore.certnumberspouse = txt_Certsthreeyears_certnumberspouse_1.Text.Trim();
            // The delete comes first so that the save leaves a single record for this slot, client
            // and tax-year ID. Swapping the two calls would remove the row that was just written.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The slot number passed here must match the one passed to the delete above it, or the
            // old row stays and a second slot is overwritten.
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Slot 2 follows the same reset, fill, delete and save sequence. Only the slot number
            // and source boxes change through slot 10.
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
            // Slot 10 is the final delete and save pair. Adding an eleventh slot would need boxes,
            // a fetch in GetCertsthreeyearsbefore and a pair of calls here.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
    }
    public partial class frmPersonalTaxCredits2020 {
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e) {
        }
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e) {
        }
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e) {
            // Any text change sets the form's change flag, even an edit that puts the old value
            // back; nothing in these handlers clears it.
            boolChange = true;
        }
        /// <summary>
        /// Shows the Medical Insurance and Owner Occupier Relief panels together and hides every
        /// other panel. It then moves focus to the first field of whichever section the sender
        /// names.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e) {
            // PanelVisibleFalse runs first so that only the panels shown below stay visible.
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MedicalInsurance.Visible = true;
            // The first panel sits at Top 18, and every panel after it starts 2 pixels below the
            // bottom of the one above.
            pnl_MedicalInsurance.Top = 18;
            pnl_OwnerOccupierRelief.Visible = true;
            // With a Medical Insurance panel 100 pixels high, this gives 18 + 100 + 2 = 120 for
            // the Owner Occupier Relief panel's Top.
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;

            // pnl_Body is sized to the right and bottom edges of the lowest panel, so its size
            // follows whatever panel layout was set above.
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            // The focus target depends on the sender's string form ending with the section label.
            // A sender whose text ends with neither label leaves focus unchanged.
            if (sender.ToString().EndsWith("Medical Insurance")) {
                txt_mednameself1_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Owner Occupier Relief")) {
                txt_occupierreliefself_cy.Focus();
            }
            // boolHome is cleared and the shared buttons on objPTaxDetails are enabled whenever a
            // section opened through this handler is showing.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows only the special relief cap panel at the top of the body and disables the shared
        /// buttons. Unlike the other navigation handlers, it leaves boolHome as it is.
        /// </summary>
        private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pnl_Link.Visible = false;
            // Here the link panel is hidden before PanelVisibleFalse; the result is the same
            // because both run before the cap panel is shown.
            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;
            pnl_Body.Width = pnl_SpecReliefCap.Width + pnl_SpecReliefCap.Left;
            pnl_Body.Height = pnl_SpecReliefCap.Top + pnl_SpecReliefCap.Height;
            // The buttons are disabled here, whereas btnSpecRelief_Click and
            // linklabelHomeRenv_LinkClicked enable them.
            objPTaxDetails.btnEnabledFalse();
        }
        /// <summary>
        /// Copies the self and spouse current-year amounts as raw text into the living-city boxes.
        /// No parsing or arithmetic is done, so the copy can be blank or non-numeric.
        /// </summary>
        private void CalculateSpecRelief() {
            txt_livingCitySelf.Text = txt_amountDueCurrYearSelf.Text;
            txt_livingCitySpouse.Text = txt_amountDueCurrYearSpouse.Text;
        }
        /// <summary>
        /// Both leave handlers call the same routine, so leaving either amount box copies both the
        /// self and the spouse values.
        /// </summary>
        private void txt_amountDueCurrYearSelf_Leave(object sender, EventArgs e) {
            CalculateSpecRelief();
        }

        private void txt_amountDueCurrYearSpouse_Leave(object sender, EventArgs e) {
            CalculateSpecRelief();
        }

        /// <summary>
        /// Marks the form as changed on any edit to the online claim box, the same way the amount
        /// box does.
        /// </summary>
        private void txt_hriOnlineClaimSelf_TextChanged(object sender, EventArgs e) {
            boolChange = true;
        }

        /// <summary>
        /// Stacks the Home Incentive, Seafarer Allowance and Rent Tax Credit panels, sizes pnl_Body
        /// to the last one, and focuses a field chosen by the sender's text.
        /// </summary>
        private void linklabelHomeRenv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // count is always set from linkLabel20's Tag, whichever control raised the event.
            count = SetValue(linkLabel20.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_HomeIncentive.Visible = true;
            pnl_HomeIncentive.Top = 18;
            pnl_SeafarerAllowance.Visible = true;
            // Each panel is placed 2 pixels below the bottom of the one above it, starting from
            // Top 18.
            pnl_SeafarerAllowance.Top = pnl_HomeIncentive.Top + pnl_HomeIncentive.Height + 2;
            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;
            // The body is sized from the Rent Tax Credit panel even in years where that panel is
            // hidden further down.
            pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            pnl_Body.Height = pnl_RentTaxCredit.Height + pnl_RentTaxCredit.Top;
            // The label checked here is "Job Assist Allowance", and it moves focus to the first
            // Home Incentive panel field.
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
            // For tax year 2018 or later, the Rent Tax Credit panel is hidden after layout.
            // pnl_Body therefore keeps the height that includes it, and a "Rent Tax Credit" sender
            // may already have focused a box that is now hidden.
            if (BriteRel.TaxYear >= 2018) {
                pnl_RentTaxCredit.Visible = false;
            }
        }
        /// <summary>
        /// Each of the ten child PPS boxes uses the same check on leave, and only the box that is
        /// validated and refocused differs.
        /// </summary>
        private void txt_incapacitatedchildppsn1_Leave(object sender, EventArgs e) {
            // When validation fails, a message has already been shown, and focus returns to the
            // box; the user stays there until the value passes or is cut to one character or
            // fewer.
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
        /// Accepts empty or one-character input without a message. Otherwise it requires 8 or 9
        /// characters, a valid format from RelateFunctions.IsValidPPSNFormat, and then a pass from
        /// RelateFunctions.IsValidPPSN, in that order.
        /// </summary>
        public bool ValidateChildPPSN(string strPPSN) {
            // A length of 0 or 1 returns true with no message, so a blank box or a single stray
            // character is accepted as it stands.
            if (strPPSN.Trim().Length > 1) {
                // Length is measured after trimming, so a 7-character value shows the 8-or-9
                // message, and 10 characters show the same message.
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9) {
                    // The format check runs before the validity check, so malformed input gets the
                    // format message and never reaches IsValidPPSN.
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim())) {
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format");
                        return false;
                    }
                    else {
                        // This is reached only for 8 or 9 characters in an accepted format, and it
                        // returns true only when this second check also passes.
                        if (!RelateFunctions.IsValidPPSN(strPPSN.Trim())) {
                            RelateMessage.MsgInformation("Invalid Child PPS No.");
                            return false;
                        }
                        else return true;
                    }
                }
                else {
                    // Every length from 2 to 7 or above 9 ends here, shows one information message
                    // and returns false.
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            else return true;
        }
        /// <summary>
        /// A failed landlord check moves focus back to the landlord box, the same way the child PPS
        /// boxes work.
        /// </summary>
        private void txt_landlordppsn_Leave(object sender, EventArgs e) {
            if (!ValidateLandlordPPSN(txt_landlordppsn.Text.Trim())) {
                txt_landlordppsn.Focus();
            }
        }
        /// <summary>
        /// Applies the same rules and order as ValidateChildPPSN: input of one character or fewer
        /// passes, then the length check, the format check and the validity check. Only the message
        /// wording changes.
        /// </summary>
        public bool ValidateLandlordPPSN(string strPPSN) {
            // Trimming is repeated here, so callers that pass untrimmed text get the same result
            // as the leave handler.
            if (strPPSN.Trim().Length > 1) {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9) {
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim())) {
                        RelateMessage.MsgInformation("Landlord PPS No. is not in correct format");
                        return false;
                    }
                    else {
                        if (!RelateFunctions.IsValidPPSN(strPPSN.Trim())) {
                            RelateMessage.MsgInformation("Invalid Landlord PPS No.");
                            return false;
                        }
                        else return true;
                    }
                }
                else {
                    RelateMessage.MsgInformation("Landlord PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            else return true;
        }
        /// <summary>
        /// Clears both BriteRel.Validate and the form's ValidateAll flag.
        /// ValidateFilmCertSpouse does exactly the same.
        /// </summary>
        public void ValidateFilmCertSelf() {
            // BriteRel.Validate lives on the shared BriteRel object, so clearing it here reaches
            // any code that reads it there, not only this form.
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        /// <summary>
        /// Gives the same result as ValidateFilmCertSelf; calling either one, or both, leaves both
        /// flags false.
        /// </summary>
        public void ValidateFilmCertSpouse() {
            BriteRel.Validate = false;
            ValidateAll = false;
        }
    }
}
