/*
 * Gives the tax-credits form its certificate, relief-panel and PPS-number behaviour. Certificates
 * are loaded and saved as ten numbered rows, each row holding a self value and a spouse value.
 * Each row goes through the objCertsthreeyearsbeforeDBL data object, keyed by BriteRel's client,
 * tax-year ID, connection string and tax year. The navigation handlers hide every panel, stack the
 * chosen ones from a top offset of 18 with 2-pixel gaps, and resize pnl_Body to fit. The Leave
 * handlers send focus back to a PPS-number box whose value fails validation, so the user stays on
 * that field until it passes or is cleared.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using RelateOnlineRegistrationV4;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// Fills the ten pairs of certificate boxes by fetching rows 1 to 10 in turn. Each row
        /// number maps to the textbox pair with the same suffix, so row 4 fills
        /// txt_Certsthreeyears_certnumberself_4 and txt_Certsthreeyears_certnumberspouse_4. The
        /// variable is reassigned to whatever each fetch returns, so the boxes show exactly that
        /// object's certnumberself and certnumberspouse. There is no try/catch here, so an
        /// exception on one fetch leaves the earlier boxes filled and the later ones unchanged.
        /// </summary>
        public void GetCertsthreeyearsbefore()
        {
            clsPTaxCertsthreeyearsbefore objPTaxCertsthreeyearsbeforeBL = new clsPTaxCertsthreeyearsbefore();
            objPTaxCertsthreeyearsbeforeBL.initialValue();


            // Row number comes first, then client, tax-year ID, connection string and tax year;
            // SaveCertsthreeyearsbefore uses the same row numbers, so the two methods must keep
            // them in step.
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_1.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_1.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_2.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_2.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_3.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_3.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_4.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_4.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_5.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_5.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_6.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_6.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_7.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_7.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_8.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_8.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_9.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_9.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_10.Text = objPTaxCertsthreeyearsbeforeBL.certnumberself;
            txt_Certsthreeyears_certnumberspouse_10.Text = objPTaxCertsthreeyearsbeforeBL.certnumberspouse;
        }

        /// <summary>
        /// Writes the ten certificate rows back, one at a time, in row order 1 to 10. For each row
        /// it resets the object, stamps it with BriteRel's ClientID and PTaxYearID, and copies the
        /// trimmed box text. It then deletes the stored row with that number and saves the object
        /// under the same number. Blank boxes are not skipped: an empty pair is still deleted and
        /// saved. No transaction appears here, so if a call throws at row 6, rows 1 to 5 are
        /// already written and rows 6 to 10 are left as they were.
        /// </summary>
        public void SaveCertsthreeyearsbefore()
        {
            clsPTaxCertsthreeyearsbefore objPTaxCertsthreeyearsbeforeBL = new clsPTaxCertsthreeyearsbefore();


            objPTaxCertsthreeyearsbeforeBL.initialValue();
            // ClientID and PTaxYearID must be set on the object because the save call receives
            // only the object, the row number, the connection string and the tax year; the delete
            // call takes them as arguments instead.
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_1.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_1.Text.Trim();
            // Delete runs before save for the same row number, so the save writes the current box
            // values in place of whatever the delete removed for this client and year.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 1, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_2.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_2.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 2, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_3.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_3.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 3, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_4.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_4.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 4, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_5.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_5.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 5, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_6.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_6.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 6, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_7.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_7.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 7, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_8.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_8.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 8, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_9.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_9.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 9, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxCertsthreeyearsbeforeBL.initialValue();
            objPTaxCertsthreeyearsbeforeBL.ClientID = BriteRel.ClientID;
            objPTaxCertsthreeyearsbeforeBL.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxCertsthreeyearsbeforeBL.certnumberself = txt_Certsthreeyears_certnumberself_10.Text.Trim();
            objPTaxCertsthreeyearsbeforeBL.certnumberspouse = txt_Certsthreeyears_certnumberspouse_10.Text.Trim();
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbeforeBL, 10, BriteRel.ConnectionString, BriteRel.TaxYear);


        }
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// TextChanged also fires when code assigns Text, for example while
        /// GetCertsthreeyearsbefore or CalculateSpecRelief fill boxes, so boolChange can become
        /// true without any user typing.
        /// </summary>
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Shows the medical insurance and owner occupier panels together, whichever link or button
        /// was used. After PanelVisibleFalse hides everything, medical insurance sits at top 18 and
        /// owner occupier sits 2 pixels below it. For example, if the medical panel is 300 high,
        /// owner occupier starts at 18 + 300 + 2 = 320.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;

            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;

            // The body is sized from the lower panel only: its right edge gives the width and its
            // bottom gives the height. A wider upper panel would therefore be cut off.
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            // A standard WinForms control's ToString ends with its Text, so this matches the
            // sender's caption. If neither caption matches, the focus stays where it was.
            if (sender.ToString().EndsWith("Medical Insurance"))
            {
                txt_mednameself1_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Owner Occupier Relief"))
            {
                txt_occupierreliefself_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows the special relief cap panel on its own at top 18 and sizes the body to it. Unlike
        /// the other navigation handlers here, it calls btnEnabledFalse and leaves boolHome
        /// unchanged.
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
        /// Copies the amount-due text into the living-city boxes for both self and spouse as plain
        /// strings, with no parsing or arithmetic. A value of "1,250.00" is therefore copied as
        /// typed.
        /// </summary>
        private void CalculateSpecRelief()
        {
            txt_livingCitySelf.Text = txt_amountDueCurrYearSelf.Text;
            txt_livingCitySpouse.Text = txt_amountDueCurrYearSpouse.Text;
        }
        /// <summary>
        /// Leaving either amount-due box recalculates both pairs, so the self and spouse copies
        /// always reflect the latest text of both sources.
        /// </summary>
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
        /// Stacks the home incentive, seafarer allowance and rent tax credit panels from top 18,
        /// each 2 pixels below the previous one. count is always taken from linkLabel20's Tag,
        /// whatever the sender is. Focus follows the sender's caption in the same way as
        /// btnSpecRelief_Click.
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

            // pnl_Body is sized to the bottom of the rent tax credit panel before the tax-year
            // check below. When that panel is later hidden, the body keeps the extra height.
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

            // For tax year 2018 or later, for example 2019, the rent tax credit panel is hidden
            // only after layout and focus have run. An earlier year leaves all three panels
            // visible.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }

        /// <summary>
        /// If the trimmed text fails ValidateChildPPSN, focus is sent back to this box. Because
        /// this runs on Leave, the user is returned to the field after the message is dismissed.
        /// TextBox.Text is never null, so the validator always receives a string.
        /// </summary>
        private void txt_incapacitatedchildppsn1_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn1.Text.Trim()) == false)
                txt_incapacitatedchildppsn1.Focus();
        }

        private void txt_incapacitatedchildppsn2_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn2.Text.Trim()) == false)
                txt_incapacitatedchildppsn2.Focus();
        }

        private void txt_incapacitatedchildppsn3_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn3.Text.Trim()) == false)
                txt_incapacitatedchildppsn3.Focus();
        }

        private void txt_incapacitatedchildppsn4_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn4.Text.Trim()) == false)
                txt_incapacitatedchildppsn4.Focus();
        }

        private void txt_incapacitatedchildppsn5_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn5.Text.Trim()) == false)
                txt_incapacitatedchildppsn5.Focus();
        }

        private void txt_incapacitatedchildppsn6_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn6.Text.Trim()) == false)
                txt_incapacitatedchildppsn6.Focus();
        }

        private void txt_incapacitatedchildppsn7_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn7.Text.Trim()) == false)
                txt_incapacitatedchildppsn7.Focus();
        }

        private void txt_incapacitatedchildppsn8_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn8.Text.Trim()) == false)
                txt_incapacitatedchildppsn8.Focus();
        }

        private void txt_incapacitatedchildppsn9_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn9.Text.Trim()) == false)
                txt_incapacitatedchildppsn9.Focus();
        }

        /// <summary>
        /// The same leave-and-refocus rule applies to each of the ten child boxes, each one passing
        /// only its own text.
        /// </summary>
        private void txt_incapacitatedchildppsn10_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn10.Text.Trim()) == false)
                txt_incapacitatedchildppsn10.Focus();
        }
        /// <summary>
        /// Returns true for an empty or one-character value, so a blank box passes without a
        /// message. Otherwise the trimmed value must be 8 or 9 characters long and then pass
        /// IsValidPPSNFormat and IsValidPPSN, checked in that order. Each failure shows its own
        /// information message and returns false. For example, "" returns true, a 7-character value
        /// gets the length message, and a 9-character value that fails the format check never
        /// reaches IsValidPPSN.
        /// </summary>
        public bool ValidateChildPPSN(string strPPSN)
        {
            // Calling Trim on a null argument would throw, so callers must pass a string; the
            // Leave handlers pass Text.Trim().
            if (strPPSN.Trim().Length > 1)
            {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9)
                {
                    // Format is checked before validity, so a badly formed value gets the format
                    // message rather than the "Invalid" one.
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
                    else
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

        private void txt_landlordppsn_Leave(object sender, EventArgs e)
        {
            if (ValidateLandlordPPSN(txt_landlordppsn.Text.Trim()) == false)
                txt_landlordppsn.Focus();
        }
        /// <summary>
        /// Applies the same length, format and validity rules as ValidateChildPPSN in the same
        /// order, changing only the message wording. A blank or one-character landlord value is
        /// accepted.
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
                    else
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
        /// Sets BriteRel.Validate and ValidateAll to false without looking at any input, so after a
        /// call both flags are false whatever was entered.
        /// </summary>
        public void ValidateFilmCertSelf()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        /// <summary>
        /// Does the same as ValidateFilmCertSelf: both flags are cleared and no spouse value is
        /// checked.
        /// </summary>
        public void ValidateFilmCertSpouse()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }
    }
}
