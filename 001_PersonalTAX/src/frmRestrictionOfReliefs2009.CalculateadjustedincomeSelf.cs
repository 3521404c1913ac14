/*
 * Works out the current-year maximum relief allowance for self and spouse as the larger of 20% of
 * adjusted income or 80000, and writes it to the matching field; also releases the form's
 * components on dispose.
 */
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009 : frm_Master
    {
        private void CalculateadjustedincomeSelf()
        {
            double adj = 0;
            double max = 0;
            // For example, 500000 gives 100000, which is used, while 300000 gives 60000, so the
            // 80000 floor applies; a value of exactly 80000 also takes the else branch.
            adj = SetDoubleValue(txt_adjustedincomeself_cy.EditValue) * 20 / 100;
            if (adj > 80000)
            {
                max = adj;
            }
            else
            {
                max = 80000;
            }

            txt_maxreliefallowself_cy.EditValue = max;
        }

        private void CalculateadjustedincomeSpouse()
        {
            double adj = 0;
            double max = 0;
            // Same rule as the self calculation, read from and written to the spouse fields.
            adj = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue) * 20 / 100;
            if (adj > 80000)
            {
                max = adj;
            }
            else
            {
                max = 80000;
            }

            txt_maxreliefallowspouse_cy.EditValue = max;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Checks for null because the form may have no designer components to release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
