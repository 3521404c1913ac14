/*
 * Validates two sections of the tax credits form: the SCI investment rows and the guide and
 * assistance dog counts. Each method stores count from a link label's Tag, clears
 * BriteRel.Validate and ValidateAll, runs its self checks, then runs the same checks on the spouse
 * fields only when RelateFunctions.MaritalStatus returns non-zero. The checks run in a fixed order
 * and the first failure ends the call. It shows a message through RelateMessage.MsgInformation,
 * sets both flags true, hides the other sections, places the failing section at the top of
 * pnl_Body, clears boolHome and returns. Both methods return void, so the flags, layout and focus
 * are their whole outcome.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        #region Validation Methods
        /// <summary>
        /// Checks the SCI entries, self first and then spouse, and stops at the first failure. On
        /// failure a message has been shown, both BriteRel.Validate and ValidateAll are
        /// true, and the SCI section is laid out with the named field focused. A clean pass leaves
        /// both flags false.
        /// </summary>
        public void ValidateSCI()
        {
            // count is read from the link label's Tag before any check, so it is set whether or
            // not validation passes.
            count = SetValue(linkLabelSureAllow.Tag);
            // Both flags are reset first so that no result from an earlier call survives. Every
            // failure branch sets them back to true before returning.
            BriteRel.Validate = false;
            ValidateAll = false;
            // When no SCI change is flagged, nothing below runs and both flags stay false.
            if (boolSCIinvestmentsChange)
            {
                // Self checks apply only once some self field holds a positive amount or non-empty
                // text. A fully blank self row is skipped, and the spouse checks still run. The
                // deduction field takes no part in this trigger.
                if (SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) > 0 || txt_SCI_companynameself.Text.Trim().Length > 0 || txt_SCI_taxreferenceself.Text.Trim().Length > 0 || dt_SCI_statequalydateself.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) > 0)
                {
                    // Amount subscribed is tested first, so a partly filled row is reported
                    // against this field whenever it is zero. If only the company name is typed,
                    // the trigger above holds and this check fails, so the user is sent to the
                    // amount field before any other missing field is named.
                    if (SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim()) <= 0)
                    {
                        // BriteRel.Validate is set before the message and ValidateAll after it, so
                        // both are true by the time the branch returns. Every failure branch below
                        // keeps this same pair of assignments around its message.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;

                        // Every SCI failure branch repeats this layout. It hides all sections,
                        // puts pnl_SureAllowances at Top 18, stacks pnl_SCIinvestments 2 pixels
                        // below it, and sizes pnl_Body to the lower-right corner of the SCI panel.
                        // With pnl_SureAllowances 100 high, pnl_SCIinvestments sits at Top 120.
                        // With that panel at Left 10, Width 600 and Height 300, pnl_Body becomes
                        // 610 by 420. Keep all branches in step when changing it.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        // This Top must be computed after pnl_SureAllowances.Top is set to 18 on
                        // the line above. With the two lines reversed, the SCI panel would be
                        // stacked under the old position of that panel.
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        // boolHome is set false on every failure path and is not touched on a
                        // clean pass, so after a passing call it keeps whatever value it had
                        // before.
                        boolHome = false;
                        // Focus is called last, once pnl_SCIinvestments is visible and placed, and
                        // it goes to the field that the message names, here the amount subscribed.
                        txt_SCI_amteligiblesharesself.Focus();
                        return;
                    }
                    // The text is trimmed first, so a name made only of spaces has length zero and
                    // fails just like an empty box.
                    if (txt_SCI_companynameself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        txt_SCI_companynameself.Focus();
                        return;
                    }
                    // Only presence is tested here. Any non-blank text passes, even a single
                    // character, and the reference is not checked against any format.
                    if (txt_SCI_taxreferenceself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        txt_SCI_taxreferenceself.Focus();
                        return;
                    }
                    // This presence check runs before any parsing, so an empty date gets the
                    // "required" message rather than the "Invalid Date" one.
                    if (dt_SCI_statequalydateself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        dt_SCI_statequalydateself.Focus();
                        return;
                    }
                    // Convert.ToDateTime parses with the current culture, both for the entered
                    // text and for the two bound literals.
                    if (dt_SCI_statequalydateself.Text.Trim().Length > 0)
                    {
                        // The length test around this block always holds when it is reached, since
                        // an empty date has already returned above. So the date is always parsed
                        // once the earlier checks pass.
                        try
                        {
                            // Under a day-first culture, 15/06/2020 parses and falls inside the
                            // range, while 31/12/2018 parses but lies before the lower bound. Text
                            // such as 32/01/2020 throws, and the catch below reports it.
                            DateTime mydate = Convert.ToDateTime(dt_SCI_statequalydateself.Text.Trim());
                            // Both bounds are inclusive, so 01/01/2019 and 31/12/2021 pass.
                            if (mydate < Convert.ToDateTime("01/01/2019") || mydate > Convert.ToDateTime("31/12/2021"))
                            {
                                BriteRel.Validate = true;
                                // The message quotes the same two dates as the bound literals on
                                // the line above, so change the message and the bounds together.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                                ValidateAll = true;

                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_SureAllowances.Visible = true;
                                pnl_SureAllowances.Top = 18;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                                boolHome = false;
                                dt_SCI_statequalydateself.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // Any exception thrown inside the try block lands here, so this
                            // message is shown for any text that cannot be read as a date.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;

                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            dt_SCI_statequalydateself.Focus();
                            return;
                        }
                    }
                    // The investment must be strictly positive, so an entered 0 fails here even
                    // when every other field is filled. This check runs after both date checks, so
                    // a bad date is always reported first.
                    if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount of investment is required.");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        txt_SCI_amtinvestunder502aself.Focus();
                        return;
                    }
                    // Only a negative carry-forward is rejected here. Zero passes, which the
                    // equality rule below needs when the deduction equals the investment: 20,000
                    // invested and 20,000 deducted gives 0.
                    if (SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        txt_SCI_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // The carry-forward (vii) must equal the investment (v) minus the deduction
                    // (vi), compared exactly as doubles. With 20,000 invested and 15,000 deducted,
                    // 5,000 must be entered, and 5,000.01 fails. The deduction field has no check
                    // of its own here.
                    if (SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim()) != (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aself.Text.Trim())))
                    {
                        BriteRel.Validate = true;
                        // A deduction larger than the investment can never pass. The matching
                        // negative carry-forward is refused by the check above, and any other
                        // value fails this one.
                        RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        txt_SCI_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // The cap is checked after the carry-forward rule, so a mismatched (vii) is
                    // reported before an over-limit investment. 150,000 passes and 150,000.01
                    // fails. Only the investment field is capped.
                    if (SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim()) > 150000)
                    {
                        BriteRel.Validate = true;
                        // BriteRel.TaxYear only changes the text of this message. The 150,000
                        // limit in the test above is the same whatever the tax year.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        // Focus returns to the investment field, the only field that the cap
                        // applies to.
                        txt_SCI_amtinvestunder502aself.Focus();
                        return;
                    }
                }
                // Spouse entries are checked only when MaritalStatus returns non-zero for the
                // current client and tax year. They are also reached only after every self check
                // has passed, since each self failure returns first.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // This block uses the same trigger, order of checks, messages and layout as
                    // the self block, read from the spouse fields. Change both blocks together.
                    if (SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) > 0 || txt_SCI_companynamespouse.Text.Trim().Length > 0 || txt_SCI_taxreferencespouse.Text.Trim().Length > 0 || dt_SCI_statequalydatespouse.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) > 0)
                    {
                        // The spouse row is triggered by the same six fields as self, again
                        // without the deduction field. A spouse row that holds only a tax
                        // reference fails here on the amount subscribed.
                        if (SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount subscribed is required.");
                            ValidateAll = true;

                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            txt_SCI_amteligiblesharesspouse.Focus();
                            return;
                        }
                        if (txt_SCI_companynamespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Name of Company is required.");
                            ValidateAll = true;

                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            txt_SCI_companynamespouse.Focus();
                            return;
                        }
                        if (txt_SCI_taxreferencespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Tax Reference Number is required.");
                            ValidateAll = true;

                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            txt_SCI_taxreferencespouse.Focus();
                            return;
                        }
                        if (dt_SCI_statequalydatespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Statement of qualification date is required.");
                            ValidateAll = true;

                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            dt_SCI_statequalydatespouse.Focus();
                            return;
                        }
                        // As for self, this length test always holds when it is reached, because
                        // an empty spouse date has already returned above.
                        if (dt_SCI_statequalydatespouse.Text.Trim().Length > 0)
                        {
                            try
                            {
                                // The spouse date is held to the same two inclusive bounds and
                                // parsed with the current culture. Any exception from the parse
                                // goes to the catch below.
                                DateTime mydate = Convert.ToDateTime(dt_SCI_statequalydatespouse.Text.Trim());
                                if (mydate < Convert.ToDateTime("01/01/2019") || mydate > Convert.ToDateTime("31/12/2021"))
                                {
                                    BriteRel.Validate = true;
                                    // This message repeats the bound literals on the line above.
                                    // Keep them in step with the self branch as well.
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                                    ValidateAll = true;

                                    PanelVisibleFalse();
                                    pnl_Link.Visible = false;
                                    pnl_SureAllowances.Visible = true;
                                    pnl_SureAllowances.Top = 18;
                                    pnl_SCIinvestments.Visible = true;
                                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                                    boolHome = false;
                                    dt_SCI_statequalydatespouse.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                                ValidateAll = true;

                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_SureAllowances.Visible = true;
                                pnl_SureAllowances.Top = 18;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                                boolHome = false;
                                dt_SCI_statequalydatespouse.Focus();
                                return;
                            }
                        }
                        // A zero spouse investment fails here. It is tested only after both spouse
                        // date checks have passed.
                        if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            txt_SCI_amtinvestunder502aspouse.Focus();
                            return;
                        }
                        // As for self, only a negative spouse carry-forward fails. Zero passes and
                        // is then held to the equality rule below.
                        if (SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) < 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            txt_SCI_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // The same exact-equality rule applies as for self: carry-forward equals
                        // invested minus deducted.
                        if (SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim()) != (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_SCI_amtdeductionunder502aspouse.Text.Trim())))
                        {
                            BriteRel.Validate = true;
                            // As with self, a spouse deduction larger than the investment can
                            // never pass this pair of checks.
                            RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
                            ValidateAll = true;

                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            txt_SCI_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // The same 150,000 cap applies to the spouse's investment, checked
                        // separately from the self figure.
                        if (SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 150000)
                        {
                            BriteRel.Validate = true;
                            // The spouse message uses the same BriteRel.TaxYear text and the same
                            // fixed limit as the self message.
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
                            ValidateAll = true;

                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            txt_SCI_amtinvestunder502aspouse.Focus();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the dog counts in this order: self guide dogs, self assistance dogs, spouse guide
        /// dogs, spouse assistance dogs. The first failure shows a message, sets
        /// BriteRel.Validate and ValidateAll to true and returns. A clean pass leaves both
        /// flags false.
        /// </summary>
        public void ValidateBlindPersons()
        {
            // This method reads count from linkLabel1.Tag, where ValidateSCI reads
            // linkLabelSureAllow.Tag. Either way count is set before any check and stays set after
            // a failure.
            count = SetValue(linkLabel1.Tag);
            BriteRel.Validate = false;
            // Unlike ValidateSCI, no change flag gates the checks below, so every call walks the
            // dog counts from the top.
            ValidateAll = false;
            // A positive guide dog count requires the blind persons credit to be ticked. The tick
            // is checked before the count limit, so an unticked box is reported even when the
            // count is also over 20.
            if (SetDoubleValue(txt_dogcreditself.Text.Trim()) > 0)
            {
                // chk_blindallowself must be ticked whenever a positive self guide dog count is
                // entered. With 2 dogs and the box clear, this fails. With 2 dogs and the box
                // ticked, the limit check below runs next.
                if (!chk_blindallowself.Checked)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Blind persons tax credits is required.");
                    ValidateAll = true;

                    // Guide dog failures show only pnl_BlindGuideDogTaxCredit at Top 18 and size
                    // pnl_Body to it. No field is given focus.
                    PanelVisibleFalse();
                    // The same hide-then-show steps as the SCI branches are used, but only one
                    // panel is brought back, so the credit panels that sit above it in the full
                    // stack stay hidden.
                    pnl_Link.Visible = false;
                    pnl_BlindGuideDogTaxCredit.Visible = true;
                    pnl_BlindGuideDogTaxCredit.Top = 18;
                    // pnl_Body is sized to the guide dog panel's lower-right corner. With that
                    // panel at Left 10, Width 600 and Height 80, pnl_Body becomes 610 wide and 98
                    // high.
                    pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
                    pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;
                    boolHome = false;
                    return;
                }
                // Up to 20 passes and 21 fails. The count is read as an integer here, while the
                // check above reads it as a double.
                if (SetIntegerValue(txt_dogcreditself.Text.Trim()) > 20)
                {
                    // The limit failure uses the same single-panel layout as the tick failure
                    // above and likewise sets no focus.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_BlindGuideDogTaxCredit.Visible = true;
                    pnl_BlindGuideDogTaxCredit.Top = 18;
                    pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
                    pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;
                    boolHome = false;
                    return;
                }
            }
            // Assistance dogs are checked whether or not any guide dog was entered, and no tick is
            // needed. A blank or zero count never reaches the limit check.
            if (SetDoubleValue(txt_assistdogself.Text.Trim()) > 0 && SetIntegerValue(txt_assistdogself.Text.Trim()) > 20)
            {
                // A self assistance dog count of 21 fails here even when no guide dog count was
                // entered and no box is ticked.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                ValidateAll = true;
                // This failure rebuilds the whole credits stack rather than one panel. Starting at
                // Top 18, each panel from pnl_PersonalTaxCredit down to pnl_AssistanceDog sits 2
                // pixels below the one before. With every panel 50 high, pnl_AssistanceDog lands
                // at Top 330 and pnl_Body becomes 380 high. Adding or removing a panel in this
                // stack means updating the chain here and in the spouse branch.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_PersonalTaxCredit.Visible = true;
                pnl_PersonalTaxCredit.Top = 18;
                pnl_AgeTaxCredit.Visible = true;
                // Each Top is computed from the previous panel's Top and Height, so these
                // assignments must run in this order. Moving one earlier would place it from a
                // panel that has not been placed yet.
                pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;
                pnl_WidowedTaxCredit.Visible = true;
                pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;
                pnl_HomeCarers.Visible = true;
                pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2;
                pnl_PAYETaxCredit.Visible = true;
                pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
                pnl_BlindGuideDogTaxCredit.Visible = true;
                pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;
                pnl_AssistanceDog.Visible = true;
                pnl_AssistanceDog.Top = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2;
                // The width comes from pnl_AssistanceDog alone. The height comes from its bottom
                // edge, which is the bottom of the whole stack because that panel is placed last.
                pnl_Body.Width = pnl_AssistanceDog.Width + pnl_AssistanceDog.Left;
                pnl_Body.Height = pnl_AssistanceDog.Top + pnl_AssistanceDog.Height;
                boolHome = false;
                // Focus goes to the self assistance dog field only after the whole stack is placed
                // and visible.
                txt_assistdogself.Focus();
                return;
            }
            // Spouse counts follow the same rules and order. They are reached only when every self
            // check has passed and MaritalStatus returns non-zero.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // A spouse guide dog count of zero skips both spouse guide dog checks and goes
                // straight to the spouse assistance dog test.
                if (SetDoubleValue(txt_dogcreditspouse.Text.Trim()) > 0)
                {
                    // The spouse count needs chk_blindallowspouse and not the self box, so a
                    // ticked self box does not satisfy this check.
                    if (!chk_blindallowspouse.Checked)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Blind persons tax credits is required.");
                        ValidateAll = true;
                        // The spouse tick failure uses the same single-panel layout as the self
                        // branch and likewise sets no focus.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_BlindGuideDogTaxCredit.Visible = true;
                        pnl_BlindGuideDogTaxCredit.Top = 18;
                        pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
                        pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;
                        boolHome = false;
                        return;
                    }
                    // The count is read as an integer, as for self: 20 passes and 21 fails.
                    if (SetIntegerValue(txt_dogcreditspouse.Text.Trim()) > 20)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_BlindGuideDogTaxCredit.Visible = true;
                        pnl_BlindGuideDogTaxCredit.Top = 18;
                        pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
                        pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;
                        boolHome = false;
                        return;
                    }
                }
                // The spouse assistance dog check runs whether or not a spouse guide dog count was
                // entered, matching the self rule.
                if (SetDoubleValue(txt_assistdogspouse.Text.Trim()) > 0 && SetIntegerValue(txt_assistdogspouse.Text.Trim()) > 20)
                {
                    // A spouse assistance dog count over 20 fails here, and only after every self
                    // check has passed.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                    ValidateAll = true;

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    // The stack is rebuilt in the same order and with the same 2-pixel gaps as the
                    // self branch. Any change to one chain must be made in the other.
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
                    pnl_AssistanceDog.Visible = true;
                    pnl_AssistanceDog.Top = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2;
                    pnl_Body.Width = pnl_AssistanceDog.Width + pnl_AssistanceDog.Left;
                    pnl_Body.Height = pnl_AssistanceDog.Top + pnl_AssistanceDog.Height;
                    boolHome = false;
                    // Focus goes to the spouse assistance dog field, the only step that differs
                    // from the self layout above.
                    txt_assistdogspouse.Focus();
                    return;
                }
            }
        }
        #endregion
    }
}
