/*
 * Three click handlers switch the form from its link list to a group of entry panels. Each one
 * hides pnl_TradeBrowse and pnl_Link, calls PanelVisibleFalse, then shows its own panels stacked
 * from top to bottom and sizes pnl_Body to fit them. Each also stores in count the SetValue result
 * for a link label's Tag, may focus one field, clears boolHome and calls btnEnabledTrue on
 * objPTaxDetails. Order matters because each panel's Top is computed from the panel above, so that
 * panel must already have its final Top and Height.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        #region Panel
        public System.Windows.Forms.Panel pnl_Body;
        private DevExpress.XtraEditors.CheckEdit chk_havechangedperiod;
        private DevExpress.XtraEditors.TextEdit txt_pswt_cy;
        private DevExpress.XtraEditors.DateEdit dt_accountsfrom;
        private DevExpress.XtraEditors.TextEdit txt_profit_cy;
        private DevExpress.XtraEditors.TextEdit txt_motorexpenseless250_cy;
        private DevExpress.XtraEditors.MemoEdit medit_additionalnotetext;
        private System.Windows.Forms.Panel pnl_ExtractsFromAccounts;
        private System.Windows.Forms.Panel pnl_PSWT;
        private System.Windows.Forms.Panel pnl_CapitalAccountBalanceSheet;
        private System.Windows.Forms.Panel pnl_ExtractsAdjustedProfitComputation;
        private System.Windows.Forms.Panel pnl_AdditionalNotes;
        private System.Windows.Forms.Panel pnl_Adjustments;
        public System.Windows.Forms.Panel pnl_Link;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private System.Windows.Forms.LinkLabel linkLabel11;
        #endregion

        #region Members
        /// <summary>
        /// Overwritten by every handler with the SetValue result for the chosen group's link label
        /// Tag.
        /// </summary>
        public int count;
        /// <summary>
        /// Set to false by all three handlers once a panel group is shown.
        /// </summary>
        public bool boolHome;
        private frmPTaxDetails objPTaxDetails;
        #endregion

        /// <summary>
        /// Shows the terminal loss relief, PSWT, PRSI paid and extracts from accounts panels in
        /// that order.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            // The Tag comes from linkLabel4, whichever control raised the click.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            pnl_TerminalLossRelief.Visible = true;
            // Panels are chained with a 2 pixel gap; with Top 18 and a height of 100, pnl_PSWT
            // lands at 18 + 100 + 2 = 120.
            pnl_TerminalLossRelief.Top = 18;

            pnl_PSWT.Visible = true;
            pnl_PSWT.Top = pnl_TerminalLossRelief.Top + pnl_TerminalLossRelief.Height + 2;

            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;

            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;



            // Width follows pnl_PSWT plus 6, and height stops 2 pixels below the last panel shown.
            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            this.pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;

            // The tests run in order and the first match picks the field to focus; if none
            // matches, focus stays where it was. Control.ToString ends with the control's Text, so
            // the EndsWith tests compare against the label text.
            if (sender.ToString().EndsWith("Review of Income Tax Year 2008"))
            {
                this.chk_havechangedperiod.Focus();
            }
            else if (sender.ToString().EndsWith("PSWT"))
            {
                this.txt_pswt_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Extracts From Accounts"))
            {
                this.dt_accountsfrom.Focus();
            }
            else if (sender.ToString().StartsWith("Profits or Gains Attributable to Rezoning"))
            {
                this.txt_rezoninggains.Focus();
            }
            else if (sender.ToString().StartsWith("PRSI paid"))
            {
                this.txt_amountofprsipaid_cy.Focus();
            }
            else if (sender.ToString().StartsWith("Terminal Loss Relief"))
            {
                this.txt_amountofunusedloss_cy.Focus();
            }
            // Cleared only after the layout and focus steps have run.
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows the adjusted profit computation extracts, the adjustments and the assessable
        /// profit panels.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            count = SetValue(this.linkLabel10.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_ExtractsAdjustedProfitComputation.Visible = true;
            this.pnl_ExtractsAdjustedProfitComputation.Top = 18;

            this.pnl_Adjustments.Visible = true;
            this.pnl_Adjustments.Top = pnl_ExtractsAdjustedProfitComputation.Top + pnl_ExtractsAdjustedProfitComputation.Height + 2;

            this.pnl_Profitassessable.Visible = true;
            // Unlike the panels above it, this one is placed directly under pnl_Adjustments with
            // no 2 pixel gap.
            this.pnl_Profitassessable.Top = pnl_Adjustments.Top + pnl_Adjustments.Height;

            // Only the height is recomputed here; pnl_Body keeps whatever width it was given last.
            this.pnl_Body.Height = pnl_Profitassessable.Top + pnl_Profitassessable.Height;

            // Picks the field to focus from the sender's text; an unmatched sender leaves focus
            // unchanged.
            if (sender.ToString().EndsWith("Extracts from Adjusted Profit Computation"))
            {
                this.txt_profit_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Adjustments"))
            {
                this.txt_motorexpenseless250_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Additional Notes"))
            {
                this.medit_additionalnotetext.Focus();
            }
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows the capital account balance sheet panel with the additional notes panel below it.
        /// </summary>
        private void linkLabel6_Click(object sender, EventArgs e)
        {
            count = SetValue(this.linkLabel11.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_CapitalAccountBalanceSheet.Visible = true;
            this.pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            this.pnl_CapitalAccountBalanceSheet.Top = 18;


            this.pnl_AdditionalNotes.Visible = true;
            // This second width assignment replaces the first, so pnl_Body ends up 4 pixels wider
            // than pnl_AdditionalNotes.
            this.pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            this.pnl_AdditionalNotes.Top = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height + 2;

            this.pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;
            // Focus always goes to the capital introduced field, because this handler never
            // inspects the sender.
            this.txt_capitalintroduced_cy.Focus();

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }
        #region Members
        private DevExpress.XtraEditors.TextEdit txt_capitalintroduced_cy;
        public DevExpress.XtraEditors.PanelControl pnl_TradeBrowse;
        private DevExpress.XtraEditors.TextEdit txt_rezoninggains;
        private System.Windows.Forms.Panel pnl_amountofprsipaid;
        private DevExpress.XtraEditors.TextEdit txt_amountofprsipaid_cy;
        private System.Windows.Forms.Panel pnl_TerminalLossRelief;
        private DevExpress.XtraEditors.TextEdit txt_amountofunusedloss_cy;
        private System.Windows.Forms.Panel pnl_Profitassessable;
        #endregion
    }
}
