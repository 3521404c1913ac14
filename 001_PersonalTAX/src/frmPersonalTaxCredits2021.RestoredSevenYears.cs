using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Handlers of the 'shares issued in the current year and held seven years' section and of the relative and widowed credits, as the 2022 screen has them.
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {

        private void SetSharesCurrentYearsheldminSevenYearData()
        {
            // The fetched table is used only to count the rows already saved for this client and
            // tax year.
            System.Data.DataTable MyTbl = new System.Data.DataTable();
            MyTbl = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll
                                                    (BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Only a new row gets the row limit check and a fresh order number. An edited row
            // keeps the order number it was loaded with.
            if (!isEditSharescurrentyearsheldminsevenyearData)
            {
                if (MyTbl.Rows.Count > 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }

                // The new row goes after the current highest order number. For example, a highest
                // OrderNo of 4 gives 5.
                objSharesissuedincurrentyearsheldminsevenyears.OrderNo = objSharesissuedincurrentyearsheldminsevenyearsDBL.GetMaxOrderNo
                                                    (BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            // Client and tax year are set on every save, for both new and edited rows, so the
            // record always belongs to the return being edited.
            objSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = BriteRel.PTaxYearID;
            objSharesissuedincurrentyearsheldminsevenyears.ClientID = BriteRel.ClientID;

            objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.companynameself = txt_Sharescurrentyearsheldminsevenyearcompanynameself.Text.Trim();
            objSharesissuedincurrentyearsheldminsevenyears.companynamespouse = txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Text.Trim();
            objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself = txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Text.Trim();
            objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse = txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Text.Trim();
            objSharesissuedincurrentyearsheldminsevenyears.statequalydateself = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.eii5dateself = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse = SetDateTimeValue(dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim());
        }


        /// <summary>
        /// The order matters. Clearing the fields fires their TextChanged handlers, which set the
        /// section flag to true. The flag is reset only afterwards so it ends up false. The edit
        /// flag is also reset, so the next save is treated as a new row.
        /// </summary>
        private void btn_CanSharesCurrentYears_Click(object sender, EventArgs e)
        {
            clearSharesissuedincurrentyearsheldminsevenyears();
            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
            GetSharesSharesCurrentYearsheldminSevenYear();
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = false;
            isEditSharescurrentyearsheldminsevenyearData = false;
            grid_Sharescurrentyearsheldminsevenyear.Focus();
        }


        private void panelControl40_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }


        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When the date is cleared, EditValue is set to null so the empty date is stored
                // as null and not as the last value. The change flags are set afterwards in every
                // case.
                if (dt_Sharescurrentyearsheldminsevenyeareii5dateself.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyeareii5dateself.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }


        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }


        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }


        private void dt_Sharescurrentyearsheldminsevenyeareii5datespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyeareii5datespouse.EditValue = null;
                    boolChange = true;
                    boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
   