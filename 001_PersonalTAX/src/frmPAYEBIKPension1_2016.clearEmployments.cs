/*
 * Edits, deletes and validates the employment records shown in the week-53 employment grid. A grid
 * row's record is loaded into the shared objPTaxEmployment and copied into the editor controls. On
 * save, the controls are copied back into that same object and stored through objEmploymentDBL,
 * then the grid is refilled with FillPTaxWeek53Employment. The Edit button's Text switches between
 * "Edit" and "Save" and picks the branch that runs, so a load must come before a save. Validation
 * results travel through the BriteRel.Validate and ValidateAll flags, while change handlers set
 * boolChange to mark unsaved edits.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using Microsoft.Identity.Client;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPAYEBIKPension1_2016 : frm_Master
	{
        /// <summary>
        /// Blanks every editor control and sets each radio group back to index 0, the "No" choice.
        /// It leaves objPTaxEmployment and the button states alone. These assignments raise the
        /// controls' change events, which can set boolChange, so callers reset that flag
        /// afterwards.
        /// </summary>
        private void clearEmployments()
        {
            op_indicatorselforspouse.SelectedIndex = 0;
            txt_empp1number.Text = "";
            txt_amtit.Text = "";
            cmb_typeincome.Text = "";
            txt_totalpayededucted.Text = "";
            chk_totalpayededisrefund.Checked = false;
            txt_empincomeforusc.Text = "";
            txt_uscdeducted.Text = "";
            chk_uscdedisrefund.Checked = false;
            chk_bankbonusreceived.Checked = false;
            cmb_paymentfrequency.Text = "";
            opt_indicatorweek53.SelectedIndex = 0;
            txt_s825cincome.Text = "";
            txt_s825crelief.Text = "";
            txt_s825cafterded.Text = "";
            opt_s825cindicatoryes.SelectedIndex = 0;
            txt_twss_cy.Text = "";
            txt_s825noofdays.Text = "";
            txt_rdcredit.Text = "";
            txt_rdunused.Text = "";
            txt_foreigntaxintreatystate.Text = "";
            txt_nonrefundableforeigntax.Text = "";
            txt_employername.Text = "";
        }
        private void btn_Week53Employment_Edit_Click(object sender, EventArgs e)
        {
            // The button's caption is the mode switch: "Edit" loads the focused row, and "Save"
            // writes the loaded record back.
            if (btn_Week53Employment_Edit.Text == "Edit")
            {
                // The object is reset and then replaced by a freshly fetched record, keyed by the
                // OrderNO cell of the focused grid row. If that cell can't be converted,
                // SetIntegerValue passes 0.
                objPTaxEmployment.InitDatabaseField();
                objPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Stored flags are "Yes"/"No" strings compared in upper case, so any value other
                // than YES, in any casing, maps to index 0.
                if (objPTaxEmployment.indicatorselforspouse.ToUpper() == "YES")
                    op_indicatorselforspouse.SelectedIndex = 1;
                else
                    op_indicatorselforspouse.SelectedIndex = 0;

                txt_empp1number.Text = objPTaxEmployment.empp1number;

                // Whole-number format with grouping; for example, 1234567.4 shows as "1,234,567"
                // and 0 shows as "0".
                txt_amtit.Text = objPTaxEmployment.amtit.ToString("#,###,###,##0");

                cmb_typeincome.Text = this.GettypeincomeName(objPTaxEmployment.typeincome);

                // PAYE deducted is the one amount shown with two decimals; for example, 1500 shows
                // as "1,500.00".
                txt_totalpayededucted.Text = objPTaxEmployment.totalpayededucted.ToString("#,###,###,##0.00");

                if (objPTaxEmployment.totalpayededisrefund.ToUpper() == "YES")
                    chk_totalpayededisrefund.Checked = true;
                else
                    chk_totalpayededisrefund.Checked = false;

                txt_empincomeforusc.Text = objPTaxEmployment.empincomeforusc.ToString("#,###,###,##0");

                txt_uscdeducted.Text = objPTaxEmployment.uscdeducted.ToString("#,###,###,##0");

                if (objPTaxEmployment.uscdedisrefund.ToUpper() == "YES")
                    chk_uscdedisrefund.Checked = true;
                else
                    chk_uscdedisrefund.Checked = false;

                if (objPTaxEmployment.bankbonusreceived.ToUpper() == "YES")
                    chk_bankbonusreceived.Checked = true;
                else
                    chk_bankbonusreceived.Checked = false;

                // Payment frequency is stored as a number and turned into its display name here.
                // GetpaymentFrequencyNo reverses this on save.
                cmb_paymentfrequency.Text = this.GetpaymentFrequencyName(objPTaxEmployment.paymentfrequency.ToString());

                if (objPTaxEmployment.indicatorweek53.ToUpper() == "YES")
                    opt_indicatorweek53.SelectedIndex = 1;
                else
                    opt_indicatorweek53.SelectedIndex = 0;


                txt_s825cincome.Text = objPTaxEmployment.s825cincome.ToString("#,###,###,##0");

                txt_s825crelief.Text = objPTaxEmployment.s825crelief.ToString("#,###,###,##0");

                txt_s825cafterded.Text = objPTaxEmployment.s825cafterded.ToString("#,###,###,##0");

                // The radio group reflects s825cindicatoryes; every other combination lands on
                // index 0.
                if (objPTaxEmployment.s825cindicatoryes.ToUpper() == "YES")
                    opt_s825cindicatoryes.SelectedIndex = 1;
                else if (objPTaxEmployment.s825cindicatorno.ToUpper() == "YES")
                    opt_s825cindicatoryes.SelectedIndex = 0;
                else
                    opt_s825cindicatoryes.SelectedIndex = 0;

                txt_s825noofdays.Text = objPTaxEmployment.s825noofdays.ToString();

                txt_rdcredit.Text = objPTaxEmployment.rdcredit.ToString("#,###,###,##0");

                txt_rdunused.Text = objPTaxEmployment.rdunused.ToString("#,###,###,##0");

                txt_foreigntaxintreatystate.Text = objPTaxEmployment.foreigntaxintreatystate.ToString("#,###,###,##0");

                txt_nonrefundableforeigntax.Text = objPTaxEmployment.nonrefundableforeigntax.ToString("#,###,###,##0");

                // Employer name is loaded only for 2017 and later, and the TWSS amount only for
                // 2020 and later. In earlier years these controls keep whatever text they already
                // had.
                if (BriteRel.TaxYear >= 2017)
                    txt_employername.Text = objPTaxEmployment.employername;

                if (BriteRel.TaxYear >= 2020)
                    txt_twss_cy.Text = objPTaxEmployment.twss.ToString("#,###,###,##0");

                // While editing, only Save and the two Cancel buttons stay usable, so no other row
                // can be added or deleted mid-edit.
                txt_empp1number.Focus();
                btn_Week53Employment_Edit.Text = "Save";
                btn_Week53EmploymentAdd.Enabled = false;
                btn_Week53Employment_Edit.Enabled = true;
                btn_Week53Employment_Delete.Enabled = false;
                btnAdd.Enabled = false;
                btnCancel.Enabled = true;
                btnCancel1.Enabled = true;
            }
            else if (btn_Week53Employment_Edit.Text == "Save")
            {
                // These required-field checks stop at the first gap with a single message, before
                // the fuller ValidateEmployments pass runs.
                if (txt_empp1number.Text.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("PAYE registered number required.");
                    return;
                }

                if (BriteRel.TaxYear > 2016 && txt_employername.Text.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("Employer name required.");
                    return;
                }

                if (cmb_typeincome.Text.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("Source of income is required");
                    return;
                }
                if (cmb_paymentfrequency.Text.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("Payment Frequency is required");
                    return;
                }


                // ValidateEmployments reports through ValidateAll. It can show several messages
                // and switch to the week-53 panel before this return.
                ValidateEmployments();

                if (ValidateAll)
                    return;

                if (op_indicatorselforspouse.SelectedIndex == 1)
                    objPTaxEmployment.indicatorselforspouse ="Yes";
                else
                    objPTaxEmployment.indicatorselforspouse ="No";

                // From here, each control is copied back into the record loaded by the Edit
                // branch, keeping its OrderNo so the save targets that row.
                objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();

                objPTaxEmployment.amtit = this.SetDoubleValue(txt_amtit.Text.Trim());

                // The combo's display name is converted back to its numeric code and stored as a
                // string.
                objPTaxEmployment.typeincome = this.GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();

                objPTaxEmployment.totalpayededucted = this.SetDoubleValue(txt_totalpayededucted.Text.Trim());

                objPTaxEmployment.totalpayededisrefund = chk_totalpayededisrefund.Checked ? "Yes" : "No";

                objPTaxEmployment.empincomeforusc = this.SetDoubleValue(txt_empincomeforusc.Text.Trim());

                objPTaxEmployment.uscdeducted = this.SetDoubleValue(txt_uscdeducted.Text.Trim());

                objPTaxEmployment.uscdedisrefund = chk_uscdedisrefund.Checked ? "Yes" : "No";

                objPTaxEmployment.bankbonusreceived = chk_bankbonusreceived.Checked ? "Yes" : "No";

                objPTaxEmployment.paymentfrequency = this.GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());

                if (opt_indicatorweek53.SelectedIndex == 1)
                    objPTaxEmployment.indicatorweek53 ="Yes";
                else
                    objPTaxEmployment.indicatorweek53 ="No";

                objPTaxEmployment.s825cincome = this.SetDoubleValue(txt_s825cincome.Text.Trim());

                objPTaxEmployment.s825crelief = this.SetDoubleValue(txt_s825crelief.Text.Trim());

                objPTaxEmployment.s825cafterded = this.SetDoubleValue(txt_s825cafterded.Text.Trim());

                // The two s825c indicator fields are always written as opposites: one is "Yes" and
                // the other "No".
                if (opt_s825cindicatoryes.SelectedIndex == 1)
                {
                    objPTaxEmployment.s825cindicatoryes="Yes";
                    objPTaxEmployment.s825cindicatorno="No";
                }
                else
                {
                    objPTaxEmployment.s825cindicatorno="Yes";
                    objPTaxEmployment.s825cindicatoryes="No";
                }

                objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());

                objPTaxEmployment.rdcredit = this.SetDoubleValue(txt_rdcredit.Text.Trim());

                objPTaxEmployment.rdunused = this.SetDoubleValue(txt_rdunused.Text.Trim());

                objPTaxEmployment.foreigntaxintreatystate = this.SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());

                objPTaxEmployment.nonrefundableforeigntax = this.SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());

                // Employer name is stored untrimmed, although the required check above looks at
                // the trimmed text.
                if (BriteRel.TaxYear >= 2017)
                    objPTaxEmployment.employername = txt_employername.Text;

                if (BriteRel.TaxYear >= 2020)
                    objPTaxEmployment.twss = this.SetDoubleValue(txt_twss_cy.Text);

                // Client and tax year come from the session, not from the loaded record.
                objPTaxEmployment.ClientID = BriteRel.ClientID;
                objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;

                objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The grid is refilled before the editor is cleared, so it shows the saved values.
                FillPTaxWeek53Employment();

                // Clearing repeats clearEmployments inline, returns the button to "Edit" and
                // resets the record, so a later Save has to start again from Edit.
                op_indicatorselforspouse.SelectedIndex = 0;

                txt_empp1number.Text = "";

                txt_amtit.Text = "";

                cmb_typeincome.Text = "";

                txt_totalpayededucted.Text = "";

                chk_totalpayededisrefund.Checked = false;

                txt_empincomeforusc.Text = "";

                txt_uscdeducted.Text = "";

                chk_uscdedisrefund.Checked = false;

                chk_bankbonusreceived.Checked = false;

                cmb_paymentfrequency.Text = "";

                opt_indicatorweek53.SelectedIndex = 0;

                txt_s825cincome.Text = "";

                txt_s825crelief.Text = "";

                txt_s825cafterded.Text = "";

                opt_s825cindicatoryes.SelectedIndex = 0;

                txt_twss_cy.Text = "";

                txt_s825noofdays.Text = "";

                txt_rdcredit.Text = "";

                txt_rdunused.Text = "";

                txt_foreigntaxintreatystate.Text = "";

                txt_nonrefundableforeigntax.Text = "";

                txt_employername.Text = "";

                btn_Week53Employment_Edit.Text = "Edit";


                objPTaxEmployment.InitDatabaseField();
                boolChange = false;
            }
        }
        private void btn_Week53Employment_Delete_Click(object sender, EventArgs e)
        {
            // The shared record is reset before the user confirms, so it is cleared even when they
            // answer No.
            objPTaxEmployment.InitDatabaseField();

            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // The row to delete is identified only by the focused row's OrderNO, with 0 if it
                // can't be converted.
                objEmploymentDBL.DeletePTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                FillPTaxWeek53Employment();
            }
        }
        private void txt_paymentRegNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                // The number is upper-cased in place so the PPSN checks and the stored value use a
                // single case.
                txt_empp1number.Text = txt_empp1number.Text.Trim().ToUpper();
            }
            catch { }
            // ValidatePPSN reports its result only through BriteRel.Validate and shows its
            // own message.
            this.ValidatePPSN(txt_empp1number.Text.Trim());
        }
        /// <summary>
        /// Walks every stored employment and checks each one's registered number, stopping at the
        /// first failure. It then sets ValidateAll and brings up the week-53 panel. A row that
        /// throws, such as one without the column, is skipped by the empty catch. ValidatePPSN
        /// shows its own message for the failing row.
        /// </summary>
        public void ValidatepaymentRegNumber()
        {
            DataTable objdatatable = new DataTable();
            DataTable dtable = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            foreach (DataRow dr in dtable.Rows)
            {
                try
                {
                    ValidatePPSN(this.SetString(dr["paymentRegNumber"]).Trim());
                    if (BriteRel.Validate == true)
                    {
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Week53Employment.Visible = true;
                        pnl_Week53Employment.Top = 18;
                        pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left;
                        pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height;
                        return;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Returns 0 for anything Convert.ToInt32 can't handle. For example, "12" gives 12, while
        /// "abc", "12.5" and DBNull all give 0. Blank or invalid entries are therefore treated as
        /// zero, not as errors.
        /// </summary>
        private int SetIntegerValue(Object Val)
        {
            int Value = 0;

            try
            {
                Value = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return Value;
        }
        /// <summary>
        /// Sets BriteRel.Validate to true on failure and false on success, showing a message only
        /// on failure. A value of 0 or 1 characters passes unchecked, so an empty number is not
        /// flagged here. Values of 8 or 9 characters must pass both the format check and the full
        /// PPSN check. Any other length over 1, such as 7 characters, fails with the length
        /// message.
        /// </summary>
        private void ValidatePPSN(string strRefNo)
        {
            BriteRel.Validate = false;

            if (strRefNo.Length > 1)
            {
                if (strRefNo.Length == 8 || strRefNo.Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(strRefNo))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\nIt must be valid PPSN.");
                        return;
                    }
                    if (!RelateFunctions.IsValidPPSN(strRefNo))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " is not in correct format.\nIt must be valid PPSN.");
                        return;
                    }
                }
                else
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PAYE registered number : " + strRefNo + " must be 8 or 9 characters long");
                    return;
                }
            }
            BriteRel.Validate = false;
        }

        private void cmb_typeincome_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The SARP panel is usable only when the chosen income type's text contains the SARP
            // employment label.
            if (cmb_typeincome.Text.Trim().IndexOf("D. Employment (SARP relief claimed)") >= 0)
                pnl_SARP.Enabled = true;
            else
                pnl_SARP.Enabled = false; 


            // For income types whose number is above 7, both foreign-tax amounts are forced to 0
            // and locked. Switching back to a lower type re-enables the boxes but leaves the zeros
            // in place.
            if (GettypeincomeyNo(cmb_typeincome.Text.Trim()) > 7)
            {
                txt_foreigntaxintreatystate.Text = "0";
                txt_foreigntaxintreatystate.Enabled = false;
                txt_nonrefundableforeigntax.Text = "0";
                txt_nonrefundableforeigntax.Enabled = false;

            }
            else
            {
                txt_foreigntaxintreatystate.Enabled = true;
                txt_nonrefundableforeigntax.Enabled = true;
            }

            // This runs last so that, for a submitted, assessed or checked-out return, it
            // overrides the enabling done above.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                DisabledCurrentYearDetails();
        }

        private void txt_empp1number_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_totalpayededisrefund_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// This handler is shared by several radio groups and tells them apart by the sender's
        /// Name. Putting the self/spouse choice back to 0 on an otherwise empty entry is not
        /// counted as a change. That keeps clearing or opening a blank form from marking it dirty.
        /// </summary>
        private void opt_indicatorweek53_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((RadioGroup)sender).Name == "op_indicatorselforspouse" && op_indicatorselforspouse.SelectedIndex == 0)
            {
                if (txt_employername.Text.Trim().Length == 0 && txt_empp1number.Text.Trim().Length == 0 && this.SetDoubleValue(txt_amtit.Text.Trim()) == 0 && cmb_typeincome.Text.Trim().Length == 0)
                {
                    boolChange = false;
                    return;
                }
            }

            boolChange = true;
        }

        private void medit_natureofpaymentspouse_cy_Properties_Enter(object sender, EventArgs e)
        {
        }

        private void medit_natureofpaymentself_cy_Properties_Enter(object sender, EventArgs e)
        {
        }

        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // count records which section group is on display: 1 here, 2 and 3 in the handlers
            // below.
            count = 1;
            PanelVisibleFalse();
            pnl_IrishEmployemntIncome.Visible = true;
            pnl_IrishEmployemntIncome.Top = 18;
            pnl_RNDRelief.Visible = true;
            // Panels are stacked with a 2-pixel gap. For example, a first panel at top 18 with
            // height 300 puts the next one at 320. pnl_Body is then sized to reach the bottom and
            // right edge of the last panel.
            pnl_RNDRelief.Top = pnl_IrishEmployemntIncome.Top + pnl_IrishEmployemntIncome.Height + 2;
            pnl_Body.Width = pnl_RNDRelief.Width + pnl_RNDRelief.Left;
            pnl_Body.Height = pnl_RNDRelief.Top + pnl_RNDRelief.Height;
            // Focus moves to the salary field only when the sender's ToString ends in
            // "Employment". For a WinForms control, that string ends with the control's Text.
            if(sender.ToString().EndsWith("Employment"))
               txt_salarypayeself_cy.Focus();
            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            lblMorethan20.Visible = false;
        }

        private void linkLabel5_Click(object sender, EventArgs e)
        {
            // Shows four panels stacked top to bottom with 2-pixel gaps and sizes the body to the
            // lowest one.
            count = 2;
            PanelVisibleFalse();
            pnl_SocialWelfareTypePayments.Visible = true;
            pnl_SocialWelfareTypePayments.Top = 18;
            pnl_IrishPensionsReceived.Visible = true;
            pnl_IrishPensionsReceived.Top = pnl_SocialWelfareTypePayments.Top + pnl_SocialWelfareTypePayments.Height + 2;
            pnl_IrishPensionsReceived.Visible = true;
            pnl_IrishPensionsReceived.Top = pnl_SocialWelfareTypePayments.Top + pnl_SocialWelfareTypePayments.Height + 2;
            pnlWithdrawl.Visible = true;
            pnlWithdrawl.Top = pnl_IrishPensionsReceived.Top + pnl_IrishPensionsReceived.Height + 2;
            pnl_DistributionsFromApproved.Visible = true;
            pnl_DistributionsFromApproved.Top = pnlWithdrawl.Top + pnlWithdrawl.Height + 2;
            pnl_Body.Width = pnl_DistributionsFromApproved.Width + pnl_DistributionsFromApproved.Left;
            pnl_Body.Height = pnl_DistributionsFromApproved.Top + pnl_DistributionsFromApproved.Height;
            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            lblMorethan20.Visible = false;
        }

        private void linkLabel9_Click(object sender, EventArgs e)
        {
            // Shows USC above PAYE deducted, with 2 extra pixels of margin on the body in both
            // directions.
            count = 3;
            PanelVisibleFalse();
            pnl_UniversalSocialCharge.Visible = true;
            pnl_UniversalSocialCharge.Top = 18;
            pnl_PAYETaxDeducted.Visible = true;
            pnl_PAYETaxDeducted.Top = pnl_UniversalSocialCharge.Top + pnl_UniversalSocialCharge.Height + 2;
            pnl_Body.Height = pnl_PAYETaxDeducted.Top + pnl_PAYETaxDeducted.Height + 2;
            pnl_Body.Width = pnl_PAYETaxDeducted.Width + pnl_PAYETaxDeducted.Left + 2;
            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            lblMorethan20.Visible = false;
        }

        /// <summary>
        /// Reuses the Irish employment income view. The sender passed on is this label, so the
        /// focus rule in linkLabel1_Click depends on this label's text.
        /// </summary>
        private void lblMorethan20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.objPTaxDetails.btnEnabledTrue();
            linkLabel1_Click(sender, e);
        }

        private void txt_salarypayeself_cy_TextChanged(object sender, EventArgs e)
        {
            boolMoreEmploymentchange = true;
        }

        /// <summary>
        /// Marking the spin event handled stops the up/down spin from changing the amount.
        /// </summary>
        private void txt_amtit_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The minus key is swallowed so a negative amount can't be typed.
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        private void txt_empincomeforusc_Leave(object sender, EventArgs e)
        {
        }

        private void txt_s825noofdays_Leave(object sender, EventArgs e)
        {
        }

        private void txt_foreigntaxintreatystate_Leave(object sender, EventArgs e)
        {
        }

        private void txt_nonrefundableforeigntax_Leave(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Refills the grid, blanks the editor and returns the button to "Edit", discarding any
            // unsaved edits. boolChange is reset after clearing because the clearing itself raises
            // change events.
            FillPTaxWeek53Employment();
            clearEmployments();
            
            boolChange = false;
            btn_Week53Employment_Edit.Text = "Edit";
        }

        private void btnCancel1_Click(object sender, EventArgs e)
        {
            FillPTaxWeek53Employment();
            clearEmployments();
            boolChange = false;
            btn_Week53Employment_Edit.Text = "Edit";
        }

        /// <summary>
        /// Runs every check without stopping, so several messages can appear in one pass. Any
        /// failure sets both ValidateAll and BriteRel.Validate.
        /// </summary>
        public void ValidateEmployments()
        {
            // Both flags start false, so only failures found in this call leave them set.
            BriteRel.Validate = false;
            ValidateAll = false;

            try
            {
                // Upper-cases the number before checking, as the Leave handler does.
                txt_empp1number.Text = txt_empp1number.Text.Trim().ToUpper();
            }
            catch { }
            this.ValidatePPSN(txt_empp1number.Text.Trim());

            if (BriteRel.Validate == true)
            {
                ValidateAll = true;
            }

            // An empty number passes ValidatePPSN's length rules, so it is caught separately here.
            if (txt_empp1number.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("PAYE registered number required.");
                ValidateAll = true;
                BriteRel.Validate = true;
                txt_empp1number.Focus();
            }

            if (BriteRel.TaxYear > 2016 &&  txt_employername.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("Employer name required.");
                ValidateAll = true;
                BriteRel.Validate = true;
                txt_employername.Focus();
            }

            // For the listed income-type positions, the USC income must not be less than the
            // taxable amount. For example, a taxable amount of 50,000 and USC income of 48,000 at
            // position 2 fails, while the same figures at position 7 pass.
            if (this.SetDoubleValue(txt_empincomeforusc.Text) < this.SetDoubleValue(txt_amtit.Text))
            {
                if (cmb_typeincome.SelectedIndex == 1 || cmb_typeincome.SelectedIndex == 2 || cmb_typeincome.SelectedIndex == 3 ||
                    cmb_typeincome.SelectedIndex == 4 || cmb_typeincome.SelectedIndex == 5 || cmb_typeincome.SelectedIndex == 6 ||
                    cmb_typeincome.SelectedIndex == 9 || cmb_typeincome.SelectedIndex == 10 || cmb_typeincome.SelectedIndex == 12 ||
                    cmb_typeincome.SelectedIndex == 13 || cmb_typeincome.SelectedIndex == 14 )
                {
                    RelateMessage.MsgInformation("Must be greater than or equal to amount at Gross amount of taxable income for this employment/pension (available from your P60/P45)");
                    BriteRel.Validate = true;
                    ValidateAll = true;
                }
            }

            // Accepts 0 to 365 days inclusive. For example, -1 or 366 fails, and non-numeric text
            // counts as 0 and passes.
            if (SetIntegerValue(txt_s825noofdays.Text) < 0 || SetIntegerValue(txt_s825noofdays.Text) > 365)
            {
                RelateMessage.MsgInformation("Cannot have a value less than 1 or greater than 365");
                BriteRel.Validate = true;
                ValidateAll = true;
            }

            // On any failure, the week-53 panel is shown with an extra 100 pixels of body height.
            // boolHome is set and the detail buttons are disabled, so the user stays on the
            // failing entry.
            if (ValidateAll)
            {
                PanelVisibleFalse();
                pnl_Week53Employment.Visible = true;
                pnl_Week53Employment.Top = 18;
                pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 100;
                pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left + 2;
                boolHome = true;
                this.objPTaxDetails.btnEnabledFalse();
                BriteRel.Validate = true;
                ValidateAll = true;
            }
        }

        private void cmb_typeincome_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void grdView_Week53Employment_DoubleClick(object sender, EventArgs e)
        {
            // The record is loaded on double-click only when the return is submitted, assessed or
            // checked out. In that case the entry is shown for viewing without changing the Add
            // and Delete button states.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                objPTaxEmployment.InitDatabaseField();
                objPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (objPTaxEmployment.indicatorselforspouse.ToUpper() == "YES")
                    op_indicatorselforspouse.SelectedIndex = 1;
                else
                    op_indicatorselforspouse.SelectedIndex = 0;

                txt_empp1number.Text = objPTaxEmployment.empp1number;

                txt_amtit.Text = objPTaxEmployment.amtit.ToString("#,###,###,##0");

                cmb_typeincome.Text = this.GettypeincomeName(objPTaxEmployment.typeincome);

                txt_totalpayededucted.Text = objPTaxEmployment.totalpayededucted.ToString("#,###,###,##0.00");

                if (objPTaxEmployment.totalpayededisrefund.ToUpper() == "YES")
                    chk_totalpayededisrefund.Checked = true;
                else
                    chk_totalpayededisrefund.Checked = false;

                txt_empincomeforusc.Text = objPTaxEmployment.empincomeforusc.ToString("#,###,###,##0");

                txt_uscdeducted.Text = objPTaxEmployment.uscdeducted.ToString("#,###,###,##0");

                if (objPTaxEmployment.uscdedisrefund.ToUpper() == "YES")
                    chk_uscdedisrefund.Checked = true;
                else
                    chk_uscdedisrefund.Checked = false;

                if (objPTaxEmployment.bankbonusreceived.ToUpper() == "YES")
                    chk_bankbonusreceived.Checked = true;
                else
                    chk_bankbonusreceived.Checked = false;

                cmb_paymentfrequency.Text = this.GetpaymentFrequencyName(objPTaxEmployment.paymentfrequency.ToString());

                if (objPTaxEmployment.indicatorweek53.ToUpper() == "YES")
                    opt_indicatorweek53.SelectedIndex = 1;
                else
                    opt_indicatorweek53.SelectedIndex = 0;


                txt_s825cincome.Text = objPTaxEmployment.s825cincome.ToString("#,###,###,##0");

                txt_s825crelief.Text = objPTaxEmployment.s825crelief.ToString("#,###,###,##0");

                txt_s825cafterded.Text = objPTaxEmployment.s825cafterded.ToString("#,###,###,##0");

                if (objPTaxEmployment.s825cindicatoryes.ToUpper() == "YES")
                    opt_s825cindicatoryes.SelectedIndex = 1;
                else if (objPTaxEmployment.s825cindicatorno.ToUpper() == "YES")
                    opt_s825cindicatoryes.SelectedIndex = 0;
                else
                    opt_s825cindicatoryes.SelectedIndex = 0;

                txt_s825noofdays.Text = objPTaxEmployment.s825noofdays.ToString();

                txt_rdcredit.Text = objPTaxEmployment.rdcredit.ToString("#,###,###,##0");

                txt_rdunused.Text = objPTaxEmployment.rdunused.ToString("#,###,###,##0");

                txt_foreigntaxintreatystate.Text = objPTaxEmployment.foreigntaxintreatystate.ToString("#,###,###,##0");

                txt_nonrefundableforeigntax.Text = objPTaxEmployment.nonrefundableforeigntax.ToString("#,###,###,##0");

                if (BriteRel.TaxYear >= 2017)
                    txt_employername.Text = objPTaxEmployment.employername;

                if (BriteRel.TaxYear >= 2020)
                    txt_twss_cy.Text = objPTaxEmployment.twss.ToString("#,###,###,##0");


                // The button caption becomes "Save" as in the Edit branch. boolChange is cleared
                // last because filling the controls raised their change events.
                txt_empp1number.Focus();
                btn_Week53Employment_Edit.Text = "Save";
                boolChange = false;
            }
        }
    }
}
