/*
 * Event handlers for one tax credits form, covering dependant details, dog credits, SURE relief
 * and share investment fields for self and spouse. Most amount boxes get the same three handlers:
 * KeyPress throws away a typed minus sign, Spin cancels stepping by mouse wheel or arrow keys, and
 * TextChanged sets the shared boolChange flag. Edits to SURE amounts also rerun the deduction and
 * allowance routines for the same person, and edits to the issued-shares fields also set
 * boolSharesIssuedChange. Clicking the SURE link hides the link panel and stacks the SURE, SCI
 * investment and shares panels one under another, then sizes the body panel around them. Panels
 * re-apply the theme each time they are shown or hidden.
 */
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Setting Handled to true drops the typed minus sign before the editor receives it, so a
        /// negative online claim amount cannot be keyed in character by character.
        /// </summary>
        private void txt_hriOnlineClaimSelf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only this exact character is dropped; digits, decimal separators and control keys
            // such as Backspace still reach the editor.
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Ticking or clearing the box only records an edit; no amount is recalculated from it
        /// here.
        /// </summary>
        private void chk_earnedincomecreditself_CheckedChanged(object sender, System.EventArgs e)
        {
            // boolChange is the edit flag that every change handler in this file sets; none of
            // them clears it, so it stays true once any field has been touched.
            boolChange = true;
        }

        /// <summary>
        /// Runs when focus leaves the relationship box and warns if it is blank while some other
        /// detail of the child has been entered. It only informs: focus still moves on and no field
        /// is changed.
        /// </summary>
        private void txt_natureofrelationship_Leave(object sender, System.EventArgs e)
        {
            // Trim makes a box holding only spaces count as blank.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                // Any one of the four child fields is enough to raise the warning. For example, a
                // PPSN typed in with the names and date left empty still triggers the message.
                if (txt_childfirstname.Text.Trim().Length > 0
                    || txt_childsurname.Text.Trim().Length > 0
                    || SetDateTimeValue(dt_childdob.DateTime) != System.Convert.ToDateTime((string)null)
                    || txt_childppsn.Text.Trim().Length > 0)
                {
                    // The message is shown and the method then returns normally, leaving the
                    // relationship box empty.
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                }
            }
        }

        /// <summary>
        /// Changing this box only sets the edit flag.
        /// </summary>
        private void chk_medischildself1_cy_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Re-applies the theme each time the panel is shown or hidden. The cast needs this handler
        /// to be attached only to PanelControl instances; any other sender throws
        /// InvalidCastException.
        /// </summary>
        private void panelControl2_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        /// <summary>
        /// Marks the wheel event as handled, so scrolling over the radio group does not change the
        /// selected answer. The cast depends on DevExpress passing DXMouseEventArgs to its editors'
        /// wheel events.
        /// </summary>
        private void opt_wasresidentwithclaimant_Properties_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Same minus-sign filter as the other amount boxes: a typed '-' never reaches the self dog
        /// credit box.
        /// </summary>
        private void txt_dogcreditself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Cancelling the spin keeps the mouse wheel and the up and down arrow keys from stepping
        /// the amount, so a value changes only when it is typed.
        /// </summary>
        private void txt_dogcreditself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// This dog credit amount affects no calculation in this file; it only sets the edit flag.
        /// </summary>
        private void txt_dogcreditself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Spouse version of the dog credit filter, with the same rule as the self box.
        /// </summary>
        private void txt_dogcreditspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Cancels wheel and arrow stepping on the spouse dog credit.
        /// </summary>
        private void txt_dogcreditspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_dogcreditspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The assistance dog boxes for self and spouse follow the same three-handler pattern:
        /// block minus, cancel spin, set the edit flag.
        /// </summary>
        private void txt_assistdogself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Stepping is cancelled here as well, so scrolling the form over this box leaves its value
        /// as it is.
        /// </summary>
        private void txt_assistdogself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_assistdogself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_assistdogspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Cancels wheel and arrow stepping on the spouse assistance dog amount.
        /// </summary>
        private void txt_assistdogspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_assistdogspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Theme refresh on visibility change; the same cast rule as the other panel handlers
        /// applies.
        /// </summary>
        private void panelControl33_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        /// <summary>
        /// Opens the SURE detail view. The handler compares the sender's text with several benefit
        /// captions, so it serves more than one link; whichever caption matches decides which field
        /// gets focus once the panels are laid out.
        /// </summary>
        private void linkLabelSureAllow_Click(object sender, System.EventArgs e)
        {
            // count always comes from linkLabelSureAllow's Tag, whichever control raised the
            // click, and it is set before any panel visibility changes.
            count = SetValue(linkLabelSureAllow.Tag);
            // PanelVisibleFalse runs before any panel is shown, so the visibility set in the lines
            // below is what remains after it.
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SureAllowances.Visible = true;
            // The stack starts at a fixed offset of 18 pixels from the top of its container.
            pnl_SureAllowances.Top = 18;
            pnl_SCIinvestments.Visible = true;
            // Each panel starts 2 pixels below the bottom edge of the one above it. For example, a
            // SURE panel 300 high at top 18 puts the SCI panel at 18 + 300 + 2 = 320.
            pnl_SCIinvestments.Top = (pnl_SureAllowances.Top) + (pnl_SureAllowances.Height) + 2;
            pnl_SCIinvestmentsShares.Visible = true;
            // Continuing the example, an SCI panel 200 high at 320 places the shares panel at 320
            // + 200 + 2 = 522.
            pnl_SCIinvestmentsShares.Top = (pnl_SCIinvestments.Top) + (pnl_SCIinvestments.Height) + 2;
            // The body is sized from the last panel in the stack. Its width is the shares panel's
            // right edge (Left + Width), and in the example a shares panel 150 high at 522 makes
            // the body 672 high. Setting these tops in this order matters, because each top
            // depends on the panel laid out just before it.
            pnl_Body.Width = (pnl_SCIinvestmentsShares.Width) + (pnl_SCIinvestmentsShares.Left);
            pnl_Body.Height = (pnl_SCIinvestmentsShares.Height) + (pnl_SCIinvestmentsShares.Top);
            // The sender's ToString text is matched by its ending, so the caption must end with
            // these exact words, apostrophe and parentheses included. A sender whose text matches
            // none of the four leaves focus where it was.
            if (sender.ToString().EndsWith("Job Assist Allowance"))
            {
                txt_amtjobclaimself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Seafarer's Allowance"))
            {
                txt_seanodaysself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Rent Tax Credit"))
            {
                txt_rentpaid_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Start-up Relief for Entrepreneurs (SURE)"))
            {
                txt_SureAllowance_amteliself.Focus();
            }
            // Runs after the layout whichever caption matched: boolHome is cleared and the
            // parent's buttons are enabled through objPTaxDetails.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            // From tax year 2018 on, the rent tax credit panel is hidden last, after every other
            // visibility change in this handler, so this check decides its final state here.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }

        /// <summary>
        /// Theme refresh for another panel, with the same PanelControl cast requirement.
        /// </summary>
        private void panelControl34_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        /// <summary>
        /// The SURE eligible amount for self takes the minus filter like every other amount box.
        /// </summary>
        private void txt_SureAllowance_amteliself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amteliself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Every SURE amount box for self calls GetdeductionAmountSelf and then
        /// CalculateSureAllowance on each text change, so results update as each character is
        /// typed. All self-side handlers below that make both calls use this same order.
        /// </summary>
        private void txt_SureAllowance_amteliself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtelispouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtelispouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse side mirrors self with the Spouse variants of both routines, so a spouse
        /// field never triggers the self calculation, and a self field never triggers the spouse
        /// one.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        /// <summary>
        /// The minus filter also applies to the company box.
        /// </summary>
        private void txt_SureAllowance_companyself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_companyself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The company and tax number boxes feed no calculation here; they only set the edit flag.
        /// </summary>
        private void txt_SureAllowance_companyself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_SureAllowance_companyspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_companyspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_companyspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The tax number box also blocks a typed hyphen, so a hyphen cannot be typed into it.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Wheel and arrow stepping are cancelled on the tax number box as on the amount boxes.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_taxnumberself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_SureAllowance_taxnumberspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_taxnumberspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_taxnumberspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// When the user clears the date so its text is empty, EditValue is set to null, so a
        /// cleared SURE date is held as null rather than as whatever value the editor last had.
        /// </summary>
        private void dt_SureAllowance_suredateself_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (dt_SureAllowance_suredateself.Text == "")
                {
                    dt_SureAllowance_suredateself.EditValue = null;
                    boolChange = true;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is shown to the user in full through ex.ToString() and then
                // swallowed, so the handler still continues to the line below.
                RelateMessage.MsgInformation(ex.ToString());
            }
            // The edit flag is set on every path: date cleared, date changed, or exception caught.
            boolChange = true;
        }

        /// <summary>
        /// Cancels spinning, so the wheel or arrow keys do not step the SURE date by a unit.
        /// </summary>
        private void dt_SureAllowance_suredateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse SURE date, handled in the same way as the self date, with null for a cleared
        /// value and the same exception handling.
        /// </summary>
        private void dt_SureAllowance_suredatespouse_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (dt_SureAllowance_suredatespouse.Text == "")
                {
                    dt_SureAllowance_suredatespouse.EditValue = null;
                    boolChange = true;
                }
            }
            catch (System.Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }

        private void dt_SureAllowance_suredatespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Spin is cancelled on the spouse SURE date too.
            e.Handled = true;
        }

        private void txt_SureAllowance_amttotaldeductself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amttotaldeductself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The total deduction box for self drives the same two-step self recalculation as the
        /// yearly amounts.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amttotaldeductspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amttotaldeductspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse total deduction reruns the spouse deduction and allowance routines.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        private void txt_SureAllowance_amtoneyearbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtoneyearbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Amounts for each earlier year, from one to six years back, each rerun the full self
        /// recalculation; a change in any single year refreshes both results.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtoneyearbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtoneyearbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse one-year-before amount reruns the spouse pair in the same order.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        private void txt_SureAllowance_amttwoyearsbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amttwoyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The two-years-before amount for self follows the same recalculation path.
        /// </summary>
        private void txt_SureAllowance_amttwoyearsbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        private void txt_SureAllowance_amtthreeyearsbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtthreeyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The three-years-before amount for self reruns the self deduction and then the allowance.
        /// </summary>
        private void txt_SureAllowance_amtthreeyearsbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        private void txt_SureAllowance_amtfouryearsbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtfouryearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The four-years-before amount for self, same path.
        /// </summary>
        private void txt_SureAllowance_amtfouryearsbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        private void txt_SureAllowance_amtfiveyearsbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtfiveyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The five-years-before amount for self, same path.
        /// </summary>
        private void txt_SureAllowance_amtfiveyearsbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        private void txt_SureAllowance_amtsixyearsbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtsixyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The six-years-before amount for self is the oldest yearly box; it uses the same two
        /// calls.
        /// </summary>
        private void txt_SureAllowance_amtsixyearsbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
            CalculateSureAllowanceSpouse();
        }

        private void txt_SureAllowance_amttobecarriedfwself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amttobecarriedfwself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The carried-forward amount reruns only GetdeductionAmountSelf; CalculateSureAllowance is
        /// not called from this box.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSelf();
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse carried-forward amount likewise calls only the spouse deduction routine.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            GetdeductionAmountSpouse();
        }

        /// <summary>
        /// The shares-in-year-before amounts take the usual minus filter and spin cancel.
        /// </summary>
        private void txt_amtsharesyearbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtsharesyearbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only boolChange is set here; boolSharesIssuedChange is left untouched by this box and by
        /// the claimed carry-forward boxes below.
        /// </summary>
        private void txt_amtsharesyearbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesyearbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtsharesyearbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtsharesyearbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesthreeyearsbeforeself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtsharesthreeyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The three-years-before shares amount only sets the edit flag.
        /// </summary>
        private void txt_amtsharesthreeyearsbeforeself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesthreeyearsbeforespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtsharesthreeyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtsharesthreeyearsbeforespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtclaimedcarryfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The claimed carry-forward amounts for self and spouse record an edit and nothing more.
        /// </summary>
        private void txt_amtclaimedcarryfwdself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtclaimedcarryfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtclaimedcarryfwdspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdnotusedself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtclaimedcarryfwdnotusedself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The unused carry-forward amounts also only set the edit flag.
        /// </summary>
        private void txt_amtclaimedcarryfwdnotusedself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Theme refresh, with the same cast requirement as the other panels.
        /// </summary>
        private void panelControl9_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        private void txt_amteligiblesharesself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// From here down to the 502a carried-forward amounts, every change handler also sets
        /// boolSharesIssuedChange. This lets edits to the issued-shares details be told apart from
        /// other changes on the form.
        /// </summary>
        private void txt_amteligiblesharesself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amteligiblesharesspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amteligiblesharesspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amteligiblesharesspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The company name is free text, but it gets the same minus filter as the numeric boxes.
        /// </summary>
        private void txt_companynameself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Renaming the company counts as a shares edit as well as a general one.
        /// </summary>
        private void txt_companynameself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_companynamespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_companynamespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The tax reference box also blocks a typed hyphen.
        /// </summary>
        private void txt_taxreferenceself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_taxreferenceself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_taxreferencespouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_taxreferencespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Text edits to the state qualifying date set both flags, as the other issued-shares
        /// fields do.
        /// </summary>
        private void dt_statequalydateself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void dt_statequalydatespouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The 502a investment amounts take the minus filter and spin cancel.
        /// </summary>
        private void txt_amtinvestunder502aself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtinvestunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtinvestunder502aspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtinvestunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtdeductionunder502aself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtdeductionunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The 502a deduction for self counts as a shares edit.
        /// </summary>
        private void txt_amtdeductionunder502aself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amtdeductionunder502aspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amtdeductionunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The 502a deduction for spouse counts as a shares edit.
        /// </summary>
        private void txt_amtdeductionunder502aspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amttobecarriedfwdself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        private void txt_amttobecarriedfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The shares carried-forward amount for self sets both flags.
        /// </summary>
        private void txt_amttobecarriedfwdself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amttobecarriedfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse carried-forward amount sets both flags; its Spin, TextChanged and KeyPress
        /// handlers are declared in a different order from the others, but each works the same way.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amttobecarriedfwdspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            { e.Handled = true; }
        }

        /// <summary>
        /// Cancels spinning, so the arrow keys or wheel cannot move the qualifying date by a step.
        /// </summary>
        private void dt_statequalydateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_statequalydatespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtinvestunder502aself_Leave(object sender, System.EventArgs e)
        {
        }

        private void txt_amtinvestunder502aspouse_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Theme refresh on show or hide for this panel.
        /// </summary>
        private void panelControl35_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        /// <summary>
        /// The last panel theme handler, with the same PanelControl cast requirement.
        /// </summary>
        private void panelControl36_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }
    }
}
