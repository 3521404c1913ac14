/*
 * Loads the stored self-employment figures into a business object and shows them in the form's
 * "_ly" column. Each numeric property goes into its own text box as grouped text. Three
 * "YES"/other text flags become check boxes. Nothing is written back to the object, so the method
 * only refreshes what the user sees.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmSelfEmployedIncome.
    /// </summary>
    public partial class frmSelfEmployedIncome : global::Personal_TAX.frm_Master
    {
        /// <summary>
        /// Every read below comes after the InitDatabaseField call, so the form shows whatever
        /// values that call leaves on objSelfEmployedIncome1. Calling it again reloads the object
        /// and overwrites all of these controls.
        /// </summary>
        public void GetPrevYearData()
        {
            // This must run before the property reads, or the text boxes would show the object's
            // earlier values instead of freshly loaded ones.
            this.objSelfEmployedIncome1.InitDatabaseField();
            // "#,###,###,##0" prints a whole number with group separators from the current
            // culture. For example, 1234567.6 becomes "1,234,568" and -1234 becomes "-1,234". The
            // final "0" placeholder makes a zero value print "0" rather than an empty string. The
            // second ToString on the string returns the same text.
            this.txt_addunused_ly.Text = this.objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();
            this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();
            this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();
            this.txt_assets_ly.Text = this.objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();
            this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();
            this.txt_balcharges_ly.Text = this.objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();
            this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();
            this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();
            this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();
            this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
            this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
            this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();
            this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();
            this.txt_consproffees_ly.Text = this.objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();
            this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();
            this.txt_currentloss_ly.Text = this.objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();
            this.txt_debtors_ly.Text = this.objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();
            this.txt_depreciation_ly.Text = this.objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();
            this.txt_donation_ly.Text = this.objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();
            this.txt_drawings_ly.Text = this.objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();
            this.txt_expensesother_ly.Text = this.objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString();
            this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString();
            this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString();
            this.txt_industrial_ly.Text = this.objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString();
            // Like the other whole-number fields, fractions are rounded away in the text box, so
            // the displayed value can differ from the stored one by up to half a unit.
            this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString();
            this.txt_loss_ly.Text = this.objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString();
            this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString();
            this.txt_machinery_ly.Text = this.objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString();
            this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString();
            this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString();
            this.txt_other_ly.Text = this.objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();
            this.txt_otherincome_ly.Text = this.objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();
            this.txt_priorloss_ly.Text = this.objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();
            this.txt_profit_ly.Text = this.objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();
            this.txt_profitdevelop_ly.Text = this.objSelfEmployedIncome1.profitdevelop.ToString("#,###,###,##0").ToString();
            this.txt_profityear_ly.Text = this.objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();
            this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();
            this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
            // pswt is the only field here shown with up to four decimal places; trailing zeros
            // after the point are dropped. For example, 1234.56789 becomes "1,234.5679", 12.5
            // becomes "12.5", and 20 becomes "20" with no decimal point.
            this.txt_pswt_ly.Text = this.objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
            this.txt_purchases_ly.Text = this.objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();
            this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();
            this.txt_sales_ly.Text = this.objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();
            this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();
            this.txt_stock_ly.Text = this.objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();
            this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();
            this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();
            this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();
            this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();
            // The flag matches "YES" regardless of case, so "yes" or "Yes" also ticks the box. Any
            // other text, including "Y" or an empty string, clears it. A null value would throw a
            // NullReferenceException at ToUpper, so the object must hold a non-null string here.
            if (this.objSelfEmployedIncome1.section644a.ToUpper() == "YES")
            {
                // The box is always set explicitly in both branches, so a tick left from an
                // earlier load is cleared when the new value is not "YES".
                this.chk_section644a_ly.Checked = true;
            }
            else
            {
                this.chk_section644a_ly.Checked = false;
            }
            // This flag follows the same case-insensitive "YES" rule and null requirement as
            // section644a.
            if (this.objSelfEmployedIncome1.section657B.ToUpper() == "YES")
            {
                this.chk_section657B_ly.Checked = true;
            }
            else
            {
                this.chk_section657B_ly.Checked = false;
            }
            // The last flag uses the same rule. The three flags are independent, and each box
            // reflects only its own stored value.
            if (this.objSelfEmployedIncome1.utifabstract40.ToUpper() == "YES")
            {
                this.chk_utifabstract40_ly.Checked = true;
            }
            else
            {
                // Clearing the box here keeps the form in step with the object when this method is
                // called more than once.
                this.chk_utifabstract40_ly.Checked = false;
            }
        }
    }
}
