/*
 * Checks the investment-relief entries on the 2019 tax-credits form for the client and, when a
 * marital-status lookup returns a non-zero value, for the spouse. It stops at the first entry that
 * breaks a rule. Each side is checked only once any of its trigger fields holds text or a positive
 * amount. The rules run in a fixed order: subscribed amount, company name, tax reference,
 * qualification date present and in range, investment present, carried-forward amount consistent,
 * and investment within the cap. A failure sets BriteRel.Validate and ValidateAll, shows one
 * message, re-stacks the seven credit panels inside pnl_Body, focuses the control at fault and
 * returns; otherwise both flags end false.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Office.Interop.Word;
using ADOdb = System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        /// <summary>
        /// The method returns void, so its outcome is carried only by the two flags it clears on
        /// entry and by the form state it changes on failure. Every failing branch ends in return,
        /// so a call shows at most one message. The earliest failing rule in source order decides
        /// which message that is. For example, a client entry with an empty company name and an
        /// investment of 200,000 reports the company name and never reaches the cap rule.
        /// </summary>
        public void ValidateSharesIssues()
        {
            // Stores in the form field count whatever SetValue returns for the Tag of
            // linkLabelEii. This runs on every call, before the gate below, so it happens even
            // when no rule is checked.
            count = SetValue(linkLabelEii.Tag);
            // Both flags are cleared first so that a failure left from an earlier call does not
            // survive a call that passes. Every failing branch below sets both back to true before
            // it shows its message.
            BriteRel.Validate = false;
            ValidateAll = false;
            // Unless boolSharesIssuedChange is true, the method does nothing beyond the three
            // assignments above. A caller that wants the rules applied must have set that field
            // before the call.
            if (boolSharesIssuedChange == true)
            {
                // The client rules open if any one of seven fields is filled: a positive
                // subscribed, invested or carried-forward amount, or a non-blank company name, tax
                // reference, qualification date or second date. If all seven are blank or not
                // positive, the whole client block is skipped. For example, typing only a tax
                // reference opens the block, which then fails on the very first rule, the
                // subscribed amount. The deduction field is read later by the carried-forward rule
                // but does not open the block by itself.
                if (SetDoubleValue(txt_amteligiblesharesself.Text.Trim()) > 0 || txt_companynameself.Text.Trim().Length > 0 || txt_taxreferenceself.Text.Trim().Length > 0 || dt_statequalydateself.Text.Trim().Length > 0 || dt_eii5dateself.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim()) > 0)
                {
                    // Zero fails here as well as negative values, because the test is
                    // less-than-or-equal. Once the block is open, the subscribed amount must be
                    // strictly positive.
                    if (SetDoubleValue(txt_amteligiblesharesself.Text.Trim()) <= 0)
                    {
                        // Every failing branch runs the same sequence: set both flags, show the
                        // message, rebuild the panel layout, clear boolHome, focus the control at
                        // fault and return. Only the message text and the focused control differ
                        // between the twenty branches, client and spouse alike. A change to the
                        // layout steps has to be made in all of them, or the screen will differ
                        // depending on which rule failed.
                        BriteRel.Validate = true;
                        // The messages name the field but not the side, so the client and spouse
                        // branches use the same text for the same rule.
                        RelateMessage.MsgInformation("Amount Subscribed is required.");
                        ValidateAll = true;
                        // PanelVisibleFalse is called before the seven panels are made visible, so
                        // the Visible settings that follow take effect after whatever it changes.
                        // pnl_Link is then hidden explicitly.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        // The stack starts 18 pixels from the top of its container. Every later
                        // panel is placed relative to the one before it, so this is the only fixed
                        // position in the layout.
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        // Each Top is the previous panel's Top plus its Height plus a 2-pixel gap,
                        // read after the previous panel has been placed, so these steps must stay
                        // in this order. For example, if pnl_DependentRelativeTaxCredit is 100
                        // high, pnl_EmployingCarer lands at 18 + 100 + 2 = 120. If
                        // pnl_EmployingCarer is 80 high, the next panel lands at 120 + 80 + 2 =
                        // 202.
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        // pnl_SeedCapitalBusinessScheme and the two share panels follow in the
                        // same chain. That makes pnl_SharesIssued sixth in the stack and
                        // pnl_SharesIssuedAfterBudget last.
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        // pnl_Body is sized from the last panel only. Its width is that panel's
                        // right edge, Left plus Width; for example, a panel at Left 10 that is 600
                        // wide gives a body width of 610.
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        // The height is the bottom edge of the last panel, so the body ends
                        // exactly where the stack does, with no margin below it. With the last
                        // panel at Top 900 and Height 150, the body becomes 1050 high.
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        // boolHome is cleared on every failure but never touched on a pass, so
                        // after a passing call it keeps whatever value it had before.
                        boolHome = false;
                        // Focus goes to the control the message names. The return that follows
                        // stops later rules from running and from replacing this message or this
                        // focus.
                        txt_amteligiblesharesself.Focus();
                        return;
                    }
                    // The text is trimmed before its length is taken, so a company name made only
                    // of spaces counts as empty and fails here.
                    if (txt_companynameself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        boolHome = false;
                        txt_companynameself.Focus();
                        return;
                    }
                    // Only presence is checked. Any non-blank tax reference passes, whatever its
                    // length or characters.
                    if (txt_taxreferenceself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        boolHome = false;
                        txt_taxreferenceself.Focus();
                        return;
                    }
                    // This only requires the date control's text to be non-blank after trimming.
                    // Whether that text is a real date is left to the conversion in the next rule.
                    if (dt_statequalydateself.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        boolHome = false;
                        // Focus goes to the date control. Once a value is typed there, the next
                        // call moves on to the range rule.
                        dt_statequalydateself.Focus();
                        return;
                    }
                    // The previous branch returns on blank text, so this condition is true
                    // whenever execution reaches it, and the range rule always runs for the client
                    // date.
                    if (dt_statequalydateself.Text.Trim().Length > 0)
                    {
                        // The try covers the three Convert.ToDateTime calls in the condition and
                        // the failure branch they guard. Anything thrown inside it ends in the
                        // bare catch below instead of leaving the method.
                        try
                        {
                            // The limits are inclusive: only a date strictly before the first
                            // literal or strictly after the second fails. A qualification date
                            // equal to either limit passes. For example, 31/12/2021 passes and
                            // 01/01/2022 fails.
                            if (Convert.ToDateTime(dt_statequalydateself.Text.Trim()) < Convert.ToDateTime("01/01/2019") || Convert.ToDateTime(dt_statequalydateself.Text.Trim()) > Convert.ToDateTime("31/12/2021"))
                            {
                                BriteRel.Validate = true;
                                // The message repeats the two limits as text. If the literals in
                                // the condition change, this string and the spouse copies need the
                                // same change.
                                RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                                pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                                pnl_EmployingCarer.Visible = true; //v2019
                                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                                pnl_EarnedIncomeCredit.Visible = true; //v2019
                                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                                pnl_PermanentHealthBenefit.Visible = true; //v2019
                                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                                pnl_SeedCapitalBusinessScheme.Visible = true;
                                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                                pnl_SharesIssued.Visible = true;
                                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                                boolHome = false;
                                // Focus returns to the same date control as for a blank date, so
                                // the user is sent to one field whichever date rule failed.
                                dt_statequalydateself.Focus();
                                return;
                            }
                        }
                        catch
                        {
                            // Reached when the conversion throws, for example on text that is not
                            // a date at all, such as "abc". The branch matches the range failure
                            // apart from its message, and still focuses the client date control.
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            dt_statequalydateself.Focus();
                            return;
                        }
                    }
                    // Zero fails as well as negative values. An entry that opened the block
                    // through the subscribed amount alone still needs a positive investment here.
                    if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount of investment is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        boolHome = false;
                        // Focus goes to the investment field, the first of the three amounts the
                        // rules below compare.
                        txt_amtinvestunder502aself.Focus();
                        return;
                    }
                    // Only negative values fail here, and zero passes. Whether zero is the right
                    // carried-forward amount is then decided by the consistency rule that follows.
                    if (SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        boolHome = false;
                        // Focus goes to the carried-forward field, the value both this rule and
                        // the next one judge.
                        txt_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // The carried-forward amount must exactly equal the investment minus the
                    // deduction, using the numbers SetDoubleValue returns for the three texts. For
                    // example, an investment of 50,000 with a deduction of 20,000 needs exactly
                    // 30,000 carried forward; 29,999 or 30,000.50 fails. With an investment of
                    // 10,000 and a deduction of 10,000, zero is the only value that passes, and
                    // the previous rule lets zero through.
                    if (SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim()) != (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself.Text.Trim())))
                    {
                        BriteRel.Validate = true;
                        // The numerals refer to items on the form, matching the three controls
                        // compared above: (v) is the investment, (vi) the deduction and (vii) the
                        // carried-forward amount.
                        RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        boolHome = false;
                        // Focus goes to the carried-forward field rather than to the investment or
                        // deduction, so the user is sent to item (vii).
                        txt_amttobecarriedfwdself.Focus();
                        return;
                    }
                    // The cap is checked last, so an investment over 150,000 is reported only when
                    // every earlier rule passes. Exactly 150,000 passes, because the test is
                    // strictly greater. For example, an investment of 160,000 with nothing
                    // deducted and 160,000 carried forward reaches this branch. The same
                    // investment with 150,000 carried forward stops at the consistency rule
                    // instead.
                    if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > (150000))
                    {
                        BriteRel.Validate = true;
                        // The year in the text comes from BriteRel.TaxYear, but the limit
                        // is the literal 150000 above and the euro figure written here. If the cap
                        // changes, both must change together, and so must the spouse copies.
                        RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                        pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                        pnl_EmployingCarer.Visible = true; //v2019
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                        pnl_EarnedIncomeCredit.Visible = true; //v2019
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                        pnl_PermanentHealthBenefit.Visible = true; //v2019
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                        pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                        pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                        boolHome = false;
                        // Focus goes to the investment field, the value the cap applies to.
                        txt_amtinvestunder502aself.Focus();
                        return;
                    }
                }
                // The spouse side is checked only when RelateFunctions.MaritalStatus returns a
                // non-zero value for the current client and tax-year IDs. Execution reaches this
                // point only when the client block was skipped or passed every rule. A client
                // error therefore always hides any spouse error in the same call. The lookup runs
                // on every call that gets this far, even when all spouse fields are blank.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    // The same seven-field trigger as on the client side, read from the spouse
                    // controls. If none is filled or positive, the spouse side is skipped and the
                    // call ends with both flags still false.
                    if (SetDoubleValue(txt_amteligiblesharesspouse.Text.Trim()) > 0 || txt_companynamespouse.Text.Trim().Length > 0 || txt_taxreferencespouse.Text.Trim().Length > 0 || dt_statequalydatespouse.Text.Trim().Length > 0 || dt_eii5datespouse.Text.Trim().Length > 0 || SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 0 || SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim()) > 0)
                    {
                        // The spouse rules run in the same order and with the same limits as the
                        // client rules, and their messages have identical text. The user can tell
                        // which side failed only by which control receives focus. Each spouse
                        // branch rebuilds the panel stack exactly as the client branches do.
                        if (SetDoubleValue(txt_amteligiblesharesspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount Subscribed is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            txt_amteligiblesharesspouse.Focus();
                            return;
                        }
                        // The name is trimmed before it is measured, so a spouse company name of
                        // blanks fails.
                        if (txt_companynamespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Name of Company is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            txt_companynamespouse.Focus();
                            return;
                        }
                        // As on the client side, any non-blank spouse tax reference passes.
                        if (txt_taxreferencespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Tax Reference Number is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            txt_taxreferencespouse.Focus();
                            return;
                        }
                        // This checks presence only; the conversion and range rule follow.
                        if (dt_statequalydatespouse.Text.Trim().Length <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Statement of qualification date is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            dt_statequalydatespouse.Focus();
                            return;
                        }
                        // Always true when reached, because blank text has already returned just
                        // above.
                        if (dt_statequalydatespouse.Text.Trim().Length > 0)
                        {
                            try
                            {
                                // The same inclusive limits apply as for the client date: a spouse
                                // date of 01/01/2019 passes and 31/12/2018 fails.
                                if (Convert.ToDateTime(dt_statequalydatespouse.Text.Trim()) < Convert.ToDateTime("01/01/2019") || Convert.ToDateTime(dt_statequalydatespouse.Text.Trim()) > Convert.ToDateTime("31/12/2021"))
                                {
                                    BriteRel.Validate = true;
                                    RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                                    ValidateAll = true;
                                    PanelVisibleFalse();
                                    pnl_Link.Visible = false;
                                    pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                                    pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                                    pnl_EmployingCarer.Visible = true; //v2019
                                    pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                                    pnl_EarnedIncomeCredit.Visible = true; //v2019
                                    pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                                    pnl_PermanentHealthBenefit.Visible = true; //v2019
                                    pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                                    pnl_SeedCapitalBusinessScheme.Visible = true;
                                    pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                                    pnl_SharesIssued.Visible = true;
                                    pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                                    pnl_SharesIssuedAfterBudget.Visible = true;
                                    pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                                    pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                    pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                                    boolHome = false;
                                    dt_statequalydatespouse.Focus();
                                    return;
                                }
                            }
                            catch
                            {
                                // Anything thrown in the try above ends here, including an
                                // exception from the range branch itself. The message then asks
                                // for the DD/MM/YYYY form and focus returns to the spouse date
                                // control.
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;
                                pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                                pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                                pnl_EmployingCarer.Visible = true; //v2019
                                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                                pnl_EarnedIncomeCredit.Visible = true; //v2019
                                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                                pnl_PermanentHealthBenefit.Visible = true; //v2019
                                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                                pnl_SeedCapitalBusinessScheme.Visible = true;
                                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                                pnl_SharesIssued.Visible = true;
                                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                                pnl_SharesIssuedAfterBudget.Visible = true;
                                pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                                pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                                pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                                boolHome = false;
                                dt_statequalydatespouse.Focus();
                                return;
                            }
                        }
                        // The spouse investment must be strictly positive; zero fails along with
                        // negative values.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) <= 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount of investment is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            txt_amtinvestunder502aspouse.Focus();
                            return;
                        }
                        // Only negative values fail; zero passes on to the consistency rule below.
                        if (SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim()) < 0)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Amount to be carried forward is required.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            txt_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // This uses the spouse deduction field. For example, an investment of
                        // 80,000 with a deduction of 30,000 requires exactly 50,000 carried
                        // forward.
                        if (SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim()) != (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse.Text.Trim())))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The amount of (vii) must be equal the value of (v) - (vi).");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            txt_amttobecarriedfwdspouse.Focus();
                            return;
                        }
                        // The client and spouse investments are each compared with 150,000 on
                        // their own and never added together, so 150,000 on each side passes both
                        // rules.
                        if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > (150000))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII in respect of investments made in " + BriteRel.TaxYear + " is €150,000.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_DependentRelativeTaxCredit.Visible = true; //v2019
                            pnl_DependentRelativeTaxCredit.Top = 18; //v2019
                            pnl_EmployingCarer.Visible = true; //v2019
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2; //v2019
                            pnl_EarnedIncomeCredit.Visible = true; //v2019
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2; //v2019
                            pnl_PermanentHealthBenefit.Visible = true; //v2019
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2; //v2019
                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2; //v2019
                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2; //v2019
                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2; //v2019
                            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
                            pnl_Body.Height = (pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height);
                            boolHome = false;
                            txt_amtinvestunder502aspouse.Focus();
                            // This is the last rule. A call that passes it falls through to the
                            // end of the method with both flags still false from the reset at the
                            // top, and with boolHome unchanged.
                            return;
                        }
                    }
                }
            }
        }
    }
}
