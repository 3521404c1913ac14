/*
 * Validates the blind-person, guide-dog and assistance-dog entries and the EII 3 certificate
 * numbers on the personal tax credits form. It also computes an allowance's carried-forward
 * amount, copies the SCI investment fields into their business object, and runs the add and save
 * steps for shares issued after budget. Each validator reports failure the same way: it sets
 * BriteRel.Validate and ValidateAll to true and shows a message. It then hides every panel through
 * PanelVisibleFalse, shows and stacks only the panels holding the bad field, and sizes pnl_Body to
 * fit them. The save handler calls a validator first and reads ValidateAll afterwards, so the
 * validators must leave that flag false on success. Spouse checks run only when
 * RelateFunctions.MaritalStatus returns a nonzero value for the current client and tax year.
 */
namespace Personal_TAX
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using ICSharpCode.SharpZipLib.Zip;
    using PT_BusinessLayer;
    using PT_WinDataLayer;

    public partial class frmPersonalTaxCredits2022 : frm_Master
    {

        /// <summary>
        /// Checks the self fields first and the spouse fields second, and stops at the first rule
        /// that fails. A pass leaves both validation flags false because they are cleared at the
        /// start.
        /// </summary>
        public void ValidateBlindPersons()
        {
            // Reads the link label's Tag into count before any rule runs, so count is updated even
            // when validation stops early.
            this.count = this.SetValue(this.linkLabel1.Tag);
            // Clearing both flags before checking means that a run in which no rule fails reports
            // success to the caller.
            BriteRel.Validate = false;
            this.ValidateAll = false;
            // The guide-dog rules apply only when the self guide-dog value reads above zero;
            // otherwise control goes straight to the assistance-dog check.
            if (this.SetDoubleValue(this.txt_dogcreditself.Text.Trim()) > 0.0)
            {
                // A positive guide-dog count is accepted only when the self blind-allowance box is
                // ticked.
                if (!this.chk_blindallowself.Checked)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Blind persons tax credits is required.");
                    this.ValidateAll = true;
                    // PanelVisibleFalse hides the other panels so that only the guide-dog panel is
                    // shown, pinned at top 18.
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_BlindGuideDogTaxCredit.Visible = true;
                    this.pnl_BlindGuideDogTaxCredit.Top = 18;
                    // pnl_Body is sized to the shown panel's right and bottom edges. For example,
                    // Left 10 and Width 600 give a width of 610, and Top 18 with Height 200 gives
                    // a height of 218.
                    this.pnl_Body.Width = (this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left);
                    this.pnl_Body.Height = (this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height);
                    // boolHome is cleared whenever the form is left showing a section panel
                    // instead of the link panel.
                    this.boolHome = false;
                    return;
                }
                else if (this.SetIntegerValue(this.txt_dogcreditself.Text.Trim()) > 20)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_BlindGuideDogTaxCredit.Visible = true;
                    this.pnl_BlindGuideDogTaxCredit.Top = 18;
                    this.pnl_Body.Width = (this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left);
                    this.pnl_Body.Height = (this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height);
                    this.boolHome = false;
                    return;
                }
            }
            // The assistance-dog rule fails only when the value is both above zero and above 20 as
            // an integer. For example, 25 fails, and 20 or 0 passes.
            if ((this.SetDoubleValue(this.txt_assistdogself.Text.Trim()) > 0.0) && (this.SetIntegerValue(this.txt_assistdogself.Text.Trim()) > 20))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                this.ValidateAll = true;
                this.PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                // Shows the seven credit panels from Personal down to Assistance Dog, each placed
                // 2 pixels below the one before it. For example, Personal at top 18 with height
                // 100 puts Age at 120.
                this.pnl_PersonalTaxCredit.Visible = true;
                this.pnl_PersonalTaxCredit.Top = 18;
                this.pnl_AgeTaxCredit.Visible = true;
                this.pnl_AgeTaxCredit.Top = this.pnl_PersonalTaxCredit.Top + this.pnl_PersonalTaxCredit.Height + 2;
                this.pnl_WidowedTaxCredit.Visible = true;
                this.pnl_WidowedTaxCredit.Top = this.pnl_AgeTaxCredit.Top + this.pnl_AgeTaxCredit.Height + 2;
                this.pnl_HomeCarers.Visible = true;
                this.pnl_HomeCarers.Top = this.pnl_WidowedTaxCredit.Top + this.pnl_WidowedTaxCredit.Height + 2;
                this.pnl_PAYETaxCredit.Visible = true;
                this.pnl_PAYETaxCredit.Top = this.pnl_HomeCarers.Top + this.pnl_HomeCarers.Height + 2;
                this.pnl_BlindGuideDogTaxCredit.Visible = true;
                this.pnl_BlindGuideDogTaxCredit.Top = this.pnl_PAYETaxCredit.Top + this.pnl_PAYETaxCredit.Height + 2;
                this.pnl_AssistanceDog.Visible = true;
                this.pnl_AssistanceDog.Top = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height + 2;
                // The body is sized to the last stacked panel, so all seven panels fit inside it.
                this.pnl_Body.Width = (this.pnl_AssistanceDog.Width + this.pnl_AssistanceDog.Left);
                this.pnl_Body.Height = (this.pnl_AssistanceDog.Top + this.pnl_AssistanceDog.Height);
                this.boolHome = false;
                // Focus moves to the field that broke the rule so the user can correct it. This
                // branch does not return, but the else block holding the spouse checks is skipped.
                this.txt_assistdogself.Focus();
            }
            else
            {
                // A marital status of 0 ends validation here, so a client without a spouse passes
                // once the self checks pass.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                    return;
                // The spouse guide-dog rules mirror the self rules: a positive count needs the
                // spouse blind-allowance box ticked and must not be above 20.
                if (this.SetDoubleValue(this.txt_dogcreditspouse.Text.Trim()) > 0.0)
                {
                    if (!this.chk_blindallowspouse.Checked)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Blind persons tax credits is required.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_BlindGuideDogTaxCredit.Visible = true;
                        this.pnl_BlindGuideDogTaxCredit.Top = 18;
                        this.pnl_Body.Width = (this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left);
                        this.pnl_Body.Height = (this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height);
                        this.boolHome = false;
                        return;
                    }
                    if (this.SetIntegerValue(this.txt_dogcreditspouse.Text.Trim()) > 20)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Guide dogs cannot be more than 20.");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_BlindGuideDogTaxCredit.Visible = true;
                        this.pnl_BlindGuideDogTaxCredit.Top = 18;
                        this.pnl_Body.Width = (this.pnl_BlindGuideDogTaxCredit.Width + this.pnl_BlindGuideDogTaxCredit.Left);
                        this.pnl_Body.Height = (this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height);
                        this.boolHome = false;
                        return;
                    }
                }
                // Returns with success unless the spouse assistance-dog value is above zero and
                // above 20. For example, 21 falls through to the failure steps below, and 20
                // returns.
                if ((this.SetDoubleValue(this.txt_assistdogspouse.Text.Trim()) <= 0.0) || (this.SetIntegerValue(this.txt_assistdogspouse.Text.Trim()) <= 20))
                    return;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Assist dogs cannot be more than 20.");
                this.ValidateAll = true;
                this.PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                // Shows the same seven-panel stack as the self assistance-dog failure, then
                // focuses the spouse field.
                this.pnl_PersonalTaxCredit.Visible = true;
                this.pnl_PersonalTaxCredit.Top = 18;
                this.pnl_AgeTaxCredit.Visible = true;
                this.pnl_AgeTaxCredit.Top = this.pnl_PersonalTaxCredit.Top + this.pnl_PersonalTaxCredit.Height + 2;
                this.pnl_WidowedTaxCredit.Visible = true;
                this.pnl_WidowedTaxCredit.Top = this.pnl_AgeTaxCredit.Top + this.pnl_AgeTaxCredit.Height + 2;
                this.pnl_HomeCarers.Visible = true;
                this.pnl_HomeCarers.Top = this.pnl_WidowedTaxCredit.Top + this.pnl_WidowedTaxCredit.Height + 2;
                this.pnl_PAYETaxCredit.Visible = true;
                this.pnl_PAYETaxCredit.Top = this.pnl_HomeCarers.Top + this.pnl_HomeCarers.Height + 2;
                this.pnl_BlindGuideDogTaxCredit.Visible = true;
                this.pnl_BlindGuideDogTaxCredit.Top = this.pnl_PAYETaxCredit.Top + this.pnl_PAYETaxCredit.Height + 2;
                this.pnl_AssistanceDog.Visible = true;
                this.pnl_AssistanceDog.Top = this.pnl_BlindGuideDogTaxCredit.Top + this.pnl_BlindGuideDogTaxCredit.Height + 2;
                this.pnl_Body.Width = (this.pnl_AssistanceDog.Width + this.pnl_AssistanceDog.Left);
                this.pnl_Body.Height = (this.pnl_AssistanceDog.Top + this.pnl_AssistanceDog.Height);
                this.boolHome = false;
                this.txt_assistdogspouse.Focus();
            }
        }


        /// <summary>
        /// For each person, adds the current total deduction to the amounts from one through six
        /// years before, then subtracts that sum from the eligible amount. The remainder goes to
        /// the carried-forward box, with a floor of 0.
        /// </summary>
        public void CalculateSureAllowance()
        {
            // For example, eligible 10000, total deduct 3000 and one year before 2000, with the
            // other years at 0, give a sum of 5000 and a carried-forward value of 5000.
            double num = (((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text);
            double num2 = this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text) - num;
            // A negative remainder, such as eligible 4000 against deductions of 6000, is shown as
            // 0 rather than as a negative amount.
            if (num2 >= 0.0)
            {
                // The "#####0" format shows a whole number with at least one digit. For example,
                // 1234.6 is shown as 1235.
                this.txt_SureAllowance_amttobecarriedfwself.Text = num2.ToString("#####0");
            }
            else
            {
                this.txt_SureAllowance_amttobecarriedfwself.Text = "0";
            }
            // The spouse figures are computed in the same way whatever the marital status, so the
            // spouse carried-forward box is always rewritten.
            double num3 = (((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text)) + this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text);
            double num4 = this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text) - num3;
            if (num4 >= 0.0)
            {
                this.txt_SureAllowance_amttobecarriedfwspouse.Text = num4.ToString("#####0");
            }
            else
            {
                this.txt_SureAllowance_amttobecarriedfwspouse.Text = "0";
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
        /// Copies the SCI entry fields into objSCIinvestments, giving a new entry the next order
        /// number. It does not save the object.
        /// </summary>
        private void SetSCInvestment()
        {
            try
            {
                DataTable table = new DataTable();
                // Exceptions from this fetch are caught with an empty handler, and the method then
                // goes on to fill the object as though the limit check had passed.
                table = this.objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The row limit applies only when adding; an edit goes ahead whatever the number
                // of rows. When adding, 11 or more fetched rows show the message and return before
                // any field is copied.
                if (!this.isEditSCIData && (table.Rows.Count > 10))
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {
            }
            if (!this.isEditSCIData)
            {
                // A new entry's order number is one more than the current maximum; for example, a
                // maximum of 4 gives 5. An edit keeps the OrderNo already on the object.
                this.objSCIinvestments.OrderNo = this.objSCIinvestmentsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            // The client and tax-year keys come from BriteRel. Text fields are trimmed, amounts
            // are read through SetDoubleValue and dates through SetDateTimeValue.
            this.objSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
            this.objSCIinvestments.ClientID = BriteRel.ClientID;
            this.objSCIinvestments.amtSharesself = this.SetDoubleValue(this.txt_SCI_amteligiblesharesself.Text.Trim());
            this.objSCIinvestments.amtSharesspouse = this.SetDoubleValue(this.txt_SCI_amteligiblesharesspouse.Text.Trim());
            this.objSCIinvestments.companynameself = this.txt_SCI_companynameself.Text.Trim();
            this.objSCIinvestments.companynamespouse = this.txt_SCI_companynamespouse.Text.Trim();
            this.objSCIinvestments.taxnumberself = this.txt_SCI_taxreferenceself.Text.Trim();
            this.objSCIinvestments.taxnumberspouse = this.txt_SCI_taxreferencespouse.Text.Trim();
            this.objSCIinvestments.dateofqualificationself = this.SetDateTimeValue(this.dt_SCI_statequalydateself.Text.Trim());
            this.objSCIinvestments.dateofqualificationspouse = this.SetDateTimeValue(this.dt_SCI_statequalydatespouse.Text.Trim());
            this.objSCIinvestments.amtinvestunder502aself = this.SetDoubleValue(this.txt_SCI_amtinvestunder502aself.Text.Trim());
            this.objSCIinvestments.amtinvestunder502aspouse = this.SetDoubleValue(this.txt_SCI_amtinvestunder502aspouse.Text.Trim());
            this.objSCIinvestments.amtdeductionunder502aself = this.SetDoubleValue(this.txt_SCI_amtdeductionunder502aself.Text.Trim());
            this.objSCIinvestments.amtdeductionunder502aspouse = this.SetDoubleValue(this.txt_SCI_amtdeductionunder502aspouse.Text.Trim());
            this.objSCIinvestments.amtinvestedprevself = this.SetDoubleValue(this.txt_SCI_amtinvestedprevself.Text.Trim());
            this.objSCIinvestments.amtinvestedprevspouse = this.SetDoubleValue(this.txt_SCI_amtinvestedprevspouse.Text.Trim());
            this.objSCIinvestments.amttobecarriedfwdself = this.SetDoubleValue(this.txt_SCI_amttobecarriedfwdself.Text.Trim());
            this.objSCIinvestments.amttobecarriedfwdspouse = this.SetDoubleValue(this.txt_SCI_amttobecarriedfwdspouse.Text.Trim());
        }

        /// <summary>
        /// Only clears the validation flags, so calling it always reports success.
        /// </summary>
        public void ValidateEii3Cert()
        {
            BriteRel.Validate = false;
            BriteRel.Validate = false;
            this.ValidateAll = false;
        }

        /// <summary>
        /// Requires at least one certificate number for whichever person, self or spouse, has
        /// shares from three years before. The self check runs first.
        /// </summary>
        public void ValidateEii3ACert()
        {
            // Only BriteRel.Validate is cleared on entry; ValidateAll is reset in the final else
            // branch.
            BriteRel.Validate = false;
            // Adds the trimmed lengths of all ten self certificate boxes, so a total of 0 means
            // every box is empty or only whitespace. For example, one box holding " A12 " gives 3,
            // which passes.
            int num = ((((((((this.txt_Certsthreeyears_certnumberself_1.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_2.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_3.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_4.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_5.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_6.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_7.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_8.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_9.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberself_10.Text.Trim().Length;
            // The same total is computed for the ten spouse certificate boxes.
            int num2 = ((((((((this.txt_Certsthreeyears_certnumberspouse_1.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_2.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_3.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_4.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_5.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_6.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_7.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_8.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_9.Text.Trim().Length) + this.txt_Certsthreeyears_certnumberspouse_10.Text.Trim().Length;
            // Fails when the self share amount is above zero but no certificate number has been
            // entered.
            if ((this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text) > 0.0) && (num <= 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("EII 3 certificate number is required.");
                this.ValidateAll = true;
                // Shows five panels stacked from Dependent Relative down to Seed Capital Business
                // Scheme, 2 pixels apart, and sizes the body to the last one.
                this.PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                this.pnl_DependentRelativeTaxCredit.Visible = true;
                this.pnl_DependentRelativeTaxCredit.Top = 18;
                this.pnl_EmployingCarer.Visible = true;
                this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
                this.pnl_EarnedIncomeCredit.Visible = true;
                this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
                this.pnl_PermanentHealthBenefit.Visible = true;
                this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
                this.pnl_SeedCapitalBusinessScheme.Visible = true;
                this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
                this.pnl_Body.Width = this.pnl_SeedCapitalBusinessScheme.Width + this.pnl_SeedCapitalBusinessScheme.Left;
                this.pnl_Body.Height = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height;
                this.boolHome = false;
                // Focus goes to the first self certificate box, whichever of the ten was expected.
                this.txt_Certsthreeyears_certnumberself_1.Focus();
            }
            else if (((RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0) && (this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforespouse.Text) > 0.0)) && (num2 <= 0))
            {
                // Reached only after the self check has passed. It fails when a spouse exists, has
                // a positive share amount, and has no certificate number.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("EII 3 certificate number is required.");
                this.ValidateAll = true;
                this.PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                this.pnl_DependentRelativeTaxCredit.Visible = true;
                this.pnl_DependentRelativeTaxCredit.Top = 18;
                this.pnl_EmployingCarer.Visible = true;
                this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
                this.pnl_EarnedIncomeCredit.Visible = true;
                this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
                this.pnl_PermanentHealthBenefit.Visible = true;
                this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
                this.pnl_SeedCapitalBusinessScheme.Visible = true;
                this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
                this.pnl_Body.Width = this.pnl_SeedCapitalBusinessScheme.Width + this.pnl_SeedCapitalBusinessScheme.Left;
                this.pnl_Body.Height = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height;
                this.boolHome = false;
                this.txt_Certsthreeyears_certnumberspouse_1.Focus();
            }
            else
            {
                // This success path is the only place in the method where ValidateAll is cleared,
                // so a caller sees a pass here.
                BriteRel.Validate = false;
                this.ValidateAll = false;
            }
        }

        /// <summary>
        /// Marking the spin event as handled stops the date editor from changing its value through
        /// spinning.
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
        /// Editing the date marks both the form and the shares-issued section as changed.
        /// </summary>
        private void dt_eii5dateself_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedChange = true;
        }

        private void dt_eii5datespouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            this.boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Opens a blank entry for shares issued after budget, unless the fetched table already has
        /// 11 or more rows. Exceptions from the fetch are caught with an empty handler, and the
        /// entry opens anyway.
        /// </summary>
        private void btn_SharesissueafterbudgetAdd_Click(object sender, EventArgs e)
        {
            clsPTaxSharesissuedincurrentyearafterbudget objSharesissuedincurrentyearafterbudget = new PT_BusinessLayer.clsPTaxSharesissuedincurrentyearafterbudget();
            try
            {
                DataTable dt = new DataTable();
                dt = this.objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (dt.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
            // The entry panel is enabled and its fields are reset to blanks and zeros before the
            // user types.
            this.pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            this.clearSharesIssuedInCurrentYearAfterBudget();
            objSharesissuedincurrentyearafterbudget.initialValue();
            // Spouse entry fields are disabled when the marital status is 0 and enabled otherwise,
            // so the Add button always sets them to match the current status.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.txt_amteligiblesharesspouse2.Enabled = false;
                this.txt_companynamespouse2.Enabled = false;
                this.txt_taxreferencespouse2.Enabled = false;
                this.dt_statequalydatespouse2.Enabled = false;
                this.dt_eii5datespouse2.Enabled = false;
                this.txt_amtinvestunder502aspouse2.Enabled = false;
                this.txt_amtdeductionunder502aspouse2.Enabled = false;
                this.txt_amtinvestedprevspouse.Enabled = false;
                this.txt_amttobecarriedfwdspouse2.Enabled = false;
            }
            else
            {
                this.txt_amteligiblesharesspouse2.Enabled = true;
                this.txt_companynamespouse2.Enabled = true;
                this.txt_taxreferencespouse2.Enabled = true;
                this.dt_statequalydatespouse2.Enabled = true;
                this.dt_eii5datespouse2.Enabled = true;
                this.txt_amtinvestunder502aspouse2.Enabled = true;
                this.txt_amtdeductionunder502aspouse2.Enabled = true;
                this.txt_amtinvestedprevspouse.Enabled = true;
                this.txt_amttobecarriedfwdspouse2.Enabled = true;
            }
            // Add, Edit and Delete are switched off and Save and Cancel are switched on, so the
            // user must finish or abandon the entry before starting another.
            this.btn_SharesissueafterbudgetAdd.Enabled = false;
            this.btn_Sharesissueafterbudget_Edit.Enabled = false;
            this.btn_Sharesissueafterbudget_Del.Enabled = false;
            this.btn_Sharesissueafterbudget_Save.Enabled = true;
            this.btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // boolChange is cleared after the programmatic reset so that the blank entry does not
            // count as an edit.
            this.boolChange = false;
        }

        /// <summary>
        /// Sets the numeric boxes to "0" and the text and date boxes to empty.
        /// </summary>
        private void clearSharesIssuedInCurrentYearAfterBudget()
        {
            this.txt_amteligiblesharesself2.Text = "0";
            this.txt_amteligiblesharesspouse2.Text = "0";
            this.txt_companynameself2.Text = "";
            this.txt_companynamespouse2.Text = "";
            this.txt_taxreferenceself2.Text = "";
            this.txt_taxreferencespouse2.Text = "";
            this.dt_statequalydateself2.Text = "";
            this.dt_statequalydatespouse2.Text = "";
            this.dt_eii5dateself2.Text = "";
            this.dt_eii5datespouse2.Text = "";
            this.txt_amtinvestunder502aself2.Text = "0";
            this.txt_amtinvestunder502aspouse2.Text = "0";
            this.txt_amtdeductionunder502aself2.Text = "0";
            this.txt_amtdeductionunder502aspouse2.Text = "0";
            this.txt_amtinvestedprevself.Text = "0";
            this.txt_amttobecarriedfwdself2.Text = "0";
            this.txt_amtinvestedprevspouse.Text = "0";
            this.txt_amttobecarriedfwdspouse2.Text = "0";
            // Reset after every assignment above, so the flag ends false even if those assignments
            // raise change events.
            this.boolSharesIssuedAfterBudgetChange = false;
        }
        private void btn_Sharesissueafterbudget_Save_Click(object sender, EventArgs e)
        {
            // The focused row is captured before the grid is reloaded, so the same grid position
            // can be focused again after the refresh.
            int focusedRowHandle = this.grdView_Sharesissueafterbudget.FocusedRowHandle;
            // The validator sets ValidateAll, which decides whether anything is saved.
            this.ValidateSharesIssuesAfterBudget();
            if (!this.ValidateAll)
            {
                // With no recorded change the click does nothing. After a failed validation
                // nothing is saved, and the form stays as the validator left it.
                if (this.boolSharesIssuedAfterBudgetChange)
                {
                    // Copies the entry fields into the business object before it is written.
                    this.SetSharesIssuedAfterBudgetData();
                    // Both branches save the object under its OrderNo. The edit branch also clears
                    // the edit flag so the next entry is treated as new.
                    if (!this.isEditShareIssuedAfterBudgetData)
                    {
                        this.objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(this.objSharesissuedincurrentyearafterbudget, this.objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    }
                    else
                    {
                        this.objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(this.objSharesissuedincurrentyearafterbudget, this.objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        this.isEditShareIssuedAfterBudgetData = false;
                    }
                    // After saving, clears the fields, resets the object, reloads the grid and
                    // focuses the saved row position again. It then locks the entry panel until
                    // Add or Edit is used.
                    this.clearSharesIssuedInCurrentYearAfterBudget();
                    this.objSharesissuedincurrentyearafterbudget.initialValue();
                    this.GetSharesIssuedInCurrentAfterBudgetYear();
                    this.grdView_Sharesissueafterbudget.FocusedRowHandle = focusedRowHandle;
                    this.pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                    // The change flag is cleared again after the reload, so the refreshed state
                    // counts as unchanged.
                    this.boolSharesIssuedAfterBudgetChange = false;
                    this.grid_Sharesissueafterbudget.Focus();
                }
            }
        }
    }
}
