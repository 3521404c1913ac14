/*
 * Loads one mortgage interest tax credit record into an entry panel and tracks whether the user
 * has changed it. Double-clicking a grid row takes the id from that row's gridColumn7 cell and
 * fetches the record through objMortgageInterestDBL. The record's "Yes" strings become checkbox
 * states and its numbers become formatted text. The panel is then either locked, when the return's
 * status or checkout flag forbids edits, or opened for editing with the buttons and spouse fields
 * set to match. The twenty certificate-date handlers turn a blanked date into null and set
 * boolChange, the unsaved-changes flag shared by every handler here. Dispose releases the designer
 * component container before the base form disposes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        #region Variables

        /// <summary>
        /// Set to true whenever a grid row is opened by double-click; nothing shown here sets it
        /// back to false.
        /// </summary>
        public bool isEditMortgageInterestDetails;
        /// <summary>
        /// True when the opened record can be edited and false when the return's status or checkout
        /// flag locks the panel.
        /// </summary>
        public bool boolMortgageInterestDetails;


        #endregion
        /// <summary>
        /// Designer-owned container; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The focused row's cell in this column, converted to an integer, is the key passed to
        /// FetchPTaxMortgageInterest.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.Grid.GridView gvw_MortgageInterestTaxCredit;
        private DevExpress.XtraEditors.SimpleButton btn_MortgageInterestTax_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_MortgageInterestTax_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_MortgageInterestTax_Add;
        /// <summary>
        /// Enabling or disabling this panel switches all of its entry controls together, which is
        /// how a locked return becomes read-only.
        /// </summary>
        private System.Windows.Forms.Panel pnl_MortgageInterestTaxCreditEntry;
        private DevExpress.XtraEditors.CheckEdit chk_soleresidencespouse;
        private DevExpress.XtraEditors.CheckEdit chk_soleresidenceself;
        /// <summary>
        /// Shows the record's lptid as plain ToString text, without the thousands grouping used by
        /// the money fields.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_lptid;
        private DevExpress.XtraEditors.TextEdit txt_loanvalueprevyearspouse;
        private DevExpress.XtraEditors.SimpleButton btn_MortgageInterestTax_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_MortgageInterestTax_Save;
        private DevExpress.XtraEditors.TextEdit txt_loanvalueprevyearself;
        private DevExpress.XtraEditors.CheckEdit chk_dependentrelativespouse;
        private DevExpress.XtraEditors.CheckEdit chk_dependentrelativeself;
        private DevExpress.XtraEditors.CheckEdit chk_formerseparatedspouse;
        private DevExpress.XtraEditors.CheckEdit chk_formerseparatedself;
        private DevExpress.XtraEditors.CheckEdit chk_qualifyingproperty;
        private DevExpress.XtraEditors.TextEdit txt_interestpaidcurrentyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_interestpaidcurrentyearself;
        private DevExpress.XtraEditors.TextEdit txt_interestyoucurrentyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_interestyoucurrentyearself;
        private DevExpress.XtraEditors.TextEdit txt_intpaidcurrentyearother2spouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidcurrentyearother2self;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearself;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearother3self;
        private DevExpress.XtraEditors.TextEdit txt_intpaidcurrentyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidcurrentyearother3self;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearother2spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidcurrentyearother2self;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearother3self;
        private DevExpress.XtraEditors.TextEdit txt_intpaidprevyearother3spouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidprevyearother3self;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearother2spouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearother2self;
        private DevExpress.XtraEditors.TextEdit txt_interestyouprevyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_interestyouprevyearself;
        private DevExpress.XtraEditors.TextEdit txt_intpaidprevyearother2spouse;
        private DevExpress.XtraEditors.TextEdit txt_intpaidprevyearother2self;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_daysintpaidprevyearself;
        private DevExpress.XtraEditors.TextEdit txt_interestpaidprevyearspouse;
        private DevExpress.XtraEditors.TextEdit txt_interestpaidprevyearself;
        /// <summary>
        /// Each self and spouse certificate date editor, numbered 1 to 10, has its own
        /// EditValueChanged handler below. The double-click handler does not fill these editors
        /// from the fetched record.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_certdateself1;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse1;
        private DevExpress.XtraEditors.DateEdit dt_certdateself2;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse10;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse9;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse8;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse7;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse6;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse5;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse4;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse3;
        private DevExpress.XtraEditors.DateEdit dt_certdatespouse2;
        private DevExpress.XtraEditors.DateEdit dt_certdateself10;
        private DevExpress.XtraEditors.DateEdit dt_certdateself9;
        private DevExpress.XtraEditors.DateEdit dt_certdateself8;
        private DevExpress.XtraEditors.DateEdit dt_certdateself7;
        private DevExpress.XtraEditors.DateEdit dt_certdateself6;
        private DevExpress.XtraEditors.DateEdit dt_certdateself5;
        private DevExpress.XtraEditors.DateEdit dt_certdateself4;
        private DevExpress.XtraEditors.DateEdit dt_certdateself3;
        /// <summary>
        /// The record now on screen. The double-click handler calls initialValue on the existing
        /// instance and only then replaces it with the fetched one, so this field must already be
        /// set before the first double-click.
        /// </summary>
        private clsPTaxMortgageInterest objPTaxMortgageInterest;
        /// <summary>
        /// Created together with the form and reused for every fetch.
        /// </summary>
        private PTaxMortgageInterestDBL objMortgageInterestDBL = new PTaxMortgageInterestDBL();
        /// <summary>
        /// Unsaved-changes flag. The date handlers set it to true on any value change, and opening
        /// a row or locking the panel sets it to false.
        /// </summary>
        public bool boolChange;

        private void gvw_MortgageInterestTaxCredit_DoubleClick(object sender, EventArgs e)
        {
            // The panel is enabled first so the reset and fill below run against enabled controls.
            // The locked branch at the end may disable it again.
            pnl_MortgageInterestTaxCreditEntry.Enabled = true;
            // Runs before the fetch. Any certificate date editor value this reset leaves in place
            // stays on screen, because those editors are not refilled below.
            clearMortgageInterestTaxCredit();
            // Acts on the previously loaded instance, which the fetch below then replaces.
            this.objPTaxMortgageInterest.initialValue();
            // Cleared after the reset, because any date editor value change made during the reset
            // runs the handlers below, and they set this flag to true.
            boolChange = false;

            isEditMortgageInterestDetails = true;

            // The focused row's gridColumn7 value, passed through SetIntegerValue, is the record
            // key. The client id, tax-year id, connection string and tax year from BriteRel scope
            // the lookup.
            objPTaxMortgageInterest = objMortgageInterestDBL.FetchPTaxMortgageInterest(SetIntegerValue(gvw_MortgageInterestTaxCredit.GetRowCellValue(gvw_MortgageInterestTaxCredit.FocusedRowHandle, this.gridColumn7)),
                BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Only the exact string "Yes" ticks the box. Null, "No", "yes" or any other text
            // leaves it cleared, because string == is an ordinal comparison that also handles
            // null.
            if (objPTaxMortgageInterest.soleresidenceself == "Yes")
            {
                chk_soleresidenceself.Checked = true;
            }
            else
            {
                chk_soleresidenceself.Checked = false;
            }

            // Spouse counterpart of the sole-residence flag, using the same "Yes"-only rule.
            if (objPTaxMortgageInterest.soleresidencespouse == "Yes")
            {
                chk_soleresidencespouse.Checked = true;
            }
            else
            {
                chk_soleresidencespouse.Checked = false;
            }

            // Former-separated-spouse flag for self, mapped from its string in the same way.
            if (objPTaxMortgageInterest.formerseparatedself == "Yes")
            {
                chk_formerseparatedself.Checked = true;
            }
            else
            {
                chk_formerseparatedself.Checked = false;
            }

            if (objPTaxMortgageInterest.formerseparatedspouse == "Yes")
            {
                chk_formerseparatedspouse.Checked = true;
            }
            else
            {
                chk_formerseparatedspouse.Checked = false;
            }

            // Dependent-relative flags for self and spouse follow the same exact-"Yes" rule.
            if (objPTaxMortgageInterest.dependentrelativeself == "Yes")
            {
                chk_dependentrelativeself.Checked = true;
            }
            else
            {
                chk_dependentrelativeself.Checked = false;
            }

            if (objPTaxMortgageInterest.dependentrelativespouse == "Yes")
            {
                chk_dependentrelativespouse.Checked = true;
            }
            else
            {
                chk_dependentrelativespouse.Checked = false;
            }

            txt_lptid.Text = objPTaxMortgageInterest.lptid.ToString();

            // The qualifying-property flag has no self or spouse split, and the marital-status
            // switch below never disables it.
            if (objPTaxMortgageInterest.qualifyingproperty == "Yes")
            {
                chk_qualifyingproperty.Checked = true;
            }
            else
            {
                chk_qualifyingproperty.Checked = false;
            }

            // The custom format groups digits and shows no decimals. For example, 1234567 shows as
            // "1,234,567" and 0 shows as "0" because of the trailing 0 placeholder. A fractional
            // part is rounded away, and the group separator follows the current culture.
            txt_loanvalueprevyearself.Text = objPTaxMortgageInterest.loanvalueprevyearself.ToString("#,###,###,##0");
            txt_loanvalueprevyearspouse.Text = objPTaxMortgageInterest.loanvalueprevyearspouse.ToString("#,###,###,##0");
            txt_interestpaidcurrentyearself.Text = objPTaxMortgageInterest.interestpaidcurrentyearself.ToString("#,###,###,##0");
            txt_interestpaidcurrentyearspouse.Text = objPTaxMortgageInterest.interestpaidcurrentyearspouse.ToString("#,###,###,##0");
            txt_interestyoucurrentyearself.Text = objPTaxMortgageInterest.interestyoucurrentyearself.ToString("#,###,###,##0");
            txt_interestyoucurrentyearspouse.Text = objPTaxMortgageInterest.interestyoucurrentyearspouse.ToString("#,###,###,##0");
            // Day counts use "##0", which has no grouping and always shows at least one digit. For
            // example, 365 shows as "365" and 0 shows as "0".
            txt_daysintpaidcurrentyearself.Text = objPTaxMortgageInterest.daysintpaidcurrentyearself.ToString("##0");
            txt_daysintpaidcurrentyearspouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearspouse.ToString("##0");
            // The other2 and other3 fields repeat the interest-amount and day-count pairs with the
            // same two formats, first for the current year and then for the previous year.
            txt_intpaidcurrentyearother2self.Text = objPTaxMortgageInterest.intpaidcurrentyearother2self.ToString("#,###,###,##0");
            txt_intpaidcurrentyearother2spouse.Text = objPTaxMortgageInterest.intpaidcurrentyearother2spouse.ToString("#,###,###,##0");
            txt_daysintpaidcurrentyearother2self.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother2self.ToString("##0");
            txt_daysintpaidcurrentyearother2spouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother2spouse.ToString("##0");
            txt_intpaidcurrentyearother3self.Text = objPTaxMortgageInterest.intpaidcurrentyearother3self.ToString("#,###,###,##0");
            txt_intpaidcurrentyearother3spouse.Text = objPTaxMortgageInterest.intpaidcurrentyearother3spouse.ToString("#,###,###,##0");
            txt_daysintpaidcurrentyearother3self.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother3self.ToString("##0");
            txt_daysintpaidcurrentyearother3spouse.Text = objPTaxMortgageInterest.daysintpaidcurrentyearother3spouse.ToString("##0");
            // Previous-year values, filled in the same order and with the same formats as the
            // current-year block above.
            txt_interestpaidprevyearself.Text = objPTaxMortgageInterest.interestpaidprevyearself.ToString("#,###,###,##0");
            txt_interestpaidprevyearspouse.Text = objPTaxMortgageInterest.interestpaidprevyearspouse.ToString("#,###,###,##0");
            txt_interestyouprevyearself.Text = objPTaxMortgageInterest.interestyouprevyearself.ToString("#,###,###,##0"); 
            txt_interestyouprevyearspouse.Text = objPTaxMortgageInterest.interestyouprevyearspouse.ToString("#,###,###,##0"); 
            txt_daysintpaidprevyearself.Text = objPTaxMortgageInterest.daysintpaidprevyearself.ToString("##0"); 
            txt_daysintpaidprevyearspouse.Text = objPTaxMortgageInterest.daysintpaidprevyearspouse.ToString("##0"); 
            txt_intpaidprevyearother2self.Text = objPTaxMortgageInterest.intpaidprevyearother2self.ToString("#,###,###,##0"); 
            txt_intpaidprevyearother2spouse.Text = objPTaxMortgageInterest.intpaidprevyearother2spouse.ToString("#,###,###,##0"); 
            txt_daysintpaidprevyearother2self.Text = objPTaxMortgageInterest.daysintpaidprevyearother2self.ToString("##0"); 
            txt_daysintpaidprevyearother2spouse.Text = objPTaxMortgageInterest.daysintpaidprevyearother2spouse.ToString("##0");
            txt_intpaidprevyearother3self.Text = objPTaxMortgageInterest.intpaidprevyearother3self.ToString("#,###,###,##0"); 
            txt_intpaidprevyearother3spouse.Text = objPTaxMortgageInterest.intpaidprevyearother3spouse.ToString("#,###,###,##0"); 
            txt_daysintpaidprevyearother3self.Text = objPTaxMortgageInterest.daysintpaidprevyearother3self.ToString("##0"); 
            txt_daysintpaidprevyearother3spouse.Text = objPTaxMortgageInterest.daysintpaidprevyearother3spouse.ToString("##0"); 


            // The panel is locked when the return's status is "Submitted" or "Assessment
            // Received", or when CheckOutStatus is exactly "Yes". All other statuses fall to the
            // editable branch.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                // This branch disables only the panel and leaves the button states as they were.
                // Both flags are set to false so the loaded values count as unchanged and not
                // editable.
                pnl_MortgageInterestTaxCreditEntry.Enabled = false;
                boolChange = false;
                boolMortgageInterestDetails = false;
            }
            else
            {
                // Focus is placed on the first checkbox. The panel is re-enabled, matching the
                // enable at the top of this handler.
                chk_soleresidenceself.Focus();
                pnl_MortgageInterestTaxCreditEntry.Enabled = true;
                boolMortgageInterestDetails = true;
                // Add, Edit and Delete are turned off while a record is open, leaving Save and
                // Cancel as the only ways out of edit mode.
                btn_MortgageInterestTax_Add.Enabled = false;
                btn_MortgageInterestTax_Edit.Enabled = false;
                btn_MortgageInterestTax_Delete.Enabled = false;
                btn_MortgageInterestTax_Save.Enabled = true;
                btn_MortgageInterestTax_Cancel.Enabled = true;

                // A marital status of 0 disables every spouse entry field. The values just loaded
                // into those fields stay visible but cannot be edited. The spouse certificate date
                // editors are not touched by this switch.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    chk_soleresidencespouse.Enabled = false;
                    chk_formerseparatedspouse.Enabled = false;
                    chk_dependentrelativespouse.Enabled = false;
                    txt_loanvalueprevyearspouse.Enabled = false;
                    txt_interestpaidcurrentyearspouse.Enabled = false;
                    txt_interestyoucurrentyearspouse.Enabled = false;
                    txt_daysintpaidcurrentyearspouse.Enabled = false;
                    txt_intpaidcurrentyearother2spouse.Enabled = false;
                    txt_daysintpaidcurrentyearother2spouse.Enabled = false;
                    txt_intpaidcurrentyearother3spouse.Enabled = false;
                    txt_daysintpaidcurrentyearother3spouse.Enabled = false;
                    txt_interestpaidprevyearspouse.Enabled = false;
                    txt_interestyouprevyearspouse.Enabled = false;
                    txt_daysintpaidprevyearspouse.Enabled = false;
                    txt_intpaidprevyearother2spouse.Enabled = false;
                    txt_daysintpaidprevyearother2spouse.Enabled = false;
                    txt_intpaidprevyearother3spouse.Enabled = false;
                    txt_daysintpaidprevyearother3spouse.Enabled = false;                    
                }
                else
                {
                    // Re-enabled explicitly, because a control's Enabled state persists between
                    // openings. Without this, fields disabled for a single client would stay
                    // disabled when a married client's row is opened.
                    chk_soleresidencespouse.Enabled = true;
                    chk_formerseparatedspouse.Enabled = true;
                    chk_dependentrelativespouse.Enabled = true;
                    txt_loanvalueprevyearspouse.Enabled = true;
                    txt_interestpaidcurrentyearspouse.Enabled = true;
                    txt_interestyoucurrentyearspouse.Enabled = true;
                    txt_daysintpaidcurrentyearspouse.Enabled = true;
                    txt_intpaidcurrentyearother2spouse.Enabled = true;
                    txt_daysintpaidcurrentyearother2spouse.Enabled = true;
                    txt_intpaidcurrentyearother3spouse.Enabled = true;
                    txt_daysintpaidcurrentyearother3spouse.Enabled = true;
                    txt_interestpaidprevyearspouse.Enabled = true;
                    txt_interestyouprevyearspouse.Enabled = true;
                    txt_daysintpaidprevyearspouse.Enabled = true;
                    txt_intpaidprevyearother2spouse.Enabled = true;
                    txt_daysintpaidprevyearother2spouse.Enabled = true;
                    txt_intpaidprevyearother3spouse.Enabled = true;
                    txt_daysintpaidprevyearother3spouse.Enabled = true;
                }
            }
        }

        /// <summary>
        /// First self certificate date. If the editor's text is empty, the editor is forced to hold
        /// null. On every run, the change flag is set.
        /// </summary>
        private void dt_certdateself1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A blank text means the user cleared the date, so EditValue is set to null rather
                // than left with whatever the editor held. If this assignment raises the event
                // again, the nested run finds the value already null and does not repeat it.
                if (dt_certdateself1.Text == "")
                {
                    this.dt_certdateself1.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown as an information
                // message and not rethrown, so the flag below is still set.
                RelateMessage.MsgInformation(ex.ToString());
            }
            // Reached on every path, including after a caught exception. Any value change, whether
            // made by the user or by code, therefore marks the form as changed.
            boolChange = true;

        }

        /// <summary>
        /// Second self certificate date, handled the same way as the first: blank text becomes null
        /// and boolChange is set.
        /// </summary>
        private void dt_certdateself2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself2.Text == "")
                {
                    this.dt_certdateself2.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Third self date. The null-on-blank rule and the unconditional change flag are the same
        /// as in the first handler.
        /// </summary>
        private void dt_certdateself3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself3.Text == "")
                {
                    this.dt_certdateself3.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Fourth self date, with the same blank-to-null conversion and change marking.
        /// </summary>
        private void dt_certdateself4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself4.Text == "")
                {
                    this.dt_certdateself4.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Fifth self certificate date. The behavior matches the other self date handlers exactly.
        /// </summary>
        private void dt_certdateself5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself5.Text == "")
                {
                    this.dt_certdateself5.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Sixth self date. Clearing its text stores null, and any change sets boolChange.
        /// </summary>
        private void dt_certdateself6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself6.Text == "")
                {
                    this.dt_certdateself6.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Seventh self certificate date, using the same shared pattern.
        /// </summary>
        private void dt_certdateself7_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself7.Text == "")
                {
                    this.dt_certdateself7.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Eighth self date. An exception is reported as information and the change flag is still
        /// set.
        /// </summary>
        private void dt_certdateself8_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself8.Text == "")
                {
                    this.dt_certdateself8.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Ninth self certificate date, handled like the others.
        /// </summary>
        private void dt_certdateself9_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself9.Text == "")
                {
                    this.dt_certdateself9.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Tenth and last self certificate date, handled like the other nine.
        /// </summary>
        private void dt_certdateself10_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdateself10.Text == "")
                {
                    this.dt_certdateself10.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// First spouse certificate date. It applies the same blank-to-null rule as the self dates,
        /// and the marital-status switch does not disable it.
        /// </summary>
        private void dt_certdatespouse1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse1.Text == "")
                {
                    this.dt_certdatespouse1.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Second spouse date, with the same null conversion and change flag.
        /// </summary>
        private void dt_certdatespouse2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse2.Text == "")
                {
                    this.dt_certdatespouse2.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Third spouse certificate date, using the shared pattern.
        /// </summary>
        private void dt_certdatespouse3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse3.Text == "")
                {
                    this.dt_certdatespouse3.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Fourth spouse date. Blank text clears EditValue to null.
        /// </summary>
        private void dt_certdatespouse4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse4.Text == "")
                {
                    this.dt_certdatespouse4.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Fifth spouse date. Any change marks the form as changed.
        /// </summary>
        private void dt_certdatespouse5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse5.Text == "")
                {
                    this.dt_certdatespouse5.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Sixth spouse certificate date, handled the same way.
        /// </summary>
        private void dt_certdatespouse6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse6.Text == "")
                {
                    this.dt_certdatespouse6.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Seventh spouse date, with the same blank-to-null conversion.
        /// </summary>
        private void dt_certdatespouse7_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse7.Text == "")
                {
                    this.dt_certdatespouse7.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Eighth spouse date. Exceptions are shown as information and not rethrown.
        /// </summary>
        private void dt_certdatespouse8_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse8.Text == "")
                {
                    this.dt_certdatespouse8.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Ninth spouse certificate date, following the same pattern.
        /// </summary>
        private void dt_certdatespouse9_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse9.Text == "")
                {
                    this.dt_certdatespouse9.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Tenth and last spouse certificate date, completing the twenty date handlers.
        /// </summary>
        private void dt_certdatespouse10_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_certdatespouse10.Text == "")
                {
                    this.dt_certdatespouse10.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;

        }

        /// <summary>
        /// Standard Windows Forms disposal: the component container is released only on an explicit
        /// dispose with a non-null container, and base.Dispose always runs so the form's own
        /// resources are freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
