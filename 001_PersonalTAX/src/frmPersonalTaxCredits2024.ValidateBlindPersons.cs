/*
 * Checks guide-dog and assistance-dog entries for the taxpayer, and for the spouse when the
 * marital status is not 0. It also works out a carried-forward amount, copies entry fields into
 * investment and share records, and runs the add, save and reload cycle for a grid of shares
 * issued after the budget. When a validation check fails, the code sets BriteRel.Validate and
 * ValidateAll, shows one message and rearranges the panels so the failing section is on screen.
 * The share entry cycle shares its state through form fields: the current record object, the edit
 * and change flags, and boolMorethan10. Add clears and unlocks the entry panel, Save validates,
 * fills the record, stores it and reloads the grid, and the reload sets the buttons from the row
 * count.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System.Security.Policy;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {

        public void ValidateBlindPersons()
        {
            // The value parsed from linkLabel1.Tag is stored in count before any check runs, so it
            // is set whether or not validation passes.
            count = SetValue(linkLabel1.Tag);
            // Both failure flags are cleared first, so a failure left over from an earlier call
            // does not block a later call whose fields are now valid.
            BriteRel.Validate = false;
            ValidateAll = false;
            // The checks run in a fixed order: self guide dogs, self assistance dogs, then the
            // spouse's two fields. The first failure returns at once, so each call shows at most
            // one message.
            if (SetDoubleValue(txt_dogcreditself.Text.Trim()) > 0)
            {
                // A guide-dog count above zero is accepted only when the blind allowance box is
                // ticked. Otherwise the blind/guide-dog panel is shown alone so the user can tick
                // it.
                if (chk_blindallowself.Checked == false)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Blind persons tax credits is required.");
                    ValidateAll = true;
                    // PanelVisibleFalse runs before the panel is shown, so the blind panel ends up
                    // as the only visible section, pinned 18 pixels from the top.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_BlindGuideDogTaxCredit.Visible = true;
                    pnl_BlindGuideDogTaxCredit.Top = 18;
                    // The body is sized to the panel's right and bottom edges. For example, a
                    // panel with Left 10, Width 600, Top 18 and Height 150 gives a body of 610 by
                    // 168.
                    pnl_Body.Width = (int)(pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                    pnl_Body.Height = (int)(pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
                    boolHome = false;
                    return;
                }
                else
                {
                    // The count is tested with SetIntegerValue here, while the outer test above
                    // used SetDoubleValue. Counts of 1 to 20 pass, and 21 or more stop validation
                    // with a message.
                    if (SetIntegerValue(txt_dogcreditself.Text.Trim()) > 20)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_BlindGuideDogTaxCredit.Visible = true;
                        pnl_BlindGuideDogTaxCredit.Top = 18;
                        pnl_Body.Width = (int)(pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                        pnl_Body.Height = (int)(pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
                        boolHome = false;
                        return;
                    }
                }
            }
            // Assistance dogs need no checkbox, so only the upper limit of 20 is checked.
            if (SetDoubleValue(txt_assistdogself.Text.Trim()) > 0)
            {
                if (SetIntegerValue(txt_assistdogself.Text.Trim()) > 20)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    // On this failure the whole credit stack is shown rather than one panel. Each
                    // panel's Top is the previous panel's Top plus its Height plus a 2-pixel gap.
                    // For example, Personal at Top 18 with Height 100 puts Age at 120, and Age
                    // with Height 80 puts Widowed at 202.
                    pnl_PersonalTaxCredit.Visible = true;
                    pnl_PersonalTaxCredit.Top = 18;
                    pnl_AgeTaxCredit.Visible = true;
                    pnl_AgeTaxCredit.Top = (int)(pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2);
                    pnl_WidowedTaxCredit.Visible = true;
                    pnl_WidowedTaxCredit.Top = (int)(pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2);
                    pnl_HomeCarers.Visible = true;
                    pnl_HomeCarers.Top = (int)(pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2);
                    pnl_PAYETaxCredit.Visible = true;
                    pnl_PAYETaxCredit.Top = (int)(pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2);
                    pnl_BlindGuideDogTaxCredit.Visible = true;
                    pnl_BlindGuideDogTaxCredit.Top = (int)(pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2);
                    pnl_AssistanceDog.Visible = true;
                    pnl_AssistanceDog.Top = (int)(pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2);
                    // The body is sized to the bottom-right corner of the last panel in the stack,
                    // the assistance-dog panel.
                    pnl_Body.Width = (int)(pnl_AssistanceDog.Width + pnl_AssistanceDog.Left);
                    pnl_Body.Height = (int)(pnl_AssistanceDog.Top + pnl_AssistanceDog.Height);
                    boolHome = false;
                    // Focus moves to the rejected count so the user can correct it straight away.
                    // The guide-dog failures do not move focus.
                    txt_assistdogself.Focus();
                    return;
                }
            }
            // The spouse checks run only when the marital status lookup for this client and tax
            // year is not 0. The same status value 0 also disables the spouse inputs in the share
            // entry panel below.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {

                // The spouse checks mirror the self checks above, with the same messages, limits
                // and panel layouts.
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
                        pnl_Body.Width = (int)(pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                        pnl_Body.Height = (int)(pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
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
                            pnl_Body.Width = (int)(pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left);
                            pnl_Body.Height = (int)(pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height);
                            boolHome = false;
                            return;
                        }
                    }
                }
                if (SetDoubleValue(txt_assistdogspouse.Text.Trim()) > 0)
                {
                    // Spouse assistance dogs above 20 show the same full panel stack as the self
                    // case, then focus the spouse field.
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
                        pnl_AgeTaxCredit.Top = (int)(pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2);
                        pnl_WidowedTaxCredit.Visible = true;
                        pnl_WidowedTaxCredit.Top = (int)(pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2);
                        pnl_HomeCarers.Visible = true;
                        pnl_HomeCarers.Top = (int)(pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2);
                        pnl_PAYETaxCredit.Visible = true;
                        pnl_PAYETaxCredit.Top = (int)(pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2);
                        pnl_BlindGuideDogTaxCredit.Visible = true;
                        pnl_BlindGuideDogTaxCredit.Top = (int)(pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2);
                        pnl_AssistanceDog.Visible = true;
                        pnl_AssistanceDog.Top = (int)(pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height + 2);
                        pnl_Body.Width = (int)(pnl_AssistanceDog.Width + pnl_AssistanceDog.Left);
                        pnl_Body.Height = (int)(pnl_AssistanceDog.Top + pnl_AssistanceDog.Height);
                        boolHome = false;
                        txt_assistdogspouse.Focus();
                        return;
                    }
                }

            }
            
        }
        /// <summary>
        /// The remaining amount is the eligible amount minus the total deduction and the amounts
        /// for each of the six earlier years. A negative result is shown as 0.
        /// </summary>
        public void CalculateSureAllowance()
        {
            // Every field is parsed with SetDoubleValue, so the sum uses whatever that helper
            // returns for blank or non-numeric text.
            double expenses = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) + SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) +
                  SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
            // For example, eligible 10000 minus deductions of 3000 and 2000 leaves 5000 to carry
            // forward. Deductions totalling 12000 would give -2000, which is clamped to 0.
            double remainingAmt = SetDoubleValue(txt_SureAllowance_amteliself.Text) - expenses;
            if (remainingAmt >= 0)
            {

                // The format "#####0" prints a whole number with no thousands separator and rounds
                // any fraction, so 1234.6 is shown as 1235.
                txt_SureAllowance_amttobecarriedfwself.Text = remainingAmt.ToString("#####0");
            }
            else
            {
                txt_SureAllowance_amttobecarriedfwself.Text = "0";
            }
        }
        /// <summary>
        /// This is the spouse version of CalculateSureAllowance. It reads the spouse fields and
        /// writes the spouse carried-forward box with the same clamp and format.
        /// </summary>
        public void CalculateSureAllowanceSpouse()
        {
            double expenses = SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) + SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) +
                  SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);
            double remainingAmt = SetDoubleValue(txt_SureAllowance_amtelispouse.Text) - expenses;
            if (remainingAmt >= 0)
            {

                txt_SureAllowance_amttobecarriedfwspouse.Text = remainingAmt.ToString("#####0");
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
        /// Copies the investment entry fields into objSCIinvestments. When adding a new record that
        /// has a table with more than 10 rows, it stops before copying anything.
        /// </summary>
        private void SetSCInvestment()
        {
            // Any exception from the fetch or the row count is caught and ignored, and the method
            // goes on to fill the record.
            try
            {
                DataTable dt = new DataTable();
                dt = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The row limit applies only when adding. Editing an existing record is allowed
                // whatever the row count.
                if (isEditSCIData == false)
                {
                    if (dt.Rows.Count > 10)
                    {
                        RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                        return;
                    }
                }
            }
            catch
            {

            }
            if (isEditSCIData == false)
            {
                // A new record is placed after the highest stored order number: a stored maximum
                // of 4 gives OrderNo 5. In edit mode OrderNo keeps whatever value the object
                // already holds.
                objSCIinvestments.OrderNo = objSCIinvestmentsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            objSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
            objSCIinvestments.ClientID = BriteRel.ClientID;
            // Amounts are parsed with SetDoubleValue, dates with SetDateTimeValue, and text fields
            // are trimmed before storing.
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
            objSCIinvestments.amtinvestedprevself = SetDoubleValue(txt_SCI_amtinvestedprevself.Text.Trim());
            objSCIinvestments.amtinvestedprevspouse = SetDoubleValue(txt_SCI_amtinvestedprevspouse.Text.Trim());
            objSCIinvestments.amttobecarriedfwdself = SetDoubleValue(txt_SCI_amttobecarriedfwdself.Text.Trim());
            objSCIinvestments.amttobecarriedfwdspouse = SetDoubleValue(txt_SCI_amttobecarriedfwdspouse.Text.Trim());
        }
        /// <summary>
        /// Only clears both failure flags, so this certificate check always passes.
        /// </summary>
        public void ValidateEii3Cert()
        {
            BriteRel.Validate = false;
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        /// <summary>
        /// Like ValidateEii3Cert, this only clears the failure flags, so the check always passes.
        /// </summary>
        public void ValidateEii3ACert()
        {
            BriteRel.Validate = false;
            BriteRel.Validate = false;
            ValidateAll = false;
        }
        /// <summary>
        /// Setting Handled to true stops the editor's spin action, so mouse-wheel or arrow-key
        /// spins do not change the date.
        /// </summary>
        private void dt_eii5dateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void dt_eii5datespouse_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any text change in the date marks both the form-wide change flag and the shares-issued
        /// change flag.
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
        /// Opens the entry panel for a new share record. It refuses when the stored table already
        /// has more than 10 rows.
        /// </summary>
        private void btn_SharesissueafterbudgetAdd_Click(object sender, EventArgs e)
        {
            // This local object has the same name as the form field that Save and
            // SetSharesIssuedAfterBudgetData use.
            clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            // A failed fetch is caught and ignored, and the entry panel opens anyway.
            try
            {
                DataTable dt = new DataTable();
                dt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (dt.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {

            }
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            // When the marital status is 0, every spouse input is disabled. Otherwise all of them
            // are enabled.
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
            // While an entry is open, only Save and Cancel stay usable. This stops a second add,
            // an edit or a delete from starting over the open entry.
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;
            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // Cleared after the fields are reset, so the fresh blank entry is not treated as a
            // user change.
            boolChange = false;
        }

        /// <summary>
        /// Resets the entry fields: amounts become "0" and names, references and dates become
        /// empty. The after-budget change flag is cleared last, so a save with no edits stores
        /// nothing.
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
            boolSharesIssuedAfterBudgetChange = false;
        }

        private void btn_Sharesissueafterbudget_Save_Click(object sender, EventArgs e)
        {
            // The focused grid row is saved before anything else, because reloading the grid's
            // DataSource below would otherwise lose the user's position.
            int focusedRow = grdView_Sharesissueafterbudget.FocusedRowHandle;
            ValidateSharesIssuesAfterBudget();
            // ValidateSharesIssuesAfterBudget reports failure through ValidateAll. When it is set,
            // nothing is saved and the entry panel stays open.
            if (ValidateAll)
                return;
            // Nothing is stored unless the after-budget change flag is set. Without it, the click
            // does nothing and the panel stays enabled.
            if (boolSharesIssuedAfterBudgetChange == true)
            {
                SetSharesIssuedAfterBudgetData();
                // Both branches make the same save call and pass OrderNo. The edit branch also
                // clears the edit flag, so the next save counts as an add again.
                if (isEditShareIssuedAfterBudgetData == false)
                {
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget, objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditShareIssuedAfterBudgetData = false;
                }
                // After saving, the fields and the record are reset and the grid is reloaded. The
                // focused row is then restored and the panel locked until Add or Edit opens it
                // again.
                clearSharesIssuedInCurrentYearAfterBudget();
                objSharesissuedincurrentyearafterbudget.initialValue();
                GetSharesIssuedInCurrentAfterBudgetYear();
                grdView_Sharesissueafterbudget.FocusedRowHandle = focusedRow;
                pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                boolSharesIssuedAfterBudgetChange = false;
                grid_Sharesissueafterbudget.Focus();
            }
        }

        /// <summary>
        /// Fills the shared after-budget record from the entry fields. New records get the next
        /// order number, and edited records keep theirs.
        /// </summary>
        private void SetSharesIssuedAfterBudgetData()
        {
            DataTable dt = new DataTable();
            // Unlike the add handler, this fetch has no try/catch, so a database error here
            // reaches the Save click handler.
            dt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (isEditShareIssuedAfterBudgetData == false)
            {
                // This is the same more-than-10 test as on Add. It shows a message and returns
                // before the record fields are filled.
                if (dt.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                // The next order number is the stored maximum plus one, so a table whose highest
                // OrderNo is 7 gives the new record 8.
                objSharesissuedincurrentyearafterbudget.OrderNo = objSharesissuedincurrentyearafterbudgetDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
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

        /// <summary>
        /// Reloads the after-budget shares for the current client and tax year into the grid, then
        /// sets the buttons from the row count.
        /// </summary>
        public void GetSharesIssuedInCurrentAfterBudgetYear()
        {
            DataTable dt = new DataTable();
            dt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudgetAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grid_Sharesissueafterbudget.DataSource = dt;
            // Add and Save are enabled in both branches, and Edit and Delete only when rows exist.
            // For example, 0 rows enables Add and Save only, while 3 rows enables all four.
            if (dt.Rows.Count > 0)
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
            // This test runs after the one above and overrides it. At 10 or more rows,
            // boolMorethan10 is set and Add and Save are disabled, while Edit and Delete stay on.
            if (dt.Rows.Count >= 10)
            {
                boolMorethan10 = true;
                btn_SharesissueafterbudgetAdd.Enabled = false;
                btn_Sharesissueafterbudget_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
            // The grid now matches the stored data, so any earlier pending-change state is
            // dropped.
            boolSharesIssuedAfterBudgetChange = false;
        }
    }
}
