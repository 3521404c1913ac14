/*
 * Event handlers and helpers for part of a tax-credits form. A grid double-click loads one shares
 * record into the entry controls. The panel is then locked or opened for editing, depending on the
 * return's status and checkout state. Changes to an investment amount copy it into its deduction
 * box, capped at 250,000. Amount editors swallow the minus key and spin actions, and their text
 * changes raise the shared boolChange flag plus a flag for their own section. The mortgage
 * interest section is shown, cleared and loaded from the database here, with BriteRel supplying
 * the client, tax year and connection for every fetch.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Fills the held-for-seven-years entry controls from the record behind the focused grid
        /// row, then sets up the panel and buttons for either read-only viewing or editing.
        /// </summary>
        private void grdView_Sharescurrentyearsheldminsevenyear_DoubleClick(object sender, EventArgs e)
        {
            // Runs before any control is filled, so whatever it resets is then overwritten by the
            // fetched values assigned below.
            clearSharesissuedincurrentyearsheldminsevenyears();

            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            // The record key is read from gridColumn24 of the focused row and converted with
            // SetIntegerValue; the fetch is scoped by the client, tax year ID, connection string
            // and tax year held in BriteRel.
            objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The format groups thousands and always prints at least one digit, so 1234567 shows
            // as "1,234,567" and 0 shows as "0"; a fractional value would be rounded to a whole
            // number.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;

            // Convert.ToDateTime on a null string yields DateTime.MinValue, so this test treats
            // MinValue as "no date" and shows an empty box rather than the year 0001.
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydateself != System.Convert.ToDateTime((String)null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = "";
            }
            // Same MinValue check for the spouse's qualifying date.
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse != System.Convert.ToDateTime((String)null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = "";
            }

            // Same MinValue check for the self EII5 date.
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5dateself != System.Convert.ToDateTime((String)null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = "";
            }
            // Same MinValue check for the spouse EII5 date.
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse != System.Convert.ToDateTime((String)null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = "";
            }

            // The eight amount boxes use the same whole-number grouping format as the
            // eligible-shares amounts above.
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // A return that is submitted, has an assessment received, or is checked out ("Yes") is
            // shown read-only: the panel is disabled and the edit flag is cleared, so no save path
            // treats the load as an edit.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                // Reset after the loads above, since filling the boxes can fire TextChanged
                // handlers that set boolChange.
                boolChange = false;
                isEditSharescurrentyearsheldminsevenyearData = false;
            }
            else
            {
                // Editable case: focus moves to the first amount, the panel is enabled, and the
                // buttons switch to save/cancel mode so add, edit and delete cannot run while this
                // record is open.
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
                // Cleared after filling the controls so the loaded values do not count as unsaved
                // user changes.
                boolChange = false;
                isEditSharescurrentyearsheldminsevenyearData = true;
                btn_AddSharesCurrentYears.Enabled = false;
                btn_EditSharesCurrentYears.Enabled = false;
                btn_DelSharesCurrentYears.Enabled = false;
                btn_SaveSharesCurrentYears.Enabled = true;
                btn_CanSharesCurrentYears.Enabled = true;

                // A marital status of 0 disables the eight spouse controls listed here; any other
                // value enables them. The spouse prior-investment box is not in either list, so
                // its enabled state is left as it was.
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
       /// Mirrors the spouse investment amount into the deduction box, capped at 250,000. For
       /// example, 300000 gives "250,000", while 120,000 is copied exactly as typed. Values at or
       /// below zero set the deduction to "0".
       /// </summary>
       private void txt_SCI_Sh_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            double Max = 250000;
            if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                // The text is parsed again here rather than reusing the first result; both calls
                // read the same trimmed text.
                if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > Max)
                {
                    txt_SCI_Sh_amtdeductionunder502aspouse.Text = Max.ToString("#,###,###,##0");
                }
                else
                {
                    // Below the cap, the raw text is copied, not a reformatted number, so the
                    // deduction keeps the user's own formatting.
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
        /// Same 250,000 cap rule as the spouse handler above, applied to the self investment and
        /// deduction boxes of the same section.
        /// </summary>
        private void txt_SCI_Sh_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            double Max = 250000;
            if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > Max)
                {
                    txt_SCI_Sh_amtdeductionunder502aself.Text = Max.ToString("#,###,###,##0");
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
        /// Same cap-and-copy rule, applied to the self 502a investment and deduction boxes that use
        /// the shorter txt_ names.
        /// </summary>
        private void txt_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            double Max = 250000;
            if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > Max)
                {
                    txt_amtdeductionunder502aself.Text = Max.ToString("#,###,###,##0");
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
        /// Spouse counterpart of the handler above, with the same 250,000 cap and "0" for
        /// non-positive input.
        /// </summary>
        private void txt_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            double Max = 250000;
            if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > Max)
                {
                    txt_amtdeductionunder502aspouse.Text = Max.ToString("#,###,###,##0");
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
        /// Marks a typed minus sign as handled so it never reaches the box, keeping this amount
        /// from being entered as negative from the keyboard.
        /// </summary>
        private void txt_amtinvestunder502aself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Reassigns the box's own text and selects it all when focus leaves. The new TextEdit is
        /// discarded by the cast, which throws if this handler is attached to a control that is not
        /// a TextEdit.
        /// </summary>
        private void txt_amteligiblesharesself_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }
        /// <summary>
        /// Same leave behaviour as the eligible-shares handler, for the shares amount box.
        /// </summary>
        private void txt_SCI_Sh_amtSharesself_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }
        /// <summary>
        /// Drops a typed period, so the registration number cannot take a decimal point.
        /// </summary>
        private void txt_rtbRegistrationNumSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @".")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Spouse counterpart: a typed period is dropped from the registration number.
        /// </summary>
        private void txt_rtbRegistrationNumSpouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @".")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks a typed minus sign in the self prior-investment amount.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks a typed minus sign in the spouse prior-investment amount.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Marking the spin event handled stops the editor's spin action from stepping the amount
        /// up or down.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Same spin suppression for the spouse box.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Raises only the form-wide unsaved-change flag; unlike the handlers below, no section
        /// flag is set.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Same form-wide flag for the spouse box.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the self prior-investment box.
        /// </summary>
        private void txt_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks a typed minus sign in the spouse prior-investment box.
        /// </summary>
        private void txt_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Sets both the form-wide flag and the after-budget section flag, so the change can be
        /// traced to this section.
        /// </summary>
        private void txt_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        /// <summary>
        /// Spouse counterpart, setting the same two flags.
        /// </summary>
        private void txt_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the held-for-seven-years self prior-investment box.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks a typed minus sign in the held-for-seven-years spouse prior-investment box.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// The section flag set here belongs to the held-for-seven-years records loaded by the
        /// double-click handler above, where boolChange is cleared after loading.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }
        /// <summary>
        /// Spouse counterpart, setting the same two flags.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the SCI self prior-investment box.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks a typed minus sign in the SCI spouse prior-investment box.
        /// </summary>
        private void txt_SCI_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_SCI_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Marks both the form and the SCI investments section as changed.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
        /// <summary>
        /// Spouse counterpart, setting the same two flags.
        /// </summary>
        private void txt_SCI_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the SCI shares self prior-investment box.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks a typed minus sign in the SCI shares spouse prior-investment box.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == @"-")
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same cast-and-select-all leave behaviour as the other leave handlers; it needs a
        /// TextEdit sender.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }
        /// <summary>
        /// Spouse counterpart of the leave handler above.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevspouse_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
        }
        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Suppresses the spin action on this amount.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Marks the form and the SCI shares section as changed through
        /// boolSharesIssuedInvestmentsShares.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }
        /// <summary>
        /// Spouse counterpart, setting the same two flags.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }

        /// <summary>
        /// Applies CheckTheme whenever the panel's visibility changes; the cast assumes the sender
        /// is a PanelControl.
        /// </summary>
        private void panelControl43_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Switches the body to the mortgage interest panel. The label's Tag is stored in count,
        /// the other panels and the link panel are hidden, and this panel is placed at Top 18. The
        /// body is then sized to the panel's right and bottom edges: with Left 10 and Width 800 the
        /// body width is 810, and with Height 500 its height is 518.
        /// </summary>
        private void lbl_MortgageInterestTaxCredit_Click(object sender, EventArgs e)
        {
            count = SetValue(lbl_MortgageInterestTaxCredit.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MortgageInterestTaxCredit.Visible = true;
            pnl_MortgageInterestTaxCredit.Top = 18;
            pnl_Body.Width = pnl_MortgageInterestTaxCredit.Width + pnl_MortgageInterestTaxCredit.Left;
            pnl_Body.Height = pnl_MortgageInterestTaxCredit.Top + pnl_MortgageInterestTaxCredit.Height;
            // Leaves the home view state before the details object's buttons are enabled.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Resets every mortgage interest entry control. Check boxes are unchecked and text boxes
        /// emptied, including the self and spouse current-year, previous-year, and second and third
        /// interest and day-count fields.
        /// </summary>
        private void clearMortgageInterestTaxCredit()
        {
            chk_soleresidenceself.Checked = false;
            chk_soleresidencespouse.Checked = false;
            chk_formerseparatedself.Checked = false;
            chk_formerseparatedspouse.Checked = false;
            chk_dependentrelativeself.Checked = false;
            chk_dependentrelativespouse.Checked = false;
            txt_lptid.Text = "";
            chk_qualifyingproperty.Checked = false;
            txt_loanvalueprevyearself.Text = "";
            txt_loanvalueprevyearspouse.Text = "";
            txt_interestpaidcurrentyearself.Text = "";
            txt_interestpaidcurrentyearspouse.Text = "";
            txt_interestyoucurrentyearself.Text = "";
            txt_interestyoucurrentyearspouse.Text = "";
            txt_daysintpaidcurrentyearself.Text = "";
            txt_daysintpaidcurrentyearspouse.Text = "";
            txt_intpaidcurrentyearother2self.Text = "";
            txt_intpaidcurrentyearother2spouse.Text = "";
            txt_daysintpaidcurrentyearother2self.Text = "";
            txt_daysintpaidcurrentyearother2spouse.Text = "";
            txt_intpaidcurrentyearother3self.Text = "";
            txt_intpaidcurrentyearother3spouse.Text = "";
            txt_daysintpaidcurrentyearother3self.Text = "";
            txt_daysintpaidcurrentyearother3spouse.Text = "";
            txt_interestpaidprevyearself.Text = "";
            txt_interestpaidprevyearspouse.Text = "";
            txt_interestyouprevyearself.Text = "";
            txt_interestyouprevyearspouse.Text = "";
            txt_daysintpaidprevyearself.Text = "";
            txt_daysintpaidprevyearspouse.Text = "";
            txt_intpaidprevyearother2self.Text = "";
            txt_intpaidprevyearother2spouse.Text = "";
            txt_daysintpaidprevyearother2self.Text = "";
            txt_daysintpaidprevyearother2spouse.Text = "";
            txt_intpaidprevyearother3self.Text = "";
            txt_intpaidprevyearother3spouse.Text = "";
            txt_daysintpaidprevyearother3self.Text = "";
            txt_daysintpaidprevyearother3spouse.Text = "";
        }
        /// <summary>
        /// Clears both validation flags without inspecting any mortgage field, so this section
        /// never reports itself as invalid.
        /// </summary>
        public void ValidateMortgageInterestTaxCredit()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        /// <summary>
        /// Loads every mortgage interest row for the current client and tax year into the grid,
        /// then sets the buttons from the row count.
        /// </summary>
        public void GetMortgageInterestTaxCredit()
        {
            DataTable dt = new DataTable();
            dt = objMortgageInterestDBL.FetchPTaxMortgageInterestAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_MortgageInterestTaxCredit.DataSource = dt;
            // With rows present, add, edit and delete are enabled. With none, only add and save
            // are usable, since there is nothing to edit or delete. Save is not touched when there
            // are one to four rows.
            if (dt.Rows.Count > 0)
            {
                btn_MortgageInterestTax_Add.Enabled = true;
                btn_MortgageInterestTax_Edit.Enabled = true;
                btn_MortgageInterestTax_Delete.Enabled = true;
            }
            else
            {
                btn_MortgageInterestTax_Add.Enabled = true;
                btn_MortgageInterestTax_Edit.Enabled = false;
                btn_MortgageInterestTax_Delete.Enabled = false;
                btn_MortgageInterestTax_Save.Enabled = true;
            }
            // This check runs after the one above, so at five or more rows it overrides the Add
            // button. For example, 5 rows first enable Add and then disable it along with Save,
            // and boolMorethan10 becomes true; at four rows the flag is false.
            if (dt.Rows.Count >= 5)
            {
                boolMorethan10 = true;
                btn_MortgageInterestTax_Add.Enabled = false;
                btn_MortgageInterestTax_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
        }

    }
}
