/*
 * Sets the maximum relief allowed for self and spouse from each one's current-year adjusted
 * income, and frees the form's components on disposal.
 */
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011 : frm_Master
    {
        private void CalculateadjustedincomeSelf()
        {
            double Opinion1 = 0;
            double Opinion2 = 0;
            // Takes 20% of adjusted income, e.g. 300000 gives 60000.
            Opinion1 = SetDoubleValue(txt_adjustedincomeself_cy.EditValue) * 20 / 100;

            // Keeps the greater of that figure and 80000, so 60000 becomes 80000; zero or negative
            // leaves 0.
            if (Opinion1 > 80000)
            {
                Opinion2 = Opinion1;
            }
            else if (Opinion1 > 0)
            {
                Opinion2 = 80000;
            }

            txt_maxreliefallowself_cy.EditValue = Opinion2;
        }

        private void CalculateadjustedincomeSpouse()
        {
            double Opinion1 = 0;
            double Opinion2 = 0;
            // Same rule as for self.
            Opinion1 = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue) * 20 / 100;

            if (Opinion1 > 80000)
            {
                Opinion2 = Opinion1;
            }
            else if (Opinion1 > 0)
            {
                Opinion2 = 80000;
            }

            txt_maxreliefallowspouse_cy.EditValue = Opinion2;
        }

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Skips disposal during finalization or when no components exist.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
