/*
 * Shows one section of the self-employed income form at a time when a link is clicked. Each
 * handler sets count from a link's Tag through SetValue, then hides the browse panel, the link
 * panel and the other sections through PanelVisibleFalse. It then makes its own group of panels
 * visible and stacks them downward from a top of 18. The body panel is resized to enclose the
 * stack, and a starting field is focused according to the sender's text. The stacking reads each
 * panel's current Height, so resizing one panel first moves every panel below it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2022 : frm_Master
    {
        #region Links

        #region Income
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            // The count comes from linkLabel8's Tag, not from the sender, so every link that
            // routes here gives the same value.
            count = SetValue(linkLabel8.Tag);

            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            // PanelVisibleFalse runs before this section's panels are shown, so only this
            // section's panels end up visible.
            PanelVisibleFalse();
            pnl_Income.Visible = true;
            pnl_Income.Top = 18;

            // For tax years before 2023 the included checkboxes and their labels are hidden, the
            // remaining income controls move up into the freed space, and pnl_Income shrinks to a
            // height of 116. From 2023 on the layout is left unchanged, and nothing here moves the
            // controls back.
            if (BriteRel.TaxYear < 2023)
            {
                label457.Visible = false;
                label458.Visible = false;
                chk_included_ly.Visible = false;
                chk_included_cy.Visible = false;
                panel6.Size = new Size(150, 86);
                panel16.Size = new Size(126, 86);
                label222.Location = new Point(7, 74);
                label77.Location = new Point(22, 72);
                label223.Location = new Point(7, 96);
                label79.Location = new Point(22, 94);
                label174.Location = new Point(16, 45);
                txt_govnreceipts_ly.Location = new Point(29, 41);
                label175.Location = new Point(16, 67);
                txt_otherincome_ly.Location = new Point(29, 63);
                label78.Location = new Point(0, 44);
                txt_govnreceipts_cy.Location = new Point(13, 41);
                label80.Location = new Point(0, 66);
                txt_otherincome_cy.Location = new Point(13, 63);
                pnl_Income.Size = new Size(767, 116);
            }

            pnl_TradingAccountItems.Visible = true;
            // Each panel sits 2 pixels below the one above it. For example, with pnl_Income at Top
            // 18 and Height 116, pnl_TradingAccountItems lands at 18 + 116 + 2 = 136.
            pnl_TradingAccountItems.Top = pnl_Income.Top + pnl_Income.Height + 2;

            pnl_ExpensesDeductions.Visible = true;
            pnl_Body.Width = pnl_ExpensesDeductions.Width + 4;
            pnl_ExpensesDeductions.Top = pnl_TradingAccountItems.Top + pnl_TradingAccountItems.Height + 2;

            // The body height ends at the bottom edge of the last panel, so the whole stack fits
            // inside it.
            pnl_Body.Height = pnl_ExpensesDeductions.Top + pnl_ExpensesDeductions.Height;
            // For a LinkLabel sender, ToString ends with the label's Text, so these suffix tests
            // choose the field by the link's caption. The two longer captions are tested before
            // the plain Income suffix. A caption that matches none of them leaves focus where it
            // was.
            if (sender.ToString().EndsWith("Trading Account Items"))
                txt_purchases_cy.Focus();

            else if (sender.ToString().EndsWith("Expenses and Deductions"))
                txt_staffcosts_cy.Focus();

            else if (sender.ToString().EndsWith("Income"))
                txt_sales_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();

        }
        #endregion

        #region PSWT_Terminal Loss Relief_Amount of PRSI Paid_Adjustments_Profits or gains attributable to Rezoning

        private void linkLabel3_Click(object sender, EventArgs e)
        {
            // As above, the count is taken from linkLabel4's Tag whichever link raised the event.
            count = SetValue(linkLabel4.Tag);

            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_TerminalLossRelief.Visible = true;
            pnl_TerminalLossRelief.Top = 18;

            pnl_PSWT.Visible = true;
            // The PSWT, PRSI paid and Extracts From Accounts panels are stacked under Terminal
            // Loss Relief, each with the same 2-pixel gap.
            pnl_PSWT.Top = pnl_TerminalLossRelief.Top + pnl_TerminalLossRelief.Height + 2;

            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;

            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;

            // Here the body is sized to pnl_PSWT's width plus 6 pixels, where the other sections
            // add 4.
            pnl_Body.Width = pnl_PSWT.Width + 6;
            pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;
            // The first matching test wins; some captions are matched on their end and others on
            // their start.
            if (sender.ToString().EndsWith("Review of Income Tax Year 2008"))
                chk_havechangedperiod.Focus();
            else if (sender.ToString().EndsWith("PSWT"))
                txt_pswtPayment_cy.Focus();
            else if (sender.ToString().EndsWith("Extracts From Accounts"))
                dt_accountsfrom.Focus();
            else if (sender.ToString().StartsWith("Profits or Gains Attributable to Rezoning"))
                txt_rezoninggains.Focus();
            else if (sender.ToString().StartsWith("PRSI paid"))
                txt_amountofprsipaid_cy.Focus();
            else if (sender.ToString().StartsWith("Terminal Loss Relief"))
                txt_amountofunusedloss_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion

        #region Extracts From Adjusted Profit Computation and Adjustments
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel10.Tag);

            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_ExtractsAdjustedProfitComputation.Visible = true;
            pnl_ExtractsAdjustedProfitComputation.Top = 18;

            pnl_Adjustments.Visible = true;
            pnl_Adjustments.Top = pnl_ExtractsAdjustedProfitComputation.Top + pnl_ExtractsAdjustedProfitComputation.Height + 2;

            pnl_Profitassessable.Visible = true;
            // No gap is added here, so pnl_Profitassessable sits flush against the bottom of
            // pnl_Adjustments.
            pnl_Profitassessable.Top = pnl_Adjustments.Top + pnl_Adjustments.Height;

            pnl_Body.Height = pnl_Profitassessable.Top + pnl_Profitassessable.Height;
            if (sender.ToString().EndsWith("Extracts from Adjusted Profit Computation"))
                txt_profit_cy.Focus();
            else if (sender.ToString().EndsWith("Adjustments"))
                txt_motorexpenseless250_cy.Focus();
            else if (sender.ToString().EndsWith("Additional Notes"))
                medit_additionalnotetext.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion

        #region Capital Account/Balance Sheet
        private void linkLabel6_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel11.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_CapitalAccountBalanceSheet.Visible = true;
            pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            pnl_CapitalAccountBalanceSheet.Top = 18;

            pnl_AdditionalNotes.Visible = true;
            // pnl_Body.Width is assigned twice in this handler; the value from
            // pnl_AdditionalNotes, set on this line, is the one kept.
            pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            pnl_AdditionalNotes.Top = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height + 2;

            pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;
            // Unlike the other handlers, this one focuses the same field whichever link was
            // clicked.
            txt_capitalintroduced_cy.Focus();

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();

        }
        #endregion

        #endregion
    }
}
