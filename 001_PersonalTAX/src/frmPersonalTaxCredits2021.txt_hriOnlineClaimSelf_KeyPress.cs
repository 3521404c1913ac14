/*
 * Event handlers for a tax-credit entry form. They stop negative amounts from being typed, block
 * spin and mouse-wheel edits, and record that the user has changed something. Nearly every
 * TextChanged or CheckedChanged handler sets the shared boolChange flag. The shares-issued fields
 * also set boolSharesIssuedChange, and the SURE amount fields rerun CalculateSureAllowance on
 * every change. The link-click handler switches to the SURE and SCI panels, stacks them, sizes the
 * body panel to fit them and moves focus to a field chosen by the clicked entry.
 * clearSCIinvestments puts the SCI editors back to zero or blank and clears their change flag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {


        /// <summary>
        /// Marks a typed minus sign as handled, so the editor never receives it and the amount
        /// cannot be keyed in as negative. Every other character, digits and separators included,
        /// passes through to the editor unchanged.
        /// </summary>
        private void txt_hriOnlineClaimSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any toggle of this checkbox marks the form as edited. boolChange is the form-wide flag
        /// that the other change handlers here also set, and no handler in this file resets it.
        /// </summary>
        private void chk_earnedincomecreditself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// On leaving the relationship box, shows a warning when it is blank but some other detail
        /// about the child has been filled in. The warning does not stop focus from moving on, and
        /// it does not fill in the field.
        /// </summary>
        private void txt_natureofrelationship_Leave(object sender, EventArgs e)
        {
            // Because of the Trim, a box holding only spaces counts as empty.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                // A child date counts as entered when SetDateTimeValue returns anything other than
                // DateTime.MinValue, which is what Convert.ToDateTime gives for a null string. For
                // example, a first name of only spaces with nothing else entered shows no message,
                // while any text in txt_childppsn on its own triggers it.
                if (txt_childfirstname.Text.Trim().Length > 0 || txt_childsurname.Text.Trim().Length > 0 || SetDateTimeValue(dt_childdob.DateTime) != Convert.ToDateTime((string)null) || txt_childppsn.Text.Trim().Length > 0)
                {
                    // The message is informational only. The blank relationship value stays as it
                    // is.
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                }
            }
        }

        /// <summary>
        /// Like the other checkbox handler, this only marks the form as changed.
        /// </summary>
        private void chk_medischildself1_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Reapplies the theme each time this panel is shown or hidden. The cast needs the sender
        /// to be a PanelControl; any other sender would throw InvalidCastException.
        /// </summary>
        private void panelControl2_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Swallows mouse-wheel scrolling over the option group, so scrolling past it cannot change
        /// the chosen answer. The cast to DXMouseEventArgs gives access to the DevExpress Handled
        /// flag that stops the editor from acting on the wheel.
        /// </summary>
        private void opt_wasresidentwithclaimant_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)(object)e).Handled = true;
        }

        /// <summary>
        /// Same minus-sign filter as the other amount editors on this form.
        /// </summary>
        private void txt_dogcreditself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marking the spin as handled stops the up and down keys and the mouse wheel from stepping
        /// the value, so the amount changes only by typing.
        /// </summary>
        private void txt_dogcreditself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Marks the form as changed but does no recalculation.
        /// </summary>
        private void txt_dogcreditself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Spouse counterpart of the claimant editor above, with the same minus-sign rule.
        /// </summary>
        private void txt_dogcreditspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks spin stepping for the spouse value as well.
        /// </summary>
        private void txt_dogcreditspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_dogcreditspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Assistance-dog amounts follow the same rules: no minus sign, no spinning, and the form
        /// is marked changed on edit.
        /// </summary>
        private void txt_assistdogself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_assistdogself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_assistdogself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Spouse version of the editor above.
        /// </summary>
        private void txt_assistdogspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_assistdogspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_assistdogspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Theme refresh for another panel; the sender must be a PanelControl here too.
        /// </summary>
        private void panelControl33_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Opens the SURE and SCI section. It sets count from the link's Tag, hides the other
        /// panels, lays the two section panels out one above the other, resizes the body panel to
        /// fit them and then focuses a starting field.
        /// </summary>
        private void linkLabelSureAllow_Click(object sender, EventArgs e)
        {
            // count is form-level state taken from the link's Tag through SetValue before any
            // panel changes.
            count = SetValue(linkLabelSureAllow.Tag);
            // PanelVisibleFalse runs first and the link panel is hidden explicitly. Only after
            // that are the SURE and SCI panels made visible.
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SureAllowances.Visible = true;
            // The SURE panel is pinned 18 pixels from the top and the SCI panel is placed 2 pixels
            // below it. With a SURE panel 300 high, the SCI panel's Top becomes 18 + 300 + 2 =
            // 320.
            pnl_SureAllowances.Top = 18;
            pnl_SCIinvestments.Visible = true;
            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
            // The body panel is sized to the SCI panel's right and bottom edges. With SCI at Left
            // 10, Width 700, Top 320 and Height 250, the body becomes 710 wide and 570 high, so
            // both stacked panels fit inside it.
            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
            // The end of the sender's string form is checked against four entry titles in order,
            // and the first match decides which field gets focus. A sender whose text matches none
            // of them leaves focus where it was.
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
            boolHome = false;  // We wont have a home button on this screen

            objPTaxDetails.btnEnabledTrue();

            // From tax year 2018 on, the rent credit panel is hidden. For earlier years this
            // handler leaves its visibility unchanged.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }
        private void panelControl34_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// The SURE editors below all reject the minus key in the same way as the amount boxes
        /// above.
        /// </summary>
        private void txt_SureAllowance_amteliself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stops spin stepping of this SURE value.
        /// </summary>
        private void txt_SureAllowance_amteliself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each edit to this amount marks the form as changed and reruns CalculateSureAllowance.
        /// The derived SURE figures therefore follow every keystroke, not only the moment the field
        /// is left.
        /// </summary>
        private void txt_SureAllowance_amteliself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// Spouse copy of the claimant's SURE amount editor.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtelispouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Recalculates on each spouse edit, in the same way as the claimant field.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// Company details reject the minus key like the amounts do.
        /// </summary>
        private void txt_SureAllowance_companyself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_companyself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The company field only sets the change flag and does not rerun CalculateSureAllowance,
        /// because its value is not an amount used in the calculation.
        /// </summary>
        private void txt_SureAllowance_companyself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_SureAllowance_companyspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_companyspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_companyspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The tax number box also refuses the minus character, so a hyphen cannot be typed into
        /// it.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_taxnumberself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Tax number edits mark the form as changed without recalculating.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_SureAllowance_taxnumberspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_taxnumberspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_taxnumberspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// When the date text is emptied, EditValue is set to null so a cleared date is held as no
        /// value. Any exception raised while doing so is shown to the user as its full text instead
        /// of propagating. The form is marked as changed whether or not the date was cleared.
        /// </summary>
        private void dt_SureAllowance_suredateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_SureAllowance_suredateself.Text == "")
                {
                    dt_SureAllowance_suredateself.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Stops spin gestures from stepping the SURE date, so the date changes only through typing
        /// or the editor's own picker.
        /// </summary>
        private void dt_SureAllowance_suredateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse twin of the handler above, with the same reset to null and the same error
        /// display.
        /// </summary>
        private void dt_SureAllowance_suredatespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_SureAllowance_suredatespouse.Text == "")
                {
                    dt_SureAllowance_suredatespouse.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
        }

        /// <summary>
        /// Spin is blocked for the spouse's SURE date as well.
        /// </summary>
        private void dt_SureAllowance_suredatespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The total deduction, like the yearly amounts below it, feeds CalculateSureAllowance.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttotaldeductself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reruns the SURE calculation after every change to the claimant's total deduction.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amttotaldeductspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttotaldeductspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse total deduction; every change triggers a recalculation.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// The one- to six-years-before amounts for claimant and spouse all share one pattern. They
        /// reject the minus key and block spinning, and on change they mark the form as changed and
        /// recalculate.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtoneyearbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Every edit recalculates, so the computed figures always match the current yearly
        /// amounts.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtoneyearbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtoneyearbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtoneyearbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amttwoyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttwoyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The two-years-before amount takes part in the calculation in the same way.
        /// </summary>
        private void txt_SureAllowance_amttwoyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtthreeyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtthreeyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The three-years-before amount also recalculates on change.
        /// </summary>
        private void txt_SureAllowance_amtthreeyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfouryearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtfouryearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The four-years-before amount also recalculates on change.
        /// </summary>
        private void txt_SureAllowance_amtfouryearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfiveyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtfiveyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The five-years-before amount also recalculates on change.
        /// </summary>
        private void txt_SureAllowance_amtfiveyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtsixyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtsixyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The six-years-before amount is the last yearly input that triggers
        /// CalculateSureAllowance.
        /// </summary>
        private void txt_SureAllowance_amtsixyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// The SURE carried-forward editors reject the minus key and block spinning like the
        /// others.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttobecarriedfwself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Carried-forward amounts only mark the form as changed and do not trigger
        /// CalculateSureAllowance.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The share-amount and carry-forward editors from here down to the "not used" pair set
        /// only boolChange, not boolSharesIssuedChange.
        /// </summary>
        private void txt_amtsharesyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtsharesyearbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A change here marks the form as changed only.
        /// </summary>
        private void txt_amtsharesyearbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesyearbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtsharesyearbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtsharesyearbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesthreeyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtsharesthreeyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The three-years-before share amount only marks the form as changed.
        /// </summary>
        private void txt_amtsharesthreeyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesthreeyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtsharesthreeyearsbeforespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtsharesthreeyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtclaimedcarryfwdself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A claimed carry-forward edit only marks the form as changed.
        /// </summary>
        private void txt_amtclaimedcarryfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtclaimedcarryfwdspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtclaimedcarryfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdnotusedself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtclaimedcarryfwdnotusedself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The unused carry-forward amount only marks the form as changed.
        /// </summary>
        private void txt_amtclaimedcarryfwdnotusedself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Theme refresh for the panel that holds the shares fields.
        /// </summary>
        private void panelControl9_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        private void txt_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amteligiblesharesself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// From here on, every TextChanged handler sets boolSharesIssuedChange as well as
        /// boolChange. This gives the shares-issued fields their own change flag, separate from the
        /// form-wide one.
        /// </summary>
        private void txt_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amteligiblesharesspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amteligiblesharesspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The company name box also refuses the minus character, so a hyphenated name cannot be
        /// typed into it.
        /// </summary>
        private void txt_companynameself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Name edits count as shares-issued changes as well as form changes.
        /// </summary>
        private void txt_companynameself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_companynamespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_companynamespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Tax reference edits set both flags.
        /// </summary>
        private void txt_taxreferenceself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_taxreferencespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_taxreferencespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Text changes to the qualifying date set both flags. Unlike the SURE date handlers, this
        /// one does not reset a cleared date to null.
        /// </summary>
        private void dt_statequalydateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void dt_statequalydatespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The 502a investment editors only reject the minus key and block spinning. Edits to them
        /// set neither change flag in this file.
        /// </summary>
        private void txt_amtinvestunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtinvestunder502aself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtinvestunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtinvestunder502aspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtdeductionunder502aself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The 502a deduction amount sets both flags on each change.
        /// </summary>
        private void txt_amtdeductionunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amtdeductionunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtdeductionunder502aspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtdeductionunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amttobecarriedfwdself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shares carried-forward edits set both flags.
        /// </summary>
        private void txt_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Spouse carried-forward editor; its Spin, TextChanged and KeyPress handlers apply the
        /// same rules as the claimant's.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Spin is blocked on the qualifying-date editors too, so spin gestures cannot move the
        /// date.
        /// </summary>
        private void dt_statequalydateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_statequalydatespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtinvestunder502aself_Leave(object sender, EventArgs e)
        {
           
        }

        private void txt_amtinvestunder502aspouse_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Theme refresh for another section panel.
        /// </summary>
        private void panelControl35_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        private void panelControl36_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Puts every SCI editor back to its empty state: amount boxes to "0", and name, reference
        /// and date boxes to blank text.
        /// </summary>
        private void clearSCIinvestments()
        {
            txt_SCI_amteligiblesharesself.Text = "0";
            txt_SCI_amteligiblesharesspouse.Text = "0";
            txt_SCI_companynameself.Text = "";
            txt_SCI_companynamespouse.Text = "";
            txt_SCI_taxreferenceself.Text = "";
            txt_SCI_taxreferencespouse.Text = "";
            dt_SCI_statequalydateself.Text = "";
            dt_SCI_statequalydatespouse.Text = "";
            txt_SCI_amtinvestunder502aself.Text = "0";
            txt_SCI_amtinvestunder502aspouse.Text = "0";
            txt_SCI_amtdeductionunder502aself.Text = "0";
            txt_SCI_amtdeductionunder502aspouse.Text = "0";
            txt_SCI_amttobecarriedfwdself.Text = "0";
            txt_SCI_amttobecarriedfwdspouse.Text = "0";
            // The SCI change flag is cleared last. If any of the assignments above raises a
            // handler that sets it, the section still ends up marked as unchanged.
            boolSCIinvestmentsChange = false;
        }
    }
}
