/*
 * Applies a colour theme and manages the credit panels of the 2013 personal tax credits form. It
 * also derives allowance and net-expense figures as the user edits fields, and checks
 * incapacitated-child birth dates against the number of children entered. Handlers that change a
 * figure set the shared boolChange flag. The incapacitated-child handler skips its recalculation
 * while boolFromGetData is true, which leaves the loaded amount in place. Date checks work over
 * every DateEdit inside pnl_dob, so the count field and those date editors must agree for an entry
 * to be accepted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2013 : frm_Master
	{

   #region " Windows Form Designer generated code "

        /// <summary>
        /// Gives each listed panelControl the same two-colour vertical gradient, shading from
        /// BackColor at the top to BackColor2 at the bottom. It only sets appearance properties, so
        /// calling it again leaves the panels unchanged.
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor set to true, the DevExpress panel keeps its skin background and
            // ignores the two colours and gradient mode assigned above.
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;


            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;

            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;

            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;

            this.panelControl20.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;

            this.panelControl21.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;

            this.panelControl22.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;

            this.panelControl23.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;

            this.panelControl24.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;

            this.panelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;

            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Turns off every current-year credit panel in one step. A disabled WinForms container
        /// also disables the child editors inside it, so the user cannot change any entries in
        /// those panels. Each of the 22 panels is switched off separately, and none is switched
        /// back on here.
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
        }

        /// <summary>
        /// Derives the dependent-relative allowance from the number of relatives when the field
        /// loses focus. For example, 3 relatives gives 3 * 70 = 210. A count of zero or a negative
        /// count writes 0 instead.
        /// </summary>
        private void txt_norelative_cy_Leave(object sender, System.EventArgs e)
        {
            double amount = 0;
            amount = SetDoubleValue(txt_norelative_cy.Text.Trim());
            if (amount > 0)
            {
                txt_relativeallow_cy.EditValue = amount * 70;
            }
            else
            {
                txt_relativeallow_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Does the same for the spouse's relatives: the entered count times 70, or 0 when the
        /// count is not positive. For example, 2 gives 140.
        /// </summary>
        private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
        {
            double amount = 0;
            amount = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            if (amount > 0)
            {
                txt_relativeallowspouse_cy.EditValue = amount * 70;
            }
            else
            {
                txt_relativeallowspouse_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Setting Handled stops a typed minus sign from reaching the editor, so a negative amount
        /// cannot be keyed in directly. Every other key, including digits and the decimal point,
        /// passes through unchanged.
        /// </summary>
        private void txt_amount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears any selection on entry and moves the caret past the existing text, so new typing
        /// adds to the memo rather than replacing its contents.
        /// </summary>
        private void medit_nursinghome1_cy_Properties_Enter(object sender, System.EventArgs e)
        {
            medit_nursinghome1_cy.DeselectAll();
            medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
        }

        /// <summary>
        /// Recomputes the incapacitated-child allowance at 3300 per child. For example, 2 children
        /// gives 6600. While data is loading (boolFromGetData true), the allowance field is left as
        /// loaded and count stays 0.
        /// </summary>
        private void txt_numincapchild_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            double count = 0;
            if (boolFromGetData == false)
            {
                double amtIncapChild = 0;
                count = SetValue(txt_numincapchild_cy.Text);
                amtIncapChild = count * 3300;
                txt_incapchildallowamt_cy.EditValue = amtIncapChild;
            }
          
            // Runs after every text change, whether or not data is loading, so empty date editors
            // in pnl_dob are cleared each time.
            CreateControl(true, count);
        }

        /// <summary>
        /// Works out the claimable nursing-home amount. The public, insurance and compensation
        /// deductions are added up and shown as the total, and that total is taken from the
        /// expense. For example, an expense of 5000 with deductions of 1000, 500 and 0 shows a
        /// total of 1500 and a net of 3500.
        /// </summary>
        private void SumNursingExpense()
        {
            double PublicDeduction = 0;
            double InsuranceDeduction = 0;
            double Compensation = 0;

            //Totals in the Panel
            double NursingExpense = 0;
            double TotalDeduction = 0;
            double AmtNursingExpense = 0;

            PublicDeduction = SetValue(txt_publicdeduction_cy.Text.Trim());
            InsuranceDeduction = SetValue(txt_insdeduction_cy.Text.Trim());
            Compensation = SetValue(txt_compensation_cy.Text.Trim());
            NursingExpense = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());

            TotalDeduction = PublicDeduction + InsuranceDeduction + Compensation;
            txt_totaldeductions_cy.EditValue = TotalDeduction;

            // When deductions exceed the expense, the difference is not positive and the else
            // branch writes 0. This keeps the displayed net amount from ever going negative.
            AmtNursingExpense = SetValue(NursingExpense - TotalDeduction);
            if (AmtNursingExpense > 0)
            {
                txt_amtnursingexpenses_cy.EditValue = AmtNursingExpense;
            }
            else
            {
                txt_amtnursingexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Follows the same method as SumNursingExpense, but for other health expenses, using the
        /// O-suffixed deduction fields. For example, medical expenses of 800 with deductions
        /// totalling 300 give 500, and deductions of 900 give 0.
        /// </summary>
        private void SumOtherHealthExpense()
        {
            double PublicDeduction = 0;
            double InsuranceDeduction = 0;
            double Compensation = 0;

            //Totals in the Panel
            double MedicalExpense = 0;
            double TotalDeduction = 0;
            double AmtMedicalExpense = 0;

            PublicDeduction = SetValue(txt_publicdeductionO_cy.Text.Trim());
            InsuranceDeduction = SetValue(txt_insdeductionO_cy.Text.Trim());
            Compensation = SetValue(txt_compensationO_cy.Text.Trim());
            MedicalExpense = SetValue(txt_totalexpenses_cy.Text.Trim());

            TotalDeduction = PublicDeduction + InsuranceDeduction + Compensation;
            txt_totaldeductionsO_cy.EditValue = TotalDeduction;

            AmtMedicalExpense = SetValue(MedicalExpense - TotalDeduction);
            if (AmtMedicalExpense > 0)
            {
                txt_amtmedexpenses_cy.EditValue = AmtMedicalExpense;
            }
            else
            {
                txt_amtmedexpenses_cy.EditValue = 0;
            }
        }

        /// <summary>
        /// Marks the form as changed and recalculates the nursing-home net figure on every
        /// keystroke in the expense field.
        /// </summary>
        private void txt_nursinghomeexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNursingExpense();
        }

        /// <summary>
        /// Marks the form as changed and recalculates the other-health net figure whenever the
        /// total expenses field changes.
        /// </summary>
        private void txt_totalexpenses_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumOtherHealthExpense();
        }

        /// <summary>
        /// Walks each child of pnl_dob, whatever the count. Any DateEdit still holding
        /// DateTime.MinValue, which is what Convert.ToDateTime(null) returns, has its text blanked
        /// so it shows empty rather than a minimum date.
        /// </summary>
        private void CreateControl(bool boolEnabled, double cnt)
        {
            if (cnt == 0)
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    // A child of pnl_dob that is not a DateEdit fails the cast with
                    // InvalidCastException. The empty catch skips that child and the loop moves on
                    // to the next one.
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            else
            {
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime == Convert.ToDateTime(null))
                        {
                            ((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).Text = "";
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a child birth-date editor loses focus. An empty editor is blanked. Otherwise
        /// the date is checked twice: first that the dates filled in do not outnumber the children,
        /// then that the date falls in the allowed range.
        /// </summary>
        private void dt_childdate1_Leave(object sender, System.EventArgs e)
        {
            if (((DevExpress.XtraEditors.DateEdit)sender).DateTime == Convert.ToDateTime(null))
            {
                ((DevExpress.XtraEditors.DateEdit)sender).Text = "";
            }
            else
            {
                // numClaimed counts every filled DateEdit in pnl_dob, including the sender, which
                // has a date in this branch.
                int numClaimed = 0;
                for (int i = 0; i < pnl_dob.Controls.Count; i++)
                {
                    try
                    {
                        if (((DevExpress.XtraEditors.DateEdit)pnl_dob.Controls[i]).DateTime != Convert.ToDateTime(null))
                        {
                            numClaimed++;
                        }
                    }
                    catch (Exception ex)
                    {
                     
                    }
                }

                // Rejects the new date when more dates are filled than the children entered. For
                // example, a count of 1 with two dates filled gives 1 < 2, so the sender is
                // cleared and focus goes back to the count field. Text such as "" or "abc"
                // converts to 0 in SetIntegerValue, so any filled date is then rejected.
                if (SetIntegerValue(txt_numincapchild_cy.Text) < numClaimed)
                {
                    RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
                    ((DevExpress.XtraEditors.DateEdit)sender).EditValue = null;
                    ((DevExpress.XtraEditors.DateEdit)sender).Text = "";
                    txt_numincapchild_cy.Focus();
                }

                // Accepts dates from 1 January 1900 up to and including today. The handler is
                // detached before the message and the Focus call and reattached afterwards. This
                // stops the focus moves they cause from firing Leave again on the same editor
                // while the message is showing.
                if (((DevExpress.XtraEditors.DateEdit)sender).DateTime < (new System.DateTime(1900, 1, 1)) || ((DevExpress.XtraEditors.DateEdit)sender).DateTime > System.DateTime.Today.Date)
                {
                    ((DevExpress.XtraEditors.DateEdit)sender).Leave -= new EventHandler(dt_childdate1_Leave);
                    RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
                    ((DevExpress.XtraEditors.DateEdit)sender).Focus();
                    ((DevExpress.XtraEditors.DateEdit)sender).Leave += new EventHandler(dt_childdate1_Leave);
                }
            }
        }

        private void dt_childdate4_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Converts a value to int and returns 0 whenever Convert.ToInt32 throws. For example, "4"
        /// gives 4, while "", "2.5" or "x" as strings give 0. A null value also gives 0.
        /// </summary>
        private static int SetIntegerValue(Object Val)
        {
            int OutVal = 0;
            try
            {
                OutVal = System.Convert.ToInt32(Val);
            }
            catch
            {
            }
            return OutVal;
        }

        private void txt_numincapchild_cy_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shows a fixed group of panels for this link in place of the link panel. Starting at a
        /// top of 18, the one-parent, incapacitated-child and tuition-fee panels are stacked with a
        /// 2-pixel gap. For example, if the one-parent panel is 100 high, the incapacitated-child
        /// panel starts at 120.
        /// </summary>
        private void linkLabel23_Click(object sender, System.EventArgs e)
        {
            // count here is the class-level field, not a local variable, and it takes its value
            // from linkLabel11's Tag.
            count = SetValue(linkLabel11.Tag);
            PanelVisibleFalse();

            pnl_Link.Visible = false;
            pnl_OneParenFamilyTaxCredit.Visible = true;
            pnl_OneParenFamilyTaxCredit.Top = 18;

	     	pnl_IncapacitatedChildTaxCredit.Visible = true;
	     	// Each top depends on the panel above it, so these placements must run in this order.
	     	// Moving one earlier would read the old position of the panel above.
	     	pnl_IncapacitatedChildTaxCredit.Top = pnl_OneParenFamilyTaxCredit.Top + pnl_OneParenFamilyTaxCredit.Height + 2;

            pnl_TutionFees.Visible = true;
            pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;

            // Sizes pnl_Body to the right and bottom edges of the last stacked panel. This must
            // run after the tuition-fee panel has been positioned.
            pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
            pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;

            // Leaves the home view and re-enables the buttons on the owning details object. Both
            // steps run after the layout is complete.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

		#region " Dispose "  
			/// <summary>
			/// Holds the components that Dispose releases. It stays null unless something assigns a
			/// container to it.
			/// </summary>
			private System.ComponentModel.IContainer components = null;

			/// <summary>
			/// Follows the standard dispose pattern. The components container is released only on
			/// an explicit dispose (disposing true) and only if it exists, while the base class is
			/// called in every case so the form's own resources are always released.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}
		#endregion
    #endregion
	}
}
