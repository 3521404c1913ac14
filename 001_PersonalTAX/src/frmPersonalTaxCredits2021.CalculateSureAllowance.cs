/*
 * Holds part of the personal tax credits form: it works out Sure allowance carry-forward amounts,
 * copies SCI investment fields into a business object, checks EII 3 certificate numbers, and runs
 * the add, edit and save cycle for shares issued after the budget. Add and Edit open the entry
 * panel and set isEditShareIssuedAfterBudgetData. Save then validates, copies the fields into
 * objSharesissuedincurrentyearafterbudget through SetSharesIssuedAfterBudgetData, and persists the
 * record. It then clears the panel and reloads the grid through
 * GetSharesIssuedInCurrentAfterBudgetYear, which resets the buttons and the change flag.
 * Validation failures are reported to callers through BriteRel.Validate and ValidateAll rather
 * than through return values.
 */
using System;
using PT_BusinessLayer;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Computes, separately for self and for spouse, how much eligible amount is left after the
        /// current and prior-year deductions, and writes it to the carry-forward box. Negative
        /// results are shown as "0", so the box never displays a deficit.
        /// </summary>
        public void CalculateSureAllowance()
        {

            // Sums seven boxes: the current total deducted plus the amounts for one through six
            // years before. Each box is parsed through SetDoubleValue.
            double totalAmtSureSelf = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) +
                SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) +
                SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);

            double totalAmtSureSelfEli = SetDoubleValue(txt_SureAllowance_amteliself.Text);

            // Worked example: eligible 5000 with deductions totalling 3200 gives 1800, shown as
            // "1800". Eligible 2000 with deductions of 2500 gives -500, which falls to the else
            // branch and shows "0".
            double totalAmtSureSelfTobecarriedFw = totalAmtSureSelfEli - totalAmtSureSelf;

            if (totalAmtSureSelfTobecarriedFw >= 0)
            {
                // The "#####0" format rounds to a whole number and adds no group separators, so
                // 1800.6 is shown as "1801".
                txt_SureAllowance_amttobecarriedfwself.Text = totalAmtSureSelfTobecarriedFw.ToString("#####0");
            }
            else
            {
                txt_SureAllowance_amttobecarriedfwself.Text = "0";
            }

            // Same calculation for the spouse column, using the spouse boxes only; neither column
            // reads the other's values.
            double totalAmtSureSpouse = SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) +
                SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);

            double totalAmtSureSpouseEli = SetDoubleValue(txt_SureAllowance_amtelispouse.Text);

            double totalAmtSureSpouseTobecarriedFw = totalAmtSureSpouseEli - totalAmtSureSpouse;

            if (totalAmtSureSpouseTobecarriedFw >= 0)
            {
                txt_SureAllowance_amttobecarriedfwspouse.Text = totalAmtSureSpouseTobecarriedFw.ToString("#####0");
            }
            else
            {
                txt_SureAllowance_amttobecarriedfwspouse.Text = "0";
            }

        }


        private void txt_SureAllowance_amttotaldeductself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amttotaldeductspouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SCI_amttobecarriedfwdself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SCI_amttobecarriedfwdspouse_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amttobecarriedfwself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amttobecarriedfwspouse_Leave(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Fills objSCIinvestments from the SCI entry boxes ready for saving. When isEditSCIData is
        /// false it first checks the row count and assigns the next order number.
        /// </summary>
        private void SetSCInvestment()
        {
            // Any exception from the fetch or the count check is caught and ignored, and execution
            // continues to the field copy below.
            try
            {
                DataTable dtSCI = new DataTable();
                dtSCI = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The message and return happen only when more than ten rows already exist and the
                // form is not editing. Returning here skips every assignment below, so the object
                // keeps its previous contents.
                if (!isEditSCIData && dtSCI.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
             
            // New records get an order number one above the stored maximum. Edits keep the OrderNo
            // already held by the object.
            if (!isEditSCIData)
            {
                objSCIinvestments.OrderNo = objSCIinvestmentsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            
            // From here every field is overwritten from the boxes. Text values are trimmed, and
            // amounts and dates are parsed through SetDoubleValue and SetDateTimeValue.
            objSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
            objSCIinvestments.ClientID = BriteRel.ClientID;
            objSCIinvestments.amtSharesself = SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim());
            objSCIinvestments.amtSharesspouse = SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim());
            objSCIinvestments.companynameself = txt_SCI_companynameself.Text.Trim();
            objSCIinvestments.companynamespouse = txt_SCI_companynamespouse.Text.Trim();
            objSCIinvestments.taxnumberself = txt_SCI_taxreferenceself.Text.Trim();
            objSCIinvestments.taxnumberspouse = txt_SCI_taxreferencespouse.Text.Trim();
            objSCIinvestments.dateofqualificationself = SetDateTimeValue(dt_SCI_statequalydateself.Text.Trim());
            objSCIinvestments.dateofqualificationspouse = SetDateTimeValue(dt_SCI_statequalydatespouse.Text.Trim());
            objSCIinvestments.amtinvestunder502aself = SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim());
            objSCIinvestments.amtinvestunder502aspouse = SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim());
            objSCIinvestments.amtdeductionunder502aself = SetDoubleValue(txt_SCI_amtdeductionunder502aself.Text.Trim());
            objSCIinvestments.amtdeductionunder502aspouse = SetDoubleValue(txt_SCI_amtdeductionunder502aspouse.Text.Trim());
            objSCIinvestments.amttobecarriedfwdself = SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim());
            objSCIinvestments.amttobecarriedfwdspouse = SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim());
        }


        /// <summary>
        /// Clears both validation flags without inspecting any input. A caller that tests
        /// ValidateAll after this call will always go on.
        /// </summary>
        public void ValidateEii3Cert()
        {
            BriteRel.Validate = false;
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        /// <summary>
        /// Requires at least one EII 3 certificate number when a three-years-before share amount is
        /// entered, first for self and then, if the client is not single, for spouse. On failure it
        /// sets BriteRel.Validate and ValidateAll to true, shows the relevant panels, focuses the
        /// first certificate box and returns. On success it clears both flags.
        /// </summary>
        public void ValidateEii3ACert()
        {
            BriteRel.Validate = false;
            // Adds up the trimmed lengths of all ten certificate boxes. The total is zero only
            // when every box is empty or whitespace, so a single filled box is enough to pass.
            int totCertLengthSelf = txt_Certsthreeyears_certnumberself_1.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_2.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_3.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_4.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_5.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_6.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_7.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_8.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_9.Text.Trim().Length
            + txt_Certsthreeyears_certnumberself_10.Text.Trim().Length
            ;

            int totCertLengthSpouse = txt_Certsthreeyears_certnumberspouse_1.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_2.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_3.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_4.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_5.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_6.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_7.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_8.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_9.Text.Trim().Length
            + txt_Certsthreeyears_certnumberspouse_10.Text.Trim().Length
            ;

             
            // The self check fails only when the amount is above zero and no certificate is
            // entered. An amount of 0 with empty boxes passes.
            if (SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text) > 0 && totCertLengthSelf <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("EII 3 certificate number is required.");
                ValidateAll = true;
                // After hiding all panels, five panels are shown and stacked top to bottom with a
                // 2-pixel gap so the certificate boxes are visible for correction.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_DependentRelativeTaxCredit.Visible = true;
                // Stacking example: with the dependent relative panel at Top 18 and Height 100,
                // the carer panel starts at 18 + 100 + 2 = 120. Each later panel is placed the
                // same way below the one before.
                pnl_DependentRelativeTaxCredit.Top = 18;
                pnl_EmployingCarer.Visible = true;
                pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                pnl_EarnedIncomeCredit.Visible = true;
                pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                pnl_PermanentHealthBenefit.Visible = true;
                pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                pnl_SeedCapitalBusinessScheme.Visible = true;
                pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                // The body is sized to the right and bottom edges of the last stacked panel, so
                // its height follows the sum of the panel heights and gaps above.
                pnl_Body.Width = pnl_SeedCapitalBusinessScheme.Width + pnl_SeedCapitalBusinessScheme.Left;
                pnl_Body.Height = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height;
                boolHome = false;
                txt_Certsthreeyears_certnumberself_1.Focus();
                return;
            }
            // The spouse boxes are checked only when MaritalStatus returns a non-zero value. With
            // 0, spouse amounts are never checked against spouse certificates.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                if (SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text) > 0 && totCertLengthSpouse <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("EII 3 certificate number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DependentRelativeTaxCredit.Visible = true;
                    pnl_DependentRelativeTaxCredit.Top = 18;
                    pnl_EmployingCarer.Visible = true;
                    pnl_EmployingCarer.Top = pnl_DependentRelativeTaxCredit.Top + pnl_DependentRelativeTaxCredit.Height + 2;
                    pnl_EarnedIncomeCredit.Visible = true;
                    pnl_EarnedIncomeCredit.Top = pnl_EmployingCarer.Top + pnl_EmployingCarer.Height + 2;
                    pnl_PermanentHealthBenefit.Visible = true;
                    pnl_PermanentHealthBenefit.Top = pnl_EarnedIncomeCredit.Top + pnl_EarnedIncomeCredit.Height + 2;
                    pnl_SeedCapitalBusinessScheme.Visible = true;
                    pnl_SeedCapitalBusinessScheme.Top = pnl_PermanentHealthBenefit.Top + pnl_PermanentHealthBenefit.Height + 2;
                    pnl_Body.Width = pnl_SeedCapitalBusinessScheme.Width + pnl_SeedCapitalBusinessScheme.Left;
                    pnl_Body.Height = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height;
                    boolHome = false;
                    txt_Certsthreeyears_certnumberspouse_1.Focus();
                    return;
                }
            }
            // Reached only when neither check returned early, so a passing validation always
            // leaves both flags false.
            BriteRel.Validate = false;
            ValidateAll = false;
        }



        /// <summary>
        /// Marking the spin as handled stops the date editor from applying its own increment.
        /// Scrolling or arrow keys therefore do not change the EII 5 date.
        /// </summary>
        private void dt_eii5dateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_eii5datespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any edit to the EII 5 date marks both the form and the shares-issued section as changed.
        /// Neither handler sets boolSharesIssuedAfterBudgetChange.
        /// </summary>
        private void dt_eii5dateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        private void dt_eii5datespouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        

        /// <summary>
        /// Opens the after-budget entry panel for a new record: it clears the boxes, enables or
        /// disables the spouse inputs by marital status, and switches the buttons into entry mode.
        /// It does not reset isEditShareIssuedAfterBudgetData, and SetSharesIssuedAfterBudgetData
        /// assigns a new order number only when that flag is false.
        /// </summary>
        private void btn_SharesissueafterbudgetAdd_Click(object sender, EventArgs e)
        {
            // This local shares its name with the form field. The initialValue call further down
            // therefore acts on this new instance, not on the field that Save fills and persists.
            clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            try
            {
                DataTable dtSharesissuedincurrentyearafterbudget = new DataTable();
                dtSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // More than ten rows stops the add with a message. A fetch exception is swallowed
                // and the panel opens anyway.
                if (dtSharesissuedincurrentyearafterbudget.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
            

            // The entry boxes become editable only from here, from Edit, or by other code that
            // enables the panel. Save disables the panel again after a successful save.
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();

            // A marital status of 0 disables every spouse input so only the self column can be
            // filled. Any other value enables them all.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0) 
            {
                txt_amteligiblesharesspouse2.Enabled = false;
                txt_companynamespouse2.Enabled = false;
                txt_taxreferencespouse2.Enabled = false;
                dt_statequalydatespouse2.Enabled = false;
                dt_eii5datespouse2.Enabled = false;
                txt_amtinvestunder502aspouse2.Enabled = false;
                txt_amtdeductionunder502aspouse2.Enabled = false;
                txt_amttobecarriedfwdspouse2.Enabled = false;
            }
            else
            {
                txt_amteligiblesharesspouse2.Enabled = true;
                txt_companynamespouse2.Enabled = true;
                txt_taxreferencespouse2.Enabled = true;
                dt_statequalydatespouse2.Enabled = true;
                dt_eii5datespouse2.Enabled = true;
                txt_amtinvestunder502aspouse2.Enabled = true;
                txt_amtdeductionunder502aspouse2.Enabled = true;
                txt_amttobecarriedfwdspouse2.Enabled = true;
            }
            // Entry mode: Add, Edit and Delete are off so only one record is open at a time, and
            // only Save or Cancel can end it.
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;
            boolChange = false;
        }

        /// <summary>
        /// Resets the after-budget entry boxes, setting amounts to "0" and text and dates to empty.
        /// Add, Edit and Save all call it before loading or after persisting.
        /// </summary>
        private void clearSharesIssuedInCurrentYearAfterBudget()
        {
            txt_amteligiblesharesself2.Text = "0";
            txt_amteligiblesharesspouse2.Text = "0";
            txt_companynameself2.Text = "";
            txt_companynamespouse2.Text = "";
            txt_taxreferenceself2.Text = "";
            txt_taxreferencespouse2.Text = "";
            dt_statequalydateself2.Text = "";
            dt_statequalydatespouse2.Text = "";
            dt_eii5dateself2.Text = "";
            dt_eii5datespouse2.Text = "";
            txt_amtinvestunder502aself2.Text = "0";
            txt_amtinvestunder502aspouse2.Text = "0";
            txt_amtdeductionunder502aself2.Text = "0";
            txt_amtdeductionunder502aspouse2.Text = "0";
            txt_amttobecarriedfwdself2.Text = "0";
            txt_amttobecarriedfwdspouse2.Text = "0";
            // Because this reset runs after all the assignments, the cleared panel counts as
            // unchanged even if any of those assignments raised change events.
            boolSharesIssuedAfterBudgetChange = false;
        }

        /// <summary>
        /// Validates the open entry and, only if something changed, copies it into the object and
        /// saves it under its order number. It then clears the panel, reloads the grid, and
        /// restores the focused position.
        /// </summary>
        private void btn_Sharesissueafterbudget_Save_Click(object sender, EventArgs e)
        {
            // The focused handle is captured before the grid is rebound, so focus can be put back
            // on the same row position after the reload.
            int rowHandle= grdView_Sharesissueafterbudget.FocusedRowHandle;
            // ValidateSharesIssuesAfterBudget reports failure through ValidateAll. When that flag
            // is true the save stops here and the panel stays open for correction.
            ValidateSharesIssuesAfterBudget();
            if (ValidateAll)
            {
                return;
            }
            // When boolSharesIssuedAfterBudgetChange is false, the click does nothing beyond
            // validation, and the entry panel and buttons stay as they were.
            if (boolSharesIssuedAfterBudgetChange == true)
            {
                SetSharesIssuedAfterBudgetData();
                // Both branches make the same save call. The edit branch also ends edit mode so
                // the next Add is treated as new.
                if (!isEditShareIssuedAfterBudgetData)
                {
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditShareIssuedAfterBudgetData = false;
                }
                clearSharesIssuedInCurrentYearAfterBudget();
                objSharesissuedincurrentyearafterbudget.initialValue();
                // Reloading rebinds the grid and resets the button states and the change flag from
                // the fresh row count.
                GetSharesIssuedInCurrentAfterBudgetYear();
                // Reapplied after the rebind, because setting a new data source can move the
                // focus.
                grdView_Sharesissueafterbudget.FocusedRowHandle = rowHandle;
                pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                boolSharesIssuedAfterBudgetChange = false;
                grid_Sharesissueafterbudget.Focus();
            }
        }

        /// <summary>
        /// Copies the after-budget entry boxes into objSharesissuedincurrentyearafterbudget. For a
        /// new record it first checks the row count and assigns the next order number.
        /// </summary>
        private void SetSharesIssuedAfterBudgetData()
        {
            DataTable dtSharesissuedincurrentyearafterbudget = new DataTable();
            dtSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // For an edit, OrderNo is left as loaded by the Edit handler, so the save updates that
            // record's order number rather than assigning a new one.
            if (!isEditShareIssuedAfterBudgetData)
            {
                if (dtSharesissuedincurrentyearafterbudget.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                // Example: if the stored maximum order number is 4, the new record gets 5.
                objSharesissuedincurrentyearafterbudget.OrderNo = objSharesissuedincurrentyearafterbudgetDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            // Every field is then overwritten from the trimmed box text. Amounts and dates are
            // parsed through SetDoubleValue and SetDateTimeValue.
            objSharesissuedincurrentyearafterbudget.PTaxYearID = BriteRel.PTaxYearID;
            objSharesissuedincurrentyearafterbudget.ClientID = BriteRel.ClientID;
            objSharesissuedincurrentyearafterbudget.amteligiblesharesself = SetDoubleValue(txt_amteligiblesharesself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse = SetDoubleValue(txt_amteligiblesharesspouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.companynameself = txt_companynameself2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.companynamespouse = txt_companynamespouse2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.taxreferenceself = txt_taxreferenceself2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.taxreferencespouse = txt_taxreferencespouse2.Text.Trim();
            objSharesissuedincurrentyearafterbudget.statequalydateself = SetDateTimeValue(dt_statequalydateself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.statequalydatespouse = SetDateTimeValue(dt_statequalydatespouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.eii5dateself = SetDateTimeValue(dt_eii5dateself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.eii5datespouse = SetDateTimeValue(dt_eii5datespouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtinvestunder502aself = SetDoubleValue(txt_amtinvestunder502aself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse = SetDoubleValue(txt_amtinvestunder502aspouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself = SetDoubleValue(txt_amtdeductionunder502aself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse = SetDoubleValue(txt_amtdeductionunder502aspouse2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim());
        }

        /// <summary>
        /// Loads all after-budget rows for the current client and tax year into the grid and sets
        /// the buttons and boolMorethan10 from the row count.
        /// </summary>
        public void GetSharesIssuedInCurrentAfterBudgetYear()
        {
            DataTable dtSharesissuedincurrentyearafterbudget = new DataTable();
            dtSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The grid is bound directly to the fetched table, so the grid shows exactly what the
            // fetch returned.
            grid_Sharesissueafterbudget.DataSource = dtSharesissuedincurrentyearafterbudget;
            // With rows present, Edit and Delete are enabled. With none, only Add and Save are
            // enabled, since there is nothing to edit or delete. Cancel is not changed here.
            if (dtSharesissuedincurrentyearafterbudget.Rows.Count > 0)
            {
                btn_SharesissueafterbudgetAdd.Enabled = true;
                btn_Sharesissueafterbudget_Edit.Enabled = true;
                btn_Sharesissueafterbudget_Del.Enabled = true;
                btn_Sharesissueafterbudget_Save.Enabled = true;
            }
            else
            {
                btn_SharesissueafterbudgetAdd.Enabled = true;
                btn_Sharesissueafterbudget_Edit.Enabled = false;
                btn_Sharesissueafterbudget_Del.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = true;
            }
            // At ten rows or more, Add and Save are turned off and boolMorethan10 is set. The
            // count checks in the Add handler and in SetSharesIssuedAfterBudgetData stop only
            // above ten. Example: 10 rows gives Edit and Delete on, Add and Save off; 3 rows gives
            // all four on.
            if (dtSharesissuedincurrentyearafterbudget.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SharesissueafterbudgetAdd.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
            // Reloading always leaves the section marked unchanged, so a save only happens after a
            // new edit sets the flag again.
            boolSharesIssuedAfterBudgetChange = false;
        }

        /// <summary>
        /// Opens the focused grid row for editing. It clears the panel, loads the stored record
        /// into the form's object, fills the boxes from it, and applies the same spouse enabling
        /// and button states as Add.
        /// </summary>
        private void btn_Sharesissueafterbudget_Edit_Click(object sender, EventArgs e)
        {
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            boolChange = false;
            // Setting edit mode here makes SetSharesIssuedAfterBudgetData skip the count check and
            // keep the loaded order number, and makes Save clear the flag afterwards.
            isEditShareIssuedAfterBudgetData = true;

            // The key is read from gridColumn7 of the focused row and passed to the fetch. The
            // returned object replaces the field, so Save later persists this instance.
            objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(SetIntegerValue(grdView_Sharesissueafterbudget.GetRowCellValue(grdView_Sharesissueafterbudget.FocusedRowHandle, gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Amounts are shown with group separators, so 1234567 is displayed as "1,234,567".
            txt_amteligiblesharesself2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
            txt_amteligiblesharesspouse2.Text = objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
            txt_companynameself2.Text = objSharesissuedincurrentyearafterbudget.companynameself;
            txt_companynamespouse2.Text = objSharesissuedincurrentyearafterbudget.companynamespouse;
            txt_taxreferenceself2.Text = objSharesissuedincurrentyearafterbudget.taxreferenceself;
            txt_taxreferencespouse2.Text = objSharesissuedincurrentyearafterbudget.taxreferencespouse;
            // Convert.ToDateTime(null) returns DateTime.MinValue, so a stored minimum date is
            // shown as an empty box. Any other date is shown in the current culture's short date
            // format.
            if (objSharesissuedincurrentyearafterbudget.statequalydateself != Convert.ToDateTime(null))
            {
                dt_statequalydateself2.Text = objSharesissuedincurrentyearafterbudget.statequalydateself.ToShortDateString();
            }
            else
            {
                dt_statequalydateself2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.statequalydatespouse != Convert.ToDateTime(null))
            {
                dt_statequalydatespouse2.Text = objSharesissuedincurrentyearafterbudget.statequalydatespouse.ToShortDateString();
            }
            else
            {
                dt_statequalydatespouse2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.eii5dateself != Convert.ToDateTime(null))
            {
                dt_eii5dateself2.Text = objSharesissuedincurrentyearafterbudget.eii5dateself.ToShortDateString();
            }
            else
            {
                dt_eii5dateself2.Text = "";
            }
            if (objSharesissuedincurrentyearafterbudget.eii5datespouse != Convert.ToDateTime(null))
            {
                dt_eii5datespouse2.Text = objSharesissuedincurrentyearafterbudget.eii5datespouse.ToShortDateString();
            }
            else
            {
                dt_eii5datespouse2.Text = "";
            }
            txt_amtinvestunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aself.ToString("#,###,###,##0");
            txt_amtinvestunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse.ToString("#,###,###,##0");
            txt_amtdeductionunder502aself2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself.ToString("#,###,###,##0");
            txt_amtdeductionunder502aspouse2.Text = objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse.ToString("#,###,###,##0");
            txt_amttobecarriedfwdself2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
            txt_amttobecarriedfwdspouse2.Text = objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");

            txt_amteligiblesharesself2.Focus();

            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;

            // As in Add, a marital status of 0 disables every spouse input. Their values have
            // already been loaded above, so they are still shown but cannot be changed.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_amteligiblesharesspouse2.Enabled = false;
                txt_companynamespouse2.Enabled = false;
                txt_taxreferencespouse2.Enabled = false;
                dt_statequalydatespouse2.Enabled = false;
                dt_eii5datespouse2.Enabled = false;
                txt_amtinvestunder502aspouse2.Enabled = false;
                txt_amtdeductionunder502aspouse2.Enabled = false;
                txt_amttobecarriedfwdspouse2.Enabled = false;
            }
            else
            {
                txt_amteligiblesharesspouse2.Enabled = true;
                txt_companynamespouse2.Enabled = true;
                txt_taxreferencespouse2.Enabled = true;
                dt_statequalydatespouse2.Enabled = true;
                dt_eii5datespouse2.Enabled = true;
                txt_amtinvestunder502aspouse2.Enabled = true;
                txt_amtdeductionunder502aspouse2.Enabled = true;
                txt_amttobecarriedfwdspouse2.Enabled = true;
            }
        }
    }
}
