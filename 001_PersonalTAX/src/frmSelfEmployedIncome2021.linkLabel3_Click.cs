namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        private void linkLabel3_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel4.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_TerminalLossRelief.Visible = true;
            pnl_TerminalLossRelief.Top = 18;
            pnl_PSWT.Visible = true;
            pnl_PSWT.Top = pnl_TerminalLossRelief.Top + pnl_TerminalLossRelief.Height + 2;
            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;
            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;
            pnl_Body.Width = pnl_PSWT.Width + 6;
            pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;
            
            if (sender.ToString().EndsWith("Review of Income Tax Year 2008"))
            {
                chk_havechangedperiod.Focus();
            }
            else if (sender.ToString().EndsWith("PSWT"))
            {
                txt_pswt_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Extracts From Accounts"))
            {
                dt_accountsfrom.Focus();
            }
            else if(sender.ToString().StartsWith("Profits or Gains Attributable to Rezoning"))
            {
                txt_rezoninggains.Focus();
            }
            else if (sender.ToString().StartsWith("PRSI paid"))
            {
                txt_amountofprsipaid_cy.Focus();
            }
            else if (sender.ToString().StartsWith("Terminal Loss Relief"))
            {
                txt_amountofunusedloss_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }



        private void linkLabel5_Click(object sender, System.EventArgs e)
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
            pnl_Profitassessable.Top = pnl_Adjustments.Top + pnl_Adjustments.Height ;
            pnl_Body.Height = pnl_Profitassessable.Top + pnl_Profitassessable.Height;
            if (sender.ToString().EndsWith("Extracts from Adjusted Profit Computation"))
            {
                txt_profit_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Adjustments"))
            {
                txt_motorexpenseless250_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Additional Notes"))
            {
                medit_additionalnotetext.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }


        private void linkLabel6_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel11.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAccountBalanceSheet.Visible = true;
            pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            pnl_CapitalAccountBalanceSheet.Top = 18;
            pnl_AdditionalNotes.Visible = true;
            pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            pnl_AdditionalNotes.Top = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height + 2;
            pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;
            txt_capitalintroduced_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
    }
}
