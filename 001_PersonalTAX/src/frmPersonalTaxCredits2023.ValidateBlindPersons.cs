/*
 * Checks the guide-dog and assistance-dog entries for the client and spouse, computes a
 * carried-forward balance, and manages entry of share records for the credits form. The validation
 * methods report a failure through the BriteRel.Validate and ValidateAll flags and rearrange the
 * visible panels so the failing field is in view. For after-budget share records, Add clears and
 * opens the entry panel. Save then validates, copies the boxes into the shared
 * objSharesissuedincurrentyearafterbudget and writes it. Finally it reloads the grid, whose row
 * count sets the button states and the 10-row limit. Save writes only while
 * boolSharesIssuedAfterBudgetChange is true, and the clear and reload steps reset that flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {

        #region Validations
        /// <summary>
        /// These checks run in a fixed order and stop at the first failure: client guide dogs,
        /// client assistance dogs, then the spouse's two checks. On any failure, ValidateAll and
        /// BriteRel.Validate are left true, and only the panel holding the offending field
        /// is brought into view.
        /// </summary>
        public void ValidateBlindPersons()
        {
            // Reads the link label's Tag into the shared count field before any check runs, so it
            // is set even when validation passes.
            count = SetValue((linkLabel1.Tag));
            // Both flags start false, so a form that passes every check returns with them false;
            // each failure branch sets them true before returning.
            BriteRel.Validate = false;
            ValidateAll = false;

            //Blind Person Validation
            if (SetDoubleValue(txt_dogcreditself.Text.Trim()) > 0)
            {
                // Guide dogs entered without the blind allowance box ticked are rejected, and this
                // is tested before the count limit.
                if (chk_blindallowself.Checked == false)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Blind persons tax credits is required.");
                    ValidateAll = true;
                    // Layout on failure: after PanelVisibleFalse and hiding the link panel, only
                    // the guide-dog panel is shown at top 18, and pnl_Body is sized to its right
                    // and bottom edges. For example, Left 10, Width 500 and Height 120 give a body
                    // 510 wide and 138 tall.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_BlindGuideDogTaxCredit.Visible = true;
                    pnl_BlindGuideDogTaxCredit.Top = 18;
                    pnl_Body.Width = (pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                    pnl_Body.Height = (pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
                    // boolHome is cleared on each failure path, together with the panel change.
                    boolHome = false;
                    return;
                }
                else
                {
                    // The limit is checked on the integer value after the positive test used the
                    // double value; for example 25 passes the first test and fails here, while 20
                    // is accepted.
                    if (SetIntegerValue(txt_dogcreditself.Text.Trim()) > 20)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_BlindGuideDogTaxCredit.Visible = true;
                        pnl_BlindGuideDogTaxCredit.Top = 18;
                        pnl_Body.Width = (pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                        pnl_Body.Height = (pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
                        boolHome = false;
                        return;
                    }
                }
            }
            // Assistance dogs need no allowance box, so only the count limit of 20 is checked.
            if (SetDoubleValue(txt_assistdogself.Text.Trim()) > 0)
            {
                if (SetIntegerValue(txt_assistdogself.Text.Trim()) > 20)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                    ValidateAll = true;
                    // Unlike the guide-dog failures, this rebuilds the full credits list: seven
                    // panels stacked from top 18 with a 2-pixel gap. A PersonalTaxCredit panel 100
                    // tall puts the age panel at 120, and the body ends at the assistance-dog
                    // panel's bottom edge.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_PersonalTaxCredit.Visible = true;
                    pnl_PersonalTaxCredit.Top = 18;
                    pnl_AgeTaxCredit.Visible = true;
                    pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;
                    pnl_WidowedTaxCredit.Visible = true;
                    pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;
                    pnl_HomeCarers.Visible = true;
                    pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2;
                    pnl_PAYETaxCredit.Visible = true;
                    pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
                    pnl_BlindGuideDogTaxCredit.Visible = true;
                    pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;
                    pnl_AssistanceDog.Visible = true;
                    pnl_AssistanceDog.Top = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2;
                    pnl_Body.Width = (pnl_AssistanceDog.Width + pnl_AssistanceDog.Left);
                    pnl_Body.Height = (pnl_AssistanceDog.Top + pnl_AssistanceDog.Height);
                    boolHome = false;
                    // Focus moves to the failing box here, which the guide-dog failures do not do.
                    txt_assistdogself.Focus();
                    return;
                }
            }
            // Spouse fields are checked only when MaritalStatus for this client and tax year is
            // non-zero; the same 0 test disables the spouse inputs in the shares entry panel.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                // The spouse gets the same two guide-dog checks as the client, on the spouse's box
                // and count, with the same single-panel layout on failure.
                if (SetDoubleValue(txt_dogcreditspouse.Text.Trim()) > 0)
                {
                    if (chk_blindallowspouse.Checked == false)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Blind persons tax credits is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_BlindGuideDogTaxCredit.Visible = true;
                        pnl_BlindGuideDogTaxCredit.Top = 18;
                        pnl_Body.Width = (pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                        pnl_Body.Height = (pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
                        boolHome = false;
                        return;
                    }
                    else
                    {
                        if (SetIntegerValue(txt_dogcreditspouse.Text.Trim()) > 20)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_BlindGuideDogTaxCredit.Visible = true;
                            pnl_BlindGuideDogTaxCredit.Top = 18;
                            pnl_Body.Width = (pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                            pnl_Body.Height = (pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
                            boolHome = false;
                            return;
                        }
                    }
                }
                // The spouse assistance-dog limit mirrors the client's, with the full panel stack
                // and focus on the spouse's box.
                if (SetDoubleValue(txt_assistdogspouse.Text.Trim()) > 0)
                {
                    if (SetIntegerValue(txt_assistdogspouse.Text.Trim()) > 20)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_PersonalTaxCredit.Visible = true;
                        pnl_PersonalTaxCredit.Top = 18;
                        pnl_AgeTaxCredit.Visible = true;
                        pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;
                        pnl_WidowedTaxCredit.Visible = true;
                        pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;
                        pnl_HomeCarers.Visible = true;
                        pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2;
                        pnl_PAYETaxCredit.Visible = true;
                        pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
                        pnl_BlindGuideDogTaxCredit.Visible = true;
                        pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;
                        pnl_AssistanceDog.Visible = true;
                        pnl_AssistanceDog.Top = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2;
                        pnl_Body.Width = (pnl_AssistanceDog.Width + pnl_AssistanceDog.Left);
                        pnl_Body.Height = (pnl_AssistanceDog.Top + pnl_AssistanceDog.Height);
                        boolHome = false;
                        txt_assistdogspouse.Focus();
                        return;
                    }
                }
            }
        }

        #endregion Validations

        #region Calculations

        #region Additional Calculations
        /// <summary>
        /// Works out, for client and spouse separately, the eligible amount minus this year's
        /// deduction and six earlier years' amounts, and writes the result to the carried-forward
        /// box.
        /// </summary>
        public void CalculateSureAllowance()
        {
            double doubledeductedself = 0.0d;
            double doubledeductedspouse = 0.0d;
            double doubleamountbalanceself = 0.0d;
            double doubleamountbalancespouse = 0.0d;

            // Seven amounts are added: the total deducted plus one to six years before. For
            // example, eligible 10000 with deductions 3000, 1000 and 500 leaves 5500.
            doubledeductedself = (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) + SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text));
            doubleamountbalanceself = SetDoubleValue(txt_SureAllowance_amteliself.Text) - doubledeductedself;
            // A non-negative balance is written as a whole number with no separators by the
            // "#####0" format; a negative one, such as 10000 minus 12000, is written as "0" rather
            // than -2000.
            if (doubleamountbalanceself >= 0)
            {
                txt_SureAllowance_amttobecarriedfwself.Text = doubleamountbalanceself.ToString("#####0");
            }
            else
            {
                txt_SureAllowance_amttobecarriedfwself.Text = "0";
            }

            // The spouse balance is computed with no marital status check.
            doubledeductedspouse = (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) + SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text));
            doubleamountbalancespouse = SetDoubleValue(txt_SureAllowance_amtelispouse.Text) - doubledeductedspouse;
            if (doubleamountbalancespouse >= 0)
            {
                txt_SureAllowance_amttobecarriedfwspouse.Text = doubleamountbalancespouse.ToString("#####0");
            }
            else
            {
                txt_SureAllowance_amttobecarriedfwspouse.Text = "0";
            }
        }
        #endregion Additional Calculations

        #region Calculate SureAllowance
        private void txt_SureAllowance_amttotaldeductself_Leave(object sender, EventArgs e)
        {

        }

        private void txt_SureAllowance_amttotaldeductspouse_Leave(object sender, EventArgs e)
        {

        }
        #endregion Calculate SureAllowance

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
        #endregion Calculations

        #region Database Save & Get values
        #region Save Database
        /// <summary>
        /// Copies the SCI entry boxes into objSCIinvestments; it only fills the object and writes
        /// nothing to the database itself.
        /// </summary>
        private void SetSCInvestment()
        {
            try
            {
                DataTable objdt = new DataTable();
                objdt = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // When adding, more than 10 stored rows shows a message and returns before any
                // field is copied; the test is strictly greater than 10.
                if (isEditSCIData == false)
                {
                    if (objdt.Rows.Count > 10)
                    {
                        RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                        return;
                    }
                }
            }
            catch { }
            // Reached whether the fetch above succeeded or threw, since the empty catch swallows
            // any exception from it.
            if (isEditSCIData == false)
            {
                // A new record takes the next order number, so a current maximum of 4 gives 5; an
                // edit keeps the OrderNo already on the object.
                objSCIinvestments.OrderNo = objSCIinvestmentsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            objSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
            objSCIinvestments.ClientID = BriteRel.ClientID;
            objSCIinvestments.amtSharesself = SetDoubleValue(txt_SCI_amteligiblesharesself.Text.Trim());
            objSCIinvestments.amtSharesspouse = SetDoubleValue(txt_SCI_amteligiblesharesspouse.Text.Trim());
            objSCIinvestments.companynameself = txt_SCI_companynameself.Text.Trim();
            objSCIinvestments.companynamespouse = txt_SCI_companynamespouse.Text.Trim();
            objSCIinvestments.taxnumberself = txt_SCI_taxreferenceself.Text.Trim();
            objSCIinvestments.taxnumberspouse = txt_SCI_taxreferencespouse.Text.Trim();
            // Date pickers are read through their displayed text, so the stored date is whatever
            // SetDateTimeValue makes of that string.
            objSCIinvestments.dateofqualificationself = SetDateTimeValue(dt_SCI_statequalydateself.Text.Trim());
            objSCIinvestments.dateofqualificationspouse = SetDateTimeValue(dt_SCI_statequalydatespouse.Text.Trim());
            objSCIinvestments.amtinvestunder502aself = SetDoubleValue(txt_SCI_amtinvestunder502aself.Text.Trim());
            objSCIinvestments.amtinvestunder502aspouse = SetDoubleValue(txt_SCI_amtinvestunder502aspouse.Text.Trim());
            objSCIinvestments.amtdeductionunder502aself = SetDoubleValue(txt_SCI_amtdeductionunder502aself.Text.Trim());
            objSCIinvestments.amtdeductionunder502aspouse = SetDoubleValue(txt_SCI_amtdeductionunder502aspouse.Text.Trim());
            objSCIinvestments.amtinvestedprevself = SetDoubleValue(txt_SCI_amtinvestedprevself.Text.Trim());
            objSCIinvestments.amtinvestedprevspouse = SetDoubleValue(txt_SCI_amtinvestedprevspouse.Text.Trim());
            objSCIinvestments.amttobecarriedfwdself = SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim());
            objSCIinvestments.amttobecarriedfwdspouse = SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim());
        }
        #endregion Save Database

        #region Get Database
        #endregion Get Database
        #endregion Database Save & Get values
        #region EII

        #region Validations
        /// <summary>
        /// Resets both validation flags and applies no rule, so a caller reading them afterwards
        /// sees a pass.
        /// </summary>
        public void ValidateEii3Cert()
        {
            BriteRel.Validate = false;
            
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        /// <summary>
        /// Like ValidateEii3Cert, this only resets the two flags.
        /// </summary>
        public void ValidateEii3ACert()
        {
            BriteRel.Validate = false;

            BriteRel.Validate = false;
            ValidateAll = false;
        }
        #endregion Validations
        #endregion EII

        #region EIIS Share Issued Current Year After budget

        #region EII Event Handlers

        /// <summary>
        /// Marking the spin event handled stops the editor's own spin step from changing the date.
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
        /// Any text change in this date flags both the general form change and the shares-issued
        /// change.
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

        #endregion EII Event Handlers

        #region EII btn_Add_Click
        
        /// <summary>
        /// Opens the entry panel for a new after-budget share record, after a limit check against
        /// the stored rows.
        /// </summary>
        private void btn_SharesissueafterbudgetAdd_Click(object sender, EventArgs e)
        {
            // This local object shadows the class field of the same name, which Save fills and
            // writes.
            clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            try
            {
                DataTable objdt = new DataTable();
                objdt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
                // More than 10 stored rows stops here before the panel opens; an exception from
                // the fetch is swallowed, and the panel opens anyway.
                if (objdt.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }

            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            // A status of 0 disables all nine spouse inputs, and any other value enables them
            // again, since an earlier Add may have left them disabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                txt_amteligiblesharesspouse2.Enabled = false;
                txt_companynamespouse2.Enabled = false;
                txt_taxreferencespouse2.Enabled = false;
                dt_statequalydatespouse2.Enabled = false;
                dt_eii5datespouse2.Enabled = false;
                txt_amtinvestunder502aspouse2.Enabled = false;
                txt_amtdeductionunder502aspouse2.Enabled = false;
                txt_amtinvestedprevspouse.Enabled = false;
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
                txt_amtinvestedprevspouse.Enabled = true;
                txt_amttobecarriedfwdspouse2.Enabled = true;
            }
            // While an entry is open only Save and Cancel stay usable, so Add, Edit and Delete
            // cannot act on a half-filled panel.
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // The form is marked unchanged once the defaults are in place.
            boolChange = false;
        }
        #region Clear
        /// <summary>
        /// Resets every entry box to its default: amounts to "0", and names, references and dates
        /// to empty.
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
            txt_amtinvestedprevself.Text = "0";
            txt_amttobecarriedfwdself2.Text = "0";
            txt_amtinvestedprevspouse.Text = "0";
            txt_amttobecarriedfwdspouse2.Text = "0";
            // Save_Click writes only while this flag is true, so after a clear nothing is saved
            // until an edit sets it again.
            boolSharesIssuedAfterBudgetChange = false;
        }
        #endregion Clear
        #endregion EII btn_Add_Click

        #region EII btn_Save_Click
        private void btn_Sharesissueafterbudget_Save_Click(object sender, EventArgs e)
        {
            // The focused row is remembered before the reload so focus can return to the same grid
            // position afterwards.
            int rehandleSharesIssuedAfterBudget = grdView_Sharesissueafterbudget.FocusedRowHandle;
            // ValidateSharesIssuesAfterBudget reports failure through ValidateAll, which stops the
            // save with nothing written.
            ValidateSharesIssuesAfterBudget();
            if (ValidateAll == true)
            {
                return;
            }
            // Without a recorded change Save does nothing, and the entry panel stays open and
            // enabled.
            if (boolSharesIssuedAfterBudgetChange)
            {
                SetSharesIssuedAfterBudgetData();
                // Both branches make the same save call with the object's OrderNo; an edit differs
                // only in clearing isEditShareIssuedAfterBudgetData, so the next save counts as an
                // add.
                if (isEditShareIssuedAfterBudgetData == false)
                {
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditShareIssuedAfterBudgetData = false;
                }
                // After saving, the boxes and the shared object are reset and the grid is rebound;
                // the remembered row handle is applied only after the rebind so the new data
                // source does not replace it.
                clearSharesIssuedInCurrentYearAfterBudget();
                objSharesissuedincurrentyearafterbudget.initialValue();
                GetSharesIssuedInCurrentAfterBudgetYear();
                grdView_Sharesissueafterbudget.FocusedRowHandle = rehandleSharesIssuedAfterBudget;
                // The entry panel is disabled until it is opened again.
                pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                boolSharesIssuedAfterBudgetChange = false;
                grid_Sharesissueafterbudget.Focus();
            }
        }

        /// <summary>
        /// Fills the shared objSharesissuedincurrentyearafterbudget from the entry boxes; unlike
        /// SetSCInvestment, no try block wraps the fetch, so its exceptions reach Save_Click.
        /// </summary>
        private void SetSharesIssuedAfterBudgetData()
        {
            DataTable objdt = new DataTable();
            objdt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // On add, more than 10 stored rows shows a message and returns before any field is
            // copied; otherwise the new OrderNo is the current maximum plus one.
            if (isEditShareIssuedAfterBudgetData == false)
            {
                if (objdt.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                objSharesissuedincurrentyearafterbudget.OrderNo = objSharesissuedincurrentyearafterbudgetDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            // Each value is trimmed and parsed with SetDoubleValue or SetDateTimeValue, including
            // the spouse boxes, whether or not they are enabled.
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
            objSharesissuedincurrentyearafterbudget.amtinvestedprevself = SetDoubleValue(txt_amtinvestedprevself.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself2.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amtinvestedprevspouse = SetDoubleValue(txt_amtinvestedprevspouse.Text.Trim());
            objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse2.Text.Trim());
        }
        #endregion EII btn_Save_Click

        #region EII Summary
        /// <summary>
        /// Rebinds the grid to all stored records and sets the button states from the row count.
        /// </summary>
        public void GetSharesIssuedInCurrentAfterBudgetYear()
        {
            DataTable objdt = new DataTable();
            objdt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharesissueafterbudget.DataSource = objdt;
            // Add and Save are enabled in both branches; Edit and Delete need at least one row.
            if (objdt.Rows.Count > 0)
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
            // At 10 or more rows the limit overrides the states above: boolMorethan10 is set and
            // Add and Save are disabled, so 9 rows leave Add on while 10 turn it off.
            if (objdt.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SharesissueafterbudgetAdd.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
            // Reloading resets the change flag, so a following Save writes nothing until the entry
            // changes again.
            boolSharesIssuedAfterBudgetChange = false;
        }
        #endregion EII Summary
        #endregion EIIS Share Issued Current Year After budget

    }
}
