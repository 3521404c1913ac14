/*
 * Loads a chosen shares record from its grid into an entry panel. It caps deduction boxes at
 * 250,000 as investment amounts are typed, and keeps minus signs, decimal points and spin steps
 * out of numeric boxes. It also raises dirty flags when amounts change, and shows and fills the
 * mortgage interest section. The handlers share form state: boolChange plus one flag per section,
 * and the session values on BriteRel (ClientID, PTaxYearID, ConnectionString, TaxYear, Status,
 * CheckOutStatus). For the shares grid the order is: clear the panel, fetch the record by the
 * focused row's key, fill the controls, then set which controls and buttons are enabled from the
 * return status and marital status.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.LookAndFeel;
using RelateOnlineRegistrationV4;
using Personal_TAX;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {

        #region ==========  Funtions For Txts / Calculations ==========
        /// <summary>
        /// Double-click on a shares row opens that record for viewing or editing. The entry panel
        /// is cleared first, so a field the fetched record leaves unset does not keep a value from
        /// an earlier row.
        /// </summary>
        private void grdView_Sharescurrentyearsheldminsevenyear_DoubleClick(object sender, EventArgs e)
        {
            clearSharesissuedincurrentyearsheldminsevenyears();

            objSharesissuedincurrentyearsheldminsevenyears.initialValue();

            // The key is read from gridColumn24 of the focused row and turned into an integer by
            // SetIntegerValue. It is passed with the client, tax year id, connection string and
            // tax year, and the returned object replaces the current one.
            objSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(SetIntegerValue(grdView_Sharescurrentyearsheldminsevenyear.GetRowCellValue(grdView_Sharescurrentyearsheldminsevenyear.FocusedRowHandle, gridColumn24)), BriteRel.ClientID, BriteRel.PTaxYearID , BriteRel.ConnectionString, BriteRel.TaxYear);

            // Amounts use the "#,###,###,##0" pattern, which rounds to whole units and adds group
            // separators: 1234567.6 shows as "1,234,568". Zero shows as "0", because the last
            // digit placeholder is mandatory.
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse.ToString("#,###,###,##0");

            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text = objSharesissuedincurrentyearsheldminsevenyears.companynameself;
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.companynamespouse;

            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself;
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse;

            // Convert.ToDateTime(null) gives DateTime.MinValue, so a date equal to it counts as
            // "no date stored." It is shown as an empty box rather than as 01/01/0001. The same
            // test is repeated for each of the four date fields.
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydateself != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text = "";
            }
            if (objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text = "";
            }

            if (objSharesissuedincurrentyearsheldminsevenyears.eii5dateself != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text = "";
            }
            if (objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse != Convert.ToDateTime(null))
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text = "";
            }
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");

            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");

            // Setting these two boxes can raise the amtinvestedprev TextChanged handlers further
            // down in this file, if they are attached. Those handlers set boolChange and the
            // shares section flag, so filling the panel alone can mark it changed.
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");

            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            // A return that has been submitted, has an assessment received, or is checked out is
            // read-only. The whole entry panel is disabled, and the edit flag stays false so a
            // later save path can tell nothing was opened for editing.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
                // boolChange is reset after all the fields are filled, so values just loaded from
                // storage do not count as user edits.
                boolChange = false;
                isEditSharescurrentyearsheldminsevenyearData = false;
            }
            else
            {
                // In edit mode focus goes to the first amount box, and the list buttons (add,
                // edit, delete) are turned off. The user must then finish with save or cancel, and
                // cannot start a second record while this one is open.
                txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Focus();

                pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = true;
                boolChange = false;
                isEditSharescurrentyearsheldminsevenyearData = true;

                btn_AddSharesCurrentYears.Enabled = false;
                btn_EditSharesCurrentYears.Enabled = false;
                btn_DelSharesCurrentYears.Enabled = false;

                btn_SaveSharesCurrentYears.Enabled = true;
                btn_CanSharesCurrentYears.Enabled = true;

                // A marital status of 0 disables the spouse column, so only the taxpayer's own
                // figures can be entered. Any other value enables it. The spouse boxes for the
                // previously invested amount are not in either list, so their enabled state is not
                // changed here.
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
        /// Keeps the spouse deduction in step with the spouse investment, limited to HL (250,000).
        /// For example, typing 300000 sets the deduction to "250,000", and typing 120000 copies
        /// "120000" unchanged. Zero, a negative value, or anything SetDoubleValue does not read as
        /// positive gives "0".
        /// </summary>
        private void txt_SCI_Sh_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            double HL = 250000;

            // The trimmed text is parsed twice, once for the sign test and once for the cap test.
            // Both reads see the same text, because nothing changes the box in between.
            if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aspouse.Text.Trim()) > HL)
                {
                    txt_SCI_Sh_amtdeductionunder502aspouse.Text  = HL.ToString ("#,###,###,##0");
                }
                else
                {
                    // Below the cap the raw text is copied as typed, with no reformatting, so the
                    // deduction box shows exactly what the investment box holds.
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
        /// Same cap rule as the spouse handler above, for the taxpayer's own investment and
        /// deduction boxes.
        /// </summary>
        private void txt_SCI_Sh_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            double HL = 250000;

            if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_SCI_Sh_amtinvestunder502aself.Text.Trim()) > HL)
                {
                    txt_SCI_Sh_amtdeductionunder502aself.Text  = HL.ToString ("#,###,###,##0");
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
        /// Same 250,000 cap applied to a second pair of investment and deduction boxes for the
        /// taxpayer, separate from the ones named with SCI_Sh.
        /// </summary>
        private void txt_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            double HL = 250000;

            if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) > HL)
                {
                    txt_amtdeductionunder502aself.Text  = HL.ToString ("#,###,###,##0");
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
        /// Spouse counterpart of the handler above: positive amounts above 250,000 become
        /// "250,000", other positive amounts are copied, and anything else becomes "0".
        /// </summary>
        private void txt_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            double HL = 250000;

            if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) > HL)
                {
                    txt_amtdeductionunder502aspouse.Text  = HL.ToString ("#,###,###,##0");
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
        /// Marking the key as handled drops a typed minus sign so it never reaches the box. Only
        /// keystrokes pass through KeyPress, so pasted text is not filtered here.
        /// </summary>
        private void txt_amtinvestunder502aself_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        /// <summary>
        /// On leaving an amount box, its text is written back to itself and then selected in full.
        /// The sender is cast to TextEdit, so attaching this to any other control type throws
        /// InvalidCastException.
        /// </summary>
        private void txt_amteligiblesharesself_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;

            txt.Text = txt.Text;
            txt.SelectAll();
        }
        /// <summary>
        /// Same leave behaviour as above: the sender must be a TextEdit, its text is reassigned and
        /// then fully selected.
        /// </summary>
        private void txt_SCI_Sh_amtSharesself_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;

            txt.Text = txt.Text;
            txt.SelectAll();
        }
        /// <summary>
        /// Blocks a typed decimal point, so the self registration number box accepts no fractional
        /// part from the keyboard.
        /// </summary>
        private void txt_rtbRegistrationNumSelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
                e.Handled = true;
        }
        /// <summary>
        /// Spouse counterpart: a typed "." is dropped before it reaches the box.
        /// </summary>
        private void txt_rtbRegistrationNumSpouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
                e.Handled = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the taxpayer's previously invested amount for this
        /// allowance.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        private void txt_SureAllowance_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        /// <summary>
        /// Setting Handled on the spin event cancels the step, so arrow keys and the mouse wheel
        /// cannot change the amount. Values can only be typed.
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
        /// Any text change marks the form as having unsaved edits through the shared boolChange
        /// flag.
        /// </summary>
        private void txt_SureAllowance_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        private void txt_SureAllowance_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        private void txt_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        private void txt_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        private void txt_amtinvestedprevself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_amtinvestedprevspouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Raises the general change flag and the flag for the shares-issued-after-budget section.
        /// Both are set so that the section's own state and the form-wide unsaved state agree.
        /// </summary>
        private void txt_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        private void txt_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the previously invested amount of the
        /// shares-held-seven-years section.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        /// <summary>
        /// Cancels spin steps on this amount, so the value cannot drift by wheel or arrow key while
        /// the panel is open.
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
        /// Sets the form-wide flag and the flag for the shares-held-seven-years section. The
        /// double-click loader clears boolChange again after filling these boxes.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the SCI previously invested amount for the taxpayer.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        private void txt_SCI_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        /// <summary>
        /// Cancels spin steps on the SCI previously invested amount.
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
        /// Marks both the form and the SCI investments section as changed whenever this amount's
        /// text changes.
        /// </summary>
        private void txt_SCI_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
        private void txt_SCI_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSCIinvestmentsChange = true;
        }
        /// <summary>
        /// Blocks a typed minus sign in the SCI_Sh previously invested amount.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        private void txt_SCI_Sh_amtinvestedprevspouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        /// <summary>
        /// Writes the box's text back to itself and selects it all when focus leaves. The sender
        /// must be a TextEdit.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;

            txt.Text = txt.Text;
            txt.SelectAll();
        }
        private void txt_SCI_Sh_amtinvestedprevspouse_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;

            txt.Text = txt.Text;
            txt.SelectAll();
        }
        /// <summary>
        /// Cancels spin steps so this amount only changes by typing.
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
        /// Sets boolChange and boolSharesIssuedInvestmentsShares together whenever this amount's
        /// text changes.
        /// </summary>
        private void txt_SCI_Sh_amtinvestedprevself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }
        private void txt_SCI_Sh_amtinvestedprevspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInvestmentsShares = true;
        }
        /// <summary>
        /// Applies CheckTheme to the panel whenever its visibility changes. The sender must be a
        /// PanelControl, or the cast throws.
        /// </summary>
        private void panelControl43_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
        #endregion  ===================================================


        #region ==========  Mortgage Interest for Home - show hide ==========
        /// <summary>
        /// Switches the form body to the mortgage interest section. count is taken from the link
        /// label's Tag through SetValue. All panels are hidden, then only this section's panel is
        /// shown.
        /// </summary>
        private void lbl_MortgageInterestTaxCredit_Click(object sender, EventArgs e)
        {
            count = SetValue(lbl_MortgageInterestTaxCredit.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MortgageInterestTaxCredit.Visible = true;
            // The panel is placed 18 pixels from the top, and the body is sized to the panel's
            // right and bottom edges. For example, Left 10, Width 800, Height 500 gives a body 810
            // wide and 518 high.
            pnl_MortgageInterestTaxCredit.Top = 18;
            pnl_Body.Width = pnl_MortgageInterestTaxCredit.Width + pnl_MortgageInterestTaxCredit.Left;
            pnl_Body.Height = pnl_MortgageInterestTaxCredit.Top + pnl_MortgageInterestTaxCredit.Height;
            // boolHome is cleared after the switch, and objPTaxDetails.btnEnabledTrue is called
            // last, after the new panel is in place.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Resets every mortgage entry control to unchecked or empty, for both self and spouse,
        /// including txt_lptid. A record loaded next then starts from a blank panel.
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
        /// Does no field checks. It only sets BriteRel.Validate and ValidateAll to false, so
        /// anything reading those flags afterwards sees the form as not validated.
        /// </summary>
        public void ValidateMortgageInterestTaxCredit()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        /// <summary>
        /// Reloads every mortgage interest row for the current client and tax year, binds the rows
        /// to the grid, and sets the list buttons from the row count.
        /// </summary>
        public void GetMortgageInterestTaxCredit()
        {

            DataTable dt = new DataTable();
            dt = objMortgageInterestDBL.FetchPTaxMortgageInterestAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_MortgageInterestTaxCredit.DataSource = dt;

            // Edit and delete are enabled only when at least one row exists. With no rows, Save is
            // also enabled. With one to four rows, this method leaves Save as it was.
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


            // Five or more rows disable Add and Save and set boolMorethan10, so no further entry
            // can be added. For example, with 4 rows the flag is false and Add stays enabled; with
            // 5 rows both buttons turn off.
            if (dt.Rows.Count >= 5)
            {
                boolMorethan10 = true;
                btn_MortgageInterestTax_Add.Enabled = false;
                btn_MortgageInterestTax_Save.Enabled = false;
            }
            else
            { boolMorethan10 = false; }
        }
        #endregion

    }
}
