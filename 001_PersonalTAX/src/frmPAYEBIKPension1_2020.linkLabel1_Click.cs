/*
 * Part of a Windows Forms tax-return form: it switches which groups of input panels are shown,
 * checks one employment entry before it is saved, loads a stored employment into the edit
 * controls, and fills the employer-name list. Each link handler hides every panel through
 * PanelVisibleFalse, then stacks its own panels downward from a top of 18 with 2-pixel gaps and
 * sizes pnl_Body to fit them. Shared flags carry state between handlers: count marks the section
 * on show, boolHome and the objPTaxDetails buttons mark whether the user may leave, and boolChange
 * and boolMoreEmploymentchange record edits. ValidateEmployments reports failure through
 * ValidateAll and BriteRel.Validate. FetchLastYearEmployment must run before an employer pick can
 * fill in its PAYE number, since the lookup reads the table it loads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : frm_Master
    {
        /// <summary>
        /// Shows the employment income and R&amp;D relief panels, one under the other; for example,
        /// with an income panel 300 high, the relief panel's Top becomes 18 + 300 + 2 = 320 and the
        /// body height becomes 320 plus the relief panel's height.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // Each link handler stores its own section number here (1, 2 or 3), so count shows
            // which section is open.
            count = 1;
            // Hiding every panel first means only the panels this handler turns on stay visible.
            PanelVisibleFalse();
            pnl_IrishEmployemntIncome.Visible = true;
            pnl_IrishEmployemntIncome.Top = 18;
            pnl_RNDRelief.Visible = true;
            pnl_RNDRelief.Top = pnl_IrishEmployemntIncome.Top + pnl_IrishEmployemntIncome.Height + 2;
            // The body's width and height come from the lower panel's right and bottom edges, so
            // it grows or shrinks to fit the section.
            pnl_Body.Width = pnl_RNDRelief.Width + pnl_RNDRelief.Left;
            pnl_Body.Height = pnl_RNDRelief.Top + pnl_RNDRelief.Height;
            // The salary box gets focus only when the sender's string form ends with "Employment",
            // so the same handler can run for other senders without moving focus.
            if (sender.ToString().EndsWith("Employment"))
            {
                txt_salarypayeself_cy.Focus();
            }
            // Clearing boolHome and enabling the buttons undoes what ValidateEmployments sets when
            // it holds the user on the week 53 panel.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            lblMorethan20.Visible = false;
        }
        /// <summary>
        /// Stacks four panels in order: social welfare payments, pensions received, withdrawals and
        /// approved-fund distributions, each placed 2 pixels below the one above it.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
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

            // The last panel in the stack sets the body size.
            pnl_Body.Width = pnl_DistributionsFromApproved.Width + pnl_DistributionsFromApproved.Left;
            pnl_Body.Height = pnl_DistributionsFromApproved.Top + pnl_DistributionsFromApproved.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            lblMorethan20.Visible = false;
        }
        /// <summary>
        /// Shows the USC and PAYE-deducted panels; the body gets 2 pixels of margin beyond the
        /// lower panel on both axes.
        /// </summary>
        private void linkLabel9_Click(object sender, EventArgs e)
        {
            count = 3;
            PanelVisibleFalse();
            pnl_UniversalSocialCharge.Visible = true;
            pnl_UniversalSocialCharge.Top = 18;
            pnl_PAYETaxDeducted.Visible = true;
            pnl_PAYETaxDeducted.Top = pnl_UniversalSocialCharge.Top + pnl_UniversalSocialCharge.Height + 2;
            pnl_Body.Height = pnl_PAYETaxDeducted.Top + pnl_PAYETaxDeducted.Height + 2;
            pnl_Body.Width = pnl_PAYETaxDeducted.Width + pnl_PAYETaxDeducted.Left + 2;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            lblMorethan20.Visible = false;
        }
        /// <summary>
        /// Enables the buttons and then runs linkLabel1_Click with this label as sender, so the
        /// user lands on the employment income section with count set to 1.
        /// </summary>
        private void lblMorethan20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            objPTaxDetails.btnEnabledTrue();
            linkLabel1_Click(sender, e);

        }
        /// <summary>
        /// This flag only records that the salary field was edited; it is cleared elsewhere.
        /// </summary>
        private void txt_salarypayeself_cy_TextChanged(object sender, EventArgs e)
        {
            boolMoreEmploymentchange = true;
        }
        /// <summary>
        /// Marking the spin as handled stops arrow keys and the wheel from changing the amount, so
        /// it changes only by typing.
        /// </summary>
        private void txt_amtit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Swallowing the minus key keeps a negative sign from being typed into the amount.
        /// </summary>
        private void txt_amtit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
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
        /// <summary>
        /// Reloads the employment grid from stored data and clears the edit controls, so unsaved
        /// edits are dropped. The button caption goes back from "Save", which the grid double-click
        /// sets, to "Edit".
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FillPTaxWeek53Employment();
            clearEmployments();
            boolChange = false;
            btn_Week53Employment_Edit.Text = "Edit";
        }
        /// <summary>
        /// Does the same as btnCancel_Click for a second cancel button.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            FillPTaxWeek53Employment();
            clearEmployments();
            boolChange = false;
            btn_Week53Employment_Edit.Text = "Edit";

        }

        /// <summary>
        /// Every check runs in turn, so several messages can appear in one pass. Any failure sets
        /// both BriteRel.Validate and ValidateAll to true, which callers read to stop a
        /// save.
        /// </summary>
        public void ValidateEmployments()
        {
            // Both flags are reset first, because ValidatePPSN reports failure only by setting
            // BriteRel.Validate.
            BriteRel.Validate = false;
            ValidateAll = false;

            // Trimming and upper-casing the number in the box means the check and any later save
            // both use the same form of it; an error here is ignored and the text stays as it was.
            try
            {
                txt_empp1number.Text = txt_empp1number.Text.Trim().ToUpper();
            }
            catch { }

            // This call reports failure only through BriteRel.Validate, which the next check
            // copies into ValidateAll.
            ValidatePPSN(txt_empp1number.Text.Trim());

            if (BriteRel.Validate == true)
            {
                ValidateAll = true;
            }
            // An empty number gives its own message in addition to anything ValidatePPSN showed.
            if (txt_empp1number.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("PAYE registered number required.");
                ValidateAll = true;
                BriteRel.Validate = true;
                txt_empp1number.Focus();
            }
            // Employer name is required only for tax years after 2016, matching the year from
            // which the double-click handler loads it.
            if (BriteRel.TaxYear > 2016 && cmb_employername.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("Employer name required.");
                ValidateAll = true;
                BriteRel.Validate = true;
                cmb_employername.Focus();
            }


            // SetDoubleValue turns the box text into a number. For example, with a gross amount of
            // 50,000 and USC income of 40,000, 40000 < 50000, and the message appears only if the
            // chosen source of income is at one of the listed indexes.
            if (SetDoubleValue(txt_empincomeforusc.Text) < SetDoubleValue(txt_amtit.Text))
            {
                if ((cmb_typeincome.SelectedIndex == 1) || (cmb_typeincome.SelectedIndex == 2) || (cmb_typeincome.SelectedIndex == 3) || (cmb_typeincome.SelectedIndex == 4) || (cmb_typeincome.SelectedIndex == 5) || (cmb_typeincome.SelectedIndex == 6) || (cmb_typeincome.SelectedIndex == 9) || (cmb_typeincome.SelectedIndex == 10) || (cmb_typeincome.SelectedIndex == 12) || (cmb_typeincome.SelectedIndex == 13) || (cmb_typeincome.SelectedIndex == 14))
                {
                    RelateMessage.MsgInformation("Must be greater than or equal to amount at Gross amount of taxable income for this employment/pension (available from your P60/P45)");
                    BriteRel.Validate = true;
                    ValidateAll = true;
                }
            }

            // Any day count from 0 to 365 passes this check; 366 or a negative value fails.
            if (SetIntegerValue(txt_s825noofdays.Text) < 0 || SetIntegerValue(txt_s825noofdays.Text) > 365)
            {
                RelateMessage.MsgInformation("Cannot have a value less than 1 or greater than 365");
                BriteRel.Validate = true;
                ValidateAll = true;
            }

            // A missing source returns at once, so the panel switch below does not run in this
            // pass, even if earlier checks also failed.
            if (cmb_typeincome.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("Source of income is required");
                ValidateAll = true;
                BriteRel.Validate = true;
                return;
            }

            // On any failure the form shows only the week 53 employment panel, with 100 pixels of
            // space below it. It sets boolHome and disables the buttons, which a link click later
            // undoes.
            if (ValidateAll)
            {
                PanelVisibleFalse();
                pnl_Week53Employment.Visible = true;
                pnl_Week53Employment.Top = 18;
                pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 100;
                pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left + 2;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                BriteRel.Validate = true;
                ValidateAll = true;
            }
        }
        private void cmb_typeincome_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Loads the focused grid row only when the return's status is "Submitted" or "Assessment
        /// Received", or when CheckOutStatus is "Yes". The row is fetched again by its order
        /// number, client, tax-year ID and year.
        /// </summary>
        private void grdView_Week53Employment_DoubleClick(object sender, EventArgs e)
        {
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                objPTaxEmployment.InitDatabaseField();
                objPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(SetIntegerValue(grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Stored flags are "Yes"/"No" strings compared in upper case, so any case of "yes"
                // selects the second option and any other value selects the first.
                if (objPTaxEmployment.indicatorselforspouse.ToUpper() == "YES")
                {
                    op_indicatorselforspouse.SelectedIndex = 1;
                }
                else
                {
                    op_indicatorselforspouse.SelectedIndex = 0;
                }
                txt_empp1number.Text = objPTaxEmployment.empp1number;
                // The pattern "#,###,###,##0" adds thousands separators and no decimals, so 1234.6
                // shows as "1,235"; only the PAYE deducted amount keeps two decimals.
                txt_amtit.Text = objPTaxEmployment.amtit.ToString("#,###,###,##0");
                cmb_typeincome.Text = GettypeincomeName(objPTaxEmployment.typeincome);
                txt_totalpayededucted.Text = objPTaxEmployment.totalpayededucted.ToString("#,###,###,##0.00");
                if (objPTaxEmployment.totalpayededisrefund.ToUpper() == "YES")
                {
                    chk_totalpayededisrefund.Checked = true;
                }
                else
                {
                    chk_totalpayededisrefund.Checked = false;
                }
                txt_empincomeforusc.Text = objPTaxEmployment.empincomeforusc.ToString("#,###,###,##0");
                txt_uscdeducted.Text = objPTaxEmployment.uscdeducted.ToString("#,###,###,##0");
                if (objPTaxEmployment.uscdedisrefund.ToUpper() == "YES")
                {
                    chk_uscdedisrefund.Checked = true;
                }
                else
                {
                    chk_uscdedisrefund.Checked = false;
                }
                if (objPTaxEmployment.bankbonusreceived.ToUpper() == "YES")
                {
                    chk_bankbonusreceived.Checked = true;
                }
                else
                {
                    chk_bankbonusreceived.Checked = false;
                }
                cmb_paymentfrequency.Text = GetpaymentFrequencyName(objPTaxEmployment.paymentfrequency.ToString());
                if (objPTaxEmployment.indicatorweek53.ToUpper() == "YES")
                {
                    opt_indicatorweek53.SelectedIndex = 1;
                }
                else
                {
                    opt_indicatorweek53.SelectedIndex = 0;
                }
                txt_s825cincome.Text = objPTaxEmployment.s825cincome.ToString("#,###,###,##0");
                txt_s825crelief.Text = objPTaxEmployment.s825crelief.ToString("#,###,###,##0");
                txt_s825cafterded.Text = objPTaxEmployment.s825cafterded.ToString("#,###,###,##0");
                // Only a "yes" value in s825cindicatoryes selects the second option; every other
                // case selects the first.
                if (objPTaxEmployment.s825cindicatoryes.ToUpper() == "YES")
                {
                    opt_s825cindicatoryes.SelectedIndex = 1;
                }
                else if (objPTaxEmployment.s825cindicatorno.ToUpper() == "YES")
                {
                    opt_s825cindicatoryes.SelectedIndex = 0;
                }
                else
                {
                    opt_s825cindicatoryes.SelectedIndex = 0;
                }
                txt_s825noofdays.Text = objPTaxEmployment.s825noofdays.ToString();
                txt_rdcredit.Text = objPTaxEmployment.rdcredit.ToString("#,###,###,##0");
                txt_rdunused.Text = objPTaxEmployment.rdunused.ToString("#,###,###,##0");
                txt_foreigntaxintreatystate.Text = objPTaxEmployment.foreigntaxintreatystate.ToString("#,###,###,##0");
                txt_nonrefundableforeigntax.Text = objPTaxEmployment.nonrefundableforeigntax.ToString("#,###,###,##0");
                // Employer name exists from 2017, and the TWSS and prior or future year fields
                // exist from 2020, so older years leave those controls as they were.
                if (BriteRel.TaxYear >= 2017)
                {
                    cmb_employername.Text = objPTaxEmployment.employername;
                }
                if (BriteRel.TaxYear >= 2020)
                {
                    txt_twss_cy.Text = objPTaxEmployment.twss.ToString("#,###,###,##0");
                    txt_amtitincomeearnedprioryear.Text = objPTaxEmployment.amtitincomeearnedprioryear.ToString("#,###,###,##0");
                    txt_payedeductedearnedprioryear.Text = objPTaxEmployment.payedeductedearnedprioryear.ToString("#,###,###,##0");
                    txt_empincomeforuscearnedprioryear.Text = objPTaxEmployment.empincomeforuscearnedprioryear.ToString("#,###,###,##0");
                    txt_uscdeductedearnedprioryear.Text = objPTaxEmployment.uscdeductedearnedprioryear.ToString("#,###,###,##0");
                    txt_amtitincomeearnedfutureyear.Text = objPTaxEmployment.amtitincomeearnedfutureyear.ToString("#,###,###,##0");
                    txt_payedeductedearnedfutureyear.Text = objPTaxEmployment.payedeductedearnedfutureyear.ToString("#,###,###,##0");
                    txt_empincomeforuscearnedfutureyear.Text = objPTaxEmployment.empincomeforuscearnedfutureyear.ToString("#,###,###,##0");
                    txt_uscdeductedearnedfutureyear.Text = objPTaxEmployment.uscdeductedearnedfutureyear.ToString("#,###,###,##0");
                    txt_dtwss.Text = objPTaxEmployment.dtwss.ToString("#,###,###,##0");
                }
                txt_empp1number.Focus();
                // The caption becomes "Save" for the edit. boolChange is reset last because
                // setting the Text properties above can fire TextChanged handlers such as
                // txt_twss_cy_TextChanged, which set it.
                btn_Week53Employment_Edit.Text = "Save";
                boolChange = false;

            }
        }

        /// <summary>
        /// Each time the panel shows or hides, the theme is applied to it again.
        /// </summary>
        private void panelControl18_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        /// <summary>
        /// Marking the wheel event as handled stops scrolling from changing the self or spouse
        /// choice.
        /// </summary>
        private void op_indicatorselforspouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        private void txt_twss_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any TWSS edit marks the form as changed.
        /// </summary>
        private void txt_twss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Loads the client's employments across all years into dtblLastYearEmployer and puts one
        /// employer name per row into the combo. The table is kept so
        /// cmb_employername_SelectedIndexChanged can look up the matching PAYE number.
        /// </summary>
        private void FetchLastYearEmployment()
        {
            try
            {
                // The combo's wheel events go to the same handler used for cmb_typeincome.
                this.cmb_employername.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_typeincome_MouseWheel);
                dtblLastYearEmployer.Clear();
                cmb_employername.Properties.Items.Clear();
                dtblLastYearEmployer = objEmploymentDBL.FetchPTaxAllYearEmployment(BriteRel.ClientID, BriteRel.ConnectionString);


                // A name that appears in several rows is added once for each row. An error on one
                // row skips only that row, and an error outside the loop leaves the list as far as
                // it got.
                foreach (DataRow dtrItem in dtblLastYearEmployer.Rows)
                {
                    try
                    {
                        SetString(dtrItem["employername"]).Trim();
                        SetString(dtrItem["empp1number"]).Trim();
                        cmb_employername.Properties.Items.Add(SetString(dtrItem["employername"]).Trim());

                    }
                    catch
                    {
                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// When a name is chosen, the first row in dtblLastYearEmployer whose employer name matches
        /// fills the PAYE number box. No match or empty text leaves the box unchanged, and errors
        /// are ignored.
        /// </summary>
        private void cmb_employername_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_employername.Text.Trim().Length > 0)
                {
                    DataRow[] dtrItems = dtblLastYearEmployer.Select("employername ='" + RelateFunctions.DoubleQuotes(cmb_employername.Text.Trim()) + "'");

                    if (dtrItems.Length > 0)
                    {
                        txt_empp1number.Text = SetString(dtrItems[0]["empp1number"]);
                    }
                }
            }
            catch { }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization, and
            // the base form is always disposed after.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
