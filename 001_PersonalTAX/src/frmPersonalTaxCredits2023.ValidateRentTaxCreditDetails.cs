/*
 * Validates, loads and prepares the rent tax credit entries of the personal tax credits form.
 * ValidateRentTaxCreditDetails checks the tenancy dates and PPS numbers on the entry panel in a
 * fixed order and stops at the first failure. On a failure it shows a message, switches back to
 * the rent credit panel and focuses the bad field. GetRentTaxCreditDetails fetches the client's
 * rows for the tax year into the grid and sets the Add, Edit, Delete and Save buttons from the row
 * count. btn_RentTaxCredit_Add_Click opens a blank entry in add mode, and SetRentTaxCreditDetails
 * then copies the panel's fields into the shared objPTaxRenttaxAddrlist record, giving a new entry
 * the next order number.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        #region Rent Tax Credit

        /// <summary>
        /// Runs the checks in this order: self dates, spouse dates, tenant PPS self, tenant PPS
        /// spouse, landlord PPS self, landlord PPS spouse. The first failing check shows its
        /// message and returns, so at most one message appears per call and the fields after it are
        /// not examined until the next call.
        /// </summary>
        public void ValidateRentTaxCreditDetails()
        {
            // Both flags start false and stay false only if every check passes; each failure
            // branch sets both to true before returning, so after the call they report the outcome
            // of this run alone.
            BriteRel.Validate = false;
            ValidateAll = false;

            // Self dates are checked only when the self confirmation box is ticked and the start
            // date parses to something other than Convert.ToDateTime(null), which is
            // DateTime.MinValue. The end date checks are nested inside, so an end date with no
            // start date is never examined.
            if (chk_rentConfirmationSelf1.Checked == true && (SetDateTimeValue(dt_tenancyStartDateSelf.Text) != Convert.ToDateTime(null)))
            {
                // Only the year is compared: with TaxYear 2023, a start of 15 Jan 2024 gives 2024
                // > 2023 and fails, while 31 Dec 2023 passes.
                if (SetDateTimeValue(dt_tenancyStartDateSelf.Text).Year > BriteRel.TaxYear)
                {
                    BriteRel.Validate = true;
                    // The message text is built from the current TaxYear, so with 2023 it reads
                    // "before or within the year 2023".
                    RelateMessage.MsgInformation("Self Tenancy Start date must be before or within the year " + BriteRel.TaxYear.ToString());
                    ValidateAll = true;

                    // Hides the other panels, then shows the rent credit panel near the top and
                    // sizes pnl_Body to the panel's right and bottom edges, so the message returns
                    // the user to the page holding the bad field. For example a panel with Left 10
                    // and Width 700 gives a body width of 710. The same block repeats in every
                    // failure branch below.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_RentTaxCredit_New.Visible = true;
                    pnl_RentTaxCredit_New.Top = 18;
                    pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                    pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                    // The page flags are set to match the panel that is now shown.
                    boolRentTaxCreditDetails = true;
                    boolHome = false;

                    // Selecting the text before focusing lets the user overwrite the rejected date
                    // just by typing.
                    dt_tenancyStartDateSelf.SelectAll();
                    dt_tenancyStartDateSelf.Focus();

                    return;
                }

                // An empty or unparsed end date, which compares equal to DateTime.MinValue, is
                // allowed and skips both end date checks.
                if (SetDateTimeValue(dt_tenancyEndDate2022Self.Text) != Convert.ToDateTime(null))
                {
                    // Same year rule as the start date: an end date in any year after TaxYear
                    // fails, whatever its relation to the start date.
                    if (SetDateTimeValue(dt_tenancyEndDate2022Self.Text).Year > BriteRel.TaxYear)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Self Tenancy End date must be after the Tenancy Start Date and must be before or within the year " + BriteRel.TaxYear.ToString());
                        ValidateAll = true;

                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_RentTaxCredit_New.Visible = true;
                        pnl_RentTaxCredit_New.Top = 18;
                        pnl_Body.Width = pnl_RentTaxCredit_New.Width + pnl_RentTaxCredit_New.Left;
                        pnl_Body.Height = pnl_RentTaxCredit_New.Top + pnl_RentTaxCredit_New.Height;
                        boolRentTaxCreditDetails = true;
                        boolHome = false;

                        // Focus goes to the end date, the field the message is about, not to the
                        // start date.
                        dt_tenancyEndDate2022Self.SelectAll();
                        dt_tenancyEndDate2022Self.Focus();

                        return;
                    }
                    else if (SetDateTimeValue(dt_tenancyEndDate2022Self.Text) < SetDateTimeValue(dt_tenancyStartDateSelf.Text))
                    {
                        // Reached when the end date is within the year but earlier than the start
                        // date, for example start 1 Jun 2023 and end 1 Mar 2023. Equal dates are
                        // not less-than, so a tenancy that starts and ends on the same day passes.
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

            // Spouse dates follow the same rules as the self dates and run only after every self
            // check has passed; they are gated by the spouse confirmation box and the spouse start
            // date.
            if (chk_rentConfirmationSpouse1.Checked == true && (SetDateTimeValue(dt_tenancyStartDateSpouse.Text) != Convert.ToDateTime(null)))
            {
                if (SetDateTimeValue(dt_tenancyStartDateSpouse.Text).Year > BriteRel.TaxYear)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Spouse Tenancy Start date must be before or within the year " + BriteRel.TaxYear.ToString());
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

                // As for self, an empty spouse end date skips both spouse end date checks.
                if (SetDateTimeValue(dt_tenancyEndDate2022Spouse.Text) != Convert.ToDateTime(null))
                {
                    if (SetDateTimeValue(dt_tenancyEndDate2022Spouse.Text).Year > BriteRel.TaxYear)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Spouse Tenancy End date must be after the Tenancy Start Date and must be before or within the year " + BriteRel.TaxYear.ToString());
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
                        // Fires when the spouse end date falls before the spouse start date, even
                        // though both are within TaxYear.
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

            // PPS fields are validated on trimmed text and only when it has more than one
            // character, so an empty field or a single character passes with no check. Each of the
            // four PPS fields runs the same three stages: length, format, then validity.
            if (txt_ppsNumOfTenantSelf.Text.Trim().Length > 1)
            {
                // Length must be exactly 8 or 9 after trimming; for example " 1234567 " trims to 7
                // characters and drops to the length message in the else branch.
                if (txt_ppsNumOfTenantSelf.Text.Trim().Length == 8 || txt_ppsNumOfTenantSelf.Text.Trim().Length == 9)
                {
                    // Format is checked before IsValidPPSN, so a value that fails both gets the
                    // format message and IsValidPPSN runs only on values whose format passed.
                    if (RelateFunctions.IsValidPPSNFormat(txt_ppsNumOfTenantSelf.Text.Trim()) == false)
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
                    else if (RelateFunctions.IsValidPPSN(txt_ppsNumOfTenantSelf.Text.Trim()) == false)
                    {
                        // Reached only when the format check passed; this rejection has its own
                        // "Invalid" message so the user can tell a malformed number from one that
                        // fails the further check.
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
                    // Any trimmed length from 2 to 7, or of 10 and above, lands here.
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

            // Tenant spouse PPS, checked only after the tenant self PPS passed or was left blank.
            if (txt_ppsNumOfTenantSpouse.Text.Trim().Length > 1)
            {
                if (txt_ppsNumOfTenantSpouse.Text.Trim().Length == 8 || txt_ppsNumOfTenantSpouse.Text.Trim().Length == 9)
                {
                    if (RelateFunctions.IsValidPPSNFormat(txt_ppsNumOfTenantSpouse.Text.Trim()) == false)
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
                    else if (RelateFunctions.IsValidPPSN(txt_ppsNumOfTenantSpouse.Text.Trim()) == false)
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

            // Landlord PPS numbers use the same length, format and validity stages as the tenant
            // numbers, with their own messages and focus targets.
            if (txt_landlordPPSSelf.Text.Trim().Length > 1)
            {
                if (txt_landlordPPSSelf.Text.Trim().Length == 8 || txt_landlordPPSSelf.Text.Trim().Length == 9)
                {
                    if (RelateFunctions.IsValidPPSNFormat(txt_landlordPPSSelf.Text.Trim()) == false)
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
                    else if (RelateFunctions.IsValidPPSN(txt_landlordPPSSelf.Text.Trim()) == false)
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

            // Last check in the chain; if it passes or is skipped, the method returns with both
            // validation flags still false.
            if (txt_landlordPPSSpouse.Text.Trim().Length > 1)
            {
                if (txt_landlordPPSSpouse.Text.Trim().Length == 8 || txt_landlordPPSSpouse.Text.Trim().Length == 9)
                {
                    if (RelateFunctions.IsValidPPSNFormat(txt_landlordPPSSpouse.Text.Trim()) == false)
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
                    else if (RelateFunctions.IsValidPPSN(txt_landlordPPSSpouse.Text.Trim()) == false)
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
        /// Reloads the grid from storage for the current client, tax year id and tax year,
        /// replacing any earlier data source, then sets the buttons from the row count.
        /// </summary>
        public void GetRentTaxCreditDetails()
        {
            DataTable dt = new DataTable();
            dt = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grd_RentTaxCredit.DataSource = dt;


            // With rows present, Add, Edit and Delete are all enabled and Save keeps whatever
            // state it had. With no rows, Edit and Delete are disabled since there is nothing to
            // select, and Save is enabled.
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

            // Runs after the check above and overrides it: at 5 or more rows Add and Save are
            // disabled and boolMorethan10 is set, so 5 rows leave only Edit and Delete enabled,
            // while 4 rows clear the flag.
            if (dt.Rows.Count >= 5)
            {
                boolMorethan10 = true;
                btn_RentTaxCredit_Add.Enabled = false;
                btn_RentTaxCredit_Save.Enabled = false;
            }
            else
            {
                boolMorethan10 = false;
            }
        }

        /// <summary>
        /// Fills the shared objPTaxRenttaxAddrlist from the entry panel and does not write to
        /// storage itself. isEditRentTaxCreditDetails chooses between add mode, which checks the
        /// row count and assigns a new order number, and edit mode, which keeps the order number
        /// already on the object.
        /// </summary>
        private void SetRentTaxCreditDetails()
        {
            DataTable dt = new DataTable();
            dt = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // In add mode, more than 5 stored rows stops the method before any field is copied, so
            // the object keeps its earlier values.
            if (isEditRentTaxCreditDetails == false)
            {
                if (dt.Rows.Count > 5)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 5 Shares.");
                    return;
                }
                // The new entry goes after the existing ones: a stored maximum order number of 3
                // gives 4.
                objPTaxRenttaxAddrlist.OrderNo = objPTaxRenttaxAddrlistDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }

            // Client and year ids come from BriteRel, tying the record to the same client and year
            // the grid was fetched for. Address memos are trimmed; the other text fields are
            // copied as typed, and dates and rent amounts go through SetDateTimeValue and
            // SetDoubleValue.
            objPTaxRenttaxAddrlist.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxRenttaxAddrlist.ClientID = BriteRel.ClientID;
            objPTaxRenttaxAddrlist.rtbRegistrationNumSelf = txt_rtbRegistrationNumSelf.Text;
            objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse = txt_rtbRegistrationNumSpouse.Text;
            objPTaxRenttaxAddrlist.rentedPropertyAddressSelf = mem_rentedPropertyAddressSelf.Text.Trim();
            objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse = mem_rentedPropertyAddressSpouse.Text.Trim();
            objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf = txt_rentedPropertyEircodeSelf.Text;
            objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse = txt_rentedPropertyEircodeSpouse.Text;
            objPTaxRenttaxAddrlist.nameOfTenantSelf = txt_nameOfTenantSelf.Text;
            objPTaxRenttaxAddrlist.nameOfTenantSpouse = txt_nameOfTenantSpouse.Text;
            objPTaxRenttaxAddrlist.ppsNumOfTenantSelf = txt_ppsNumOfTenantSelf.Text;
            objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse = txt_ppsNumOfTenantSpouse.Text;
            objPTaxRenttaxAddrlist.tenancyStartDateSelf = SetDateTimeValue(dt_tenancyStartDateSelf.Text);
            objPTaxRenttaxAddrlist.tenancyStartDateSpouse = SetDateTimeValue(dt_tenancyStartDateSpouse.Text);
            objPTaxRenttaxAddrlist.tenancyEndDate2022Self = SetDateTimeValue(dt_tenancyEndDate2022Self.Text);
            objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse = SetDateTimeValue(dt_tenancyEndDate2022Spouse.Text);
            objPTaxRenttaxAddrlist.grossRentPaidSelf = SetDoubleValue(txt_grossRentPaidSelf.Text);
            objPTaxRenttaxAddrlist.grossRentPaidSpouse = SetDoubleValue(txt_grossRentPaidSpouse.Text);
            objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf = mem_rentedPropertyLLAddressSelf.Text.Trim();
            objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse = mem_rentedPropertyLLAddressSpouse.Text.Trim();
            objPTaxRenttaxAddrlist.landlordEircodeSelf = txt_landlordEircodeSelf.Text;
            objPTaxRenttaxAddrlist.landlordEircodeSpouse = txt_landlordEircodeSpouse.Text;
            // The non-resident landlord flags are stored as the strings "Yes" or "No" rather than
            // as booleans.
            if (chk_landlordNonResidientSelf.Checked)
            {
                objPTaxRenttaxAddrlist.landlordNonResidientSelf = "Yes";
            }
            else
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
            objPTaxRenttaxAddrlist.landlordPPSSelf = txt_landlordPPSSelf.Text;
            objPTaxRenttaxAddrlist.landlordPPSSpouse = txt_landlordPPSSpouse.Text;
        }

        /// <summary>
        /// Before opening a blank entry, refuses when more than 10 rows are already stored. Any
        /// exception from the fetch is caught and ignored, and the entry panel still opens.
        /// </summary>
        private void btn_RentTaxCredit_Add_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objPTaxRenttaxAddrlistDBL.FetchPTaxRenttaxAddrlistAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (dt.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }
            }
            catch
            {
            }
            // Sets add mode so that a later SetRentTaxCreditDetails call takes the new order
            // number path, then enables and clears the entry panel and resets the shared record.
            isEditRentTaxCreditDetails = false;
            pnl_RentTaxCredit_Entry_New.Enabled = true;
            clearRentTaxCreditDetails();
            objPTaxRenttaxAddrlist.initialValue();

            // While an entry is open only Save and Cancel are enabled, so the user cannot start
            // another add, edit or delete part way through an entry.
            btn_RentTaxCredit_Add.Enabled = false;
            btn_RentTaxCredit_Edit.Enabled = false;
            btn_RentTaxCredit_Delete.Enabled = false;
            btn_RentTaxCredit_Save.Enabled = true;
            btn_RentTaxCredit_Cancel.Enabled = true;
        }

        #endregion Rent Tax Credit
    }
}
