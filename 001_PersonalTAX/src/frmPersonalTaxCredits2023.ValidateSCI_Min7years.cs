/*
 * Checks the SCI shares entries on the tax credits form: first the "self" fields, then the
 * "spouse" fields when the client's marital status code is non-zero. A group is checked only when
 * at least one of its trigger fields already holds something. Its checks then run in a fixed
 * order: amount subscribed, company name, tax reference, qualification date and its range,
 * investment amount, carried-forward amount and its sum, then the 250000 cap. The first failing
 * check shows a message, sets BriteRel.Validate and ValidateAll to true, shows the SCI panels,
 * focuses the field and returns. Both flags stay false when every check passes.
 */
using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Result flag of ValidateSCI_Min7years. It is reset to false at the start of each call and
        /// set to true just before the method returns on the first failed check, so callers read it
        /// after the call.
        /// </summary>
        public bool ValidateAll;
        /// <summary>
        /// Gate for the whole shares validation: when this is false, ValidateSCI_Min7years only
        /// sets count and clears the two flags, without checking any field.
        /// </summary>
        public bool boolSharesIssuedInvestmentsShares;
        /// <summary>
        /// Container that each failure branch resizes to fit the SCI shares panel, so the panel is
        /// fully inside it.
        /// </summary>
        public Panel pnl_Body;
        /// <summary>
        /// Hidden by every failure branch, so only the SCI panels remain on show while the user
        /// corrects the field.
        /// </summary>
        public Panel pnl_Link;
        /// <summary>
        /// Set at the start of every validation call from the tag of linkLabelSureAllow, before any
        /// check runs, so it is updated even when nothing fails.
        /// </summary>
        public int count;
        /// <summary>
        /// Set to false by every failure branch, together with the panel layout that brings the SCI
        /// shares panels into view.
        /// </summary>
        public bool boolHome;

        private LinkLabel linkLabelSureAllow;
        private Panel pnl_SCIinvestments;
        private TextEdit txt_SCI_amteligiblesharesspouse;
        private Panel pnl_SCIinvestmentsShares;
        private TextEdit txt_SCI_Sh_taxnumberspouse;
        private TextEdit txt_SCI_Sh_companynamespouse;
        private TextEdit txt_SCI_Sh_amtSharesspouse;
        private TextEdit txt_SCI_Sh_amttobecarriedfwdspouse;
        private TextEdit txt_SCI_Sh_amtdeductionunder502aspouse;
        private TextEdit txt_SCI_Sh_amtinvestunder502aspouse;
        private DateEdit dt_SCI_Sh_dateofqualificationspouse;
        private DateEdit dt_SCI_Sh_dateofqualificationself;
        private TextEdit txt_SCI_Sh_amtSharesself;
        private TextEdit txt_SCI_Sh_amttobecarriedfwdself;
        private TextEdit txt_SCI_Sh_amtdeductionunder502aself;
        private TextEdit txt_SCI_Sh_amtinvestunder502aself;
        private TextEdit txt_SCI_Sh_taxnumberself;
        private TextEdit txt_SCI_Sh_companynameself;
        private TextEdit txt_SCI_Sh_amtinvestedprevspouse;

        public void ValidateSCI_Min7years()
        {
            // These three assignments happen before any early return. A call that passes all
            // checks therefore leaves both flags false, and a call that fails leaves them true.
            count = SetValue(linkLabelSureAllow.Tag);
            BriteRel.Validate = false;
            ValidateAll = false;

            // Nothing below runs unless the shares section is enabled. In that case the method
            // ends with the flags still false.
            if (boolSharesIssuedInvestmentsShares)
            {
                // The "self" checks apply only once the user has started this entry. A positive
                // amount subscribed, investment or carried-forward amount, or a non-blank company
                // name or tax number, starts it. The date field is not one of these triggers here,
                // although it is in the spouse group.
                if ((SetDoubleValue(txt_SCI_Sh_amtSharesself.Text.Trim()) > 0) || (txt_SCI_Sh_companynameself.Text.Trim().Length > 0) ||
                    (txt_SCI_Sh_taxnumberself.Text.Trim().Length > 0) || (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdself.Text.Trim()) > 0))
                {
                    // First check in the chain. Because each failing check returns, the user sees
                    // one message per call, always for the earliest failing field in this order.
                    if (SetDoubleValue(txt_SCI_Sh_amtSharesself.Text.Trim()) <= 0)
                    {
                        // Every failure branch in this method repeats the same steps: raise both
                        // flags, show the message, rearrange the panels, clear boolHome, focus the
                        // offending control and return.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse runs before the SCI panels are set visible, so their
                        // Visible = true assignments are the last ones made here.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        // The investments panel is pinned 18 pixels from the top of its container,
                        // and the shares panel is placed 2 pixels below it.
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        // Example: with pnl_SCIinvestments.Height 100, the shares panel gets Top =
                        // 18 + 100 + 2 = 120.
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        // The body is sized to the right and bottom edges of the shares panel. For
                        // example, Left 10, Width 500, Top 120 and Height 200 give a body of 510
                        // by 320.
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        // Focus is moved to the field that failed, so the user can correct it
                        // straight away.
                        txt_SCI_Sh_amtSharesself.Focus();
                        return;
                    }
                    // Blank or whitespace-only text counts as missing, because it is trimmed
                    // before the length test.
                    if (txt_SCI_Sh_companynameself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_Sh_companynameself.Focus();
                        return;
                    }
                    // The tax reference number is checked only for presence. Its format is not
                    // inspected.
                    if (txt_SCI_Sh_taxnumberself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_Sh_taxnumberself.Focus();
                        return;
                    }
                    // A blank date stops here with "required", before the parse below is
                    // attempted.
                    if (dt_SCI_Sh_dateofqualificationself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        dt_SCI_Sh_dateofqualificationself.Focus();
                        return;
                    }
                    // This condition always holds once the blank case above has returned. The
                    // parse and range test below therefore run for every "self" entry that reaches
                    // this point.
                    if (dt_SCI_Sh_dateofqualificationself.Text.Trim().Length > 0)
                    {
                        try
                        {
                            DateTime dt;
                            // Convert.ToDateTime parses with the current culture. Text that does
                            // not parse as a date throws and lands in the catch below.
                            dt = Convert.ToDateTime(dt_SCI_Sh_dateofqualificationself.Text.Trim());
                            // The accepted window spans the tax year and the two years after it.
                            // With TaxYear 2023, dates from 01/01/2023 to 31/12/2025 pass. The
                            // bound strings are built as day/month/year and parsed with the same
                            // current-culture conversion.
                            if (dt < Convert.ToDateTime("01/01/" + (BriteRel.TaxYear)) || dt > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
                            {
                                BriteRel.Validate = true;
                                // The message is built from the same TaxYear values as the test
                                // above, so it shows the exact window that was applied.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + (BriteRel.TaxYear) + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_SCIinvestments.Top = 18;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestmentsShares.Visible = true;
                                pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                                pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                                pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                                boolHome = false;
                                dt_SCI_Sh_dateofqualificationself.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // Any exception in the try block is reported as a format problem. This
                            // includes a failure to convert the entered text or either bound
                            // string.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            dt_SCI_Sh_dateofqualificationself.Focus();
                            return;
                        }
                    }
                    // A zero or negative investment amount is rejected, so this field must be
                    // strictly positive once the entry is started.
                    if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount of investment is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_Sh_amtinvestunder502aself.Focus();
                        return;
                    }
                    // Only a negative carried-forward value fails here. Zero passes, and the
                    // equality check below then decides whether zero is right.
                    if (SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdself.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_Sh_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // The carried-forward amount must equal the investment amount minus the
                    // deduction amount. For example, an investment of 10000 with a deduction of
                    // 4000 needs 6000 carried forward. The comparison uses != on doubles, so the
                    // values must match exactly.
                    if (SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdself.Text.Trim()) != (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_SCI_Sh_amtdeductionunder502aself.Text.Trim())))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (v) - (vi).");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_Sh_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // This cap is tested last. An amount above 250000 is reported only after all
                    // the earlier checks, including the carried-forward sum, have passed.
                    if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 250000)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        boolHome = false;
                        txt_SCI_Sh_amtinvestunder502aself.Focus();
                        return;
                    }
                }
                // The spouse checks are reached only when the "self" checks did not return, and
                // only when the client's marital status code for this tax year is non-zero. They
                // run even if every "self" field was empty.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The spouse group starts with the same triggers as "self", plus a non-blank
                    // qualification date. Entering only a spouse date therefore also triggers the
                    // full set of spouse checks.
                    if ((SetDoubleValue(txt_SCI_Sh_amtSharesspouse.Text.Trim()) > 0) || (txt_SCI_Sh_companynamespouse.Text.Trim().Length > 0) ||
                        (txt_SCI_Sh_taxnumberspouse.Text.Trim().Length > 0) || (dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length > 0) ||
                        (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 0) || (SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim()) > 0))
                    {
                        // The spouse chain repeats the "self" order: amount subscribed, company,
                        // tax reference, date, amount fields, the carried-forward sum, then the
                        // cap. Each failure focuses the matching spouse control.
                        if (SetDoubleValue(txt_SCI_Sh_amtSharesspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount subscribed is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_Sh_amtSharesspouse.Focus();
                            return;
                        }
                        // As for "self", trimmed empty text counts as missing.
                        if (txt_SCI_Sh_companynamespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Name of Company is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_Sh_companynamespouse.Focus();
                            return;
                        }
                        // The spouse tax reference is tested only for presence.
                        if (txt_SCI_Sh_taxnumberspouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Tax Reference Number is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_Sh_taxnumberspouse.Focus();
                            return;
                        }
                        // A blank spouse date fails here, before any parsing.
                        if (dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Statement of qualification date is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            dt_SCI_Sh_dateofqualificationspouse.Focus();
                            return;
                        }
                        // This condition holds for every spouse entry that gets here, so the parse
                        // and range test always run.
                        if (dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length > 0)
                        {
                            try
                            {
                                DateTime dt;
                                // The spouse date is parsed with the current culture. A parse
                                // failure goes to the catch below.
                                dt = Convert.ToDateTime(dt_SCI_Sh_dateofqualificationspouse.Text.Trim());
                                // The window is the same as for "self": TaxYear 2023 accepts
                                // 01/01/2023 through 31/12/2025.
                                if (dt < Convert.ToDateTime("01/01/" + (BriteRel.TaxYear)) || dt > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2)))
                                {
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + (BriteRel.TaxYear) + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
                                    ValidateAll = true;
                                    PanelVisibleFalse();
                                    pnl_Link.Visible = false;
                                    pnl_SCIinvestments.Top = 18;
                                    pnl_SCIinvestments.Visible = true;
                                    pnl_SCIinvestmentsShares.Visible = true;
                                    pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                                    pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                                    pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                                    boolHome = false;
                                    dt_SCI_Sh_dateofqualificationspouse.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                // Any exception from the date conversions in the try block ends up
                                // here. This message text has no trailing full stop, unlike the
                                // "self" one.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_SCIinvestments.Top = 18;
                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestmentsShares.Visible = true;
                                pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                                pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                                pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                                boolHome = false;
                                dt_SCI_Sh_dateofqualificationspouse.Focus();
                                return;
                            }
                        }
                        // In the spouse chain this check reads txt_SCI_Sh_amtinvestedprevspouse
                        // and rejects only a negative value. Zero passes.
                        if (SetDoubleValue(txt_SCI_Sh_amtinvestedprevspouse.Text.Trim()) < 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_Sh_amtinvestedprevspouse.Focus();
                            return;
                        }
                        // A negative spouse carried-forward amount fails. Zero is left to the
                        // equality check that follows.
                        if (SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim()) < 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_Sh_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // The spouse carried-forward amount must exactly equal the spouse
                        // investment amount minus the spouse deduction amount. For example, 20000
                        // minus 5000 requires 15000.
                        if (SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim()) != (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_SCI_Sh_amtdeductionunder502aspouse.Text.Trim())))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The amount of (viii) must be equal the value of (v) - (vi).");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_Sh_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // This is the last spouse check. If it passes, the method falls through to
                        // the end with ValidateAll and BriteRel.Validate still false.
                        if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 250000)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + BriteRel.TaxYear + " is €250,000.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SCIinvestments.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                            boolHome = false;
                            txt_SCI_Sh_amtinvestunder502aspouse.Focus();
                            return;
                        }
                    }
                }
            }
        }
    }
}
