/*
 * Sets colour themes, handles field exits, recalculates taxable income and rearranges the layout
 * for part of a form that restricts reliefs. Each theme method gives the same seven panels
 * (panelControl5 to panelControl11) one vertical two-colour gradient. The Leave handlers select
 * the field's text and then call a totals method. calculate builds each person's recalculated
 * taxable income, rounds and caps it, copies it into a second field and then calls
 * CalculatrThresholdamount. DisabledLastYearDetails hides the previous-year columns and moves the
 * current-year controls into the space they leave, while DisabledCurrentYearDetails disables the
 * current-year panels.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        /// <summary>
        /// Gives the seven panels a vertical gradient that runs from the BackColor at the top to
        /// the BackColor2 at the bottom. UseBackColor must be true, or the DevExpress appearance
        /// ignores the assigned colours and keeps its default look. Any new themed panel has to be
        /// added to all five theme methods, because each method lists the panels itself.
        /// </summary>
        public void ChangeThemeOffice2007Silver()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Uses the same four-property pattern as the other themes for the same seven panels, but
        /// here the top colour is the darker one and the gradient fades to a near-white colour at
        /// the bottom.
        /// </summary>
        public void ChangeThemeStardust()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Sets exactly the same colours as ChangeThemeUltraFlat, so the two themes look identical.
        /// Changing the colours in one method does not change the other.
        /// </summary>
        public void ChangeThemeStyle3D()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Uses the same colour pair as ChangeThemeStyle3D. Its panel order and values are the
        /// same, and only the blank line differs.
        /// </summary>
        public void ChangeThemeUltraFlat()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Uses the same four-property pattern with a pale-blue vertical gradient for all seven
        /// panels.
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {
            panelControl10.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl8.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl5.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl6.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl7.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl11.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Runs when the user leaves a specified-relief field, then recomputes the specified-relief
        /// total through SpecifiedReliefTotal. The cast throws an InvalidCastException if this
        /// handler is attached to a control that is not a DevExpress TextEdit.
        /// </summary>
        private void txt_stallionfeeusedself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit editor = new TextEdit();
            editor = (TextEdit)sender;
            editor.Text = editor.Text;
            // Selecting all the text before the total is recomputed means that, when the field
            // gets focus again, the first key the user types replaces the whole value.
            editor.SelectAll();
            SpecifiedReliefTotal();
        }

        /// <summary>
        /// Works out the recalculated taxable income for self and for spouse as T + (S − Y), using
        /// the three computation fields for each person. Each result is written to a field as
        /// formatted text, and a negative result falls back to T. The result is then capped
        /// depending on the tax year and copied into the recalculated-income fields, and only then
        /// does CalculatrThresholdamount run.
        /// </summary>
        public void calculate()
        {
            Double selfIncome = 0;
            Double spouseIncome = 0;
            // With T = 50,000, S = 10,000 and Y = 4,000, the result is 50,000 + (10,000 − 4,000) =
            // 56,000, shown as "56,000". The "#,###,###,###" format rounds to a whole number and
            // writes nothing at all for an exact zero.
            txt_recalctaxableincomeself_cy.EditValue = (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationself_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationself_cy.Text.Trim()))).ToString("#,###,###,###");
            txt_recalctaxableincomespouse_cy.EditValue = (SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()))).ToString("#,###,###,###");
            // The values are read back from the formatted text instead of being kept from the
            // sums, so the incomes used for the caps are the rounded figures. They are read here,
            // before the negative check below, so selfIncome and spouseIncome keep the unadjusted
            // sum.
            selfIncome = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
            spouseIncome = SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim());
            // If the sum is negative, the field falls back to the T value alone. For example, T =
            // 1,000, S = 0 and Y = 3,000 gives −2,000, which is replaced by 1,000. That
            // replacement is set as a raw double without thousands separators.
            if (SetDoubleValue(txt_recalctaxableincomeself_cy.Text) < 0)
            {
                txt_recalctaxableincomeself_cy.EditValue = SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
            }
            if (SetDoubleValue(txt_recalctaxableincomespouse_cy.Text) < 0)
            {
                txt_recalctaxableincomespouse_cy.EditValue = SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim());
            }
            // The cap threshold depends on the tax year. Before 2010 it is 999,999,999.99, and
            // from 2010 on it is 9,999,999,999.99. In both cases a value over the threshold is
            // replaced by the literal 9999999999, which is a long.
            if (BriteRel.TaxYear < 2010)
            {
                // With TaxYear 2009 and a self income of 1,500,000,000, the income is over
                // 999,999,999.99, so the field becomes 9,999,999,999. With TaxYear 2012 the same
                // income is under the threshold and stays as it is.
                if (selfIncome > 999999999.99)
                {
                    txt_recalctaxableincomeself_cy.EditValue = 9999999999;
                }
                if (spouseIncome > 999999999.99)
                {
                    txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
                }
            }
            else
            {
                if (selfIncome > 9999999999.99)
                {
                    txt_recalctaxableincomeself_cy.EditValue = 9999999999;
                }
                if (spouseIncome > 9999999999.99)
                {
                    txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
                }
            }
            // These copies run after both the negative fallback and the cap. They therefore carry
            // the final adjusted values, whether those are formatted strings or raw numbers.
            txt_recalculatedincomeself_cy.EditValue = txt_recalctaxableincomeself_cy.EditValue;
            txt_recalculatedincomespouse_cy.EditValue = txt_recalctaxableincomespouse_cy.EditValue;
            // Runs last, so it sees the recalculated fields only after both copies above have been
            // made.
            CalculatrThresholdamount();
        }

        /// <summary>
        /// Uses the same pattern as the specified-relief Leave handler, but recomputes the
        /// ring-fenced total through RingFencedTotal. It throws the same InvalidCastException if
        /// the sender is not a TextEdit.
        /// </summary>
        private void txt_ringfencedirtself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit editor = new TextEdit();
            editor = (TextEdit)sender;
            editor.Text = editor.Text;
            editor.SelectAll();
            RingFencedTotal();
        }

        /// <summary>
        /// Hides the previous-year input panels in each section and moves the current-year inputs,
        /// labels and their side panels to fixed pixel positions so that no gaps are left. All the
        /// coordinates are hard-coded, so if the designer layout changes, these points have to be
        /// adjusted by hand.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel7.Visible = false;

            // panel2 takes panel1's old position directly. The excess-relief boxes and their
            // labels move to columns at x = 224 for self and x = 375 for spouse.
            panel2.Location = panel1.Location;
            panel4.Location = new Point(375, 130);
            txt_excessreliefspouse.Location = new Point(375, 34);
            label328.Location = new Point(375, 18);
            label324.Location = new Point(365, 37);
            txt_excessreliefself.Location = new Point(224, 34);
            label325.Location = new Point(224, 18);
            label323.Location = new Point(214, 37);

            // Places panel6 at x = 440, with its flanking panels at x = 425 and x = 629 on the
            // same row. The same main, left and right x pattern appears in the groups below.
            panel6.Location = new Point(440, 46);
            panel69.Location = new Point(425, 66);
            panel70.Location = new Point(629, 66);
            label7.Location = new Point(224, 113);
            label8.Location = new Point(375, 113);
            label25.Location = new Point(440, 29);
            label26.Location = new Point(645, 29);

            // Hides the previous-year panels in the next section. The joint taxable income box and
            // three current-year panels then move to x = 440, each with its flanking pair at x =
            // 425 and x = 629.
            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            panel31.Visible = false;
            panel33.Visible = false;
            panel35.Visible = false;

            txt_jointtaxableinc.Location = new Point(440, 46);
            label264.Location = new Point(425, 49);
            panel26.Location = new Point(440, 106);
            panel79.Location = new Point(425, 126);
            panel80.Location = new Point(629, 126);
            panel30.Location = new Point(440, 49);
            panel83.Location = new Point(425, 67);
            panel84.Location = new Point(629, 67);
            panel34.Location = new Point(440, 50);
            panel85.Location = new Point(425, 69);
            panel86.Location = new Point(629, 69);
            // The header labels move to x = 440 for the first column and x = 644 for the second,
            // so they sit over the moved columns.
            label154.Location = new Point(440, 88);
            label153.Location = new Point(644, 88);
            label217.Location = new Point(440, 29);
            label216.Location = new Point(644, 29);
            label207.Location = new Point(440, 31);
            label206.Location = new Point(644, 31);

            // Hides four more previous-year panels and moves panel38 and panel42, with their
            // flanking pairs, into the freed column.
            panel37.Visible = false;
            panel39.Visible = false;
            panel41.Visible = false;
            panel43.Visible = false;

            panel38.Location = new Point(440, 71);
            panel81.Location = new Point(425, 90);
            panel82.Location = new Point(629, 90);
            panel42.Location = new Point(440, 47);
            panel87.Location = new Point(425, 66);
            panel88.Location = new Point(629, 66);
            label189.Location = new Point(440, 50);
            label188.Location = new Point(644, 50);
            label229.Location = new Point(440, 29);
            label228.Location = new Point(644, 29);

            // Hides twelve previous-year panels in the longest section. The y values below reach
            // 2,556, so these controls lie in a tall scrolling area.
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

            // Six current-year panels move to x = 450, each with flanking panels at x = 435 and x
            // = 638 and nearly the same y. Each flanking y is a few pixels lower than its panel's,
            // for example 53 against 78 and 434 against 438.
            panel46.Location = new Point(450, 53);
            panel89.Location = new Point(435, 78);
            panel90.Location = new Point(638, 78);
            panel50.Location = new Point(450, 434);
            panel91.Location = new Point(435, 438);
            panel92.Location = new Point(638, 438);
            panel54.Location = new Point(450, 1197);
            panel93.Location = new Point(435, 1199);
            panel94.Location = new Point(638, 1199);
            panel58.Location = new Point(450, 1655);
            panel95.Location = new Point(435, 1657);
            panel96.Location = new Point(638, 1657);
            panel62.Location = new Point(450, 2134);
            panel97.Location = new Point(435, 2137);
            panel98.Location = new Point(638, 2137);
            panel66.Location = new Point(450, 2556);
            panel99.Location = new Point(435, 2560);
            panel100.Location = new Point(638, 2560);

            // The column header labels for this section go to x = 450 and x = 653, so they line up
            // with the moved panels.
            label241.Location = new Point(450, 34);
            label240.Location = new Point(653, 34);
        }

        /// <summary>
        /// Disables the eight current-year panels. In WinForms a disabled container also disables
        /// all its child controls, so every input inside these panels becomes read-only from the
        /// user's side. This method does not re-enable anything.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_ComputationLink.Enabled = false;
            pnl_ComputationOfAdjustedIncome.Enabled = false;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Enabled = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Enabled = false;
            pnl_ComputationOfThresholdAmount.Enabled = false;
            pnl_IncomeSource.Enabled = false;
            pnl_SpecifiedReliefs.Enabled = false;
            pnl_TotalTaxLiabilityAftertheApplication.Enabled = false;
        }

        /// <summary>
        /// Stops a typed minus sign from reaching the excess-relief field, so the user cannot key
        /// in a negative value. Only keyboard input passes through KeyPress, so text that the code
        /// sets is not filtered.
        /// </summary>
        private void txt_excessreliefself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void label316_Click(object sender, EventArgs e)
        {

        }

        private void txt_taxableincomeself_cy_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
