/*
 * Works out the net other-health expense by subtracting three reimbursement fields from the total
 * expense field, then writes the reimbursement sum and the net, floored at zero, back to the form.
 * Editing the total expense text sets boolChange and reruns this calculation, and Dispose releases
 * the form's component container.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmPersonalTaxCredits2012.
    /// </summary>
    public partial class frmPersonalTaxCredits2012 : frm_Master
    {
        private void SumOtherHealthExpense()
        {
            double deductionplan = 0;
            double insuranceplan = 0;
            double workersplan = 0;
            double totaldeductplans = 0;
            double totalhealthexpense = 0;
            deductionplan = SetValue(txt_publicdeductionO_cy.Text.Trim());
            insuranceplan = SetValue(txt_insdeductionO_cy.Text.Trim());
            workersplan = SetValue(txt_compensationO_cy.Text.Trim());
            double nURSINGExpense = SetValue(txt_totalexpenses_cy.Text.Trim());
            // The three reimbursements are summed first because the net depends on their total.
            totaldeductplans = deductionplan + insuranceplan + workersplan;
            txt_totaldeductionsO_cy.EditValue = totaldeductplans;
            // For example, 1000 in expenses less 300 reimbursed gives 700.
            totalhealthexpense = SetValue(nURSINGExpense - totaldeductplans);
            // A zero or negative net shows as 0, so 200 in expenses less 300 reimbursed displays
            // 0.
            if (totalhealthexpense > 0)
            {
                txt_amtmedexpenses_cy.EditValue = totalhealthexpense;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        private void txt_totalexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
