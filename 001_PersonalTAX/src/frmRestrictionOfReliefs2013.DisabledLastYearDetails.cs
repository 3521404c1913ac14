/*
 * Adjusts the restriction-of-reliefs form's layout and editability and runs the threshold and
 * maximum-relief sums for self and spouse. DisabledLastYearDetails hides the last-year panels and
 * moves the remaining controls to fixed pixel positions. DisabledCurrentYearDetails locks the
 * current-year panels instead of hiding them. CalculatrThresholdamount reads adjusted income,
 * taxable income and aggregate specified reliefs, writes each threshold, and then calls the two
 * maximum-relief methods. The Leave handlers copy an edited value into its computation fields and
 * call calculate(), and all these methods share state only through the form's controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2013
    {
        /// <summary>
        /// Hides the last year fields and moves the current year fields into their place
        /// </summary>
        private void DisabledLastYearDetails()
        {
            // In each block, the odd-numbered panels are hidden and the even-numbered panels
            // beside them are moved left into the freed column, together with their labels.
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel7.Visible = false;

            // Copying panel1.Location works because hiding panel1 does not move it, so panel2
            // lands exactly where panel1 sat; every other position is a literal relative to the
            // control's parent, so a designer layout change needs these numbers updated by hand.
            panel2.Location = panel1.Location;
            panel4.Location = new System.Drawing.Point(375, 130);
            txt_excessreliefspouse.Location = new System.Drawing.Point(375, 34);
            label328.Location = new System.Drawing.Point(375, 18);
            label324.Location = new System.Drawing.Point(365, 37);
            txt_excessreliefself.Location = new System.Drawing.Point(224, 34);
            label325.Location = new System.Drawing.Point(224, 18);
            label323.Location = new System.Drawing.Point(214, 37);

            panel6.Location = new System.Drawing.Point(440, 46);
            panel69.Location = new System.Drawing.Point(425, 66);
            panel70.Location = new System.Drawing.Point(629, 66);
            label7.Location = new System.Drawing.Point(224, 113);
            label8.Location = new System.Drawing.Point(375, 113);
            label25.Location = new System.Drawing.Point(440, 29);
            label26.Location = new System.Drawing.Point(645, 29);

            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            panel31.Visible = false;
            panel33.Visible = false;
            panel35.Visible = false;

            txt_jointtaxableinc.Location = new System.Drawing.Point(440, 46);
            label264.Location = new System.Drawing.Point(425, 49);
            panel26.Location = new System.Drawing.Point(440, 106);
            panel79.Location = new System.Drawing.Point(425, 126);
            panel80.Location = new System.Drawing.Point(629, 126);
            panel30.Location = new System.Drawing.Point(440, 49);
            panel83.Location = new System.Drawing.Point(425, 67);
            panel84.Location = new System.Drawing.Point(629, 67);

            panel34.Location = new System.Drawing.Point(440, 50);
            panel85.Location = new System.Drawing.Point(425, 69);
            panel86.Location = new System.Drawing.Point(629, 69);
            label154.Location = new System.Drawing.Point(440, 88);
            label153.Location = new System.Drawing.Point(644, 88);
            label217.Location = new System.Drawing.Point(440, 29);
            label216.Location = new System.Drawing.Point(644, 29);
            label207.Location = new System.Drawing.Point(440, 31);
            label206.Location = new System.Drawing.Point(644, 31);

            panel37.Visible = false;
            panel39.Visible = false;
            panel41.Visible = false;
            panel43.Visible = false;

            panel38.Location = new System.Drawing.Point(440, 71);
            panel81.Location = new System.Drawing.Point(425, 90);
            panel82.Location = new System.Drawing.Point(629, 90);
            panel42.Location = new System.Drawing.Point(440, 47);
            panel87.Location = new System.Drawing.Point(425, 66);
            panel88.Location = new System.Drawing.Point(629, 66);
            label189.Location = new System.Drawing.Point(440, 50);
            label188.Location = new System.Drawing.Point(644, 50);
            label229.Location = new System.Drawing.Point(440, 29);
            label228.Location = new System.Drawing.Point(644, 29);


            panel45.Visible = false;
            panel47.Visible = false;
            panel49.Visible = false;
            panel51.Visible = false;
            panel53.Visible = false;
            panel55.Visible = false;
            panel57.Visible = false;
            panel59.Visible = false;
            panel61.Visible = false;
            panel63.Visible = false;
            panel65.Visible = false;
            panel67.Visible = false;

            // Each group is a main panel at x=450 with two partner panels at x=435 (15 px left)
            // and x=638 (188 px right); their Y values differ from the main panel's by a few
            // pixels to match that block's row.
            panel46.Location = new System.Drawing.Point(450, 53);
            panel89.Location = new System.Drawing.Point(435, 78);
            panel90.Location = new System.Drawing.Point(638, 78);

            panel50.Location = new System.Drawing.Point(450, 434);
            panel91.Location = new System.Drawing.Point(435, 438);
            panel92.Location = new System.Drawing.Point(638, 438);

            panel54.Location = new System.Drawing.Point(450, 1270);
            // Only the vertical edge is copied, so panel56 keeps its own X; this must follow the
            // panel54 move, or it would align to panel54's old height.
            panel56.Top = panel54.Top;
            panel93.Location = new System.Drawing.Point(435, 1268);
            panel94.Location = new System.Drawing.Point(638, 1268);

            panel58.Location = new System.Drawing.Point(450, 1730);
            panel95.Location = new System.Drawing.Point(435, 1728);
            panel96.Location = new System.Drawing.Point(638, 1728);

            panel62.Location = new System.Drawing.Point(450, 2212);
            // Same vertical-only alignment as panel56, which depends on panel62 having been moved
            // on the line above.
            panel64.Top = panel62.Top;
            panel97.Location = new System.Drawing.Point(435, 2210);
            panel98.Location = new System.Drawing.Point(638, 2210);

            panel66.Location = new System.Drawing.Point(450, 2666);
            // Same vertical-only alignment, which depends on panel66 having been moved on the line
            // above.
            panel68.Top = panel66.Top;
            panel99.Location = new System.Drawing.Point(435, 2664);
            panel100.Location = new System.Drawing.Point(638, 2664);
            label241.Location = new System.Drawing.Point(450, 34);
            label240.Location = new System.Drawing.Point(653, 34);

        }

        private void label316_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disables the current year fields
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            // Disabling a container also disables every child in WinForms, so the values stay
            // visible but cannot be edited; panel2 and panel4 are the panels
            // DisabledLastYearDetails moves.
            pnl_ComputationOfAdjustedIncome.Enabled = false;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Enabled = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Enabled = false;
            pnl_ComputationOfThresholdAmount.Enabled = false;
            pnl_IncomeSource.Enabled = false;
            pnl_SpecifiedReliefs.Enabled = false;
            pnl_TotalTaxLiabilityAftertheApplication.Enabled = false;
            panel2.Enabled = false;
            panel4.Enabled = false;
            txt_excessreliefself.Enabled = false;
            txt_excessreliefspouse.Enabled = false;
        }
      
        private void txt_excessreliefself_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a typed minus character is swallowed, which stops a negative sign from being
            // keyed in; other keys pass through unchanged.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_taxableincomeself_cy_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Threshold = 125000 × adjusted income ÷ (taxable income + aggregate specified reliefs);
        /// e.g. adjusted 100000, taxable 200000, reliefs 50000 gives 125000 × 0.4 = 50000.
        /// </summary>
        private void CalculatrThresholdamount()
        {
            double adjustedincomeself, taxableincomeself, aggspecifiedreliefself, thresholdself;
            double adjustedincomespouse, taxableincomespouse, aggspecifiedreliefspouse, thresholdspouse;
            adjustedincomeself = 0;
            taxableincomeself = 0;
            aggspecifiedreliefself = 0;
            thresholdself = 0;
            adjustedincomespouse = 0;
            taxableincomespouse = 0;
            aggspecifiedreliefspouse = 0;
            thresholdspouse = 0;
            adjustedincomeself = SetDoubleValue(txt_adjustedincomeself_cy.EditValue);
            taxableincomeself = SetDoubleValue(txt_taxableincomeself_cy.EditValue);
            aggspecifiedreliefself = SetDoubleValue(txt_aggspecifiedreliefself_cy.EditValue);
            // The self value is rounded to one decimal and then to a whole number, and Math.Round
            // defaults to rounding halves to even; e.g. 11.46 becomes 11.5 and then 12.
            thresholdself = Math.Round(125000 * (adjustedincomeself / (taxableincomeself + aggspecifiedreliefself)),1);
            thresholdself = Math.Round(thresholdself);
            // A zero denominator yields NaN (fails the > 0 test) or Infinity (caught by
            // IsInfinity); in either case, and for zero or negative results, the field keeps its
            // previous value rather than being cleared.
            if (thresholdself > 0 && !double.IsInfinity(thresholdself))
                this.txt_thresholdamtringfenceself_cy.EditValue = thresholdself;
            adjustedincomespouse = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue);
            taxableincomespouse = SetDoubleValue(txt_taxableincomespouse_cy.EditValue);
            aggspecifiedreliefspouse = SetDoubleValue(txt_aggspecifiedreliefspouse_cy.EditValue);
            // The spouse value is rounded once, straight to a whole number, so 11.46 gives 11
            // here.
            thresholdspouse = Math.Round(125000 * (adjustedincomespouse / (taxableincomespouse + aggspecifiedreliefspouse)));
            if (thresholdspouse > 0 && !double.IsInfinity(thresholdspouse))
                this.txt_thresholdamtringfencespouse_cy.EditValue = thresholdspouse;
            // The maximum-relief fields are recomputed last, from the same adjusted-income fields
            // read above.
            CalculateadjustedincomeSelf();
            CalculateadjustedincomeSpouse();
        }








        private void txt_maxreliefallowself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // The copy into txt_ycomputationself_cy happens after calculate() returns, so
            // calculate() sees that field's value from before this copy.
            calculate();

            txt_ycomputationself_cy.EditValue = txt_maxreliefallowself_cy.EditValue;
        }

        private void txt_maxreliefallowspouse_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            calculate();

            // As with the self handler, the y-computation copy follows calculate(), not precedes
            // it.
            txt_ycomputationspouse_cy.EditValue = txt_maxreliefallowspouse_cy.EditValue;
        }

        private void txt_taxableincomeself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // Here the copies come before calculate(), so it works on the newly entered taxable
            // income.
            txt_tcomputationself_cy.EditValue = txt_taxableincomeself_cy.EditValue;
            txt_taxableincome2anotapplyself_cy.EditValue = txt_taxableincomeself_cy.EditValue;
            calculate();
        }

        private void txt_taxableincomespouse_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            txt_tcomputationspouse_cy.EditValue = txt_taxableincomespouse_cy.EditValue;
            txt_taxableincome2anotapplyspouse_cy.EditValue = txt_taxableincomespouse_cy.EditValue;
            calculate();
        }

        private void CalculateadjustedincomeSelf()
        {
            // The result is the greater of 80000 and 20% of adjusted income, but only when that
            // 20% is positive; e.g. 500000 gives 100000, 300000 gives 60000 and so 80000, and 0 or
            // a negative value gives 0.
            double adjustedincome = 0, maxreliefsallowed = 0;
            adjustedincome = SetDoubleValue(txt_adjustedincomeself_cy.EditValue);
            adjustedincome = adjustedincome * 20 / 100;
            if (adjustedincome > 80000)
            {
                maxreliefsallowed = adjustedincome;
            }
            else
            if (adjustedincome > 0)
            {
                maxreliefsallowed = 80000;
            }
            this.txt_maxreliefallowself_cy.EditValue = maxreliefsallowed;
            // The computation field is kept equal to the maximum-relief field after every
            // recalculation.
            txt_ycomputationself_cy.EditValue = txt_maxreliefallowself_cy.EditValue;
        }

        private void CalculateadjustedincomeSpouse()
        {
            // Same rule as CalculateadjustedincomeSelf, applied to the spouse fields and writing
            // the spouse results.
            double adjustedincome = 0, maxreliefsallowed = 0;
            adjustedincome = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue);
            adjustedincome = adjustedincome * 20 / 100;
            if (adjustedincome > 80000)
            {
                maxreliefsallowed = adjustedincome;
            }
            else
            if (adjustedincome > 0)
            {
                maxreliefsallowed = 80000;
            }
            this.txt_maxreliefallowspouse_cy.EditValue = maxreliefsallowed;
            txt_ycomputationspouse_cy.EditValue = txt_maxreliefallowspouse_cy.EditValue;
        }

        private void label507_Click(object sender, EventArgs e)
        {

        }

        private void label84_Click(object sender, EventArgs e)
        {

        }

        private void txt_repaymenttaxusedself_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void frmRestrictionOfReliefs2013_Load(object sender, EventArgs e)
        {

        }

        private void txt_overshopcapallspouse_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void panelControl5_VisibleChanged(object sender, EventArgs e)
        {
            // The handler uses sender rather than a fixed control, so it can be attached to any
            // PanelControl; a sender of another type throws InvalidCastException.
            CheckTheme((PanelControl)sender);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call (disposing
            // true), while base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
