/*
 * Recalculates restricted-relief figures for a self column and a spouse column held in DevExpress
 * text editors. calculate derives recalculated taxable income and adjusted income, then calls
 * CalculatrThresholdamount, which sets the threshold amounts and then runs
 * CalculateadjustedincomeSelf and CalculateadjustedincomeSpouse to set the maximum relief. Leave
 * handlers on the input editors copy values between related fields and re-run that chain or
 * RingFencedTotal. The shared boolChange flag is set by TextChanged handlers and cleared after
 * each recalculation step when BriteRel reports a Submitted or Assessment Received status or a
 * checked-out record. DisabledLastYearDetails and DisabledCurrentYearDetails hide or lock parts of
 * the layout.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
        #region FormMethods
        /// <summary>
        /// Figures are worked out in a fixed order, with self and spouse handled the same way:
        /// relief difference, recalculated taxable income, negative fallback, upper cap, adjusted
        /// income, recalculated income, then thresholds and maximum relief. Later steps read editor
        /// text that earlier steps wrote, so reordering them changes the results.
        /// </summary>
        public void calculate()
        {
            double dblSelf = 0.0;
            double dblSpouse = 0.0;

            // The relief difference is s minus y. Recalculated taxable income is t plus that
            // difference, written as text with group separators and no decimals. Example: t
            // 100,000, s 90,000 and y 80,000 give a difference of 10,000 and a result of
            // "110,000".
            double dcl_reliefdifferenceSelf = SetDoubleValue(txt_scomputationself_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationself_cy.Text.Trim());
            txt_recalctaxableincomeself_cy.EditValue = (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationself_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationself_cy.Text.Trim()))).ToString("#,###,###,###");

            double dcl_reliefdifferenceSpouse = SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim());
            txt_recalctaxableincomespouse_cy.EditValue = (SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()))).ToString("#,###,###,###");

            // These values are read back from the formatted text before the negative fallback
            // below runs. The cap check further down therefore tests the value from before any
            // fallback.
            dblSelf = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
            dblSpouse = SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim());

            // When the recalculated figure is negative, or s is below y, the field falls back to
            // plain t. Example: s 50,000 and y 80,000 give a difference of -30,000, so the field
            // shows t unchanged.
            if (SetDoubleValue(txt_recalctaxableincomeself_cy.Text) < 0 || dcl_reliefdifferenceSelf < 0)
            {
                txt_recalctaxableincomeself_cy.EditValue = SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
            }
            if (SetDoubleValue(txt_recalctaxableincomespouse_cy.Text) < 0 || dcl_reliefdifferenceSpouse < 0)
            {
                txt_recalctaxableincomespouse_cy.EditValue = SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim());
            }

            // Tax years before 2010 cap at values above 999,999,999, and later years at values
            // above 9,999,999,999. In both cases the field is set to 9,999,999,999.
            if (BriteRel.TaxYear < 2010)
            {
                if (dblSelf > 999999999)
                { txt_recalctaxableincomeself_cy.EditValue = 9999999999; }
                if (dblSpouse > 999999999)
                { txt_recalctaxableincomespouse_cy.EditValue = 9999999999; }
            }
            else
            {
                if (dblSelf > 9999999999)
                { txt_recalctaxableincomeself_cy.EditValue = 9999999999; }
                if (dblSpouse > 9999999999)
                { txt_recalctaxableincomespouse_cy.EditValue = 9999999999; }
            }

            // Adjusted income is taxable income plus aggregate specified relief minus total
            // ring-fenced income, floored at 0. Example: 200,000 + 50,000 - 30,000 gives 220,000.
            // If the ring-fenced total were 300,000 instead, the result would be 0.
            txt_adjustedincomeself_cy.EditValue = ((SetDoubleValue(txt_taxableincomeself_cy.Text.Trim()) + SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) - SetDoubleValue(txt_totalringfenceself_cy.Text.Trim())) >= 0 ? (SetDoubleValue(txt_taxableincomeself_cy.Text.Trim()) + SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) - SetDoubleValue(txt_totalringfenceself_cy.Text.Trim())) : 0);
            txt_adjustedincomespouse_cy.EditValue = ((SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim()) + SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim()) - SetDoubleValue(txt_totalringfencespouse_cy.Text.Trim())) >= 0 ? (SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim()) + SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim()) - SetDoubleValue(txt_totalringfencespouse_cy.Text.Trim())) : 0);
            // Recalculated income copies the recalculated taxable income only when that value is
            // positive; otherwise it is set to "0".
            if (SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim()) > 0)
            {
                txt_recalculatedincomeself_cy.EditValue = txt_recalctaxableincomeself_cy.EditValue;
            }
            else
            {
                txt_recalculatedincomeself_cy.EditValue = "0";
            }

            if (SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim()) > 0)
            {
                txt_recalculatedincomespouse_cy.EditValue = txt_recalctaxableincomespouse_cy.EditValue;
            }
            else
            {
                txt_recalculatedincomespouse_cy.EditValue = "0";
            }
            // Must come after the adjusted income fields are written, because
            // CalculatrThresholdamount reads them.
            CalculatrThresholdamount();

            // For a record that is Submitted, Assessment Received or checked out, boolChange is
            // cleared so that this recalculation does not leave the flag set.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                boolChange = false;
            }
        }

        /// <summary>
        /// Re-selects the editor text, then recomputes the ring-fenced total through
        /// RingFencedTotal.
        /// </summary>
        private void txt_ringfencedirtself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            RingFencedTotal();
        }

        #endregion

        /// <summary>
        /// Hides the last-year panels and moves the remaining current-year controls to fixed
        /// coordinates so that they close up the gaps. The inline numbers are alternate x positions
        /// and are not used.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel7.Visible = false;

            // panel2 takes the position of the hidden panel1.
            panel2.Location = panel1.Location;
            panel4.Location = new System.Drawing.Point(375 /*896*/, 130);

            txt_excessreliefspouse.Location = new System.Drawing.Point(375 /*891*/, 34);
            label328.Location = new System.Drawing.Point(375 /*880*/, 18);
            label324.Location = new System.Drawing.Point(365 /*870*/, 37);


            txt_excessreliefself.Location = new System.Drawing.Point(224 /*678*/, 34);
            label325.Location = new System.Drawing.Point(224 /*678*/, 18);
            label323.Location = new System.Drawing.Point(214 /*668*/, 37);

            panel6.Location = new System.Drawing.Point(440 /*932*/, 46);
            panel69.Location = new System.Drawing.Point(425 /*918*/, 66);
            panel70.Location = new System.Drawing.Point(629 /*1119*/, 66);

            label7.Location = new System.Drawing.Point(224 /*684*/, 113);
            label8.Location = new System.Drawing.Point(375 /*884*/, 113);

            label25.Location = new System.Drawing.Point(440 /*935*/, 29);
            label26.Location = new System.Drawing.Point(645 /*1130*/, 29);

            panel25.Visible = false;
            panel27.Visible = false;
            panel29.Visible = false;
            panel31.Visible = false;
            panel33.Visible = false;
            panel35.Visible = false;

            txt_jointtaxableinc.Location = new System.Drawing.Point(440 /*932*/, 46);
            label264.Location = new System.Drawing.Point(425 /*922*/, 49);
            panel26.Location = new System.Drawing.Point(440 /*932*/, 106);
            panel79.Location = new System.Drawing.Point(425 /*918*/, 126);
            panel80.Location = new System.Drawing.Point(629 /*1119*/, 126);

            panel30.Location = new System.Drawing.Point(440 /*936*/, 49);
            panel83.Location = new System.Drawing.Point(425 /*922*/, 67);
            panel84.Location = new System.Drawing.Point(629 /*1123*/, 67);

            panel34.Location = new System.Drawing.Point(440 /*909*/, 50);
            panel85.Location = new System.Drawing.Point(425 /*893*/, 69);
            panel86.Location = new System.Drawing.Point(629 /*1096*/, 69);

            label154.Location = new System.Drawing.Point(440 /*912*/, 88);
            label153.Location = new System.Drawing.Point(644 /*1099*/, 88);

            label217.Location = new System.Drawing.Point(440 /*885*/, 29);
            label216.Location = new System.Drawing.Point(644 /*1089*/, 29);

            label207.Location = new System.Drawing.Point(440 /*932*/, 31);
            label206.Location = new System.Drawing.Point(644 /*1130*/, 31);

            panel37.Visible = false;
            panel39.Visible = false;
            panel41.Visible = false;
            panel43.Visible = false;

            panel38.Location = new System.Drawing.Point(440 /*915*/, 71);
            panel81.Location = new System.Drawing.Point(425 /*900*/, 90);
            panel82.Location = new System.Drawing.Point(629 /*1103*/, 90);

            panel42.Location = new System.Drawing.Point(440 /*916*/, 47);
            panel87.Location = new System.Drawing.Point(425 /*902*/, 66);
            panel88.Location = new System.Drawing.Point(629 /*1103*/, 66);

            label189.Location = new System.Drawing.Point(440 /*891*/, 50);
            label188.Location = new System.Drawing.Point(644 /*1077*/, 50);

            label229.Location = new System.Drawing.Point(440 /*888*/, 29);
            label228.Location = new System.Drawing.Point(644 /*1098*/, 29);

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

            panel46.Location = new System.Drawing.Point(450 /*925*/, 53);
            panel89.Location = new System.Drawing.Point(435 /*896*/, 78);
            panel90.Location = new System.Drawing.Point(638 /*1102*/, 78);

            panel50.Location = new System.Drawing.Point(450 /*934*/, 434);
            panel91.Location = new System.Drawing.Point(435 /*918*/, 438);
            panel92.Location = new System.Drawing.Point(638 /*1122*/, 438);

            panel54.Location = new System.Drawing.Point(450 /*945*/, 1270);
            // panel56 is aligned to panel54 by its Top, so it must be set after panel54 has been
            // moved. panel64 and panel68 follow the same pattern below.
            panel56.Top = panel54.Top;
            panel93.Location = new System.Drawing.Point(435 /*931*/, 1268);
            panel94.Location = new System.Drawing.Point(638 /*1134*/, 1268);

            panel58.Location = new System.Drawing.Point(450 /*927*/, 1730);
            panel95.Location = new System.Drawing.Point(435 /*911*/, 1728);
            panel96.Location = new System.Drawing.Point(638 /*1114*/, 1728);

            panel62.Location = new System.Drawing.Point(450 /*948*/, 2212);
            panel64.Top = panel62.Top;
            panel97.Location = new System.Drawing.Point(435 /*935*/, 2210);
            panel98.Location = new System.Drawing.Point(638 /*1129*/, 2210);

            panel66.Location = new System.Drawing.Point(450 /*928*/, 2783);
            panel68.Top = panel66.Top;
            panel99.Location = new System.Drawing.Point(435 /*910*/, 2783);
            panel100.Location = new System.Drawing.Point(638 /*1095*/, 2783);

            label241.Location = new System.Drawing.Point(450 /*917*/, 34);
            label240.Location = new System.Drawing.Point(653 /*1103*/, 34);
        }

        private void label316_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disables every computation panel and both excess relief editors, so no current-year
        /// figure can be edited through them.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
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

        /// <summary>
        /// Marks a typed minus sign as handled, so it is not entered into the excess relief editor.
        /// </summary>
        private void txt_excessreliefself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-") { e.Handled = true; }
        }

        private void txt_taxableincomeself_cy_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The threshold is 125,000 times adjusted income divided by (taxable income plus aggregate
        /// specified relief). Example: adjusted 220,000, taxable 200,000 and relief 50,000 give
        /// 125,000 × 0.88 = 110,000. A field is written only when the result is positive; otherwise
        /// it keeps its previous value. Maximum relief is computed afterwards because it depends on
        /// the adjusted income.
        /// </summary>
        private void CalculatrThresholdamount()
        {
            double intAdjincomeSelf = 0;
            double intRfincomeSelf = 0;
            double intRelabtSelf = 0;
            double dbltrialSelf = 0;

            double intAdjincomeSpouse = 0;
            double intRfincomeSpouse = 0;
            double intRelabtSpouse = 0;
            double dbltrialSpouse = 0;

            intAdjincomeSelf = SetDoubleValue(txt_adjustedincomeself_cy.EditValue);
            intRfincomeSelf = SetDoubleValue(txt_taxableincomeself_cy.EditValue);
            intRelabtSelf = SetDoubleValue(txt_aggspecifiedreliefself_cy.EditValue);
            // The self figure is rounded twice, first to one decimal and then to a whole number.
            // The spouse figure below is rounded straight to a whole number.
            dbltrialSelf = Math.Round((125000 * (intAdjincomeSelf / (intRfincomeSelf + intRelabtSelf))), 1);

            // A zero denominator with non-zero adjusted income gives infinity, which is reset to
            // 0. If both are zero the result is NaN, which fails the > 0 test, so the field is
            // left as it was.
            if (Double.IsInfinity(dbltrialSelf)) { dbltrialSelf = 0; }

            dbltrialSelf = Math.Round(dbltrialSelf, 0);
            if (dbltrialSelf > 0)
                txt_thresholdamtringfenceself_cy.EditValue = dbltrialSelf;

            intAdjincomeSpouse = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue);
            intRfincomeSpouse = SetDoubleValue(txt_taxableincomespouse_cy.EditValue);
            intRelabtSpouse = SetDoubleValue(txt_aggspecifiedreliefspouse_cy.EditValue);
            dbltrialSpouse = Math.Round((125000 * (intAdjincomeSpouse / (intRfincomeSpouse + intRelabtSpouse))), 0);

            if (Double.IsInfinity(dbltrialSpouse)) { dbltrialSpouse = 0; }
            if (dbltrialSpouse > 0)
                txt_thresholdamtringfencespouse_cy.EditValue = dbltrialSpouse;
            // Runs after the thresholds and overwrites both maximum relief fields, as well as y.
            CalculateadjustedincomeSelf();
            CalculateadjustedincomeSpouse();

            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                boolChange = false;
            }
        }

        /// <summary>
        /// By the time the copy below runs, calculate has already rewritten the maximum relief
        /// field through CalculateadjustedincomeSelf. y therefore receives the recomputed figure
        /// rather than the one that was typed.
        /// </summary>
        private void txt_maxreliefallowself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            calculate();
            txt_ycomputationself_cy.EditValue = txt_maxreliefallowself_cy.EditValue;
        }

        /// <summary>
        /// Spouse counterpart of the handler above, with the same ordering effect on the maximum
        /// relief field.
        /// </summary>
        private void txt_maxreliefallowspouse_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            calculate();
            txt_ycomputationspouse_cy.EditValue = txt_maxreliefallowspouse_cy.EditValue;
        }

        /// <summary>
        /// Copies the taxable income into t and into the "2a not apply" field before calling
        /// calculate. calculate reads t, so the copy has to happen first.
        /// </summary>
        private void txt_taxableincomeself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            txt_tcomputationself_cy.EditValue = txt_taxableincomeself_cy.EditValue;
            txt_taxableincome2anotapplyself_cy.EditValue = txt_taxableincomeself_cy.EditValue;
            calculate();
        }

        /// <summary>
        /// Spouse counterpart of the handler above: t is updated before calculate reads it.
        /// </summary>
        private void txt_taxableincomespouse_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            txt_tcomputationspouse_cy.EditValue = txt_taxableincomespouse_cy.EditValue;
            txt_taxableincome2anotapplyspouse_cy.EditValue = txt_taxableincomespouse_cy.EditValue;
            calculate();
        }

        /// <summary>
        /// Maximum relief is the larger of 20% of adjusted income and 80,000. Example: adjusted
        /// 500,000 gives 100,000, while adjusted 300,000 gives 60,000 and so uses 80,000. A
        /// negative adjusted value matches neither branch and leaves 0. The result is mirrored into
        /// y.
        /// </summary>
        private void CalculateadjustedincomeSelf()
        {
            double dblAdjustedIncome = 0;
            double dblmaxrelief = 0;

            dblAdjustedIncome = SetDoubleValue(txt_adjustedincomeself_cy.EditValue) * 20.0 / 100.0;

            if (dblAdjustedIncome > 80000)
            {
                dblmaxrelief = dblAdjustedIncome;
            }
            else if (dblAdjustedIncome >= 0)
            {
                dblmaxrelief = 80000;
            }

            // An strHighEarner value of "NO", ignoring surrounding spaces and case, forces the
            // maximum relief to 0 whatever the adjusted income.
            if (strHighEarner.Trim().ToUpper() == "NO")
                dblmaxrelief = 0;

            txt_maxreliefallowself_cy.EditValue = dblmaxrelief;
            txt_ycomputationself_cy.EditValue = txt_maxreliefallowself_cy.EditValue;
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                boolChange = false;
            }
        }

        /// <summary>
        /// Same rule as the self version, applied to the spouse adjusted income and spouse fields,
        /// including the high-earner override.
        /// </summary>
        private void CalculateadjustedincomeSpouse()
        {
            double dblAdjustedIncome = 0;
            double dblmaxrelief = 0;

            dblAdjustedIncome = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue) * 20.0 / 100.0;
            if (dblAdjustedIncome > 80000)
            {
                dblmaxrelief = dblAdjustedIncome;
            }
            else if (dblAdjustedIncome >= 0)
            {
                dblmaxrelief = 80000;
            }
            if (strHighEarner.Trim().ToUpper() == "NO")
                dblmaxrelief = 0;

            txt_maxreliefallowspouse_cy.EditValue = dblmaxrelief;
            txt_ycomputationspouse_cy.EditValue = txt_maxreliefallowspouse_cy.EditValue;

            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                boolChange = false;
            }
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

        private void frmRestrictionOfReliefs2017_Load(object sender, EventArgs e)
        {
        }

        private void txt_overshopcapallspouse_cy_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies CheckTheme to the panel whose visibility changed.
        /// </summary>
        private void panelControl5_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Marks a typed minus sign as handled, so it is not entered into this ring-fenced offshore
        /// gain editor.
        /// </summary>
        private void txt_rfoffshoregaintax60self_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-") { e.Handled = true; }
        }

        /// <summary>
        /// After the editor loses focus, the ring-fenced total is recomputed so that the adjusted
        /// income inputs reflect the new amount.
        /// </summary>
        private void txt_rfoffshoregaintax60self_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            RingFencedTotal();
        }

        /// <summary>
        /// Marking the spin event handled stops the editor's default up/down step from changing the
        /// value.
        /// </summary>
        private void txt_rfoffshoregaintax60self_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any text edit in this field flags the form as changed through boolChange.
        /// </summary>
        private void txt_rfoffshoregaintax60self_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_rfoffshoregaintax60spouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-") { e.Handled = true; }
        }

        /// <summary>
        /// Spouse counterpart: re-selects the text and recomputes the ring-fenced total through
        /// RingFencedTotal.
        /// </summary>
        private void txt_rfoffshoregaintax60spouse_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            RingFencedTotal();
        }

        private void txt_rfoffshoregaintax60spouse_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_rfoffshoregaintax60spouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Marks a typed minus sign as handled for this second offshore gain editor, as for the
        /// first one.
        /// </summary>
        private void txt_rfoffshoregaintax80self_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-") { e.Handled = true; }
        }

        /// <summary>
        /// After the editor loses focus, the ring-fenced total is recomputed, as for the other
        /// ring-fenced inputs.
        /// </summary>
        private void txt_rfoffshoregaintax80self_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            RingFencedTotal();
        }

        /// <summary>
        /// Suppresses the editor's default spin step, so the value changes only through typing.
        /// </summary>
        private void txt_rfoffshoregaintax80self_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_rfoffshoregaintax80self_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Marks a typed minus sign as handled for the spouse copy of this editor.
        /// </summary>
        private void txt_rfoffshoregaintax80spouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-") { e.Handled = true; }
        }

        private void txt_rfoffshoregaintax80spouse_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            RingFencedTotal();
        }

        /// <summary>
        /// Suppresses the editor's default spin step for the spouse editor as well.
        /// </summary>
        private void txt_rfoffshoregaintax80spouse_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Flags the form as changed whenever the spouse value is edited.
        /// </summary>
        private void txt_rfoffshoregaintax80spouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Disposes the designer components container, when present, before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
