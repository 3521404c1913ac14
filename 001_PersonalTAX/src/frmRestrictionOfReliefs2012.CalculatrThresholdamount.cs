/*
 * Fills the threshold and maximum-relief boxes of the restriction-of-reliefs computation for the
 * taxpayer and the spouse. CalculatrThresholdamount scales 125000 by adjusted income over taxable
 * income plus specified relief, then calls the two Calculateadjustedincome methods, which set
 * maximum relief allowed from adjusted income. The Leave handlers copy maximum relief and taxable
 * income into the y and t computation boxes and rerun calculate(), so edits reach the totals.
 */
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        private void CalculatrThresholdamount()
        {
            double IncomeSelf;
            double TaxableSelf;
            double AggReliefSelf;
            double ThresHoldSelf;
            double Incomespouse;
            double Taxablespouse;
            double Aggreliefspouse;
            double Thresholdspouse;

            IncomeSelf = SetDoubleValue(txt_adjustedincomeself_cy.EditValue);
            TaxableSelf = SetDoubleValue(txt_taxableincomeself_cy.EditValue);
            AggReliefSelf = SetDoubleValue(txt_aggspecifiedreliefself_cy.EditValue);
            // Example: income 100000, taxable 150000 and relief 50000 give 125000 * (100000 /
            // 200000) = 62500. Math.Round sends a .5 midpoint to the even whole number.
            ThresHoldSelf = System.Math.Round(125000 * (IncomeSelf / (TaxableSelf + AggReliefSelf)));

            // A zero denominator gives infinity, or NaN when income is also 0. These fail this
            // test, as a zero or negative result does, and the box keeps its previous value rather
            // than being cleared.
            if (ThresHoldSelf > 0 && !double.IsInfinity(ThresHoldSelf))
                txt_thresholdamtringfenceself_cy.EditValue = ThresHoldSelf;

            Incomespouse = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue);
            Taxablespouse = SetDoubleValue(txt_taxableincomespouse_cy.EditValue);
            Aggreliefspouse = SetDoubleValue(txt_aggspecifiedreliefspouse_cy.EditValue);
            // The spouse figure uses the same formula and the same guards as the self figure.
            Thresholdspouse = System.Math.Round(125000 * (Incomespouse / (Taxablespouse + Aggreliefspouse)));

            if (Thresholdspouse > 0 && !double.IsInfinity(Thresholdspouse))
                txt_thresholdamtringfencespouse_cy.EditValue = Thresholdspouse;

            // These calls refresh the maximum-relief boxes from adjusted income. The y computation
            // boxes are copied from them only by the Leave handlers below.
            CalculateadjustedincomeSelf();
            CalculateadjustedincomeSpouse();
        }

        private void txt_maxreliefallowself_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            // The cast throws InvalidCastException if this handler is wired to a control that is
            // not a TextEdit.
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // The copy is made before calculate(), so the totals use the maximum relief just left.
            txt_ycomputationself_cy.EditValue = txt_maxreliefallowself_cy.EditValue;
            calculate();
        }

        private void txt_maxreliefallowspouse_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            txt_ycomputationspouse_cy.EditValue = txt_maxreliefallowspouse_cy.EditValue;
            calculate();
        }

        private void txt_taxableincomeself_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            txt_tcomputationself_cy.EditValue = txt_taxableincomeself_cy.EditValue;
            calculate();
        }

        private void txt_taxableincomespouse_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = new TextEdit();
            TextEdit txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            txt_tcomputationspouse_cy.EditValue = txt_taxableincomespouse_cy.EditValue;
            calculate();
        }

        private void CalculateadjustedincomeSelf()
        {
            double IncomeSelf;
            double MaxAllow;
            // Example: adjusted income 500000 gives 100000, which is kept because it exceeds
            // 80000. 200000 gives 40000, which is raised to 80000. Zero or a negative figure gives
            // 0.
            IncomeSelf = (SetDoubleValue(txt_adjustedincomeself_cy.EditValue) * 20) / 100;

            if (IncomeSelf > 80000)
            {
                MaxAllow = IncomeSelf;
            }
            else if (IncomeSelf > 0)
            {
                MaxAllow = 80000;
            }
            else
                MaxAllow = 0;

            txt_maxreliefallowself_cy.EditValue = MaxAllow;
        }

        private void CalculateadjustedincomeSpouse()
        {
            double Incomespouse;
            double MaxAllowspouse;
            Incomespouse = (SetDoubleValue(txt_adjustedincomespouse_cy.EditValue) * 20) / 100;

            if (Incomespouse > 80000)
            {
                MaxAllowspouse = Incomespouse;
            }
            else if (Incomespouse > 0)
            {
                MaxAllowspouse = 80000;
            }
            else
                MaxAllowspouse = 0;

            txt_maxreliefallowspouse_cy.EditValue = MaxAllowspouse;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, so a call with disposing false
            // skips them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
