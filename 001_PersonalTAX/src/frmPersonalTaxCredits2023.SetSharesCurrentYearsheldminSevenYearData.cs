/*
 * Collects and recalculates entries for a list of share investment records in a personal tax
 * credits form, plus the widow and relative credit fields nearby.
 * SetSharesCurrentYearsheldminSevenYearData copies the entry panel's editors into the shared
 * objSharesissuedincurrentyearsheldminsevenyears object. The flag
 * isEditSharescurrentyearsheldminsevenyearData chooses between add, which is capped at ten rows
 * and takes the next order number, and edit. TextChanged handlers keep the deduction and
 * carried-forward boxes in step with the invested amount, and raise the form-wide boolChange and a
 * flag for their section. Widow and relative credit amounts are derived from status, child count,
 * death year and relative counts, and the three-months-before section has clear and validate
 * helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using RelateOnlineRegistrationV4;
using PT_BusinessLayer;
using DevExpress.XtraNavBar;
using Microsoft.Identity.Client;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        #region SharesIssuedInCurrentYearsheldminSevenYears

        /// <summary>
        /// Fills the shared record from the entry controls but does not save it, so the caller must
        /// persist objSharesissuedincurrentyearsheldminsevenyears afterwards. On the add path it
        /// can return early with the object untouched. All values are read from the editors' Text
        /// rather than EditValue, and are trimmed before conversion.
        /// </summary>
        private void SetSharesCurrentYearsheldminSevenYearData()
        {
            DataTable dt = new DataTable();

            // Existing rows for the current client and tax year are loaded so that the add path
            // can count them against the limit.
            dt = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // False means a new row is being added. When editing, the cap is not checked and
            // OrderNo keeps the value the shared object already holds, so a row can still be
            // edited when ten are present.
            if (isEditSharescurrentyearsheldminsevenyearData == false)
            {
                // Ten or more existing rows block an add: with 10 rows the message appears and the
                // method returns before any field is copied.
                if (dt.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }

                // A new row goes after the current highest order number. For example, if
                // GetMaxOrderNo returns 4, the new row gets OrderNo 5.
                objSharesissuedincurrentyearsheldminsevenyears.OrderNo = objSharesissuedincurrentyearsheldminsevenyearsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }

            // Client and year are set on every call, add or edit, so the record always belongs to
            // whatever BriteRel holds at the moment of the call.
            objSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = BriteRel.PTaxYearID;
            objSharesissuedincurrentyearsheldminsevenyears.ClientID = BriteRel.ClientID;
            // Amounts are parsed by SetDoubleValue from the trimmed display text, so blank boxes
            // become whatever that helper returns for empty text.
            objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.companynameself = txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim();
            objSharesissuedincurrentyearsheldminsevenyears.companynamespouse = txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim();
            objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself = txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim();
            objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse = txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim();
            // Dates are likewise taken from the editors' display text and converted by
            // SetDateTimeValue, not read from EditValue.
            objSharesissuedincurrentyearsheldminsevenyears.statequalydateself = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.eii5dateself = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text.Trim());
            // The carried-forward values stored here are whatever the change handlers last wrote
            // into these boxes, or whatever the user typed over them.
            objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim());
        }

        /// <summary>
        /// Besides raising both change flags, this handler recalculates the self carried-forward
        /// amount from the invested and deduction boxes, not from the box it is named after.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;

            // The recalculation runs only when the invested amount parses above zero. Otherwise
            // the carried-forward box keeps its current text.
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0)
            {
                double nMax = 0;
                // Both operands are floored before subtracting, so fractions never reach the
                // result. For example, invested 1500.7 and deduction 1000.2 give 1500 − 1000 =
                // 500.
                nMax = Math.Floor(Convert.ToDouble(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim())) - Math.Floor(SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()));

                // A result of zero or less shows "0", so a deduction larger than the investment
                // never produces a negative carry forward.
                if (nMax > 0)
                {
                    // The format groups thousands and always shows at least one digit with no
                    // decimals, so 1234567 appears as "1,234,567" and 500 as "500".
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = nMax.ToString("#,###,###,##0");
                }
                else
                {
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
                }
            }
        }

        /// <summary>
        /// Text fields such as the company name only raise the form-wide and section change flags;
        /// nothing is recalculated.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Marking the spin as handled cancels the editor's built-in increment and decrement, so
        /// the amount changes only through typed text.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Swallowing the minus key stops a negative sign from being typed into this amount box.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When the user clears the date, its display text is empty and EditValue is reset to null,
        /// so the editor holds no value instead of one left over from before.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyeareii5dateself.EditValue = null;
                    boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;            }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user as full text and then swallowed, so execution
                // continues to the flag assignments below.
                RelateMessage.MsgInformation(ex.ToString());
            }
            // The change flags are raised on every value change, whether or not the text was
            // empty.
            boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;        }

        /// <summary>
        /// Same pattern as the self date handler, for the spouse's date: empty text nulls
        /// EditValue, and both flags are always raised.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5datespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyeareii5datespouse.EditValue = null;
                    boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;            }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;        }

        /// <summary>
        /// Same clear-to-null pattern for the self qualifying date, which
        /// SetSharesCurrentYearsheldminSevenYearData later reads through its text.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyearstatequalydateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyearstatequalydateself.EditValue = null;
                    boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;            }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;        }

        /// <summary>
        /// Same clear-to-null pattern for the spouse's qualifying date.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.EditValue = null;
                    boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;            }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;                
boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;        }

        /// <summary>
        /// Cancelling the spin keeps the date from being stepped by the editor's spin mechanism, so
        /// it changes only by typing or picking.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// This handler raises boolSharesIssuedAfterBudgetChange alongside boolChange, not the flag
        /// for this section that the EditValueChanged handler of the same editor raises.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// CheckTheme receives the panel whose visibility changed; the cast requires the event
        /// sender to be a PanelControl.
        /// </summary>
        private void panelControl40_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Cancel discards the entry: the controls and the shared object are reset, the grid is
        /// reloaded and the panel is disabled. The edit flag is cleared, so the next save takes the
        /// add path.
        /// </summary>
        private void btn_CanSharesCurrentYears_Click(object sender, EventArgs e)
        {
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            GetSharesSharesCurrentYearsheldminSevenYear();
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
            // The section flag is cleared after the reset and reload, so it ends false even if
            // those steps raised it through change handlers.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
            isEditSharescurrentyearsheldminsevenyearData = false;
            grid_Sharescurrentyearsheldminsevenyear.Focus();
        }

        /// <summary>
        /// A positive invested amount is copied as text into the deduction box. Setting that text
        /// raises the deduction box's TextChanged event, which recomputes carry forward; with
        /// deduction equal to investment the result is 0. An amount of zero or less puts "0" in
        /// both the deduction and carried-forward boxes.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;

            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text;
            }
            else
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            }
        }

        /// <summary>
        /// Carry forward is floor(invested) − floor(deduction), clamped at zero. Invested 2000 with
        /// deduction 1200 gives "800"; a deduction of 2500 gives "0".
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;

            // Nothing is recomputed when the invested amount is not above zero, because the
            // invested handler already wrote "0" in that case.
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0)
            {
                double nMax = 0;
                nMax = Math.Floor(SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim())) - Math.Floor(SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()));

                if (nMax > 0)
                {
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = nMax.ToString("#,###,###,##0");
                }
                else
                {
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
                }
            }
        }

        /// <summary>
        /// Only raises the change flags; no recalculation happens here.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged_1(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Edits to the spouse carried-forward box, including those written by the handlers above,
        /// raise the change flags.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Self counterpart of the spouse invested handler: the deduction starts equal to the
        /// invested text, and zero or less zeroes both the deduction and the carried-forward box.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;

            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text;
            }
            else
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
            }
        }

        /// <summary>
        /// Repeats the spouse invested logic above step for step, copying the amount to the
        /// deduction or zeroing both dependent boxes.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse_TextChanged_1(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;

            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text;
            }
            else
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            }
        }

        #endregion

        /// <summary>
        /// Clearing the death date resets EditValue to null, so no earlier date stays behind.
        /// boolChange is set in every case, and errors are shown and swallowed.
        /// </summary>
        private void dt_spousedeath_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_spousedeath.Text == "")
                {
                    dt_spousedeath.EditValue = null;
                    boolChange = true;
                }

            }
            catch (Exception ex)
            {

                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Enables and fills the widow credit from objPInfo. Three status and previous-status
        /// combinations, each requiring at least one child, enable the editors and look the amount
        /// up from the death year. Any other combination clears and disables the amount and date.
        /// If the death year is not in the table, or the tax year is 2012 or earlier, the amount
        /// stays blank.
        /// </summary>
        private void CalculateWidowCredit()
        {
            // First case: status 3 with at least one child and a prevstatus of zero or below.
            if (objPInfo.status == 3 && objPInfo.Nochildren > 0 &&
               objPInfo.prevstatus <= 0)
            {
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Enabled = dt_spousedeath.Enabled = true;
                // The amount is blanked before the lookup, so a death year outside the table
                // leaves it empty instead of keeping the previous amount.
                txt_Widowedamount.Text = "";
                // Tax years 2013 to 2015 compare the death year against fixed years 2010 to 2014
                // rather than against the tax year.
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    // Each comparison parses the date text again, and at most one branch can match
                    // because each tests the same year against a different value.
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
                // From 2016 on, the table counts back from the tax year. A death one year before
                // gives 3600, two years 3150, three 2700, four 2250 and five 1800.
                if (BriteRel.TaxYear >= 2016)
                {
                    // Only this first case makes linkLabel31 and pic31 visible; the other two
                    // cases leave their visibility as it is.
                    linkLabel31.Visible = pic31.Visible = true;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }

            }

            else if (objPInfo.status == 10 && objPInfo.Nochildren > 0)
            {
                // Second case: status 10 with at least one child, whatever prevstatus is. It uses
                // the same enable steps and the same amount table.
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Enabled = dt_spousedeath.Enabled = true;
                txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
                if (BriteRel.TaxYear >= 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
            }

            else if ((objPInfo.status == 2 || objPInfo.status == 7) &&
                    objPInfo.Nochildren > 0 && (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10))
            {
                // Third case: status 2 or 7 with at least one child, when prevstatus is 4 or 10.
                // It uses the same enable steps and table.
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Enabled = dt_spousedeath.Enabled = true;
                txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }

                if (BriteRel.TaxYear >= 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1)
                    {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2)
                    {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3)
                    {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4)
                    {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5)
                    {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
            }
            else
            {
                // No case matched, so the amount and the death date are cleared and both editors
                // disabled. The panel and linkLabel27 keep their current enabled state.
                txt_Widowedamount.Text = "";
                txt_Widowedamount.Enabled = false;
                dt_spousedeath.Text = "";
                dt_spousedeath.Enabled = false;
            }
        }

        /// <summary>
        /// Any text change in the death date marks the form as changed, but the credit is not
        /// recomputed here.
        /// </summary>
        private void dt_spousedeath_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The credit is recomputed when focus leaves the date editor rather than on each
        /// keystroke, so partly typed dates are not looked up.
        /// </summary>
        private void dt_spousedeath_Leave(object sender, EventArgs e)
        {
            CalculateWidowCredit();
        }

        //Calculate Relative
        private void CalculateRelativeCredit_Self()
        {
            // The self relative allowance is 245 per relative: 3 relatives give 735. Zero, or
            // anything SetDoubleValue maps to zero or below, gives 0.
            double noofrelative = 0;
            noofrelative = SetDoubleValue(txt_norelative_cy.Text.Trim());
            if (noofrelative > 0)
            {
                txt_relativeallow_cy.EditValue = noofrelative * 245;
            }
            else
            {
                txt_relativeallow_cy.EditValue = 0;
            }
        }
        //Calculate Relative
        private void CalculateRelativeCredit_Spouse()
        {
            // The spouse allowance uses the same rate, so 2 relatives give 490.
            double noofrelative = 0;
            noofrelative = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            if (noofrelative > 0)
            {
                txt_relativeallowspouse_cy.EditValue = noofrelative * 245;
            }
            else
            {
                txt_relativeallowspouse_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// The allowance is recalculated on every keystroke, before boolChange is set.
        /// </summary>
        private void txt_norelative_cy_TextChanged(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Self();
            boolChange = true;
        }

        /// <summary>
        /// The spouse count drives only the spouse allowance box; the self allowance is left
        /// untouched.
        /// </summary>
        private void txt_norelativespouse_cy_TextChanged(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Spouse();
            boolChange = true;
        }

        /// <summary>
        /// Every edit raises boolChange and reruns SumOtherHealthExpense, so whatever it sums is
        /// refreshed with the new text.
        /// </summary>
        private void txt_realtimeclaimed_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        /// <summary>
        /// Blocks a typed minus sign so the claimed amount cannot be entered as negative from the
        /// keyboard.
        /// </summary>
        private void txt_realtimeclaimed_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cancelling the spin stops the editor's built-in stepping from changing the claimed
        /// amount.
        /// </summary>
        private void txt_realtimeclaimed_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        #region SharesIssuedThreeMonthsBefore
        /// <summary>
        /// Resets the three-months-before entry controls: amount boxes get "0", while names, tax
        /// references and dates get empty text.
        /// </summary>
        private void clearSharesIssuedThreeMonthsBefore()
        {
            txt_amteligiblesharesself.Text = "0";
            txt_amteligiblesharesspouse.Text = "0";
            txt_companynameself.Text = "";
            txt_companynamespouse.Text = "";
            txt_taxreferenceself.Text = "";
            txt_taxreferencespouse.Text = "";
            dt_eii5dateself.Text = "";
            dt_eii5datespouse.Text = "";
            dt_statequalydateself.Text = "";
            dt_statequalydatespouse.Text = "";
            txt_amtinvestunder502aself.Text = "0";
            txt_amtinvestunder502aspouse.Text = "0";
            txt_amtdeductionunder502aself.Text = "0";
            txt_amtdeductionunder502aspouse.Text = "0";
            txt_amttobecarriedfwdself.Text = "0";
            txt_amttobecarriedfwdspouse.Text = "0";
        }

        /// <summary>
        /// Reads the link label's Tag into count through SetValue, and clears BriteRel.Validate and
        /// ValidateAll before working out the amounts.
        /// </summary>
        private void ValidateSharesIssuedThreeMonthsBefore()
        {
            count = SetValue(linkLabelEii.Tag);
            BriteRel.Validate = false;
            ValidateAll = false;
                        double amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim());
            // The self difference is invested minus deduction; for example, 5000 invested and 3000
            // deducted give 2000.
            double amtdeductionunder502aself = SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself.Text.Trim());

            double amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim());
            // The spouse difference is worked out the same way from the spouse boxes.
            double amtdeductionunder502aspouse = SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse.Text.Trim());
        }
        #endregion
}
}
