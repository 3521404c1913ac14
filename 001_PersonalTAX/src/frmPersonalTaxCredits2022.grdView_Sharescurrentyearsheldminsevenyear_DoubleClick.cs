/*
 * Supports the 2022 tax credits form's shares and investment entry sections. A double-click on the
 * shares grid fetches the chosen record and copies it into the entry panel. It then locks that
 * panel when the return is submitted, assessed or checked out; otherwise it makes the panel
 * editable and enables the spouse fields only for a nonzero marital status. The other handlers
 * keep the amount boxes consistent: investment boxes mirror into their deduction boxes with a
 * 250,000 cap, and minus or period keys and spin actions are suppressed. They also raise
 * boolChange plus a per-section flag whenever an amount changes. The double-click handler depends
 * on that shared state, clearing boolChange only after every value has been written.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Standard dispose pattern: the designer's components container is released only on an
        /// explicit dispose (disposing true) and only if it was created, and the base form always
        /// gets the call so its own resources are freed too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the focused shares row into the entry panel and then decides, from the return's
        /// status, whether the user may edit it.
        /// </summary>
        private void grdView_Sharescurrentyearsheldminsevenyear_DoubleClick(object sender, System.EventArgs e)
        {
            // The panel is cleared and the current object reset before the fetch, so no field
            // keeps a value from a previously shown row if the new record leaves it empty.
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            // The record key is read from gridColumn24 of the focused row and turned into an
            // integer by SetIntegerValue; the client, tax-year ID, tax year and connection string
            // from BriteRel scope the lookup. The returned object replaces the form field, and
            // every assignment below reads from it.
            objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)),
                BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The format "#,###,###,##0" adds group separators and always keeps at least one
            // digit, so 1234567 shows as "1,234,567" and 0 shows as "0" rather than an empty box;
            // any fraction is rounded away.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;
            // Convert.ToDateTime(null) yields DateTime.MinValue, so a date still at that default
            // counts as unset and the picker is blanked instead of showing 01/01/0001. The same
            // test is repeated for each of the four date fields.
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydateself != System.Convert.ToDateTime(null))
            {
                // ToShortDateString uses the current culture's short date pattern, so the text's
                // day/month order follows the machine's regional settings.
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = "";
            }
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse != System.Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = "";
            }
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5dateself != System.Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = "";
            }
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse != System.Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = "";
            }
            // The four amount pairs below use the same format as the eligible-shares amounts
            // above, so all currency boxes in the panel display alike.
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // The string comparisons are exact and case-sensitive. Any one of the three conditions
            // is enough to make the record view-only.
            if(BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                // Disabling the whole panel blocks input to every child control at once. Both
                // flags are cleared so the view is not later treated as an open edit or as having
                // unsaved changes.
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                boolChange = false;
                isEditSharescurrentyearsheldminsevenyearData = false;
            }
            else
            {
                // Editable path. Focus goes to the first amount box, and the Add, Edit and Delete
                // buttons are disabled while Save and Cancel are enabled. This leaves the user to
                // save or cancel the record now loaded.
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
                // Writing the values above may have raised boolChange through TextChanged
                // handlers, so it is reset here; the record starts out unmodified even though its
                // boxes were just filled.
                boolChange = false;
                isEditSharescurrentyearsheldminsevenyearData = true;
                btn_AddSharesCurrentYears.Enabled = false;
                btn_EditSharesCurrentYears.Enabled = false;
                btn_DelSharesCurrentYears.Enabled = false;
                btn_SaveSharesCurrentYears.Enabled = true;
                btn_CanSharesCurrentYears.Enabled = true;

                // A MaritalStatus result of 0 disables the eight spouse controls listed; any other
                // value enables them. The spouse previous-investment box is not part of either
                // list, so its enabled state is left unchanged here.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = false;
                    txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = false;
                    txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = false;
                    dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = false;
                    dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = false;
                    txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = false;
                    txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = false;
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = false;
                }
                else
                {
                    txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Enabled = true;
                    txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Enabled = true;
                    txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Enabled = true;
                    dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Enabled = true;
                    dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Enabled = true;
                    txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Enabled = true;
                    txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Enabled = true;
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the spouse deduction box in step with the spouse investment box, limited to cap.
        /// For example, 300,000 entered gives "250,000"; 120000 is copied as typed; a parsed value
        /// of 0 or less gives "0".
        /// </summary>
        private void txt_SCI_Sh_amtinvestunder502aspouse_TextChanged(object sender, System.EventArgs e)
        {
            double cap = 250000d;
            if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                // The capped branch writes a formatted string, but the uncapped branch copies the
                // raw text, so the deduction shows exactly what was typed in the investment box.
                if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > cap)
                {
                    txt_SCI_Sh_amtdeductionunder502aspouse.Text = cap.ToString("#,###,###,##0");
                }
                else
                {
                    txt_SCI_Sh_amtdeductionunder502aspouse.Text = txt_SCI_Sh_amtinvestunder502aspouse.Text;
                }
            }
            else
            {
                txt_SCI_Sh_amtdeductionunder502aspouse.Text = "0";
                txt_SCI_Sh_amtdeductionunder502aspouse.Text = "0";
            }

        }

        /// <summary>
        /// Same rule for the taxpayer's own amount: the deduction equals the investment, capped at
        /// 250,000, and is "0" when the investment does not parse above zero.
        /// </summary>
        private void txt_SCI_Sh_amtinvestunder502aself_TextChanged(object sender, System.EventArgs e)
        {
            double cap = 250000d;
            if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > cap)
                {
                    txt_SCI_Sh_amtdeductionunder502aself.Text = cap.ToString("#,###,###,##0");
                }
                else
                {
                    txt_SCI_Sh_amtdeductionunder502aself.Text = txt_SCI_Sh_amtinvestunder502aself.Text;
                }
            }
            else
            {
                txt_SCI_Sh_amtdeductionunder502aself.Text = "0";
                txt_SCI_Sh_amtdeductionunder502aself.Text = "0";
            }

        }
        /// <summary>
        /// Same 250,000 cap applied to the other pair of taxpayer investment and deduction boxes.
        /// For example, 250001 becomes "250,000" and 250000 is copied unchanged, because only
        /// values strictly above cap are cut.
        /// </summary>
        private void txt_amtinvestunder502aself_TextChanged(object sender, System.EventArgs e)
        {
            double cap = 250000d;
            if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > cap)
                {
                    txt_amtdeductionunder502aself.Text = cap.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amtdeductionunder502aself.Text = txt_amtinvestunder502aself.Text;
                }
            }
            else
            {
                txt_amtdeductionunder502aself.Text = "0";
                txt_amtdeductionunder502aself.Text = "0";
            }
        }

        /// <summary>
        /// Spouse counterpart of the handler above, using the same cap and the same zero fallback.
        /// </summary>
        private void txt_amtinvestunder502aspouse_TextChanged(object sender, System.EventArgs e)
        {
            double cap = 250000d;
            if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > cap)
                {
                    txt_amtdeductionunder502aspouse.Text = cap.ToString("#,###,###,##0");
                }
                else
                {
                    txt_amtdeductionunder502aspouse.Text = txt_amtinvestunder502aspouse.Text;
                }
            }
            else
            {
                txt_amtdeductionunder502aspouse.Text = "0";
                txt_amtdeductionunder502aspouse.Text = "0";
            }
        }

        /// <summary>
        /// Marking a '-' keystroke as handled stops it from being typed, so negative amounts cannot
        /// be keyed in; all other characters pass through.
        /// </summary>
        private void txt_amtinvestunder502aself_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The sender is cast directly, so this handler must be attached only to TextEdit controls,
        /// or the cast throws InvalidCastException. Text is assigned back to itself, and then all
        /// of it is selected.
        /// </summary>
        private void txt_amteligiblesharesself_Leave(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCurrency = new DevExpress.XtraEditors.TextEdit();
            txtCurrency = (DevExpress.XtraEditors.TextEdit)sender;
            txtCurrency.Text = txtCurrency.Text;
            txtCurrency.SelectAll();
        }

        /// <summary>
        /// Same leave behaviour as above for another amount box; it has the same requirement that
        /// the sender be a TextEdit.
        /// </summary>
        private void txt_SCI_Sh_amtSharesself_Leave(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCurrency = new DevExpress.XtraEditors.TextEdit();
            txtCurrency = (DevExpress.XtraEditors.TextEdit)sender;
            txtCurrency.Text = txtCurrency.Text;
            txtCurrency.SelectAll();
        }


        /// <summary>
        /// Registration numbers reject the '.' keystroke so that no decimal point can be typed into
        /// them.
        /// </summary>
        private void txt_rtbRegistrationNumSelf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                e.Handled = true;
            }

        }
        /// <summary>
        /// Spouse registration number gets the same '.' rejection as the taxpayer's.
        /// </summary>
        private void txt_rtbRegistrationNumSpouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                e.Handled = true;
            }
        }
 
        /// <summary>
        /// Blocks '-' so this previous-investment amount cannot be typed as negative.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SureAllowance_amtinvestedprevspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Setting Handled cancels the editor's default spin step, so the up/down buttons, arrow
        /// keys or mouse wheel cannot nudge the amount; it changes only by typing.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SureAllowance_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any edit marks the form as changed. This pair raises only the general flag, while the
        /// pairs below also raise a flag for their own section.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_SureAllowance_amtinvestedprevspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }


        /// <summary>
        /// Same minus-key block as the other amount boxes, here for the previous-investment boxes
        /// whose changes also set boolSharesIssuedAfterBudgetChange.
        /// </summary>
        private void txt_amtinvestedprevself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_amtinvestedprevspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cancels spin stepping so this amount can only be typed.
        /// </summary>
        private void txt_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Besides the general change flag, this marks the shares-issued-after-budget section as
        /// dirty so that section can be told apart from the others.
        /// </summary>
        private void txt_amtinvestedprevself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        private void txt_amtinvestedprevspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Previous-investment boxes of the held-seven-years panel filled by the double-click
        /// handler: the minus key is blocked here too.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Spin is cancelled for the held-seven-years previous-investment amounts as well.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Marks both the form and the held-seven-years section as changed. During a load these
        /// flags may be raised, and the double-click handler then clears boolChange afterwards.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// The minus key is blocked in the previous-investment boxes whose changes raise
        /// boolSCIinvestmentsChange.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_amtinvestedprevspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cancels spin stepping for this amount.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SCI_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Flags the form and the boolSCIinvestmentsChange section as changed on any text edit.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        private void txt_SCI_amtinvestedprevspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }

        /// <summary>
        /// The minus key is blocked in the previous-investment boxes whose changes raise
        /// boolSharesIssuedInvestmentsShares.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_SCI_Sh_amtinvestedprevspouse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same leave logic as the other currency boxes, and the sender must likewise be a
        /// TextEdit.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_Leave(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCurrency = new DevExpress.XtraEditors.TextEdit();
            txtCurrency = (DevExpress.XtraEditors.TextEdit)sender;
            txtCurrency.Text = txtCurrency.Text;
            txtCurrency.SelectAll();
        }

        private void txt_SCI_Sh_amtinvestedprevspouse_Leave(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCurrency = new DevExpress.XtraEditors.TextEdit();
            txtCurrency = (DevExpress.XtraEditors.TextEdit)sender;
            txtCurrency.Text = txtCurrency.Text;
            txtCurrency.SelectAll();
        }

        /// <summary>
        /// Cancels spin stepping for this amount.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_SCI_Sh_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Flags the form and the boolSharesIssuedInvestmentsShares section as changed on any text
        /// edit.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }

        private void txt_SCI_Sh_amtinvestedprevspouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }

        /// <summary>
        /// Runs CheckTheme on the panel each time its visibility changes, in either direction. The
        /// sender is cast to PanelControl, so the handler must be attached only to panels of that
        /// type.
        /// </summary>
        private void panelControl43_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
    }
}
