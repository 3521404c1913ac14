/*
 * Runs the add, edit, delete, save and cancel cycle for a client's mortgage interest entries in
 * the current tax year, moving data between an entry panel, a grid and the objPTaxMortgageInterest
 * object. Add or Edit unlocks the panel and sets isEditMortgageInterestDetails; Edit also loads
 * the focused grid row's record into the controls. Save then validates and calls
 * SetMortgageInterestTaxCredit to copy the controls back into the object, stores it and reloads
 * the grid. Save only goes ahead while boolMortgageInterestDetails is true, and the TextChanged
 * handlers are what set it. Leave handlers on the day fields flag counts above 365 through the
 * shared BriteRel.Validate flag.
 */
using System;
using System.Data;
using System.Windows.Forms;




using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        #region MortgageInterest
        /// <summary>
        /// Copies every entry control into objPTaxMortgageInterest before Save stores it; for a new
        /// entry it also enforces a row limit and assigns the next order number. Save calls it
        /// after validation and after the boolMortgageInterestDetails check.
        /// </summary>
        private void SetMortgageInterestTaxCredit()
        {
            DataTable dtbl = new DataTable();
            // Fetches every stored row for this client and tax year so the row count can be
            // checked below.
            dtbl = objMortgageInterestDBL.FetchPTaxMortgageInterestAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (isEditMortgageInterestDetails != true)
            {
                // The test is strictly greater-than. With 5 stored rows the add still passes; with
                // 6 the method returns before copying any field. The check only runs when adding,
                // never when editing.
                if (dtbl.Rows.Count > (5))
                {
                    RelateMessage.MsgInformation("Cannot Add more than 5 Shares.");
                    return;
                }
                else
                {
                    // New entries go after the highest stored order number, so a max of 3 gives 4.
                    // When editing, OrderNo keeps the value loaded by FetchPTaxMortgageInterest in
                    // the Edit handler.
                    objPTaxMortgageInterest.OrderNo = (objMortgageInterestDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear)) + 1;
                }
            }

            // Stamps the client and tax year on every save, so a record always belongs to the
            // session's current client and year.
            objPTaxMortgageInterest.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxMortgageInterest.ClientID = BriteRel.ClientID;

            // Each check box is stored as the string "Yes" or "No". The Edit handler treats any
            // value other than exactly "Yes" as unchecked.
            if (chk_soleresidenceself.Checked)
            {
                this.objPTaxMortgageInterest.soleresidenceself = "Yes";
            }
            else
            {
                this.objPTaxMortgageInterest.soleresidenceself = "No";
            }
            if (this.chk_soleresidencespouse.Checked)
            {
                this.objPTaxMortgageInterest.soleresidencespouse = "Yes";
            }
            else
            {
                this.objPTaxMortgageInterest.soleresidencespouse = "No";
            }
            if (this.chk_formerseparatedself.Checked)
            {
                this.objPTaxMortgageInterest.formerseparatedself = "Yes";
            }
            else
            {
                this.objPTaxMortgageInterest.formerseparatedself = "No";
            }
            if (this.chk_formerseparatedspouse.Checked)
            {
                this.objPTaxMortgageInterest.formerseparatedspouse = "Yes";
            }
            else
            {
                this.objPTaxMortgageInterest.formerseparatedspouse = "No";
            }
            if (this.chk_dependentrelativeself.Checked)
            {
                this.objPTaxMortgageInterest.dependentrelativeself = "Yes";
            }
            else
            {
                this.objPTaxMortgageInterest.dependentrelativeself = "No";
            }
            if (this.chk_dependentrelativespouse.Checked)
            {
                this.objPTaxMortgageInterest.dependentrelativespouse = "Yes";
            }
            else
            {
                this.objPTaxMortgageInterest.dependentrelativespouse = "No";
            }
            // The lptid text is stored as typed, without parsing.
            this.objPTaxMortgageInterest.lptid = txt_lptid.Text;
            if (this.chk_qualifyingproperty.Checked)
            {
                this.objPTaxMortgageInterest.qualifyingproperty = "Yes";
            }
            else
            {
                this.objPTaxMortgageInterest.qualifyingproperty = "No";
            }
            // Amounts are read through SetDoubleValue and day counts through SetIntgerValue. The
            // Edit handler writes amounts with group separators and no decimals, so unless the
            // user retypes a value, this text looks like "1,235".
            this.objPTaxMortgageInterest.loanvalueprevyearself = this.SetDoubleValue(this.txt_loanvalueprevyearself.Text);
            this.objPTaxMortgageInterest.loanvalueprevyearspouse = this.SetDoubleValue(this.txt_loanvalueprevyearspouse.Text);
            this.objPTaxMortgageInterest.interestpaidcurrentyearself = this.SetDoubleValue(this.txt_interestpaidcurrentyearself.Text);
            this.objPTaxMortgageInterest.interestpaidcurrentyearspouse = this.SetDoubleValue(this.txt_interestpaidcurrentyearspouse.Text);
            this.objPTaxMortgageInterest.interestyoucurrentyearself = this.SetDoubleValue(this.txt_interestyoucurrentyearself.Text);
            this.objPTaxMortgageInterest.interestyoucurrentyearspouse = this.SetDoubleValue(this.txt_interestyoucurrentyearspouse.Text);
            // Day counts are integers, unlike the amount fields around them, which are doubles.
            this.objPTaxMortgageInterest.daysintpaidcurrentyearself = this.SetIntgerValue(this.txt_daysintpaidcurrentyearself.Text);
            this.objPTaxMortgageInterest.daysintpaidcurrentyearspouse = this.SetIntgerValue(this.txt_daysintpaidcurrentyearspouse.Text);
            this.objPTaxMortgageInterest.intpaidcurrentyearother2self = this.SetDoubleValue(this.txt_intpaidcurrentyearother2self.Text);
            this.objPTaxMortgageInterest.intpaidcurrentyearother2spouse = this.SetDoubleValue(this.txt_intpaidcurrentyearother2spouse.Text);
            this.objPTaxMortgageInterest.daysintpaidcurrentyearother2self = this.SetIntgerValue(this.txt_daysintpaidcurrentyearother2self.Text);
            this.objPTaxMortgageInterest.daysintpaidcurrentyearother2spouse = this.SetIntgerValue(this.txt_daysintpaidcurrentyearother2spouse.Text);
            this.objPTaxMortgageInterest.intpaidcurrentyearother3self = this.SetDoubleValue(this.txt_intpaidcurrentyearother3self.Text);
            this.objPTaxMortgageInterest.intpaidcurrentyearother3spouse = this.SetDoubleValue(this.txt_intpaidcurrentyearother3spouse.Text);
            this.objPTaxMortgageInterest.daysintpaidcurrentyearother3self = this.SetIntgerValue(this.txt_daysintpaidcurrentyearother3self.Text);
            this.objPTaxMortgageInterest.daysintpaidcurrentyearother3spouse = this.SetIntgerValue(this.txt_daysintpaidcurrentyearother3spouse.Text);
            this.objPTaxMortgageInterest.interestpaidprevyearself = this.SetDoubleValue(this.txt_interestpaidprevyearself.Text);
            this.objPTaxMortgageInterest.interestpaidprevyearspouse = this.SetDoubleValue(this.txt_interestpaidprevyearspouse.Text);
            this.objPTaxMortgageInterest.interestyouprevyearself = this.SetDoubleValue(this.txt_interestyouprevyearself.Text);
            this.objPTaxMortgageInterest.interestyouprevyearspouse = this.SetDoubleValue(this.txt_interestyouprevyearspouse.Text);
            this.objPTaxMortgageInterest.daysintpaidprevyearself = this.SetIntgerValue(this.txt_daysintpaidprevyearself.Text);
            this.objPTaxMortgageInterest.daysintpaidprevyearspouse = this.SetIntgerValue(this.txt_daysintpaidprevyearspouse.Text);
            objPTaxMortgageInterest.intpaidprevyearother2self = this.SetDoubleValue(this.txt_intpaidprevyearother2self.Text);
            objPTaxMortgageInterest.intpaidprevyearother2spouse = this.SetDoubleValue(this.txt_intpaidprevyearother2spouse.Text);
            objPTaxMortgageInterest.daysintpaidprevyearother2self = this.SetIntgerValue(this.txt_daysintpaidprevyearother2self.Text);
            objPTaxMortgageInterest.daysintpaidprevyearother2spouse = this.SetIntgerValue(this.txt_daysintpaidprevyearother2spouse.Text);
            objPTaxMortgageInterest.intpaidprevyearother3self = this.SetDoubleValue(this.txt_intpaidprevyearother3self.Text);
            objPTaxMortgageInterest.intpaidprevyearother3spouse = this.SetDoubleValue(this.txt_intpaidprevyearother3spouse.Text);
            objPTaxMortgageInterest.daysintpaidprevyearother3self = this.SetIntgerValue(this.txt_daysintpaidprevyearother3self.Text);
            objPTaxMortgageInterest.daysintpaidprevyearother3spouse = this.SetIntgerValue(this.txt_daysintpaidprevyearother3spouse.Text);
        }

        /// <summary>
        /// Starts a new entry by unlocking the empty panel and switching the buttons to Save/Cancel
        /// mode.
        /// </summary>
        private void btn_MortgageInterestTax_Add_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtbl = new DataTable();
                dtbl = objMortgageInterestDBL.FetchPTaxMortgageInterestAll(
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                // This check is strictly greater-than, so a table with 10 rows still allows an add
                // and 11 rows blocks it. A separate, smaller limit is applied later in
                // SetMortgageInterestTaxCredit.
                if (dtbl.Rows.Count > (10))
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Mortgage Interest");
                    return;
                }
            }
            catch
            {

            }

            // Marks the entry as new, so SetMortgageInterestTaxCredit applies its limit and
            // assigns a fresh OrderNo.
            this.isEditMortgageInterestDetails = false;

            pnl_MortgageInterestTaxCreditEntry.Enabled = true;
            this.clearMortgageInterestTaxCredit();
            objPTaxMortgageInterest.initialValue();

            // Only one entry can be open at a time: Add, Edit and Delete stay disabled until Save
            // or Cancel.
            this.btn_MortgageInterestTax_Add.Enabled = false;
            this.btn_MortgageInterestTax_Edit.Enabled = false;
            this.btn_MortgageInterestTax_Delete.Enabled = false;

            this.btn_MortgageInterestTax_Save.Enabled = true;
            this.btn_MortgageInterestTax_Cancel.Enabled = true;
        }

        /// <summary>
        /// Opens the focused grid row for editing. It loads the stored record, fills every control
        /// from it and enables or disables the spouse controls by marital status.
        /// </summary>
        private void btn_MortgageInterestTax_Edit_Click(object sender, EventArgs e)
        {
            this.pnl_MortgageInterestTaxCreditEntry.Enabled = true;
            this.clearMortgageInterestTaxCredit();
            this.objPTaxMortgageInterest.initialValue();
            // boolChange is cleared before the controls are filled. Any change handler wired to
            // these controls will set it again as they are filled.
            this.boolChange = false;
            this.isEditMortgageInterestDetails = true;

            // The record key is read from gridColumn7 of the focused row, the same key Delete
            // uses. The fetched object replaces objPTaxMortgageInterest outright, so fields that
            // SetMortgageInterestTaxCredit does not copy, such as OrderNo, come from the stored
            // record.
            this.objPTaxMortgageInterest = this.objMortgageInterestDBL.FetchPTaxMortgageInterest(this.SetIntegerValue(gvw_MortgageInterestTaxCredit.GetRowCellValue(gvw_MortgageInterestTaxCredit.FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (objPTaxMortgageInterest.soleresidenceself == "Yes")
            {
                this.chk_soleresidenceself.Checked = true;
            }
            else
            {
                this.chk_soleresidenceself.Checked = false;
            }
            if (objPTaxMortgageInterest.soleresidencespouse == "Yes")
            {
                this.chk_soleresidencespouse.Checked = true;
            }
            else
            {
                this.chk_soleresidencespouse.Checked = false;
            }
            if (objPTaxMortgageInterest.formerseparatedself == "Yes")
            {
                this.chk_formerseparatedself.Checked = true;
            }
            else
            {
                this.chk_formerseparatedself.Checked = false;
            }
            if (objPTaxMortgageInterest.formerseparatedspouse == "Yes")
            {
                this.chk_formerseparatedspouse.Checked = true;
            }
            else
            {
                this.chk_formerseparatedspouse.Checked = false;
            }
            if (objPTaxMortgageInterest.dependentrelativeself == "Yes")
            {
                this.chk_dependentrelativeself.Checked = true;
            }
            else
            {
                this.chk_dependentrelativeself.Checked = false;
            }
            if (objPTaxMortgageInterest.dependentrelativespouse == "Yes")
            {
                this.chk_dependentrelativespouse.Checked = true;
            }
            else
            {
                this.chk_dependentrelativespouse.Checked = false;
            }
            // lptid goes back into the text box as plain text, matching how
            // SetMortgageInterestTaxCredit stores it.
            this.txt_lptid.Text = objPTaxMortgageInterest.lptid.ToString();
            if (objPTaxMortgageInterest.qualifyingproperty == "Yes")
            {
                this.chk_qualifyingproperty.Checked = true;
            }
            else
            {
                this.chk_qualifyingproperty.Checked = false;
            }
            // "#,###,###,##0" adds group separators and rounds to a whole number, so 1234.56 shows
            // as "1,235" and 0 shows as "0". Any fraction is lost if the form is saved without
            // retyping.
            this.txt_loanvalueprevyearself.Text = this.objPTaxMortgageInterest.loanvalueprevyearself.ToString("#,###,###,##0");
            this.txt_loanvalueprevyearspouse.Text = this.objPTaxMortgageInterest.loanvalueprevyearspouse.ToString("#,###,###,##0");
            this.txt_interestpaidcurrentyearself.Text = this.objPTaxMortgageInterest.interestpaidcurrentyearself.ToString("#,###,###,##0");
            this.txt_interestpaidcurrentyearspouse.Text = this.objPTaxMortgageInterest.interestpaidcurrentyearspouse.ToString("#,###,###,##0");
            this.txt_interestyoucurrentyearself.Text = this.objPTaxMortgageInterest.interestyoucurrentyearself.ToString("#,###,###,##0");
            this.txt_interestyoucurrentyearspouse.Text = this.objPTaxMortgageInterest.interestyoucurrentyearspouse.ToString("#,###,###,##0");
            // Day counts use "##0", which has no separators, so 45 shows as "45" and 0 shows as
            // "0".
            this.txt_daysintpaidcurrentyearself.Text = this.objPTaxMortgageInterest.daysintpaidcurrentyearself.ToString("##0");
            this.txt_daysintpaidcurrentyearspouse.Text = this.objPTaxMortgageInterest.daysintpaidcurrentyearspouse.ToString("##0");
            this.txt_intpaidcurrentyearother2self.Text = this.objPTaxMortgageInterest.intpaidcurrentyearother2self.ToString("#,###,###,##0");
            this.txt_intpaidcurrentyearother2spouse.Text = this.objPTaxMortgageInterest.intpaidcurrentyearother2spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidcurrentyearother2self.Text = this.objPTaxMortgageInterest.daysintpaidcurrentyearother2self.ToString("##0");
            this.txt_daysintpaidcurrentyearother2spouse.Text = this.objPTaxMortgageInterest.daysintpaidcurrentyearother2spouse.ToString("##0");
            this.txt_intpaidcurrentyearother3self.Text = this.objPTaxMortgageInterest.intpaidcurrentyearother3self.ToString("#,###,###,##0");
            this.txt_intpaidcurrentyearother3spouse.Text = this.objPTaxMortgageInterest.intpaidcurrentyearother3spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidcurrentyearother3self.Text = this.objPTaxMortgageInterest.daysintpaidcurrentyearother3self.ToString("##0");
            this.txt_daysintpaidcurrentyearother3spouse.Text = this.objPTaxMortgageInterest.daysintpaidcurrentyearother3spouse.ToString("##0");
            this.txt_interestpaidprevyearself.Text = this.objPTaxMortgageInterest.interestpaidprevyearself.ToString("#,###,###,##0");
            this.txt_interestpaidprevyearspouse.Text = this.objPTaxMortgageInterest.interestpaidprevyearspouse.ToString("#,###,###,##0");
            this.txt_interestyouprevyearself.Text = this.objPTaxMortgageInterest.interestyouprevyearself.ToString("#,###,###,##0");
            this.txt_interestyouprevyearspouse.Text = this.objPTaxMortgageInterest.interestyouprevyearspouse.ToString("#,###,###,##0");
            this.txt_daysintpaidprevyearself.Text = this.objPTaxMortgageInterest.daysintpaidprevyearself.ToString("##0");
            this.txt_daysintpaidprevyearspouse.Text = this.objPTaxMortgageInterest.daysintpaidprevyearspouse.ToString("##0");
            this.txt_intpaidprevyearother2self.Text = this.objPTaxMortgageInterest.intpaidprevyearother2self.ToString("#,###,###,##0");
            this.txt_intpaidprevyearother2spouse.Text = this.objPTaxMortgageInterest.intpaidprevyearother2spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidprevyearother2self.Text = this.objPTaxMortgageInterest.daysintpaidprevyearother2self.ToString("##0");
            this.txt_daysintpaidprevyearother2spouse.Text = this.objPTaxMortgageInterest.daysintpaidprevyearother2spouse.ToString("##0");
            this.txt_intpaidprevyearother3self.Text = this.objPTaxMortgageInterest.intpaidprevyearother3self.ToString("#,###,###,##0");
            this.txt_intpaidprevyearother3spouse.Text = this.objPTaxMortgageInterest.intpaidprevyearother3spouse.ToString("#,###,###,##0");
            this.txt_daysintpaidprevyearother3self.Text = this.objPTaxMortgageInterest.daysintpaidprevyearother3self.ToString("##0");
            this.txt_daysintpaidprevyearother3spouse.Text = this.objPTaxMortgageInterest.daysintpaidprevyearother3spouse.ToString("##0");

            this.chk_soleresidenceself.Focus();

            // The buttons switch to Save/Cancel mode, as in Add.
            this.btn_MortgageInterestTax_Add.Enabled = false;
            this.btn_MortgageInterestTax_Edit.Enabled = false;
            this.btn_MortgageInterestTax_Delete.Enabled = false;

            this.btn_MortgageInterestTax_Save.Enabled = true;
            this.btn_MortgageInterestTax_Cancel.Enabled = true;


            // A marital status of 0 disables every spouse control; any other value enables them.
            // Disabled boxes still hold their loaded values, and SetMortgageInterestTaxCredit
            // reads them anyway, so spouse figures are saved unchanged rather than cleared.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.chk_soleresidencespouse.Enabled = false;
                this.chk_formerseparatedspouse.Enabled = false;
                this.chk_dependentrelativespouse.Enabled = false;
                this.txt_loanvalueprevyearspouse.Enabled = false;
                this.txt_interestpaidcurrentyearspouse.Enabled = false;
                this.txt_interestyoucurrentyearspouse.Enabled = false;
                this.txt_daysintpaidcurrentyearspouse.Enabled = false;
                this.txt_intpaidcurrentyearother2spouse.Enabled = false;
                this.txt_daysintpaidcurrentyearother2spouse.Enabled = false;
                this.txt_intpaidcurrentyearother3spouse.Enabled = false;
                this.txt_daysintpaidcurrentyearother3spouse.Enabled = false;
                this.txt_interestpaidprevyearspouse.Enabled = false;
                this.txt_interestyouprevyearspouse.Enabled = false;
                this.txt_daysintpaidprevyearspouse.Enabled = false;
                this.txt_intpaidprevyearother2spouse.Enabled = false;
                this.txt_daysintpaidprevyearother2spouse.Enabled = false;
                this.txt_intpaidprevyearother3spouse.Enabled = false;
                this.txt_daysintpaidprevyearother3spouse.Enabled = false;
            }
            else
            {

                this.chk_soleresidencespouse.Enabled = true;
                this.chk_formerseparatedspouse.Enabled = true;
                this.chk_dependentrelativespouse.Enabled = true;
                this.txt_loanvalueprevyearspouse.Enabled = true;
                this.txt_interestpaidcurrentyearspouse.Enabled = true;
                this.txt_interestyoucurrentyearspouse.Enabled = true;
                this.txt_daysintpaidcurrentyearspouse.Enabled = true;
                this.txt_intpaidcurrentyearother2spouse.Enabled = true;
                this.txt_daysintpaidcurrentyearother2spouse.Enabled = true;
                this.txt_intpaidcurrentyearother3spouse.Enabled = true;
                this.txt_daysintpaidcurrentyearother3spouse.Enabled = true;
                this.txt_interestpaidprevyearspouse.Enabled = true;
                this.txt_interestyouprevyearspouse.Enabled = true;
                this.txt_daysintpaidprevyearspouse.Enabled = true;
                this.txt_intpaidprevyearother2spouse.Enabled = true;
                this.txt_daysintpaidprevyearother2spouse.Enabled = true;
                this.txt_intpaidprevyearother3spouse.Enabled = true;
                this.txt_daysintpaidprevyearother3spouse.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the focused grid row's record after the user confirms, then reloads the grid.
        /// </summary>
        private void btn_MortgageInterestTax_Delete_Click(object sender, EventArgs e)
        {
            this.btn_MortgageInterestTax_Save.Enabled = false;
            this.btn_MortgageInterestTax_Cancel.Enabled = false;

            // The object is reset before the confirmation prompt, so it is cleared even when the
            // user answers No.
            this.objPTaxMortgageInterest.initialValue();

            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                // The key comes from gridColumn7 of the focused row, as in Edit. The delete also
                // passes client, year and tax year.
                this.objMortgageInterestDBL.DeletePTaxMortgageInterest(this.SetIntegerValue(gvw_MortgageInterestTaxCredit.GetRowCellValue(gvw_MortgageInterestTaxCredit.FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                GetMortgageInterestTaxCredit();

            }
        }

        /// <summary>
        /// Validates the panel, and only when validation passes and something was typed does it
        /// store the entry, reload the grid and lock the panel again.
        /// </summary>
        private void btn_MortgageInterestTax_Save_Click(object sender, EventArgs e)
        {
            // Captures the focused row handle before the grid reloads so focus can be put back
            // afterwards.
            int RowIndex = gvw_MortgageInterestTaxCredit.FocusedRowHandle;
            this.ValidateMortgageInterestTaxCredit();

            // Goes ahead only when ValidateAll is not true after ValidateMortgageInterestTaxCredit
            // runs.
            if (ValidateAll != true)
            {
                // Without a TextChanged event since the last Save or Cancel, this flag stays false
                // and Save does nothing.
                if (this.boolMortgageInterestDetails)
                {


                    this.SetMortgageInterestTaxCredit();

                    // Both branches make the identical save call with the same object and OrderNo.
                    // The edit branch also returns the form to add mode.
                    if (this.isEditMortgageInterestDetails != true)
                    {
                        this.objMortgageInterestDBL.SavePTaxMortgageInterest(this.objPTaxMortgageInterest, this.objPTaxMortgageInterest.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    }
                    else
                    {
                        this.objMortgageInterestDBL.SavePTaxMortgageInterest(this.objPTaxMortgageInterest, this.objPTaxMortgageInterest.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        this.isEditMortgageInterestDetails = false;
                    }
                    // Clears the controls and object only after the save, since the save reads
                    // from the object.
                    this.clearMortgageInterestTaxCredit();
                    this.objPTaxMortgageInterest.initialValue();


                    GetMortgageInterestTaxCredit();
                    // Focus is restored by row handle, which means by position, so after the
                    // reload it lands on whichever record now sits at that position.
                    gvw_MortgageInterestTaxCredit.FocusedRowHandle = RowIndex;

                    this.pnl_MortgageInterestTaxCreditEntry.Enabled = false;
                    // Clearing the dirty flag means the next Save needs a fresh edit before it
                    // does anything.
                    this.boolMortgageInterestDetails = false;


                    this.pnl_MortgageInterestTaxCredit.Focus();
                }
            }
        }

        /// <summary>
        /// Throws away whatever is in the panel, reloads the grid from storage and resets both mode
        /// flags, so the next Save starts from add mode.
        /// </summary>
        private void btn_MortgageInterestTax_Cancel_Click(object sender, EventArgs e)
        {
            this.clearMortgageInterestTaxCredit();
            this.objPTaxMortgageInterest.initialValue();

            GetMortgageInterestTaxCredit();

            this.pnl_MortgageInterestTaxCreditEntry.Enabled = false;

            this.boolMortgageInterestDetails = false;
            this.isEditMortgageInterestDetails = false;

            this.grd_MortgageInterestTaxCredit.Focus();
        }

        /// <summary>
        /// Only marks the form as changed. Unlike the TextChanged handlers, it does not set
        /// boolMortgageInterestDetails, so ticking a box alone does not make Save proceed.
        /// </summary>
        private void chk_soleresidenceself_CheckedChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        /// <summary>
        /// Blocks a typed minus sign so negative amounts cannot be keyed in. Text that arrives by
        /// other means is not filtered here.
        /// </summary>
        private void txt_loanvalueprevyearself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_loanvalueprevyearself_Leave(object sender, EventArgs e)
        {
            // Declare the objt_CurrencyEditControl and form the type TextEdit
            TextEdit objt_CurrencyEditControl = new TextEdit();
            // Instantiate the control from the sender and declare as TextEdit
            objt_CurrencyEditControl = (TextEdit)sender;
            // Reassigns the same text to the editor, with no change to the string itself.
            objt_CurrencyEditControl.Text = objt_CurrencyEditControl.Text;
            //Select all so that the entire text is selected. This helps with erros made and for easy
            //correcting.
            objt_CurrencyEditControl.SelectAll();
        }

        /// <summary>
        /// Marking the spin as handled stops the spin buttons, arrow keys and mouse wheel from
        /// changing the value.
        /// </summary>
        private void txt_loanvalueprevyearself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Sets both flags. boolMortgageInterestDetails is the one Save checks before it does
        /// anything.
        /// </summary>
        private void txt_loanvalueprevyearself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolMortgageInterestDetails = true;
        }

        /// <summary>
        /// BriteRel.Validate is reset on every leave, so it reflects only the day field left
        /// last. The text is parsed as a double so that a value like "365.5" is also caught. Only
        /// values above 365 are flagged here.
        /// </summary>
        private void txt_daysintpaidcurrentyearself_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidcurrentyearself.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidcurrentyearself.Focus();

                return;
            }
        }

        /// <summary>
        /// Same range check as the self field above, applied to the spouse's current-year days. For
        /// example, "366" is flagged and focus returns to the field, while "365" and "0" pass.
        /// </summary>
        private void txt_daysintpaidcurrentyearspouse_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidcurrentyearspouse.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidcurrentyearspouse.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the second self current-year day field. Only the field left most recently
        /// decides BriteRel.Validate.
        /// </summary>
        private void txt_daysintpaidcurrentyearother2self_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidcurrentyearother2self.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidcurrentyearother2self.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the second spouse current-year day field, with the same message and
        /// refocus.
        /// </summary>
        private void txt_daysintpaidcurrentyearother2spouse_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidcurrentyearother2spouse.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidcurrentyearother2spouse.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the third self current-year day field.
        /// </summary>
        private void txt_daysintpaidcurrentyearother3self_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidcurrentyearother3self.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidcurrentyearother3self.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the third spouse current-year day field.
        /// </summary>
        private void txt_daysintpaidcurrentyearother3spouse_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidcurrentyearother3spouse.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidcurrentyearother3spouse.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the self previous-year day field. Because parsing goes through
        /// SetDoubleValue, "365.5" is also flagged.
        /// </summary>
        private void txt_daysintpaidprevyearself_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidprevyearself.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidprevyearself.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the spouse previous-year day field.
        /// </summary>
        private void txt_daysintpaidprevyearspouse_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidprevyearspouse.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidprevyearspouse.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the second self previous-year day field.
        /// </summary>
        private void txt_daysintpaidprevyearother2self_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidprevyearother2self.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidprevyearother2self.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the second spouse previous-year day field.
        /// </summary>
        private void txt_daysintpaidprevyearother2spouse_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidprevyearother2spouse.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidprevyearother2spouse.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the third self previous-year day field.
        /// </summary>
        private void txt_daysintpaidprevyearother3self_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidprevyearother3self.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidprevyearother3self.Focus();

                return;
            }
        }

        /// <summary>
        /// Same check for the third spouse previous-year day field. Like the others, it clears
        /// BriteRel.Validate first, so a valid value here clears a flag left by an earlier field.
        /// </summary>
        private void txt_daysintpaidprevyearother3spouse_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (this.SetDoubleValue(txt_daysintpaidprevyearother3spouse.Text.ToString()) > 365)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Value in this field must be between 1 and 365");
                this.txt_daysintpaidprevyearother3spouse.Focus();

                return;
            }
        }
        /// <summary>
        /// Stops spin input on the day field, as the amount handler above does.
        /// </summary>
        private void txt_daysintpaidcurrentyearself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Blocks a typed minus sign in the day field. The Leave check only catches values over
        /// 365, not negatives.
        /// </summary>
        private void txt_daysintpaidcurrentyearself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks the entry as changed and ready to save, as the amount handler does.
        /// </summary>
        private void txt_daysintpaidcurrentyearself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolMortgageInterestDetails = true;
        }


        #endregion
        /// <summary>
        /// Applies the theme to the panel whenever its visibility changes. The sender is cast to
        /// PanelControl, so attaching this handler to any other control type throws an invalid cast
        /// exception.
        /// </summary>
        private void panelControl43_VisibleChanged_1(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }
    }
}
