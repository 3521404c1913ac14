/*
 * Handles part of an employment and pension entry form for a personal tax return: it turns
 * dependent panels and fields on or off from the chosen source of income, and marks unsaved edits
 * in the shared boolChange flag. The link handlers rebuild the visible page by hiding every panel,
 * stacking the chosen panels down from 18 pixels with 2-pixel gaps, and sizing pnl_Body to fit
 * them. ValidateEmployments reports failure through both BriteRel.Validate and ValidateAll. A grid
 * double-click loads a stored employment into the inputs. FetchLastYearEmployment must fill
 * dtblLastYearEmployer before choosing an employer can copy that employer's PAYE number.
 */
namespace Personal_TAX
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmPAYEBIKPension1_2023 : frm_Master
    {
        /// <summary>
        /// Sets which inputs are open to edit from the chosen source of income. Panels are matched
        /// by substring of the combo text, so a label only has to contain the quoted prefix.
        /// </summary>
        private void cmb_typeincome_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmb_typeincome.Text.Trim().IndexOf("B. Directorship") >= 0)
            {
                this.pnl_DirectorRenumeration.Enabled = true;
            }
            else
            {
                this.pnl_DirectorRenumeration.Enabled = false;
            }
            if (this.cmb_typeincome.Text.Trim().IndexOf("D. Employment (SARP relief claimed)") >= 0)
            {
                this.pnl_SARP.Enabled = true;
            }
            else
            {
                this.pnl_SARP.Enabled = false;
            }
            // Source numbers above 7 have no foreign-tax fields, so both are forced to "0" and
            // locked. For lower numbers they are unlocked again but keep whatever value they had.
            if (this.GettypeincomeyNo(this.cmb_typeincome.Text.Trim()) > 7)
            {
                this.txt_foreigntaxintreatystate.Text = "0";
                this.txt_foreigntaxintreatystate.Enabled = false;
                this.txt_nonrefundableforeigntax.Text = "0";
                this.txt_nonrefundableforeigntax.Enabled = false;
            }
            else
            {
                this.txt_foreigntaxintreatystate.Enabled = true;
                this.txt_nonrefundableforeigntax.Enabled = true;
            }
            // Runs last so that a submitted, assessed or checked-out return is locked even after
            // the branches above re-enabled some controls. Moving it earlier would let those
            // branches unlock fields again.
            if (((BriteRel.Status == "Submitted") || (BriteRel.Status == "Assessment Received")) || (BriteRel.CheckOutStatus == "Yes"))
            {
                this.DisabledCurrentYearDetails();
            }
        }

        private void txt_empp1number_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        private void chk_totalpayededisrefund_CheckedChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        /// <summary>
        /// Shared by more than one radio group, so the sender's name picks the rule. Switching
        /// op_indicatorselforspouse to index 0 on an otherwise blank entry (no employer, no PAYE
        /// number, zero taxable amount, no source) is not counted as a change. Any other selection
        /// is.
        /// </summary>
        private void opt_indicatorweek53_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((RadioGroup) sender).Name == "op_indicatorselforspouse") && (this.op_indicatorselforspouse.SelectedIndex == 0))
            {
                if (((this.cmb_employername.Text.Trim().Length == 0) && (this.txt_empp1number.Text.Trim().Length == 0)) && ((this.SetDoubleValue(this.txt_amtit.Text.Trim()) == 0.0) && (this.cmb_typeincome.Text.Trim().Length == 0)))
                {
                    this.boolChange = false;
                    return;
                }
                this.boolChange = true;
                return;
            }
            this.boolChange = true;
        }

        private void medit_natureofpaymentspouse_cy_Properties_Enter(object sender, EventArgs e)
        {
        }

        private void medit_natureofpaymentself_cy_Properties_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the Irish employment page. Example: with pnl_IrishEmployemntIncome 300 pixels
        /// high, pnl_RNDRelief is placed at 18 + 300 + 2 = 320, and pnl_Body becomes 320 plus its
        /// height tall. count records which page is open.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            this.count = 1;
            this.PanelVisibleFalse();
            this.pnl_IrishEmployemntIncome.Visible = true;
            this.pnl_IrishEmployemntIncome.Top = 0x12;
            this.pnl_RNDRelief.Visible = true;
            this.pnl_RNDRelief.Top = (this.pnl_IrishEmployemntIncome.Top + this.pnl_IrishEmployemntIncome.Height) + 2;
            this.pnl_Body.Width = this.pnl_RNDRelief.Width + this.pnl_RNDRelief.Left;
            this.pnl_Body.Height = this.pnl_RNDRelief.Top + this.pnl_RNDRelief.Height;
            // Focus moves to the salary box only when the sender's string form ends in
            // "Employment". Other callers, such as lblMorethan20_LinkClicked, which passes its own
            // sender, keep focus where it is.
            if (sender.ToString().EndsWith("Employment"))
            {
                this.txt_salarypayeself_cy.Focus();
            }
            // Leaving the home page clears boolHome and enables the shared detail buttons.
            // ValidateEmployments reverses both when it sends the user back to the employment
            // list.
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            this.lblMorethan20.Visible = false;
        }

        /// <summary>
        /// Shows page 2 by chaining four panels. Each Top is the previous panel's bottom plus 2
        /// pixels, so changing one panel's height moves all the panels below it.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            this.count = 2;
            this.PanelVisibleFalse();
            this.pnl_SocialWelfareTypePayments.Visible = true;
            this.pnl_SocialWelfareTypePayments.Top = 0x12;
            this.pnl_IrishPensionsReceived.Visible = true;
            this.pnl_IrishPensionsReceived.Top = (this.pnl_SocialWelfareTypePayments.Top + this.pnl_SocialWelfareTypePayments.Height) + 2;
            this.pnl_IrishPensionsReceived.Visible = true;
            this.pnl_IrishPensionsReceived.Top = (this.pnl_SocialWelfareTypePayments.Top + this.pnl_SocialWelfareTypePayments.Height) + 2;
            this.pnlWithdrawl.Visible = true;
            this.pnlWithdrawl.Top = (this.pnl_IrishPensionsReceived.Top + this.pnl_IrishPensionsReceived.Height) + 2;
            this.pnl_DistributionsFromApproved.Visible = true;
            this.pnl_DistributionsFromApproved.Top = (this.pnlWithdrawl.Top + this.pnlWithdrawl.Height) + 2;
            this.pnl_Body.Width = this.pnl_DistributionsFromApproved.Width + this.pnl_DistributionsFromApproved.Left;
            this.pnl_Body.Height = this.pnl_DistributionsFromApproved.Top + this.pnl_DistributionsFromApproved.Height;
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            this.lblMorethan20.Visible = false;
        }

        /// <summary>
        /// Shows page 3. Unlike page 1, pnl_Body gets an extra 2 pixels of margin in both
        /// directions.
        /// </summary>
        private void linkLabel9_Click(object sender, EventArgs e)
        {
            this.count = 3;
            this.PanelVisibleFalse();
            this.pnl_UniversalSocialCharge.Visible = true;
            this.pnl_UniversalSocialCharge.Top = 0x12;
            this.pnl_PAYETaxDeducted.Visible = true;
            this.pnl_PAYETaxDeducted.Top = (this.pnl_UniversalSocialCharge.Top + this.pnl_UniversalSocialCharge.Height) + 2;
            this.pnl_Body.Height = (this.pnl_PAYETaxDeducted.Top + this.pnl_PAYETaxDeducted.Height) + 2;
            this.pnl_Body.Width = (this.pnl_PAYETaxDeducted.Width + this.pnl_PAYETaxDeducted.Left) + 2;
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            this.lblMorethan20.Visible = false;
        }

        /// <summary>
        /// Enables the detail buttons and then opens the Irish employment page, as if linkLabel1
        /// had been clicked.
        /// </summary>
        private void lblMorethan20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.objPTaxDetails.btnEnabledTrue();
            this.linkLabel1_Click(sender, e);
        }

        /// <summary>
        /// Uses its own flag, boolMoreEmploymentchange, not the general boolChange.
        /// </summary>
        private void txt_salarypayeself_cy_TextChanged(object sender, EventArgs e)
        {
            this.boolMoreEmploymentchange = true;
        }

        /// <summary>
        /// Marking the spin event handled stops the up/down keys or the mouse wheel from changing
        /// the amount.
        /// </summary>
        private void txt_amtit_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Swallows the minus key, so a negative taxable amount cannot be typed directly.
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
        /// Discards the entry in progress: reloads the employment list, empties the inputs, clears
        /// the change flag, and puts the edit button back to "Edit" from "Save".
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FillPTaxWeek53Employment();
            this.clearEmployments();
            this.boolChange = false;
            this.btn_Week53Employment_Edit.Text = "Edit";
        }

        /// <summary>
        /// Same steps as btnCancel_Click for the second cancel button.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            this.FillPTaxWeek53Employment();
            this.clearEmployments();
            this.boolChange = false;
            this.btn_Week53Employment_Edit.Text = "Edit";
        }

        /// <summary>
        /// Reports problems through both BriteRel.Validate and ValidateAll; true means a
        /// check failed. Every check runs and shows its own message, so the user can see several
        /// messages in one pass.
        /// </summary>
        public void ValidateEmployments()
        {
            // Both flags are cleared first, because every check below only ever sets them to true.
            BriteRel.Validate = false;
            this.ValidateAll = false;
            try {
                // The PAYE number is stored trimmed and upper-cased before it is checked. Any
                // exception from the text update is ignored.
                this.txt_empp1number.Text = this.txt_empp1number.Text.Trim().ToUpper();
            }
            catch {
            }
            // ValidatePPSN reports through BriteRel.Validate. That flag was just cleared, so a
            // true value here comes from this call and is copied into ValidateAll.
            this.ValidatePPSN(this.txt_empp1number.Text.Trim());
            if (BriteRel.Validate)
            {
                this.ValidateAll = true;
            }
            if (this.txt_empp1number.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("PAYE registered number required.");
                this.ValidateAll = true;
                BriteRel.Validate = true;
                this.txt_empp1number.Focus();
            }
            // 0x7e0 is 2016, so employer name is required only from tax year 2017.
            if ((BriteRel.TaxYear > 0x7e0) && (this.cmb_employername.Text.Trim().Length == 0))
            {
                RelateMessage.MsgInformation("Employer name required.");
                this.ValidateAll = true;
                BriteRel.Validate = true;
                this.cmb_employername.Focus();
            }
            // Applies only to income-type indexes 1 to 6, 9, 10 and 12 to 14. Example: USC income
            // 40,000 against a taxable amount of 45,000 at index 3 gives the message. At index 7,
            // 8 or 11 it passes.
            if (this.SetDoubleValue(this.txt_empincomeforusc.Text) < this.SetDoubleValue(this.txt_amtit.Text))
            {
                if (((this.cmb_typeincome.SelectedIndex == 1) || (this.cmb_typeincome.SelectedIndex == 2)) || ((this.cmb_typeincome.SelectedIndex == 3) || (this.cmb_typeincome.SelectedIndex == 4)) || (((this.cmb_typeincome.SelectedIndex == 5) || (this.cmb_typeincome.SelectedIndex == 6)) || (this.cmb_typeincome.SelectedIndex == 9)) || ((((this.cmb_typeincome.SelectedIndex == 10) || (this.cmb_typeincome.SelectedIndex == 12)) || (this.cmb_typeincome.SelectedIndex == 13)) || (this.cmb_typeincome.SelectedIndex == 14)))
                {
                    RelateMessage.MsgInformation("Must be greater than or equal to amount at Gross amount of taxable income for this employment/pension (available from your P60/P45)");
                    BriteRel.Validate = true;
                    this.ValidateAll = true;
                }
            }
            // 0x16d is 365. The check rejects a day count below 0 or above 365.
            if (((this.SetIntegerValue(this.txt_s825noofdays.Text) < 0) || (this.SetIntegerValue(this.txt_s825noofdays.Text) > 0x16d)))
            {
                RelateMessage.MsgInformation("Cannot have a value less than 1 or greater than 365");
                BriteRel.Validate = true;
                this.ValidateAll = true;
            }
            // A missing source of income gives its own message. In that case the page is not
            // switched back to the employment list, even if earlier checks failed.
            if (this.cmb_typeincome.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("Source of income is required");
                this.ValidateAll = true;
                BriteRel.Validate = true;
            }
            else if (this.ValidateAll)
            {
                // When any earlier check failed, the page returns to the employment list panel
                // with 100 pixels of extra height. boolHome is set and the detail buttons are
                // disabled, matching the home state the link handlers leave.
                this.PanelVisibleFalse();
                this.pnl_Week53Employment.Visible = true;
                this.pnl_Week53Employment.Top = 0x12;
                this.pnl_Body.Height = (this.pnl_Week53Employment.Top + this.pnl_Week53Employment.Height) + 100;
                this.pnl_Body.Width = (this.pnl_Week53Employment.Width + this.pnl_Week53Employment.Left) + 2;
                this.boolHome = true;
                this.objPTaxDetails.btnEnabledFalse();
                BriteRel.Validate = true;
                this.ValidateAll = true;
            }
        }

        /// <summary>
        /// Blocks spin changes, so the income source only changes by an explicit choice.
        /// </summary>
        private void cmb_typeincome_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void grdView_Week53Employment_DoubleClick(object sender, EventArgs e)
        {
            // Loads the record only when the return is submitted, assessment received, or checked
            // out. In any other state a double-click does nothing here.
            if ((BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes"))
            {
                // The shared object's fields are reset before it is replaced by the fetched
                // record. The order number is read from the focused grid row's col_OrderNO cell.
                objPTaxEmployment.InitDatabaseField();

                objPTaxEmployment =objEmploymentDBL.FetchPTaxEmployment(
                    SetIntegerValue(this.grdView_Week53Employment.GetRowCellValue(grdView_Week53Employment.FocusedRowHandle, col_OrderNO)),
                    BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear
                );
                // Yes/no strings from the record are compared without regard to case. Anything
                // other than "YES" maps to index 0 or unchecked.
                if (objPTaxEmployment.indicatorselforspouse.ToUpper() == "YES")
                {
                    this.op_indicatorselforspouse.SelectedIndex = 1;
                }
                else
                {
                    this.op_indicatorselforspouse.SelectedIndex = 0;
                }
                this.txt_empp1number.Text = objPTaxEmployment.empp1number;
                // The "#,###,###,##0" format adds thousand separators and rounds to a whole
                // number, so 45000.6 shows as "45,001". Only totalpayededucted keeps two decimals.
                this.txt_amtit.Text = objPTaxEmployment.amtit.ToString("#,###,###,##0");
                this.cmb_typeincome.Text = this.GettypeincomeName(objPTaxEmployment.typeincome);
                this.txt_totalpayededucted.Text = objPTaxEmployment.totalpayededucted.ToString("#,###,###,##0.00");
                if (objPTaxEmployment.totalpayededisrefund.ToUpper() == "YES")
                {
                    this.chk_totalpayededisrefund.Checked = true;
                }
                else
                {
                    this.chk_totalpayededisrefund.Checked = false;
                }
                this.txt_empincomeforusc.Text = objPTaxEmployment.empincomeforusc.ToString("#,###,###,##0");
                this.txt_uscdeducted.Text = objPTaxEmployment.uscdeducted.ToString("#,###,###,##0");
                if (objPTaxEmployment.uscdedisrefund.ToUpper() == "YES")
                {
                    this.chk_uscdedisrefund.Checked = true;
                }
                else
                {
                    this.chk_uscdedisrefund.Checked = false;
                }
                if (objPTaxEmployment.bankbonusreceived.ToUpper() == "YES")
                {
                    this.chk_bankbonusreceived.Checked = true;
                }
                else
                {
                    this.chk_bankbonusreceived.Checked = false;
                }
                this.cmb_paymentfrequency.Text = this.GetpaymentFrequencyName(objPTaxEmployment.paymentfrequency.ToString());
                if (objPTaxEmployment.indicatorweek53.ToUpper() == "YES")
                {
                    this.opt_indicatorweek53.SelectedIndex = 1;
                }
                else
                {
                    this.opt_indicatorweek53.SelectedIndex = 0;
                }
                this.txt_s825cincome.Text = objPTaxEmployment.s825cincome.ToString("#,###,###,##0");
                this.txt_s825crelief.Text = objPTaxEmployment.s825crelief.ToString("#,###,###,##0");
                this.txt_s825cafterded.Text = objPTaxEmployment.s825cafterded.ToString("#,###,###,##0");
                // The indicator goes to index 1 only when the yes flag is set. A set no flag and
                // neither flag both give index 0.
                if (objPTaxEmployment.s825cindicatoryes.ToUpper() == "YES")
                {
                    this.opt_s825cindicatoryes.SelectedIndex = 1;
                }
                else if (objPTaxEmployment.s825cindicatorno.ToUpper() == "YES")
                {
                    this.opt_s825cindicatoryes.SelectedIndex = 0;
                }
                else
                {
                    this.opt_s825cindicatoryes.SelectedIndex = 0;
                }
                this.txt_s825noofdays.Text = objPTaxEmployment.s825noofdays.ToString();
                this.txt_rdcredit.Text = objPTaxEmployment.rdcredit.ToString("#,###,###,##0");
                this.txt_rdunused.Text = objPTaxEmployment.rdunused.ToString("#,###,###,##0");
                this.txt_foreigntaxintreatystate.Text = objPTaxEmployment.foreigntaxintreatystate.ToString("#,###,###,##0");
                this.txt_nonrefundableforeigntax.Text = objPTaxEmployment.nonrefundableforeigntax.ToString("#,###,###,##0");
                this.cmb_nonrefundableforeigntaxcountry.Text = this.GetCountryName(objPTaxEmployment.nonrefundableforeigntaxcountry.ToString());
                this.txt_amtofnonrefundabletaxwithheld.Text = objPTaxEmployment.amtofnonrefundabletaxwithheld.ToString("#,###,###,##0");
                // 0x7e1 is 2017 and 0x7e4 is 2020. The employer name is loaded from 2017, and the
                // prior-year, future-year and twss fields only from 2020, so older years keep
                // whatever those inputs already held.
                if (BriteRel.TaxYear >= 0x7e1)
                {
                    this.cmb_employername.Text = objPTaxEmployment.employername;
                }
                if (BriteRel.TaxYear >= 0x7e4)
                {
                    this.txt_twss_cy.Text = objPTaxEmployment.twss.ToString("#,###,###,##0");
                    this.txt_amtitincomeearnedprioryear.Text = objPTaxEmployment.amtitincomeearnedprioryear.ToString("#,###,###,##0");
                    this.txt_payedeductedearnedprioryear.Text = objPTaxEmployment.payedeductedearnedprioryear.ToString("#,###,###,##0");
                    this.txt_empincomeforuscearnedprioryear.Text = objPTaxEmployment.empincomeforuscearnedprioryear.ToString("#,###,###,##0");
                    this.txt_uscdeductedearnedprioryear.Text = objPTaxEmployment.uscdeductedearnedprioryear.ToString("#,###,###,##0");
                    this.txt_amtitincomeearnedfutureyear.Text = objPTaxEmployment.amtitincomeearnedfutureyear.ToString("#,###,###,##0");
                    this.txt_payedeductedearnedfutureyear.Text = objPTaxEmployment.payedeductedearnedfutureyear.ToString("#,###,###,##0");
                    this.txt_empincomeforuscearnedfutureyear.Text = objPTaxEmployment.empincomeforuscearnedfutureyear.ToString("#,###,###,##0");
                    this.txt_uscdeductedearnedfutureyear.Text = objPTaxEmployment.uscdeductedearnedfutureyear.ToString("#,###,###,##0");
                    this.txt_dtwss.Text = objPTaxEmployment.dtwss.ToString("#,###,###,##0");
                }
                this.txt_empp1number.Focus();
                // The button switches to "Save" to show an existing record is open. The change
                // flag is cleared last, after all the assignments above, so the freshly loaded
                // record starts unmodified.
                this.btn_Week53Employment_Edit.Text = "Save";
                this.boolChange = false;
            }
        }

        private void panelControl18_VisibleChanged(object sender, EventArgs e)
        {
            // Applies the theme each time the panel is shown or hidden. The cast assumes the
            // sender is a PanelControl.
            this.CheckTheme((PanelControl) sender);
        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling over the self/spouse choice from
        /// flipping it.
        /// </summary>
        private void op_indicatorselforspouse_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DXMouseEventArgs) e).Handled = true;
        }

        private void txt_twss_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_twss_cy_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        /// <summary>
        /// Rebuilds the employer drop-down from every year's employments for the current client. It
        /// also keeps the fetched rows in dtblLastYearEmployer for
        /// cmb_employername_SelectedIndexChanged.
        /// </summary>
        private void FetchLastYearEmployment()
        {
            try
            {
                // Each call attaches the mouse-wheel handler again.
                this.cmb_employername.MouseWheel += new MouseEventHandler(this.cmb_typeincome_MouseWheel);
                this.dtblLastYearEmployer.Clear();
                this.cmb_employername.Properties.Items.Clear();
                this.dtblLastYearEmployer = this.objEmploymentDBL.FetchPTaxAllYearEmployment(BriteRel.ClientID, BriteRel.ConnectionString);
               
                foreach (DataRow rowo in this.dtblLastYearEmployer.Rows)
                {
                    
                    // Errors are caught per row, so one bad row is skipped without stopping the
                    // rest. The outer catch leaves the list as far as it got if the fetch itself
                    // fails.
                    try
                    {
                        this.SetString(rowo["employername"]).Trim();
                        this.SetString(rowo["empp1number"]).Trim();
                        this.cmb_employername.Properties.Items.Add(this.SetString(rowo["employername"]).Trim());
                    }
                    catch
                    {
                    }
                }
               
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the PAYE number from the first cached row whose employer name equals the chosen
        /// text. When several years hold the same name, the earliest row in the table wins. With no
        /// match, or an empty name, the number is left as it was.
        /// </summary>
        private void cmb_employername_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmb_employername.Text.Trim().Length > 0)
                {
                    // The name passes through RelateFunctions.DoubleQuotes before it is placed
                    // inside the quoted filter expression.
                    DataRow[] rowArray = this.dtblLastYearEmployer.Select("employername ='" + RelateFunctions.DoubleQuotes(this.cmb_employername.Text.Trim()) + "'");
                    if (rowArray.Length != 0)
                    {
                        this.txt_empp1number.Text = this.SetString(rowArray[0]["empp1number"]);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the part before "=" of the first entry whose text contains CountryNo anywhere,
        /// or "" when none does or an error occurs. Example: "111" first appears in "Ireland=111",
        /// so the result is "Ireland". The search scans entries in list order, and the match is by
        /// substring, not by exact number.
        /// </summary>
        private string GetCountryName(string CountryNo)
        {
            string str = "";
            try
            {
                foreach (string str2 in new string[] { 
                    " =0", "Afghanistan=1", "Aland Islands=2", "Albania=3", "Alderney=4", "Algeria=5", "American Samoa=6", "Andorra=7", "Angola=8", "Anguilla=9", 
                    "Antarctica=10", "Antiguaand Barbuda=11", "Argentina=12", "Armenia=13", "Aruba=14", "Australia=15", "Austria=16", "Azerbiajan=17", "Bahamas=18", "Bahrain=19", 
                    "Bangladesh=20", "Barbados=21", "Belarus=22", "Belgium=23", "Belize=24", "Benin=25", "Bermuda=26", "Bhutan=27", "Bolivia=28", "Bosniaand Herzegowina=29", 
                    "Botswana=30", "BouvetIsland=31", "Brazil=32", "British Indian Ocean Territory=33", "Brunei Darussalam=34", "Buesingen=35", "Bulgaria=36", "BurkinaFaso=37", "Burundi=38", "Cambodia=39", 
                    "Cameroon=40", "CampioneD'Italia=41", "Canada=42", "CapeVerde=43", "Cayman Islands=44", "Central African Republic=45", "Ceuta And Melilla=46", "Chad=47", "Chile=48", "China=49", 
                    "Christmas Island=50", "Cocos(Keeling)Islands=51", "Colombia=52", "Comoros=53", "Congo,Democratic Republicof(wasZaire)=54", "Congo,Peoples Republicof=55", "CookIslands=56", "CostaRica=57", "CoteD'Ivoire=58", "Croatia(localname:Hrvatska)=59", 
                    "Cuba=60", "Cyprus=61", "CzechRepublic=62", "Denmark=63", "Djibouti=64", "Dominica=65", "Dominican Republic=66", "EastTimor=67", "Ecuador=68", "Egypt=69", 
                    "ElSalvador=70", "Equatorial Guinea=71", "Eritrea=72", "Estonia=73", "Ethiopia=74", "Falkland Islands(Malvinas)=75", "FaroeIslands=76", "Fiji=77", "Finland=78", "France=79", 
                    "France Metropolitan=80", "French Guiana=81", "French Polynesia=82", "French Southern Territories=83", "Gabon=84", "Gambia=85", "Georgia=86", "Germany=87", "Ghana=88", "Gibraltar=89", 
                    "Greece=90", "Greenland=91", "Grenada=92", "Guadeloupe=93", "Guam=94", "Guatemala=95", "Guernsey=96", "Guinea=97", "Guinea-Bissau=98", "Guyana=99", 
                    "Haiti=100", "Heardand McDonald Islands=101", "Heliogoland=102", "Honduras=103", "HongKong=104", "Hungary=105", "Iceland=106", "India=107", "Indonesia=108", "Iran(Islamic Republic of)=109", 
                    "Iraq=110", "Ireland=111", "Israel=112", "Isle of Man=257", "Italy=113", "Jamaica=114", "Japan=115", "Jersey=116", "Jordan=117", "Kazakhstan=118", 
                    "Kenya=119", "Kiribati=120", "Korea,Democratic Peoples Republicof=121", "Korea,Republicof=122", "Kosovo=258", "Kuwait=123", "Kyrgyzstan=124", "LakeLugano=125", "LaoPeoples Democratic Republic=126", "Latvia=127", 
                    "Lebanon=128", "Lesotho=129", "Liberia=130", "Libyan Arab Jamahiriya=131", "Liechtenstein=132", "Lithuania=133", "Livigno=134", "Luxembourg=135", "Macau=136", "Macedonia,The Former Yugoslav Republicof=137", 
                    "Madagascar=138", "Malawi=139", "Malaysia=140", "Maldives=141", "Mali=142", "Malta=143", "Marshall Islands=144", "Martinique=145", "Mauritania=146", "Mauritius=147", 
                    "Mayotte=148", "Mexico=149", "Micronesia,Federated Statesof=150", "Moldova,Republicof=151", "Monaco=152", "Mongolia=153", "Montserrat=154", "Morocco=155", "Mozambique=156", "MtAthos=157", 
                    "Myanmar=158", "Namibia=159", "Nauru=160", "Nepal=161", "Netherlands=162", "Netherlands Antilles=163", "New Caledonia=164", "New Zealand=165", "Nicaragua=166", "Niger=167", 
                    "Nigeria=168", "Niue=169", "Norfolk Island=170", "Northern Ireland=171", "Northern Mariana Islands=172", "Norway=173", "Oman=174", "Pakistan=175", "Palau=176", "Palestinian Territory,Occupied=177", 
                    "Panama=178", "Papua New Guinea=179", "Paraguay=180", "Peru=181", "Philippines=182", "Pitcairn=183", "Poland=184", "Portugal=185", "PuertoRico=186", "Qatar=187", 
                    "Reunion=188", "Romania=189", "Russian Federation=190", "Rwanda=191", "Saint Kittsand Nevis=192", "Saint Lucia=193", "Saint Vincent and the Grenadines=194", "Samoa=195", "SanMarino=196", "Sao Tomeand Principe=197", 
                    "Sark=198", "Saudia Arabia=199", "Senegal=200", "Serbia=256", "Seychelles=201", "SierraLeone=202", "Singapore=203", "Slovakia(Slovak Republic)=204", "Slovenia=205", "Solomon Islands=206", 
                    "Somalia=207", "South Africa=208", "South GeorgiaandtheSouthSandwichIslands=209", "Spain=210", "SriLanka=211", "St.Helena=212", "St.Pierreand Miquelon=213", "Sudan=214", "Suriname=215", "Svalbardand Jan Mayen Islands=216", 
                    "Swaziland=217", "Sweden=218", "Switzerland=219", "Syrian Arab Republic=220", "Taiwan=221", "Tajikistan=222", "Tanzania,United Republicof=223", "Thailand=224", "The Canary Islands=225", "Togo=226", 
                    "Tokelau=227", "Tonga=228", "Trinidadand Tobago=229", "Tunisia=230", "Turkey=231", "Turkmenistan=232", "Turksand Caicos Islands=233", "Tuvalu=234", "Uganda=235", "Ukraine=236", 
                    "United Arab Emirates=237", "United Kingdom=238", "United States=239", "United States Minor Outlying Islands=240", "Uruguay=241", "Uzbekistan=242", "Vanuatu=243", "Vatican City State(HolySee)=244", "Venezuela=245", "Vietnam=246", 
                    "Virgin Islands(British)=247", "Virgin Islands(U.S.)=248", "Wallis and Futuna Islands=249", "Western Sahara=250", "Yemen=251", "Yugoslavia=252", "Zambia=253", "Zimbabwe=254", "None=255"
                 })
                {
                    if (str2.IndexOf(CountryNo) >= 0)
                    {
                        str = str2.Substring(0, str2.IndexOf("="));
                        break;
                    }
                }
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// Editing the withheld amount, or changing the country by text or selection, marks the
        /// entry as changed.
        /// </summary>
        private void txt_amtofnonrefundabletaxwithheld_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        private void cmb_nonrefundableforeigntaxcountry_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        private void cmb_nonrefundableforeigntaxcountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        /// <summary>
        /// Blocks spin changes to the country choice.
        /// </summary>
        private void cmb_nonrefundableforeigntaxcountry_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Releases the designer's component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
