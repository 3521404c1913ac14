/*
 * Checks the share-investment entries in the SCI tax-relief section for the taxpayer and, when the
 * client's marital status lookup is non-zero, for the spouse. Each block is a fixed chain of
 * checks: a required field, the qualification-date window, the carried-forward arithmetic and a
 * €250,000 cap. The first failure sets the shared flags BriteRel.Validate and ValidateAll, shows
 * one message and rebuilds the same panel layout. It then moves focus to the failing control and
 * returns, so later checks do not run. If every check passes, both flags stay false.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        #region Tax Credits and Reliefs

        #region Validate

        /// <summary>
        /// Reports its outcome only through shared state, with no return value: BriteRel.Validate
        /// and ValidateAll become true on a failure and stay false on success. At most one message
        /// appears per call, because every failure branch returns straight away. Callers can read
        /// the flags after the call to decide whether to move on.
        /// </summary>
        public void ValidateSCI_Min7years()
        {
            // Stores the converted tag of linkLabelSureAllow in the form-level count field before
            // any validation runs, so this assignment happens even when no checks follow.
            count = SetValue(linkLabelSureAllow.Tag);
            // Both flags are reset on entry so a failure left over from an earlier call cannot
            // carry into this one; every failure branch below sets them back to true.
            BriteRel.Validate = false;
            ValidateAll = false;
            // When this switch is false, nothing in the method is checked and the method ends with
            // both flags false.
            if (boolSharesIssuedInvestmentsShares)
                {

                #region [3.Self]

                // The taxpayer's checks start once any one of these fields holds data: a positive
                // subscribed amount, a company name, a tax number, a positive 502A investment or a
                // positive carried-forward amount. A row left completely blank is skipped. The
                // qualification date and the deduction field are not part of this trigger.
                if (SetDoubleValue(txt_SCI_Sh_amtSharesself.Text.Trim()) > 0 || txt_SCI_Sh_companynameself.Text.Trim().Length > 0 || txt_SCI_Sh_taxnumberself.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdself.Text.Trim()) > 0)
                {

                    #region [Amt Of Shares Issued]

                    // The subscribed amount must be strictly positive, so zero fails here along
                    // with negative values.
                    if (SetDoubleValue(txt_SCI_Sh_amtSharesself.Text.Trim()) <= 0)
                    {
                        // Each failure branch repeats the same four steps in order: set the flags,
                        // show the message, lay out the panels, then focus the control. The layout
                        // has to be done before Focus, because the control must sit on a visible
                        // panel to take the caret.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse is called before the SCI panels are made visible. The
                        // lines after it then decide what the user sees: pnl_Link is hidden and
                        // only the two SCI panels are shown.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        // pnl_SCIinvestments is pinned 18 pixels from the top of its container,
                        // and the shares panel is placed after it.
                        pnl_SCIinvestments.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestmentsShares.Visible = true;
                        // Stacks the shares panel 2 pixels below the investments panel. For
                        // example, with an investments panel 120 high at top 18, the shares panel
                        // goes to 18 + 120 + 2 = 140.
                        pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
                        // pnl_Body is sized to reach the right and bottom edges of the shares
                        // panel, so both panels fit inside it. With the shares panel at left 10,
                        // width 700 and top 140, height 300, the body becomes 710 wide and 440
                        // high.
                        pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
                        pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
                        // boolHome is cleared on every failure path, together with the layout
                        // change.
                        boolHome = false;
                        // Puts the caret on the field that failed, so the user can correct it
                        // right after closing the message.
                        txt_SCI_Sh_amtSharesself.Focus();
                        return;
                    }

                    #endregion

                    #region [Name Of Company]

                    // After trimming, the company name must contain at least one character, so a
                    // name made only of spaces fails.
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

                    #endregion

                    #region [Tax Reference Number]

                    // The tax reference number is only checked for presence after trimming; its
                    // format is not checked.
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

                    #endregion

                    #region [Statement of Qualification Date]

                    // An empty date box is caught here with its own message, before any attempt to
                    // parse it below.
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

                    #endregion

                    #region [Date Validation]

                    if (dt_SCI_Sh_dateofqualificationself.Text.Trim().Length > 0)
                    {
                        // Any exception in this try block goes to the catch below and shows the
                        // DD/MM/YYYY format message. This covers bad input from the user and also
                        // a failure to parse either boundary string built from TaxYear.
                        try
                        {

                            // Convert.ToDateTime parses with the current culture, so whether a
                            // day-first entry such as 05/04/2023 is read as 5 April depends on the
                            // machine's regional settings.
                            DateTime Dated = Convert.ToDateTime(dt_SCI_Sh_dateofqualificationself.Text.Trim());

                            // Accepts dates from 1 January of the tax year to 31 December two
                            // years later, both ends included. With TaxYear 2022 the window is
                            // 01/01/2022 to 31/12/2024. So 31/12/2024 passes, while 01/01/2025 and
                            // 31/12/2021 fail. The boundaries are parsed with the same culture as
                            // the user's entry.
                            if ((Dated < Convert.ToDateTime("01/01/" + BriteRel.TaxYear)) || (Dated > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2))))
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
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
                            // Reached when the date text, or a boundary date, cannot be converted.
                            // The layout and focus steps match the out-of-range branch so the user
                            // lands on the same date control.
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

                    #endregion

                    #region [Amt of Investment under 502A]

                    // The 502A investment amount must be strictly positive once the taxpayer block
                    // has been triggered; zero fails.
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

                    #endregion

                    #region [Amount To Be Carried Forward]

                    // This branch fails only on a negative carried-forward amount. Zero passes and
                    // goes on to the (viii) arithmetic check below.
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

                    #endregion

                    #region [viii(v-vi)=viii]

                    // The carried-forward amount must equal the 502A investment minus the 502A
                    // deduction. For example, 50,000 invested minus 40,000 deducted needs 10,000
                    // carried forward, and 10,001 fails. The comparison is exact equality on
                    // doubles, so any difference in the parsed values fails, down to cents. The
                    // deduction field is read here even though it plays no part in triggering the
                    // block.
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

                    #endregion

                    #region [Investment Amount under 502A Limit]

                    // Caps the 502A investment at 250,000. Exactly 250,000 passes and 250,000.01
                    // fails. The cap is a fixed literal, while the message repeats the current
                    // TaxYear.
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
                    #endregion


                }


                #endregion
                #region [4.Spouse]

                // The spouse checks run only when the marital-status lookup for this client and
                // tax year returns a non-zero value. They are reached only after the taxpayer
                // block has passed or been skipped, because any taxpayer failure has already
                // returned.
                if ((RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID)) != 0)
                {
                    // Same trigger as the taxpayer block, except that a non-empty qualification
                    // date on its own also starts the spouse checks.
                    if (SetDoubleValue(txt_SCI_Sh_amtSharesspouse.Text.Trim()) > 0 || txt_SCI_Sh_companynamespouse.Text.Trim().Length > 0 || txt_SCI_Sh_taxnumberspouse.Text.Trim().Length > 0 || dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length > 0 || SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 0 || SetDoubleValue(txt_SCI_Sh_amttobecarriedfwdspouse.Text.Trim()) > 0)
                    {

                        #region [Amt Of Sharesspouse Issued]

                        // As for the taxpayer, the spouse's subscribed amount must be strictly
                        // positive, and the message text is the same. Only the focused control
                        // shows which person the error belongs to.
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

                        #endregion

                        #region [Name Of Company]

                        // A spouse company name made only of spaces counts as missing.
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

                        #endregion

                        #region [Tax Reference Number]

                        // Only presence is checked for the spouse tax reference number after
                        // trimming; its format is not checked.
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

                        #endregion

                        #region [Statement of Qualification Date]

                        // An empty spouse date is reported here, so the parse below only sees
                        // non-empty text.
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

                        #endregion

                        #region [Date Validation]

                        if (dt_SCI_Sh_dateofqualificationspouse.Text.Trim().Length > 0)
                        {
                            // Any parse exception for the spouse date or for the boundary strings
                            // is caught below and shows the DD/MM/YYYY message.
                            try
                            {
                                // Parsed with the current culture, the same way as the taxpayer's
                                // date.
                                DateTime Dated = Convert.ToDateTime(dt_SCI_Sh_dateofqualificationspouse.Text.Trim());

                                // Uses the same window as the taxpayer: from 1 January of TaxYear
                                // to 31 December of TaxYear + 2, both ends included. With TaxYear
                                // 2022, 15/06/2023 passes and 02/01/2025 fails.
                                if ((Dated < Convert.ToDateTime("01/01/" + BriteRel.TaxYear)) || (Dated > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2))))
                                {
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2));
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
                                // The layout and focus steps match the range-failure branch so the
                                // spouse date control is shown and focused.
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

                        #endregion

                        #region [Amt of Investment under 502Aspouse]

                        // This spouse check reads txt_SCI_Sh_amtinvestedprevspouse and fails only
                        // on a negative value; zero passes. Focus goes to that same control.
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

                        #endregion

                        #region [Amount To Be Carried Forwardspouse]

                        // A negative spouse carried-forward amount fails here. Zero passes and is
                        // then checked against the (viii) arithmetic.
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

                        #endregion

                        #region [viii(v-vi)=viii]

                        // The spouse carried-forward amount must exactly equal the spouse 502A
                        // investment minus the spouse 502A deduction. For example, 30,000 minus
                        // 12,500 requires 17,500.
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

                        #endregion

                        #region [Investment Amount under 502Aspouse Limit]

                        // The same 250,000 cap is applied to the spouse on its own, so each person
                        // can reach the limit separately. Exactly 250,000 passes.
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
                        #endregion

                        #endregion
                    }
                }
            }

            #endregion
        }
        #endregion

    }

}
