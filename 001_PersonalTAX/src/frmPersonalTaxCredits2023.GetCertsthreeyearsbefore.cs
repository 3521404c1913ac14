/*
 * Loads and saves ten slots of certificate data for the tax-credit form, each slot holding a
 * certificate number and date for self and for spouse. It also switches panels, copies fields and
 * checks PPS numbers. GetCertsthreeyearsbefore fetches slots 1 to 10 through
 * objCertsthreeyearsbeforeDBL, using the client, tax-year id, connection string and tax year held
 * in BriteRel, and writes each slot into the text boxes and date editors with the matching number.
 * SaveCertsthreeyearsbefore reads the same controls back and deletes then saves each slot in the
 * same order. The link and button handlers call PanelVisibleFalse, stack the chosen panels from
 * Top 18 and resize pnl_Body to fit; the PPS checks run when a field is left and return focus to
 * the field when they fail.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Fills the ten certificate rows from storage with one fetch per slot, numbered 1 to 10,
        /// each using the same ClientID, PTaxYearID, ConnectionString and TaxYear from BriteRel.
        /// Rows are written as fixed blocks rather than a loop, so adding a slot needs a new block
        /// here and a matching block in SaveCertsthreeyearsbefore, with the same slot number and
        /// control suffix.
        /// </summary>
        public void GetCertsthreeyearsbefore()
        {
            // One local object serves all ten slots. Each fetch below replaces it with the object
            // FetchPTaxCertsthreeyearsbeforeRecord returns, so every row reads from the result of
            // its own fetch.
            clsPTaxCertsthreeyearsbefore objCertsthreeyearsbeforeBLL22 = new clsPTaxCertsthreeyearsbefore();
            objCertsthreeyearsbeforeBLL22.initialValue();
            // The first argument is the slot number; it ties this fetch to the controls with
            // suffix 1 and to slot 1 in the save method.
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_1.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            // Convert.ToDateTime(null) gives DateTime.MinValue, so a stored date equal to MinValue
            // counts as no date and the editor is blanked instead of showing it; any other date,
            // for example 15 March 2020, is set on the editor's DateTime.
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself1.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                // An empty Text clears the editor, so a date left from an earlier load does not
                // stay on screen.
                dt_certdateself1.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_1.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            // The spouse date gets its own MinValue test, independent of the self date, so a row
            // can show a spouse date with a blank self date or the reverse.
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse1.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse1.Text = "";
            }
            ///////////Record 2

            objCertsthreeyearsbeforeBLL22.initialValue();
            // Slot 2 repeats the slot 1 pattern against the controls with suffix 2; the blocks for
            // slots 3 to 10 differ only in that number.
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_2.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself2.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself2.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_2.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse2.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse2.Text = "";
            }

            ///////////Record 3
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_3.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself3.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself3.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_3.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse3.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse3.Text = "";
            }

            ///////////Record 4
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_4.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself4.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself4.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_4.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse4.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse4.Text = "";
            }

            ///////////Record 5
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_5.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself5.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself5.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_5.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse5.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse5.Text = "";
            }
            ///////////Record 6
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_6.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself6.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself6.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_6.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse6.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse6.Text = "";
            }
            ///////////Record 7

            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_7.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself7.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself7.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_7.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse7.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse7.Text = "";
            }
            ///////////Record 8
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_8.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself8.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself8.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_8.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse8.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse8.Text = "";
            }
            ///////////Record 9
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_9.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself9.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself9.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_9.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse9.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse9.Text = "";
            }

            ///////////Record 10
            objCertsthreeyearsbeforeBLL22.initialValue();
            // Slot 10 is the last slot read; the controls with suffix 10 are the last row this
            // method fills.
            objCertsthreeyearsbeforeBLL22 = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_Certsthreeyears_certnumberself_10.Text = objCertsthreeyearsbeforeBLL22.certnumberself;
            if (objCertsthreeyearsbeforeBLL22.certdateself != Convert.ToDateTime(null))
            {
                dt_certdateself10.DateTime = objCertsthreeyearsbeforeBLL22.certdateself;
            }
            else
            {
                dt_certdateself10.Text = "";
            }
            txt_Certsthreeyears_certnumberspouse_10.Text = objCertsthreeyearsbeforeBLL22.certnumberspouse;
            if (objCertsthreeyearsbeforeBLL22.certdatespouse != Convert.ToDateTime(null))
            {
                dt_certdatespouse10.DateTime = objCertsthreeyearsbeforeBLL22.certdatespouse;
            }
            else
            {
                dt_certdatespouse10.Text = "";
            }


        }
        /// <summary>
        /// Writes the ten rows back to storage in slot order 1 to 10. For each slot it resets the
        /// shared object, sets the client and tax-year ids, copies the trimmed certificate numbers
        /// and the dates passed through SetDateTimeValue, then deletes that slot and saves it. No
        /// slot is skipped when its fields are empty, so each run makes ten delete and save pairs.
        /// </summary>
        public void SaveCertsthreeyearsbefore()
        {
            clsPTaxCertsthreeyearsbefore objCertsthreeyearsbeforeBLL22 = new clsPTaxCertsthreeyearsbefore();
            objCertsthreeyearsbeforeBLL22.initialValue();
            // The ids are assigned after initialValue, so the reset cannot overwrite them before
            // the save.
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;


            // Trim removes leading and trailing spaces, so "  123 " is stored as "123" and a field
            // holding only spaces is stored as an empty string.
            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_1.Text.Trim();
            // The editor's DateTime goes through SetDateTimeValue before storage. Because the load
            // side treats DateTime.MinValue as no date, a blank editor must come back from storage
            // as MinValue for the row to show empty again.
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself1.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_1.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse1.DateTime);

            // The delete for slot 1 runs before the save for slot 1, using the same client,
            // tax-year id and tax year, so the save follows the removal of that slot.
            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Save takes the slot number apart from the object, so it must match the number given
            // to the delete above and the control suffix read in this block.
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 1, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 2

            objCertsthreeyearsbeforeBLL22.initialValue();
            // All four data fields set for slot 1 are assigned again in this block, so no slot 1
            // value reaches slot 2's save.
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;


            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_2.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself2.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_2.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse2.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 2, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 3
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;


            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_3.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself3.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_3.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse3.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 3, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 4

            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;


            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_4.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself4.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_4.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse4.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 4, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 5

            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;

            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_5.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself5.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_5.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse5.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 5, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 6
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;

            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_6.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself6.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_6.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse6.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 6, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 7
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;


            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_7.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself7.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_7.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse7.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 7, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 8
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;

            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_8.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself8.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_8.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse8.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 8, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 9
            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;


            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_9.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself9.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_9.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse9.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 9, BriteRel.ConnectionString, BriteRel.TaxYear);

            ///////////Record 10

            objCertsthreeyearsbeforeBLL22.initialValue();
            objCertsthreeyearsbeforeBLL22.ClientID = BriteRel.ClientID;
            objCertsthreeyearsbeforeBLL22.PTaxYearID = BriteRel.PTaxYearID;


            objCertsthreeyearsbeforeBLL22.certnumberself = txt_Certsthreeyears_certnumberself_10.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdateself = SetDateTimeValue(dt_certdateself10.DateTime);

            objCertsthreeyearsbeforeBLL22.certnumberspouse = txt_Certsthreeyears_certnumberspouse_10.Text.Trim();
            objCertsthreeyearsbeforeBLL22.certdatespouse = SetDateTimeValue(dt_certdatespouse10.DateTime);

            objCertsthreeyearsbeforeDBL.DeletePTaxCertsthreeyearsbefore(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slot 10 is the last write. Any exception from a delete or save call is not caught in
            // this method, so it ends the run and the later slots are not written.
            objCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objCertsthreeyearsbeforeBLL22, 10, BriteRel.ConnectionString, BriteRel.TaxYear);

        }

        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any change to the text, typed or set by code, marks the form as changed through
        /// boolChange.
        /// </summary>
        private void txt_amountDueCurrYearSelf_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Shows the medical insurance and owner occupier relief panels stacked, the first at Top
        /// 18 and the second 2 pixels below it. For example, if pnl_MedicalInsurance is 200 high,
        /// pnl_OwnerOccupierRelief gets Top 220 and pnl_Body becomes 220 plus that panel's height.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            // PanelVisibleFalse runs before the visibility assignments below, so those assignments
            // are applied after it.
            PanelVisibleFalse();
            pnl_Link.Visible = false;

            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;
            
            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;

            // Width is the panel's Left plus its Width, so pnl_Body reaches the panel's right
            // edge.
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;

            // The handler serves more than one sender. The end of the sender's ToString text
            // decides which field gets focus, and a sender that matches neither caption leaves
            // focus where it is.
            if (sender.ToString().EndsWith("Medical Insurance")) { txt_mednameself1_cy.Focus(); }
            else if (sender.ToString().EndsWith("Owner Occupier Relief")) { txt_occupierreliefself_cy.Focus(); }
            // boolHome is set false and btnEnabledTrue is called, as in
            // linklabelHomeRenv_LinkClicked; linkLabel16_LinkClicked calls btnEnabledFalse
            // instead.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows only pnl_SpecReliefCap at Top 18 and sizes pnl_Body to its bottom-right corner.
        /// Unlike the relief handlers, it calls btnEnabledFalse and leaves boolHome as it was.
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
        /// Copies the amount-due text for self and spouse into the living-city fields exactly as
        /// entered, with no parsing or arithmetic, so a non-numeric entry is copied too.
        /// </summary>
        private void CalculateSpecRelief()
        {
            txt_livingCitySelf.Text = txt_amountDueCurrYearSelf.Text;
            txt_livingCitySpouse.Text = txt_amountDueCurrYearSpouse.Text;
        }
        /// <summary>
        /// Leaving either amount field copies both pairs again, so after the user leaves either one
        /// both living-city fields match their sources.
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
        /// Stacks three panels from Top 18, each 2 pixels below the one above, and sizes pnl_Body
        /// around the last. With heights 150, 100 and 120 the tops are 18, 170 and 272, and
        /// pnl_Body is 392 high.
        /// </summary>
        private void linklabelHomeRenv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // count is set from SetValue on linkLabel20.Tag before any panel changes.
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

            // The sender's ToString ending picks which of the three first fields gets focus; a
            // sender matching none of the three captions leaves focus unchanged.
            if (sender.ToString().EndsWith("Job Assist Allowance")) { txt_amtjobclaimself_cy.Focus(); }
            else if (sender.ToString().EndsWith("Seafarer's Allowance")) { txt_seanodaysself_cy.Focus(); }
            else if (sender.ToString().EndsWith("Rent Tax Credit")) { txt_rentpaid_cy.Focus(); }

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();

            // From tax year 2018 on, the rent panel is hidden after the layout is done, so
            // pnl_Body keeps the height computed with that panel included. For 2017 and earlier it
            // stays shown.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }

        }
        /// <summary>
        /// Leaving the field runs ValidateChildPPSN on the trimmed text. On failure focus comes
        /// back here, so the user stays in the field until the entry passes or is cut to one
        /// character or fewer.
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
        /// <summary>
        /// All ten child fields use this same check; only the control name changes between
        /// handlers.
        /// </summary>
        private void txt_incapacitatedchildppsn10_Leave(object sender, EventArgs e)
        {
            if (!ValidateChildPPSN(txt_incapacitatedchildppsn10.Text.Trim()))
            {
                txt_incapacitatedchildppsn10.Focus();
            }
        }
        /// <summary>
        /// Returns true with no message when the trimmed input has length 0 or 1, treating it as
        /// blank. Otherwise the length must be 8 or 9, then the format test must pass, then
        /// RelateFunctions.IsValidPPSN must pass. The first test that fails shows its own message
        /// and returns false. For example, a 7-character entry fails on length, while a 9-character
        /// entry goes on to the format test.
        /// </summary>
        public bool ValidateChildPPSN(string strPPSN)
        {
            if (strPPSN.Trim().Length > 1)
            {
                if (strPPSN.Trim().Length == 8 || strPPSN.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(strPPSN.Trim()))
                    {
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format");
                        return false;
                    }
                    else
                    {
                        // This check runs only after the format check passes, so a single call
                        // shows at most one message.
                        if (!RelateFunctions.IsValidPPSN(strPPSN.Trim()))
                        {
                            RelateMessage.MsgInformation("Invalid Child PPS No.");
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    // Trimmed lengths from 2 to 7, and 10 or more, end up here.
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long");
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// On failure focus returns to the landlord field, as with the child fields.
        /// </summary>
        private void txt_landlordppsn_Leave(object sender, EventArgs e)
        {
            if (!ValidateLandlordPPSN(txt_landlordppsn.Text.Trim()))
            {
                txt_landlordppsn.Focus();
            }
        }
        /// <summary>
        /// Uses the same length, format and validity steps as ValidateChildPPSN, with landlord
        /// wording in the messages. A one-character entry also passes as blank here.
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
                    else
                    {
                        if (!RelateFunctions.IsValidPPSN(strPPSN.Trim()))
                        {
                            RelateMessage.MsgInformation("Invalid Landlord PPS No.");
                            return false;
                        }
                        else
                        {
                            return true;
                        }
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
        }

        /// <summary>
        /// Clears both the shared BriteRel.Validate flag and this form's ValidateAll. Both
        /// are cleared on every call, with no check of the certificate itself.
        /// </summary>
        public void ValidateFilmCertSelf()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        /// <summary>
        /// Makes the same two assignments as ValidateFilmCertSelf; no spouse certificate field is
        /// read.
        /// </summary>
        public void ValidateFilmCertSpouse()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }



    }
}
