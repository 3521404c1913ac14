/*
 * Handles data entry for a grid of share holdings and for several tax credit fields on a partial
 * form. It copies the share entry panel into a shared record object, keeps deduction and
 * carry-forward amounts in step as investment amounts are typed, and computes widowed and
 * dependent-relative credit amounts from dates, counts and the tax year. Almost every edit handler
 * sets boolChange and a section-specific change flag, so other form code can tell that unsaved
 * edits exist. The shared objSharesissuedincurrentyearsheldminsevenyears record and the
 * isEditSharescurrentyearsheldminsevenyearData flag tie the prepare method to the cancel button:
 * cancel resets both, so the next prepare call is treated as an add.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RelateOnlineRegistrationV4;
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2024 : frm_Master {
        /// <summary>
        /// Fills the shared share record from the entry panel and returns without writing it to the
        /// store. In add mode it also enforces a row limit and assigns the next order number. Every
        /// text field is trimmed, and amounts and dates go through SetDoubleValue and
        /// SetDateTimeValue, so blank or unparsable input is converted there rather than here.
        /// </summary>
        private void SetSharesCurrentYearsheldminSevenYearData() {
            DataTable obj = new DataTable();
            // The existing rows for this client and tax year are fetched on every call. Their
            // count is used only in the add branch below.
            obj = this.objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Edit mode keeps the record's existing OrderNo and skips the limit check, so editing
            // a row never changes its position.
            if (!this.isEditSharescurrentyearsheldminsevenyearData) {
                // Stops only when the fetched table already holds more than 10 rows. The method
                // then returns before any field is copied, so the shared record keeps whatever it
                // held before.
                if (obj.Rows.Count > 10) {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }

                // A new row is placed after the current highest order number. For example, if the
                // stored maximum is 3, the new row gets OrderNo 4.
                this.objSharesissuedincurrentyearsheldminsevenyears.OrderNo = this.objSharesissuedincurrentyearsheldminsevenyearsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }

            // The year and client keys are set on every call, in both add and edit mode, so the
            // record always points at the session's current client and tax year.
            this.objSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = BriteRel.PTaxYearID;
            this.objSharesissuedincurrentyearsheldminsevenyears.ClientID = BriteRel.ClientID;

            // Each amount is stored as a double from the editor text. Each date comes from the
            // date editor's text rather than its EditValue.
            this.objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.companynameself = this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim();
            this.objSharesissuedincurrentyearsheldminsevenyears.companynamespouse = this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim();
            this.objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself = this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim();
            this.objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse = this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim();
            this.objSharesissuedincurrentyearsheldminsevenyears.statequalydateself = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.eii5dateself = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim());
            this.objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim());
        }

        /// <summary>
        /// Despite its name, this handler recomputes the self carry-forward from the self
        /// investment and deduction editors whenever it runs, and it also marks the section as
        /// changed.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;

            // Nothing is recalculated when the investment amount is zero or not positive. In that
            // case the investment handler has already reset the carry-forward to "0".
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0) {
                double amttobecarriedfwdself = 0;

                amttobecarriedfwdself = Math.Floor(Convert.ToDouble(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim())) - Math.Floor(SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()));
                if (amttobecarriedfwdself > 0) {
                    // The format string adds group separators and no decimals, so a value of 12345
                    // is shown as "12,345" in a culture that uses commas.
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = amttobecarriedfwdself.ToString("#,###,###,##0");
                }
                else {
                    // A zero or negative difference, such as a deduction larger than the
                    // investment, is shown as "0" rather than as a negative carry-forward.
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
                }
            }
        }

        private void txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Marking the spin event as handled stops the value from being changed by the editor's
        /// spin buttons or by spinning.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Swallowing the minus key means a negative amount can't be typed into this editor.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar.ToString() == "-") {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty date text is turned into a null EditValue, so a cleared date is held as no value
        /// rather than as an empty string. The change flags are set whether or not the text was
        /// empty.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_EditValueChanged(object sender, EventArgs e) {
            try {
                if (dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text == "") {
                    dt_Sharescurrentyearsheldminsevenyeareii5dateself.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
                }
            }
            catch (Exception ex) {
                // Any exception raised while clearing the value is shown to the user as its full
                // text instead of being rethrown.
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Works the same way as the self handler above, but for the spouse's date editor.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5datespouse_EditValueChanged(object sender, EventArgs e) {
            try {
                if (dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text == "") {
                    dt_Sharescurrentyearsheldminsevenyeareii5datespouse.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
                }
            }
            catch (Exception ex) {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Nulls the self qualifying-date editor when its text is cleared and marks the section
        /// changed.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyearstatequalydateself_EditValueChanged(object sender, EventArgs e) {
            try {
                if (dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text == "") {
                    dt_Sharescurrentyearsheldminsevenyearstatequalydateself.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
                }
            }
            catch (Exception ex) {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Nulls the spouse qualifying-date editor when its text is cleared and marks the section
        /// changed.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse_EditValueChanged(object sender, EventArgs e) {
            try {
                if (dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text == "") {
                    dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
                }
            }
            catch (Exception ex) {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Stops spin input on the self date editor, so the date can only change through typing or
        /// the editor's picker.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Sets boolSharesIssuedAfterBudgetChange rather than this section's own change flag.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }

        /// <summary>
        /// Reapplies the form theme to the panel each time its visibility changes.
        /// </summary>
        private void panelControl40_VisibleChanged(object sender, EventArgs e) {
            CheckTheme((PanelControl)sender);
        }

        /// <summary>
        /// Abandons the current entry. The order of steps matters: the fields are emptied, the
        /// shared record is reset to its initial values, and the grid is reloaded. The panel is
        /// then locked and the edit flag is cleared, so the next prepare call runs the add path
        /// with a new order number.
        /// </summary>
        private void btn_CanSharesCurrentYears_Click(object sender, EventArgs e) {
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            GetSharesSharesCurrentYearsheldminSevenYear();
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
            // The section change flag is cleared, so the abandoned edits no longer count as
            // unsaved.
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
            isEditSharescurrentyearsheldminsevenyearData = false;
            grid_Sharescurrentyearsheldminsevenyear.Focus();
        }

        /// <summary>
        /// Copies the spouse investment amount into the spouse deduction field. Writing that Text
        /// raises the deduction editor's TextChanged event, and with equal values the carry-forward
        /// works out as 0.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0) {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text;
            }
            else {
                // A zero or empty investment also resets both dependent fields to "0", so no stale
                // deduction or carry-forward is left behind.
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            }
        }

        /// <summary>
        /// Recomputes the spouse carry-forward as floor(investment) minus floor(deduction), and
        /// shows it as "0" when that result is not positive. For example, investment 5000 and
        /// deduction 3000 give a carry-forward of "2,000".
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
            // When the investment is zero or not positive, the carry-forward is left as the
            // investment handler set it.
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0) {
                double amttobecarriedfwdspouse = 0;
                amttobecarriedfwdspouse = Math.Floor(Convert.ToDouble(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim())) - Math.Floor(SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()));
                if (amttobecarriedfwdspouse > 0) {
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = amttobecarriedfwdspouse.ToString("#,###,###,##0");
                }
                else {
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
                }
            }
        }

        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged_1(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        private void txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }

        /// <summary>
        /// Mirrors the spouse handler for the self fields: the deduction follows the investment
        /// text, and a non-positive investment zeroes both the deduction and the carry-forward.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0) {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text;
            }
            else {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
            }
        }

        /// <summary>
        /// Has the same body as the spouse investment handler above, so whichever of the two is
        /// wired gives the same result.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse_TextChanged_1(object sender, EventArgs e) {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0) {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text;
            }
            else {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            }
        }

        /// <summary>
        /// Nulls the spouse death date when its text is cleared. The credit itself is recalculated
        /// only when the editor loses focus.
        /// </summary>
        private void dt_spousedeath_EditValueChanged(object sender, EventArgs e) {
            try {
                if (dt_spousedeath.Text == "") {
                    dt_spousedeath.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex) {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
        }

        /// <summary>
        /// Decides whether the widowed credit applies and, if so, sets its amount from the year of
        /// the spouse's death. Both editors are enabled first and disabled again only in the
        /// branches that don't qualify. Three status/children combinations qualify; every other
        /// combination clears the amount and date and disables both editors.
        /// </summary>
        private void CalculateWidowCredit() {
            txt_Widowedamount.Enabled = true;
            dt_spousedeath.Enabled = true;
            // First qualifying case: status 3 with at least one child, and prevstatus zero or
            // below.
            if ((objPInfo.status == 3) && (objPInfo.Nochildren > 0) && (objPInfo.prevstatus <= 0)) {
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                // The amount is blanked before the lookup, so a death year that matches no rule
                // leaves it empty. For tax years before 2013 nothing is looked up at all.
                txt_Widowedamount.Text = "";
                // For tax years 2013 to 2015 the amount is keyed on fixed death years from 2014
                // back to 2010, whichever of those three tax years applies.
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016) {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014) {
                        txt_Widowedamount.EditValue = 3600;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013) {
                        txt_Widowedamount.EditValue = 3150;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012) {
                        txt_Widowedamount.EditValue = 2700;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011) {
                        txt_Widowedamount.EditValue = 2250;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010) {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
                // From 2016 on, the amount depends on how many years before the tax year the death
                // fell: 1 year gives 3600 and each further year down to 5 gives a smaller step.
                // For example, tax year 2024 with a 2021 death is TaxYear - 3, which gives 2700.
                if (BriteRel.TaxYear >= 2016) {
                    // These two controls are shown only in this first branch, not in the other
                    // qualifying branches.
                    linkLabel31.Visible = pic31.Visible = true;

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1) {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2) {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3) {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4) {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5) {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
            }
            else if ((objPInfo.status == 10) && (objPInfo.Nochildren > 0)) {
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Text = "";

                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016) {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014) {
                        txt_Widowedamount.EditValue = 3600;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013) {
                        txt_Widowedamount.EditValue = 3150;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012) {
                        txt_Widowedamount.EditValue = 2700;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011) {
                        txt_Widowedamount.EditValue = 2250;
                    }

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010) {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
                if (BriteRel.TaxYear >= 2016) {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1) {
                        txt_Widowedamount.EditValue = 3600;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2) {
                        txt_Widowedamount.EditValue = 3150;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3) {
                        txt_Widowedamount.EditValue = 2700;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4) {
                        txt_Widowedamount.EditValue = 2250;
                    }
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5) {
                        txt_Widowedamount.EditValue = 1800;
                    }
                }
            }
            else if ((objPInfo.status == 2) || (objPInfo.status == 7)) {
                if ((objPInfo.Nochildren > 0)) {
                    if (objPInfo.prevstatus == 4 || objPInfo.prevstatus == 10) {
                        pnl_WidowedTaxCredit.Enabled = true;
                        linkLabel27.Enabled = true;
                        txt_Widowedamount.Text = "";
                        if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016) {
                            if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014) {
                                txt_Widowedamount.EditValue = 3600;
                            }

                            if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013) {
                                txt_Widowedamount.EditValue = 3150;
                            }

                            if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012) {
                                txt_Widowedamount.EditValue = 2700;
                            }

                            if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011) {
                                txt_Widowedamount.EditValue = 2250;
                            }

                            if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010) {
                                txt_Widowedamount.EditValue = 1800;
                            }
                        }
                        if (BriteRel.TaxYear >= 2016) {
                            if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1) {
                                txt_Widowedamount.EditValue = 3600;
                            }
                            if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2) {
                                txt_Widowedamount.EditValue = 3150;
                            }
                            if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3) {
                                txt_Widowedamount.EditValue = 2700;
                            }
                            if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4) {
                                txt_Widowedamount.EditValue = 2250;
                            }
                            if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5) {
                                txt_Widowedamount.EditValue = 1800;
                            }
                        }
                    }
                    else {
                        // Clears and disables the widowed fields when the previous status is not 4
                        // or 10.
                        txt_Widowedamount.Text = "";
                        txt_Widowedamount.Enabled = false;
                        dt_spousedeath.Text = "";
                        dt_spousedeath.Enabled = false;
                    }
                }
                else {
                    // Clears and disables the widowed fields when there are no children.
                    txt_Widowedamount.Text = "";
                    txt_Widowedamount.Enabled = false;
                    dt_spousedeath.Text = "";
                    dt_spousedeath.Enabled = false;
                }
            }
            else {
                // Any other status clears and disables the widowed fields, so a stale amount or
                // date can't remain once the status no longer qualifies.
                txt_Widowedamount.Text = "";
                txt_Widowedamount.Enabled = false;
                dt_spousedeath.Text = "";
                dt_spousedeath.Enabled = false;
            }
        }

        private void dt_spousedeath_TextChanged(object sender, EventArgs e) {
            boolChange = true;
        }

        /// <summary>
        /// The credit is recalculated when the user leaves the date editor, not on every keystroke,
        /// so a partly typed date isn't looked up.
        /// </summary>
        private void dt_spousedeath_Leave(object sender, EventArgs e) {
            CalculateWidowCredit();
        }

        /// <summary>
        /// Sets the self relative allowance to the number of relatives times a flat rate: 305 from
        /// tax year 2025 and 245 before it. For example, 2 relatives in 2025 give 610. A zero,
        /// negative or unparsable count gives 0.
        /// </summary>
        private void CalculateRelativeCredit_Self() {
            double _NoOfRelative = 0;
            _NoOfRelative = SetDoubleValue(txt_norelative_cy.Text.Trim());

            if (BriteRel.TaxYear >= 2025) {
                if (_NoOfRelative > 0) {
                    txt_relativeallow_cy.EditValue = _NoOfRelative * 305;
                }
                else {
                    txt_relativeallow_cy.EditValue = 0;
                }
            }
            else {
                if (_NoOfRelative > 0) {
                    txt_relativeallow_cy.EditValue = _NoOfRelative * 245;
                }
                else {
                    txt_relativeallow_cy.EditValue = 0;
                }
            }
        }

        /// <summary>
        /// Works like the self version for the spouse fields, with the same rates and the same year
        /// boundary. For example, 3 relatives in 2024 give 735.
        /// </summary>
        private void CalculateRelativeCredit_Spouse() {
            double _NoOfRelative = 0;
            _NoOfRelative = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());

            if (BriteRel.TaxYear >= 2025) {
                if (_NoOfRelative > 0) {
                    txt_relativeallowspouse_cy.EditValue = _NoOfRelative * 305;
                }
                else {
                    txt_relativeallowspouse_cy.EditValue = 0;
                }
            }
            else {
                if (_NoOfRelative > 0) {
                    txt_relativeallowspouse_cy.EditValue = _NoOfRelative * 245;
                }
                else {
                    txt_relativeallowspouse_cy.EditValue = 0;
                }
            }
        }

        /// <summary>
        /// The allowance is recomputed before the change flag is set, so it always matches the
        /// count just typed.
        /// </summary>
        private void txt_norelative_cy_TextChanged(object sender, EventArgs e) {
            CalculateRelativeCredit_Self();
            boolChange = true;
        }

        private void txt_norelativespouse_cy_TextChanged(object sender, EventArgs e) {
            CalculateRelativeCredit_Spouse();
            boolChange = true;
        }

        /// <summary>
        /// Each change re-runs SumOtherHealthExpense so the health expense total includes this
        /// field.
        /// </summary>
        private void txt_realtimeclaimed_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true;
            SumOtherHealthExpense();
        }

        private void txt_realtimeclaimed_cy_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar.ToString() == "-") {
                e.Handled = true;
            }
        }

        private void txt_realtimeclaimed_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Resets the entry fields for this other share section: amounts become "0", and names,
        /// references and dates become empty.
        /// </summary>
        private void clearSharesIssuedThreeMonthsBefore() {
            txt_amteligiblesharesself.Text = "0";
            txt_amteligiblesharesspouse.Text = "0";
            txt_companynameself.Text = "";
            txt_companynamespouse.Text = "";
            txt_taxreferenceself.Text = "";
            txt_taxreferencespouse.Text = "";
            dt_eii5dateself.Text = "";
            dt_eii5datespouse.Text = "";
            dt_statequalydateself.Text = "";
            dt_statequalydatespouse.Text = "";
            txt_amtinvestunder502aself.Text = "0";
            txt_amtinvestunder502aspouse.Text = "0";
            txt_amtdeductionunder502aself.Text = "0";
            txt_amtdeductionunder502aspouse.Text = "0";
            txt_amttobecarriedfwdself.Text = "0";
            txt_amttobecarriedfwdspouse.Text = "0";
        }

        /// <summary>
        /// Reads a count from the link label's Tag through SetValue and clears the global and form
        /// validation flags before deriving values. It works out the carry-forward and the
        /// investment-minus-deduction difference for self and spouse. For example, investment 5000
        /// and deduction 3000 give a difference of 2000.
        /// </summary>
        private void ValidateSharesIssuedThreeMonthsBefore() {
            count = SetValue(linkLabelEii.Tag);
            BriteRel.Validate = false;
            ValidateAll = false;

            double amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim());
            double amtinvestdeductionself = SetDoubleValue(txt_amtinvestunder502aself.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aself.Text.Trim());

            double amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim());
            double amtinvestdeductionspouse = SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim()) - SetDoubleValue(txt_amtdeductionunder502aspouse.Text.Trim());
        }
    }
}
