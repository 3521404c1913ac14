/*
 * Runs the SCI investments grid and entry panel on the 2019 personal tax credits form, and checks
 * the Eii carry-forward fields. The grid's Add and Edit buttons open the entry panel, fill or
 * clear it, and swap the grid buttons for the panel's save and cancel buttons. Save validates,
 * writes through objSCIinvestmentsDBL, reloads the grid and closes the panel; cancel clears,
 * reloads and closes. Each record is found by the focused grid row's order number together with
 * the client and tax year values held on BriteRel. The flags isEditSCIData,
 * boolSCIinvestmentsChange and ValidateAll carry state from one handler to the next, and
 * ValidateEii passes its first failed check to ShowEiiError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2019 : frm_Master {
        /// <summary>
        /// Opens the entry panel for a new share record, unless the client and year already have
        /// ten or more. If the fetch throws, the empty catch lets the panel open anyway.
        /// </summary>
        private void btn_SCIinvestments_Add_Click(object sender, EventArgs e) {
            clsPTaxSCIinvestments obj = new clsPTaxSCIinvestments();
            try {
                DataTable dt = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(
                    BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                // With exactly 10 rows the message shows and the handler returns, so the panel
                // stays disabled and the grid buttons stay active.
                if (dt.Rows.Count >= 10) { RelateMessage.MsgInformation("Cannot Add more than 10 Shares."); return; }
            } catch {
            }
            pnl_SCIinvestments_Entry.Enabled = true;
            clearSCIinvestments(); obj.initialValue();
            // The spouse columns can be edited only when MaritalStatus returns a nonzero value;
            // for 0 all seven spouse inputs are disabled.
            bool spouse = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0;
            txt_SCI_amteligiblesharesspouse.Enabled = spouse;
            txt_SCI_companynamespouse.Enabled = spouse;
            txt_SCI_taxreferencespouse.Enabled = spouse;
            dt_SCI_statequalydatespouse.Enabled = spouse;
            txt_SCI_amtinvestunder502aspouse.Enabled = spouse;
            txt_SCI_amtdeductionunder502aspouse.Enabled = spouse;
            txt_SCI_amttobecarriedfwdspouse.Enabled = spouse;
            // While an entry is open, the grid's Add, Edit and Delete buttons are off, so only the
            // panel's save and cancel buttons can end it.
            btn_SCIinvestments_Add.Enabled = btn_SCIinvestments_Edit.Enabled = btn_SCIinvestments_Delete.Enabled = false;
            btnSCIinvestmentsAdd.Enabled = btnSCIinvestmentsCancel.Enabled = true;
            boolChange = false;
        }

        /// <summary>
        /// Loads the record for the focused grid row into the entry panel, found by its order
        /// number column, and puts the form in edit mode.
        /// </summary>
        private void btn_SCIinvestments_Edit_Click(object sender, EventArgs e) {
            pnl_SCIinvestments_Entry.Enabled = true;
            clearSCIinvestments();
            objSCIinvestments = new clsPTaxSCIinvestments(); objSCIinvestments.initialValue();
            // isEditSCIData stays true until save or cancel clears it.
            boolChange = false; isEditSCIData = true;
            objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(
                SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(
                    grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)),
                BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);
            // The "#,###,###,##0" format groups thousands and always shows at least one digit. For
            // example, 1234567 becomes "1,234,567" under a culture that groups with commas, and 0
            // becomes "0".
            txt_SCI_amteligiblesharesself.Text     = objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
            txt_SCI_amteligiblesharesspouse.Text   = objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
            txt_SCI_companynameself.Text           = objSCIinvestments.companynameself;
            txt_SCI_companynamespouse.Text         = objSCIinvestments.companynamespouse;
            txt_SCI_taxreferenceself.Text          = objSCIinvestments.taxnumberself;
            txt_SCI_taxreferencespouse.Text        = objSCIinvestments.taxnumberspouse;
            // DateTime.MinValue stands for no qualifying date and shows as an empty box, not as
            // the minimum date.
            dt_SCI_statequalydateself.Text   = objSCIinvestments.dateofqualificationself  != DateTime.MinValue ? objSCIinvestments.dateofqualificationself.ToShortDateString()  : "";
            dt_SCI_statequalydatespouse.Text = objSCIinvestments.dateofqualificationspouse != DateTime.MinValue ? objSCIinvestments.dateofqualificationspouse.ToShortDateString() : "";
            txt_SCI_amtinvestunder502aself.Text      = objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtinvestunder502aspouse.Text    = objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aself.Text   = objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_SCI_amtdeductionunder502aspouse.Text = objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_SCI_amttobecarriedfwdself.Text       = objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_SCI_amttobecarriedfwdspouse.Text     = objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");
            txt_SCI_amteligiblesharesself.Focus();
            btn_SCIinvestments_Add.Enabled = btn_SCIinvestments_Edit.Enabled = btn_SCIinvestments_Delete.Enabled = false;
            btnSCIinvestmentsAdd.Enabled = btnSCIinvestmentsCancel.Enabled = true;
            // The same spouse rule as in Add is applied after the fields are filled, so a single
            // client still sees stored spouse values but cannot change them.
            bool spouse = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0;
            txt_SCI_amteligiblesharesspouse.Enabled = spouse;
            txt_SCI_companynamespouse.Enabled = spouse;
            txt_SCI_taxreferencespouse.Enabled = spouse;
            dt_SCI_statequalydatespouse.Enabled = spouse;
            txt_SCI_amtinvestunder502aspouse.Enabled = spouse;
            txt_SCI_amtdeductionunder502aspouse.Enabled = spouse;
            txt_SCI_amttobecarriedfwdspouse.Enabled = spouse;
        }

        /// <summary>
        /// On Yes, deletes the record at the focused row's order number and reloads the grid. On
        /// No, only objSCIinvestments is reset.
        /// </summary>
        private void btn_SCIinvestments_Delete_Click(object sender, EventArgs e) {
            objSCIinvestments = new clsPTaxSCIinvestments(); objSCIinvestments.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes) {
                objSCIinvestmentsDBL.DeletePTaxSCIinvestments(
                    SetIntegerValue(grdView_SCIinvestments.GetRowCellValue(
                        grdView_SCIinvestments.FocusedRowHandle, col_SCI_OrderNo)),
                    BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                GetSCIinvestments();
            }
        }

        /// <summary>
        /// Keeps the focused row handle so that, after the grid reloads, focus goes back to the
        /// same position.
        /// </summary>
        private void btnSCIinvestmentsAdd_Click(object sender, EventArgs e) {
            int fri = grdView_SCIinvestments.FocusedRowHandle;
            ValidateSCI();
            // When ValidateSCI leaves ValidateAll true, the handler returns with the panel still
            // open and the user's input kept.
            if (ValidateAll) return;
            // If boolSCIinvestmentsChange is false, nothing is saved and the panel stays open.
            if (boolSCIinvestmentsChange) {
                SetSCInvestment();
                // New and edited records both go through SavePTaxSCIinvestments with
                // objSCIinvestments and its OrderNo. The edit branch also clears isEditSCIData.
                if (!isEditSCIData) objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                else { objSCIinvestmentsDBL.SavePTaxSCIinvestments(objSCIinvestments, objSCIinvestments.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear); isEditSCIData = false; }
                // Clearing the inputs before the reload means the next Add or Edit starts from
                // blank fields.
                clearSCIinvestments(); objSCIinvestments.initialValue(); GetSCIinvestments();
                grdView_SCIinvestments.FocusedRowHandle = fri;
                pnl_SCIinvestments_Entry.Enabled = false; boolSCIinvestmentsChange = false;
            }
        }

        /// <summary>
        /// Drops any pending input, reloads the grid from the store and clears both the change flag
        /// and the edit flag.
        /// </summary>
        private void btnSCIinvestmentsCancel_Click(object sender, EventArgs e) {
            clearSCIinvestments(); GetSCIinvestments();
            pnl_SCIinvestments_Entry.Enabled = false; boolSCIinvestmentsChange = false; isEditSCIData = false;
        }

        private void txt_SCI_amtinvestunder502aself_Leave(object sender, EventArgs e) { }
        private void txt_SCI_amtinvestunder502aspouse_Leave(object sender, EventArgs e) { }
        private void txt_SureAllowance_amtoneyearbeforeself_Leave(object sender, EventArgs e)   { }
        private void txt_SureAllowance_amtoneyearbeforespouse_Leave(object sender, EventArgs e) { }
        private void txt_SureAllowance_amttwoyearsbeforeself_Leave(object sender, EventArgs e)   { }
        private void txt_SureAllowance_amttwoyearsbeforespouse_Leave(object sender, EventArgs e) { }
        private void txt_SureAllowance_amtthreeyearsbeforeself_Leave(object sender, EventArgs e)   { }
        private void txt_SureAllowance_amtthreeyearsbeforespouse_Leave(object sender, EventArgs e) { }
        private void txt_SureAllowance_amtfouryearsbeforeself_Leave(object sender, EventArgs e)   { }
        private void txt_SureAllowance_amtfouryearsbeforespouse_Leave(object sender, EventArgs e) { }
        private void txt_SureAllowance_amtfiveyearsbeforeself_Leave(object sender, EventArgs e)   { }
        private void txt_SureAllowance_amtfiveyearsbeforespouse_Leave(object sender, EventArgs e) { }
        private void txt_SureAllowance_amtsixyearsbeforeself_Leave(object sender, EventArgs e)   { }
        private void txt_SureAllowance_amtsixyearsbeforespouse_Leave(object sender, EventArgs e) { }

        /// <summary>
        /// Checks the Eii self amounts, then the spouse amounts when the client is married, and
        /// stops at the first failure. Both flags are reset first so that an earlier failure does
        /// not block a later save.
        /// </summary>
        public void ValidateEii() {
            count = SetValue(linkLabelEii.Tag);
            BriteRel.Validate = false; ValidateAll = false;
            double ya = SetDoubleValue(txt_amtsharesyearbeforeself.Text.Trim());
            double t3 = SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text.Trim());
            double cf = SetDoubleValue(txt_amtclaimedcarryfwdself.Text.Trim());
            // A negative value counts as missing, and the message names the failing field.
            if (ya < 0) { ShowEiiError("Amount subscribed for 2018 is required.", txt_amtsharesyearbeforeself); return; }
            if (t3 < 0) { ShowEiiError("Amount subscribed for 2015 is required.", txt_amtsharesthreeyearsbeforeself); return; }
            // The amount not used may not exceed the sum of the three amounts above it. For
            // example, with ya 1000, t3 500 and cf 200, a value of 1800 is over 1700 and fails,
            // while 1700 passes.
            if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedself.Text.Trim()) > ya + t3 + cf) {
                ShowEiiError("The amount cannot exceed the value of a(i) + b(i) + c(i).", txt_amtclaimedcarryfwdnotusedself);
                return;
            }
            // The spouse checks repeat the self checks with the spouse inputs and run only when
            // MaritalStatus is nonzero.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0) {
                double yasp = SetDoubleValue(txt_amtsharesyearbeforespouse.Text.Trim());
                double t3sp = SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text.Trim());
                double cfsp = SetDoubleValue(txt_amtclaimedcarryfwdspouse.Text.Trim());
                if (yasp < 0) { ShowEiiError("Amount subscribed for 2018 is required.", txt_amtsharesyearbeforespouse); return; }
                if (t3sp < 0) { ShowEiiError("Amount subscribed for 2015 is required.", txt_amtsharesthreeyearsbeforespouse); return; }
                if (SetDoubleValue(txt_amtclaimedcarryfwdnotusedspouse.Text.Trim()) > yasp + t3sp + cfsp) {
                    ShowEiiError("The amount cannot exceed the value of a(i) + b(i) + c(i).", txt_amtclaimedcarryfwdnotusedspouse);
                    return;
                }
            }
        }

        /// <summary>
        /// Marks validation as failed, shows the message, then hides every panel and stacks the
        /// seven credit panels from Top 18, each 2 pixels below the one before. For example, if the
        /// first panel is 100 high, pnl_EmployingCarer starts at 120. Focus then moves to the
        /// failing input.
        /// </summary>
        private void ShowEiiError(string message, Control focusControl) {
            BriteRel.Validate = true;
            RelateMessage.MsgInformation(message);
            ValidateAll = true;
            PanelVisibleFalse(); pnl_Link.Visible = false;
            pnl_DependentRelativeTaxCredit.Visible = true; pnl_DependentRelativeTaxCredit.Top = 18;
            pnl_EmployingCarer.Visible = true; pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
            pnl_EarnedIncomeCredit.Visible = true; pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
            pnl_PermanentHealthBenefit.Visible = true; pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
            pnl_SeedCapitalBusinessScheme.Visible = true; pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
            pnl_SharesIssued.Visible = true; pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;
            pnl_SharesIssuedAfterBudget.Visible = true; pnl_SharesIssuedAfterBudget.Top = pnl_SharesIssued.Top + pnl_SharesIssued.Height + 2;
            // pnl_Body is sized to the right edge and bottom of the last stacked panel, so it
            // encloses all seven.
            pnl_Body.Width = pnl_SharesIssuedAfterBudget.Width + pnl_SharesIssuedAfterBudget.Left;
            pnl_Body.Height = pnl_SharesIssuedAfterBudget.Top + pnl_SharesIssuedAfterBudget.Height;
            // boolHome is cleared together with the layout change.
            boolHome = false;
            focusControl.Focus();
        }
        /// <summary>
        /// Holds the record being edited, saved or deleted, and is shared by the Edit, Delete and
        /// save handlers.
        /// </summary>
        private clsPTaxSCIinvestments objSCIinvestments;
    }
}
