/*
 * A partial WinForms form built on DevExpress editors, covering several personal tax-credit entry
 * panels. CalculateSureAllowance works out carried-forward amounts for self and spouse from the
 * values typed into text boxes. SetSharesIssuedData and SetSCInvestment copy entry-panel values
 * into shared business objects, giving a new row the next order number and declining to add once
 * ten rows are stored. ValidateEii3Cert and ValidateEii3ACert require certificate numbers whenever
 * a prior-year share amount is positive, and on failure re-lay the panels and focus the first box.
 * Date-editor events raise the dirty flags, and the after-budget Add and Save buttons open, save
 * and close that entry panel against the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Web;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        #region "user defined functions"
        /// <summary>
        /// For self and then spouse, subtracts the sum of seven deduction boxes from the eligible
        /// amount and writes the result to the carried-forward box, using "0" when the result is
        /// negative. The spouse half always runs, whatever the marital status. For example,
        /// eligible 5000 with deductions 2000 and 1000 and the rest 0 gives "2000", while
        /// deductions totalling 6000 give -1000, which is shown as "0".
        /// </summary>
        public void CalculateSureAllowance()
        {
            // Adds the total deducted this year to the amounts for each of the six previous years.
            // Each box's text goes through SetDoubleValue before it is summed.
            double selfdeductions = SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) + SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text)
                                    + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text)
                                    + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);

            // The format "#####0" rounds to a whole number with no group separators and at least
            // one digit, so 1234.6 shows as "1235" and 0.4 shows as "0".
            double amounttobecarriedFW = SetDoubleValue(txt_SureAllowance_amteliself.Text) - selfdeductions;
            // A zero result is written through the format branch as "0". Only strictly negative
            // results take the literal branch.
            if (amounttobecarriedFW >= 0)
                txt_SureAllowance_amttobecarriedfwself.Text = amounttobecarriedFW.ToString("#####0");
            else
                txt_SureAllowance_amttobecarriedfwself.Text = "0";

            //spouse
            double selfdeductions_spouse = SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) + SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text)
                                    + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text)
                                    + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);

            // Mirrors the self calculation using the spouse boxes, with the same clamp at zero.
            double amounttobecarriedFW_spouse = SetDoubleValue(txt_SureAllowance_amtelispouse.Text) - selfdeductions_spouse;
            if (amounttobecarriedFW_spouse >= 0)
                txt_SureAllowance_amttobecarriedfwspouse.Text = amounttobecarriedFW_spouse.ToString("#####0");
            else
                txt_SureAllowance_amttobecarriedfwspouse.Text = "0";
        }
        #endregion
        #region "Events"
        /// <summary>
        /// These six Leave handlers have empty bodies, so leaving any of these boxes changes no
        /// state and recalculates nothing.
        /// </summary>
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
        #endregion

        #region "Shares Issues in Current Year"
        /// <summary>
        /// Fills objSharesissuedincurrentyear from the share-issued entry editors. In add mode it
        /// first counts the stored rows for the current client and tax year, and returns before
        /// touching the object if ten or more exist. Otherwise it sets OrderNo to the current
        /// maximum plus one. In edit mode the count is still fetched but ignored, and OrderNo keeps
        /// whatever value the object already holds.
        /// </summary>
        private void SetSharesIssuedData()
        {
            // The empty table created here is replaced at once by the fetch result.
            DataTable dt = new DataTable();
            // Rows are scoped by client, tax-year record and tax year, so the limit applies per
            // client per year.
            dt = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // isEditShareIssuedData decides between add mode, which enforces the limit and assigns
            // an order number, and edit mode, which does neither.
            if (!isEditShareIssuedData)
            {
                // At ten stored rows the message is shown and the method returns early, leaving
                // every property from the previous population unchanged. Below ten, a stored
                // maximum OrderNo of 3 gives the new row OrderNo 4.
                if (dt.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                else
                    objSharesissuedincurrentyear.OrderNo = objSharesissuedincurrentyearDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
                
                        
            // The owning keys are set in both modes, so an edited object is re-stamped with the
            // current client and year.
            objSharesissuedincurrentyear.PTaxYearID = BriteRel.PTaxYearID;
            objSharesissuedincurrentyear.ClientID = BriteRel.ClientID;
            
            // Each text is trimmed before conversion. Amounts go through SetDoubleValue, names and
            // references are stored as trimmed text, and dates go through SetDateTimeValue.
            objSharesissuedincurrentyear.amteligiblesharesself = SetDoubleValue(txt_amteligiblesharesself.Text.Trim());
            objSharesissuedincurrentyear.amteligiblesharesspouse = SetDoubleValue(txt_amteligiblesharesspouse.Text.Trim());
            objSharesissuedincurrentyear.companynameself = txt_companynameself.Text.Trim();
            objSharesissuedincurrentyear.companynamespouse = txt_companynamespouse.Text.Trim();
            objSharesissuedincurrentyear.taxreferenceself = txt_taxreferenceself.Text.Trim();
            objSharesissuedincurrentyear.taxreferencespouse = txt_taxreferencespouse.Text.Trim();
            objSharesissuedincurrentyear.statequalydateself = SetDateTimeValue(dt_statequalydateself.Text.Trim());
            objSharesissuedincurrentyear.statequalydatespouse = SetDateTimeValue(dt_statequalydatespouse.Text.Trim());
            objSharesissuedincurrentyear.amtinvestunder502aself = SetDoubleValue(txt_amtinvestunder502aself.Text.Trim());
            objSharesissuedincurrentyear.amtinvestunder502aspouse = SetDoubleValue(txt_amtinvestunder502aspouse.Text.Trim());
            objSharesissuedincurrentyear.amtdeductionunder502aself = SetDoubleValue(txt_amtdeductionunder502aself.Text.Trim());
            objSharesissuedincurrentyear.amtdeductionunder502aspouse = SetDoubleValue(txt_amtdeductionunder502aspouse.Text.Trim());
            objSharesissuedincurrentyear.amttobecarriedfwdself = SetDoubleValue(txt_amttobecarriedfwdself.Text.Trim());
            objSharesissuedincurrentyear.amttobecarriedfwdspouse = SetDoubleValue(txt_amttobecarriedfwdspouse.Text.Trim());
            objSharesissuedincurrentyear.eii5dateself = SetDateTimeValue(dt_eii5dateself.Text.Trim());
            objSharesissuedincurrentyear.eii5datespouse = SetDateTimeValue(dt_eii5datespouse.Text.Trim());

          
        }
        #endregion

        #region "Seed Capital Investment"
        /// <summary>
        /// Fills objSCIinvestments from the seed-capital editors, in the same way as
        /// SetSharesIssuedData. Here the fetch and the ten-row check run inside a try with an empty
        /// catch, so if the fetch throws, the limit check is skipped and population continues.
        /// </summary>
        private void SetSCInvestment()
        {
            // A return inside this try exits the whole method, so the order-number and property
            // assignments below only run when the limit allows it or the fetch failed.
            try
            {
                DataTable dt = new DataTable();
                dt = objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if (!isEditSCIData)
                {
                    // In add mode, ten or more stored rows show the message and stop the method
                    // before any property is set.
                    if (dt.Rows.Count >= 10)
                    {
                        RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                        return;
                    }
                }
            }
            catch { }
            // The order number is assigned outside the try, so in add mode it is still set after a
            // failed fetch. A maximum of 5 gives OrderNo 6.
            if (!isEditSCIData)
            {
                
                objSCIinvestments.OrderNo = objSCIinvestmentsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }

            // Client and tax-year keys are set in both add and edit mode.
            objSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
            objSCIinvestments.ClientID = BriteRel.ClientID;

            // The seed-capital object uses its own property names, such as amtShares, taxnumber
            // and dateofqualification, for editors that match the share-issued panel. Other code
            // that maps between the two must keep the names matched.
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
        #endregion

        #region Validations
        /// <summary>
        /// Checks that at least one of the ten self certificate boxes is filled when the self
        /// amount for the year before is positive. Only if that passes does it check the spouse,
        /// and only when MaritalStatus is non-zero. An else-if chain means at most one failure is
        /// reported per call. On failure it sets BriteRel.Validate and ValidateAll, shows a
        /// message, re-lays the panels and focuses the first empty set. On success it clears both
        /// flags, so callers read ValidateAll after the call.
        /// </summary>
        public void ValidateEii3Cert()
        {
            // Validate is cleared first, so a failure left over from an earlier call does not
            // persist into this one.
            BriteRel.Validate = false;
            // The trimmed lengths of all ten boxes are summed, so any box with a non-blank
            // character makes the total positive. A box holding only spaces counts as 0.
            int totalCertlengthtakenself = txt_certnumberself_1.Text.Trim().Length + txt_certnumberself_2.Text.Trim().Length +
                        txt_certnumberself_3.Text.Trim().Length + txt_certnumberself_4.Text.Trim().Length + txt_certnumberself_5.Text.Trim().Length
                        + txt_certnumberself_6.Text.Trim().Length + txt_certnumberself_7.Text.Trim().Length + txt_certnumberself_8.Text.Trim().Length +
                        txt_certnumberself_9.Text.Trim().Length + txt_certnumberself_10.Text.Trim().Length;

            int totalCertlengthtakenspouse = txt_certnumberspouse_1.Text.Trim().Length + txt_certnumberspouse_2.Text.Trim().Length +
                        txt_certnumberspouse_3.Text.Trim().Length + txt_certnumberspouse_4.Text.Trim().Length + txt_certnumberspouse_5.Text.Trim().Length
                        + txt_certnumberspouse_6.Text.Trim().Length + txt_certnumberspouse_7.Text.Trim().Length + txt_certnumberspouse_8.Text.Trim().Length +
                        txt_certnumberspouse_9.Text.Trim().Length + txt_certnumberspouse_10.Text.Trim().Length;

            // The self check runs first. A positive amount with a total length of 0 fails even if
            // the spouse data is also incomplete.
            if (SetDoubleValue(txt_amtsharesyearbeforeself.Text) > 0 && totalCertlengthtakenself <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("EII 3 certificate number is required.");
                ValidateAll = true;
                // After all panels are hidden, six panels are shown stacked from Top 18 with
                // 2-pixel gaps. If the dependent relative panel is 100 high, the carer panel
                // starts at 18 + 100 + 2 = 120.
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
                pnl_SharesIssued.Visible = true;
                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                // The body panel is sized to reach the right and bottom edges of the shares-issued
                // panel, which is the last one in the stack.
                pnl_Body.Width = pnl_SharesIssued.Width + pnl_SharesIssued.Left;
                pnl_Body.Height = pnl_SharesIssued.Top + pnl_SharesIssued.Height;

                boolHome = false;
                // Focus goes to the first self certificate box whichever of the ten is meant to be
                // filled.
                txt_certnumberself_1.Focus();

            }
            else if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && SetDoubleValue(txt_amtsharesyearbeforespouse.Text) > 0 && totalCertlengthtakenspouse <= 0)
            {
                // This spouse failure repeats the same flags, message and layout as the self
                // branch, differing only in the box that gets focus.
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
                pnl_SharesIssued.Visible = true;
                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                pnl_Body.Width = pnl_SharesIssued.Width + pnl_SharesIssued.Left;
                pnl_Body.Height = pnl_SharesIssued.Top + pnl_SharesIssued.Height;

                boolHome = false;
                txt_certnumberspouse_1.Focus();
            }
            else
            {
                // Both flags are cleared only when neither person fails the check.
                BriteRel.Validate = false;
                ValidateAll = false;
            }

        }
        #endregion

        #region Validations EII3A
        /// <summary>
        /// Applies the same rule and the same panel layout as ValidateEii3Cert, but to the
        /// three-years-before certificate boxes and amounts. The message text is identical to the
        /// one used in ValidateEii3Cert.
        /// </summary>
        public void ValidateEii3ACert()
        {
            BriteRel.Validate = false;
            // Summed trimmed lengths again mean that any one non-blank box among the ten satisfies
            // the rule.
            int totalCertlengthtakenself = txt_Certsthreeyears_certnumberself_1.Text.Trim().Length + txt_Certsthreeyears_certnumberself_2.Text.Trim().Length +
                        txt_Certsthreeyears_certnumberself_3.Text.Trim().Length + txt_Certsthreeyears_certnumberself_4.Text.Trim().Length + txt_Certsthreeyears_certnumberself_5.Text.Trim().Length
                        + txt_Certsthreeyears_certnumberself_6.Text.Trim().Length + txt_Certsthreeyears_certnumberself_7.Text.Trim().Length + txt_Certsthreeyears_certnumberself_8.Text.Trim().Length +
                        txt_Certsthreeyears_certnumberself_9.Text.Trim().Length + txt_Certsthreeyears_certnumberself_10.Text.Trim().Length;

            int totalCertlengthtakenspouse = txt_Certsthreeyears_certnumberspouse_1.Text.Trim().Length + txt_Certsthreeyears_certnumberspouse_2.Text.Trim().Length +
                        txt_Certsthreeyears_certnumberspouse_3.Text.Trim().Length + txt_Certsthreeyears_certnumberspouse_4.Text.Trim().Length + txt_Certsthreeyears_certnumberspouse_5.Text.Trim().Length
                        + txt_Certsthreeyears_certnumberspouse_6.Text.Trim().Length + txt_Certsthreeyears_certnumberspouse_7.Text.Trim().Length + txt_Certsthreeyears_certnumberspouse_8.Text.Trim().Length +
                        txt_Certsthreeyears_certnumberspouse_9.Text.Trim().Length + txt_Certsthreeyears_certnumberspouse_10.Text.Trim().Length;

                       
            // The self three-years-before amount is tested before the spouse one. A spouse failure
            // is reached only when self passes.
            if (SetDoubleValue(txt_amtsharesthreeyearsbeforeself.Text) > 0 && totalCertlengthtakenself <= 0)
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
                pnl_SharesIssued.Visible = true;
                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                pnl_Body.Width = pnl_SharesIssued.Width + pnl_SharesIssued.Left;
                pnl_Body.Height = pnl_SharesIssued.Top + pnl_SharesIssued.Height;

                boolHome = false;
                txt_Certsthreeyears_certnumberself_1.Focus();

            }
            else if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && SetDoubleValue(txt_amtsharesthreeyearsbeforespouse.Text) > 0 && totalCertlengthtakenspouse <= 0)
            {
                // The spouse branch applies only when MaritalStatus is non-zero, and it focuses
                // the first spouse box of the three-years-before set.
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
                pnl_SharesIssued.Visible = true;
                pnl_SharesIssued.Top = pnl_SeedCapitalBusinessScheme.Top + pnl_SeedCapitalBusinessScheme.Height + 2;

                pnl_Body.Width = pnl_SharesIssued.Width + pnl_SharesIssued.Left;
                pnl_Body.Height = pnl_SharesIssued.Top + pnl_SharesIssued.Height;

                boolHome = false;
                txt_Certsthreeyears_certnumberspouse_1.Focus();
            }
            else
            {
                // Both flags are cleared when neither person fails the check.
                BriteRel.Validate = false;
                ValidateAll = false;
            }

        }
        #endregion

        #region "Eii3_5 and 3_6 events"
        /// <summary>
        /// When the editor's text is emptied, EditValue is set to null so the editor stores no date
        /// rather than its previous one. Any exception text is shown in a message box instead of
        /// being raised.
        /// </summary>
        private void dt_eii5dateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5dateself.Text == "")
                {
                    dt_eii5dateself.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            // These flags are set on every call, whether or not the empty-text branch ran and
            // whether or not it threw, so the branch's own assignments make no difference to the
            // outcome.
            boolChange = true;
            boolSharesIssuedChange = true;
        }
        private void dt_eii5datespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_eii5datespouse.Text == "")
                {
                    dt_eii5datespouse.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            boolChange = true;
            boolSharesIssuedChange = true;
        }

        /// <summary>
        /// Marking the spin event as handled stops the editor's built-in spin behaviour, so the
        /// date cannot be stepped by spinning.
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
        /// Every text change, including each keystroke, marks both the form and the shares-issued
        /// section as changed.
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
        #endregion

        #region Shares Issued after Budget
        #region "Buttons event"
        /// <summary>
        /// Opens the after-budget entry panel for a new row. If ten or more rows are already stored
        /// for this client and year, it shows a message and leaves the panel closed. If the fetch
        /// throws, the empty catch skips the check and the panel still opens.
        /// </summary>
        private void btn_SharesissueafterbudgetAdd_Click(object sender, EventArgs e)
        {
            clsPTaxSharesissuedincurrentyearafterbudget objSIafterBudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            try
            {
                DataTable dt = new DataTable();
                if (objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
            // The panel is enabled before clearing, and the clearing step resets the section's
            // change flag.
            pnl_SharesIssuedEntryAfterBudget.Enabled = true;

            clearSharesIssuedInCurrentYearAfterBudget();
            objSIafterBudget.initialValue();

            // A MaritalStatus of 0 disables every spouse editor, and any other value enables them.
            // Both branches set the state on every Add, so nothing carries over from an earlier
            // client or status.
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
            // While an entry is open, only Save and Cancel are available. Add, Edit and Delete
            // stay disabled, which prevents a second Add from discarding typed values.
            btn_SharesissueafterbudgetAdd.Enabled = false;
            btn_Sharesissueafterbudget_Edit.Enabled = false;
            btn_Sharesissueafterbudget_Del.Enabled = false;

            btn_Sharesissueafterbudget_Save.Enabled = true;
            btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // boolChange is reset after the fields are cleared, so the cleared defaults do not
            // count as a form-level edit.
            boolChange = false;
            txt_amteligiblesharesself2.Focus();
        }
        /// <summary>
        /// Resets every after-budget editor: amount boxes to "0", and names, references and dates
        /// to empty text.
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

            // The flag is cleared after all the Text assignments, so any change events they raise
            // cannot leave the section marked as edited.
            boolSharesIssuedAfterBudgetChange = false;
        }

        /// <summary>
        /// Validates the after-budget entry. If validation fails, the method returns with the panel
        /// still open. Otherwise, only when the section is marked as changed, it fills the object,
        /// saves it through the data layer, clears the editors and the object, reloads the grid,
        /// restores the focused row and closes the panel. If nothing changed, Save does nothing and
        /// the panel stays enabled.
        /// </summary>
        private void btn_Sharesissueafterbudget_Save_Click(object sender, EventArgs e)
        {
            // The focused row handle is captured before the reload, because reloading the grid's
            // data can move focus. It is restored afterwards by handle, meaning by position, so
            // after an insert it may point to a different record.
            int FocusedRowHandle = grdView_Sharesissueafterbudget.FocusedRowHandle;
            ValidateSharesIssuesAfterBudget();
            // ValidateSharesIssuesAfterBudget reports failure through ValidateAll, which must be
            // read straight after the call.
            if (ValidateAll == true)
            {
                return;
            }

            if (boolSharesIssuedAfterBudgetChange)
            {
                SetSharesIssuedAfterBudgetData();
                if (!isEditShareIssuedAfterBudgetData)
                {
                    // Add mode and edit mode make the same save call with the object's OrderNo.
                    // The edit branch differs only in that it clears
                    // isEditShareIssuedAfterBudgetData afterwards, which returns the next Save to
                    // add mode.
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget,
                                    objSharesissuedincurrentyearafterbudget.OrderNo,
                                    BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objSharesissuedincurrentyearafterbudget,
                                    objSharesissuedincurrentyearafterbudget.OrderNo,
                                    BriteRel.ConnectionString, BriteRel.TaxYear);
                    isEditShareIssuedAfterBudgetData = false;
                }
            
                // Both the editors and the shared object are reset, so the next Add or Edit starts
                // from defaults.
                clearSharesIssuedInCurrentYearAfterBudget();
                objSharesissuedincurrentyearafterbudget.initialValue();

                GetSharesIssuedInCurrentAfterBudgetYear();
                grdView_Sharesissueafterbudget.FocusedRowHandle = FocusedRowHandle;
                // The panel is closed and the change flag cleared only on this saved path. Focus
                // then moves to the grid.
                pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                boolSharesIssuedAfterBudgetChange = false;
                grid_Sharesissueafterbudget.Focus();
            }
        }
        #endregion
        #endregion
    }
}
