/*
 * Event handlers for the credit and relief entry fields of a partial WinForms form built on
 * DevExpress editors. Most numeric and text editors reject a typed minus sign in KeyPress and
 * cancel Spin. Their change handlers set the shared boolChange flag, and share-issue fields also
 * set boolSharesIssuedChange, which other parts of the form read. The SURE amount fields also call
 * CalculateSureAllowance on each change, and the section 502a investment boxes fill in the
 * deduction and carry-forward boxes from the invested amount. A link click switches the visible
 * panel set to the SURE and SCI panels and moves focus according to the sender's caption.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        #region Credit and relief handlers

        /// <summary>
        /// Cancels a typed hyphen-minus so the amount cannot be entered as negative. The test
        /// compares a single typed character only, so text assigned in code or arriving by other
        /// routes is not filtered here.
        /// </summary>
        private void txt_hriOnlineClaimSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any tick or untick marks the form as changed through the shared boolChange flag; no
        /// value is read here.
        /// </summary>
        private void chk_earnedincomecreditself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// If Nature of Relationship is left blank when Child details are completed a MsgInformation
        /// is displayed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_natureofrelationship_Leave(object sender, EventArgs e)
        {
            // Trimming means a box holding only spaces counts as blank, both for the relationship
            // and for the child fields tested below.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                // Child details count as started if any of first name, surname, PPSN or date of
                // birth is filled. The date test compares against Convert.ToDateTime(null), which
                // is DateTime.MinValue, so any other value from SetDateTimeValue counts as a date
                // entered.
                if (txt_childfirstname.Text.Trim().Length > 0 || txt_childsurname.Text.Trim().Length > 0 || 
                    SetDateTimeValue(dt_childdob.DateTime) != Convert.ToDateTime(null) || txt_childppsn.Text.Trim().Length > 0)
                {
                    // Only a message is shown; the leave is not cancelled and focus is not
                    // returned, so the user can still move on with the field blank.
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                }
            }
        }
        private void chk_medischildself1_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The cast requires this handler to be wired only to PanelControl instances; any other
        /// sender throws InvalidCastException before CheckTheme runs.
        /// </summary>
        private void panelControl2_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }


        /// <summary>
        /// The wheel arguments are cast through object to DXMouseEventArgs, which DevExpress
        /// editors pass in this event. Marking them handled stops a mouse-wheel scroll over the
        /// radio group from changing the selected option.
        /// </summary>
        private void opt_wasresidentwithclaimant_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DXMouseEventArgs)(object)e).Handled = true;
        }

        /// <summary>
        /// Same minus-key rule as the other amount boxes, applied to the dog credit figure for
        /// self.
        /// </summary>
        private void txt_dogcreditself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marking Spin handled stops up/down keys and the mouse wheel from stepping the value, so
        /// it changes only by typing.
        /// </summary>
        private void txt_dogcreditself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each text change, typed or set in code, marks the form dirty; no calculation depends on
        /// this field here.
        /// </summary>
        private void txt_dogcreditself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_dogcreditspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_dogcreditspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_dogcreditspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_assistdogself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_assistdogself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_assistdogself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_assistdogspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_assistdogspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_assistdogspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void panelControl33_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// SetValue turns the link's Tag into the count field before any panels change.
        /// PanelVisibleFalse runs first, and only then are the SURE and SCI panels shown, so the
        /// panels in view are the ones this handler turns on.
        /// </summary>
        private void linkLabelSureAllow_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabelSureAllow.Tag);
            PanelVisibleFalse();
            this.pnl_Link.Visible = false;
            this.pnl_SureAllowances.Visible = true;
            // The SURE panel is pinned at y = 18 and the SCI panel is placed 2 pixels below it.
            // For example, a SURE panel 300 high puts the SCI panel at Top 320.
            this.pnl_SureAllowances.Top = 18;

            this.pnl_SCIinvestments.Visible = true;
            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;

            // The body is sized to the SCI panel's right and bottom edges alone. With SCI at Left
            // 10, Width 600, Top 320 and Height 200, the body becomes 610 by 520, so both panels
            // must fit within those edges.
            this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
            this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
            // The focus target is chosen by the ending of sender.ToString(), so the sender's
            // string form must end with one of these exact captions. If none matches, no field is
            // focused, and the layout steps above still apply.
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

            // Clears boolHome and enables buttons on objPTaxDetails, leaving the home view state
            // for a detail entry state.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            // From tax year 2018 onward the rent credit panel is hidden after the layout above.
            // For example, TaxYear 2020 hides it, while 2017 leaves it as the earlier steps set
            // it.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }

        private void panelControl34_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        private void txt_SureAllowance_amteliself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amteliself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Sets the dirty flag and reruns CalculateSureAllowance on every text change, including
        /// partial typing and values set in code, so dependent SURE totals track each keystroke.
        /// </summary>
        private void txt_SureAllowance_amteliself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtelispouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtelispouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse eligible amount feeds the same CalculateSureAllowance call as the self
        /// amount, so either change triggers a full recalculation.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_companyself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_companyself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Company name changes only mark the form dirty and do not rerun the SURE calculation,
        /// unlike the amount fields.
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

        private void txt_SureAllowance_companyspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_companyspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The tax number box also rejects a typed hyphen, so a reference containing one cannot be
        /// typed in.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_taxnumberself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_SureAllowance_taxnumberspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_taxnumberspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// A cleared date box has its EditValue set to null, so a blank entry is stored as no date
        /// rather than as an empty string. Any exception is shown in full through MsgInformation
        /// rather than thrown.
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

            // This assignment runs after the try whether the text was blank, a date or an
            // exception was caught, so every edit value change marks the form dirty.
            boolChange = true;
        }

        private void dt_SureAllowance_suredateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse counterpart of the SURE date handler: blank text becomes a null EditValue, errors
        /// are shown as a message, and the dirty flag is always set.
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

        private void dt_SureAllowance_suredatespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amttotaldeductself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttotaldeductself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The total deduction amount for self feeds CalculateSureAllowance, so each change
        /// recalculates the SURE figures.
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

        private void txt_SureAllowance_amttotaldeductspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amttotaldeductspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtoneyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtoneyearbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each of the one- to six-years-before amount boxes for self and spouse follows this same
        /// pattern: set the dirty flag, then recalculate the SURE allowance.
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

        private void txt_SureAllowance_amtoneyearbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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

        private void txt_SureAllowance_amttwoyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_SureAllowance_amttwoyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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

        private void txt_SureAllowance_amtthreeyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_SureAllowance_amtthreeyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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

        private void txt_SureAllowance_amtfouryearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_SureAllowance_amtfouryearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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

        private void txt_SureAllowance_amtfiveyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_SureAllowance_amtfiveyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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

        private void txt_SureAllowance_amtsixyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_SureAllowance_amtsixyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// The SURE carried-forward boxes block the minus key and spinning, but their changes only
        /// mark the form dirty and start no recalculation.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amttobecarriedfwself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_SureAllowance_amttobecarriedfwspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The shares amounts for earlier years set only boolChange, not boolSharesIssuedChange, so
        /// edits here do not count as a shares-issued change.
        /// </summary>
        private void txt_amtsharesyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtsharesyearbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_amtsharesyearbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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

        private void txt_amtsharesthreeyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_amtsharesthreeyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtsharesthreeyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The claimed carry-forward boxes follow the same rule: no minus key, no spinning, and
        /// only boolChange on change.
        /// </summary>
        private void txt_amtclaimedcarryfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtclaimedcarryfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_amtclaimedcarryfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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

        private void txt_amtclaimedcarryfwdnotusedself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void txt_amtclaimedcarryfwdnotusedspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Same theme refresh as the other panel VisibleChanged handlers; the sender must be a
        /// PanelControl.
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

        private void txt_amteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The eligible shares amount sets both flags, so an edit here counts as a change to the
        /// shares-issued details as well as to the form.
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

        private void txt_amteligiblesharesspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amteligiblesharesspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The company name box rejects a typed hyphen as well, so a name containing one cannot be
        /// typed in.
        /// </summary>
        private void txt_companynameself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Company name edits set both flags, grouping this field with the shares-issued details.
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
        /// Tax reference edits also set boolSharesIssuedChange, alongside the company name and
        /// eligible shares fields.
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
        /// Blank text becomes a null EditValue, and both the dirty and shares-issued flags are set
        /// after the try whatever path was taken. Exceptions are shown as a message.
        /// </summary>
        private void dt_statequalydateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydateself.Text == "")
                {
                    dt_statequalydateself.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// TextChanged sets the same two flags as EditValueChanged, so typing into the date box
        /// marks changes even before an edit value is committed.
        /// </summary>
        private void dt_statequalydateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Spouse version of the qualifying date handler, with the same null-on-blank and flag
        /// rules.
        /// </summary>
        private void dt_statequalydatespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_statequalydatespouse.Text == "")
                {
                    dt_statequalydatespouse.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void dt_statequalydatespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amtinvestunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtinvestunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A positive amount, as judged by SetDoubleValue, is copied into the deduction box with
        /// whole-number grouping. The carry-forward is then the floored investment minus the
        /// floored deduction read back from that box. For example, "12500" gives a deduction of
        /// "12,500" and a carry-forward of 12500 - 12500 = 0.
        /// </summary>
        private void txt_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
            if (SetDoubleValue(this.txt_amtinvestunder502aself.Text.Trim()) > 0)
            {
                double dAmount = Convert.ToDouble(this.txt_amtinvestunder502aself.Text.Trim());
                this.txt_amtdeductionunder502aself.Text = dAmount.ToString("#,###,###,##0");
                // The deduction box must be written first, because this line reads its new text
                // back. Writing it also raises that box's TextChanged handler, which sets the same
                // two flags.
                this.txt_amttobecarriedfwdself.Text = 
                    (Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aself.Text.Trim())) -
                     Math.Floor(Convert.ToDouble(this.txt_amtdeductionunder502aself.Text.Trim()))).ToString("#,###,###,##0");
            }
            else
            {
                // Zero, negative or unparsable input, as judged by SetDoubleValue, resets both
                // derived boxes to "0" instead of leaving stale figures.
                this.txt_amtdeductionunder502aself.Text = "0";
                this.txt_amttobecarriedfwdself.Text = "0";
            }

        }

        private void txt_amtinvestunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtinvestunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse counterpart of the 502a calculation: a positive investment is copied into the
        /// deduction box and the carry-forward is the floored difference. Anything else sets both
        /// boxes to "0".
        /// </summary>
        private void txt_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
            if (SetDoubleValue(this.txt_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                double dAmount = Convert.ToDouble(this.txt_amtinvestunder502aspouse.Text.Trim());
                this.txt_amtdeductionunder502aspouse.Text = dAmount.ToString("#,###,###,##0");
                this.txt_amttobecarriedfwdspouse.Text = 
                    (Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aspouse.Text.Trim())) -
                     Math.Floor(Convert.ToDouble(this.txt_amtdeductionunder502aspouse.Text.Trim()))).ToString("#,###,###,##0");
            }
            else
            {
                this.txt_amtdeductionunder502aspouse.Text = "0";
                this.txt_amttobecarriedfwdspouse.Text = "0";
            }
        }

        private void txt_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtdeductionunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The deduction box is normally filled by the investment handler above. Its own change,
        /// typed or set in code, only sets the two flags and does not recompute the carry-forward.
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

        private void txt_amtdeductionunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtdeductionunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The 502a carry-forward box for self also blocks the minus key, although its value is
        /// normally written by the investment handler.
        /// </summary>
        private void txt_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stops spinning on the carry-forward box so its value cannot be stepped away from the
        /// computed difference by arrow keys or the wheel.
        /// </summary>
        private void txt_amttobecarriedfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        #endregion


    }
}
