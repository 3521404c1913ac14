/*
 * Event handlers for one part of a personal tax-credits form: they stop typed minus signs and spin
 * steps on amount editors, record edits in shared flags, and lay out the Start-up Relief and
 * share-investment panels. Most input handlers come in self/spouse pairs with the same three
 * parts: a KeyPress filter, a Spin cancel and a TextChanged flag. Every edit sets the shared
 * boolChange flag. Share-issue fields also set boolSharesIssuedChange, and SURE amount edits also
 * call CalculateSureAllowance to recompute figures. linkLabelSureAllow_Click opens the relief
 * section by hiding other panels and stacking three panels top to bottom, and clearSCIinvestments
 * resets the SCI controls and their change flag.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using Microsoft.Win32;
using System.Security.Cryptography;
using Microsoft.Identity.Client;
using System.Net.Mail;
using iTextSharp.text;
using iTextSharp.text.pdf;
using DevExpress.XtraNavBar;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Marks a typed minus as handled so the editor never inserts it, which keeps a negative
        /// sign out of this amount. Any other character passes through. KeyChar.ToString() is
        /// compared with "-", so only the ASCII hyphen-minus key is caught.
        /// </summary>
        private void txt_hriOnlineClaimSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Ticking or unticking only sets boolChange. This handler starts no calculation or
        /// validation.
        /// </summary>
        private void chk_earnedincomecreditself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Warns, without blocking, when the relationship box is left empty while some other child
        /// detail has been entered.
        /// </summary>
        private void txt_natureofrelationship_Leave(object sender, EventArgs e)
        {
            // Trim makes a value of only spaces count as empty. For example "   " has trimmed
            // length 0 and still goes on to the child-detail check.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                // The four tests are OR-ed and short-circuit, so one filled detail is enough. A
                // first name of "Anne" with a blank surname, date and txt_childppsn still shows
                // the message. The date counts as entered when SetDateTimeValue's result differs
                // from Convert.ToDateTime(null), which is DateTime.MinValue.
                if (txt_childfirstname.Text.Trim().Length > 0 
                        || txt_childsurname.Text.Trim().Length > 0 
                        || SetDateTimeValue(dt_childdob.DateTime) != Convert.ToDateTime(null)
                        || txt_childppsn.Text.Trim().Length > 0)
                {
                    // This is an information message only. Focus still moves on and the
                    // relationship stays blank, so nothing in this handler stops the empty value
                    // from remaining.
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                }
            }
        }

        /// <summary>
        /// Only sets the shared boolChange flag. The checkbox value is read elsewhere.
        /// </summary>
        private void chk_medischildself1_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }



        /// <summary>
        /// CheckTheme gets the sender cast to PanelControl, so this handler may only be attached to
        /// PanelControl instances; any other sender would throw InvalidCastException. It runs each
        /// time the panel is shown and each time it is hidden.
        /// </summary>
        private void panelControl2_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Swallows mouse-wheel input on the radio group, so scrolling the form over it cannot
        /// change the selected option. The cast works only because the DevExpress editor raises
        /// DXMouseEventArgs. Setting Handled on that subtype is what makes the editor skip its
        /// default wheel behaviour.
        /// </summary>
        private void opt_wasresidentwithclaimant_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true; ;
        }

        /// <summary>
        /// Same minus filter as the other amount fields: the keystroke is handled and never reaches
        /// the text.
        /// </summary>
        private void txt_dogcreditself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Cancels the spin step, so up/down arrow keys and the mouse wheel cannot change the
        /// value. The amount changes only through typed input.
        /// </summary>
        private void txt_dogcreditself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only records the edit in boolChange. Unlike the SURE amount fields, this field starts no
        /// recalculation.
        /// </summary>
        private void txt_dogcreditself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The spouse column repeats the self column's handlers exactly: minus filter, spin cancel
        /// and change flag.
        /// </summary>
        private void txt_dogcreditspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the spouse amount, as for the self amount.
        /// </summary>
        private void txt_dogcreditspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse edits set the same single boolChange flag as self edits. The flag does not record
        /// which column changed.
        /// </summary>
        private void txt_dogcreditspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Assistance-dog amounts use the same minus filter as the dog-credit amounts above.
        /// </summary>
        private void txt_assistdogself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled, so the value moves only by typing.
        /// </summary>
        private void txt_assistdogself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only boolChange is set. Nothing is recalculated from this field here.
        /// </summary>
        private void txt_assistdogself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Spouse counterpart of the assistance-dog minus filter.
        /// </summary>
        private void txt_assistdogspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the spouse assistance-dog amount.
        /// </summary>
        private void txt_assistdogspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Records the spouse assistance-dog edit in boolChange.
        /// </summary>
        private void txt_assistdogspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }








        /// <summary>
        /// Same theme hook as the other panels: the sender must be a PanelControl.
        /// </summary>
        private void panelControl33_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }




        /// <summary>
        /// Opens the Start-up Relief section and focuses one field in it. Several links can share
        /// this handler, and the caption of the clicked link picks the field.
        /// </summary>
        private void linkLabelSureAllow_Click(object sender, EventArgs e)
        {
            // The link's Tag goes through SetValue and is stored in the shared count field before
            // any panel is rearranged.
            count = SetValue(linkLabelSureAllow.Tag);
            // PanelVisibleFalse is called before any panel below is made visible, so whatever it
            // hides cannot undo the Visible = true settings that follow.
            PanelVisibleFalse();
            // Hides the link list so the relief panels take its place.
            pnl_Link.Visible = false;
            pnl_SureAllowances.Visible = true;
            // A Top of 18 anchors the stack; every later panel position is derived from it.
            pnl_SureAllowances.Top = 18;
            pnl_SCIinvestments.Visible = true;
            // Each panel's Top is the previous panel's bottom plus a 2-pixel gap. For example, a
            // 300-high pnl_SureAllowances gives 18 + 300 + 2 = 320. Heights must be final before
            // these lines run, because tops are computed once here and are not updated on resize.
            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
            pnl_SCIinvestmentsShares.Visible = true;
            // Continuing the example, a 200-high pnl_SCIinvestments places the shares panel at 320
            // + 200 + 2 = 522.
            pnl_SCIinvestmentsShares.Top = pnl_SCIinvestments.Top + pnl_SCIinvestments.Height + 2;
            // The body is sized to reach the right and bottom edges of the last stacked panel.
            // With Left 10 and Width 600 the body width is 610, and with Height 250 at Top 522 its
            // height is 772. Width comes from the shares panel alone, so the body is only wide
            // enough if that panel is at least as wide as the two above it.
            pnl_Body.Width = pnl_SCIinvestmentsShares.Width + pnl_SCIinvestmentsShares.Left;
            pnl_Body.Height = pnl_SCIinvestmentsShares.Height + pnl_SCIinvestmentsShares.Top;
            // The field to focus is chosen by matching the end of sender.ToString(), so each
            // branch needs the sender's string form to end with that exact caption, including
            // case, the apostrophe and "(SURE)". If no caption matches, none of the four fields is
            // focused.
            if (sender.ToString().EndsWith("Job Assist Allowance"))
            {
                txt_amtjobclaimself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Seafarer's Allowance"))
            {
                // The seafarer link sends focus to the days field, not to an amount.
                txt_seanodaysself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Rent Tax Credit"))
            {
                // The rent link focuses txt_rentpaid_cy before the year check at the end of this
                // method runs.
                txt_rentpaid_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Start-up Relief for Entrepreneurs (SURE)"))
            {
                // The SURE link lands on the first SURE amount, whose edits feed
                // CalculateSureAllowance.
                txt_SureAllowance_amteliself.Focus();
            }
            // Clears the shared boolHome flag after a section has been opened.
            boolHome = false;

            // Calls btnEnabledTrue on objPTaxDetails after the section is opened.
            objPTaxDetails.btnEnabledTrue();
            // For tax years 2018 and later the rent panel is hidden. This check runs last, so it
            // overrides any visibility set earlier in the method. The rent panel is not one of the
            // stacked panels, so hiding it does not change the tops computed above.
            if (BriteRel.TaxYear >= 2018)
            {
                pnl_RentTaxCredit.Visible = false;
            }
        }


        #region Start-up Relief for Entrepreneurs

        #region services

        /// <summary>
        /// Theme hook for the SURE panel. As with the other panels, the sender must be a
        /// PanelControl.
        /// </summary>
        private void panelControl34_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// The SURE fields use the same minus filter, so none of these relief amounts can be typed
        /// as negative.
        /// </summary>
        private void txt_SureAllowance_amteliself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Cancelling the spin keeps arrow keys and the mouse wheel from stepping the SURE amount
        /// and starting a recalculation.
        /// </summary>
        private void txt_SureAllowance_amteliself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each text change, including each keystroke, sets boolChange and then calls
        /// CalculateSureAllowance. Because the flag is set first, the edit stays recorded even if
        /// the calculation throws.
        /// </summary>
        private void txt_SureAllowance_amteliself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// Spouse SURE amount: minus filtered like the self column.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the spouse amount.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse edits also call CalculateSureAllowance, so both columns are recomputed through
        /// the same method.
        /// </summary>
        private void txt_SureAllowance_amtelispouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// The company field also drops typed minus signs, so no hyphen can be typed into it.
        /// </summary>
        private void txt_SureAllowance_companyself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled even on the company field.
        /// </summary>
        private void txt_SureAllowance_companyself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Company and tax-number edits only set boolChange; they do not call
        /// CalculateSureAllowance.
        /// </summary>
        private void txt_SureAllowance_companyself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Spouse company field: the minus filter applies here too.
        /// </summary>
        private void txt_SureAllowance_companyspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the spouse company field.
        /// </summary>
        private void txt_SureAllowance_companyspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only records the spouse company edit.
        /// </summary>
        private void txt_SureAllowance_companyspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// A hyphen typed into a tax number is dropped, so such references must be entered without
        /// one.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the tax-number editor.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Tax-number edits mark the form changed but do not recalculate.
        /// </summary>
        private void txt_SureAllowance_taxnumberself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Spouse tax number: the same hyphen filter as the self column.
        /// </summary>
        private void txt_SureAllowance_taxnumberspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the spouse tax number.
        /// </summary>
        private void txt_SureAllowance_taxnumberspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only records the spouse tax-number edit.
        /// </summary>
        private void txt_SureAllowance_taxnumberspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Turns a cleared date box into a null EditValue, so an empty box means no date. Any
        /// exception here is shown to the user as an information message and is not passed on out
        /// of the event.
        /// </summary>
        private void dt_SureAllowance_suredateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_SureAllowance_suredateself.Text == "")
                {
                    // For example, deleting all the text leaves Text equal to "", and EditValue
                    // becomes null.
                    dt_SureAllowance_suredateself.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace in the dialog.
                RelateMessage.MsgInformation(ex.ToString());
            }

            // Placed after the try/catch, so the edit is flagged on every path, including when an
            // exception was caught.
            boolChange = true;
        }
        /// <summary>
        /// Stops the arrow keys and mouse wheel from stepping the date.
        /// </summary>
        private void dt_SureAllowance_suredateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse date: the same clearing-to-null rule and the same exception handling as the self
        /// date.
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
                // A caught exception is reported with its full text, and the handler then goes on
                // to set the flag.
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Spin is cancelled for the spouse date as well.
        /// </summary>
        private void dt_SureAllowance_suredatespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }


        /// <summary>
        /// Total-deduction amount: minus filtered like the other SURE amounts.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Total-deduction edits recompute through CalculateSureAllowance, as the other SURE amount
        /// fields do.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// Spouse total deduction: minus filtered.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Recomputes after each spouse total-deduction change.
        /// </summary>
        private void txt_SureAllowance_amttotaldeductspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// The prior-year amounts, from one year before through six years before, all share the
        /// minus filter.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the one-year-before amount.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each prior-year edit, for either spouse and for any of the six years, calls
        /// CalculateSureAllowance, so a change to any year updates the computed figures at once.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtoneyearbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtoneyearbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse one-year-before edits recompute the same way.
        /// </summary>
        private void txt_SureAllowance_amtoneyearbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amttwoyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amttwoyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Two-years-before amounts: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amttwoyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amttwoyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse two-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amttwoyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtthreeyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtthreeyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Three-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amtthreeyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtthreeyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse three-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amtthreeyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfouryearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtfouryearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Four-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amtfouryearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtfouryearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse four-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amtfouryearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfiveyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtfiveyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Five-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amtfiveyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtfiveyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse five-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amtfiveyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtsixyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtsixyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Six-years-before is the earliest year wired to recalculation here.
        /// </summary>
        private void txt_SureAllowance_amtsixyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amtsixyearsbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Spouse six-years-before: flag the edit, then recalculate.
        /// </summary>
        private void txt_SureAllowance_amtsixyearsbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CalculateSureAllowance();
        }

        /// <summary>
        /// The carried-forward amount uses the same minus filter.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Spin is cancelled for the carried-forward amount.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Carried-forward edits only set boolChange; unlike the yearly amounts, they do not call
        /// CalculateSureAllowance.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_SureAllowance_amttobecarriedfwspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The spouse carried-forward amount likewise only sets the flag.
        /// </summary>
        private void txt_SureAllowance_amttobecarriedfwspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        #endregion

        #region Start-up Relief for Entrepreneurs 2024

        /// <summary>
        /// Share amounts in this group use the same minus filter and spin cancel as the fields
        /// above.
        /// </summary>
        private void txt_amtsharesyearbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amtsharesyearbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// These share-amount fields set only boolChange, not boolSharesIssuedChange and not a
        /// recalculation.
        /// </summary>
        private void txt_amtsharesyearbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesyearbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }
        private void txt_amtsharesyearbeforespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amtsharesyearbeforespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Three-years-before share amount: minus filtered.
        /// </summary>
        private void txt_amtsharesthreeyearsbeforeself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }
        private void txt_amtsharesthreeyearsbeforeself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Only records the edit.
        /// </summary>
        private void txt_amtsharesthreeyearsbeforeself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtsharesthreeyearsbeforespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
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
        /// Amount claimed and carried forward: minus filtered.
        /// </summary>
        private void txt_amtclaimedcarryfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amtclaimedcarryfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only records the edit; nothing is recalculated.
        /// </summary>
        private void txt_amtclaimedcarryfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amtclaimedcarryfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtclaimedcarryfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Carry-forward amount not used: minus filtered.
        /// </summary>
        private void txt_amtclaimedcarryfwdnotusedself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amtclaimedcarryfwdnotusedself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only records the edit.
        /// </summary>
        private void txt_amtclaimedcarryfwdnotusedself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amtclaimedcarryfwdnotusedspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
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
        /// Theme hook for the shares panel; the sender must be a PanelControl.
        /// </summary>
        private void panelControl9_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
        /// <summary>
        /// Eligible-shares amount: minus filtered.
        /// </summary>
        private void txt_amteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Share-issue fields set boolSharesIssuedChange as well as boolChange, so an edit in this
        /// group is recorded in its own flag, apart from other edits on the form.
        /// </summary>
        private void txt_amteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amteligiblesharesspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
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
        /// The minus filter is also attached to the company-name text, so names cannot be typed
        /// with a hyphen.
        /// </summary>
        private void txt_companynameself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Company name has KeyPress and TextChanged handlers but no Spin handler. Each edit sets
        /// both change flags.
        /// </summary>
        private void txt_companynameself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_companynamespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_companynamespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Tax references lose a typed hyphen here, as in the SURE tax-number fields.
        /// </summary>
        private void txt_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Sets both flags, so a reference edit counts as a change to the shares-issued group.
        /// </summary>
        private void txt_taxreferenceself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_taxreferencespouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_taxreferencespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// The qualifying date is tracked through TextChanged, so each typed character sets both
        /// flags, even before a full date has been entered.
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
        /// Amounts invested under 502a: minus filtered and spin cancelled.
        /// </summary>
        private void txt_amtinvestunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amtinvestunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtinvestunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amtinvestunder502aspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Deduction under 502a: minus filtered.
        /// </summary>
        private void txt_amtdeductionunder502aself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amtdeductionunder502aself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Deduction edits set both the general flag and the shares-issued flag.
        /// </summary>
        private void txt_amtdeductionunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void txt_amtdeductionunder502aspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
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
        /// Share carried-forward amount: minus filtered.
        /// </summary>
        private void txt_amttobecarriedfwdself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        private void txt_amttobecarriedfwdself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Sets both flags on each change.
        /// </summary>
        private void txt_amttobecarriedfwdself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }
        /// <summary>
        /// Spin is cancelled for the spouse carried-forward amount.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Spouse carried-forward: the same minus filter as the self column.
        /// </summary>
        private void txt_amttobecarriedfwdspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true; //disable keypress of minus (-)
        }

        /// <summary>
        /// Stops arrow keys and the mouse wheel from stepping the qualifying date.
        /// </summary>
        private void dt_statequalydateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_statequalydatespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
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
        /// Theme hook; the sender must be a PanelControl.
        /// </summary>
        private void panelControl35_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
        /// <summary>
        /// Theme hook; the sender must be a PanelControl.
        /// </summary>
        private void panelControl36_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Resets every SCI investment control for both spouses. Amount editors are set to "0" and
        /// name, reference and date editors to "", so amount boxes show zero rather than blank.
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
            txt_SCI_amtinvestedprevself.Text = "0";
            txt_SCI_amtinvestedprevspouse.Text = "0";
            txt_SCI_amttobecarriedfwdself.Text = "0";
            txt_SCI_amttobecarriedfwdspouse.Text = "0";
            // Set last, after all the text assignments, so the cleared state counts as unchanged
            // even if any of those assignments raised a change flag. boolChange is not reset here.
            boolSCIinvestmentsChange = false;
        }


        #endregion



        #endregion



    }
}
