/*
 * Loads one saved share-investment record into its entry panel when a row is double-clicked in one
 * of four grids on the tax credits form: SharesITMB, SCIShares, SCIinvestments or
 * Sharesissueafterbudget. Each handler follows the same path. It clears the panel, resets the
 * form's record object, and fetches the record keyed by the focused row's cell value, together
 * with the client, tax-year ID, connection string and tax year held in BriteRel. It then copies
 * the record's amounts, names, references and dates into the controls. Finally it decides
 * editability from shared session state: a submitted, assessed or checked-out return leaves the
 * panel disabled, and otherwise the panel opens for editing with spouse controls switched by
 * RelateFunctions.MaritalStatus.
 */
using DesktopLicensing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO.Compression;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

#nullable disable
namespace Personal_TAX;

public partial class frmPersonalTaxCredits2022 : frm_Master
{
  /// <summary>
  /// Opens the focused SharesITMB row; the row's value under gridColumn7, passed through
  /// SetIntegerValue, is the key handed to the data layer.
  /// </summary>
  private void gridView_SharesITMB_DoubleClick(object sender, EventArgs e)
  {
    // The panel is cleared before the fetch so it starts from an empty state, whatever row was
    // opened before.
    this.clearSharesIssuedThreeMonthsBefore();
    this.objTaxSharesissuedthreemonthsbefore.initialValue();
    // The focused row supplies the key; the four BriteRel values scope the lookup to the current
    // client and tax year and choose the database. The returned object is assigned over the one
    // just reset.
    this.objTaxSharesissuedthreemonthsbefore = this.objPTaxSharesissuedthreemonthsbeforeDBL.FetchPTaxSharesissuedthreemonthsbefore(this.SetIntegerValue(((ColumnView) this.gridView_SharesITMB).GetRowCellValue(((ColumnView) this.gridView_SharesITMB).FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
    // Amounts use a grouping format with a forced units digit: 1234567 shows as 1,234,567, and 0
    // shows as 0 rather than an empty string.
    this.txt_amteligiblesharesself.Text = this.objTaxSharesissuedthreemonthsbefore.amteligiblesharesself.ToString("#,###,###,##0");
    this.txt_amteligiblesharesspouse.Text = this.objTaxSharesissuedthreemonthsbefore.amteligiblesharesspouse.ToString("#,###,###,##0");
    this.txt_companynameself.Text = this.objTaxSharesissuedthreemonthsbefore.companynameself.ToString();
    this.txt_companynamespouse.Text = this.objTaxSharesissuedthreemonthsbefore.companynamespouse.ToString();
    this.txt_taxreferenceself.Text = this.objTaxSharesissuedthreemonthsbefore.taxreferenceself.ToString();
    this.txt_taxreferencespouse.Text = this.objTaxSharesissuedthreemonthsbefore.taxreferencespouse.ToString();
    // Convert.ToDateTime on a null string yields DateTime.MinValue, so a date equal to it counts
    // as not entered and the picker is blanked instead of showing the minimum date.
    if (this.objTaxSharesissuedthreemonthsbefore.eii5dateself != Convert.ToDateTime((string) null))
      this.dt_eii5dateself.Text = this.objTaxSharesissuedthreemonthsbefore.eii5dateself.ToShortDateString();
    else
      this.dt_eii5dateself.Text = "";
    if (this.objTaxSharesissuedthreemonthsbefore.eii5datespouse != Convert.ToDateTime((string) null))
      this.dt_eii5datespouse.Text = this.objTaxSharesissuedthreemonthsbefore.eii5datespouse.ToShortDateString();
    else
      this.dt_eii5datespouse.Text = "";
    if (this.objTaxSharesissuedthreemonthsbefore.statequalydateself != Convert.ToDateTime((string) null))
      this.dt_statequalydateself.Text = this.objTaxSharesissuedthreemonthsbefore.statequalydateself.ToShortDateString();
    else
      this.dt_statequalydateself.Text = "";
    if (this.objTaxSharesissuedthreemonthsbefore.statequalydatespouse != Convert.ToDateTime((string) null))
      this.dt_statequalydatespouse.Text = this.objTaxSharesissuedthreemonthsbefore.statequalydatespouse.ToShortDateString();
    else
      this.dt_statequalydatespouse.Text = "";
    // The 502a investment, 502a deduction and carried-forward amounts for self and spouse use the
    // same format, so 250000 appears as 250,000.
    this.txt_amtinvestunder502aself.Text = this.objTaxSharesissuedthreemonthsbefore.amtinvestunder502aself.ToString("#,###,###,##0");
    this.txt_amtinvestunder502aspouse.Text = this.objTaxSharesissuedthreemonthsbefore.amtinvestunder502aspouse.ToString("#,###,###,##0");
    this.txt_amtdeductionunder502aself.Text = this.objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aself.ToString("#,###,###,##0");
    this.txt_amtdeductionunder502aspouse.Text = this.objTaxSharesissuedthreemonthsbefore.amtdeductionunder502aspouse.ToString("#,###,###,##0");
    this.txt_amttobecarriedfwdself.Text = this.objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdself.ToString("#,###,###,##0");
    this.txt_amttobecarriedfwdspouse.Text = this.objTaxSharesissuedthreemonthsbefore.amttobecarriedfwdspouse.ToString("#,###,###,##0");
    // Returns whose status is Submitted or Assessment Received, or that are checked out, open
    // read-only: the values are shown but cannot be changed.
    if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
    {
      // Disabling the whole panel locks every control inside it; boolChange and the edit flag are
      // set to false for the read-only view.
      this.pnl_SharesITMB_Entry.Enabled = false;
      this.boolChange = false;
      this.isEditSharesIssuedThreeMonthsBefore = false;
    }
    else
    {
      // Editable path: focus goes to the first amount box, the panel is enabled, and
      // isEditSharesIssuedThreeMonthsBefore marks the displayed record as under edit.
      this.txt_amteligiblesharesself.Focus();
      this.pnl_SharesITMB_Entry.Enabled = true;
      this.isEditSharesIssuedThreeMonthsBefore = true;
      // Add, Edit and Delete are switched off and Save and Cancel on, so among these five buttons
      // only Save and Cancel remain usable while the record is open.
      this.btn_SITMB_Add.Enabled = false;
      this.btn_SITMB_Edit.Enabled = false;
      this.btn_SITMB_Delete.Enabled = false;
      this.btn_SITMB_Save.Enabled = true;
      this.btn_SITMB_Cancel.Enabled = true;
      // MaritalStatus is queried for the current client and tax-year ID. A result of zero disables
      // every spouse control below, leaving only the self column editable; any other value enables
      // them.
      if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
      {
        this.txt_amteligiblesharesspouse.Enabled = false;
        this.txt_companynamespouse.Enabled = false;
        this.txt_taxreferencespouse.Enabled = false;
        this.dt_eii5datespouse.Enabled = false;
        this.dt_statequalydatespouse.Enabled = false;
        this.txt_amtinvestunder502aspouse.Enabled = false;
        this.txt_amtdeductionunder502aspouse.Enabled = false;
        this.txt_amttobecarriedfwdspouse.Enabled = false;
      }
      else
      {
        this.txt_amteligiblesharesspouse.Enabled = true;
        this.txt_companynamespouse.Enabled = true;
        this.txt_taxreferencespouse.Enabled = true;
        this.dt_eii5datespouse.Enabled = true;
        this.dt_statequalydatespouse.Enabled = true;
        this.txt_amtinvestunder502aspouse.Enabled = true;
        this.txt_amtdeductionunder502aspouse.Enabled = true;
        this.txt_amttobecarriedfwdspouse.Enabled = true;
      }
    }
  }

  /// <summary>
  /// Applies the same load sequence to the SCIShares grid, keyed by its focused row's gridColumn7
  /// value and filling the txt_SCI_Sh_ controls.
  /// </summary>
  private void grdView_SCIShares_DoubleClick(object sender, EventArgs e)
  {
    this.clearSharesIssuedInvestmentsShares();
    this.objPTaxSCIinvestmentssevenyears.initialValue();
    // The lookup uses the same client, tax-year ID, connection string and tax year as the other
    // handlers; only the grid and the data-layer object differ.
    this.objPTaxSCIinvestmentssevenyears = this.objPTaxSCIinvestmentssevenyearsDBL.FetchPTaxSCIinvestmentssevenyears(this.SetIntegerValue(((ColumnView) this.grdView_SCIShares).GetRowCellValue(((ColumnView) this.grdView_SCIShares).FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
    this.txt_SCI_Sh_amtSharesself.Text = this.objPTaxSCIinvestmentssevenyears.amtSharesself.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amtSharesspouse.Text = this.objPTaxSCIinvestmentssevenyears.amtSharesspouse.ToString("#,###,###,##0");
    this.txt_SCI_Sh_companynameself.Text = this.objPTaxSCIinvestmentssevenyears.companynameself.ToString();
    this.txt_SCI_Sh_companynamespouse.Text = this.objPTaxSCIinvestmentssevenyears.companynamespouse.ToString();
    this.txt_SCI_Sh_taxnumberself.Text = this.objPTaxSCIinvestmentssevenyears.taxnumberself.ToString();
    this.txt_SCI_Sh_taxnumberspouse.Text = this.objPTaxSCIinvestmentssevenyears.taxnumberspouse.ToString();
    // A qualification date equal to DateTime.MinValue is treated as unset and shown as an empty
    // picker, for self and spouse alike.
    if (this.objPTaxSCIinvestmentssevenyears.dateofqualificationself != Convert.ToDateTime((string) null))
      this.dt_SCI_Sh_dateofqualificationself.Text = this.objPTaxSCIinvestmentssevenyears.dateofqualificationself.ToShortDateString();
    else
      this.dt_SCI_Sh_dateofqualificationself.Text = "";
    if (this.objPTaxSCIinvestmentssevenyears.dateofqualificationspouse != Convert.ToDateTime((string) null))
      this.dt_SCI_Sh_dateofqualificationspouse.Text = this.objPTaxSCIinvestmentssevenyears.dateofqualificationspouse.ToShortDateString();
    else
      this.dt_SCI_Sh_dateofqualificationspouse.Text = "";
    // The 502a, previously-invested and carried-forward amounts all use the grouping format, so 0
    // shows as 0 and 1500000 as 1,500,000.
    this.txt_SCI_Sh_amtinvestunder502aself.Text = this.objPTaxSCIinvestmentssevenyears.amtinvestunder502aself.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amtinvestunder502aspouse.Text = this.objPTaxSCIinvestmentssevenyears.amtinvestunder502aspouse.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amtdeductionunder502aself.Text = this.objPTaxSCIinvestmentssevenyears.amtdeductionunder502aself.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amtdeductionunder502aspouse.Text = this.objPTaxSCIinvestmentssevenyears.amtdeductionunder502aspouse.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amtinvestedprevself.Text = this.objPTaxSCIinvestmentssevenyears.amtinvestedprevself.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amtinvestedprevspouse.Text = this.objPTaxSCIinvestmentssevenyears.amtinvestedprevspouse.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amttobecarriedfwdself.Text = this.objPTaxSCIinvestmentssevenyears.amttobecarriedfwdself.ToString("#,###,###,##0");
    this.txt_SCI_Sh_amttobecarriedfwdspouse.Text = this.objPTaxSCIinvestmentssevenyears.amttobecarriedfwdspouse.ToString("#,###,###,##0");
    // The lock rule is the same as for the other grids: a submitted, assessed or checked-out
    // return opens read-only, with the panel disabled and isEditSharesIssuedInvestmentsShares
    // cleared.
    if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
    {
      this.pnl_SCIinvestmentsShares_Entry.Enabled = false;
      this.boolChange = false;
      this.isEditSharesIssuedInvestmentsShares = false;
    }
    else
    {
      // Editable path: the first amount box gets focus, the panel is enabled, the edit flag is
      // set, and only Save and Cancel stay on among the five buttons.
      this.txt_SCI_Sh_amtSharesself.Focus();
      this.pnl_SCIinvestmentsShares_Entry.Enabled = true;
      this.isEditSharesIssuedInvestmentsShares = true;
      this.btn_SCIShares_Add.Enabled = false;
      this.btn_SCIShares_Edit.Enabled = false;
      this.btn_SCIShares_Delete.Enabled = false;
      this.btn_SCIShares_Save.Enabled = true;
      this.btn_SCIShares_Cancel.Enabled = true;
      // A MaritalStatus of zero disables the spouse controls listed in this branch; any other
      // value enables the same controls.
      if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
      {
        this.txt_SCI_Sh_amtSharesspouse.Enabled = false;
        this.txt_SCI_Sh_companynamespouse.Enabled = false;
        this.txt_SCI_Sh_taxnumberspouse.Enabled = false;
        this.dt_SCI_Sh_dateofqualificationspouse.Enabled = false;
        this.txt_SCI_Sh_amtinvestunder502aspouse.Enabled = false;
        this.txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = false;
        this.txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = false;
      }
      else
      {
        this.txt_SCI_Sh_amtSharesspouse.Enabled = true;
        this.txt_SCI_Sh_companynamespouse.Enabled = true;
        this.txt_SCI_Sh_taxnumberspouse.Enabled = true;
        this.dt_SCI_Sh_dateofqualificationspouse.Enabled = true;
        this.txt_SCI_Sh_amtinvestunder502aspouse.Enabled = true;
        this.txt_SCI_Sh_amtdeductionunder502aspouse.Enabled = true;
        this.txt_SCI_Sh_amttobecarriedfwdspouse.Enabled = true;
      }
    }
  }

  /// <summary>
  /// Loads the SCIinvestments grid's focused row, keyed by the col_SCI_OrderNo cell rather than
  /// gridColumn7.
  /// </summary>
  private void grdView_SCIinvestments_DoubleClick(object sender, EventArgs e)
  {
    this.clearSCIinvestments();
    // A new object is created before the reset here, so initialValue runs on a fresh instance
    // rather than on the record left from an earlier double-click.
    this.objSCIinvestments = new clsPTaxSCIinvestments();
    this.objSCIinvestments.initialValue();
    // The fetched record replaces the freshly reset instance; its key comes from the order-number
    // column of the focused row.
    this.objSCIinvestments = this.objSCIinvestmentsDBL.FetchPTaxSCIinvestments(this.SetIntegerValue(((ColumnView) this.grdView_SCIinvestments).GetRowCellValue(((ColumnView) this.grdView_SCIinvestments).FocusedRowHandle, this.col_SCI_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
    this.txt_SCI_amteligiblesharesself.Text = this.objSCIinvestments.amtSharesself.ToString("#,###,###,##0");
    this.txt_SCI_amteligiblesharesspouse.Text = this.objSCIinvestments.amtSharesspouse.ToString("#,###,###,##0");
    // Company names and tax numbers are assigned to the text boxes directly here, without
    // ToString.
    this.txt_SCI_companynameself.Text = this.objSCIinvestments.companynameself;
    this.txt_SCI_companynamespouse.Text = this.objSCIinvestments.companynamespouse;
    this.txt_SCI_taxreferenceself.Text = this.objSCIinvestments.taxnumberself;
    this.txt_SCI_taxreferencespouse.Text = this.objSCIinvestments.taxnumberspouse;
    // The qualification dates fill the statequalydate pickers, and either date equal to
    // DateTime.MinValue is shown blank.
    if (this.objSCIinvestments.dateofqualificationself != Convert.ToDateTime((string) null))
      this.dt_SCI_statequalydateself.Text = this.objSCIinvestments.dateofqualificationself.ToShortDateString();
    else
      this.dt_SCI_statequalydateself.Text = "";
    if (this.objSCIinvestments.dateofqualificationspouse != Convert.ToDateTime((string) null))
      this.dt_SCI_statequalydatespouse.Text = this.objSCIinvestments.dateofqualificationspouse.ToShortDateString();
    else
      this.dt_SCI_statequalydatespouse.Text = "";
    // The amount fields use the same grouping format as the other panels.
    this.txt_SCI_amtinvestunder502aself.Text = this.objSCIinvestments.amtinvestunder502aself.ToString("#,###,###,##0");
    this.txt_SCI_amtinvestunder502aspouse.Text = this.objSCIinvestments.amtinvestunder502aspouse.ToString("#,###,###,##0");
    this.txt_SCI_amtdeductionunder502aself.Text = this.objSCIinvestments.amtdeductionunder502aself.ToString("#,###,###,##0");
    this.txt_SCI_amtdeductionunder502aspouse.Text = this.objSCIinvestments.amtdeductionunder502aspouse.ToString("#,###,###,##0");
    this.txt_SCI_amtinvestedprevself.Text = this.objSCIinvestments.amtinvestedprevself.ToString("#,###,###,##0");
    this.txt_SCI_amtinvestedprevspouse.Text = this.objSCIinvestments.amtinvestedprevspouse.ToString("#,###,###,##0");
    this.txt_SCI_amttobecarriedfwdself.Text = this.objSCIinvestments.amttobecarriedfwdself.ToString("#,###,###,##0");
    this.txt_SCI_amttobecarriedfwdspouse.Text = this.objSCIinvestments.amttobecarriedfwdspouse.ToString("#,###,###,##0");
    // A submitted, assessed or checked-out return leaves the SCIinvestments panel disabled, and
    // both boolChange and isEditSCIData are set to false.
    if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
    {
      this.pnl_SCIinvestments_Entry.Enabled = false;
      this.boolChange = false;
      this.isEditSCIData = false;
    }
    else
    {
      // Editable path: the first amount box gets focus and the panel is enabled before the buttons
      // are switched.
      this.txt_SCI_amteligiblesharesself.Focus();
      this.pnl_SCIinvestments_Entry.Enabled = true;
      this.btn_SCIinvestments_Add.Enabled = false;
      this.btn_SCIinvestments_Edit.Enabled = false;
      this.btn_SCIinvestments_Delete.Enabled = false;
      // In this panel the button that stays enabled alongside Cancel is btnSCIinvestmentsAdd,
      // while btn_SCIinvestments_Add, Edit and Delete are disabled.
      this.btnSCIinvestmentsAdd.Enabled = true;
      this.btn_CancelSCIinvestments.Enabled = true;
      // boolChange is set to false in both branches here, and isEditSCIData marks the loaded
      // record as under edit.
      this.boolChange = false;
      this.isEditSCIData = true;
      // A MaritalStatus of zero disables the seven spouse controls below; any other value enables
      // them.
      if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
      {
        this.txt_SCI_amteligiblesharesspouse.Enabled = false;
        this.txt_SCI_companynamespouse.Enabled = false;
        this.txt_SCI_taxreferencespouse.Enabled = false;
        this.dt_SCI_statequalydatespouse.Enabled = false;
        this.txt_SCI_amtinvestunder502aspouse.Enabled = false;
        this.txt_SCI_amtdeductionunder502aspouse.Enabled = false;
        this.txt_SCI_amttobecarriedfwdspouse.Enabled = false;
      }
      else
      {
        this.txt_SCI_amteligiblesharesspouse.Enabled = true;
        this.txt_SCI_companynamespouse.Enabled = true;
        this.txt_SCI_taxreferencespouse.Enabled = true;
        this.dt_SCI_statequalydatespouse.Enabled = true;
        this.txt_SCI_amtinvestunder502aspouse.Enabled = true;
        this.txt_SCI_amtdeductionunder502aspouse.Enabled = true;
        this.txt_SCI_amttobecarriedfwdspouse.Enabled = true;
      }
    }
  }

  /// <summary>
  /// Loads the Sharesissueafterbudget grid's focused row into the controls whose names end in 2,
  /// keyed by the gridColumn7 value.
  /// </summary>
  private void grdView_Sharesissueafterbudget_DoubleClick(object sender, EventArgs e)
  {
    this.clearSharesIssuedInCurrentYearAfterBudget();
    this.objSharesissuedincurrentyearafterbudget.initialValue();
    // The lookup again uses BriteRel's client, tax-year ID, connection string and tax year, and
    // its result replaces the reset object.
    this.objSharesissuedincurrentyearafterbudget = this.objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(this.SetIntegerValue(((ColumnView) this.grdView_Sharesissueafterbudget).GetRowCellValue(((ColumnView) this.grdView_Sharesissueafterbudget).FocusedRowHandle, this.gridColumn7)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
    this.txt_amteligiblesharesself2.Text = this.objSharesissuedincurrentyearafterbudget.amteligiblesharesself.ToString("#,###,###,##0");
    this.txt_amteligiblesharesspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amteligiblesharesspouse.ToString("#,###,###,##0");
    this.txt_companynameself2.Text = this.objSharesissuedincurrentyearafterbudget.companynameself;
    this.txt_companynamespouse2.Text = this.objSharesissuedincurrentyearafterbudget.companynamespouse;
    this.txt_taxreferenceself2.Text = this.objSharesissuedincurrentyearafterbudget.taxreferenceself;
    this.txt_taxreferencespouse2.Text = this.objSharesissuedincurrentyearafterbudget.taxreferencespouse;
    // The qualification and eii5 dates for self and spouse each show blank when they equal
    // DateTime.MinValue.
    if (this.objSharesissuedincurrentyearafterbudget.statequalydateself != Convert.ToDateTime((string) null))
      this.dt_statequalydateself2.Text = this.objSharesissuedincurrentyearafterbudget.statequalydateself.ToShortDateString();
    else
      this.dt_statequalydateself2.Text = "";
    if (this.objSharesissuedincurrentyearafterbudget.statequalydatespouse != Convert.ToDateTime((string) null))
      this.dt_statequalydatespouse2.Text = this.objSharesissuedincurrentyearafterbudget.statequalydatespouse.ToShortDateString();
    else
      this.dt_statequalydatespouse2.Text = "";
    if (this.objSharesissuedincurrentyearafterbudget.eii5dateself != Convert.ToDateTime((string) null))
      this.dt_eii5dateself2.Text = this.objSharesissuedincurrentyearafterbudget.eii5dateself.ToShortDateString();
    else
      this.dt_eii5dateself2.Text = "";
    if (this.objSharesissuedincurrentyearafterbudget.eii5datespouse != Convert.ToDateTime((string) null))
      this.dt_eii5datespouse2.Text = this.objSharesissuedincurrentyearafterbudget.eii5datespouse.ToShortDateString();
    else
      this.dt_eii5datespouse2.Text = "";
    // Amounts use the grouping format, so a stored 75000 appears as 75,000.
    this.txt_amtinvestunder502aself2.Text = this.objSharesissuedincurrentyearafterbudget.amtinvestunder502aself.ToString("#,###,###,##0");
    this.txt_amtinvestunder502aspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse.ToString("#,###,###,##0");
    this.txt_amtdeductionunder502aself2.Text = this.objSharesissuedincurrentyearafterbudget.amtdeductionunder502aself.ToString("#,###,###,##0");
    this.txt_amtdeductionunder502aspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse.ToString("#,###,###,##0");
    // The previously-invested boxes have no 2 suffix but are filled from this record, and the
    // spouse box takes part in the marital-status switching below.
    this.txt_amtinvestedprevself.Text = this.objSharesissuedincurrentyearafterbudget.amtinvestedprevself.ToString("#,###,###,##0");
    this.txt_amttobecarriedfwdself2.Text = this.objSharesissuedincurrentyearafterbudget.amttobecarriedfwdself.ToString("#,###,###,##0");
    this.txt_amtinvestedprevspouse.Text = this.objSharesissuedincurrentyearafterbudget.amtinvestedprevspouse.ToString("#,###,###,##0");
    this.txt_amttobecarriedfwdspouse2.Text = this.objSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse.ToString("#,###,###,##0");
    // A submitted, assessed or checked-out return disables the after-budget panel and clears
    // boolChange and isEditShareIssuedAfterBudgetData.
    if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
    {
      this.pnl_SharesIssuedEntryAfterBudget.Enabled = false;
      this.boolChange = false;
      this.isEditShareIssuedAfterBudgetData = false;
    }
    else
    {
      this.txt_amteligiblesharesself2.Focus();
      this.pnl_SharesIssuedEntryAfterBudget.Enabled = true;
      // boolChange is set to false on the editable path as well, so both branches leave it false
      // after loading.
      this.boolChange = false;
      this.isEditShareIssuedAfterBudgetData = true;
      this.btn_SharesissueafterbudgetAdd.Enabled = false;
      this.btn_Sharesissueafterbudget_Edit.Enabled = false;
      this.btn_Sharesissueafterbudget_Del.Enabled = false;
      this.btn_Sharesissueafterbudget_Save.Enabled = true;
      this.btn_Sharesissueafterbudget_Cancel.Enabled = true;
      // A MaritalStatus of zero disables all nine spouse controls, including
      // txt_amtinvestedprevspouse; any other value enables all nine.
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
    }
  }
}
