/*
 * Event handlers for a tax credits form built from DevExpress editors, covering the HRI, dog, SURE
 * and share-investment sections plus a few checkboxes and panels. Most editors come with three
 * handlers. KeyPress drops a typed minus sign, Spin cancels the spin step, and TextChanged sets
 * the shared boolChange flag; share-issue fields also set boolSharesIssuedChange, and SURE amount
 * fields also call CalculateSureAllowance. linkLabelSureAllow_Click switches the view: it stacks
 * the SURE, SCI and SCI shares panels, sizes pnl_Body around them and focuses a field chosen from
 * the sender's text. clearSCIinvestments resets the SCI editors and ends by setting
 * boolSCIinvestmentsChange to false, while every other handler here only sets flags to true.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {

        #region HRI Tax credit

        /// <summary>
        /// Blocks negative entry in the HRI self claim box by swallowing the minus key before the
        /// editor processes it.
        /// </summary>
        private void txt_hriOnlineClaimSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed char is turned into a one-character string and compared with "-", so only
            // the hyphen-minus key is caught; digits, the decimal point and all other keys pass
            // through unchanged.
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                // Setting Handled stops the keystroke from reaching the text. Text that arrives by
                // paste or by code does not raise a KeyPress for the minus sign, so this check
                // does not cover it.
                e.Handled = true;
            }
        }
        #endregion

        #region Earned income tax self yyafter
        /// <summary>
        /// Any toggle of the earned income checkbox, whether checking or unchecking, marks the form
        /// as changed. The state of the box is not read here.
        /// </summary>
        private void chk_earnedincomecreditself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion

        /// <summary>
        /// On leaving the relationship box, warns if it is empty while any other detail of the
        /// child has been filled in.
        /// </summary>
        private void txt_natureofrelationship_Leave(object sender, EventArgs e)
        {

            // Trim makes a box holding only spaces count as empty, so "   " triggers the check
            // just as "" does.
            if (((Control)txt_natureofrelationship).Text.Trim().Length == 0)
            {
                // A DOB counts as entered when SetDateTimeValue's result differs from
                // Convert.ToDateTime(null), which is DateTime.MinValue. So a child with only a
                // PPSN typed in and a blank relationship gets the message. The message is
                // informational only, and focus still moves on.
                if (((Control)this.txt_childfirstname).Text.Trim().Length > 0 || ((Control)this.txt_childsurname).Text.Trim().Length > 0 || this.SetDateTimeValue(dt_childdob.DateTime) != Convert.ToDateTime(null) || ((Control)this.txt_childppsn).Text.Trim().Length > 0)
                    RelateMessage.MsgInformation("Nature of relationship is required field.");

            }
        }
        /// <summary>
        /// Marks the form as changed whenever the medical child checkbox for the current year is
        /// toggled.
        /// </summary>
        private void chk_medischildself1_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Re-applies the theme each time this panel is shown or hidden. The sender is cast to
        /// PanelControl, so this handler may only be attached to a PanelControl or the cast throws.
        /// </summary>
        private void panelControl2_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }







        /// <summary>
        /// Stops the mouse wheel from changing the radio selection while the pointer is over it.
        /// The cast assumes the editor raises the event with DevExpress's DXMouseEventArgs, whose
        /// Handled flag the plain MouseEventArgs lacks.
        /// </summary>
        private void opt_wasresidentwithclaimant_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Same minus-key filter as the HRI box, here for the dog credit amount of the claimant.
        /// </summary>
        private void txt_dogcreditself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Handling Spin cancels the increment or decrement that the up/down buttons, arrow keys or
        /// wheel would apply, so the amount changes only by typing.
        /// </summary>
        private void txt_dogcreditself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// TextChanged fires on each keystroke and on values set in code, so loading data into this
        /// box also sets boolChange.
        /// </summary>
        private void txt_dogcreditself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// The spouse column repeats the self column's three handlers: minus filter, spin block and
        /// change flag.
        /// </summary>
        private void txt_dogcreditspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_dogcreditspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_dogcreditspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// The assistance dog boxes for self and spouse follow the same three-handler pattern as
        /// the dog credit boxes above.
        /// </summary>
        private void txt_assistdogself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
        private void txt_assistdogspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
        /// Theme refresh on visibility change, as for panelControl2, with the same need for a
        /// PanelControl sender.
        /// </summary>
        private void panelControl33_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Switches the form from the link list to the SURE, SCI investments and SCI shares panels,
        /// stacks them vertically and places focus on the field that matches the sender.
        /// </summary>
        private void linkLabelSureAllow_Click(object sender, EventArgs e)
        {
            // Stores the value SetValue derives from the link's Tag in count before any panel is
            // touched.
            count = SetValue(this.linkLabelSureAllow.Tag);
            // PanelVisibleFalse is called before any panel is shown, and the link panel is then
            // hidden explicitly, so that only the three panels set visible below remain on show.
            this.PanelVisibleFalse();
            ((Control)this.pnl_Link).Visible = false;
            //SURE
            ((Control)this.pnl_SureAllowances).Visible = true;
            // The first panel is pinned 18 pixels from the top of its container, and each panel
            // after it is placed below the one before.
            this.pnl_SureAllowances.Top = 18;
            ((Control)this.pnl_SCIinvestments).Visible = true;
            // Each panel starts 2 pixels below the bottom of the one above it. For example, a SURE
            // panel 300 high at Top 18 puts the SCI panel at 18 + 300 + 2 = 320.
            this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
            ((Control)this.pnl_SCIinvestmentsShares).Visible = true;
            // The shares panel is the last in the stack, so the next two lines size pnl_Body to
            // its right and bottom edges (Left + Width, Top + Height). Any panel moved below it
            // would fall outside the body.
            this.pnl_SCIinvestmentsShares.Top = this.pnl_SCIinvestments.Top + this.pnl_SCIinvestments.Height + 2;
            ((Control)this.pnl_Body).Width = this.pnl_SCIinvestmentsShares.Width + this.pnl_SCIinvestmentsShares.Left;
            ((Control)this.pnl_Body).Height = this.pnl_SCIinvestmentsShares.Height + this.pnl_SCIinvestmentsShares.Top;
            // The field to focus is chosen by matching the end of the sender's ToString text
            // against four captions, checked in order. A sender matching none of them leaves focus
            // unchanged, and a caption changed elsewhere would stop its match.
            if (((object)sender).ToString().EndsWith("Job Assist Allowance"))
                ((Control)this.txt_amtjobclaimself_cy).Focus();
            else if (((object)sender).ToString().EndsWith("Seafarer's Allowance"))
                ((Control)this.txt_seanodaysself_cy).Focus();
            else if (((object)sender).ToString().EndsWith("Rent Tax Credit"))
                ((Control)this.txt_rentpaid_cy).Focus();
            else if (((object)sender).ToString().EndsWith("Start-up Relief for Entrepreneurs (SURE)"))
                ((Control)this.txt_SureAllowance_amteliself).Focus();
            // Clears boolHome after the switch away from the link list.
            boolHome = false;

            // Calls btnEnabledTrue on objPTaxDetails once the SURE view is on screen.
            objPTaxDetails.btnEnabledTrue();

            // From tax year 2018 on, the rent credit panel is hidden. This runs after the focus
            // choice above, so a Rent Tax Credit sender still sets focus to txt_rentpaid_cy first.
            if (BriteRel.TaxYear >= 2018)
                this.pnl_RentTaxCredit.Visible = false;
        }

        /// <summary>
        /// Theme refresh for another panel, with the same PanelControl requirement.
        /// </summary>
        private void panelControl34_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
        /// <summary>
        /// Minus filter for the SURE amount that the claimant declares as eligible.
        /// </summary>
        private void txt_SureAllowance_amteliself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amteliself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// The flag is set before CalculateSureAllowance runs, so the form is already marked as
        /// changed even if the calculation fails. The calculation then runs again on every
        /// keystroke.
        /// </summary>
        private void txt_SureAllowance_amteliself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtelispouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amtelispouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// The spouse eligible amount triggers the same recalculation as the self amount, so both
        /// columns feed CalculateSureAllowance.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_companyself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_companyself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Company fields set only boolChange and do not call CalculateSureAllowance, so editing
        /// them leaves the SURE figures as they were.
        /// </summary>
        private void txt_SureAllowance_companyself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        private void txt_SureAllowance_companyspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
        }
        /// <summary>
        /// The tax number boxes also drop the minus key, so a reference typed with hyphens loses
        /// them as they are entered.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_taxnumberself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_SureAllowance_taxnumberself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        private void txt_SureAllowance_taxnumberspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
        }
        /// <summary>
        /// Handles edits to the SURE date of the claimant and stores an emptied date as null rather
        /// than leaving a stale value.
        /// </summary>
        private void dt_SureAllowance_suredateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Compares the editor's display text with the empty string. A date that is only
                // partly removed is not empty and is left to the editor.
                if (((Control)this.dt_SureAllowance_suredateself).Text == "")
                {
                    ((DevExpress.XtraEditors.BaseEdit)this.dt_SureAllowance_suredateself).EditValue = null;
                    // When the text is empty, EditValue is set to null so the field holds no date.
                    this.boolChange = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in full through RelateMessage instead of propagating, so
                // the date edit itself is not interrupted.
                RelateMessage.MsgInformation(((object)ex).ToString());
            }
            // boolChange is set after the try block whether the text was empty, a valid date or
            // raised an error.
            this.boolChange = true;
        }
        private void dt_SureAllowance_suredateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Spouse copy of the SURE date handler, with the same null-on-empty and error-message
        /// behaviour.
        /// </summary>
        private void dt_SureAllowance_suredatespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Control)this.dt_SureAllowance_suredatespouse).Text == "")
                {
                    ((DevExpress.XtraEditors.BaseEdit)this.dt_SureAllowance_suredatespouse).EditValue = null;
                    this.boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(((object)ex).ToString());
            }
            this.boolChange = true;
        }
        private void dt_SureAllowance_suredatespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Minus filter for the total deduction amounts in the SURE section.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amttotaldeductself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// The total deduction is one of the inputs that re-run CalculateSureAllowance when
        /// changed, in both the self and the spouse columns.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amttotaldeductspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amttotaldeductspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_SureAllowance_amttotaldeductspouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtoneyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amtoneyearbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// From here to the six-years-before boxes, every earlier-year SURE amount, self and
        /// spouse, calls CalculateSureAllowance on each change, so a change to any year recomputes
        /// it.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtoneyearbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amttwoyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amttwoyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_SureAllowance_amttwoyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amttwoyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtthreeyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amtthreeyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_SureAllowance_amtthreeyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtthreeyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtfouryearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amtfouryearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_SureAllowance_amtfouryearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtfouryearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtfiveyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amtfiveyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_SureAllowance_amtfiveyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtfiveyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtsixyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amtsixyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_SureAllowance_amtsixyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            CalculateSureAllowance();
        }
        private void txt_SureAllowance_amtsixyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            CalculateSureAllowance();
        }
        /// <summary>
        /// Minus filter for the SURE amount to be carried forward.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_SureAllowance_amttobecarriedfwself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// The carried-forward boxes set only boolChange and do not recalculate, unlike the yearly
        /// amounts above.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        private void txt_SureAllowance_amttobecarriedfwspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
        }


        /// <summary>
        /// Share amounts from earlier years mark the form as changed but do not set
        /// boolSharesIssuedChange or recalculate anything.
        /// </summary>
        private void txt_amtsharesyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amtsharesyearbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amtsharesyearbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        private void txt_amtsharesyearbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
        }
        private void txt_amtsharesthreeyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amtsharesthreeyearsbeforeself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amtsharesthreeyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        private void txt_amtsharesthreeyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
        }
        /// <summary>
        /// Minus filter for the amount claimed and carried forward.
        /// </summary>
        private void txt_amtclaimedcarryfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amtclaimedcarryfwdself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amtclaimedcarryfwdself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        private void txt_amtclaimedcarryfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
        }
        /// <summary>
        /// The carried-forward-not-used boxes for self and spouse follow the same filter, spin
        /// block and boolChange pattern.
        /// </summary>
        private void txt_amtclaimedcarryfwdnotusedself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amtclaimedcarryfwdnotusedself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amtclaimedcarryfwdnotusedself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        private void txt_amtclaimedcarryfwdnotusedspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
        }

        /// <summary>
        /// Theme refresh for panelControl9, with the same PanelControl requirement.
        /// </summary>
        private void panelControl9_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
        /// <summary>
        /// Minus filter for the amount of eligible shares issued.
        /// </summary>
        private void txt_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amteligiblesharesself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Besides boolChange, share-issue fields set boolSharesIssuedChange, which marks this
        /// section as edited on its own.
        /// </summary>
        private void txt_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        private void txt_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        /// <summary>
        /// Company name is a text field, yet the minus key is still blocked, so a hyphenated name
        /// cannot be typed with its hyphen.
        /// </summary>
        private void txt_companynameself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }         
        /// <summary>
        /// Company name changes set both flags, as the amount fields in this share section do.
        /// </summary>
        private void txt_companynameself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        private void txt_companynamespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_companynamespouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        /// <summary>
        /// The tax reference boxes also block the minus key, the same as the SURE tax number boxes.
        /// </summary>
        private void txt_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_taxreferenceself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        private void txt_taxreferencespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_taxreferencespouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        /// <summary>
        /// Qualifying date text changes, for self and spouse, set both flags, the same as the
        /// amount fields in this section.
        /// </summary>
        private void dt_statequalydateself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        private void dt_statequalydatespouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        /// <summary>
        /// The invest-under-502a boxes have KeyPress and Spin handlers here but no TextChanged, so
        /// their edits set neither flag through this code.
        /// </summary>
        private void txt_amtinvestunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amtinvestunder502aspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Minus filter for the deduction under 502a.
        /// </summary>
        private void txt_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amtdeductionunder502aself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Deduction edits set both flags, like the other share-issue inputs.
        /// </summary>
        private void txt_amtdeductionunder502aself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        private void txt_amtdeductionunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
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
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        /// <summary>
        /// Minus filter for the share amount to be carried forward.
        /// </summary>
        private void txt_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        private void txt_amttobecarriedfwdself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }
        /// <summary>
        /// The spouse carried-forward box has its Spin handler placed before its KeyPress handler,
        /// but the behaviour matches the self box.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// KeyPress for the spouse carried-forward amount, which completes that box's set of three
        /// handlers.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char)(e.KeyChar)).ToString() == "-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Cancelling Spin on the date editors stops the arrow keys and the wheel from stepping the
        /// qualifying date.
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
        /// Theme refresh for panelControl35, with the same PanelControl requirement.
        /// </summary>
        private void panelControl35_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Theme refresh for panelControl36, with the same PanelControl requirement.
        /// </summary>
        private void panelControl36_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
        /// <summary>
        /// Resets every SCI editor for self and spouse: amount boxes to "0", and names, tax
        /// references and qualifying dates to empty text.
        /// </summary>
        private void clearSCIinvestments()
        {
            ((Control)this.txt_SCI_amteligiblesharesself).Text = "0";
            ((Control)this.txt_SCI_amteligiblesharesspouse).Text = "0";
            ((Control)this.txt_SCI_companynameself).Text = "";
            ((Control)this.txt_SCI_companynamespouse).Text = "";
            ((Control)this.txt_SCI_taxreferenceself).Text = "";
            ((Control)this.txt_SCI_taxreferencespouse).Text = "";
            ((Control)this.dt_SCI_statequalydateself).Text = "";
            ((Control)this.dt_SCI_statequalydatespouse).Text = "";
            ((Control)this.txt_SCI_amtinvestunder502aself).Text = "0";
            ((Control)this.txt_SCI_amtinvestunder502aspouse).Text = "0";
            ((Control)this.txt_SCI_amtdeductionunder502aself).Text = "0";
            ((Control)this.txt_SCI_amtdeductionunder502aspouse).Text = "0";
            ((Control)this.txt_SCI_amtinvestedprevself).Text = "0";
            ((Control)this.txt_SCI_amtinvestedprevspouse).Text = "0";
            ((Control)this.txt_SCI_amttobecarriedfwdself).Text = "0";
            ((Control)this.txt_SCI_amttobecarriedfwdspouse).Text = "0";
            // The flag is cleared after all the assignments, so the cleared state counts as
            // unchanged even if any TextChanged handler on these SCI editors sets
            // boolSCIinvestmentsChange while the texts are reset.
            boolSCIinvestmentsChange = false;
        }
    }
}
