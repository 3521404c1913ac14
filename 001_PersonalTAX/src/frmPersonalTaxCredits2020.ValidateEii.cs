/*
 * Checks the EII relief amounts for the personal tax credits form and stops at the first failure.
 * A single method reads amounts from the form's text boxes through SetDoubleValue and compares
 * them against each other and a fixed cap. Its result shows only in BriteRel.Validate and
 * ValidateAll, because the method returns nothing. Each of the eight failure branches repeats the
 * same sequence: set the flags, show a message, call PanelVisibleFalse, hide pnl_Link, restack
 * eight panels, size pnl_Body, clear boolHome and focus a field. Changing the panel stack
 * therefore means editing all eight copies.
 */
#region Namespace Importaion

using System;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.BandedGrid;

using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Security.Principal;
using System.Management;
using RelateOnlineRegistrationV4;
using Microsoft.Identity.Client;

#endregion

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Checks the EII relief fields in a fixed order and stops at the first failure. The order
        /// is: the self subscription amounts, then the self unused carry-forward against a(i) +
        /// b(i) + c(i), then the €150,000 cap for self and then spouse. Only when the client is not
        /// single does it go on to the spouse amounts and the spouse limit. On success both flags
        /// stay false. On any failure both are set true, a message is shown, the credit panels are
        /// laid out again and the failing field gets focus.
        /// </summary>
        public void ValidateEii()
        {
            // Copies the link label's Tag into the form's count field through SetValue. This runs
            // on every call, before any check, so count is updated whether validation passes or
            // fails.
            count = SetValue(linkLabelEii.Tag);

            // Both flags are reset first so that a run with no failure leaves them false, even
            // after an earlier run failed.
            BriteRel.Validate = false;

            // ValidateAll is the form's own flag, and BriteRel.Validate sits on BriteRel. Every
            // failure branch below sets both, so code that reads either one sees the same outcome.
            ValidateAll = false;

            // This fires only when the parsed amount is below zero. Zero passes.
            if (SetDoubleValue(txt_amtsharesyearbeforeself.Text.Trim()) < 0)
            {
                // This flag is set before the message is shown, so BriteRel.Validate is already
                // true while the message is up. ValidateAll becomes true only after it.
                BriteRel.Validate = true;

                // The year is fixed in the text of this message. The cap message further down
                // builds its year from BriteRel.TaxYear instead.
                RelateMessage.MsgInformation("Amount subscribed for 2018 is required.");

                ValidateAll = true;

                // After PanelVisibleFalse, the credit panels are shown again and stacked below,
                // while pnl_Link is left hidden.
                PanelVisibleFalse();

                // This is set explicitly after PanelVisibleFalse, so pnl_Link ends up hidden
                // whatever state that call left it in.
                pnl_Link.Visible = false;

                #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                // Stacking starts 18 pixels from the top, and each panel sits 2 pixels below the
                // bottom of the one before it. Each Top reads the previous panel's Top and Height,
                // so these lines must run in on-screen order. For example, a panel at Top 18 with
                // Height 100 puts the next one at 120.
                pnl_DependentRelativeTaxCredit.Visible = true;
                // The first panel is pinned at 18 rather than measured, so changing this number
                // moves every later panel by the same amount.
                pnl_DependentRelativeTaxCredit.Top = 18;

                pnl_EmployingCarer.Visible = true;
                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                pnl_EarnedIncomeCredit.Visible = true;
                // For example, with EmployingCarer at Top 120 and Height 80, EarnedIncomeCredit
                // lands at 202.
                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                pnl_PermanentHealthBenefit.Visible = true;
                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                pnl_SeedCapitalBusinessScheme.Visible = true;
                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                pnl_SharesIssued.Visible = true;
                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                pnl_SharesIssuedAfterBudget.Visible = true;
                pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                // This is the last panel in the stack, and its Top and Height feed the pnl_Body
                // size below. A panel added after it would have to become the reference for
                // pnl_Body as well.
                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                // pnl_Body is sized to the right and bottom edges of the last panel so the
                // scrollbars reach the whole stack. It must run after the last Top is set. For
                // example, Left 10 and Width 700 give a width of 710, and Top 900 and Height 150
                // give a height of 1050.
                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                // The height reaches exactly the bottom edge of the last panel, with no margin
                // added below it.
                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                #endregion

                // boolHome is cleared on every failure path and is left unchanged when all checks
                // pass.
                boolHome = false;

                // Focus is set last, after the layout. A WinForms control cannot take focus while
                // it or one of its containers is hidden.
                txt_amtsharesyearbeforeself.Focus();
            }
            else if (SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim()) < 0)
            {
                // This second self check runs only when the year-before amount is not negative. If
                // both fields are negative, only the first one is reported.
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");

                ValidateAll = true;

                PanelVisibleFalse();

                pnl_Link.Visible = false;

                #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                // This uses the same stacked layout as the first failure branch, and the panel
                // order must match it.
                pnl_DependentRelativeTaxCredit.Visible = true;
                pnl_DependentRelativeTaxCredit.Top = 18;

                pnl_EmployingCarer.Visible = true;
                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                pnl_EarnedIncomeCredit.Visible = true;
                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                pnl_PermanentHealthBenefit.Visible = true;
                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                pnl_SeedCapitalBusinessScheme.Visible = true;
                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                pnl_SharesIssued.Visible = true;
                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                pnl_SharesIssuedAfterBudget.Visible = true;
                pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                // Left is added to Width so that pnl_Body reaches the panel's right edge, not just
                // a span equal to the panel's own width.
                pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                #endregion

                boolHome = false;

                // Focus goes to the three-years-before field, which is the one this branch tested.
                txt_amtsharesthreeyearsbeforeself.Focus();
            }
            else
            {
                // Reached only after both self subscription amounts parsed as zero or more. These
                // reads parse the same text boxes again rather than reusing the earlier results.
                double seii_amtsubs_2013 = SetDoubleValue(txt_amtsharesyearbeforeself.Text.Trim());
                double seii_amtsubs_2010 = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim());
                // The claimed carry-forward is the third term of the total and is not checked for
                // sign here. A negative value lowers the limit, so 10,000 + 5,000 + (-2,000) gives
                // 13,000.
                double seii_amtclaimedcarrddfwd_2013_tot = SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim());
                // This total is the a(i) + b(i) + c(i) named in the message. For example, 10,000 +
                // 5,000 + 2,000 = 17,000. An unused carry-forward of exactly 17,000 passes and
                // 17,000.01 fails, because the comparison is strict.
                double totalsum = seii_amtsubs_2013 + seii_amtsubs_2010 + seii_amtclaimedcarrddfwd_2013_tot;

                // This is reached only when neither self subscription amount is below zero.
                if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > totalsum)
                {
                    BriteRel.Validate = true;

                    // The message calls the three summed fields a(i), b(i) and c(i), which are the
                    // terms of totalsum, and not the field that receives focus.
                    RelateMessage.MsgInformation("The amount cannot exceed the value of a(i) + b(i) + c(i).");

                    ValidateAll = true;

                    PanelVisibleFalse();

                    pnl_Link.Visible = false;

                    #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                    // This uses the same stacked layout. Each Top depends on the panel placed just
                    // before it.
                    pnl_DependentRelativeTaxCredit.Visible = true;
                    pnl_DependentRelativeTaxCredit.Top = 18;

                    pnl_EmployingCarer.Visible = true;
                    pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                    pnl_EarnedIncomeCredit.Visible = true;
                    pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                    pnl_PermanentHealthBenefit.Visible = true;
                    pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                    pnl_SeedCapitalBusinessScheme.Visible = true;
                    // For example, with PermanentHealthBenefit at 264 and Height 90,
                    // SeedCapitalBusinessScheme goes to 356.
                    pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                    pnl_SharesIssued.Visible = true;
                    pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                    pnl_SharesIssuedAfterBudget.Visible = true;
                    pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                    #endregion

                    boolHome = false;

                    // Focus goes to the unused carry-forward box, the value compared against
                    // totalsum, rather than to any of the three summed fields.
                    txt_amtclaimedcarryfwdnotusedself.Focus();
                }
                else if (SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim()) > 150000)
                {
                    // Reached only after the unused carry-forward check passes. The cap test is
                    // strict, so 150,000 passes and 150,000.01 fails.
                    BriteRel.Validate = true;

                    // The message names the current tax year through BriteRel.TaxYear,
                    // while the cap itself is fixed.
                    RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII Shares issued before 8 October 2019\nin respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000.");

                    ValidateAll = true;

                    PanelVisibleFalse();

                    pnl_Link.Visible = false;

                    #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                    pnl_DependentRelativeTaxCredit.Visible = true;
                    pnl_DependentRelativeTaxCredit.Top = 18;

                    pnl_EmployingCarer.Visible = true;
                    pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                    pnl_EarnedIncomeCredit.Visible = true;
                    pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                    pnl_PermanentHealthBenefit.Visible = true;
                    pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                    pnl_SeedCapitalBusinessScheme.Visible = true;
                    pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                    pnl_SharesIssued.Visible = true;
                    // For example, with SeedCapitalBusinessScheme at 356 and Height 120,
                    // SharesIssued goes to 478.
                    pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                    pnl_SharesIssuedAfterBudget.Visible = true;
                    pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                    #endregion

                    boolHome = false;

                    // Focus goes to the claimed carry-forward box, the field this cap was tested
                    // against.
                    txt_amtclaimedcarryfwdself.Focus();
                }
                else if (SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim()) > 150000)
                {
                    // This spouse cap check comes before the marital-status test, so it runs for
                    // every client. A single client with a spouse amount above 150,000 still stops
                    // here.
                    BriteRel.Validate = true;

                    // This uses the same message and cap as the self check. Only the field that
                    // receives focus differs.
                    RelateMessage.MsgInformation("The maximum of relief an individual may claim in respect of EII Shares issued before 8 October 2019\nin respect of investments made in " + BriteRel.TaxYear.ToString() + " is €150,000.");

                    ValidateAll = true;

                    PanelVisibleFalse();

                    pnl_Link.Visible = false;

                    #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                    pnl_DependentRelativeTaxCredit.Visible = true;
                    pnl_DependentRelativeTaxCredit.Top = 18;

                    pnl_EmployingCarer.Visible = true;
                    pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                    pnl_EarnedIncomeCredit.Visible = true;
                    pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                    pnl_PermanentHealthBenefit.Visible = true;
                    pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                    pnl_SeedCapitalBusinessScheme.Visible = true;
                    pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                    pnl_SharesIssued.Visible = true;
                    pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                    pnl_SharesIssuedAfterBudget.Visible = true;
                    // For example, with SharesIssued at 478 and Height 100,
                    // SharesIssuedAfterBudget goes to 580.
                    pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                    pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                    pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                    pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                    #endregion

                    boolHome = false;

                    // Focus moves to the spouse carry-forward box, even though the message is the
                    // same one the self cap uses.
                    txt_amtclaimedcarryfwdspouse.Focus();
                }
                else if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    #region Marital Status is not Single

                    // The same below-zero rule as for self, applied to the spouse fields.
                    if (SetDoubleValue(txt_amtsharesyearbeforespouse.Text.Trim()) < 0)
                    {
                        // Reached only when RelateFunctions.MaritalStatus, called with
                        // BriteRel.ClientID and BriteRel.PTaxYearID, returns a nonzero value and
                        // every self check and both caps have passed.
                        BriteRel.Validate = true;

                        // This text is the same as in the self branch, so the message alone does
                        // not show whether the self or the spouse field failed. Only the focused
                        // field shows that.
                        RelateMessage.MsgInformation("Amount subscribed for 2018 is required.");

                        ValidateAll = true;

                        PanelVisibleFalse();

                        pnl_Link.Visible = false;

                        #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                        // This uses the same stacked layout as the self branches.
                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;

                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        // For example, with SharesIssuedAfterBudget at 580 and Height 110, this
                        // final panel lands at 692.
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        #endregion

                        boolHome = false;

                        // Focus goes to the spouse year-before field, which is the field this
                        // branch tested.
                        txt_amtsharesyearbeforespouse.Focus();
                    }
                    else if (SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim()) < 0)
                    {
                        // Reached only when the spouse year-before amount parsed as zero or more.
                        BriteRel.Validate = true;

                        RelateMessage.MsgInformation("Amount subscribed for 2015 is required.");

                        ValidateAll = true;

                        PanelVisibleFalse();

                        pnl_Link.Visible = false;

                        #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                        pnl_DependentRelativeTaxCredit.Visible = true;
                        pnl_DependentRelativeTaxCredit.Top = 18;

                        pnl_EmployingCarer.Visible = true;
                        pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                        pnl_EarnedIncomeCredit.Visible = true;
                        pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                        pnl_PermanentHealthBenefit.Visible = true;
                        pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                        pnl_SeedCapitalBusinessScheme.Visible = true;
                        pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                        pnl_SharesIssued.Visible = true;
                        pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                        pnl_SharesIssuedAfterBudget.Visible = true;
                        pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                        pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                        pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                        // Measured after the last Top is set, so pnl_Body covers the stack as it
                        // was just laid out rather than its designer positions.
                        pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                        #endregion

                        boolHome = false;

                        // Focus goes to the spouse three-years-before field.
                        txt_amtsharesthreeyearsbeforespouse.Focus();
                    }
                    else
                    {
                        // Reached when both spouse subscription amounts parse as zero or more.
                        // These reads parse the same boxes a second time.
                        double seii_amtsubs_2013_spouse = SetDoubleValue(txt_amtsharesyearbeforespouse.Text.Trim());
                        double seii_amtsubs_2010_spouse = SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim());
                        // This value has already passed the 150,000 spouse cap, so it adds at most
                        // 150,000 to the total. For example, 20,000 + 0 + 150,000 gives 170,000.
                        double seii_amtclaimedcarrddfwd_2013_tot_spouse = SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim());
                        // The same limit as the self total, built only from the spouse fields. The
                        // spouse €150,000 cap was already checked above, so this block has no cap
                        // check of its own.
                        double totalsum_spouse = seii_amtsubs_2013_spouse + seii_amtsubs_2010_spouse + seii_amtclaimedcarrddfwd_2013_tot_spouse;

                        // If this passes, the method ends with both flags false.
                        if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > totalsum_spouse)
                        {
                            // This is the spouse version of the a(i) + b(i) + c(i) test. A value
                            // exactly equal to the total passes, and anything above it fails.
                            BriteRel.Validate = true;

                            RelateMessage.MsgInformation("The amount cannot exceed the value of a(i) + b(i) + c(i).");

                            ValidateAll = true;

                            // This is the last place in the method where PanelVisibleFalse can
                            // run, because no check follows the spouse carry-forward test.
                            PanelVisibleFalse();

                            pnl_Link.Visible = false;

                            #region Correct losing panel(s) on the form top-left corner and horizontal/vertical screen scrollbars

                            pnl_DependentRelativeTaxCredit.Visible = true;
                            pnl_DependentRelativeTaxCredit.Top = 18;

                            pnl_EmployingCarer.Visible = true;
                            pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;

                            pnl_EarnedIncomeCredit.Visible = true;
                            pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;

                            pnl_PermanentHealthBenefit.Visible = true;
                            pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;

                            pnl_SeedCapitalBusinessScheme.Visible = true;
                            pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;

                            pnl_SharesIssued.Visible = true;
                            pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                            pnl_SharesIssuedAfterBudget.Visible = true;
                            pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;

                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = true;
                            pnl_Sharesissuedincurrentyearsheldminsevenyears.Top = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height + 2;

                            pnl_Body.Width = pnl_Sharesissuedincurrentyearsheldminsevenyears.Width + pnl_Sharesissuedincurrentyearsheldminsevenyears.Left;
                            pnl_Body.Height = pnl_Sharesissuedincurrentyearsheldminsevenyears.Top + pnl_Sharesissuedincurrentyearsheldminsevenyears.Height;

                            #endregion

                            boolHome = false;

                            // Focus comes after the panels are visible again, as in every other
                            // branch.
                            txt_amtclaimedcarryfwdnotusedspouse.Focus();
                        }
                    }

                    #endregion
                }
            }
        }
    }
}
