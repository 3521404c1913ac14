/*
 * Holds part of the frmPersonalTaxCredits2014 form: a colour theme for its panels, a switch that
 * locks the current-year credit panels, and the event handlers that work out allowance amounts
 * from what the user types. The amount handlers read text through the SetValue and SetDoubleValue
 * helpers and write results back into read-only-style EditValue boxes. The boolChange flag is set
 * whenever an edit changes data, and boolFromGetData stops recalculation while data is being
 * loaded. The incapacitated-child handlers share the pnl_dob panel, whose DateEdit children hold
 * one date of birth per child. ValidateApprovedSportsBodies reports its result through
 * BriteRel.Validate and ValidateAll and, on failure, brings the offending panel forward.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// Gives every panelControl1 to panelControl28 (28 panels in all) the same vertical
        /// gradient, running from RGB (224, 237, 255) at the top to RGB (181, 213, 255) at the
        /// bottom. Each panel gets the same four assignments. The last one, Options.UseBackColor =
        /// true, tells the DevExpress appearance to use these colours instead of the skin default,
        /// so without it the two BackColor settings would not show. Any new panel added to the form
        /// must get the same four lines here to match.
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {
            // Every pair of BackColor and BackColor2 below repeats these two RGB triples. To
            // change the theme, every copy has to be edited.
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
            this.panelControl20.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl28.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl28.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl28.Appearance.Options.UseBackColor = true;
            this.panelControl27.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl27.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl27.Appearance.Options.UseBackColor = true;
            this.panelControl26.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl26.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl26.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Turns off input on the 23 current-year credit panels, from approved bodies through the
        /// single-person grid. In WinForms, disabling a container also blocks its child controls.
        /// Each panel's Visible state is left as it was, so panels stay on screen but read-only.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_ApprovedBodies.Enabled = false; 
            pnl_BlindGuideDogTaxCredit.Enabled = false; 
            pnl_DependentRelativeTaxCredit.Enabled = false;
            pnl_EmployingCarer.Enabled = false; 
            pnl_FilmRelief.Enabled = false; 
            pnl_OtherHealthExpenses.Enabled = false; 
            pnl_HomeCarers.Enabled = false; 
            pnl_IncapacitatedChildTaxCredit.Enabled = false; 
            pnl_JobAssistAllowance.Enabled = false; 
            pnl_MedicalInsurance.Enabled = false; 
            pnl_OwnerOccupierRelief.Enabled = false; 
            pnl_PAYETaxCredit.Enabled = false; 
            pnl_PermanentHealthBenefit.Enabled = false; 
            pnl_PersonalTaxCredit.Enabled = false;
            pnl_RentTaxCredit.Enabled = false; 
            pnl_SeafarerAllowance.Enabled = false;
            pnl_SeedCapitalBusinessScheme.Enabled = false; 
            pnl_TutionFees.Enabled = false;
            pnl_YearOfMarriageCredit.Enabled = false; 
            pnl_NursingHomeExpenses.Enabled = false;
            pnl_AgeTaxCredit.Enabled = false;             
            pnl_WidowedTaxCredit.Enabled = false;
            pnl_SinglePersonGrid.Enabled = false;
        }
       
        /// <summary>
        /// When focus leaves the relatives-count box, the relative allowance is set to the count
        /// times 70; for example, a count of 2 gives 140. A count of zero, a negative number, or
        /// anything SetDoubleValue turns into 0 or less sets the allowance to 0.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, System.EventArgs e)
        {
            double dblAmount = 0.0;
            dblAmount = SetDoubleValue((object)txt_norelative_cy.Text.Trim()); 
            if (dblAmount > 0)
            {
                // The product is stored as a boxed double in EditValue, not as text, so the editor
                // applies its own display format.
                txt_relativeallow_cy.EditValue =(object)(dblAmount * 70);
            }
            else
            {
                txt_relativeallow_cy.EditValue = 0;
            }
        }
        /// <summary>
        /// Works the same way as the handler above, but for the spouse's relatives count: 3
        /// relatives gives 3 × 70 = 210, and 0 or less clears the allowance box to 0.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, System.EventArgs e)
        {
            double dblAmount = 0.0;
            dblAmount = SetDoubleValue((object)txt_norelativespouse_cy.Text.Trim());
            if (dblAmount > 0)
            {
                txt_relativeallowspouse_cy.EditValue = (object)(dblAmount * 70);
            }
            else
            {
                txt_relativeallowspouse_cy.EditValue = 0;
            }
        }
        /// <summary>
        /// Key filter for amount boxes: a typed minus sign is marked Handled, so the character
        /// never reaches the editor and a negative sign cannot be keyed in. Every other key,
        /// including digits and the decimal point, passes through unchanged.
        /// </summary>
        private void txt_amount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// On entering the nursing-home memo, any highlighted text is dropped so the next keystroke
        /// does not overwrite it. The caret is then set to sit after the existing text, so typing
        /// appends.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender,System.EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;    
        }
        /// <summary>
        /// Recomputes the incapacitated-child allowance from the number of children. The count is
        /// multiplied by 3300, so 2 children gives 6600. The count is also passed to CreateControl
        /// to tidy the date-of-birth boxes.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, System.EventArgs e)
        {
            // Any change to the count marks the form as changed, even while data is being loaded.
            boolChange = true;
            double count = 0.0;
            // While boolFromGetData is true, the allowance box keeps its loaded value and count
            // stays 0. In that case CreateControl is called with 0.
            if (!boolFromGetData)
            {
                double totAmt = 0.0;
                count = SetValue((object)txt_numincapchild_cy.Text);
                totAmt = count * Convert.ToDouble(3300);
                txt_incapchildallowamt_cy.EditValue =(object)totAmt;
            }
            CreateControl(true, count);
        }
        /// <summary>
        /// Works out the claimable nursing-home amount. It adds the three deductions (public,
        /// insurance, compensation), shows their total, and subtracts that total from the
        /// nursing-home expense. For example, an expense of 5000 with deductions of 1000 + 500 +
        /// 200 = 1700 shows a total deduction of 1700 and a claimable amount of 3300.
        /// </summary>
        private void SumNursingExpense()
        {
            double dblpublicDeduction = 0.0;
            double dblinsDeduction = 0.0;
            double dblcompensation = 0.0;
            double totaldeductions = 0.0;
            double nursTotal = 0.0;
            double nursingExpense = 0.0;
            dblpublicDeduction = SetValue((object)txt_publicdeduction_cy.Text.Trim());
            dblinsDeduction = SetValue((object)txt_insdeduction_cy.Text.Trim());
            dblcompensation = SetValue((object)txt_compensation_cy.Text.Trim());
            nursingExpense = SetValue((object)txt_nursinghomeexpenses_cy.Text.Trim());
            totaldeductions = dblpublicDeduction + dblinsDeduction + dblcompensation;
            // The deduction total is written out before the net amount is worked out, so it is
            // updated even when the net result ends up as 0.
            txt_totaldeductions_cy.EditValue = (object)totaldeductions;
            // The difference can be negative, for example an expense of 1000 against 1700 of
            // deductions gives −700. The branch below replaces any result that is not positive
            // with 0, so no negative amount is ever shown.
            nursTotal = SetValue(nursingExpense - totaldeductions);
            if (nursTotal > 0)
            {
                txt_amtnursingexpenses_cy.EditValue =(object)nursTotal;
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }
           
        }
        /// <summary>
        /// Does the same calculation as SumNursingExpense, but on the other-health-expense boxes
        /// (the fields with the "O" suffix). The total other expenses minus public, insurance and
        /// compensation deductions becomes the medical-expense amount, with 0 shown when deductions
        /// equal or exceed the expenses.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double dblpublicDeduction = 0.0;
            double dblinsDeduction = 0.0;
            double dblcompensation = 0.0;
            double totaldeductions = 0.0;
            double othersTotal = 0.0;
            double othersExpense = 0.0;
            dblpublicDeduction = SetValue((object)txt_publicdeductionO_cy.Text.Trim());
            dblinsDeduction = SetValue((object)txt_insdeductionO_cy.Text.Trim());
            dblcompensation = SetValue((object)txt_compensationO_cy.Text.Trim());
            othersExpense = SetValue((object)txt_totalexpenses_cy.Text.Trim());
            totaldeductions = dblpublicDeduction + dblinsDeduction + dblcompensation;
            txt_totaldeductionsO_cy.EditValue =(object)totaldeductions;
            // With total expenses of 800 and deductions of 300 + 0 + 100 = 400, the claimable
            // amount is 400. If deductions were 900, the result would be −100, which is shown as
            // 0.
            othersTotal = SetValue(othersExpense - totaldeductions);
            if (othersTotal > 0)
            {
                txt_amtmedexpenses_cy.EditValue =(object)othersTotal;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }
        /// <summary>
        /// Each edit of the nursing-home expense marks the form as changed and recalculates the
        /// claimable amount straight away, so the result follows every keystroke.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, System.EventArgs e)
        { 
            boolChange = true;
           SumNursingExpense();
        }
        /// <summary>
        /// Recalculates the other-health claim on each change to total expenses, after flagging the
        /// form as changed.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();           
        }       
        /// <summary>
        /// Clears the display text of every date-of-birth editor in pnl_dob that holds no real
        /// date. Convert.ToDateTime(null) gives DateTime.MinValue, so an editor whose DateTime
        /// equals that value is treated as empty and shows blank instead of a minimum date.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            // cnt is truncated to an int before the zero test, so a count of 0.5 takes the zero
            // branch.
            if ((int)cnt == 0)
            {   
                for (int intControls = 0; intControls < pnl_dob.Controls.Count; intControls++)
                {
                    // Children of pnl_dob that are not DateEdit controls make the cast throw. The
                    // empty catch skips those controls and moves on to the next child.
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[intControls]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DateEdit)pnl_dob.Controls[intControls]).Text = "";
                        }
                    }
                    catch 
                    {
                    }
                }
            }
            else
            {
                for (int intControls = 0; intControls < pnl_dob.Controls.Count; intControls++)
                {
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[intControls]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DateEdit)pnl_dob.Controls[intControls]).Text = "";
                        }
                    }
                    catch 
                    {
                    }
                }
            }
        }
        /// <summary>
        /// On leaving a child's date-of-birth box, this checks two things. First, the number of
        /// filled dates must not exceed the number of incapacitated children typed in
        /// txt_numincapchild_cy. Second, the date must fall between 1 January 1900 and today. An
        /// empty date is simply shown as blank.
        /// </summary>
        private void dt_childdate1_Leave(object sender, System.EventArgs e)
        {
            if (((DateEdit)sender).DateTime != Convert.ToDateTime(null))
            {
                int intcount = 0;
                // Counts every DateEdit in pnl_dob holding a date other than DateTime.MinValue,
                // including the one just left. Non-DateEdit children throw on the cast and are
                // skipped.
                for (int intControls = 0; intControls < pnl_dob.Controls.Count; intControls++)
                {
                    try
                    {
                        if (((DateEdit)pnl_dob.Controls[intControls]).DateTime != Convert.ToDateTime(null))
                        {
                            intcount = intcount + 1;
                        }
                    }
                    catch 
                    {
                    }
                }
                // For example, with 2 children entered and a third date filled in, intcount is 3,
                // which exceeds 2. The new date is then wiped and focus moves to the count box.
                // Text that does not parse as a whole number counts as 0 children, so any filled
                // date trips this check.
                if (SetIntegerValue((object)txt_numincapchild_cy.Text) < intcount)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                    ((DateEdit)sender).EditValue = null;
                    ((DateEdit)sender).Text = "";
                    txt_numincapchild_cy.Focus();
                }
                // The range check is inclusive at both ends: 01/01/1900 and today's date are both
                // accepted.
                if (((DateEdit)sender).DateTime < new DateTime(1900, 1, 1) || ((DateEdit)sender).DateTime > DateTime.Today.Date)
                {
                    ((DateEdit)sender).Leave -= new System.EventHandler(dt_childdate1_Leave);
                    // The Leave handler is detached before the message box and the refocus, so
                    // moving focus away and back cannot fire this same handler again partway
                    // through. It is attached again once focus has returned to the date box.
                    RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                    ((DateEdit)sender).Focus();
                    ((DateEdit)sender).Leave += new System.EventHandler(dt_childdate1_Leave);
                }
            }
            else
            {
                ((DateEdit)sender).Text = "";
            }
        }
        /// <summary>
        /// When the fourth child date box is emptied, its EditValue is set to null, so an empty box
        /// stores no date rather than an empty string. Either way the form is marked as changed.
        /// </summary>
        private void dt_childdate4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate4.Text == "")
                {
                    dt_childdate4.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception here is shown to the user as its full text, and the handler still
                // goes on to set boolChange.
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }
        /// <summary>
        /// Turns an object into an int through Convert.ToInt32, falling back to 0 on any failure.
        /// For example, "3" gives 3, while "abc" and "2.5" both throw a FormatException and give 0.
        /// A null object also gives 0, because that is what Convert.ToInt32 returns for null.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int intVal = 0;            
            try
            {
                intVal = Convert.ToInt32(Val);
            }
            catch { }
            return intVal;
        }
       
        private void txt_numincapchild_cy_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {            
        }
        /// <summary>
        /// Switches the body area to show the incapacitated-child panel and the tuition-fees panel
        /// stacked together. It first hides the other panels and the link panel, then sizes
        /// pnl_Body to fit.
        /// </summary>
        private void linkLabel23_Click(object sender, System.EventArgs e)
        {
            // The shared count field is loaded from linkLabel11's Tag, not from this label's own
            // Tag.
            count = SetValue(linkLabel11.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_IncapacitatedChildTaxCredit.Visible = true;
            pnl_IncapacitatedChildTaxCredit.Top = 18;
            pnl_TutionFees.Visible = true;
            // The tuition panel starts 2 pixels below the child panel. With a child panel 200 high
            // at Top 18, tuition fees start at 220.
            pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;
            // The body is sized to the tuition panel's right and bottom edges, since that panel
            // sits lowest. If the child panel were wider, its right edge could fall outside this
            // width.
            pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
            pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;
            // Clearing boolHome and calling btnEnabledTrue on objPTaxDetails come after the
            // layout, leaving the form in its detail view rather than the home view.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Checks that an approved sports body donation has both an amount and a name and address.
        /// There are four outcomes: both filled passes, both empty passes, a name without an amount
        /// fails, and an amount without a name fails. On failure, BriteRel.Validate and ValidateAll
        /// are set to true and only the approved bodies panel is shown, with focus on the missing
        /// field.
        /// </summary>
        public void ValidateApprovedSportsBodies()
        {
            // Validate is reset first, so a failed result from an earlier call does not carry over
            // when this one passes.
            BriteRel.Validate = false;
            // The amount is read as a double here and in the branches below. Donations go through
            // this check when there is an amount or a non-empty name and address.
            if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0 || medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
            {
                // This case fires when a name is present but the amount parses as 0, for example a
                // blank or non-numeric amount.
                if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of Donations is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    // The body panel is sized to the approved bodies panel plus a 2-pixel margin
                    // on the right and bottom. The panel itself is pinned at Top 18.
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    txt_approvedsportbodies_cy.Focus();
                    return;
                }
                else if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) != 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name & Address is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_ApprovedBodies.Visible = true;
                    pnl_ApprovedBodies.Top = 18;
                    pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
                    pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
                    medit_approvedsportsbodiesnameaddress_cy.Focus();
                    return;
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                    return;
                }
            }
            // Reached when the amount is not positive and the name is empty, so there is nothing
            // to validate and both flags are cleared.
            BriteRel.Validate = false;
            ValidateAll = false;
        }
    }
}
