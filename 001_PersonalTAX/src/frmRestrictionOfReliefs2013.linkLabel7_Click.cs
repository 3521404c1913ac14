/*
 * Handles the click on linkLabel7, which shows only the total-tax-liability panel.
 * PanelVisibleFalse hides every section panel, sizes pnl_Body to pnl_RR1 and runs the status
 * checks, and the click handler then overrides that size for the panel it shows.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Zip;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        #region Click Events

        private void linkLabel7_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel7.Tag);           
            // Must run before the sizing below, because it resets pnl_Body to pnl_RR1's size,
            // which the next lines replace.
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_TotalTaxLiabilityAftertheApplication.Top = 18;
            // The body fits the shown panel: with Top 18 and a Height of 300, pnl_Body becomes 318
            // high and the panel's width plus 4 wide.
            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        #endregion
        #region Other Functions

        #region Method : PanelVisibleFalse Method

        /// <summary>
        /// Method to Make the Panels Invisible.
        /// </summary>
        public void PanelVisibleFalse()
        {

            pnl_RR1.Visible = false;
            pnl_Link.Visible = false;
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Visible = false;
            pnl_ComputationOfThresholdAmount.Visible = false;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = false;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = false;
            pnl_IncomeSource.Visible = false;
            pnl_SpecifiedReliefs.Visible = false;
            // Default body size, with small margins, which any caller showing another panel
            // changes afterwards.
            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;
            // The CheckStatus calls run only after all panels are hidden and the body is resized.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus9(); 
        }
        #endregion

        #endregion
    }
}
