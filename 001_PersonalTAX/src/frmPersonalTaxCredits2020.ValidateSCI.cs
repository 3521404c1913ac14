/*
 * Checks two groups of entries on the 2020 personal tax credits form: startup company investment
 * (SCI) rows, and guide-dog and assistance-dog counts for blind persons. Each method first resets
 * BriteRel.Validate and ValidateAll to false. It then checks the filer's fields, and the spouse's
 * only when the filer's fields passed and RelateFunctions.MaritalStatus returns non-zero. It stops
 * at the first failure. A failure sets both flags true, shows a message through
 * RelateMessage.MsgInformation and calls PanelVisibleFalse. It then lays out the relevant panels
 * from a top of 18 with 2-pixel gaps, resizes pnl_Body to enclose them and clears boolHome.
 * Neither method returns a value, so the two flags are the only outcome.
 */
using System;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Checks the startup company investment (SCI) entries for the filer and then the spouse,
        /// and stops at the first invalid one. After a failure, BriteRel.Validate and
        /// ValidateAll are both true, the SCI section is shown and the field is focused. When every
        /// check passes, both stay false.
        /// </summary>
        public void ValidateSCI()
        {
            // count is refreshed from the Tag of linkLabelSureAllow through SetValue before
            // anything else. It is therefore set on every call, whether or not any check runs or
            // fails.
            count = SetValue(this.linkLabelSureAllow.Tag);
            // Both flags start false, so a run where every check passes, or where no check
            // applies, leaves no failure behind from an earlier call.
            BriteRel.Validate = false;
            this.ValidateAll = false;
            // When boolSCIinvestmentsChange is false, the method ends here with both flags false,
            // and the SCI fields are not examined at all.
            if (this.boolSCIinvestmentsChange)
            {
                // The filer's checks run only if at least one of six fields holds something: a
                // positive amount subscribed, investment or carry-forward, or a non-blank company
                // name, tax reference or qualification date. A row left entirely blank passes. The
                // deduction field is not part of this test, so a value there alone does not start
                // the checks.
                if (SetDoubleValue(this.txt_SCI_amteligiblesharesself.Text.Trim()) > 0.0 || this.txt_SCI_companynameself.Text.Trim().Length > 0 || this.txt_SCI_taxreferenceself.Text.Trim().Length > 0 || this.dt_SCI_statequalydateself.Text.Trim().Length > 0 || SetDoubleValue(this.txt_SCI_amtinvestunder502aself.Text.Trim()) > 0.0 || SetDoubleValue(this.txt_SCI_amttobecarriedfwdself.Text.Trim()) > 0.0)
                {
                    // The checks form an if/else-if chain in the order amount subscribed, company
                    // name, tax reference, qualification date, so only the first missing item is
                    // reported. A subscribed amount of zero counts as missing, and so does a
                    // negative one.
                    if (SetDoubleValue(this.txt_SCI_amteligiblesharesself.Text.Trim()) <= 0.0)
                    {
                        // Every failure branch follows the same sequence: set both flags, show the
                        // message, call PanelVisibleFalse, show and place the surrounding panels,
                        // resize pnl_Body, clear boolHome and focus the field. PanelVisibleFalse
                        // runs before the Visible settings, so those settings come after whatever
                        // it changes.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        // pnl_SureAllowances is pinned at Top 18, and pnl_SCIinvestments goes 2
                        // pixels below its bottom edge. Example: a pnl_SureAllowances Height of
                        // 100 puts pnl_SCIinvestments at 18 + 100 + 2 = 120.
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        // pnl_Body is sized to reach the right and bottom edges of
                        // pnl_SCIinvestments. With Left 5, Width 600, Top 120 and Height 300, it
                        // becomes 605 wide and 420 high.
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        // Focus is moved last, after the panel holding the field has been made
                        // visible and placed.
                        this.txt_SCI_amteligiblesharesself.Focus();
                    }
                    else if (this.txt_SCI_companynameself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        this.txt_SCI_companynameself.Focus();
                    }
                    else if (this.txt_SCI_taxreferenceself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        this.txt_SCI_taxreferenceself.Focus();
                    }
                    else if (this.dt_SCI_statequalydateself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        this.dt_SCI_statequalydateself.Focus();
                    }
                    else
                    {
                        // This point is reached only when the four required fields are present.
                        // The date test comes first and returns on failure. The amount checks
                        // after it are not chained to it, so without the return they would still
                        // run and could show a second message.
                        if (this.dt_SCI_statequalydateself.Text.Trim().Length > 0)
                        {
                            try
                            {
                                // The entered text and both bound strings are all parsed inside
                                // this try, so a parse failure on any of them lands in the catch.
                                // Convert.ToDateTime reads text using the current culture, while
                                // the bounds are written day/month/year.
                                DateTime dateTime = Convert.ToDateTime(this.dt_SCI_statequalydateself.Text.Trim());
                                // The accepted range runs from 1 January of the tax year to 31
                                // December two years later, both ends inclusive. Example: with
                                // TaxYear 2020, 15/03/2023 is rejected and 31/12/2022 is accepted.
                                // The upper bound is midnight, so a date carrying a later time on
                                // 31 December would fail.
                                if (dateTime < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dateTime > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                {
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                    this.ValidateAll = true;
                                    this.PanelVisibleFalse();
                                    this.pnl_Link.Visible = false;
                                    this.pnl_SureAllowances.Visible = true;
                                    this.pnl_SureAllowances.Top = 18;
                                    this.pnl_SCIinvestments.Visible = true;
                                    this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                                    this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                                    this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                                    this.boolHome = false;
                                    this.dt_SCI_statequalydateself.Focus();
                                    // Returning here skips the filer's amount checks below and the
                                    // whole spouse section.
                                    return;
                                }
                            }
                            catch
                            {
                                // The bare catch treats any exception from the parse or the
                                // comparison as a bad date format and reports it that way.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                                this.ValidateAll = true;
                                this.PanelVisibleFalse();
                                this.pnl_Link.Visible = false;
                                this.pnl_SureAllowances.Visible = true;
                                this.pnl_SureAllowances.Top = 18;
                                this.pnl_SCIinvestments.Visible = true;
                                this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                                this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                                this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                                this.boolHome = false;
                                this.dt_SCI_statequalydateself.Focus();
                                return;
                            }
                        }
                        // The amount checks form a second chain that starts only after the date
                        // passed. Investment must be positive, carry-forward must not be negative,
                        // carry-forward must match investment minus deduction, and investment may
                        // not exceed 250,000.
                        if (SetDoubleValue(this.txt_SCI_amtinvestunder502aself.Text.Trim()) <= 0.0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            this.txt_SCI_amtinvestunder502aself.Focus();
                        }
                        else if (SetDoubleValue(this.txt_SCI_amttobecarriedfwdself.Text.Trim()) < 0.0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            this.txt_SCI_amttobecarriedfwdself.Focus();
                        }
                        else if (Math.Abs(SetDoubleValue(this.txt_SCI_amttobecarriedfwdself.Text.Trim()) - (SetDoubleValue(this.txt_SCI_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(this.txt_SCI_amtdeductionunder502aself.Text.Trim()))) > 0.001)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            // Both carry-forward failures focus the carry-forward field, not the
                            // investment or deduction field that takes part in the comparison.
                            this.txt_SCI_amttobecarriedfwdself.Focus();
                        }
                        else if (SetDoubleValue(this.txt_SCI_amtinvestunder502aself.Text.Trim()) > 250000.0)
                        {
                            BriteRel.Validate = true;
                            // The message inserts BriteRel.TaxYear, but the 250,000 limit is a
                            // fixed number that does not change with the year.
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            this.txt_SCI_amtinvestunder502aself.Focus();
                        }
                    }
                }

                // The spouse section needs three things. No filer check may have failed, which is
                // how the filer's branches without a return still stop it.
                // RelateFunctions.MaritalStatus must give non-zero for the current client and
                // tax-year IDs. And the spouse row must have the same kind of content the filer
                // test looked for.
                if (!this.ValidateAll && RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && (SetDoubleValue(this.txt_SCI_amteligiblesharesspouse.Text.Trim()) > 0.0 || this.txt_SCI_companynamespouse.Text.Trim().Length > 0 || this.txt_SCI_taxreferencespouse.Text.Trim().Length > 0 || this.dt_SCI_statequalydatespouse.Text.Trim().Length > 0 || SetDoubleValue(this.txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 0.0 || SetDoubleValue(this.txt_SCI_amttobecarriedfwdspouse.Text.Trim()) > 0.0))
                {
                    // The spouse checks repeat the filer's order and messages but read and focus
                    // the spouse fields. The messages do not say whose entry failed, so only the
                    // focused field shows which row is meant.
                    if (SetDoubleValue(this.txt_SCI_amteligiblesharesspouse.Text.Trim()) <= 0.0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        this.ValidateAll = true;
                        // The layout repeats the filer branches: pnl_SureAllowances at 18,
                        // pnl_SCIinvestments 2 pixels below it, and pnl_Body sized to enclose it.
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        this.txt_SCI_amteligiblesharesspouse.Focus();
                    }
                    else if (this.txt_SCI_companynamespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        this.txt_SCI_companynamespouse.Focus();
                    }
                    else if (this.txt_SCI_taxreferencespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        this.txt_SCI_taxreferencespouse.Focus();
                    }
                    else if (this.dt_SCI_statequalydatespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_SureAllowances.Visible = true;
                        this.pnl_SureAllowances.Top = 18;
                        this.pnl_SCIinvestments.Visible = true;
                        this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                        this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                        this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                        this.boolHome = false;
                        this.dt_SCI_statequalydatespouse.Focus();
                    }
                    else
                    {
                        // As for the filer, the date is parsed and range-checked before the amount
                        // checks, and both date failures return early.
                        if (this.dt_SCI_statequalydatespouse.Text.Trim().Length > 0)
                        {
                            try
                            {
                                DateTime dateTime = Convert.ToDateTime(this.dt_SCI_statequalydatespouse.Text.Trim());
                                // This is the same window as for the filer; with TaxYear 2021 it
                                // spans 01/01/2021 to 31/12/2023 inclusive.
                                if (dateTime < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || dateTime > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                                {
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                    this.ValidateAll = true;
                                    this.PanelVisibleFalse();
                                    this.pnl_Link.Visible = false;
                                    this.pnl_SureAllowances.Visible = true;
                                    this.pnl_SureAllowances.Top = 18;
                                    this.pnl_SCIinvestments.Visible = true;
                                    this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                                    this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                                    this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                                    this.boolHome = false;
                                    this.dt_SCI_statequalydatespouse.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                // Any exception from parsing the spouse date or its bounds ends up
                                // here.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                                this.ValidateAll = true;
                                this.PanelVisibleFalse();
                                this.pnl_Link.Visible = false;
                                this.pnl_SureAllowances.Visible = true;
                                this.pnl_SureAllowances.Top = 18;
                                this.pnl_SCIinvestments.Visible = true;
                                this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                                this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                                this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                                this.boolHome = false;
                                this.dt_SCI_statequalydatespouse.Focus();
                                return;
                            }
                        }
                        // The spouse amount chain requires a positive investment and a
                        // non-negative carry-forward. The carry-forward must also equal investment
                        // minus the spouse deduction, and the investment may not exceed 250,000.
                        if (SetDoubleValue(this.txt_SCI_amtinvestunder502aspouse.Text.Trim()) <= 0.0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            this.txt_SCI_amtinvestunder502aspouse.Focus();
                        }
                        else if (SetDoubleValue(this.txt_SCI_amttobecarriedfwdspouse.Text.Trim()) < 0.0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            this.txt_SCI_amttobecarriedfwdspouse.Focus();
                        }
                        else if (Math.Abs(SetDoubleValue(this.txt_SCI_amttobecarriedfwdspouse.Text.Trim()) - (SetDoubleValue(this.txt_SCI_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(this.txt_SCI_amtdeductionunder502aspouse.Text.Trim()))) > 0.001)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            this.txt_SCI_amttobecarriedfwdspouse.Focus();
                        }
                        else if (SetDoubleValue(this.txt_SCI_amtinvestunder502aspouse.Text.Trim()) > 250000.0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear.ToString() + " is €250,000.");
                            this.ValidateAll = true;
                            this.PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_SureAllowances.Visible = true;
                            this.pnl_SureAllowances.Top = 18;
                            this.pnl_SCIinvestments.Visible = true;
                            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
                            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
                            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
                            this.boolHome = false;
                            this.txt_SCI_amtinvestunder502aspouse.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks guide-dog and assistance-dog counts for the filer, then the spouse, and resets
        /// and sets the same two flags as ValidateSCI. No change flag guards these checks, so they
        /// run on every call.
        /// </summary>
        public void ValidateBlindPersons()
        {
            // Here count is taken from linkLabel1's Tag, not from linkLabelSureAllow as in
            // ValidateSCI.
            count = SetValue(this.linkLabel1.Tag);
            BriteRel.Validate = false;
            this.ValidateAll = false;
            // A positive guide-dog count requires the blind persons credit box to be ticked and
            // may not exceed 20. A blank or zero count skips both checks.
            if (SetDoubleValue(this.txt_dogcreditself.Text.Trim()) > 0.0)
            {
                // Guide-dog failures show only pnl_BlindGuideDogTaxCredit at Top 18 and focus no
                // field. They return at once, so neither the assistance-dog nor the spouse checks
                // run.
                if (!this.chk_blindallowself.Checked)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Blind persons tax credits is required.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_BlindGuideDogTaxCredit.Visible = true;
                    this.pnl_BlindGuideDogTaxCredit.Top = 18;
                    this.pnl_Body.Width = this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left;
                    this.pnl_Body.Height = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height;
                    this.boolHome = false;
                    return;
                }

                // The positivity test reads the text with SetDoubleValue, but the limit reads it
                // with SetIntegerValue. Example: 3 passes, 21 fails with the 'more than 20'
                // message, and exactly 20 passes.
                if (SetIntegerValue(this.txt_dogcreditself.Text.Trim()) > 20)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_BlindGuideDogTaxCredit.Visible = true;
                    this.pnl_BlindGuideDogTaxCredit.Top = 18;
                    this.pnl_Body.Width = this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left;
                    this.pnl_Body.Height = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height;
                    this.boolHome = false;
                    return;
                }
            }

            // Assistance dogs are only capped at 20; no checkbox is required for them. The first
            // operand keeps zero or blank counts out of the limit test.
            if (SetDoubleValue(this.txt_assistdogself.Text.Trim()) > 0.0 && SetIntegerValue(this.txt_assistdogself.Text.Trim()) > 20)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                this.ValidateAll = true;
                this.PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                // This failure stacks seven panels, from pnl_PersonalTaxCredit at Top 18 down to
                // pnl_AssistanceDog, each 2 pixels below the bottom of the one before. Example: if
                // the first six panels are each 100 high, pnl_AssistanceDog lands at 18 + 6 × 102
                // = 630.
                this.pnl_PersonalTaxCredit.Visible = true;
                this.pnl_PersonalTaxCredit.Top = 18;
                this.pnl_AgeTaxCredit.Visible = true;
                this.pnl_AgeTaxCredit.Top = this.pnl_PersonalTaxCredit.Top + this.pnl_PersonalTaxCredit.Height + 2;
                this.pnl_WidowedTaxCredit.Visible = true;
                this.pnl_WidowedTaxCredit.Top = this.pnl_AgeTaxCredit.Top + this.pnl_AgeTaxCredit.Height + 2;
                this.pnl_HomeCarers.Visible = true;
                this.pnl_HomeCarers.Top = this.pnl_WidowedTaxCredit.Top + this.pnl_WidowedTaxCredit.Height + 2;
                this.pnl_PAYETaxCredit.Visible = true;
                this.pnl_PAYETaxCredit.Top = this.pnl_HomeCarers.Top + this.pnl_HomeCarers.Height + 2;
                this.pnl_BlindGuideDogTaxCredit.Visible = true;
                this.pnl_BlindGuideDogTaxCredit.Top = this.pnl_PAYETaxCredit.Top + this.pnl_PAYETaxCredit.Height + 2;
                this.pnl_AssistanceDog.Visible = true;
                this.pnl_AssistanceDog.Top = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height + 2;
                // pnl_Body then reaches the right and bottom edges of pnl_AssistanceDog, the
                // lowest panel in the stack.
                this.pnl_Body.Width = this.pnl_AssistanceDog.Width + this.pnl_AssistanceDog.Left;
                this.pnl_Body.Height = this.pnl_AssistanceDog.Top + this.pnl_AssistanceDog.Height;
                this.boolHome = false;
                // No return follows; the else-if below is what keeps the spouse checks from
                // running after this failure.
                this.txt_assistdogself.Focus();
            }
            else if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // The same guide-dog rules as for the filer apply here, to txt_dogcreditspouse and
                // chk_blindallowspouse.
                if (SetDoubleValue(this.txt_dogcreditspouse.Text.Trim()) > 0.0)
                {
                    if (!this.chk_blindallowspouse.Checked)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Blind persons tax credits is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_BlindGuideDogTaxCredit.Visible = true;
                        this.pnl_BlindGuideDogTaxCredit.Top = 18;
                        this.pnl_Body.Width = this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left;
                        this.pnl_Body.Height = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height;
                        this.boolHome = false;
                        // Returning ends validation here, so the spouse assistance-dog check is
                        // not reached.
                        return;
                    }

                    if (SetIntegerValue(this.txt_dogcreditspouse.Text.Trim()) > 20)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_BlindGuideDogTaxCredit.Visible = true;
                        this.pnl_BlindGuideDogTaxCredit.Top = 18;
                        this.pnl_Body.Width = this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left;
                        this.pnl_Body.Height = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height;
                        this.boolHome = false;
                        return;
                    }
                }

                // This is the last check in the method; when it passes, both flags remain false
                // from the reset at the top.
                if (SetDoubleValue(this.txt_assistdogspouse.Text.Trim()) > 0.0 && SetIntegerValue(this.txt_assistdogspouse.Text.Trim()) > 20)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    // This uses the same seven-panel layout as the filer's assistance-dog failure,
                    // with focus moved to the spouse field.
                    this.pnl_PersonalTaxCredit.Visible = true;
                    this.pnl_PersonalTaxCredit.Top = 18;
                    this.pnl_AgeTaxCredit.Visible = true;
                    this.pnl_AgeTaxCredit.Top = this.pnl_PersonalTaxCredit.Top + this.pnl_PersonalTaxCredit.Height + 2;
                    this.pnl_WidowedTaxCredit.Visible = true;
                    this.pnl_WidowedTaxCredit.Top = this.pnl_AgeTaxCredit.Top + this.pnl_AgeTaxCredit.Height + 2;
                    this.pnl_HomeCarers.Visible = true;
                    this.pnl_HomeCarers.Top = this.pnl_WidowedTaxCredit.Top + this.pnl_WidowedTaxCredit.Height + 2;
                    this.pnl_PAYETaxCredit.Visible = true;
                    this.pnl_PAYETaxCredit.Top = this.pnl_HomeCarers.Top + this.pnl_HomeCarers.Height + 2;
                    this.pnl_BlindGuideDogTaxCredit.Visible = true;
                    this.pnl_BlindGuideDogTaxCredit.Top = this.pnl_PAYETaxCredit.Top + this.pnl_PAYETaxCredit.Height + 2;
                    this.pnl_AssistanceDog.Visible = true;
                    this.pnl_AssistanceDog.Top = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height + 2;
                    this.pnl_Body.Width = this.pnl_AssistanceDog.Width + this.pnl_AssistanceDog.Left;
                    this.pnl_Body.Height = this.pnl_AssistanceDog.Top + this.pnl_AssistanceDog.Height;
                    this.boolHome = false;
                    this.txt_assistdogspouse.Focus();
                }
            }
        }
    }
}
