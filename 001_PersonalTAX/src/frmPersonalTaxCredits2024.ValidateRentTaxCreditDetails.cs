/*
 * Checks, loads and prepares rent tax credit entries on the tax credits form, with each record
 * holding matching self and spouse fields. GetRentTaxCreditDetails reads all stored rows for the
 * current client and tax year from PTaxRenttaxAddrlistDBL into grd_RentTaxCredit. It then turns
 * the Add, Edit, Delete and Save buttons on or off by row count. The Add handler enters add mode
 * by clearing the controls and resetting objPTaxRenttaxAddrlist. ValidateRentTaxCreditDetails
 * checks dates and PPS numbers and reports failure through BriteRel.Validate and ValidateAll, and
 * SetRentTaxCreditDetails copies the controls into objPTaxRenttaxAddrlist.
 * isEditRentTaxCreditDetails is shared state that tells SetRentTaxCreditDetails whether it fills a
 * new record or updates a loaded one.
 */
namespace Personal_TAX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using PT_BusinessLayer;
    using PT_WinDataLayer;

    public partial class frmPersonalTaxCredits2024 : frm_Master
    {

        /// <summary>
        /// False means the next SetRentTaxCreditDetails call treats the entry as new, checks the
        /// row limit and gives it a fresh OrderNo. True skips both and keeps the OrderNo already on
        /// objPTaxRenttaxAddrlist. The Add handler sets it to false.
        /// </summary>
        public bool isEditRentTaxCreditDetails;
        /// <summary>
        /// Set to true by ValidateRentTaxCreditDetails on any failed check, when the rent tax
        /// credit panel is brought to the front. Nothing here sets it back to false, so it stays
        /// true after a later passing run.
        /// </summary>
        public bool boolRentTaxCreditDetails;

        /// <summary>
        /// The record that the Add handler resets with initialValue and SetRentTaxCreditDetails
        /// fills from the controls. Both use it without a null check, so it must hold an instance
        /// before either runs.
        /// </summary>
        private clsPTaxRenttaxAddrlist objPTaxRenttaxAddrlist;
        /// <summary>
        /// Data access object created once with the form and shared by the fetch, max order number
        /// and row limit lookups. Every call passes BriteRel.ClientID, PTaxYearID, ConnectionString
        /// and TaxYear, so reads are scoped to the current client and year.
        /// </summary>
        private PTaxRenttaxAddrlistDBL objPTaxRenttaxAddrlistDBL = new PTaxRenttaxAddrlistDBL();
        /// <summary>
        /// Outer rent tax credit panel. On any validation failure it is made visible at Top 18, and
        /// pnl_Body is resized to end at its right and bottom edges.
        /// </summary>
        private Panel pnl_RentTaxCredit_New;

        /// <summary>
        /// Area holding the input controls. The Add handler enables it so a new record can be typed
        /// in.
        /// </summary>
        private Panel pnl_RentTaxCredit_Entry_New;

        /// <summary>
        /// Self-side input controls. ValidateRentTaxCreditDetails reads the dates and PPS fields,
        /// and SetRentTaxCreditDetails copies all of them into objPTaxRenttaxAddrlist.
        /// </summary>
        private DateEdit dt_tenancyStartDateSelf;
        private TextEdit txt_rtbRegistrationNumSelf;
        private SimpleButton btn_RentTaxCredit_Cancel;
        private SimpleButton btn_RentTaxCredit_Save;
        private TextEdit txt_landlordPPSSelf;
        private TextEdit txt_grossRentPaidSelf;
        private TextEdit txt_nameOfTenantSelf;
        private TextEdit txt_rentedPropertyEircodeSelf;
        private DevExpress.XtraGrid.GridControl grd_RentTaxCredit;
        private SimpleButton btn_RentTaxCredit_Delete;
        private SimpleButton btn_RentTaxCredit_Edit;
        private SimpleButton btn_RentTaxCredit_Add;

        private MemoEdit mem_agentNameAddressOfLandlordSelf;

        private CheckEdit chk_landlordNonResidientSelf;

        private TextEdit txt_landlordEircodeSelf;

        private MemoEdit mem_rentedPropertyLLAddressSelf;

        /// <summary>
        /// Self tenancy end date. It is checked only when the self confirmation box is ticked and
        /// the start date converts to something other than DateTime.MinValue.
        /// </summary>
        private DateEdit dt_tenancyEndDate2022Self;

        private TextEdit txt_ppsNumOfTenantSelf;

        private MemoEdit mem_rentedPropertyAddressSelf;
        /// <summary>
        /// When this box is unticked, none of the self date checks run. The PPS checks further down
        /// still run either way.
        /// </summary>
        private CheckEdit chk_rentConfirmationSelf1;

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, so the user sees one
        /// message at a time. The order is self dates, spouse dates, tenant PPS (self, then
        /// spouse), then landlord PPS (self, then spouse). Callers read BriteRel.Validate and
        /// ValidateAll: both stay false when every check passes, and both become true on the
        /// failure that ends the method. Each failure shows a message, brings the rent panel
        /// forward and puts focus on the bad control with its text selected.
        /// </summary>
        public void ValidateRentTaxCreditDetails()
        {
            // Both flags are cleared first so that a failure left from an earlier call cannot
            // block an entry that is now valid.
            BriteRel.Validate = false;
            this.ValidateAll = false;
            // Convert.ToDateTime(null) gives DateTime.MinValue. So the self date checks run only
            // when the box is ticked and SetDateTimeValue turns the start text into a value other
            // than MinValue.
            if (this.chk_rentConfirmationSelf1.Checked && (this.SetDateTimeValue(this.dt_tenancyStartDateSelf.Text) != Convert.ToDateTime(null)))
            {
                // Only the year is compared. With TaxYear Y, a start anywhere in year Y or earlier
                // passes, while a start in Y+1 fails because Y+1 > Y.
                if (this.SetDateTimeValue(this.dt_tenancyStartDateSelf.Text).Year > BriteRel.TaxYear)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Self Tenancy Start date must be before or within the year " + BriteRel.TaxYear.ToString());
                    this.ValidateAll = true;
                    // PanelVisibleFalse hides the other panels, and pnl_Link is hidden too, so the
                    // rent panel is the only one left showing the bad field.
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    // 0x12 places the panel 18 pixels from the top of its container.
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    // pnl_Body takes the panel's right and bottom edges. For example, Left 10 and
                    // Width 700 give a body width of 710, and Top 18 with Height 400 give a body
                    // height of 418.
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    // Marks rent tax credit details as the active section and clears boolHome.
                    // When validation passes, these flags and the layout are left untouched.
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    // SelectAll comes before Focus so the user can type straight over the rejected
                    // value.
                    this.dt_tenancyStartDateSelf.SelectAll();
                    this.dt_tenancyStartDateSelf.Focus();
                    return;
                }
                // The end date is optional: if it converts to MinValue, both end-date checks are
                // skipped.
                if (this.SetDateTimeValue(this.dt_tenancyEndDate2022Self.Text) != Convert.ToDateTime(null))
                {
                    // This branch tests only the end year against TaxYear. Whether the end comes
                    // before the start is tested in the next branch.
                    if (this.SetDateTimeValue(this.dt_tenancyEndDate2022Self.Text).Year > BriteRel.TaxYear)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Self Tenancy End date must be after the Tenancy Start Date and must be before or within the year " + BriteRel.TaxYear.ToString());
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_RentTaxCredit_New.Visible = true;
                        this.pnl_RentTaxCredit_New.Top = 0x12;
                        this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                        this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                        this.boolRentTaxCreditDetails = true;
                        this.boolHome = false;
                        this.dt_tenancyEndDate2022Self.SelectAll();
                        this.dt_tenancyEndDate2022Self.Focus();
                        return;
                    }
                    // The comparison is strict, so an end equal to the start passes and only an
                    // earlier end fails.
                    if (this.SetDateTimeValue(this.dt_tenancyEndDate2022Self.Text) < this.SetDateTimeValue(this.dt_tenancyStartDateSelf.Text))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Self Tenancy End date must be greater than Start Date");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_RentTaxCredit_New.Visible = true;
                        this.pnl_RentTaxCredit_New.Top = 0x12;
                        this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                        this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                        this.boolRentTaxCreditDetails = true;
                        this.boolHome = false;
                        this.dt_tenancyEndDate2022Self.SelectAll();
                        this.dt_tenancyEndDate2022Self.Focus();
                        return;
                    }
                }
            }
            // Spouse dates get the same three checks using the spouse box and controls. They are
            // reached only after every self date check has passed.
            if (this.chk_rentConfirmationSpouse1.Checked && (this.SetDateTimeValue(this.dt_tenancyStartDateSpouse.Text) != Convert.ToDateTime(null)))
            {
                if (this.SetDateTimeValue(this.dt_tenancyStartDateSpouse.Text).Year > BriteRel.TaxYear)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Spouse Tenancy Start date must be before or within the year " + BriteRel.TaxYear.ToString());
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.dt_tenancyStartDateSpouse.SelectAll();
                    this.dt_tenancyStartDateSpouse.Focus();
                    return;
                }
                // As for self, a spouse end date that converts to MinValue skips both end-date
                // checks.
                if (this.SetDateTimeValue(this.dt_tenancyEndDate2022Spouse.Text) != Convert.ToDateTime(null))
                {
                    if (this.SetDateTimeValue(this.dt_tenancyEndDate2022Spouse.Text).Year > BriteRel.TaxYear)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Spouse Tenancy End date must be after the Tenancy Start Date and must be before or within the year " + BriteRel.TaxYear.ToString());
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_RentTaxCredit_New.Visible = true;
                        this.pnl_RentTaxCredit_New.Top = 0x12;
                        this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                        this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                        this.boolRentTaxCreditDetails = true;
                        this.boolHome = false;
                        this.dt_tenancyEndDate2022Spouse.SelectAll();
                        this.dt_tenancyEndDate2022Spouse.Focus();
                        return;
                    }
                    if (this.SetDateTimeValue(this.dt_tenancyEndDate2022Spouse.Text) < this.SetDateTimeValue(this.dt_tenancyStartDateSpouse.Text))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Spouse Tenancy End date must be greater than Start Date");
                        this.ValidateAll = true;
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_RentTaxCredit_New.Visible = true;
                        this.pnl_RentTaxCredit_New.Top = 0x12;
                        this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                        this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                        this.boolRentTaxCreditDetails = true;
                        this.boolHome = false;
                        this.dt_tenancyEndDate2022Spouse.SelectAll();
                        this.dt_tenancyEndDate2022Spouse.Focus();
                        return;
                    }
                }
            }
            // A PPS field is checked only when its trimmed text is longer than one character. An
            // empty field, or a single character, passes all three checks untouched.
            if (this.txt_ppsNumOfTenantSelf.Text.Trim().Length > 1)
            {
                // Length is measured after Trim, so surrounding spaces do not count: 8 or 9
                // characters pass, while 7 or 10 fail here.
                if (this.txt_ppsNumOfTenantSelf.Text.Trim().Length != 8 && this.txt_ppsNumOfTenantSelf.Text.Trim().Length != 9)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tenant (Self) PPS No. must be 8 or 9 characters long");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_ppsNumOfTenantSelf.SelectAll();
                    this.txt_ppsNumOfTenantSelf.Focus();
                    return;
                }
                // The helper checks run in order, length first, then IsValidPPSNFormat, then
                // IsValidPPSN. So the message always names the first rule the value breaks.
                if (!RelateFunctions.IsValidPPSNFormat(this.txt_ppsNumOfTenantSelf.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tenant (Self) PPS No. is not in correct format");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_ppsNumOfTenantSelf.SelectAll();
                    this.txt_ppsNumOfTenantSelf.Focus();
                    return;
                }
                if (!RelateFunctions.IsValidPPSN(this.txt_ppsNumOfTenantSelf.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Invalid Tenant (Self) PPS No.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_ppsNumOfTenantSelf.SelectAll();
                    this.txt_ppsNumOfTenantSelf.Focus();
                    return;
                }
            }
            // The spouse tenant PPS goes through the same three steps with the spouse field and
            // messages, and only after the self tenant PPS passes.
            if (this.txt_ppsNumOfTenantSpouse.Text.Trim().Length > 1)
            {
                if (this.txt_ppsNumOfTenantSpouse.Text.Trim().Length != 8 && this.txt_ppsNumOfTenantSpouse.Text.Trim().Length != 9)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tenant (Spouse) PPS No. must be 8 or 9 characters long");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_ppsNumOfTenantSpouse.SelectAll();
                    this.txt_ppsNumOfTenantSpouse.Focus();
                    return;
                }
                if (!RelateFunctions.IsValidPPSNFormat(this.txt_ppsNumOfTenantSpouse.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tenant (Spouse) PPS No. is not in correct format");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_ppsNumOfTenantSpouse.SelectAll();
                    this.txt_ppsNumOfTenantSpouse.Focus();
                    return;
                }
                if (!RelateFunctions.IsValidPPSN(this.txt_ppsNumOfTenantSpouse.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Invalid Tenant (Spouse) PPS No.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_ppsNumOfTenantSpouse.SelectAll();
                    this.txt_ppsNumOfTenantSpouse.Focus();
                    return;
                }
            }
            // Landlord PPS numbers follow the same three steps, self first and then spouse. They
            // run only after both tenant PPS fields have passed.
            if (this.txt_landlordPPSSelf.Text.Trim().Length > 1)
            {
                if (this.txt_landlordPPSSelf.Text.Trim().Length != 8 && this.txt_landlordPPSSelf.Text.Trim().Length != 9)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Landlord (Self) PPS No. must be 8 or 9 characters long");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_landlordPPSSelf.SelectAll();
                    this.txt_landlordPPSSelf.Focus();
                    return;
                }
                if (!RelateFunctions.IsValidPPSNFormat(this.txt_landlordPPSSelf.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Landlord (Self) PPS No. is not in correct format");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_landlordPPSSelf.SelectAll();
                    this.txt_landlordPPSSelf.Focus();
                    return;
                }
                if (!RelateFunctions.IsValidPPSN(this.txt_landlordPPSSelf.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Invalid Landlord (Self) PPS No.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_landlordPPSSelf.SelectAll();
                    this.txt_landlordPPSSelf.Focus();
                    return;
                }
            }
            if (this.txt_landlordPPSSpouse.Text.Trim().Length > 1)
            {
                if (this.txt_landlordPPSSpouse.Text.Trim().Length != 8 && this.txt_landlordPPSSpouse.Text.Trim().Length != 9)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Landlord (Spouse) PPS No. must be 8 or 9 characters long");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_landlordPPSSpouse.SelectAll();
                    this.txt_landlordPPSSpouse.Focus();
                    return;
                }
                if (!RelateFunctions.IsValidPPSNFormat(this.txt_landlordPPSSpouse.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Landlord (Spouse) PPS No. is not in correct format");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_landlordPPSSpouse.SelectAll();
                    this.txt_landlordPPSSpouse.Focus();
                    return;
                }
                if (!RelateFunctions.IsValidPPSN(this.txt_landlordPPSSpouse.Text.Trim()))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Invalid Landlord (Spouse) PPS No.");
                    this.ValidateAll = true;
                    this.PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_RentTaxCredit_New.Visible = true;
                    this.pnl_RentTaxCredit_New.Top = 0x12;
                    this.pnl_Body.Width = this.pnl_RentTaxCredit_New.Width + this.pnl_RentTaxCredit_New.Left;
                    this.pnl_Body.Height = this.pnl_RentTaxCredit_New.Top + this.pnl_RentTaxCredit_New.Height;
                    this.boolRentTaxCreditDetails = true;
                    this.boolHome = false;
                    this.txt_landlordPPSSpouse.SelectAll();
                    this.txt_landlordPPSSpouse.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Reloads the grid from the database and sets button states by row count. With 0 rows,
        /// only Add and Save are enabled. With 1 to 4 rows, Add, Edit and Delete are enabled and
        /// Save keeps its earlier state. With 5 or more rows, Add and Save are then disabled and
        /// boolMorethan10 is set.
        /// </summary>
        public void GetRentTaxCreditDetails()
        {
            // This empty table is replaced by the fetched table on the next line.
            System.Data.DataTable dtFetch = new System.Data.DataTable();
            dtFetch = this.objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.grd_RentTaxCredit.DataSource = dtFetch;
            if (dtFetch.Rows.Count > 0)
            {
                this.btn_RentTaxCredit_Add.Enabled = true;
                this.btn_RentTaxCredit_Edit.Enabled = true;
                this.btn_RentTaxCredit_Delete.Enabled = true;
            }
            else
            {
                this.btn_RentTaxCredit_Add.Enabled = true;
                this.btn_RentTaxCredit_Edit.Enabled = false;
                this.btn_RentTaxCredit_Delete.Enabled = false;
                // Save is switched on only in the empty case. When rows exist, it keeps whatever
                // state earlier actions left.
                this.btn_RentTaxCredit_Save.Enabled = true;
            }
            // This check runs after the branch above and overrides it. For example, 6 rows first
            // enable Add, then disable Add and Save again.
            if (dtFetch.Rows.Count >= 5)
            {
                // boolMorethan10 becomes true from 5 rows up and false below that. Code reading it
                // therefore sees the state of this 5-row check.
                this.boolMorethan10 = true;
                this.btn_RentTaxCredit_Add.Enabled = false;
                this.btn_RentTaxCredit_Save.Enabled = false;
            }
            else
            {
                this.boolMorethan10 = false;
            }
        }

        /// <summary>
        /// Copies the input controls into objPTaxRenttaxAddrlist and does not write to the
        /// database, so saving is left to the caller. In add mode it first re-reads the stored rows
        /// and may stop early, leaving the object as it was. In edit mode there is no limit check
        /// and the loaded OrderNo is kept.
        /// </summary>
        private void SetRentTaxCreditDetails()
        {
            System.Data.DataTable dtFetch = new System.Data.DataTable();
            dtFetch = this.objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            if (!this.isEditRentTaxCreditDetails)
            {
                // The test is strict: with 5 stored rows the add still goes ahead, and with 6 it
                // stops. The method returns nothing, so this early exit shows only as the message.
                if (dtFetch.Rows.Count > 5)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 5 Shares.");
                    return;
                }
                // A new record goes after the highest stored order number: if GetMaxOrderNo
                // returns 3, this record gets 4.
                this.objPTaxRenttaxAddrlist.OrderNo = this.objPTaxRenttaxAddrlistDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            // Client and tax year IDs are set on every call, in add and edit mode alike, so the
            // record always belongs to the current BriteRel client and year.
            this.objPTaxRenttaxAddrlist.PTaxYearID = BriteRel.PTaxYearID;
            this.objPTaxRenttaxAddrlist.ClientID = BriteRel.ClientID;
            this.objPTaxRenttaxAddrlist.rtbRegistrationNumSelf = this.txt_rtbRegistrationNumSelf.Text;
            this.objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse = this.txt_rtbRegistrationNumSpouse.Text;
            // Address memos are trimmed, while the single-line text fields such as the Eircode,
            // name and PPS fields are stored as typed, spaces included.
            this.objPTaxRenttaxAddrlist.rentedPropertyAddressSelf = this.mem_rentedPropertyAddressSelf.Text.Trim();
            this.objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse = this.mem_rentedPropertyAddressSpouse.Text.Trim();
            this.objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf = this.txt_rentedPropertyEircodeSelf.Text;
            this.objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse = this.txt_rentedPropertyEircodeSpouse.Text;
            this.objPTaxRenttaxAddrlist.nameOfTenantSelf = this.txt_nameOfTenantSelf.Text;
            this.objPTaxRenttaxAddrlist.nameOfTenantSpouse = this.txt_nameOfTenantSpouse.Text;
            this.objPTaxRenttaxAddrlist.ppsNumOfTenantSelf = this.txt_ppsNumOfTenantSelf.Text;
            this.objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse = this.txt_ppsNumOfTenantSpouse.Text;
            // Dates go through SetDateTimeValue, the same conversion the validator uses, so a
            // blank date is stored as whatever that helper returns for it. Amounts go through
            // SetDoubleValue.
            this.objPTaxRenttaxAddrlist.tenancyStartDateSelf = this.SetDateTimeValue(this.dt_tenancyStartDateSelf.Text);
            this.objPTaxRenttaxAddrlist.tenancyStartDateSpouse = this.SetDateTimeValue(this.dt_tenancyStartDateSpouse.Text);
            this.objPTaxRenttaxAddrlist.tenancyEndDate2022Self = this.SetDateTimeValue(this.dt_tenancyEndDate2022Self.Text);
            this.objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse = this.SetDateTimeValue(this.dt_tenancyEndDate2022Spouse.Text);
            this.objPTaxRenttaxAddrlist.grossRentPaidSelf = this.SetDoubleValue(this.txt_grossRentPaidSelf.Text);
            this.objPTaxRenttaxAddrlist.grossRentPaidSpouse = this.SetDoubleValue(this.txt_grossRentPaidSpouse.Text);
            this.objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf = this.mem_rentedPropertyLLAddressSelf.Text.Trim();
            this.objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse = this.mem_rentedPropertyLLAddressSpouse.Text.Trim();
            this.objPTaxRenttaxAddrlist.landlordEircodeSelf = this.txt_landlordEircodeSelf.Text;
            this.objPTaxRenttaxAddrlist.landlordEircodeSpouse = this.txt_landlordEircodeSpouse.Text;
            // Both non-resident check boxes are stored as the strings Yes or No rather than as
            // booleans.
            if (this.chk_landlordNonResidientSelf.Checked)
            {
                this.objPTaxRenttaxAddrlist.landlordNonResidientSelf = "Yes";
            }
            else
            {
                this.objPTaxRenttaxAddrlist.landlordNonResidientSelf = "No";
            }
            if (this.chk_landlordNonResidientSpouse.Checked)
            {
                this.objPTaxRenttaxAddrlist.landlordNonResidientSpouse = "Yes";
            }
            else
            {
                this.objPTaxRenttaxAddrlist.landlordNonResidientSpouse = "No";
            }
            this.objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf = this.mem_agentNameAddressOfLandlordSelf.Text.Trim();
            this.objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse = this.mem_agentNameAddressOfLandlordSpouse.Text.Trim();
            this.objPTaxRenttaxAddrlist.landlordPPSSelf = this.txt_landlordPPSSelf.Text;
            this.objPTaxRenttaxAddrlist.landlordPPSSpouse = this.txt_landlordPPSSpouse.Text;
        }

        /// <summary>
        /// Starts a new entry. It checks the stored row count, clears the controls, resets the
        /// record and switches the buttons so that only Save and Cancel can be used.
        /// </summary>
        private void btn_RentTaxCredit_Add_Click(object sender, EventArgs e)
        {
            // Any exception while fetching rows is caught and ignored. The handler then carries on
            // into add mode as if the limit had not been reached.
            try
            {
                System.Data.DataTable dtFetch = new System.Data.DataTable();
                dtFetch = this.objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This handler stops only above 10 rows. The 5-row checks in
                // GetRentTaxCreditDetails and SetRentTaxCreditDetails still apply on their own.
                if (dtFetch.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch { }
            // Setting add mode here is what makes SetRentTaxCreditDetails apply its row limit and
            // assign a new OrderNo.
            this.isEditRentTaxCreditDetails = false;
            this.pnl_RentTaxCredit_Entry_New.Enabled = true;
            // The controls are cleared and the record is reset with initialValue, so neither old
            // field text nor old object values carry into the new entry.
            this.clearRentTaxCreditDetails();
            this.objPTaxRenttaxAddrlist.initialValue();
            this.btn_RentTaxCredit_Add.Enabled = false;
            this.btn_RentTaxCredit_Edit.Enabled = false;
            this.btn_RentTaxCredit_Delete.Enabled = false;
            this.btn_RentTaxCredit_Save.Enabled = true;
            this.btn_RentTaxCredit_Cancel.Enabled = true;
        }
    }
}
