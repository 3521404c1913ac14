/*
 * Handles editing, calculation and layout on the reliefs form. When focus leaves certain amount
 * fields, a handler reselects the text and calls a total routine, either SpecifiedReliefTotal or
 * RingFencedTotal. calculate derives a recalculated taxable income for self and for spouse from
 * three other fields each, then adjusts results that are negative or too large. Two layout
 * routines act on controls created by the designer: one hides a set of panels and moves the rest
 * to fixed coordinates, the other disables whole computation panels. Disposal releases the
 * designer's component container before the base form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2008: frm_Master
	{
		/// <summary>
		/// Runs when focus leaves the stallion-fee field. The cast means it must be wired only to
		/// TextEdit controls, or it throws InvalidCastException. After the text is reassigned and
		/// selected, SpecifiedReliefTotal recomputes using the current field values.
		/// </summary>
		private void txt_stallionfeeusedself_cy_Leave(object sender, EventArgs e)
		{
			new TextEdit();
			TextEdit edit = (TextEdit) sender;
			edit.Text = edit.Text;
			edit.SelectAll();
			this.SpecifiedReliefTotal();
		}
		/// <summary>
		/// For self and for spouse separately, computes tcomputation + (totalcapallused −
		/// ycomputation) and writes the result as a grouped whole number. For example, 1000 + (200
		/// − 500) = 700 is shown as "700". Afterwards a negative result falls back to the
		/// tcomputation value, and a result above 999,999,999 is replaced by a fixed literal.
		/// </summary>
		public void calculate()
		{
			double num = 0.0;
			// The format string groups thousands with commas and drops decimals, rounding to a
			// whole number. For example, 1234567.6 becomes "1,234,568", so the field holds a
			// formatted string at this point.
			this.txt_recalctaxableincomeself_cy.EditValue = (SetDoubleValue(this.txt_tcomputationself_cy.Text.Trim()) + (SetDoubleValue(this.txt_totalcapallusedself_cy.Text.Trim()) - SetDoubleValue(this.txt_ycomputationself_cy.Text.Trim()))).ToString("#,###,###,##0");
			this.txt_recalctaxableincomespouse_cy.EditValue = (SetDoubleValue(this.txt_tcomputationspouse_cy.Text.Trim()) + (SetDoubleValue(this.txt_totalcapallusedspouse_cy.Text.Trim()) - SetDoubleValue(this.txt_ycomputationspouse_cy.Text.Trim()))).ToString("#,###,###,##0");
            // Both totals are read into locals before the negative check below. The over-limit
            // tests further down therefore use the uncorrected sums, not a value substituted for a
            // negative result.
            double num2 = SetDoubleValue(this.txt_recalctaxableincomeself_cy.Text.Trim());
            num = SetDoubleValue(this.txt_recalctaxableincomespouse_cy.Text.Trim());
            // For example, tcomputation 1000, capital allowance 200 and ycomputation 1500 give
            // −300. The field is then reset to 1000, stored as a double rather than a formatted
            // string.
            if (SetDoubleValue(this.txt_recalctaxableincomeself_cy.Text) < 0.0)
            {
                this.txt_recalctaxableincomeself_cy.EditValue = SetDoubleValue(this.txt_tcomputationself_cy.Text.Trim());
            }
            if (SetDoubleValue(this.txt_recalctaxableincomespouse_cy.Text) < 0.0)
            {
                this.txt_recalctaxableincomespouse_cy.EditValue = SetDoubleValue(this.txt_tcomputationspouse_cy.Text.Trim());
            }
            // 0x2540be3ff is 9,999,999,999 and is stored as a long. A sum of, say, 1,500,000,000
            // passes the 999,999,999 test, and the field then holds that literal instead of the
            // sum.
            if (num2 > 999999999.0)
            {
                this.txt_recalctaxableincomeself_cy.EditValue = 0x2540be3ff;
            }
            if (num > 999999999.0)
            {
                this.txt_recalctaxableincomespouse_cy.EditValue = 0x2540be3ff;
            }
        }
        /// <summary>
        /// Follows the same steps as the stallion-fee handler but recomputes through
        /// RingFencedTotal. Here too, sender must be a TextEdit.
        /// </summary>
        private void txt_ringfencedirtself_cy_Leave(object sender, EventArgs e)
        {
            new TextEdit();
            TextEdit edit = (TextEdit) sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            this.RingFencedTotal();
        }
        /// <summary>
        /// Hides a fixed set of panels: 1, 3, 5 and 7, the odd numbers from 25 to 35, from 37 to 43
        /// and from 45 to 67. It then places the remaining controls at hard-coded coordinates, for
        /// example 0x177 = 375 and 0x1a9 = 425. WinForms does not close the gap left by a hidden
        /// control, which is why each visible neighbour is moved explicitly. Coordinates are
        /// relative to each control's parent, so redesigning a container means revisiting these
        /// numbers.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            this.panel1.Visible = false;
            this.panel3.Visible = false;
            this.panel5.Visible = false;
            this.panel7.Visible = false;
            // panel2 takes panel1's position. A hidden control still reports its last Location, so
            // it does not matter that panel1 was hidden first.
            this.panel2.Location = this.panel1.Location;
            this.panel4.Location = new Point(0x177, 130);
            this.txt_excessreliefspouse.Location = new Point(0x177, 0x22);
            this.label328.Location = new Point(0x177, 0x12);
            this.label324.Location = new Point(0x16d, 0x25);
            this.txt_excessreliefself.Location = new Point(0xe0, 0x22);
            this.label325.Location = new Point(0xe0, 0x12);
            this.label323.Location = new Point(0xd6, 0x25);
            this.panel6.Location = new Point(440, 0x2e);
            // Pairs at x = 0x1a9 (425) and 0x275 (629) recur below for panels 79/80, 83/84, 85/86,
            // 81/82 and 87/88. The two panels in each pair share one y value, as 69 and 70 do here
            // at 0x42.
            this.panel69.Location = new Point(0x1a9, 0x42);
            this.panel70.Location = new Point(0x275, 0x42);
            this.label7.Location = new Point(0xe0, 0x71);
            this.label8.Location = new Point(0x177, 0x71);
            this.label25.Location = new Point(440, 0x1d);
            this.label26.Location = new Point(0x285, 0x1d);
            this.panel25.Visible = false;
            this.panel27.Visible = false;
            this.panel29.Visible = false;
            this.panel31.Visible = false;
            this.panel33.Visible = false;
            this.panel35.Visible = false;
            this.txt_jointtaxableinc.Location = new Point(440, 0x2e);
            this.label264.Location = new Point(0x1a9, 0x31);
            this.panel26.Location = new Point(440, 0x6a);
            this.panel79.Location = new Point(0x1a9, 126);
            this.panel80.Location = new Point(0x275, 126);
            this.panel30.Location = new Point(440, 0x31);
            this.panel83.Location = new Point(0x1a9, 0x43);
            this.panel84.Location = new Point(0x275, 0x43);
            this.panel34.Location = new Point(440, 50);
            this.panel85.Location = new Point(0x1a9, 0x45);
            this.panel86.Location = new Point(0x275, 0x45);
            this.label154.Location = new Point(440, 0x58);
            this.label153.Location = new Point(0x284, 0x58);
            this.label217.Location = new Point(440, 0x1d);
            this.label216.Location = new Point(0x284, 0x1d);
            this.label207.Location = new Point(440, 0x1f);
            this.label206.Location = new Point(0x284, 0x1f);
            this.panel37.Visible = false;
            this.panel39.Visible = false;
            this.panel41.Visible = false;
            this.panel43.Visible = false;
            this.panel38.Location = new Point(440, 0x47);
            this.panel81.Location = new Point(0x1a9, 90);
            this.panel82.Location = new Point(0x275, 90);
            this.panel42.Location = new Point(440, 0x2f);
            this.panel87.Location = new Point(0x1a9, 0x42);
            this.panel88.Location = new Point(0x275, 0x42);
            this.label189.Location = new Point(440, 50);
            this.label188.Location = new Point(0x284, 50);
            this.label229.Location = new Point(440, 0x1d);
            this.label228.Location = new Point(0x284, 0x1d);
            this.panel45.Visible = false;
            this.panel47.Visible = false;
            this.panel49.Visible = false;
            this.panel51.Visible = false;
            this.panel53.Visible = false;
            this.panel55.Visible = false;
            this.panel57.Visible = false;
            this.panel59.Visible = false;
            this.panel61.Visible = false;
            this.panel63.Visible = false;
            this.panel65.Visible = false;
            this.panel67.Visible = false;
            // This last group uses x = 450, 0x1b3 (435) and 0x27e (638). Its y values rise to
            // 0xa38 (2616), so its parent must be at least that tall for these controls to be
            // reached.
            this.panel46.Location = new Point(450, 0x35);
            this.panel89.Location = new Point(0x1b3, 0x4e);
            this.panel90.Location = new Point(0x27e, 0x4e);
            this.panel50.Location = new Point(450, 0x1ef);
            this.panel91.Location = new Point(0x1b3, 0x1f3);
            this.panel92.Location = new Point(0x27e, 0x1f3);
            this.panel54.Location = new Point(450, 0x4ea);
            this.panel93.Location = new Point(0x1b3, 0x4ec);
            this.panel94.Location = new Point(0x27e, 0x4ec);
            this.panel58.Location = new Point(450, 0x6b3);
            this.panel95.Location = new Point(0x1b3, 0x6b5);
            this.panel96.Location = new Point(0x27e, 0x6b5);
            this.panel62.Location = new Point(450, 0x892);
            this.panel97.Location = new Point(0x1b3, 0x895);
            this.panel98.Location = new Point(0x27e, 0x895);
            this.panel66.Location = new Point(450, 0xa38);
            this.panel99.Location = new Point(0x1b3, 0xa3c);
            this.panel100.Location = new Point(0x27e, 0xa3c);
            this.label241.Location = new Point(450, 0x22);
            this.label240.Location = new Point(0x28d, 0x22);
        }
        private void label316_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// In WinForms, disabling a container disables every child control, so each whole
        /// computation panel stops accepting input without touching individual fields. Nothing here
        /// re-enables them.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            this.pnl_ComputationLink.Enabled = false;
            this.pnl_ComputationOfAdjustedIncome.Enabled = false;
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Enabled = false;
            this.pnl_ComputationOfRecalculatedTaxableIncome.Enabled = false;
            this.pnl_ComputationOfThresholdAmount.Enabled = false;
            this.pnl_IncomeSource.Enabled = false;
            this.pnl_SpecifiedReliefs.Enabled = false;
            this.pnl_TotalTaxLiabilityAftertheApplication.Enabled = false;
        }
        /// <summary>
        /// Setting Handled stops the minus character from reaching the editor, so a negative sign
        /// cannot be typed into this field. Every other key passes through unchanged.
        /// </summary>
        private void txt_excessreliefself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_taxableincomeself_cy_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// When called with disposing true, frees the designer's component container if one was
        /// created, then lets the base form release its own resources. When disposing is false,
        /// only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
