/*
 * Loads and saves ten rows of certificate numbers and dates, each row holding a self pair and a
 * spouse pair. The values move between the form's text and date controls and a data layer object,
 * and every call is keyed by row index 1 to 10 plus the client, tax-year ID, connection string and
 * tax year held on BriteRel. Link and button handlers hide all panels, stack the chosen ones from
 * a top of 18 with 2-pixel gaps, size pnl_Body to enclose the last one, and switch the shared
 * detail buttons on or off. Leave handlers on PPS number fields check length, then format, then
 * value, and put focus back on a field that fails. Text-change handlers only raise the shared
 * boolChange flag.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.NetworkInformation;
using DesktopLicensing;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region Certs3YearsBefore

        /// <summary>
        /// Fills the ten certificate rows from storage with one fetch per row index, so controls
        /// with suffix n always show the record fetched with index n. That index-to-control mapping
        /// must match the one used for the same row in SaveCertsthreeyearsbefore. Only controls are
        /// written; nothing is saved here.
        /// </summary>
        public void GetCertsthreeyearsbefore()
        {
            // obj is replaced by each fetch result, so the fields read below come from the
            // returned object, not from the one built on this line.
            clsPTaxCertsthreeyearsbefore obj = new clsPTaxCertsthreeyearsbefore();
            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_1.Text = obj.certnumberself;
            // A date equal to Convert.ToDateTime(null), which is DateTime.MinValue, is taken to
            // mean no stored date. The editor's text is cleared instead of showing the minimum
            // date of year 1.
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself1.DateTime = obj.certdateself;
            else dt_certdateself1.Text = "";

            // The spouse pair of row 1 follows the same rule: the number is copied as is, and a
            // MinValue date leaves the editor empty.
            txt_Certsthreeyears_certnumberspouse_1.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse1.DateTime = obj.certdatespouse;
            else dt_certdatespouse1.Text = "";

            // Rows 2 to 10 repeat the row 1 steps with the next index and the controls carrying
            // the matching numeric suffix. Adding a row means adding a block here and a matching
            // block in the save method.
            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_2.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself2.DateTime = obj.certdateself;
            else dt_certdateself2.Text = "";

            txt_Certsthreeyears_certnumberspouse_2.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse2.DateTime = obj.certdatespouse;
            else dt_certdatespouse2.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_3.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself3.DateTime = obj.certdateself;
            else dt_certdateself3.Text = "";

            txt_Certsthreeyears_certnumberspouse_3.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse3.DateTime = obj.certdatespouse;
            else dt_certdatespouse3.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_4.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself4.DateTime = obj.certdateself;
            else dt_certdateself4.Text = "";

            txt_Certsthreeyears_certnumberspouse_4.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse4.DateTime = obj.certdatespouse;
            else dt_certdatespouse4.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_5.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself5.DateTime = obj.certdateself;
            else dt_certdateself5.Text = "";

            txt_Certsthreeyears_certnumberspouse_5.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse5.DateTime = obj.certdatespouse;
            else dt_certdatespouse5.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_6.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself6.DateTime = obj.certdateself;
            else dt_certdateself6.Text = "";

            txt_Certsthreeyears_certnumberspouse_6.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse6.DateTime = obj.certdatespouse;
            else dt_certdatespouse6.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_7.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself7.DateTime = obj.certdateself;
            else dt_certdateself7.Text = "";

            txt_Certsthreeyears_certnumberspouse_7.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse7.DateTime = obj.certdatespouse;
            else dt_certdatespouse7.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_8.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself8.DateTime = obj.certdateself;
            else dt_certdateself8.Text = "";

            txt_Certsthreeyears_certnumberspouse_8.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse8.DateTime = obj.certdatespouse;
            else dt_certdatespouse8.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_9.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself9.DateTime = obj.certdateself;
            else dt_certdateself9.Text = "";

            txt_Certsthreeyears_certnumberspouse_9.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse9.DateTime = obj.certdatespouse;
            else dt_certdatespouse9.Text = "";

            obj.initialValue();
            obj = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_10.Text = obj.certnumberself;
            if (obj.certdateself != Convert.ToDateTime(null)) dt_certdateself10.DateTime = obj.certdateself;
            else dt_certdateself10.Text = "";

            txt_Certsthreeyears_certnumberspouse_10.Text = obj.certnumberspouse;
            if (obj.certdatespouse != Convert.ToDateTime(null)) dt_certdatespouse10.DateTime = obj.certdatespouse;
            else dt_certdatespouse10.Text = "";
        }

        /// <summary>
        /// Writes the ten rows back in index order as delete-then-save pairs. For each index, the
        /// stored record for this client and tax-year ID is removed and the values now in the
        /// controls are saved. Save is called for every row, including rows whose controls are
        /// empty.
        /// </summary>
        public void SaveCertsthreeyearsbefore()
        {
            clsPTaxCertsthreeyearsbefore obj = new clsPTaxCertsthreeyearsbefore();
            // One object is reused for all ten rows, so initialValue runs before each row and
            // ClientID and PTaxYearID are set again each time. The save call reads the keys from
            // the object, while the delete call takes them as arguments.
            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            // Numbers are trimmed, so " 123 " is stored as "123" and an all-space entry becomes an
            // empty string. Dates are passed through SetDateTimeValue using the editor's DateTime.
            obj.certnumberself = txt_Certsthreeyears_certnumberself_1.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself1.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_1.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse1.DateTime);

            // Delete runs first for the same index, then the current values are saved under that
            // index, so the row's stored record is replaced by what the controls hold.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 1, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Row 2 onward repeats the same reset, fill, delete and save steps with the next index
            // and matching control suffix. The index and control suffix must stay in step with the
            // load method.
            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_2.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself2.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_2.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse2.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 2, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_3.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself3.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_3.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse3.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 3, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_4.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself4.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_4.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse4.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 4, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_5.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself5.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_5.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse5.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 5, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_6.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself6.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_6.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse6.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 6, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_7.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself7.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_7.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse7.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 7, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_8.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself8.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_8.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse8.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 8, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_9.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself9.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_9.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse9.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 9, BriteRel.ConnectionString, BriteRel.TaxYear);

            obj.initialValue();
            obj.ClientID = BriteRel.ClientID;
            obj.PTaxYearID = BriteRel.PTaxYearID;

            obj.certnumberself = txt_Certsthreeyears_certnumberself_10.Text.Trim();
            obj.certdateself = SetDateTimeValue(dt_certdateself10.DateTime);
            obj.certnumberspouse = txt_Certsthreeyears_certnumberspouse_10.Text.Trim();
            obj.certdatespouse = SetDateTimeValue(dt_certdatespouse10.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(obj, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        #endregion
        #region Others

        /// <summary>
        /// Has no body, so changing the accounts year selection has no effect here and does not set
        /// boolChange.
        /// </summary>
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks the form as changed. TextChanged fires on any text change, including ones made in
        /// code, so loading a value into this field also sets the flag.
        /// </summary>
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Shows the medical insurance and owner occupier relief panels stacked at the top of the
        /// body. For example, if pnl_MedicalInsurance is 200 pixels high, its top is 18 and the
        /// owner occupier panel's top is 18 + 200 + 2 = 220. pnl_Body is then made as wide as that
        /// panel's right edge and as tall as its bottom edge.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            // PanelVisibleFalse and hiding pnl_Link come first, so only the panels switched on
            // below stay visible.
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;
            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            // Focus is chosen by the end of sender.ToString(), which for a WinForms control ends
            // with its Text. A sender whose string ends with neither caption gets no focus change,
            // but the panels are still shown.
            if (sender.ToString().EndsWith("Medical Insurance"))
            {
                txt_mednameself1_cy.Focus();
            }
            if (sender.ToString().EndsWith("Owner Occupier Relief"))
            {
                txt_occupierreliefself_cy.Focus();
            }
            // Clears boolHome and enables the detail buttons through objPTaxDetails. The cap panel
            // link below does the opposite with btnEnabledFalse.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows only the relief cap panel at top 18 and sizes pnl_Body to it. Unlike the other
        /// panel handlers, it disables the detail buttons and leaves boolHome unchanged.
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
        /// Copies the amount-due texts for self and spouse into the living city fields as plain
        /// strings, with no parsing or arithmetic.
        /// </summary>
        private void CalculateSpecRelief()
        {
            txt_livingCitySelf.Text = txt_amountDueCurrYearSelf.Text;
            txt_livingCitySpouse.Text = txt_amountDueCurrYearSpouse.Text;
        }
        /// <summary>
        /// Runs the copy when focus leaves either amount field, so the living city fields are
        /// updated only on leave, not on each keystroke.
        /// </summary>
        private void txt_amountDueCurrYearSelf_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        private void txt_amountDueCurrYearSpouse_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        /// <summary>
        /// Sets the same dirty flag as the amount-due field. Only the flag changes; nothing is
        /// recalculated.
        /// </summary>
        private void txt_hriOnlineClaimSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Shows the home renovation incentive panel with the seafarer's allowance and rent tax credit
        /// panels below it, then sets focus by the clicked control's caption.
        /// </summary>
        private void linklabelHomeRenv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // count is set from linkLabel20.Tag through SetValue before the panels change,
            // whichever control raised the event.
            count = SetValue(linkLabel20.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_HomeIncentive.Visible = true;
            pnl_HomeIncentive.Top = 18;
            // Three panels are stacked with 2-pixel gaps: the seafarer's allowance panel starts
            // below the incentive panel, and the rent tax credit panel starts below that. pnl_Body
            // is sized to the rent panel's right and bottom edges.
            pnl_SeafarerAllowance.Visible = true;
            pnl_SeafarerAllowance.Top = pnl_HomeIncentive.Top + pnl_HomeIncentive.Height + 2;
            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;
            pnl_Body.Width = pnl_RentTaxCredit.Width + pnl_RentTaxCredit.Left;
            pnl_Body.Height = pnl_RentTaxCredit.Height + pnl_RentTaxCredit.Top;

            if (sender.ToString().EndsWith("Job Assist Allowance"))
            {
                txt_amtjobclaimself_cy.Focus();
            }
            if (sender.ToString().EndsWith("Seafarer's Allowance"))
            {
                txt_seanodaysself_cy.Focus();

            }
            if (sender.ToString().EndsWith("Rent Tax Credit"))
            {
                txt_rentpaid_cy.Focus();

            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            // From tax year 2018 onward, the rent tax credit panel is hidden after the body was
            // sized and after focus may have gone to txt_rentpaid_cy, so pnl_Body keeps room for
            // the hidden panel. For 2017 or earlier, all three panels stay shown.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }
        #endregion

        #region ValidateChildPPSN
        /// <summary>
        /// The ten child PPS leave handlers share one pattern: validate the trimmed text and, on
        /// failure, move focus back so the user stays in the field after the message.
        /// </summary>
        private void txt_incapacitatedchildppsn1_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn1.Text.Trim()) != true) txt_incapacitatedchildppsn1.Focus();
        }

        private void txt_incapacitatedchildppsn2_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn2.Text.Trim()) != true) txt_incapacitatedchildppsn2.Focus();
        }

        private void txt_incapacitatedchildppsn3_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn3.Text.Trim()) != true) txt_incapacitatedchildppsn3.Focus();
        }

        private void txt_incapacitatedchildppsn4_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn4.Text.Trim()) != true) txt_incapacitatedchildppsn4.Focus();
        }

        private void txt_incapacitatedchildppsn5_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn5.Text.Trim()) != true) txt_incapacitatedchildppsn5.Focus();
        }

        private void txt_incapacitatedchildppsn6_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn6.Text.Trim()) != true) txt_incapacitatedchildppsn6.Focus();
        }

        private void txt_incapacitatedchildppsn7_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn7.Text.Trim()) != true) txt_incapacitatedchildppsn7.Focus();
        }

        private void txt_incapacitatedchildppsn8_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn8.Text.Trim()) != true) txt_incapacitatedchildppsn8.Focus();
        }

        private void txt_incapacitatedchildppsn9_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn9.Text.Trim()) != true) txt_incapacitatedchildppsn9.Focus();
        }

        private void txt_incapacitatedchildppsn10_Leave(object sender, EventArgs e)
        {
            if (ValidateChildPPSN(txt_incapacitatedchildppsn10.Text.Trim()) != true) txt_incapacitatedchildppsn10.Focus();
        }

        /// <summary>
        /// Returns true for blank input or a number that passes, and returns false after showing
        /// one message otherwise. A trimmed length of 0 or 1 passes with no checks, so a single
        /// character such as "A" is accepted. Lengths 8 and 9 go to the format check and then the
        /// value check through RelateFunctions. Any other length, such as 7 for "1234567", fails
        /// with the length message.
        /// </summary>
        public bool ValidateChildPPSN(string strPPSN)
        {
            #region Validate PPSN
            // A length of one is treated like blank. strPPSN must not be null, since Trim is
            // called on it directly.
            if (strPPSN.Trim().Length > 1)
            {
                if ((strPPSN.Trim().Length == 8) || (strPPSN.Trim().Length == 9))
                {
                    // The format check returns first, so when both checks would fail only the
                    // format message is shown.
                    if (RelateFunctions.IsValidPPSNFormat(strPPSN.Trim()) != true)
                    {
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format");
                        return false;
                    }
                    if (RelateFunctions.IsValidPPSN(strPPSN.Trim()) != true)
                    {
                        RelateMessage.MsgInformation("Invalid Child PPS No.");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            else
            {
                return true;
            }
            #endregion
        }
        #endregion

        #region Validate Landlord PPSN

        /// <summary>
        /// On a failed check, focus returns to txt_landlordppsn so the user cannot leave the field
        /// with a rejected number.
        /// </summary>
        private void txt_landlordppsn_Leave(object sender, EventArgs e)
        {
            if (ValidateLandlordPPSN(txt_landlordppsn.Text.Trim()) != true) txt_landlordppsn.Focus();
        }

        /// <summary>
        /// Applies the same rules as ValidateChildPPSN, with landlord wording in the three
        /// messages. The two methods are separate, so changing the length or check order in one
        /// does not change the other.
        /// </summary>
        public bool ValidateLandlordPPSN(string strPPSN)
        {
            #region Validate PPSN
            if (strPPSN.Trim().Length > 1)
            {
                if ((strPPSN.Trim().Length == 8) || (strPPSN.Trim().Length == 9))
                {
                    if (RelateFunctions.IsValidPPSNFormat(strPPSN.Trim()) != true)
                    {
                        RelateMessage.MsgInformation("Landlord PPS No. is not in correct format");
                        return false;
                    }
                    if (RelateFunctions.IsValidPPSN(strPPSN.Trim()) != true)
                    {
                        RelateMessage.MsgInformation("Invalid Landlord PPS No.");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    RelateMessage.MsgInformation("Landlord PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            else
            {
                return true;
            }
            #endregion
        }
        #endregion

        #region Film Cetification
        /// <summary>
        /// Only clears BriteRel.Validate and ValidateAll. No certificate field is read. The
        /// self and spouse versions do the same thing.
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
        #endregion     
    }
}
