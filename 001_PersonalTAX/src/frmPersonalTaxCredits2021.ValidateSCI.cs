/*
 * Validates two groups of entries on the personal tax credits form: startup-company investment
 * (SCI) rows, and guide dog and assistance dog counts. Each group is checked for the taxpayer and
 * then, when RelateFunctions.MaritalStatus returns nonzero, for the spouse. Both methods first
 * reset BriteRel.Validate and ValidateAll to false, then run their checks in a fixed order and
 * stop at the first failure. A failure sets both flags true and shows one message through
 * RelateMessage.MsgInformation. It then hides every section with PanelVisibleFalse, stacks the
 * panels that hold the bad field inside pnl_Body, resizes pnl_Body to fit them and clears
 * boolHome. Neither method returns a value, so the two flags are the only result a caller can
 * test.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Checks the startup-company investment (SCI) entries, the taxpayer's row first and then
        /// the spouse's. It stops at the first failing field: it shows one message, opens the SCI
        /// section and focuses that field. Callers read BriteRel.Validate and ValidateAll
        /// afterwards, and both are true only when a check failed.
        /// </summary>
        public void ValidateSCI()
        {
            // count is assigned from the SureAllow link's Tag before any check runs, so it holds
            // that value even when the method returns early.
            count = SetValue(linkLabelSureAllow.Tag);
            // Both flags are reset on every call, so a failure from an earlier run does not
            // linger. If nothing is checked or every check passes, they stay false.
            BriteRel.Validate = false;
            ValidateAll = false;
            // When boolSCIinvestmentsChange is false, no SCI check runs at all and the method ends
            // with both flags false.
            if ((boolSCIinvestmentsChange))
            {
                // The taxpayer's row counts as started if any one of six fields is filled or
                // positive. The deduction field (amtdeductionunder502a) is not in this test, so a
                // row with only that field filled skips all the checks below.
                if (((SetDoubleValue((txt_SCI_amteligiblesharesself.Text.Trim())) > 0) || (txt_SCI_companynameself.Text.Trim().Length > 0) || (txt_SCI_taxreferenceself.Text.Trim().Length > 0) || (dt_SCI_statequalydateself.Text.Trim().Length > 0) || (SetDoubleValue((txt_SCI_amtinvestunder502aself.Text.Trim())) > 0) || (SetDoubleValue((txt_SCI_amttobecarriedfwdself.Text.Trim())) > 0)))
                {
                    // The checks run in this order: amount subscribed, company name, tax
                    // reference, date present, date in range or parseable, investment amount,
                    // carried-forward sign, the (v) - (vi) equation, and the cap. Only the first
                    // failure is reported.
                    if (SetDoubleValue((txt_SCI_amteligiblesharesself.Text.Trim())) <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        // This block recurs in every SCI failure. All sections are hidden, then
                        // SureAllowances is placed at Top 18 and the SCI panel 2 pixels below it.
                        // For example, a SureAllowances height of 100 puts the SCI panel at 18 +
                        // 100 + 2 = 120.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        // pnl_Body is sized to the right and bottom edges of the SCI panel. A
                        // panel with Left 10 and Width 600 gives a body width of 610, and Top 120
                        // with Height 300 gives a body height of 420.
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        // boolHome is set false each time a failure opens a section here. Focus is
                        // moved only after the layout is set, so it lands on a visible control.
                        boolHome = false;
                        txt_SCI_amteligiblesharesself.Focus();
                        return;
                    }
                    // Trimmed text is checked, so a company name made only of spaces counts as
                    // empty.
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
                    // Only presence is checked; the tax reference's format is not examined.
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
                    // The date control is tested through its Text, so an empty or all-blank entry
                    // fails here before any parsing is tried.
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
                    // This point is reached only with a non-empty date, because the empty case has
                    // already returned.
                    if ((dt_SCI_statequalydateself.Text.Trim().Length > 0))
                    {
                        try
                        {
                            // The date must fall between 1 January of TaxYear and 31 December of
                            // TaxYear + 2, both ends included. With TaxYear Y, a date in Y+2
                            // passes and a date in Y+3 fails. Convert.ToDateTime reads the entered
                            // text and the built bounds with the current culture.
                            if ((Convert.ToDateTime(dt_SCI_statequalydateself.Text.Trim()) < Convert.ToDateTime("01/01/" + (BriteRel.TaxYear).ToString()) || Convert.ToDateTime(dt_SCI_statequalydateself.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + (BriteRel.TaxYear).ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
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
                    // The investment amount must be strictly positive, so zero is rejected in the
                    // same way as a blank field.
                    if (SetDoubleValue((txt_SCI_amtinvestunder502aself.Text.Trim())) <= 0)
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
                    // Unlike the investment amount, zero is accepted here and only a negative
                    // value fails. A row whose investment is fully deducted can therefore carry
                    // forward nothing.
                    if (SetDoubleValue((txt_SCI_amttobecarriedfwdself.Text.Trim())) < 0)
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
                    // The carried-forward amount must equal the investment minus the deduction,
                    // compared with != on doubles, with no tolerance. For example, an investment
                    // of 30000 and a deduction of 12000 require exactly 18000; 18000.5 fails. A
                    // blank deduction enters the sum as whatever SetDoubleValue returns for empty
                    // text.
                    if ((SetDoubleValue((txt_SCI_amttobecarriedfwdself.Text.Trim()))) != ((SetDoubleValue((txt_SCI_amtinvestunder502aself.Text.Trim())) - (SetDoubleValue((txt_SCI_amtdeductionunder502aself.Text.Trim()))))))
                    {
                        BriteRel.Validate = true;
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
                    // This check runs after the equation, so an inconsistent split is reported
                    // before an oversized amount. Exactly 250000 passes and 250000.01 fails.
                    if (SetDoubleValue((txt_SCI_amtinvestunder502aself.Text.Trim())) > 250000)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + (BriteRel.TaxYear) + " is €250,000.");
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
                }
                // The spouse row is reached only when every taxpayer check passed, since each
                // taxpayer failure returns. It is skipped entirely when MaritalStatus returns 0
                // for the client and tax year.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The spouse row uses the same six-field trigger as the taxpayer's, and again
                    // the deduction field is not part of it.
                    if (((SetDoubleValue((txt_SCI_amteligiblesharesspouse.Text.Trim())) > 0) || (txt_SCI_companynamespouse.Text.Trim().Length > 0) || (txt_SCI_taxreferencespouse.Text.Trim().Length > 0) || (dt_SCI_statequalydatespouse.Text.Trim().Length > 0) || (SetDoubleValue((txt_SCI_amtinvestunder502aspouse.Text.Trim())) > 0) || (SetDoubleValue((txt_SCI_amttobecarriedfwdspouse.Text.Trim())) > 0)))
                    {
                        // The spouse checks repeat the taxpayer's in the same order with the same
                        // messages, so the message alone does not tell the user which row failed.
                        // The focused control shows it.
                        if (SetDoubleValue((txt_SCI_amteligiblesharesspouse.Text.Trim())) <= 0)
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
                        // As with the taxpayer, this point is reached only with a non-empty spouse
                        // date.
                        if ((dt_SCI_statequalydatespouse.Text.Trim().Length > 0))
                        {
                            try
                            {
                                // The same window applies: 1 January of TaxYear through 31
                                // December of TaxYear + 2, both ends included, parsed with the
                                // current culture.
                                if ((Convert.ToDateTime(dt_SCI_statequalydatespouse.Text.Trim()) < Convert.ToDateTime("01/01/" + (BriteRel.TaxYear).ToString()) || Convert.ToDateTime(dt_SCI_statequalydatespouse.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString())))
                                {
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/" + (BriteRel.TaxYear).ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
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
                        if (SetDoubleValue((txt_SCI_amtinvestunder502aspouse.Text.Trim())) <= 0)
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
                        // As for the taxpayer, zero is allowed and only a negative carried-forward
                        // amount fails.
                        if (SetDoubleValue((txt_SCI_amttobecarriedfwdspouse.Text.Trim())) < 0)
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
                        // The spouse's carried-forward amount must equal the spouse's investment
                        // minus the spouse's deduction exactly. For example, 50000 - 20000
                        // requires exactly 30000.
                        if ((SetDoubleValue((txt_SCI_amttobecarriedfwdspouse.Text.Trim()))) != ((SetDoubleValue((txt_SCI_amtinvestunder502aspouse.Text.Trim())) - (SetDoubleValue((txt_SCI_amtdeductionunder502aspouse.Text.Trim()))))))
                        {
                            BriteRel.Validate = true;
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
                        // The same 250000 cap applies to the spouse's investment on its own,
                        // separately from the taxpayer's.
                        if (SetDoubleValue((txt_SCI_amtinvestunder502aspouse.Text.Trim())) > 250000)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of SCI in respect of investments made in " + (BriteRel.TaxYear) + " is €250,000.");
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
		/// Checks the guide dog and assistance dog counts for the taxpayer, then for the spouse
		/// when MaritalStatus is nonzero. It resets and sets BriteRel.Validate and ValidateAll in
		/// the same way as ValidateSCI and stops at the first failure. Guide dog failures show only
		/// the BlindGuideDogTaxCredit panel, while assistance dog failures rebuild the full stack
		/// of seven credit panels.
		/// </summary>
		public void ValidateBlindPersons()
        {
            // count is taken from linkLabel1's Tag here, not from the SureAllow link used by
            // ValidateSCI.
            count = SetValue(linkLabel1.Tag);
            BriteRel.Validate = false;
            ValidateAll = false;
            // Guide dog checks run only when the taxpayer's count is positive, so an empty or zero
            // entry skips both checks below.
            if (SetDoubleValue((txt_dogcreditself.Text.Trim())) > 0)
            {
                // A positive guide dog count is rejected unless chk_blindallowself is ticked. This
                // failure shows the panel but moves focus to no control.
                if (!(chk_blindallowself.Checked))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Blind persons tax credits is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_BlindGuideDogTaxCredit.Visible = true;
                    // Only the guide dog panel is shown, at Top 18, and pnl_Body takes that
                    // panel's right and bottom edges as its size.
                    pnl_BlindGuideDogTaxCredit.Top = 18;
                    pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
                    pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;
                    boolHome = false;
                    return;
                }
                // The presence test above reads the text with SetDoubleValue, while the limit is
                // compared on SetIntegerValue. A count of 20 passes and 21 fails.
                if (SetIntegerValue((txt_dogcreditself.Text.Trim())) > 20)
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
            // The assistance dog limit is checked regardless of the guide dog result, as long as
            // the guide dog checks did not return. A value of 20 passes and 21 fails.
            if ((SetDoubleValue((txt_assistdogself.Text.Trim())) > 0) && SetIntegerValue((txt_assistdogself.Text.Trim())) > 20)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                // Seven panels are stacked from Top 18, each placed 2 pixels below the bottom of
                // the one before. For example, if PersonalTaxCredit is 100 high, AgeTaxCredit
                // starts at 120. The order of these assignments matters, because each Top reads
                // the panel placed just before it.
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
                // pnl_Body is sized to the right and bottom edges of AssistanceDog, the last panel
                // in the stack.
                pnl_Body.Width = pnl_AssistanceDog.Width + pnl_AssistanceDog.Left;
                pnl_Body.Height = pnl_AssistanceDog.Top + pnl_AssistanceDog.Height;
                boolHome = false;
                txt_assistdogself.Focus();
                return;
            }
            // The spouse checks run only after all taxpayer checks pass, and only when
            // MaritalStatus returns nonzero.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                if (SetDoubleValue((txt_dogcreditspouse.Text.Trim())) > 0)
                {
                    // The same rule applies to the spouse: a positive guide dog count needs
                    // chk_blindallowspouse ticked. As for the taxpayer, no control receives focus.
                    if (!(chk_blindallowspouse.Checked))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Blind persons tax credits is required.");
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
                    // The spouse's guide dog count is capped at 20, compared as an integer.
                    if (SetIntegerValue((txt_dogcreditspouse.Text.Trim())) > 20)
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
                // The spouse's assistance dog count is capped at 20. A failure rebuilds the same
                // seven-panel stack as the taxpayer's failure, then focuses the spouse field.
                if ((SetDoubleValue((txt_assistdogspouse.Text.Trim())) > 0) && SetIntegerValue((txt_assistdogspouse.Text.Trim())) > 20)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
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
                    pnl_AssistanceDog.Visible = true;
                    pnl_AssistanceDog.Top = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2;
                    pnl_Body.Width = pnl_AssistanceDog.Width + pnl_AssistanceDog.Left;
                    pnl_Body.Height = pnl_AssistanceDog.Top + pnl_AssistanceDog.Height;
                    boolHome = false;
                    txt_assistdogspouse.Focus();
                    return;
                }
            }
        }
    }
}
