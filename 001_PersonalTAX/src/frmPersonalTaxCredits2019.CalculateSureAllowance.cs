using System;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        public void CalculateSureAllowance()
        {
            // Adds the deductions for the current year and each of the six years before it. The
            // result is subtracted from the eligible amount below.
            double totalSelf = this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text) + this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text);
            double balanceSelf = this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text) - totalSelf;
            // A negative balance shows as "0", so nothing carries forward when deductions exceed
            // the eligible amount. For example, eligible 10000 with deductions 4000 + 3000 carries
            // 3000; with deductions 8000 + 5000 it carries 0.
            if (balanceSelf >= 0.0)
            {
                // "#####0" prints a whole number with no group separators or decimals, so 1234.6
                // shows as 1235.
                this.txt_SureAllowance_amttobecarriedfwself.Text = balanceSelf.ToString("#####0");
            }
            else
            {
                this.txt_SureAllowance_amttobecarriedfwself.Text = "0";
            }

            // The spouse balance is worked out separately from the self balance, so a negative
            // self balance never changes the spouse figure.
            double totalSpouse = this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text) + this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text) + this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text);
            double balanceSpouse = this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text) - totalSpouse;
            if (balanceSpouse >= 0.0)
            {
                this.txt_SureAllowance_amttobecarriedfwspouse.Text = balanceSpouse.ToString("#####0");
                // Returning here skips the "0" assignment below, which applies only to a negative
                // spouse balance.
                return;
            }
            this.txt_SureAllowance_amttobecarriedfwspouse.Text = "0";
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

        private void SetSharesIssuedData()
        {
            // Fills objSharesissuedincurrentyear from the entry fields. The fetched rows are used
            // only to count entries for the ten-entry limit.
            DataTable dataTable = new DataTable();
            dataTable = this.objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The limit and the new OrderNo apply only when adding. An edit keeps the row's
            // existing OrderNo and is allowed even when ten rows already exist.
            if (!this.isEditShareIssuedData)
            {
                // When ten or more rows exist, the method returns before filling any field, so the
                // object keeps whatever values it held before.
                if (dataTable.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
                // The new row goes after the highest stored OrderNo. For example, if the highest
                // is 4, the new row gets 5.
                this.objSharesissuedincurrentyear.OrderNo = this.objSharesissuedincurrentyearDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            this.objSharesissuedincurrentyear.PTaxYearID = BriteRel.PTaxYearID;
            this.objSharesissuedincurrentyear.ClientID = BriteRel.ClientID;
            // Values are trimmed before they are parsed or stored, so leading or trailing spaces
            // never reach the saved record.
            this.objSharesissuedincurrentyear.amteligiblesharesself = this.SetDoubleValue(this.txt_amteligiblesharesself.Text.Trim());
            this.objSharesissuedincurrentyear.amteligiblesharesspouse = this.SetDoubleValue(this.txt_amteligiblesharesspouse.Text.Trim());
            this.objSharesissuedincurrentyear.companynameself = this.txt_companynameself.Text.Trim();
            this.objSharesissuedincurrentyear.companynamespouse = this.txt_companynamespouse.Text.Trim();
            this.objSharesissuedincurrentyear.taxreferenceself = this.txt_taxreferenceself.Text.Trim();
            this.objSharesissuedincurrentyear.taxreferencespouse = this.txt_taxreferencespouse.Text.Trim();
            this.objSharesissuedincurrentyear.statequalydateself = this.SetDateTimeValue(this.dt_statequalydateself.Text.Trim());
            this.objSharesissuedincurrentyear.statequalydatespouse = this.SetDateTimeValue(this.dt_statequalydatespouse.Text.Trim());
            this.objSharesissuedincurrentyear.amtinvestunder502aself = this.SetDoubleValue(this.txt_amtinvestunder502aself.Text.Trim());
            this.objSharesissuedincurrentyear.amtinvestunder502aspouse = this.SetDoubleValue(this.txt_amtinvestunder502aspouse.Text.Trim());
            this.objSharesissuedincurrentyear.amtdeductionunder502aself = this.SetDoubleValue(this.txt_amtdeductionunder502aself.Text.Trim());
            this.objSharesissuedincurrentyear.amtdeductionunder502aspouse = this.SetDoubleValue(this.txt_amtdeductionunder502aspouse.Text.Trim());
            this.objSharesissuedincurrentyear.amttobecarriedfwdself = this.SetDoubleValue(this.txt_amttobecarriedfwdself.Text.Trim());
            this.objSharesissuedincurrentyear.amttobecarriedfwdspouse = this.SetDoubleValue(this.txt_amttobecarriedfwdspouse.Text.Trim());
            this.objSharesissuedincurrentyear.eii5dateself = this.SetDateTimeValue(this.dt_eii5dateself.Text.Trim());
            this.objSharesissuedincurrentyear.eii5datespouse = this.SetDateTimeValue(this.dt_eii5datespouse.Text.Trim());
        }

        private void SetSCInvestment()
        {
            // The limit check is inside a try with an empty catch. If the fetch throws, no message
            // appears and the entry is still built below.
            try
            {
                DataTable dataTable = new DataTable();
                dataTable = this.objSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // As with the shares entries, the ten-row limit applies only when adding. Editing
                // an existing SCI row is never blocked.
                if (!this.isEditSCIData && dataTable.Rows.Count >= 10)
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
                // A new SCI row gets the highest stored OrderNo plus one. An edited row keeps its
                // own OrderNo.
                this.objSCIinvestments.OrderNo = this.objSCIinvestmentsDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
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
            this.objSCIinvestments.amttobecarriedfwdself = this.SetDoubleValue(this.txt_SCI_amttobecarriedfwdself.Text.Trim());
            this.objSCIinvestments.amttobecarriedfwdspouse = this.SetDoubleValue(this.txt_SCI_amttobecarriedfwdspouse.Text.Trim());
        }
        public void ValidateEii3Cert()
        {
            // Cleared first, so a passing check never leaves the flag set from an earlier failure.
            BriteRel.Validate = false;
            // The lengths of all ten trimmed boxes are summed. Any single non-blank box satisfies
            // the check, and boxes holding only spaces count as empty.
            int selfCertLength = this.txt_certnumberself_1.Text.Trim().Length + this.txt_certnumberself_2.Text.Trim().Length + this.txt_certnumberself_3.Text.Trim().Length + this.txt_certnumberself_4.Text.Trim().Length + this.txt_certnumberself_5.Text.Trim().Length + this.txt_certnumberself_6.Text.Trim().Length + this.txt_certnumberself_7.Text.Trim().Length + this.txt_certnumberself_8.Text.Trim().Length + this.txt_certnumberself_9.Text.Trim().Length + this.txt_certnumberself_10.Text.Trim().Length;
            int spouseCertLength = this.txt_certnumberspouse_1.Text.Trim().Length + this.txt_certnumberspouse_2.Text.Trim().Length + this.txt_certnumberspouse_3.Text.Trim().Length + this.txt_certnumberspouse_4.Text.Trim().Length + this.txt_certnumberspouse_5.Text.Trim().Length + this.txt_certnumberspouse_6.Text.Trim().Length + this.txt_certnumberspouse_7.Text.Trim().Length + this.txt_certnumberspouse_8.Text.Trim().Length + this.txt_certnumberspouse_9.Text.Trim().Length + this.txt_certnumberspouse_10.Text.Trim().Length;
            // The self check runs first. Only one message is shown per call, so a spouse failure
            // is reported only once the self boxes pass.
            if (this.SetDoubleValue(this.txt_amtsharesyearbeforeself.Text) > 0.0 && selfCertLength <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("EII 3 certificate number is required.");
                // ValidateAll stays true until a later call passes. Callers such as the save
                // handlers return early while it is set.
                this.ValidateAll = true;
                this.PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                this.pnl_DependentRelativeTaxCredit.Visible = true;
                // The panels are stacked from a top of 18 with a 2-pixel gap, each placed from the
                // previous panel's Top + Height. The assignments must keep this order. For
                // example, a first panel at 18 with a height of 100 puts the next one at 120.
                this.pnl_DependentRelativeTaxCredit.Top = 18;
                this.pnl_EmployingCarer.Visible = true;
                this.pnl_EmployingCarer.Top = this.pnl_DependentRelativeTaxCredit.Top + this.pnl_DependentRelativeTaxCredit.Height + 2;
                this.pnl_EarnedIncomeCredit.Visible = true;
                this.pnl_EarnedIncomeCredit.Top = this.pnl_EmployingCarer.Top + this.pnl_EmployingCarer.Height + 2;
                this.pnl_PermanentHealthBenefit.Visible = true;
                this.pnl_PermanentHealthBenefit.Top = this.pnl_EarnedIncomeCredit.Top + this.pnl_EarnedIncomeCredit.Height + 2;
                this.pnl_SeedCapitalBusinessScheme.Visible = true;
                this.pnl_SeedCapitalBusinessScheme.Top = this.pnl_PermanentHealthBenefit.Top + this.pnl_PermanentHealthBenefit.Height + 2;
                this.pnl_SharesIssued.Visible = true;
                this.pnl_SharesIssued.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
                // The body is sized to end at the last panel, pnl_SharesIssued, so every panel
                // stacked above it fits inside.
                this.pnl_Body.Width = this.pnl_SharesIssued.Width + this.pnl_SharesIssued.Left;
                this.pnl_Body.Height = this.pnl_SharesIssued.Top + this.pnl_SharesIssued.Height;
                this.boolHome = false;
                // Focus moves to the first self certificate box so the user can enter the missing
                // number straight away.
                this.txt_certnumberself_1.Focus();
                return;
            }
            // The spouse certificate is required only when the marital status is not Con_Single
            // and a spouse amount greater than zero is entered. The marital status lookup runs
            // first on every call that reaches this line.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && this.SetDoubleValue(this.txt_amtsharesyearbeforespouse.Text) > 0.0 && spouseCertLength <= 0)
            {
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
                this.pnl_SharesIssued.Visible = true;
                this.pnl_SharesIssued.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
                this.pnl_Body.Width = this.pnl_SharesIssued.Width + this.pnl_SharesIssued.Left;
                this.pnl_Body.Height = this.pnl_SharesIssued.Top + this.pnl_SharesIssued.Height;
                this.boolHome = false;
                this.txt_certnumberspouse_1.Focus();
                return;
            }
            // Reached only when both checks pass. It clears the failure state left by an earlier
            // call.
            BriteRel.Validate = false;
            this.ValidateAll = false;
        }

        public void ValidateEii3ACert()
        {
            BriteRel.Validate = false;
            // Works the same way as ValidateEii3Cert, but checks the three-years-before amounts
            // against the Certsthreeyears certificate boxes.
            int selfCertLength = this.txt_Certsthreeyears_certnumberself_1.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_2.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_3.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_4.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_5.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_6.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_7.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_8.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_9.Text.Trim().Length + this.txt_Certsthreeyears_certnumberself_10.Text.Trim().Length;
            int spouseCertLength = this.txt_Certsthreeyears_certnumberspouse_1.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_2.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_3.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_4.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_5.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_6.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_7.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_8.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_9.Text.Trim().Length + this.txt_Certsthreeyears_certnumberspouse_10.Text.Trim().Length;
            // A zero or negative self amount never requires a certificate.
            if (this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforeself.Text) > 0.0 && selfCertLength <= 0)
            {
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
                this.pnl_SharesIssued.Visible = true;
                this.pnl_SharesIssued.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
                this.pnl_Body.Width = this.pnl_SharesIssued.Width + this.pnl_SharesIssued.Left;
                this.pnl_Body.Height = this.pnl_SharesIssued.Top + this.pnl_SharesIssued.Height;
                this.boolHome = false;
                this.txt_Certsthreeyears_certnumberself_1.Focus();
                return;
            }
            // The spouse side is skipped for a Con_Single client, whatever amount is entered.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && this.SetDoubleValue(this.txt_amtsharesthreeyearsbeforespouse.Text) > 0.0 && spouseCertLength <= 0)
            {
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
                this.pnl_SharesIssued.Visible = true;
                this.pnl_SharesIssued.Top = this.pnl_SeedCapitalBusinessScheme.Top + this.pnl_SeedCapitalBusinessScheme.Height + 2;
                this.pnl_Body.Width = this.pnl_SharesIssued.Width + this.pnl_SharesIssued.Left;
                this.pnl_Body.Height = this.pnl_SharesIssued.Top + this.pnl_SharesIssued.Height;
                this.boolHome = false;
                this.txt_Certsthreeyears_certnumberspouse_1.Focus();
                return;
            }
            BriteRel.Validate = false;
            this.ValidateAll = false;
        }

        private void dt_eii5dateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A blank date is stored as a null EditValue, so clearing the text removes the
                // date instead of leaving the earlier one behind.
                if (this.dt_eii5dateself.Text == "")
                {
                    this.dt_eii5dateself.EditValue = null;
                    this.boolChange = true;
                    this.boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown to the user. The change flags below are still
                // set afterwards.
                RelateMessage.MsgInformation(ex.ToString());
            }
            // Every edit marks both the form and the shares section as changed, whether or not the
            // text was blank.
            this.boolChange = true;
            this.boolSharesIssuedChange = true;
        }

        private void dt_eii5datespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_eii5datespouse.Text == "")
                {
                    this.dt_eii5datespouse.EditValue = null;
                    this.boolChange = true;
                    this.boolSharesIssuedChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
            this.boolChange = true;
            this.boolSharesIssuedChange = true;
        }

        private void dt_eii5dateself_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin as handled stops the keyboard arrows and mouse wheel from stepping
            // the date. The value can change only by typing or by picking from the calendar.
            e.Handled = true;
        }

        private void dt_eii5datespouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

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

        private void btn_SharesissueafterbudgetAdd_Click(object sender, EventArgs e)
        {
            // Opens a blank after-budget entry. This is refused when ten or more rows are stored.
            clsPTaxSharesissuedincurrentyearafterbudget sharesAfterBudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            // If the fetch throws, the empty catch lets the entry open without the limit check.
            try
            {
                new DataTable();
                DataTable dataTable = this.objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (dataTable.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {
            }
            this.pnl_SharesIssuedEntryAfterBudget.Enabled = true;
            this.clearSharesIssuedInCurrentYearAfterBudget();
            sharesAfterBudget.initialValue();
            // The spouse fields are set in both branches because the enabled state from the
            // previous client or entry carries over otherwise.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.txt_amteligiblesharesspouse2.Enabled = false;
                this.txt_companynamespouse2.Enabled = false;
                this.txt_taxreferencespouse2.Enabled = false;
                this.dt_statequalydatespouse2.Enabled = false;
                this.dt_eii5datespouse2.Enabled = false;
                this.txt_amtinvestunder502aspouse2.Enabled = false;
                this.txt_amtdeductionunder502aspouse2.Enabled = false;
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
                this.txt_amttobecarriedfwdspouse2.Enabled = true;
            }
            // Add, Edit and Delete stay disabled while an entry is open, so only Save or Cancel
            // can close it.
            this.btn_SharesissueafterbudgetAdd.Enabled = false;
            this.btn_Sharesissueafterbudget_Edit.Enabled = false;
            this.btn_Sharesissueafterbudget_Del.Enabled = false;
            this.btn_Sharesissueafterbudget_Save.Enabled = true;
            this.btn_Sharesissueafterbudget_Cancel.Enabled = true;
            // Set after the clear above, so any change handler fired by writing the blank values
            // cannot leave the form marked as changed.
            this.boolChange = false;
            this.txt_amteligiblesharesself2.Focus();
        }

        private void clearSharesIssuedInCurrentYearAfterBudget()
        {
            // Amount boxes reset to "0" and text and date boxes to "", which matches what a new
            // entry starts with.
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
            this.txt_amttobecarriedfwdself2.Text = "0";
            this.txt_amttobecarriedfwdspouse2.Text = "0";
            // Cleared last, so any change handler fired by the assignments above cannot leave this
            // flag set.
            this.boolSharesIssuedAfterBudgetChange = false;
        }

        private void btn_Sharesissueafterbudget_Save_Click(object sender, EventArgs e)
        {
            // The focused row is captured before the grid is reloaded, so the selection can be put
            // back afterwards by handle.
            int focusedRowHandle = this.grdView_Sharesissueafterbudget.FocusedRowHandle;
            this.ValidateSharesIssuesAfterBudget();
            // ValidateAll is set by ValidateSharesIssuesAfterBudget. While it is true, nothing is
            // saved and the entry stays open.
            if (this.ValidateAll)
            {
                return;
            }
            // If nothing has changed, nothing is saved and the entry panel stays enabled.
            if (this.boolSharesIssuedAfterBudgetChange)
            {
                this.SetSharesIssuedAfterBudgetData();
                // Both paths call the same save with the object's OrderNo. Only the edit path also
                // leaves edit mode.
                if (!this.isEditShareIssuedAfterBudgetData){
                	this.objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(this.objSharesissuedincurrentyearafterbudget, this.objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear); 
                } 
                else 
                {
                    this.objSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(this.objSharesissuedincurrentyearafterbudget, this.objSharesissuedincurrentyearafterbudget.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    this.isEditShareIssuedAfterBudgetData = false;
                }
                // The fields are cleared and the object is reset before the reload, so the next
                // entry starts blank and the grid shows the saved row.
                this.clearSharesIssuedInCurrentYearAfterBudget();
                this.objSharesissuedincurrentyearafterbudget.initialValue();
                this.GetSharesIssuedInCurrentAfterBudgetYear();
                // The focus goes back to the same row handle. After a reload that adds a row, this
                // handle can point at a different record.
                this.grdView_Sharesissueafterbudget.FocusedRowHandle = focusedRowHandle;
                this.pnl_SharesIssuedEntryAfterBudget.Enabled = false;
                this.boolSharesIssuedAfterBudgetChange = false;
                this.grid_Sharesissueafterbudget.Focus();
            }
        }

    }
}
