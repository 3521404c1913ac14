/*
 * Validates, loads and stages rent tax credit entries for one client and tax year on this form.
 * ValidateRentTaxCreditDetails checks the self and spouse tenancy dates and then the tenant and
 * landlord PPS numbers in a fixed order. It stops at the first failure, flags it through
 * BriteRel.Validate and ValidateAll, and brings the rent panel back into view with the offending
 * control focused. GetRentTaxCreditDetails binds the stored rows to the grid and sets which
 * buttons can be used from the row count, and the Add click prepares the entry panel for a new
 * record. SetRentTaxCreditDetails copies the entry controls into objPTaxRenttaxAddrlist, and the
 * shared edit flag decides whether it gives the record a new order number.
 */
using System;
using System.Data;

using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {

        #region "Tax Credits 2022 - Rent Tax Credit ----------------------------------------"
        #endregion

        /// <summary>
        /// Set to false on every validation failure in this file, alongside
        /// boolRentTaxCreditDetails being set to true.
        /// </summary>
        public bool boolHome = false;
        /// <summary>
        /// Chooses the branch in SetRentTaxCreditDetails: when false, the record is treated as new,
        /// the row limit is checked and a fresh OrderNo is assigned; when true, the existing
        /// OrderNo is left untouched. The Add click sets it to false.
        /// </summary>
        public bool isEditRentTaxCreditDetails;
        /// <summary>
        /// Set to true whenever validation fails and the rent tax credit panel is forced back into
        /// view.
        /// </summary>
        public bool boolRentTaxCreditDetails;

        /// <summary>
        /// Panel that every validation failure makes visible again, moves to Top 18 and uses to
        /// size pnl_Body.
        /// </summary>
        private System.Windows.Forms.Panel pnl_RentTaxCredit_New;
        private DevExpress.XtraEditors.CheckEdit chk_rentConfirmationSpouse1;


        /// <summary>
        /// Entry panel holding the self and spouse input controls; the Add click enables it so a
        /// new record can be typed.
        /// </summary>
        private System.Windows.Forms.Panel pnl_RentTaxCredit_Entry_New;
        /// <summary>
        /// Input controls come in Self and Spouse pairs, and SetRentTaxCreditDetails copies each
        /// pair into the matching pair of properties on objPTaxRenttaxAddrlist.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_nameOfTenantSpouse;
        private DevExpress.XtraEditors.TextEdit txt_rentedPropertyEircodeSpouse;
        private DevExpress.XtraEditors.TextEdit txt_rtbRegistrationNumSpouse;
        private DevExpress.XtraEditors.TextEdit txt_landlordPPSSpouse;
        private DevExpress.XtraEditors.TextEdit txt_grossRentPaidSpouse;
        private DevExpress.XtraEditors.DateEdit dt_tenancyStartDateSpouse;
        private DevExpress.XtraEditors.DateEdit dt_tenancyStartDateSelf;
        private DevExpress.XtraEditors.TextEdit txt_rtbRegistrationNumSelf;
        private DevExpress.XtraEditors.SimpleButton btn_RentTaxCredit_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_RentTaxCredit_Save;
        private DevExpress.XtraEditors.TextEdit txt_landlordPPSSelf;
        private DevExpress.XtraEditors.TextEdit txt_grossRentPaidSelf;
        private DevExpress.XtraEditors.TextEdit txt_nameOfTenantSelf;
        private DevExpress.XtraEditors.TextEdit txt_rentedPropertyEircodeSelf;
        private DevExpress.XtraGrid.GridControl grd_RentTaxCredit;
        private DevExpress.XtraEditors.SimpleButton btn_RentTaxCredit_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_RentTaxCredit_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_RentTaxCredit_Add;
        private DevExpress.XtraEditors.MemoEdit mem_agentNameAddressOfLandlordSpouse;
        private DevExpress.XtraEditors.MemoEdit mem_agentNameAddressOfLandlordSelf;
        private DevExpress.XtraEditors.CheckEdit chk_landlordNonResidientSpouse;
        private DevExpress.XtraEditors.CheckEdit chk_landlordNonResidientSelf;
        private DevExpress.XtraEditors.TextEdit txt_landlordEircodeSpouse;
        private DevExpress.XtraEditors.TextEdit txt_landlordEircodeSelf;
        private DevExpress.XtraEditors.MemoEdit mem_rentedPropertyLLAddressSpouse;
        private DevExpress.XtraEditors.MemoEdit mem_rentedPropertyLLAddressSelf;
        private DevExpress.XtraEditors.DateEdit dt_tenancyEndDate2022Spouse;
        private DevExpress.XtraEditors.DateEdit dt_tenancyEndDate2022Self;
        private DevExpress.XtraEditors.TextEdit txt_ppsNumOfTenantSpouse;
        private DevExpress.XtraEditors.TextEdit txt_ppsNumOfTenantSelf;
        private DevExpress.XtraEditors.MemoEdit mem_rentedPropertyAddressSpouse;
        private DevExpress.XtraEditors.MemoEdit mem_rentedPropertyAddressSelf;
        private DevExpress.XtraEditors.CheckEdit chk_rentConfirmationSelf1;
        /// <summary>
        /// Record object that SetRentTaxCreditDetails fills and the Add click resets through
        /// initialValue. It is not created in this file, so it must already be assigned before
        /// either of those runs, because both dereference it.
        /// </summary>
        private clsPTaxRenttaxAddrlist objPTaxRenttaxAddrlist;
        /// <summary>
        /// Data-layer object created with the form and used for every fetch of stored rows and for
        /// the current maximum order number.
        /// </summary>
        private PTaxRenttaxAddrlistDBL objPTaxRenttaxAddrlistDBL = new PTaxRenttaxAddrlistDBL();

        #region "Tax Credits 2022 - Rent Tax Credit ----------------------------------------"

        /// <summary>
        /// Runs the checks in this order: self dates, spouse dates, tenant PPS self, tenant PPS
        /// spouse, landlord PPS self, landlord PPS spouse. The first failing check shows one
        /// message, sets the flags, re-lays out the panels and returns, so the user only ever sees
        /// one problem per call. If every check passes, nothing on screen changes.
        /// </summary>
        public void ValidateRentTaxCreditDetails()
        {
            // Both flags are cleared first so that after a clean pass they read false. Every
            // failure branch sets both to true before returning, so callers can read them to tell
            // whether a problem was found.
            BriteRel.Validate = false;
            ValidateAll = false;

            // Please enter the Start date before or within the year.
            if (chk_rentConfirmationSelf1.Checked == true && SetDateTimeValue(dt_tenancyStartDateSelf.Text) != Convert.ToDateTime(null))
            {
                // Self date checks run only when the self confirmation box is ticked and the
                // parsed start date differs from Convert.ToDateTime(null), which is
                // DateTime.MinValue. Only the year is compared: with TaxYear 2022, a start of
                // 2023-01-05 gives 2023 > 2022 and is rejected, while any date in 2022 or earlier
                // passes.
                if (SetDateTimeValue(dt_tenancyStartDateSelf.Text).Year > BriteRel.TaxYear)
                {
                    // This failure sequence is repeated in every branch below. PanelVisibleFalse
                    // hides the other panels, pnl_Link is hidden, the rent panel is shown at Top
                    // 18, and pnl_Body is resized so the rent panel fits exactly.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Self Tenancy Start date must be before or within the year " + BriteRel.TaxYear);
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_RentTaxCredit_New.Visible = true;
                    pnl_RentTaxCredit_New.Top = 18;
                    // Width covers the panel's left offset plus its width, and height its top plus
                    // its height. For example, Left 10 and Width 700 give a body width of 710, and
                    // Height 400 gives a body height of 418.
                    pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                    pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                    boolRentTaxCreditDetails = true;
                    boolHome = false;
                    // SelectAll comes before Focus so the whole bad value is highlighted and the
                    // user's typing replaces it.
                    dt_tenancyStartDateSelf.SelectAll();
                    dt_tenancyStartDateSelf.Focus();
                    return;
                }


                // Tenancy End date must be after start date.
                if (SetDateTimeValue(dt_tenancyEndDate2022Self.Text) != Convert.ToDateTime(null))
                {
                    // The end date is checked only when it parses to something other than
                    // DateTime.MinValue. The year test runs before the order test, so an end date
                    // in a later year gets the combined message even if it also falls before the
                    // start.
                    if (SetDateTimeValue(dt_tenancyEndDate2022Self.Text).Year > BriteRel.TaxYear)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Self Tenancy End date must be after the Tenancy Start Date and must be before or within the year " + BriteRel.TaxYear);
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        dt_tenancyEndDate2022Self.SelectAll();
                        dt_tenancyEndDate2022Self.Focus();
                        return;
                    }
                    else if (SetDateTimeValue(dt_tenancyEndDate2022Self.Text) < SetDateTimeValue(dt_tenancyStartDateSelf.Text))
                    {
                        // Reached only when the end date lies within or before the tax year but is
                        // earlier than the start. The comparison is strict, so equal dates pass.
                        // Example: start 2022-03-01 and end 2022-02-01 fail, while start and end
                        // both 2022-03-01 pass.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Self Tenancy End date must be greater than Start Date");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        dt_tenancyEndDate2022Self.SelectAll();
                        dt_tenancyEndDate2022Self.Focus();
                        return;
                    }
                }

            }


            // The spouse date checks mirror the self ones and are reached only if every self date
            // check passed. An unticked spouse confirmation box or an empty spouse start date
            // skips all spouse date checks, including the end date.
            if (chk_rentConfirmationSpouse1.Checked == true && SetDateTimeValue(dt_tenancyStartDateSpouse.Text) != Convert.ToDateTime(null))
            {
                // Please enter the Start date before or within the year.
                if (SetDateTimeValue(dt_tenancyStartDateSpouse.Text).Year > BriteRel.TaxYear)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Spouse Tenancy Start date must be before or within the year " + BriteRel.TaxYear);
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_RentTaxCredit_New.Visible = true;
                    pnl_RentTaxCredit_New.Top = 18;
                    pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                    pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                    boolRentTaxCreditDetails = true;
                    boolHome = false;
                    dt_tenancyStartDateSpouse.SelectAll();
                    dt_tenancyStartDateSpouse.Focus();
                    return;
                }


                // Tenancy End date must be after start date.
                if (SetDateTimeValue(dt_tenancyEndDate2022Spouse.Text) != Convert.ToDateTime(null))
                {
                    // Same year-first rule as for self: an end date past BriteRel.TaxYear is
                    // reported before any comparison with the start date.
                    if (SetDateTimeValue(dt_tenancyEndDate2022Spouse.Text).Year > BriteRel.TaxYear)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Spouse Tenancy End date must be after the Tenancy Start Date and must be before or within the year " + BriteRel.TaxYear);
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        dt_tenancyEndDate2022Spouse.SelectAll();
                        dt_tenancyEndDate2022Spouse.Focus();
                        return;
                    }
                    else if (SetDateTimeValue(dt_tenancyEndDate2022Spouse.Text) < SetDateTimeValue(dt_tenancyStartDateSpouse.Text))
                    {
                        // An end date earlier than the spouse start date fails here; an end date
                        // equal to the start date is accepted.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Spouse Tenancy End date must be greater than Start Date");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        dt_tenancyEndDate2022Spouse.SelectAll();
                        dt_tenancyEndDate2022Spouse.Focus();
                        return;
                    }
                }

            }

            // PPS checks run whether or not the confirmation boxes are ticked. The trimmed length
            // must exceed 1 before anything is checked, so an empty field or a single character
            // skips all three PPS checks for this field.
            if (txt_ppsNumOfTenantSelf.Text.Trim().Length > 1)
            {
                // Only trimmed lengths of 8 or 9 reach the content checks. IsValidPPSNFormat runs
                // first, so a badly shaped value gets the format message and IsValidPPSN is only
                // consulted for values of the right shape.
                if (txt_ppsNumOfTenantSelf.Text.Trim().Length == 8 || txt_ppsNumOfTenantSelf.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_ppsNumOfTenantSelf.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tenant (Self) PPS No. is not in correct format");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_ppsNumOfTenantSelf.SelectAll();
                        txt_ppsNumOfTenantSelf.Focus();
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(txt_ppsNumOfTenantSelf.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Tenant (Self) PPS No.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_ppsNumOfTenantSelf.SelectAll();
                        txt_ppsNumOfTenantSelf.Focus();
                        return;
                    }

                }
                else
                {
                    // Any trimmed length from 2 to 7, or 10 and above, lands here. For example,
                    // "1234567" has length 7 and fails, while a one-character entry never reaches
                    // this branch.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tenant (Self) PPS No. must be 8 or 9 characters long");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_RentTaxCredit_New.Visible = true;
                    pnl_RentTaxCredit_New.Top = 18;
                    pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                    pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                    boolRentTaxCreditDetails = true;
                    boolHome = false;
                    txt_ppsNumOfTenantSelf.SelectAll();
                    txt_ppsNumOfTenantSelf.Focus();
                    return;
                }
            }

            // The spouse tenant PPS follows the same length gate and check order as the self
            // tenant PPS, and is checked only after the self tenant PPS passed.
            if (txt_ppsNumOfTenantSpouse.Text.Trim().Length > 1)
            {
                if (txt_ppsNumOfTenantSpouse.Text.Trim().Length == 8 || txt_ppsNumOfTenantSpouse.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_ppsNumOfTenantSpouse.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tenant (Spouse) PPS No. is not in correct format");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_ppsNumOfTenantSpouse.SelectAll();
                        txt_ppsNumOfTenantSpouse.Focus();
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(txt_ppsNumOfTenantSpouse.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Tenant (Spouse) PPS No.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_ppsNumOfTenantSpouse.SelectAll();
                        txt_ppsNumOfTenantSpouse.Focus();
                        return;
                    }

                }
                else
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tenant (Spouse) PPS No. must be 8 or 9 characters long");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_RentTaxCredit_New.Visible = true;
                    pnl_RentTaxCredit_New.Top = 18;
                    pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                    pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                    boolRentTaxCreditDetails = true;
                    boolHome = false;
                    txt_ppsNumOfTenantSpouse.SelectAll();
                    txt_ppsNumOfTenantSpouse.Focus();
                    return;
                }
            }

            // The landlord PPS numbers are checked last, with the same length gate, format check
            // and validity check as the tenant numbers.
            if (txt_landlordPPSSelf.Text.Trim().Length > 1)
            {
                if (txt_landlordPPSSelf.Text.Trim().Length == 8 || txt_landlordPPSSelf.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_landlordPPSSelf.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Landlord (Self) PPS No. is not in correct format");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_landlordPPSSelf.SelectAll();
                        txt_landlordPPSSelf.Focus();
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(txt_landlordPPSSelf.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Landlord (Self) PPS No.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_landlordPPSSelf.SelectAll();
                        txt_landlordPPSSelf.Focus();
                        return;
                    }
                }
                else
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Landlord (Self) PPS No. must be 8 or 9 characters long");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_RentTaxCredit_New.Visible = true;
                    pnl_RentTaxCredit_New.Top = 18;
                    pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                    pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                    boolRentTaxCreditDetails = true;
                    boolHome = false;
                    txt_landlordPPSSelf.SelectAll();
                    txt_landlordPPSSelf.Focus();
                    return;
                }
            }

            // This is the final check. If it passes, the method returns with both validation flags
            // still false and no panel changes made.
            if (txt_landlordPPSSpouse.Text.Trim().Length > 1)
            {
                if (txt_landlordPPSSpouse.Text.Trim().Length == 8 || txt_landlordPPSSpouse.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_landlordPPSSpouse.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Landlord (Spouse) PPS No. is not in correct format");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;

                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_landlordPPSSpouse.SelectAll();
                        txt_landlordPPSSpouse.Focus();
                        return;
                    }
                    else if (!RelateFunctions.IsValidPPSN(txt_landlordPPSSpouse.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Landlord (Spouse) PPS No.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;
                        txt_landlordPPSSpouse.SelectAll();
                        txt_landlordPPSSpouse.Focus();
                        return;
                    }

                }
                else
                {
                    // The field is not empty or a single character, yet its length is neither 8
                    // nor 9.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Landlord (Spouse) PPS No. must be 8 or 9 characters long");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_RentTaxCredit_New.Visible = true;
                    pnl_RentTaxCredit_New.Top = 18;
                    pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                    pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                    boolRentTaxCreditDetails = true;
                    boolHome = false;
                    txt_landlordPPSSpouse.SelectAll();
                    txt_landlordPPSSpouse.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Reloads the stored rent tax credit rows for the current client and tax year into the
        /// grid, then enables or disables the Add, Edit, Delete and Save buttons from the row
        /// count.
        /// </summary>
        public void GetRentTaxCreditDetails()
        {
            DataTable dt = new DataTable();
            // Rows are keyed by ClientID, PTaxYearID and TaxYear from BriteRel. The same table is
            // bound to the grid, so the grid always shows what this fetch returned.
            dt = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_RentTaxCredit.DataSource = dt;

            // Edit and Delete are offered only when at least one row exists. Save is enabled only
            // in the empty case; when rows exist, Save keeps whatever state it already had.
            if (dt.Rows.Count > 0)
            {
                btn_RentTaxCredit_Add.Enabled = true;
                btn_RentTaxCredit_Edit.Enabled = true;
                btn_RentTaxCredit_Delete.Enabled = true;
            }
            else
            {
                btn_RentTaxCredit_Add.Enabled = true;
                btn_RentTaxCredit_Edit.Enabled = false;
                btn_RentTaxCredit_Delete.Enabled = false;
                btn_RentTaxCredit_Save.Enabled = true;
            }

            // This runs after the branch above and overrides it: at 5 rows or more, Add and Save
            // are turned off. For example, 4 rows leave Add enabled and boolMorethan10 false,
            // while 5 rows disable Add and set boolMorethan10 to true.
            if (dt.Rows.Count >= 5)
            {
                boolMorethan10= true;
                btn_RentTaxCredit_Add.Enabled = false;
                btn_RentTaxCredit_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
        }

        /// <summary>
        /// Copies the entry controls into objPTaxRenttaxAddrlist. It only fills the object and
        /// writes nothing to the data layer itself.
        /// </summary>
        private void SetRentTaxCreditDetails()
        {
            DataTable dt = new DataTable();
            dt = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // For a new record only, the stored rows are counted and the next order number is
            // worked out; in edit mode both steps are skipped and the record keeps its existing
            // OrderNo.
            if (!isEditRentTaxCreditDetails)
            {
                // The limit test uses more than 5, so exactly 5 stored rows still pass. When it
                // trips, the method shows the message and returns before any field is assigned, so
                // the object keeps whatever values it held before.
                if (dt.Rows.Count > 5)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 5 Shares.");
                    return;
                }

                // The new order number is one above the current maximum for this client and year.
                // For example, a maximum of 3 gives OrderNo 4.
                objPTaxRenttaxAddrlist.OrderNo = objPTaxRenttaxAddrlistDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }

            // The client and year identifiers are set in both add and edit mode, tying the record
            // to the current BriteRel context.
            objPTaxRenttaxAddrlist.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxRenttaxAddrlist.ClientID = BriteRel.ClientID;

            // Single-line text values are stored exactly as typed, while the memo addresses below
            // are trimmed.
            objPTaxRenttaxAddrlist.rtbRegistrationNumSelf = txt_rtbRegistrationNumSelf.Text;
            objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse = txt_rtbRegistrationNumSpouse.Text;

            objPTaxRenttaxAddrlist.rentedPropertyAddressSelf = mem_rentedPropertyAddressSelf.Text.Trim();
            objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse = mem_rentedPropertyAddressSpouse.Text.Trim();

            objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf = txt_rentedPropertyEircodeSelf.Text;
            objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse = txt_rentedPropertyEircodeSpouse.Text;

            objPTaxRenttaxAddrlist.nameOfTenantSelf = txt_nameOfTenantSelf.Text;
            objPTaxRenttaxAddrlist.nameOfTenantSpouse = txt_nameOfTenantSpouse.Text;

            objPTaxRenttaxAddrlist.ppsNumOfTenantSelf = txt_ppsNumOfTenantSelf.Text;
            objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse  = txt_ppsNumOfTenantSpouse.Text;

            // Dates go through SetDateTimeValue, the same conversion the validation uses. A date
            // that validation treated as empty is therefore stored as that same value.
            objPTaxRenttaxAddrlist.tenancyStartDateSelf = SetDateTimeValue(dt_tenancyStartDateSelf.Text);
            objPTaxRenttaxAddrlist.tenancyStartDateSpouse = SetDateTimeValue(dt_tenancyStartDateSpouse.Text);

            objPTaxRenttaxAddrlist.tenancyEndDate2022Self = SetDateTimeValue(dt_tenancyEndDate2022Self.Text);
            objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse = SetDateTimeValue(dt_tenancyEndDate2022Spouse.Text);

            // Gross rent amounts are converted from the text boxes through SetDoubleValue.
            objPTaxRenttaxAddrlist.grossRentPaidSelf = SetDoubleValue(txt_grossRentPaidSelf.Text);
            objPTaxRenttaxAddrlist.grossRentPaidSpouse = SetDoubleValue(txt_grossRentPaidSpouse.Text);

            objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf = mem_rentedPropertyLLAddressSelf.Text.Trim();
            objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse = mem_rentedPropertyLLAddressSpouse.Text.Trim();

            objPTaxRenttaxAddrlist.landlordEircodeSelf = txt_landlordEircodeSelf.Text;
            objPTaxRenttaxAddrlist.landlordEircodeSpouse = txt_landlordEircodeSpouse.Text;

            // The non-resident landlord check boxes are stored as the strings "Yes" or "No", never
            // as a boolean.
            if (chk_landlordNonResidientSelf.Checked)
            {
                objPTaxRenttaxAddrlist.landlordNonResidientSelf = "Yes";
            } else
            {
                objPTaxRenttaxAddrlist.landlordNonResidientSelf = "No";
            }

            if (chk_landlordNonResidientSpouse.Checked)
            {
                objPTaxRenttaxAddrlist.landlordNonResidientSpouse = "Yes";
            }
            else
            {
                objPTaxRenttaxAddrlist.landlordNonResidientSpouse = "No";
            }

            objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf = mem_agentNameAddressOfLandlordSelf.Text.Trim();
            objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse = mem_agentNameAddressOfLandlordSpouse.Text.Trim();

            // The landlord PPS numbers are stored untrimmed, although the validation checked their
            // trimmed form.
            objPTaxRenttaxAddrlist.landlordPPSSelf = txt_landlordPPSSelf.Text;
            objPTaxRenttaxAddrlist.landlordPPSSpouse = txt_landlordPPSSpouse.Text;
        }

       

        /// <summary>
        /// Prepares the entry panel for a new record. It first counts the stored rows, then clears
        /// the controls, resets the record object and leaves only Save and Cancel enabled.
        /// </summary>
        private void btn_RentTaxCredit_Add_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This click handler's limit is more than 10 stored rows, so 10 rows still allow
                // the entry panel to open. When it trips, the message is shown and the panel is
                // left as it was.
                if (dt.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {

            }
            // Clearing the edit flag makes the next SetRentTaxCreditDetails call run the
            // new-record branch, with its row limit and fresh OrderNo.
            isEditRentTaxCreditDetails = false;
            pnl_RentTaxCredit_Entry_New.Enabled = true;
            // The controls are cleared and the object is reset so that no values from a previously
            // selected record carry into the new one.
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();
            // Add, Edit and Delete stay disabled while an entry is open, so only Save or Cancel
            // can end it.
            btn_RentTaxCredit_Add.Enabled = false;
            btn_RentTaxCredit_Edit.Enabled = false;
            btn_RentTaxCredit_Delete.Enabled = false;
            btn_RentTaxCredit_Save.Enabled = true;
            btn_RentTaxCredit_Cancel.Enabled= true;

        }

        #endregion


    }
}
