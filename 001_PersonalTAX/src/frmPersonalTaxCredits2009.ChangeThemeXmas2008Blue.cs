/*
 * Restyles this tax-credits form and keeps its derived amount fields in step with what the user
 * types. One method gives panelControl1 through panelControl25 the same vertical light-to-darker
 * blue gradient, and another disables a fixed set of current-year credit panels. Leave and
 * TextChanged handlers read amounts through SetValue or SetDoubleValue and write computed results
 * into read-only-style totals: relative allowances at 80 per relative, the incapacitated-child
 * amount at 3660 per child, and nursing-home and other health expenses net of deductions, floored
 * at zero. The TextChanged handlers also set the shared boolChange flag, and the child handler
 * skips its calculation while boolFromGetData is true.
 */
namespace Personal_TAX
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    #endregion Using Directives

    public partial class frmPersonalTaxCredits2009 : frm_Master
    {
        #region Special Functions

        /// <summary>
        /// Applies one gradient to every panel, in four steps per panel: a top colour, a bottom
        /// colour, a vertical blend, and turning on the use of the custom background colour. Every
        /// block uses the same two RGB values, so changing the theme means editing each block
        /// alike. The order of the blocks does not matter. A panel left out simply keeps its
        /// earlier look.
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {
            // PANEL COLOURS

            this.panelControl1.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            // BackColor2 is the colour the gradient blends into, slightly darker than BackColor.
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            // Vertical mode runs the blend from BackColor at the top edge to BackColor2 at the
            // bottom.
            this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Without this flag the assigned colours are not used for the background, so the first
            // three settings would have no visible effect.
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl15.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl18.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;

            this.panelControl19.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl19.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl19.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;

            this.panelControl20.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl20.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl20.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;

            this.panelControl21.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl21.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl21.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;

            this.panelControl22.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl22.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl22.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;

            this.panelControl23.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl23.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl23.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;

            this.panelControl24.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl24.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl24.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;

            this.panelControl25.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.panelControl25.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.panelControl25.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Last of the 25 panel blocks; a panel added to the form needs its own matching
            // four-line block here to share the theme.
            this.panelControl25.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Makes each listed current-year credit panel read-only for the user by disabling it.
        /// Nothing in this method re-enables them, so any code that later allows editing must set
        /// Enabled back to true panel by panel.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            this.pnl_ApprovedBodies.Enabled = false;
            this.pnl_BlindGuideDogTaxCredit.Enabled = false;
            this.pnl_DependentRelativeTaxCredit.Enabled = false;
            this.pnl_EmployingCarer.Enabled = false;
            this.pnl_FilmRelief.Enabled = false;
            this.pnl_OtherHealthExpenses.Enabled = false;
            this.pnl_HomeCarers.Enabled = false;
            this.pnl_IncapacitatedChildTaxCredit.Enabled = false;
            this.pnl_JobAssistAllowance.Enabled = false;
            this.pnl_MedicalInsurance.Enabled = false;
            this.pnl_OwnerOccupierRelief.Enabled = false;
            this.pnl_PAYETaxCredit.Enabled = false;
            this.pnl_PermanentHealthBenefit.Enabled = false;
            this.pnl_PersonalTaxCredit.Enabled = false;
            this.pnl_PurchaseNewCompanyShares.Enabled = false;
            this.pnl_RentTaxCredit.Enabled = false;
            this.pnl_SeafarerAllowance.Enabled = false;
            this.pnl_SeedCapitalBusinessScheme.Enabled = false;
            this.pnl_ServiceCharges.Enabled = false;
            this.pnl_TradeUnionSubscriptions.Enabled = false;
            this.pnl_TutionFees.Enabled = false;
            this.pnl_YearOfMarriageCredit.Enabled = false;
            this.pnl_NursingHomeExpenses.Enabled = false;
            this.pnl_AgeTaxCredit.Enabled = false;
            // Any credit panel missing from this list stays editable after the call.
            this.pnl_WidowedTaxCredit.Enabled = false;
        }

        /// <summary>
        /// When the user leaves the relatives-count box, recomputes that relative allowance at 80
        /// per relative.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, EventArgs e)
        {
            double amtOfRelief = 0;
            // The trimmed text goes through SetDoubleValue, and the result is only compared
            // against zero, so zero or a negative value both fall into the else branch.
            amtOfRelief = SetDoubleValue(this.txt_norelative_cy.Text.Trim());
            if (amtOfRelief > 0)
            {
                // Example: a count of 3 gives 3 * 80 = 240. A fractional entry such as 1.5 would
                // give 120, because the count is not rounded here.
                this.txt_relativeallow_cy.EditValue = (amtOfRelief * 80);
            }
            else
            {
                // Zero or less is shown as 0, so the allowance never goes negative.
                this.txt_relativeallow_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Same rule as the handler above, but for the spouse's relatives: a count of 2 gives 160,
        /// and zero or less gives 0.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            double amtOfRelief = 0;
            amtOfRelief = SetDoubleValue(this.txt_norelativespouse_cy.Text.Trim());
            if (amtOfRelief > 0)
            {
                this.txt_relativeallowspouse_cy.EditValue = (amtOfRelief * 80);
            }
            else
            {
                this.txt_relativeallowspouse_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Shared KeyPress handler for amount boxes. Marking the minus key as handled stops that
        /// character from being typed, so negative amounts cannot be entered from the keyboard.
        /// </summary>
        private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entering the nursing-home memo box, any selected text is cleared and the caret is
        /// placed after the existing text. This way typing adds to the note instead of replacing
        /// it.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, System.EventArgs e)
        {
            this.medit_nursinghome1_cy.DeselectAll();
            this.medit_nursinghome1_cy.SelectionStart = this.medit_nursinghome1_cy.Text.Length + 1;
        }

        /// <summary>
        /// Marks the form as changed on every edit, even while boolFromGetData is set. The
        /// allowance is recomputed only when that flag is false.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;

            if (!boolFromGetData)
            {
                // The amount is the child count times 3660, for example 2 children give 7320.
                // Unlike the relative handlers above, there is no floor at zero here; the product
                // is written whatever SetValue returns.
                double amt = SetValue(this.txt_numincapchild_cy.Text) * 3660;
                this.txt_incapchildallowamt_cy.EditValue = amt;
            }
        }

        /// <summary>
        /// Computes the nursing-home amount as expenses minus the sum of the public, insurance and
        /// compensation deductions. It writes both the deduction total and the net amount. Called
        /// from the nursing-home expenses TextChanged handler.
        /// </summary>
        private void SumNursingExpense()
        {
            double pubded = 0;
            double ins = 0;
            double com = 0;
            double totded = 0;
            double totnurs = 0;
            double nurs = 0;

            pubded = SetValue(this.txt_publicdeduction_cy.Text.Trim());
            ins = SetValue(this.txt_insdeduction_cy.Text.Trim());
            com = SetValue(this.txt_compensation_cy.Text.Trim());
            nurs = SetValue(this.txt_nursinghomeexpenses_cy.Text.Trim());

            // The total deductions are shown even when they exceed the expenses.
            totded = pubded + ins + com;
            this.txt_totaldeductions_cy.EditValue = totded;

            // Example: expenses 5000 with deductions 1000 + 500 + 200 = 1700 give 3300. The
            // difference is passed through SetValue before the sign check.
            totnurs = SetValue(nurs - totded);
            if (totnurs > 0)
            {
                this.txt_amtnursingexpenses_cy.EditValue = totnurs;
            }
            else
            {
                // With expenses 1000 and deductions 1700, the difference is -700, so 0 is shown
                // instead.
                this.txt_amtnursingexpenses_cy.EditValue = 0; ;
            }
        }

        /// <summary>
        /// Follows the same steps as SumNursingExpense but for other health expenses, using the
        /// fields ending in O and txt_totalexpenses_cy. The result is written to the
        /// medical-expenses amount, floored at zero.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double pubded = 0;
            double ins = 0;
            double com = 0;
            double totded = 0;
            double total = 0;
            double tHealth = 0;

            pubded = SetValue(this.txt_publicdeductionO_cy.Text.Trim());
            ins = SetValue(this.txt_insdeductionO_cy.Text.Trim());
            com = SetValue(this.txt_compensationO_cy.Text.Trim());
            tHealth = SetValue(this.txt_totalexpenses_cy.Text.Trim());

            totded = pubded + ins + com;
            this.txt_totaldeductionsO_cy.EditValue = totded;

            // Example: total 800 with deductions of 300 give 500. Total 800 with deductions of 900
            // give 0.
            total = SetValue(tHealth - totded);
            if (total > 0)
            {
                this.txt_amtmedexpenses_cy.EditValue = total;
            }
            else
            {
                this.txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Only changes to the expenses box trigger the recalculation here. Edits to the deduction
        /// boxes do not recompute the net amount through this handler.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Flags the form as changed and recomputes the other-health net amount from the current
        /// field values.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }
        #endregion Special Function

        #region Base Override

        /// <summary>
        /// Holds components created for the form. It stays null unless something assigns a
        /// container, which is why Dispose checks for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose, not during finalization.
        /// It then always hands off to frm_Master, which disposes the controls themselves.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
